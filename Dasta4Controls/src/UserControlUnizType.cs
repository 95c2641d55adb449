/*
 * Edits one unizType record in a Windows Forms panel, pairing most optional fields with a checkbox
 * that creates or nulls the value and an editor that shows it. The constructor builds the fixed
 * controls, and BindExact then loads a model into them, wires the control events that write user
 * edits back, and subscribes to the model's PropertyChanged so that outside changes reach the
 * controls. Nested values (autor, iid, unizAny and the duvod_kod list) open in modal FormDialog
 * windows, with a new child editor built on each click. The two date pickers and the choice editor
 * are created lazily by the Init_ methods, and every handler shares the Model field and the
 * loading flag. The text, combo box and dat_ab change methods re-run their field's validator, so
 * its red error label follows the value.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Ctx, SetValidationResult and OnBound come from the generic base. This class adds only the
    /// per-field wiring between the unizType model and the controls declared below.
    /// </summary>
    public class UserControlUnizType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
        public System.Windows.Forms.GroupBox groupBox_choice_0;
        public System.Windows.Forms.CheckBox checkBox_textBoxDuvod_text;
        public System.Windows.Forms.TextBox textBoxDuvod_text;
        public System.Windows.Forms.Label labelDuvod_textError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text;
        public obvaRel.Controls.DataGridViewEx dataGridViewExDuvod_kod;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
        public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
        public System.Windows.Forms.Label labelAutorError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_du;
        /// <summary>
        /// Stays null until Init_dateTimePickerWithPrecisionDat_du runs, because
        /// InitializeComponent does not construct it. Code that touches it must check for null or
        /// call the Init method first.
        /// </summary>
        public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_du;
        public System.Windows.Forms.Label labelDat_duError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_up;
        /// <summary>
        /// Stays null until Init_dateTimePickerWithPrecisionDat_up runs. It follows the same lazy
        /// rule as the dat_du picker.
        /// </summary>
        public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_up;
        public System.Windows.Forms.Label labelDat_upError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
        public obvaRel.Controls.LinkLabelEx linkLabelExIid;
        public System.Windows.Forms.Label labelIidError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExUnizAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExUnizAny;
        public System.Windows.Forms.Label labelUnizAnyError;
        public System.Windows.Forms.Label label_comboBoxTypedTyp;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
        public System.Windows.Forms.Label labelTypError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public System.Windows.Forms.Label labelDat_abError;
        public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public System.Windows.Forms.Label labelInd_oprav_sdError;
        /// <summary>
        /// Null until Init_userControl_choice_0 runs. Once created, it is kept for the life of this
        /// control, including after its checkbox is unchecked.
        /// </summary>
        public UserControl_choice_05 userControl_choice_0;

        /// <summary>
        /// These static hooks are shared by every instance of the control. Neither is used in this
        /// file.
        /// </summary>
        public static Action<unizType> duvod_kodAdd { get; set; }
        public static Func<unizType, mknorphaType, System.Threading.Tasks.Task<bool>> duvod_kodRemove { get; set; }

		/// <summary>
		/// Null until the first BindExact. That null is what BindExact uses to tell the first bind,
		/// which attaches the handlers, from later ones.
		/// </summary>
		public unizType Model { get; set; }
        /// <summary>
        /// Returning Model means the base class always validates whichever model is bound at the
        /// time it asks.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// Builds only the fixed controls. Nothing is bound and no handler is attached until Bind
        /// or BindExact runs.
        /// </summary>
        public UserControlUnizType()
        {
            InitializeComponent();
        }

		/// <summary>
		/// The cast throws InvalidCastException for a model of any other type. Passing null to a
		/// control that has never been bound returns at once, because Model and model are then both
		/// null in BindExact's first check.
		/// </summary>
		public override void Bind( IValidatable model )
        {
            BindExact((unizType) model);
        }

        /// <summary>
        /// Holds the PropertyChanged delegate given to the current model, so that the next bind can
        /// unsubscribe exactly that delegate from the old model.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        /// <summary>
        /// While true, the CheckedChanged, TextChanged, SelectedValueChanged and ValueChanged
        /// handlers return early, so setting control values from the model does not write those
        /// values back or create objects in it.
        /// </summary>
        bool loading;
        /// <summary>
        /// The steps run in a fixed order: unsubscribe from the old model, set Model, attach click
        /// handlers on the first bind only, push each field into its control, clear loading,
        /// subscribe to the new model, and finally lay out and call OnBound. Clearing loading
        /// before the model subscription matters, because changes reported by the model must pass
        /// through the now-active control handlers.
        /// </summary>
        public void BindExact(unizType model)
        {
            // Binding the same instance twice is a no-op. Any other model is loaded below.
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // Without this, edits to a model shown earlier would still be pushed into these
            // controls after they switch to another model.
            if (Model != null) Model.PropertyChanged -= modelChanged;
            loading = true;

            Model = model;
            // Each click builds a new dialog, moves the shared grid into it, and attaches edit
            // handlers; the grid's double-click handler is detached when the dialog closes.
            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                // The list editor hosts the shared grid plus Add, Edit and Delete buttons, and it
                // is rebuilt on every click.
                var d = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };
                Action edit = () =>
                {
                    // With no selected row, Edit and double-click do nothing.
                    if (dataGridViewExDuvod_kod.SelectedRows.Count > 0)
                    {
                        // Only the first selected row is edited, even when several rows are
                        // selected.
                        mknorphaType element = (mknorphaType) dataGridViewExDuvod_kod.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlMknorphaType {
                            Profile = Profile, Ctx = this.Ctx,
                        };
                        // The child editor is bound to the list element itself, and the dialog
                        // result below is not checked, unlike the Add path.
                        userControl.BindExact(element);
                        FormDialog dlg = new FormDialog(userControl) { Text = "důvod použití - kód" };
                        dlg.ShowDialog();
                    }
                };
                // The delegate is kept in a variable so the same instance can be removed after the
                // dialog closes. This keeps the grid at one double-click handler no matter how
                // often the link is clicked.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExDuvod_kod.DoubleClick += gridDoubleClick;
                d.ButtonEdit.Click += (o, e) => edit();
                d.ButtonAdd.Click += (o, e) =>
                {
                    var userControl = new UserControlMknorphaType {
                        Profile = Profile,
                            Ctx = this.Ctx,
                    };
                    // The new entry gets its parent set before editing. It is added to duvod_kod
                    // only when the dialog returns OK, so a cancelled dialog leaves the list
                    // unchanged.
                    userControl.BindExact(new mknorphaType { __Parent = Model });
                    FormDialog dlg = new FormDialog(userControl) { Text = "důvod použití - kód" };
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.duvod_kod.Add(userControl.Model);
                };
                d.ButtonDelete.Click += (o, e) =>
                {
                    // SelectedRows is wrapped with Cast, which reads the collection lazily while
                    // rows are being removed from the grid.
                    foreach (var row in dataGridViewExDuvod_kod.SelectedRows.Cast<DataGridViewRow>())
                    {
                        // Removing a grid row bound to Model.duvod_kod removes the entry from the
                        // model list as well. ListChanged then refreshes the count in the link
                        // text.
                        dataGridViewExDuvod_kod.Rows.Remove(row);
                    }
                };
                // Adding the grid to the dialog's panel moves it there, since a WinForms control
                // has only one parent. Dock Fill then sizes it to the panel.
                dataGridViewExDuvod_kod.Dock = DockStyle.Fill;                d.PanelDgv.Controls.Add(dataGridViewExDuvod_kod);
                var dlg1 = new FormDialog(d) { Text = "důvod použití - kód" };
                // ShowDialog blocks until the dialog closes, so the detach on the next line runs
                // only after the user is done.
                dlg1.ShowDialog();
                dataGridViewExDuvod_kod.DoubleClick -= gridDoubleClick;
            };
            if (attach) linkLabelExAutor.Click += (o, e) =>
            {
                // The link only opens the editor when an autor exists. While the field is switched
                // off, a click does nothing.
                if (Model.autor == null) return;
                // Profile and Ctx are read when the link is clicked, not when the model was bound,
                // so later changes to either reach dialogs opened afterwards.
                var userControl = new UserControlAutorType {
                    Profile = Profile,
                        Ctx = this.Ctx,
                };
                userControl.BindExact(Model.autor);
                FormDialog dlg = new FormDialog(userControl) { Text = "autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”" };
                dlg.ShowDialog();
            };
            if (attach) linkLabelExIid.Click += (o, e) =>
            {
                // Same guard as autor: with the iid checkbox off, the field is null and the click
                // is ignored.
                if (Model.iid == null) return;
                var userControl = new UserControlIidType {
                    Profile = Profile,
                        Ctx = this.Ctx,
                };
                userControl.BindExact(Model.iid);
                FormDialog dlg = new FormDialog(userControl) { Text = "instance identifikátor" };
                dlg.ShowDialog();
            };
            if (attach) linkLabelExUnizAny.Click += (o, e) =>
            {
                // Same guard for unizAny.
                if (Model.unizAny == null) return;
                var userControl = new UserControlAnyType {
                    Profile = Profile,
                        Ctx = this.Ctx,
                };
                userControl.BindExact(Model.unizAny);
                FormDialog dlg = new FormDialog(userControl) { Text = "firemní blok" };
                dlg.ShowDialog();
            };

            // The choice editor is created and bound only when the model already has the block.
            // Otherwise it waits until its checkbox is checked.
            if (Model._choice_0 != null)
            {
                if (userControl_choice_0 == null) Init_userControl_choice_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            bool b;
            // The group box starts visible only when the model already carries the choice block.
            groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = b =  Model._choice_0 != null;
            if (attach) checkBox_userControl_choice_0.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_userControl_choice_0.Checked)
                {
                    groupBox_choice_0.Visible = true;
                    if (userControl_choice_0 == null) { Init_userControl_choice_0(); }
                    // On the first check with no earlier editor model, userControl_choice_0.Model
                    // is null, so a new __choiceType_0 is created and stored in the model.
                    if (Model._choice_0 == null)
                        Model._choice_0 = userControl_choice_0.Model ?? new unizType.__choiceType_0();

                    userControl_choice_0.BindExact(Model._choice_0);
                }
                else
                {
                    // Unchecking drops the block from the model, but userControl_choice_0 keeps
                    // its old Model. That retained model is what the branch above reuses.
                    Model._choice_0 = null;
                    groupBox_choice_0.Visible = false;
                }
                // Toggling the choice block changes its height, so the vertical layout is
                // recomputed to move the controls below it.
                VerticalFlowLayout.DoLayout(this);
            };

            // Each validator lambda reads Model when it is invoked, so the label always reflects
            // the model bound at that moment.
            SetValidationResult((e, p) => Model.ValidateDuvod_text(e, p), labelDuvod_textError);
            // loading is true here, so the TextChanged raised by this assignment does not write
            // back into the model.
            textBoxDuvod_text.Text = Model.duvod_text;
            checkBox_textBoxDuvod_text.Checked = textBoxDuvod_text.Enabled = b = Model.duvod_text != null;
            if (attach) textBoxDuvod_text.TextChanged += (o, e) => { if (!loading) TextBoxDuvod_textChanged(); };
            // KeyUp has no loading guard. A keystroke that changes the text runs
            // TextBoxDuvod_textChanged through both this event and TextChanged.
            if (attach) textBoxDuvod_text.KeyUp += (o, e) => TextBoxDuvod_textChanged();
            if (attach) checkBox_textBoxDuvod_text.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The checkbox state drives three things in one expression: the error label's
                // visibility, whether the text box is enabled, and the model value. When the box
                // is unchecked, duvod_text becomes null even if the text box still holds text.
                // Re-checking restores whatever text is still in the box.
                Model.duvod_text = (labelDuvod_textError.Visible = textBoxDuvod_text.Enabled = checkBox_textBoxDuvod_text.Checked) ? textBoxDuvod_text.Text : null;
                // Select puts focus in the newly enabled box so the user can type at once.
                if (checkBox_textBoxDuvod_text.Checked)
                    textBoxDuvod_text.Select();
            };
            // This repeats the assignment made before the handlers were attached. If the first
            // assignment had triggered TextChanged or CheckedChanged, this line puts the checkbox
            // and enabled state back in line with Model.duvod_text.
            textBoxDuvod_text.Enabled = checkBox_textBoxDuvod_text.Checked = b = Model.duvod_text != null;

            // The grid columns map to kod_syst, kod and kod_text through their DataPropertyName.
            // AllowUserToAddRows is off, so entries are added only through the Add button.
            dataGridViewExDuvod_kod.DataSource = Model.duvod_kod;
            // The link label is bound even when autor is null, and the next line then hides it.
            linkLabelExAutor.BindExact(Model.autor);
            checkBox_linkLabelExAutor.Checked = linkLabelExAutor.Visible = b = Model.autor != null;
            if (attach) checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    // Same reuse pattern as the choice block. The link label's last bound autor is
                    // restored on re-check, and a fresh autorType is created only when the label
                    // holds none.
                    if (Model.autor == null) Model.autor = (autorType) linkLabelExAutor.Model ?? new autorType();
                    linkLabelExAutor.BindExact(Model.autor);
                }
                else
                {
                    Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };

            // The date picker is created lazily, only when a value exists or the checkbox is
            // checked. Until then dateTimePickerWithPrecisionDat_du is null, and every access must
            // go through Init_dateTimePickerWithPrecisionDat_du first.
            if (Model.dat_du != null)
            {
                if (dateTimePickerWithPrecisionDat_du == null) Init_dateTimePickerWithPrecisionDat_du();
                dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                checkBox_dateTimePickerWithPrecisionDat_du.Checked = true;
            }
            // The picker may not exist yet when the box is checked, so the handler creates it on
            // demand before showing it.
            if (attach) checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_du.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_du == null)
                    {
                        Init_dateTimePickerWithPrecisionDat_du();
                    }
                    dateTimePickerWithPrecisionDat_du.Visible = true;
                    // Both dat_du and dat_up use dat_duType, because both pickers are DatDuPicker.
                    if (Model.dat_du == null) Model.dat_du = dateTimePickerWithPrecisionDat_du.Model ?? new dat_duType();
                    dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                }
                else
                {
                    // Unchecking keeps the picker and its bound dat_duType, so re-checking
                    // restores that value through the reuse expression above.
                    Model.dat_du = null;
                    dateTimePickerWithPrecisionDat_du.Visible = false;
                }
            };

            // The dat_up field follows the same lazy create, bind and check sequence as dat_du.
            if (Model.dat_up != null)
            {
                if (dateTimePickerWithPrecisionDat_up == null) Init_dateTimePickerWithPrecisionDat_up();
                dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
                checkBox_dateTimePickerWithPrecisionDat_up.Checked = true;
            }
            if (attach) checkBox_dateTimePickerWithPrecisionDat_up.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_up.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_up == null)
                    {
                        Init_dateTimePickerWithPrecisionDat_up();
                    }
                    dateTimePickerWithPrecisionDat_up.Visible = true;
                    // With neither a model value nor an earlier picker value, a new dat_duType is
                    // created for dat_up.
                    if (Model.dat_up == null) Model.dat_up = dateTimePickerWithPrecisionDat_up.Model ?? new dat_duType();
                    dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
                }
                else
                {
                    Model.dat_up = null;
                    dateTimePickerWithPrecisionDat_up.Visible = false;
                }
            };

            // The iid link is bound first, and the checkbox and visibility then follow whether the
            // value is null.
            linkLabelExIid.BindExact(Model.iid);
            checkBox_linkLabelExIid.Checked = linkLabelExIid.Visible = b = Model.iid != null;
            if (attach) checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExIid.Checked)
                {
                    linkLabelExIid.Visible = true;
                    if (Model.iid == null) Model.iid = (iidType) linkLabelExIid.Model ?? new iidType();
                    linkLabelExIid.BindExact(Model.iid);
                }
                else
                {
                    Model.iid = null;
                    linkLabelExIid.Visible = false;
                }
            };

            // The unizAny firm block uses the same checkbox and link pairing as iid.
            linkLabelExUnizAny.BindExact(Model.unizAny);
            checkBox_linkLabelExUnizAny.Checked = linkLabelExUnizAny.Visible = b = Model.unizAny != null;
            if (attach) checkBox_linkLabelExUnizAny.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExUnizAny.Checked)
                {
                    linkLabelExUnizAny.Visible = true;
                    // The cast turns the label's stored model back into AnyType so it can go into
                    // unizAny.
                    if (Model.unizAny == null) Model.unizAny = (AnyType) linkLabelExUnizAny.Model ?? new AnyType();
                    linkLabelExUnizAny.BindExact(Model.unizAny);
                }
                else
                {
                    Model.unizAny = null;
                    linkLabelExUnizAny.Visible = false;
                }
            };

            SetValidationResult((e, p) => Model.ValidateTyp(e, p), labelTypError);
            // loading is still true, so any change events raised by setting Value are ignored by
            // the handlers attached next.
            comboBoxTypedTyp.Value = Model.typ;
            // Both events call the same method. With DropDownList style the text changes only
            // through a selection, so one pick can write typ twice with the same value.
            if (attach) comboBoxTypedTyp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTypChanged(); };
            if (attach) comboBoxTypedTyp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTypChanged(); };
            SetValidationResult((e, p) => Model.ValidateDat_ab(e, p), labelDat_abError);
            // The cast to object makes this a plain null test on the nullable value. Because of
            // that test, the default(DateTime) fallback is never actually assigned.
            if ((object) Model.dat_ab != null)
            	nullableDateTimePickerExDat_ab.Value = Model.dat_ab ?? default(System.DateTime);
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = b = (object) Model.dat_ab != null;
            // ValueChanged is guarded so that setting the value during a bind does not write it
            // back.
            if (attach) nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => { if (!loading) NullableDateTimePickerExDat_abChanged(); };
            if (attach) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // This works like the duvod_text checkbox. Unchecking stores null in the model and
                // hides both the picker and its error label. Checking stores the picker's current
                // value.
                Model.dat_ab = (labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked)
                	? nullableDateTimePickerExDat_ab.Value : null;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked)
                    nullableDateTimePickerExDat_ab.Select();
            };
            // As with duvod_text, this re-asserts the checkbox state after the handler is wired,
            // so the initial visibility matches Model.dat_ab.
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = b = (object) Model.dat_ab != null;

            SetValidationResult((e, p) => Model.ValidateInd_oprav_sd(e, p), labelInd_oprav_sdError);
            // ind_oprav_sd uses the same loading and validation pattern as typ, with a different
            // value list.
            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            if (attach) comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => { if (!loading) ComboBoxTypedInd_oprav_sdChanged(); };
            if (attach) comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedInd_oprav_sdChanged(); };

            // The link text shows the entry count only when the list is non-empty. For example,
            // three entries give "duvod_kod (3)", and no entries give just "duvod_kod".
            linkLabelEx.Text = "duvod_kod" + (Model.duvod_kod.Any() ? " (" + Model.duvod_kod.Count() + ")" : "");
            // ListChanged keeps the count current after adds from the dialog and after row
            // deletions in the grid.
            Model.duvod_kod.ListChanged += (o, e) => linkLabelEx.Text = "duvod_kod" + (Model.duvod_kod.Any() ? " (" + Model.duvod_kod.Count() + ")" : "");
            // From here on the control handlers write user changes into Model.
            loading = false;
            // These handlers push changes made to the model elsewhere back into the controls.
            // Setting a checkbox here raises its CheckedChanged handler, which may re-bind the
            // value or null it.
            model.PropertyChanged += modelChanged = (o, e) =>
            {
                // Dispatch uses the property name string. A name that matches none of the branches
                // changes nothing in the controls.
                if (e.PropertyName == "duvod_text")
                {
                    // Setting Text raises TextChanged, which now runs TextBoxDuvod_textChanged.
                    // For example, a null duvod_text gives "" in the box, which is stored back as
                    // null.
                    textBoxDuvod_text.Text = Model.duvod_text;
                    SetValidationResult((x, p) => Model.ValidateDuvod_text(x, p), labelDuvod_textError);
                }
                else if (e.PropertyName == "autor")
                {
                    // Checked raises CheckedChanged only when its value actually changes. Checking
                    // it with autor already set leaves the model value as it is, because the
                    // handler creates an autor only when it is null.
                    checkBox_linkLabelExAutor.Checked = Model.autor != null;
                    if (Model.autor!=null) linkLabelExAutor.BindExact(Model.autor);
                }
                else if (e.PropertyName == "dat_du")
                {
                    checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;
                    // This assumes the picker was already created. If dat_du was null at bind time
                    // and its checkbox was never checked, the field is still null when this runs.
                    if (Model.dat_du!=null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
                }
                else if (e.PropertyName == "dat_up")
                {
                    // This relies on the dat_up picker existing, in the same way the dat_du branch
                    // relies on its picker.
                    checkBox_dateTimePickerWithPrecisionDat_up.Checked = Model.dat_up != null;
                    if (Model.dat_up!=null) dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
                }
                else if (e.PropertyName == "iid")
                {
                    // Unchecking here runs the iid handler, which stores null, a value the model
                    // already has.
                    checkBox_linkLabelExIid.Checked = Model.iid != null;
                    if (Model.iid!=null) linkLabelExIid.BindExact(Model.iid);
                }
                else if (e.PropertyName == "unizAny")
                {
                    checkBox_linkLabelExUnizAny.Checked = Model.unizAny != null;
                    if (Model.unizAny!=null) linkLabelExUnizAny.BindExact(Model.unizAny);
                }
                else if (e.PropertyName == "typ")
                {
                    // The combo box is updated first and the validation label refreshed second, so
                    // the label reflects the new value.
                    comboBoxTypedTyp.Value = Model.typ;
                    SetValidationResult((x, p) => Model.ValidateTyp(x, p), labelTypError);
                }
                else if (e.PropertyName == "dat_ab")
                {
                    // Assigning Value here raises ValueChanged, which writes the same value back
                    // through NullableDateTimePickerExDat_abChanged.
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    SetValidationResult((x, p) => Model.ValidateDat_ab(x, p), labelDat_abError);
                }
                else if (e.PropertyName == "ind_oprav_sd")
                {
                    // Same order as typ: set the combo box, then revalidate.
                    comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
                    SetValidationResult((x, p) => Model.ValidateInd_oprav_sd(x, p), labelInd_oprav_sdError);
                }
                else if (e.PropertyName == "_choice_0")
                {
                    checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
                    // Like the date pickers, userControl_choice_0 exists only if the block was
                    // present at bind time or its checkbox was checked.
                    if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
                }
            };
            // The layout pass runs once all visibility flags are set, so hidden fields take no
            // space from the start.
            VerticalFlowLayout.DoLayout(this);
            // Called last, when the model is loaded and every listener is attached.
            OnBound();
        }
        /// <summary>
        /// Called from the text box events and writes the current text straight into the model. For
        /// example, typing "abc" stores "abc", and deleting it all stores null.
        /// </summary>
        public void TextBoxDuvod_textChanged()
        {
            // An empty text box is stored as null rather than "", so clearing the text also
            // unchecks the field's checkbox on the next line.
            Model.duvod_text = textBoxDuvod_text.Text == "" ? null : textBoxDuvod_text.Text;
            // CheckedChanged fires only on a real change. Clearing the box unchecks it, and that
            // handler (with loading false) then disables the box and stores null again.
            checkBox_textBoxDuvod_text.Checked = Model.duvod_text != null;
            SetValidationResult((e, p) => Model.ValidateDuvod_text(e, p), labelDuvod_textError);
        }
        public void ComboBoxTypedTypChanged()
        {
            // An empty selection is stored as null. The first DataSource entry has a null Value
            // with empty text, so "no selection" and "blank" both end up as null in the model.
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            // Revalidating after each write keeps labelTypError in step with the current
            // selection.
            SetValidationResult((e, p) => Model.ValidateTyp(e, p), labelTypError);
        }
        /// <summary>
        /// Writes the picker's value into dat_ab, whose type accepts null, as shown by the null
        /// checks in BindExact.
        /// </summary>
        public void NullableDateTimePickerExDat_abChanged()
        {
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            // A cleared picker (null Value) also unchecks the field, and that checkbox's handler
            // then hides the picker.
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            // The validator runs after the checkbox update, so it sees dat_ab after any handler
            // that checkbox set off.
            SetValidationResult((e, p) => Model.ValidateDat_ab(e, p), labelDat_abError);
        }
        public void ComboBoxTypedInd_oprav_sdChanged()
        {
            // Same null-for-empty rule as typ. The blank first entry in the list leaves
            // ind_oprav_sd unset.
            Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
            // Same revalidation step as typ, for ind_oprav_sd.
            SetValidationResult((e, p) => Model.ValidateInd_oprav_sd(e, p), labelInd_oprav_sdError);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and positions the fixed controls in rows 21 pixels apart, with the value column
        /// at x 156 and the error labels at x 457. The grid is given height 0 here because it is
        /// shown inside the list dialog. Both combo boxes start with a blank entry whose Value is
        /// null, ahead of their coded entries.
        /// </summary>
        public void InitializeComponent()
        {
            checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
            groupBox_choice_0 = new System.Windows.Forms.GroupBox();
            checkBox_textBoxDuvod_text = new System.Windows.Forms.CheckBox();
            textBoxDuvod_text = new System.Windows.Forms.TextBox();
            labelDuvod_textError = new System.Windows.Forms.Label();
            linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnKod_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewExDuvod_kod = new obvaRel.Controls.DataGridViewEx();
            checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
            labelAutorError = new System.Windows.Forms.Label();
            checkBox_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.CheckBox();
            labelDat_duError = new System.Windows.Forms.Label();
            checkBox_dateTimePickerWithPrecisionDat_up = new System.Windows.Forms.CheckBox();
            labelDat_upError = new System.Windows.Forms.Label();
            checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
            linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
            labelIidError = new System.Windows.Forms.Label();
            checkBox_linkLabelExUnizAny = new System.Windows.Forms.CheckBox();
            linkLabelExUnizAny = new obvaRel.Controls.LinkLabelEx();
            labelUnizAnyError = new System.Windows.Forms.Label();
            label_comboBoxTypedTyp = new System.Windows.Forms.Label();
            comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
            labelTypError = new System.Windows.Forms.Label();
            checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            labelDat_abError = new System.Windows.Forms.Label();
            label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
            comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
            labelInd_oprav_sdError = new System.Windows.Forms.Label();
            SuspendLayout();
    		Controls.Add(checkBox_userControl_choice_0);
    		Controls.Add(groupBox_choice_0);
    		
    		Controls.Add(checkBox_textBoxDuvod_text);
            Controls.Add(textBoxDuvod_text);
            Controls.Add(labelDuvod_textError);
            Controls.Add(linkLabelEx);
            
            Controls.Add(checkBox_linkLabelExAutor);
            Controls.Add(linkLabelExAutor);
            Controls.Add(labelAutorError);
            
            Controls.Add(checkBox_dateTimePickerWithPrecisionDat_du);
            Controls.Add(dateTimePickerWithPrecisionDat_du);
            
            Controls.Add(labelDat_duError);
            Controls.Add(checkBox_dateTimePickerWithPrecisionDat_up);
            Controls.Add(dateTimePickerWithPrecisionDat_up);
            Controls.Add(labelDat_upError);
            Controls.Add(checkBox_linkLabelExIid);
            Controls.Add(linkLabelExIid);
            Controls.Add(labelIidError);
            
            Controls.Add(checkBox_linkLabelExUnizAny);
            Controls.Add(linkLabelExUnizAny);
            Controls.Add(labelUnizAnyError);
            
            Controls.Add(label_comboBoxTypedTyp);
            Controls.Add(comboBoxTypedTyp);
            Controls.Add(labelTypError);
            Controls.Add(checkBox_nullableDateTimePickerExDat_ab);
            Controls.Add(nullableDateTimePickerExDat_ab);
            Controls.Add(labelDat_abError);
            Controls.Add(label_comboBoxTypedInd_oprav_sd);
            Controls.Add(comboBoxTypedInd_oprav_sd);
            Controls.Add(labelInd_oprav_sdError);
            
            checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
            checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
            checkBox_userControl_choice_0.Text = "_choice_0";
            checkBox_userControl_choice_0.AutoEllipsis = true;
            checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0);
            checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0);

            groupBox_choice_0.Name = "groupBox_choice_0";
            groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
            groupBox_choice_0.Size = new System.Drawing.Size(614, 61);
            groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0);

            checkBox_textBoxDuvod_text.Name = "checkBox_textBoxDuvod_text";
            checkBox_textBoxDuvod_text.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxDuvod_text.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxDuvod_text.Text = "důvod použití - text";
            checkBox_textBoxDuvod_text.AutoEllipsis = true;
            checkBox_textBoxDuvod_text.SetToolTip("pokyny: Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený textem (popisem zdravotního problému).", null);
            checkBox_textBoxDuvod_text.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxDuvod_text.Margin = new System.Windows.Forms.Padding(0);

            textBoxDuvod_text.Name = "textBoxDuvod_text";
            textBoxDuvod_text.Location = new System.Drawing.Point(156, 26);
            textBoxDuvod_text.Size = new System.Drawing.Size(300, 21);
            textBoxDuvod_text.BorderStyle = BorderStyle.FixedSingle;
            textBoxDuvod_text.SetToolTip("pokyny: Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený textem (popisem zdravotního problému).", null);
            textBoxDuvod_text.Padding = new System.Windows.Forms.Padding(0);
            textBoxDuvod_text.Margin = new System.Windows.Forms.Padding(0);

            labelDuvod_textError.Name = "labelDuvod_textError";
            labelDuvod_textError.Location = new System.Drawing.Point(457, 26);
            labelDuvod_textError.Size = new System.Drawing.Size(150, 21);
            labelDuvod_textError.AutoEllipsis = true;
            labelDuvod_textError.ForeColor = System.Drawing.Color.Red;
            labelDuvod_textError.Padding = new System.Windows.Forms.Padding(0);
            labelDuvod_textError.Margin = new System.Windows.Forms.Padding(0);

            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 47);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "důvod použití - kód";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.SetToolTip("pokyny: Datový blok mknorpha. Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený kódem zdravotního problému.", null);
            linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            linkLabelEx.Margin = new System.Windows.Forms.Padding(0);

            dataGridViewTextBoxColumnKod_syst.Name = "dataGridViewTextBoxColumnKod_syst";
            dataGridViewTextBoxColumnKod_syst.HeaderText = "kódovací systém";
            dataGridViewTextBoxColumnKod_syst.DataPropertyName = "kod_syst";
            dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            dataGridViewTextBoxColumnKod.HeaderText = "kód z uvedeného kódovacího systému";
            dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            dataGridViewTextBoxColumnKod_text.Name = "dataGridViewTextBoxColumnKod_text";
            dataGridViewTextBoxColumnKod_text.HeaderText = "text k příslušnému kódu";
            dataGridViewTextBoxColumnKod_text.DataPropertyName = "kod_text";
            dataGridViewExDuvod_kod.Name = "dataGridViewExDuvod_kod";
            dataGridViewExDuvod_kod.Location = new System.Drawing.Point(5, 68);
            dataGridViewExDuvod_kod.Size = new System.Drawing.Size(550, 0);
            dataGridViewExDuvod_kod.AllowUserToAddRows = false;
            dataGridViewExDuvod_kod.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExDuvod_kod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExDuvod_kod.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExDuvod_kod.InitDragDropSupport();
            dataGridViewExDuvod_kod.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[] {
                    dataGridViewTextBoxColumnKod_syst, dataGridViewTextBoxColumnKod, dataGridViewTextBoxColumnKod_text});
            dataGridViewExDuvod_kod.SetToolTip("pokyny: Datový blok mknorpha. Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený kódem zdravotního problému.", null);
            dataGridViewExDuvod_kod.Padding = new System.Windows.Forms.Padding(0);
            dataGridViewExDuvod_kod.Margin = new System.Windows.Forms.Padding(0);
            
            checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 68);
            checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”";
            checkBox_linkLabelExAutor.AutoEllipsis = true;
            checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#autor_pok\">autor - pokyny</a>", null);
            checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0);
            checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0);

            linkLabelExAutor.Name = "linkLabelExAutor";
            linkLabelExAutor.Location = new System.Drawing.Point(156, 68);
            linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            linkLabelExAutor.Text = "Zobrazit";
            linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#autor_pok\">autor - pokyny</a>", null);
            linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0);
            linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0);

            labelAutorError.Name = "labelAutorError";
            labelAutorError.Location = new System.Drawing.Point(457, 68);
            labelAutorError.Size = new System.Drawing.Size(150, 21);
            labelAutorError.AutoEllipsis = true;
            labelAutorError.ForeColor = System.Drawing.Color.Red;
            labelAutorError.Padding = new System.Windows.Forms.Padding(0);
            labelAutorError.Margin = new System.Windows.Forms.Padding(0);

            checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
            checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 89);
            checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
            checkBox_dateTimePickerWithPrecisionDat_du.Text = "datum vzniku této události (zavedení či instalace náhrady, implantátu, nebo zařízení)";
            checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
            checkBox_dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: Údaj by měl být uveden vždy a co nejpřesněji.", null);
            checkBox_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0);
            checkBox_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0);

            labelDat_duError.Name = "labelDat_duError";
            labelDat_duError.Location = new System.Drawing.Point(457, 89);
            labelDat_duError.Size = new System.Drawing.Size(150, 21);
            labelDat_duError.AutoEllipsis = true;
            labelDat_duError.ForeColor = System.Drawing.Color.Red;
            labelDat_duError.Padding = new System.Windows.Forms.Padding(0);
            labelDat_duError.Margin = new System.Windows.Forms.Padding(0);

            checkBox_dateTimePickerWithPrecisionDat_up.Name = "checkBox_dateTimePickerWithPrecisionDat_up";
            checkBox_dateTimePickerWithPrecisionDat_up.Location = new System.Drawing.Point(5, 110);
            checkBox_dateTimePickerWithPrecisionDat_up.Size = new System.Drawing.Size(150, 21);
            checkBox_dateTimePickerWithPrecisionDat_up.Text = "datum ukončení platnosti této události (vyjmutí či ukončení náhrady, implantátu, nebo zařízení)";
            checkBox_dateTimePickerWithPrecisionDat_up.AutoEllipsis = true;
            checkBox_dateTimePickerWithPrecisionDat_up.Padding = new System.Windows.Forms.Padding(0);
            checkBox_dateTimePickerWithPrecisionDat_up.Margin = new System.Windows.Forms.Padding(0);

            labelDat_upError.Name = "labelDat_upError";
            labelDat_upError.Location = new System.Drawing.Point(457, 110);
            labelDat_upError.Size = new System.Drawing.Size(150, 21);
            labelDat_upError.AutoEllipsis = true;
            labelDat_upError.ForeColor = System.Drawing.Color.Red;
            labelDat_upError.Padding = new System.Windows.Forms.Padding(0);
            labelDat_upError.Margin = new System.Windows.Forms.Padding(0);

            checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
            checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 131);
            checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
            checkBox_linkLabelExIid.Text = "instance identifikátor";
            checkBox_linkLabelExIid.AutoEllipsis = true;
            checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
            checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0);
            checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0);

            linkLabelExIid.Name = "linkLabelExIid";
            linkLabelExIid.Location = new System.Drawing.Point(156, 131);
            linkLabelExIid.Size = new System.Drawing.Size(300, 21);
            linkLabelExIid.Text = "Zobrazit";
            linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
            linkLabelExIid.Padding = new System.Windows.Forms.Padding(0);
            linkLabelExIid.Margin = new System.Windows.Forms.Padding(0);

            labelIidError.Name = "labelIidError";
            labelIidError.Location = new System.Drawing.Point(457, 131);
            labelIidError.Size = new System.Drawing.Size(150, 21);
            labelIidError.AutoEllipsis = true;
            labelIidError.ForeColor = System.Drawing.Color.Red;
            labelIidError.Padding = new System.Windows.Forms.Padding(0);
            labelIidError.Margin = new System.Windows.Forms.Padding(0);

            checkBox_linkLabelExUnizAny.Name = "checkBox_linkLabelExUnizAny";
            checkBox_linkLabelExUnizAny.Location = new System.Drawing.Point(5, 152);
            checkBox_linkLabelExUnizAny.Size = new System.Drawing.Size(150, 21);
            checkBox_linkLabelExUnizAny.Text = "firemní blok";
            checkBox_linkLabelExUnizAny.AutoEllipsis = true;
            checkBox_linkLabelExUnizAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            checkBox_linkLabelExUnizAny.Padding = new System.Windows.Forms.Padding(0);
            checkBox_linkLabelExUnizAny.Margin = new System.Windows.Forms.Padding(0);

            linkLabelExUnizAny.Name = "linkLabelExUnizAny";
            linkLabelExUnizAny.Location = new System.Drawing.Point(156, 152);
            linkLabelExUnizAny.Size = new System.Drawing.Size(300, 21);
            linkLabelExUnizAny.Text = "Zobrazit";
            linkLabelExUnizAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            linkLabelExUnizAny.Padding = new System.Windows.Forms.Padding(0);
            linkLabelExUnizAny.Margin = new System.Windows.Forms.Padding(0);

            labelUnizAnyError.Name = "labelUnizAnyError";
            labelUnizAnyError.Location = new System.Drawing.Point(457, 152);
            labelUnizAnyError.Size = new System.Drawing.Size(150, 21);
            labelUnizAnyError.AutoEllipsis = true;
            labelUnizAnyError.ForeColor = System.Drawing.Color.Red;
            labelUnizAnyError.Padding = new System.Windows.Forms.Padding(0);
            labelUnizAnyError.Margin = new System.Windows.Forms.Padding(0);

            label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 173);
            label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedTyp.Text = "typ sdělované informace";
            label_comboBoxTypedTyp.AutoEllipsis = true;
            label_comboBoxTypedTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pozn\">typ - poznámky</a>", null);
            label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0);
            label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0);

            comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            comboBoxTypedTyp.Location = new System.Drawing.Point(156, 173);
            comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[]
            {
                new TextValue {Value = null, Text = ""},
                new TextValue {Value = "U", Text = "neznámá informace (anamnéza není známa, informace nedostupná - tj. mohou i nemusí být přítomné implantáty či náhrady)"},
                new TextValue {Value = "N", Text = "nejsou známé žádné pacientovi implantáty, náhrady či zařízení"},
                new TextValue {Value = "SF", Text = "formalizované sdělení - je blíže specifikováno v\u00A0bloku unizf (formalizovaně, samostatně)"},
                new TextValue {Value = "SN", Text = "neformalizované sdělení - je blíže specifikováno v\u00A0elementu u_niz (neformalizovaně, samostatně)"},
            };
            comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedTyp.DisplayMember = "Text";
            comboBoxTypedTyp.ValueMember = "Value";
            comboBoxTypedTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pozn\">typ - poznámky</a>", null);
            comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0);
            comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0);

            labelTypError.Name = "labelTypError";
            labelTypError.Location = new System.Drawing.Point(457, 173);
            labelTypError.Size = new System.Drawing.Size(150, 21);
            labelTypError.AutoEllipsis = true;
            labelTypError.ForeColor = System.Drawing.Color.Red;
            labelTypError.Padding = new System.Windows.Forms.Padding(0);
            labelTypError.Margin = new System.Windows.Forms.Padding(0);

            checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 194);
            checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku náhrady, implantáty, zařízení";
            checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
            checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0);

            nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 194);
            nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
            nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
            nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0);
            nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0);

            labelDat_abError.Name = "labelDat_abError";
            labelDat_abError.Location = new System.Drawing.Point(457, 194);
            labelDat_abError.Size = new System.Drawing.Size(150, 21);
            labelDat_abError.AutoEllipsis = true;
            labelDat_abError.ForeColor = System.Drawing.Color.Red;
            labelDat_abError.Padding = new System.Windows.Forms.Padding(0);
            labelDat_abError.Margin = new System.Windows.Forms.Padding(0);

            label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
            label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 215);
            label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
            label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0);
            label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0);

            comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 215);
            comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[]
            {
                new TextValue {Value = null, Text = ""},
                new TextValue {Value = "N", Text = "nejedná se o opravu"},
                new TextValue {Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení"},
                new TextValue {Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)"},
            };
            comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
            comboBoxTypedInd_oprav_sd.ValueMember = "Value";
            comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0);
            comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0);

            labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 215);
            labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            labelInd_oprav_sdError.AutoEllipsis = true;
            labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0);
            labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0);
            
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0);
            ClientSize = new System.Drawing.Size(610, 241);
            Name = "userControlUnizType";
            Text = "userControlUnizType";
            ResumeLayout(false);
        }
        #endregion
        
        /// <summary>
        /// Creates the start-date picker on demand. It sits at the row reserved for it next to its
        /// checkbox and error label.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_du() // nullable
        {
            // The picker is placed in the dat_du row at y 89, between its checkbox and its error
            // label, and joins this control's Controls.
            dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_du);
            dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
            dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 89);
            dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: Údaj by měl být uveden vždy a co nejpřesněji.", null);
            dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0);
            dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0);
        }
        
        /// <summary>
        /// This matches Init_dateTimePickerWithPrecisionDat_du, but uses the dat_up row at y 110
        /// and has no tooltip.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_up() // nullable
        {
            dateTimePickerWithPrecisionDat_up = new obvaRel.Controls.DatDuPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_up);
            dateTimePickerWithPrecisionDat_up.Name = "dateTimePickerWithPrecisionDat_up";
            dateTimePickerWithPrecisionDat_up.Location = new System.Drawing.Point(156, 110);
            dateTimePickerWithPrecisionDat_up.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_up.Padding = new System.Windows.Forms.Padding(0);
            dateTimePickerWithPrecisionDat_up.Margin = new System.Windows.Forms.Padding(0);
            
        }
        
        /// <summary>
        /// Creates the choice editor inside its group box, inheriting this control's validation
        /// profile and context.
        /// </summary>
        public void Init_userControl_choice_0()
        {
            // Profile and Ctx are copied once at creation, so later changes to this control's
            // Profile or Ctx do not reach this editor.
            userControl_choice_0 = new UserControl_choice_05 {
    			Profile = Profile, Ctx = this.Ctx
    		};
    		groupBox_choice_0.Controls.Add(userControl_choice_0);
            userControl_choice_0.Name = "userControl_choice_0";
            // The editor is placed 2,7 inside the group box, whose size is 614 by 61.
            userControl_choice_0.Location = new System.Drawing.Point(2, 7);
            userControl_choice_0.Size = new System.Drawing.Size(610, 52);
        }

        /// <summary>
        /// Lists the string forms of the non-null controls, comma separated. Controls that were
        /// never created turn into "" and are filtered out.
        /// </summary>
        public override string ToString()
        {
            // WinForms controls render as their type name, usually followed by their text. A null
            // field plus "" gives "", so an uncreated picker leaves no entry in the list.
            return new string[] {
                components + "",
                checkBox_userControl_choice_0+"",
                groupBox_choice_0+"",
                checkBox_textBoxDuvod_text+"",
                textBoxDuvod_text+"",
                labelDuvod_textError+"",
                linkLabelEx+"",
                dataGridViewTextBoxColumnKod_syst+"",
                dataGridViewTextBoxColumnKod+"",
                dataGridViewTextBoxColumnKod_text+"",
                dataGridViewExDuvod_kod+"",
                checkBox_linkLabelExAutor+"",
                linkLabelExAutor+"",
                labelAutorError+"",
                checkBox_dateTimePickerWithPrecisionDat_du+"",
                dateTimePickerWithPrecisionDat_du+"",
                labelDat_duError+"",
                checkBox_dateTimePickerWithPrecisionDat_up+"",
                dateTimePickerWithPrecisionDat_up+"",
                labelDat_upError+"",
                checkBox_linkLabelExIid+"",
                linkLabelExIid+"",
                labelIidError+"",
                checkBox_linkLabelExUnizAny+"",
                linkLabelExUnizAny+"",
                labelUnizAnyError+"",
                label_comboBoxTypedTyp+"",
                comboBoxTypedTyp+"",
                labelTypError+"",
                checkBox_nullableDateTimePickerExDat_ab+"",
                nullableDateTimePickerExDat_ab+"",
                labelDat_abError+"",
                label_comboBoxTypedInd_oprav_sd+"",
                comboBoxTypedInd_oprav_sd+"",
                labelInd_oprav_sdError+"",
                userControl_choice_0+"",
            }.Where(o => o != "").Join(", ");
        }
    }
}
