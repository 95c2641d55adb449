/*
 * Shows one ku_z_propz_prubh_pType record in a WinForms editor and keeps the record and the
 * controls in step. InitializeComponent builds a fixed grid of label, input and red error label
 * per field, plus two code grids. BindExact then loads the model into those controls and attaches
 * handlers that write each edit back, validate it and show the result. It also subscribes to the
 * model's PropertyChanged and the code lists' ListChanged, so changes made elsewhere come back
 * into the view. Each optional field pairs a checkbox with its input: ticked means a value is
 * present and unticked stores null. The two mknorpha code lists are edited in a modal grid dialog,
 * opened from a link, with each item edited in a nested dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    /// <summary>
    /// Ctx comes from the base class and is handed on, together with Profile, to every nested
    /// mknorpha editor this control opens.
    /// </summary>
    public class UserControlKu_z_propz_prubh_pType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// These hooks are static, so one assignment serves every instance of this control.
        /// </summary>
        public static Action<ku_z_propz_prubh_pType> prob_kodAdd { get; set; }
        /// <summary>
        /// Takes the owning record and one code item and returns a Task&lt;bool&gt;. The code shown
        /// here only declares these hooks and never calls them.
        /// </summary>
        public static Func<ku_z_propz_prubh_pType, mknorphaType, System.Threading.Tasks.Task<bool>> prob_kodRemove { get; set; }
        public static Action<ku_z_propz_prubh_pType> prob_stad_kodAdd { get; set; }
        public static Func<ku_z_propz_prubh_pType, mknorphaType, System.Threading.Tasks.Task<bool>> prob_stad_kodRemove { get; set; }
        /// <summary>
        /// Backing store for Model. It is null until the first BindExact with a non-null model, and
        /// the PropertyChanged subscription during binding goes through this field.
        /// </summary>
        ku_z_propz_prubh_pType model;
        public ku_z_propz_prubh_pType Model { get { return model; } set { model = value; } }

        /// <summary>
        /// Validation runs against the bound model, so it is null until Bind is called.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Copied into each nested UserControlMknorphaType when a code dialog opens, so set it
        /// before the user clicks either link.
        /// </summary>
        ValidationProfile profile;
        public override ValidationProfile Profile 
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// Builds the controls only. No value is shown and no handler is attached until Bind or
        /// BindExact supplies a model.
        /// </summary>
        public UserControlKu_z_propz_prubh_pType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A null model passes the cast. On a control that was never bound, BindExact then returns
        /// at once because both sides of its reference check are null.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any model of another type.
            BindExact((ku_z_propz_prubh_pType)model);
        }
        /// <summary>
        /// Requires a non-null model on a first bind, because the steps below call the model's
        /// validators and read its lists directly. Every handler attached here reads the Model
        /// property when it runs, not the argument.
        /// </summary>
        public void BindExact(ku_z_propz_prubh_pType model)
        {
            // Compare by reference: binding the same instance again returns at once, so the
            // handlers below are not attached twice. Any other instance, even an equal one, binds
            // in full.
            if(Model == (object)model) return;
            // Stored before any control is touched, because setting control values below can raise
            // events whose handlers already read Model.
            Model = model;

            // Each click builds a fresh grid host, so the Add, Edit and Delete handlers belong to
            // that one dialog and do not pile up across clicks. The shared grid's DoubleClick is
            // the one handler that outlives the dialog, and it is removed by hand below.
            linkLabelEx.Click += delegate(object o2, EventArgs  e2)
            {
                Action edit;
                UserControlDataGridView dgUC = new UserControlDataGridView();
                dgUC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Shared by grid double-click and the Edit button, so both paths open the same
                // editor on the same row.
                edit = delegate()
                {
                    // Only the first selected row is edited. With no selection, Edit and
                    // double-click do nothing.
                    if (dataGridViewExProb_kod.SelectedRows.Count > 0)
                    {
                        var row = (mknorphaType)dataGridViewExProb_kod.SelectedRows[0].DataBoundItem;
                        UserControlMknorphaType uc = new UserControlMknorphaType { Profile = this.Profile, Ctx = this.Ctx };
                        // Editing binds the row's own object, so changes apply in place whatever
                        // the dialog returns. There is no OK check and no copy.
                        uc.BindExact(row);
                        // The dialog result is ignored, because the row object was already edited
                        // in place.
                        FormDialog dialog = new FormDialog(uc) { Text = "kód popisovaného problému A.2.7.1.2" };
                        dialog.ShowDialog();
                    }
                };
                // Kept in a variable so that exact delegate can be detached after the dialog
                // closes. Without that, every opening would add another handler, and one
                // double-click would then open several editors.
                System.EventHandler gridDoubleClick = delegate(object o, EventArgs e) { edit(); };
                dataGridViewExProb_kod.DoubleClick += gridDoubleClick;
                dgUC.ButtonEdit.Click += delegate(object o, EventArgs e) { edit();  };
                // The nested editor starts from an empty mknorphaType whose only preset value is
                // its parent link.
                dgUC.ButtonAdd.Click += delegate(object o, EventArgs e)
                {
                    UserControlMknorphaType uc = new UserControlMknorphaType { Profile = this.Profile, Ctx = this.Ctx };
                    // The new code gets __Parent set to this model before it is added, so it
                    // already points at its owner while being edited.
                    uc.BindExact(new mknorphaType { __Parent = Model });
                    FormDialog dialog = new FormDialog(uc) { Text = "kód popisovaného problému A.2.7.1.2" };
                    var dr = dialog.ShowDialog();
                    // A new code reaches the model only when the dialog returns OK. Cancelling
                    // leaves the detached mknorphaType unused.
                    if (dr == DialogResult.OK) Model.prob_kod.Add(uc.Model);
                };
                // Delete takes no row from the model list directly. It relies on the grid being
                // bound to Model.prob_kod.
                dgUC.ButtonDelete.Click += delegate(object o, EventArgs e)
                {
                    foreach (DataGridViewRow selectedRow in dataGridViewExProb_kod.SelectedRows)
                    {
                        // Deleting works on grid rows, which are bound to Model.prob_kod. With
                        // several rows selected, each selected row is removed in turn.
                        dataGridViewExProb_kod.Rows.Remove(selectedRow);
                    }
                };
                // Fill makes the grid take the whole panel of the dialog. Its designer height of 0
                // matters only while it sits in this control.
                dataGridViewExProb_kod.Dock = DockStyle.Fill;
                // The grid is moved from this control into the dialog's panel, because a WinForms
                // control has only one parent. It stays docked there after the dialog closes.
                dgUC.PanelDgv.Controls.Add(dataGridViewExProb_kod);
                // Shown modally, so the code after it runs only once the user has closed the grid
                // dialog.
                FormDialog uc2 = new FormDialog(dgUC) { Text = "kód popisovaného problému A.2.7.1.2" };
                uc2.ShowDialog();
                // Detached only after the modal dialog returns, so double-click stays active for
                // the whole time the grid is shown.
                dataGridViewExProb_kod.DoubleClick -= gridDoubleClick;
            };

            // Repeats the prob_kod dialog logic for the stage-code list, with its own grid, its
            // own list and its own dialog title.
            linkLabelEx2.Click += delegate(object o2, EventArgs  e2)
            {
                Action edit;
                UserControlDataGridView dgUC = new UserControlDataGridView();
                dgUC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                edit = delegate()
                {
                    if (dataGridViewExProb_stad_kod.SelectedRows.Count > 0)
                    {
                        var row = (mknorphaType)dataGridViewExProb_stad_kod.SelectedRows[0].DataBoundItem;
                        UserControlMknorphaType uc = new UserControlMknorphaType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(row);
                        FormDialog dialog = new FormDialog(uc) { Text = "stádium onemocnění - kód A.2.7.1.8" };
                        dialog.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = delegate(object o, EventArgs e) { edit(); };
                dataGridViewExProb_stad_kod.DoubleClick += gridDoubleClick;
                dgUC.ButtonEdit.Click += delegate(object o, EventArgs e) { edit();  };
                dgUC.ButtonAdd.Click += delegate(object o, EventArgs e)
                {
                    UserControlMknorphaType uc = new UserControlMknorphaType { Profile = this.Profile, Ctx = this.Ctx };
                    // New stage codes also point at this record before editing, the same as new
                    // problem codes.
                    uc.BindExact(new mknorphaType { __Parent = Model });
                    FormDialog dialog = new FormDialog(uc) { Text = "stádium onemocnění - kód A.2.7.1.8" };
                    var dr = dialog.ShowDialog();
                    if (dr == DialogResult.OK) Model.prob_stad_kod.Add(uc.Model);
                };
                dgUC.ButtonDelete.Click += delegate(object o, EventArgs e)
                {
                    foreach (DataGridViewRow selectedRow in dataGridViewExProb_stad_kod.SelectedRows)
                    {
                        dataGridViewExProb_stad_kod.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExProb_stad_kod.Dock = DockStyle.Fill;
                // This grid is moved out of this control into the dialog panel, in the same way as
                // the problem-code grid.
                dgUC.PanelDgv.Controls.Add(dataGridViewExProb_stad_kod);
                FormDialog uc2 = new FormDialog(dgUC) { Text = "stádium onemocnění - kód A.2.7.1.8" };
                uc2.ShowDialog();
                // Removes the double-click handler this opening added, so later openings start
                // with none.
                dataGridViewExProb_stad_kod.DoubleClick -= gridDoubleClick;
            };

            // Validation runs before the value is shown, so the error label is correct even if no
            // change event ever fires.
            SetValidationResult(Model.ValidateProb_popis, labelProb_popisError);
            // Text is set before the TextChanged and KeyUp handlers below are attached, so loading
            // does not write back. A model holding "" keeps it until the user edits the box.
            textBoxProb_popis.Text = Model.prob_popis;
            // TextChanged and KeyUp both call the same handler. The handler is idempotent, so the
            // double call on a keystroke only repeats the same assignment and validation.
            textBoxProb_popis.TextChanged += delegate(object o, EventArgs e) { TextBoxProb_popisChanged(); };
            textBoxProb_popis.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxProb_popisChanged(); };
            // The grid binds directly to the model's list. Rows and list items are the same
            // objects, so DataBoundItem casts to mknorphaType.
            dataGridViewExProb_kod.DataSource = Model.prob_kod;
            // The onset date has no checkbox. Its picker is always created by InitializeComponent
            // and always bound to the model's value.
            dateTimePickerWithPrecisionProb_dat_od.BindExact(Model.prob_dat_od);
            if (Model.prob_dat_do != null)
            {
                // The resolution-date picker is created lazily and stays null until a date exists
                // or the box is ticked. Guard every use against null.
                if (dateTimePickerWithPrecisionProb_dat_do == null) Init_dateTimePickerWithPrecisionProb_dat_do();
                // Binds the model's own dat_xxType, so edits in the picker change
                // Model.prob_dat_do directly.
                dateTimePickerWithPrecisionProb_dat_do.BindExact(Model.prob_dat_do);
                // Ticked before the CheckedChanged handler below exists, so this initial state
                // triggers no model write.
                checkBox_dateTimePickerWithPrecisionProb_dat_do.Checked = true;
            }
            else if (dateTimePickerWithPrecisionProb_dat_do != null) dateTimePickerWithPrecisionProb_dat_do.BindExact(new dat_xxType());
            // Ticking creates or reveals the picker and attaches a date to the model. Unticking
            // hides the picker and removes the date from the model.
            checkBox_dateTimePickerWithPrecisionProb_dat_do.CheckedChanged += delegate(object o, EventArgs e) {
                if (checkBox_dateTimePickerWithPrecisionProb_dat_do.Checked)
                {
                    if (dateTimePickerWithPrecisionProb_dat_do == null)
                    {
                        Init_dateTimePickerWithPrecisionProb_dat_do();
                    }
                    // Visible is set on every tick, because unticking only hides the picker and
                    // never removes it.
                    dateTimePickerWithPrecisionProb_dat_do.Visible = true;
                    // When re-ticking, reuse the date the picker still holds, so untick then tick
                    // restores the earlier value. Only when the picker never had a model is a
                    // fresh dat_xxType created.
                    if (Model.prob_dat_do == null) Model.prob_dat_do = dateTimePickerWithPrecisionProb_dat_do.Model ?? new dat_xxType();
                    // Rebinding keeps the picker and the model holding the same dat_xxType
                    // instance.
                    dateTimePickerWithPrecisionProb_dat_do.BindExact(Model.prob_dat_do);
                }
                else
                {
                    // Unticking clears only the model. The picker keeps its dat_xxType for the
                    // reuse described above.
                    Model.prob_dat_do = null;
                    // The picker is non-null here, because the box can only be unticked after a
                    // tick, and a tick creates the picker if it is missing.
                    dateTimePickerWithPrecisionProb_dat_do.Visible = false;
                }
            };
            // The klin combo offers a blank entry plus A and N. Its error label is filled from the
            // model before the combo shows a value.
            SetValidationResult(Model.ValidateProb_klin, labelProb_klinError);
            // Set before the combo's change handlers are attached, so loading does not write back
            // to the model or touch the checkbox.
            comboBoxTypedProb_klin.Value = Model.prob_klin;
            // The initial state is set before the CheckedChanged handler is attached, so it does
            // not write back to the model. The repeat assignment after the handler sets the same
            // value, and CheckedChanged fires only on a change.
            checkBox_comboBoxTypedProb_klin.Checked = comboBoxTypedProb_klin.Visible = Model.prob_klin != null;
            // TextChanged and SelectedValueChanged both route to one method. Picking an entry can
            // raise both, and each call derives the same model value from the combo.
            comboBoxTypedProb_klin.TextChanged += delegate(object o, EventArgs e) { ComboBoxTypedProb_klinChanged(); };
            comboBoxTypedProb_klin.SelectedValueChanged += delegate(object o, EventArgs e) { ComboBoxTypedProb_klinChanged(); };
            checkBox_comboBoxTypedProb_klin.CheckedChanged += delegate(object e, EventArgs o)
            {
                // The error label follows the field, so an absent optional value shows no stale
                // error.
                labelProb_klinError.Visible = comboBoxTypedProb_klin.Visible = checkBox_comboBoxTypedProb_klin.Checked;
                if (checkBox_comboBoxTypedProb_klin.Checked)
                {
                    // Ticking copies the combo's current value. If the blank entry is selected,
                    // that value is null, so the model stays without a value even though the box
                    // is ticked.
                    Model.prob_klin = comboBoxTypedProb_klin.Value;
                    // Focus moves to the combo so the user can pick a value straight away.
                    comboBoxTypedProb_klin.Select();
                }
                else Model.prob_klin = null;
            };
            // This assigns the same value as earlier, so it raises no CheckedChanged. It only
            // re-asserts that visibility follows whether the model holds a value.
            comboBoxTypedProb_klin.Visible = checkBox_comboBoxTypedProb_klin.Checked = Model.prob_klin != null;
            // The next five text and combo fields repeat one pattern: validate, load, set checkbox
            // and enabled state, attach change handlers, attach the checkbox handler, then
            // re-assert the state.
            SetValidationResult(Model.ValidateProb_kat_text, labelProb_kat_textError);
            // Loaded before its handlers exist, as with the description box, so loading does not
            // write back.
            textBoxProb_kat_text.Text = Model.prob_kat_text;
            // Optional text fields are disabled rather than hidden when absent. Combo fields are
            // hidden instead.
            textBoxProb_kat_text.Enabled = checkBox_textBoxProb_kat_text.Checked = Model.prob_kat_text != null;
            textBoxProb_kat_text.TextChanged += delegate(object o, EventArgs e) { TextBoxProb_kat_textChanged(); };
            textBoxProb_kat_text.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxProb_kat_textChanged(); };
            checkBox_textBoxProb_kat_text.CheckedChanged += delegate(object e, EventArgs o)
            {
                // Unticking hides the error label together with disabling the box.
                labelProb_kat_textError.Visible = textBoxProb_kat_text.Enabled = checkBox_textBoxProb_kat_text.Checked;
                if (checkBox_textBoxProb_kat_text.Checked)
                {
                    // Ticking copies whatever text the box still holds, which may be "". The
                    // Changed handler later turns "" into null.
                    Model.prob_kat_text = textBoxProb_kat_text.Text;
                    textBoxProb_kat_text.Select();
                }
                else Model.prob_kat_text = null;
            };
            // The handler is now attached, but it runs only if this value differs from the state
            // set earlier, and it cannot, because the model was not changed in between.
            textBoxProb_kat_text.Enabled = checkBox_textBoxProb_kat_text.Checked = Model.prob_kat_text != null;
            SetValidationResult(Model.ValidateProb_kat_kod, labelProb_kat_kodError);
            // Category code follows the category-text pattern: a free-text box that a checkbox
            // enables.
            textBoxProb_kat_kod.Text = Model.prob_kat_kod;
            textBoxProb_kat_kod.Enabled = checkBox_textBoxProb_kat_kod.Checked = Model.prob_kat_kod != null;
            textBoxProb_kat_kod.TextChanged += delegate(object o, EventArgs e) { TextBoxProb_kat_kodChanged(); };
            textBoxProb_kat_kod.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxProb_kat_kodChanged(); };
            checkBox_textBoxProb_kat_kod.CheckedChanged += delegate(object e, EventArgs o)
            {
                labelProb_kat_kodError.Visible = textBoxProb_kat_kod.Enabled = checkBox_textBoxProb_kat_kod.Checked;
                if (checkBox_textBoxProb_kat_kod.Checked)
                {
                    // As with the category text, ticking an empty box stores "" until the next
                    // change turns it into null.
                    Model.prob_kat_kod = textBoxProb_kat_kod.Text;
                    textBoxProb_kat_kod.Select();
                }
                else Model.prob_kat_kod = null;
            };
            textBoxProb_kat_kod.Enabled = checkBox_textBoxProb_kat_kod.Checked = Model.prob_kat_kod != null;
            // Resolution circumstances use the same optional text-box pattern.
            SetValidationResult(Model.ValidateProb_okol, labelProb_okolError);
            textBoxProb_okol.Text = Model.prob_okol;
            textBoxProb_okol.Enabled = checkBox_textBoxProb_okol.Checked = Model.prob_okol != null;
            textBoxProb_okol.TextChanged += delegate(object o, EventArgs e) { TextBoxProb_okolChanged(); };
            textBoxProb_okol.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxProb_okolChanged(); };
            checkBox_textBoxProb_okol.CheckedChanged += delegate(object e, EventArgs o)
            {
                labelProb_okolError.Visible = textBoxProb_okol.Enabled = checkBox_textBoxProb_okol.Checked;
                if (checkBox_textBoxProb_okol.Checked)
                {
                    Model.prob_okol = textBoxProb_okol.Text;
                    textBoxProb_okol.Select();
                }
                else Model.prob_okol = null;
            };
            textBoxProb_okol.Enabled = checkBox_textBoxProb_okol.Checked = Model.prob_okol != null;
            // Severity text uses the same optional text-box pattern.
            SetValidationResult(Model.ValidateProb_zav_text, labelProb_zav_textError);
            textBoxProb_zav_text.Text = Model.prob_zav_text;
            textBoxProb_zav_text.Enabled = checkBox_textBoxProb_zav_text.Checked = Model.prob_zav_text != null;
            textBoxProb_zav_text.TextChanged += delegate(object o, EventArgs e) { TextBoxProb_zav_textChanged(); };
            textBoxProb_zav_text.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxProb_zav_textChanged(); };
            checkBox_textBoxProb_zav_text.CheckedChanged += delegate(object e, EventArgs o)
            {
                labelProb_zav_textError.Visible = textBoxProb_zav_text.Enabled = checkBox_textBoxProb_zav_text.Checked;
                if (checkBox_textBoxProb_zav_text.Checked)
                {
                    Model.prob_zav_text = textBoxProb_zav_text.Text;
                    textBoxProb_zav_text.Select();
                }
                else Model.prob_zav_text = null;
            };
            textBoxProb_zav_text.Enabled = checkBox_textBoxProb_zav_text.Checked = Model.prob_zav_text != null;
            // The severity-code combo offers a blank entry plus T, S and M, and follows the same
            // pattern as the klin combo.
            SetValidationResult(Model.ValidateProb_zav_kod, labelProb_zav_kodError);
            comboBoxTypedProb_zav_kod.Value = Model.prob_zav_kod;
            checkBox_comboBoxTypedProb_zav_kod.Checked = comboBoxTypedProb_zav_kod.Visible = Model.prob_zav_kod != null;
            comboBoxTypedProb_zav_kod.TextChanged += delegate(object o, EventArgs e) { ComboBoxTypedProb_zav_kodChanged(); };
            comboBoxTypedProb_zav_kod.SelectedValueChanged += delegate(object o, EventArgs e) { ComboBoxTypedProb_zav_kodChanged(); };
            checkBox_comboBoxTypedProb_zav_kod.CheckedChanged += delegate(object e, EventArgs o)
            {
                labelProb_zav_kodError.Visible = comboBoxTypedProb_zav_kod.Visible = checkBox_comboBoxTypedProb_zav_kod.Checked;
                if (checkBox_comboBoxTypedProb_zav_kod.Checked)
                {
                    Model.prob_zav_kod = comboBoxTypedProb_zav_kod.Value;
                    comboBoxTypedProb_zav_kod.Select();
                }
                else Model.prob_zav_kod = null;
            };
            comboBoxTypedProb_zav_kod.Visible = checkBox_comboBoxTypedProb_zav_kod.Checked = Model.prob_zav_kod != null;
            // Stage text, the last optional text field, uses the same pattern.
            SetValidationResult(Model.ValidateProb_stad_text, labelProb_stad_textError);
            textBoxProb_stad_text.Text = Model.prob_stad_text;
            textBoxProb_stad_text.Enabled = checkBox_textBoxProb_stad_text.Checked = Model.prob_stad_text != null;
            textBoxProb_stad_text.TextChanged += delegate(object o, EventArgs e) { TextBoxProb_stad_textChanged(); };
            textBoxProb_stad_text.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxProb_stad_textChanged(); };
            checkBox_textBoxProb_stad_text.CheckedChanged += delegate(object e, EventArgs o)
            {
                labelProb_stad_textError.Visible = textBoxProb_stad_text.Enabled = checkBox_textBoxProb_stad_text.Checked;
                if (checkBox_textBoxProb_stad_text.Checked)
                {
                    Model.prob_stad_text = textBoxProb_stad_text.Text;
                    textBoxProb_stad_text.Select();
                }
                else Model.prob_stad_text = null;
            };
            textBoxProb_stad_text.Enabled = checkBox_textBoxProb_stad_text.Checked = Model.prob_stad_text != null;
            // The stage-code grid binds to its list just as prob_kod does, after the text fields
            // so the counts below read the bound lists.
            dataGridViewExProb_stad_kod.DataSource = Model.prob_stad_kod;
            // The link shows the item count when the list is not empty. For example, two codes
            // give "prob_kod (2)", and none gives "prob_kod". This replaces the designer caption.
            linkLabelEx.Text = "prob_kod" + (Model.prob_kod.Any() ? " (" + Model.prob_kod.Count() + ")" : "");
            // Kept current through ListChanged, so adds and deletes made in the grid dialog update
            // the caption.
            Model.prob_kod.ListChanged += delegate(object o, ListChangedEventArgs e) { linkLabelEx.Text = "prob_kod" + (Model.prob_kod.Any() ? " (" + Model.prob_kod.Count() + ")" : ""); };
            // The stage-code link gets the same count caption as the problem-code link. For
            // example, one item gives "prob_stad_kod (1)".
            linkLabelEx2.Text = "prob_stad_kod" + (Model.prob_stad_kod.Any() ? " (" + Model.prob_stad_kod.Count() + ")" : "");
            // Subscribed on the list instance present at bind time. The caption follows that
            // instance only.
            Model.prob_stad_kod.ListChanged += delegate(object o, ListChangedEventArgs e) { linkLabelEx2.Text = "prob_stad_kod" + (Model.prob_stad_kod.Any() ? " (" + Model.prob_stad_kod.Count() + ")" : ""); };
            // Pushes model changes made elsewhere back into the controls. Setting Text raises
            // TextChanged, which writes the same value back and validates again, and the chain
            // stops there because the value is unchanged.
            model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e)
            {
                // Dispatch depends on property-name strings that must match the model's property
                // names exactly. Any other name, including prob_kod, prob_stad_kod and
                // prob_dat_od, changes nothing here.
                if (e.PropertyName == "prob_popis")
                {
                    textBoxProb_popis.Text = Model.prob_popis;
                    SetValidationResult(Model.ValidateProb_popis, labelProb_popisError);
                }
                else if (e.PropertyName == "prob_dat_do")
                {
                    // Setting Checked here fires the handler above only when the state actually
                    // changes. If the box was already ticked, the BindExact on the next line
                    // refreshes the picker.
                    checkBox_dateTimePickerWithPrecisionProb_dat_do.Checked = Model.prob_dat_do != null;
                    // Needed when the box was already ticked, because then Checked does not change
                    // and the CheckedChanged handler does not rebind the picker to the new date.
                    if (Model.prob_dat_do != null) dateTimePickerWithPrecisionProb_dat_do.BindExact(Model.prob_dat_do);
                }
                else if (e.PropertyName == "prob_klin")
                {
                    // Setting the combo's Value also raises its change events, which re-tick or
                    // untick the box to match.
                    comboBoxTypedProb_klin.Value = Model.prob_klin;
                    // Validation is run again here, because a Value equal to the combo's current
                    // one raises no change event.
                    SetValidationResult(Model.ValidateProb_klin, labelProb_klinError);
                }
                else if (e.PropertyName == "prob_kat_text")
                {
                    textBoxProb_kat_text.Text = Model.prob_kat_text;
                    SetValidationResult(Model.ValidateProb_kat_text, labelProb_kat_textError);
                }
                else if (e.PropertyName == "prob_kat_kod")
                {
                    textBoxProb_kat_kod.Text = Model.prob_kat_kod;
                    SetValidationResult(Model.ValidateProb_kat_kod, labelProb_kat_kodError);
                }
                else if (e.PropertyName == "prob_okol")
                {
                    textBoxProb_okol.Text = Model.prob_okol;
                    SetValidationResult(Model.ValidateProb_okol, labelProb_okolError);
                }
                else if (e.PropertyName == "prob_zav_text")
                {
                    textBoxProb_zav_text.Text = Model.prob_zav_text;
                    SetValidationResult(Model.ValidateProb_zav_text, labelProb_zav_textError);
                }
                else if (e.PropertyName == "prob_zav_kod")
                {
                    // Follows the klin branch: setting Value can run the change method, which also
                    // syncs the checkbox.
                    comboBoxTypedProb_zav_kod.Value = Model.prob_zav_kod;
                    SetValidationResult(Model.ValidateProb_zav_kod, labelProb_zav_kodError);
                }
                else if (e.PropertyName == "prob_stad_text")
                {
                    textBoxProb_stad_text.Text = Model.prob_stad_text;
                    SetValidationResult(Model.ValidateProb_stad_text, labelProb_stad_textError);
                }
            };
            // Layout runs after binding so rows reflect the visibility and enabled state set
            // above.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Raised last, once every control shows the bound model.
            this.OnBound();
        }
        /// <summary>
        /// The description has no checkbox, so clearing the box only sets the model to null and
        /// shows the validation result. There is no absent state to switch to.
        /// </summary>
        public  void TextBoxProb_popisChanged()
        {
            // An empty box maps to null, so a blank field means the element is absent rather than
            // an empty string. Null and "" never both appear in the model.
            Model.prob_popis = textBoxProb_popis.Text == "" ? null : textBoxProb_popis.Text;
            // Run on every keystroke, so the error label reflects the current text at once.
            SetValidationResult(Model.ValidateProb_popis, labelProb_popisError);
        }
        /// <summary>
        /// Called for both combo change events on the klin field.
        /// </summary>
        public  void ComboBoxTypedProb_klinChanged()
        {
            // The combo's blank first entry has a null Value. The "" check also covers a control
            // that reports an empty string.
            Model.prob_klin = comboBoxTypedProb_klin.Value == "" ? null : comboBoxTypedProb_klin.Value;
            // Choosing a value ticks the box, and choosing the blank entry unticks it. That in
            // turn runs the CheckedChanged handler, which sets the model to null again, which is
            // harmless.
            checkBox_comboBoxTypedProb_klin.Checked = Model.prob_klin != null;
            // Validated after the checkbox sync, so the error label matches the final model value
            // even if the CheckedChanged handler wrote to the model first.
            SetValidationResult(Model.ValidateProb_klin, labelProb_klinError);
        }
        /// <summary>
        /// Changing the text and ticking the box both assign the model, and each path leaves the
        /// model matching what the box shows.
        /// </summary>
        public  void TextBoxProb_kat_textChanged()
        {
            Model.prob_kat_text = textBoxProb_kat_text.Text == "" ? null : textBoxProb_kat_text.Text;
            // Typing into the box ticks it, and clearing it unticks it. Because the box is
            // disabled while unticked, typing happens only while it is ticked.
            checkBox_textBoxProb_kat_text.Checked = Model.prob_kat_text != null;
            SetValidationResult(Model.ValidateProb_kat_text, labelProb_kat_textError);
        }
        public  void TextBoxProb_kat_kodChanged()
        {
            Model.prob_kat_kod = textBoxProb_kat_kod.Text == "" ? null : textBoxProb_kat_kod.Text;
            // Typing "X" stores "X" and ticks the box. Deleting it stores null and unticks the
            // box, which also disables the box and hides its error label.
            checkBox_textBoxProb_kat_kod.Checked = Model.prob_kat_kod != null;
            SetValidationResult(Model.ValidateProb_kat_kod, labelProb_kat_kodError);
        }
        public  void TextBoxProb_okolChanged()
        {
            // Same as the category text: "" becomes null and the checkbox follows.
            Model.prob_okol = textBoxProb_okol.Text == "" ? null : textBoxProb_okol.Text;
            checkBox_textBoxProb_okol.Checked = Model.prob_okol != null;
            SetValidationResult(Model.ValidateProb_okol, labelProb_okolError);
        }
        public  void TextBoxProb_zav_textChanged()
        {
            // Same rule for severity text: "" is stored as null.
            Model.prob_zav_text = textBoxProb_zav_text.Text == "" ? null : textBoxProb_zav_text.Text;
            checkBox_textBoxProb_zav_text.Checked = Model.prob_zav_text != null;
            SetValidationResult(Model.ValidateProb_zav_text, labelProb_zav_textError);
        }
        public  void ComboBoxTypedProb_zav_kodChanged()
        {
            // The same null and tick rule as the klin combo, applied to severity codes T, S and M.
            Model.prob_zav_kod = comboBoxTypedProb_zav_kod.Value == "" ? null : comboBoxTypedProb_zav_kod.Value;
            checkBox_comboBoxTypedProb_zav_kod.Checked = Model.prob_zav_kod != null;
            SetValidationResult(Model.ValidateProb_zav_kod, labelProb_zav_kodError);
        }
        public  void TextBoxProb_stad_textChanged()
        {
            // Stage text follows the same rule, and its checkbox is ticked only while text is
            // present.
            Model.prob_stad_text = textBoxProb_stad_text.Text == "" ? null : textBoxProb_stad_text.Text;
            checkBox_textBoxProb_stad_text.Checked = Model.prob_stad_text != null;
            SetValidationResult(Model.ValidateProb_stad_text, labelProb_stad_textError);
        }
        /// <summary>
        /// Lays out rows 21 px apart starting at y=5: label at x=5 (width 150), input at x=156
        /// (width 300) and error label at x=457 (width 150). The two code grids get columns but are
        /// never added to this control, so they first get a parent when a link dialog moves them.
        /// The resolution-date picker is not created here.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxProb_popis = new Label();
            textBoxProb_popis = new TextBox();
            labelProb_popisError = new Label();
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKod_syst = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod_text = new DataGridViewTextBoxColumn();
            dataGridViewExProb_kod = new DataGridViewEx();
            label_dateTimePickerWithPrecisionProb_dat_od = new Label();
            dateTimePickerWithPrecisionProb_dat_od = new DatXxPicker();
            labelProb_dat_odError = new Label();
            checkBox_dateTimePickerWithPrecisionProb_dat_do = new CheckBox();
            labelProb_dat_doError = new Label();
            checkBox_comboBoxTypedProb_klin = new CheckBox();
            comboBoxTypedProb_klin = new ComboBoxTyped<string>();
            labelProb_klinError = new Label();
            checkBox_textBoxProb_kat_text = new CheckBox();
            textBoxProb_kat_text = new TextBox();
            labelProb_kat_textError = new Label();
            checkBox_textBoxProb_kat_kod = new CheckBox();
            textBoxProb_kat_kod = new TextBox();
            labelProb_kat_kodError = new Label();
            checkBox_textBoxProb_okol = new CheckBox();
            textBoxProb_okol = new TextBox();
            labelProb_okolError = new Label();
            checkBox_textBoxProb_zav_text = new CheckBox();
            textBoxProb_zav_text = new TextBox();
            labelProb_zav_textError = new Label();
            checkBox_comboBoxTypedProb_zav_kod = new CheckBox();
            comboBoxTypedProb_zav_kod = new ComboBoxTyped<string>();
            labelProb_zav_kodError = new Label();
            checkBox_textBoxProb_stad_text = new CheckBox();
            textBoxProb_stad_text = new TextBox();
            labelProb_stad_textError = new Label();
            linkLabelEx2 = new LinkLabelEx();
            dataGridViewTextBoxColumnKod_syst2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod_text2 = new DataGridViewTextBoxColumn();
            dataGridViewExProb_stad_kod = new DataGridViewEx();
            SuspendLayout();
            // label_textBoxProb_popis
            this.Controls.Add(label_textBoxProb_popis);
            label_textBoxProb_popis.Name = "label_textBoxProb_popis";
            label_textBoxProb_popis.Location = new System.Drawing.Point(5, 5);
            label_textBoxProb_popis.Size = new System.Drawing.Size(150, 21);
            label_textBoxProb_popis.Text = "popis problému A.2.7.1.1";
            label_textBoxProb_popis.AutoEllipsis = true;
            label_textBoxProb_popis.SetToolTip("(povinné)");
            label_textBoxProb_popis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            label_textBoxProb_popis.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // textBoxProb_popis
            this.Controls.Add(textBoxProb_popis);
            textBoxProb_popis.Name = "textBoxProb_popis";
            textBoxProb_popis.Location = new System.Drawing.Point(156, 5);
            textBoxProb_popis.Size = new System.Drawing.Size(300, 21);
            textBoxProb_popis.BorderStyle = BorderStyle.FixedSingle;
            textBoxProb_popis.SetToolTip("(povinné)");
            textBoxProb_popis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            textBoxProb_popis.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_popisError
            this.Controls.Add(labelProb_popisError);
            labelProb_popisError.Name = "labelProb_popisError";
            labelProb_popisError.Location = new System.Drawing.Point(457, 5);
            labelProb_popisError.Size = new System.Drawing.Size(150, 21);
            labelProb_popisError.AutoEllipsis = true;
            labelProb_popisError.ForeColor = System.Drawing.Color.Red;
            labelProb_popisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_popisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // linkLabelEx
            this.Controls.Add(linkLabelEx);
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 26);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "kód popisovaného problému A.2.7.1.2";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.SetToolTip("Datový blok mknorpha. Formalizované vyjádření zdravotního problému kódem. (požadované)");
            linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // dataGridViewTextBoxColumnKod_syst
            dataGridViewTextBoxColumnKod_syst.Name = "dataGridViewTextBoxColumnKod_syst";
            dataGridViewTextBoxColumnKod_syst.HeaderText = "kódovací systém";
            dataGridViewTextBoxColumnKod_syst.DataPropertyName = "kod_syst";

            // dataGridViewTextBoxColumnKod
            dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            dataGridViewTextBoxColumnKod.HeaderText = "kód z uvedeného kódovacího systému";
            dataGridViewTextBoxColumnKod.DataPropertyName = "kod";

            // dataGridViewTextBoxColumnKod_text
            dataGridViewTextBoxColumnKod_text.Name = "dataGridViewTextBoxColumnKod_text";
            dataGridViewTextBoxColumnKod_text.HeaderText = "text k příslušnému kódu";
            dataGridViewTextBoxColumnKod_text.DataPropertyName = "kod_text";

            // dataGridViewExProb_kod
            dataGridViewExProb_kod.Name = "dataGridViewExProb_kod";
            dataGridViewExProb_kod.Location = new System.Drawing.Point(5, 47);
            dataGridViewExProb_kod.Size = new System.Drawing.Size(550, 0);
            dataGridViewExProb_kod.AllowUserToAddRows = false;
            dataGridViewExProb_kod.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExProb_kod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExProb_kod.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExProb_kod.InitDragDropSupport();
            dataGridViewExProb_kod.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnKod_syst, dataGridViewTextBoxColumnKod, dataGridViewTextBoxColumnKod_text });
            dataGridViewExProb_kod.SetToolTip("Datový blok mknorpha. Formalizované vyjádření zdravotního problému kódem. (požadované)");
            dataGridViewExProb_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            dataGridViewExProb_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // label_dateTimePickerWithPrecisionProb_dat_od
            this.Controls.Add(label_dateTimePickerWithPrecisionProb_dat_od);
            label_dateTimePickerWithPrecisionProb_dat_od.Name = "label_dateTimePickerWithPrecisionProb_dat_od";
            label_dateTimePickerWithPrecisionProb_dat_od.Location = new System.Drawing.Point(5, 47);
            label_dateTimePickerWithPrecisionProb_dat_od.Size = new System.Drawing.Size(150, 21);
            label_dateTimePickerWithPrecisionProb_dat_od.Text = "datum vzniku problému (onemocnění) A.2.7.1.3";
            label_dateTimePickerWithPrecisionProb_dat_od.AutoEllipsis = true;
            label_dateTimePickerWithPrecisionProb_dat_od.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
            label_dateTimePickerWithPrecisionProb_dat_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            label_dateTimePickerWithPrecisionProb_dat_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // dateTimePickerWithPrecisionProb_dat_od
            this.Controls.Add(dateTimePickerWithPrecisionProb_dat_od);
            dateTimePickerWithPrecisionProb_dat_od.Name = "dateTimePickerWithPrecisionProb_dat_od";
            dateTimePickerWithPrecisionProb_dat_od.Location = new System.Drawing.Point(156, 47);
            dateTimePickerWithPrecisionProb_dat_od.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionProb_dat_od.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
            dateTimePickerWithPrecisionProb_dat_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            dateTimePickerWithPrecisionProb_dat_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_dat_odError
            this.Controls.Add(labelProb_dat_odError);
            labelProb_dat_odError.Name = "labelProb_dat_odError";
            labelProb_dat_odError.Location = new System.Drawing.Point(457, 47);
            labelProb_dat_odError.Size = new System.Drawing.Size(150, 21);
            labelProb_dat_odError.AutoEllipsis = true;
            labelProb_dat_odError.ForeColor = System.Drawing.Color.Red;
            labelProb_dat_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_dat_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_dateTimePickerWithPrecisionProb_dat_do
            this.Controls.Add(checkBox_dateTimePickerWithPrecisionProb_dat_do);
            checkBox_dateTimePickerWithPrecisionProb_dat_do.Name = "checkBox_dateTimePickerWithPrecisionProb_dat_do";
            checkBox_dateTimePickerWithPrecisionProb_dat_do.Location = new System.Drawing.Point(5, 68);
            checkBox_dateTimePickerWithPrecisionProb_dat_do.Size = new System.Drawing.Size(150, 21);
            checkBox_dateTimePickerWithPrecisionProb_dat_do.Text = "datum vyřešení či remise A.2.7.1.4";
            checkBox_dateTimePickerWithPrecisionProb_dat_do.AutoEllipsis = true;
            checkBox_dateTimePickerWithPrecisionProb_dat_do.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
            checkBox_dateTimePickerWithPrecisionProb_dat_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_dateTimePickerWithPrecisionProb_dat_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_dat_doError
            this.Controls.Add(labelProb_dat_doError);
            labelProb_dat_doError.Name = "labelProb_dat_doError";
            labelProb_dat_doError.Location = new System.Drawing.Point(457, 68);
            labelProb_dat_doError.Size = new System.Drawing.Size(150, 21);
            labelProb_dat_doError.AutoEllipsis = true;
            labelProb_dat_doError.ForeColor = System.Drawing.Color.Red;
            labelProb_dat_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_dat_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_comboBoxTypedProb_klin
            this.Controls.Add(checkBox_comboBoxTypedProb_klin);
            checkBox_comboBoxTypedProb_klin.Name = "checkBox_comboBoxTypedProb_klin";
            checkBox_comboBoxTypedProb_klin.Location = new System.Drawing.Point(5, 89);
            checkBox_comboBoxTypedProb_klin.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedProb_klin.Text = "klinický stav problému";
            checkBox_comboBoxTypedProb_klin.AutoEllipsis = true;
            checkBox_comboBoxTypedProb_klin.SetToolTip("Interní číselník: A, N. (volitelné)");
            checkBox_comboBoxTypedProb_klin.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_comboBoxTypedProb_klin.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // comboBoxTypedProb_klin
            this.Controls.Add(comboBoxTypedProb_klin);
            comboBoxTypedProb_klin.Name = "comboBoxTypedProb_klin";
            comboBoxTypedProb_klin.Location = new System.Drawing.Point(156, 89);
            comboBoxTypedProb_klin.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedProb_klin.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue { Value = null, Text = "" },
                    new obvaRel.Controls.TextValue { Value = "A", Text = "A" },
                    new obvaRel.Controls.TextValue { Value = "N", Text = "N" },
                };
            comboBoxTypedProb_klin.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedProb_klin.DisplayMember = "Text";
            comboBoxTypedProb_klin.ValueMember = "Value";
            comboBoxTypedProb_klin.SetToolTip("Interní číselník: A, N. (volitelné)");
            comboBoxTypedProb_klin.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            comboBoxTypedProb_klin.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_klinError
            this.Controls.Add(labelProb_klinError);
            labelProb_klinError.Name = "labelProb_klinError";
            labelProb_klinError.Location = new System.Drawing.Point(457, 89);
            labelProb_klinError.Size = new System.Drawing.Size(150, 21);
            labelProb_klinError.AutoEllipsis = true;
            labelProb_klinError.ForeColor = System.Drawing.Color.Red;
            labelProb_klinError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_klinError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_textBoxProb_kat_text
            this.Controls.Add(checkBox_textBoxProb_kat_text);
            checkBox_textBoxProb_kat_text.Name = "checkBox_textBoxProb_kat_text";
            checkBox_textBoxProb_kat_text.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxProb_kat_text.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxProb_kat_text.Text = "kategorie problému - text A.2.7.1.5";
            checkBox_textBoxProb_kat_text.AutoEllipsis = true;
            checkBox_textBoxProb_kat_text.SetToolTip("Klasifikace problému z hlediska vlivu na průběh hospitalizace. (požadované)");
            checkBox_textBoxProb_kat_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_textBoxProb_kat_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // textBoxProb_kat_text
            this.Controls.Add(textBoxProb_kat_text);
            textBoxProb_kat_text.Name = "textBoxProb_kat_text";
            textBoxProb_kat_text.Location = new System.Drawing.Point(156, 110);
            textBoxProb_kat_text.Size = new System.Drawing.Size(300, 21);
            textBoxProb_kat_text.BorderStyle = BorderStyle.FixedSingle;
            textBoxProb_kat_text.SetToolTip("Klasifikace problému z hlediska vlivu na průběh hospitalizace. (požadované)");
            textBoxProb_kat_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            textBoxProb_kat_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_kat_textError
            this.Controls.Add(labelProb_kat_textError);
            labelProb_kat_textError.Name = "labelProb_kat_textError";
            labelProb_kat_textError.Location = new System.Drawing.Point(457, 110);
            labelProb_kat_textError.Size = new System.Drawing.Size(150, 21);
            labelProb_kat_textError.AutoEllipsis = true;
            labelProb_kat_textError.ForeColor = System.Drawing.Color.Red;
            labelProb_kat_textError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_kat_textError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_textBoxProb_kat_kod
            this.Controls.Add(checkBox_textBoxProb_kat_kod);
            checkBox_textBoxProb_kat_kod.Name = "checkBox_textBoxProb_kat_kod";
            checkBox_textBoxProb_kat_kod.Location = new System.Drawing.Point(5, 131);
            checkBox_textBoxProb_kat_kod.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxProb_kat_kod.Text = "kategorie problému - kód A.2.7.1.5";
            checkBox_textBoxProb_kat_kod.AutoEllipsis = true;
            checkBox_textBoxProb_kat_kod.SetToolTip("Komplikace (problém vzniklý v průběhu hospitalizace), aktivní problém řešený v průběhu hospitalizace, aktivní problém neřešený či nemající vliv na průběh hospitalizace (komorbidita). (požadované)");
            checkBox_textBoxProb_kat_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_textBoxProb_kat_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // textBoxProb_kat_kod
            this.Controls.Add(textBoxProb_kat_kod);
            textBoxProb_kat_kod.Name = "textBoxProb_kat_kod";
            textBoxProb_kat_kod.Location = new System.Drawing.Point(156, 131);
            textBoxProb_kat_kod.Size = new System.Drawing.Size(300, 21);
            textBoxProb_kat_kod.BorderStyle = BorderStyle.FixedSingle;
            textBoxProb_kat_kod.SetToolTip("Komplikace (problém vzniklý v průběhu hospitalizace), aktivní problém řešený v průběhu hospitalizace, aktivní problém neřešený či nemající vliv na průběh hospitalizace (komorbidita). (požadované)");
            textBoxProb_kat_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            textBoxProb_kat_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_kat_kodError
            this.Controls.Add(labelProb_kat_kodError);
            labelProb_kat_kodError.Name = "labelProb_kat_kodError";
            labelProb_kat_kodError.Location = new System.Drawing.Point(457, 131);
            labelProb_kat_kodError.Size = new System.Drawing.Size(150, 21);
            labelProb_kat_kodError.AutoEllipsis = true;
            labelProb_kat_kodError.ForeColor = System.Drawing.Color.Red;
            labelProb_kat_kodError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_kat_kodError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_textBoxProb_okol
            this.Controls.Add(checkBox_textBoxProb_okol);
            checkBox_textBoxProb_okol.Name = "checkBox_textBoxProb_okol";
            checkBox_textBoxProb_okol.Location = new System.Drawing.Point(5, 152);
            checkBox_textBoxProb_okol.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxProb_okol.Text = "okolnosti vyřešení A.2.7.1.6";
            checkBox_textBoxProb_okol.AutoEllipsis = true;
            checkBox_textBoxProb_okol.SetToolTip("Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který se uvádí pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.) (volitelné)");
            checkBox_textBoxProb_okol.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_textBoxProb_okol.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // textBoxProb_okol
            this.Controls.Add(textBoxProb_okol);
            textBoxProb_okol.Name = "textBoxProb_okol";
            textBoxProb_okol.Location = new System.Drawing.Point(156, 152);
            textBoxProb_okol.Size = new System.Drawing.Size(300, 21);
            textBoxProb_okol.BorderStyle = BorderStyle.FixedSingle;
            textBoxProb_okol.SetToolTip("Důvod, pro který se stav problému změnil na neaktivní. Takovým důvodem může být např. chirurgický zákrok, lékařské ošetření apod. Toto pole obsahuje „volný text“, který se uvádí pouze, pokud nejsou okolnosti řešení zahrnuty v jiných oblastech PZ (výkony, implantáty apod.) (volitelné)");
            textBoxProb_okol.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            textBoxProb_okol.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_okolError
            this.Controls.Add(labelProb_okolError);
            labelProb_okolError.Name = "labelProb_okolError";
            labelProb_okolError.Location = new System.Drawing.Point(457, 152);
            labelProb_okolError.Size = new System.Drawing.Size(150, 21);
            labelProb_okolError.AutoEllipsis = true;
            labelProb_okolError.ForeColor = System.Drawing.Color.Red;
            labelProb_okolError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_okolError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_textBoxProb_zav_text
            this.Controls.Add(checkBox_textBoxProb_zav_text);
            checkBox_textBoxProb_zav_text.Name = "checkBox_textBoxProb_zav_text";
            checkBox_textBoxProb_zav_text.Location = new System.Drawing.Point(5, 173);
            checkBox_textBoxProb_zav_text.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxProb_zav_text.Text = "závažnost - text A.2.7.1.7";
            checkBox_textBoxProb_zav_text.AutoEllipsis = true;
            checkBox_textBoxProb_zav_text.SetToolTip("Hodnocení závažnosti klinikem. (volitelné)");
            checkBox_textBoxProb_zav_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_textBoxProb_zav_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // textBoxProb_zav_text
            this.Controls.Add(textBoxProb_zav_text);
            textBoxProb_zav_text.Name = "textBoxProb_zav_text";
            textBoxProb_zav_text.Location = new System.Drawing.Point(156, 173);
            textBoxProb_zav_text.Size = new System.Drawing.Size(300, 21);
            textBoxProb_zav_text.BorderStyle = BorderStyle.FixedSingle;
            textBoxProb_zav_text.SetToolTip("Hodnocení závažnosti klinikem. (volitelné)");
            textBoxProb_zav_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            textBoxProb_zav_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_zav_textError
            this.Controls.Add(labelProb_zav_textError);
            labelProb_zav_textError.Name = "labelProb_zav_textError";
            labelProb_zav_textError.Location = new System.Drawing.Point(457, 173);
            labelProb_zav_textError.Size = new System.Drawing.Size(150, 21);
            labelProb_zav_textError.AutoEllipsis = true;
            labelProb_zav_textError.ForeColor = System.Drawing.Color.Red;
            labelProb_zav_textError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_zav_textError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_comboBoxTypedProb_zav_kod
            this.Controls.Add(checkBox_comboBoxTypedProb_zav_kod);
            checkBox_comboBoxTypedProb_zav_kod.Name = "checkBox_comboBoxTypedProb_zav_kod";
            checkBox_comboBoxTypedProb_zav_kod.Location = new System.Drawing.Point(5, 194);
            checkBox_comboBoxTypedProb_zav_kod.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedProb_zav_kod.Text = "závažnost - kód A.2.7.1.7";
            checkBox_comboBoxTypedProb_zav_kod.AutoEllipsis = true;
            checkBox_comboBoxTypedProb_zav_kod.SetToolTip("Interní číselník: T, S, M. Číselník hl7:condition-severity: 24484000 Severe - těžký 6736007 Moderate - střední 255604002 Mild - mírný (volitelné)");
            checkBox_comboBoxTypedProb_zav_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_comboBoxTypedProb_zav_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // comboBoxTypedProb_zav_kod
            this.Controls.Add(comboBoxTypedProb_zav_kod);
            comboBoxTypedProb_zav_kod.Name = "comboBoxTypedProb_zav_kod";
            comboBoxTypedProb_zav_kod.Location = new System.Drawing.Point(156, 194);
            comboBoxTypedProb_zav_kod.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedProb_zav_kod.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue { Value = null, Text = "" },
                    new obvaRel.Controls.TextValue { Value = "T", Text = "T" },
                    new obvaRel.Controls.TextValue { Value = "S", Text = "S" },
                    new obvaRel.Controls.TextValue { Value = "M", Text = "M" },
                };
            comboBoxTypedProb_zav_kod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedProb_zav_kod.DisplayMember = "Text";
            comboBoxTypedProb_zav_kod.ValueMember = "Value";
            comboBoxTypedProb_zav_kod.SetToolTip("Interní číselník: T, S, M. Číselník hl7:condition-severity: 24484000 Severe - těžký 6736007 Moderate - střední 255604002 Mild - mírný (volitelné)");
            comboBoxTypedProb_zav_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            comboBoxTypedProb_zav_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_zav_kodError
            this.Controls.Add(labelProb_zav_kodError);
            labelProb_zav_kodError.Name = "labelProb_zav_kodError";
            labelProb_zav_kodError.Location = new System.Drawing.Point(457, 194);
            labelProb_zav_kodError.Size = new System.Drawing.Size(150, 21);
            labelProb_zav_kodError.AutoEllipsis = true;
            labelProb_zav_kodError.ForeColor = System.Drawing.Color.Red;
            labelProb_zav_kodError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_zav_kodError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // checkBox_textBoxProb_stad_text
            this.Controls.Add(checkBox_textBoxProb_stad_text);
            checkBox_textBoxProb_stad_text.Name = "checkBox_textBoxProb_stad_text";
            checkBox_textBoxProb_stad_text.Location = new System.Drawing.Point(5, 215);
            checkBox_textBoxProb_stad_text.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxProb_stad_text.Text = "stádium onemocnění - text A.2.7.1.8";
            checkBox_textBoxProb_stad_text.AutoEllipsis = true;
            checkBox_textBoxProb_stad_text.SetToolTip("Stadium/grading problému dle zvolené škály textem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)");
            checkBox_textBoxProb_stad_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            checkBox_textBoxProb_stad_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // textBoxProb_stad_text
            this.Controls.Add(textBoxProb_stad_text);
            textBoxProb_stad_text.Name = "textBoxProb_stad_text";
            textBoxProb_stad_text.Location = new System.Drawing.Point(156, 215);
            textBoxProb_stad_text.Size = new System.Drawing.Size(300, 21);
            textBoxProb_stad_text.BorderStyle = BorderStyle.FixedSingle;
            textBoxProb_stad_text.SetToolTip("Stadium/grading problému dle zvolené škály textem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)");
            textBoxProb_stad_text.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            textBoxProb_stad_text.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // labelProb_stad_textError
            this.Controls.Add(labelProb_stad_textError);
            labelProb_stad_textError.Name = "labelProb_stad_textError";
            labelProb_stad_textError.Location = new System.Drawing.Point(457, 215);
            labelProb_stad_textError.Size = new System.Drawing.Size(150, 21);
            labelProb_stad_textError.AutoEllipsis = true;
            labelProb_stad_textError.ForeColor = System.Drawing.Color.Red;
            labelProb_stad_textError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            labelProb_stad_textError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // linkLabelEx2
            this.Controls.Add(linkLabelEx2);
            linkLabelEx2.Name = "linkLabelEx2";
            linkLabelEx2.Location = new System.Drawing.Point(5, 236);
            linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            linkLabelEx2.Text = "stádium onemocnění - kód A.2.7.1.8";
            linkLabelEx2.AutoEllipsis = true;
            linkLabelEx2.SetToolTip("Datový blok mknorpha. Stadium/grading problému dle zvolené škály kódem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)");
            linkLabelEx2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            linkLabelEx2.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // dataGridViewTextBoxColumnKod_syst2
            dataGridViewTextBoxColumnKod_syst2.Name = "dataGridViewTextBoxColumnKod_syst2";
            dataGridViewTextBoxColumnKod_syst2.HeaderText = "kódovací systém";
            dataGridViewTextBoxColumnKod_syst2.DataPropertyName = "kod_syst";

            // dataGridViewTextBoxColumnKod2
            dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
            dataGridViewTextBoxColumnKod2.HeaderText = "kód z uvedeného kódovacího systému";
            dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";

            // dataGridViewTextBoxColumnKod_text2
            dataGridViewTextBoxColumnKod_text2.Name = "dataGridViewTextBoxColumnKod_text2";
            dataGridViewTextBoxColumnKod_text2.HeaderText = "text k příslušnému kódu";
            dataGridViewTextBoxColumnKod_text2.DataPropertyName = "kod_text";

            // dataGridViewExProb_stad_kod
            dataGridViewExProb_stad_kod.Name = "dataGridViewExProb_stad_kod";
            dataGridViewExProb_stad_kod.Location = new System.Drawing.Point(5, 257);
            dataGridViewExProb_stad_kod.Size = new System.Drawing.Size(550, 0);
            dataGridViewExProb_stad_kod.AllowUserToAddRows = false;
            dataGridViewExProb_stad_kod.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExProb_stad_kod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExProb_stad_kod.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExProb_stad_kod.InitDragDropSupport();
            dataGridViewExProb_stad_kod.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnKod_syst2, dataGridViewTextBoxColumnKod2, dataGridViewTextBoxColumnKod_text2 });
            dataGridViewExProb_stad_kod.SetToolTip("Datový blok mknorpha. Stadium/grading problému dle zvolené škály kódem. Jako výchozí byla zvolena klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace nemocí pro onkologii). (volitelné)");
            dataGridViewExProb_stad_kod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            dataGridViewExProb_stad_kod.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            // UserControlKu_z_propz_prubh_pType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 262);
            this.Name = "userControlKu_z_propz_prubh_pType";
            this.Text = "userControlKu_z_propz_prubh_pType";
            ResumeLayout(false);
        }
        /// <summary>
        /// Placed at y=68, the same row as its checkbox and error label. It is added to Controls
        /// only when created, so it is not part of the designer layout.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionProb_dat_do()
        {
            // Each call makes and adds a new picker, so callers check for null first to keep a
            // single instance.
            dateTimePickerWithPrecisionProb_dat_do = new DatXxPicker();
            this.Controls.Add(dateTimePickerWithPrecisionProb_dat_do);
            dateTimePickerWithPrecisionProb_dat_do.Name = "dateTimePickerWithPrecisionProb_dat_do";
            // Shares y=68 with its checkbox and error label, and sits at the same x as the other
            // inputs.
            dateTimePickerWithPrecisionProb_dat_do.Location = new System.Drawing.Point(156, 68);
            dateTimePickerWithPrecisionProb_dat_do.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionProb_dat_do.SetToolTip("Datový blok dat_xx. Přesné nebo přibližné datum. (požadované)");
            dateTimePickerWithPrecisionProb_dat_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            dateTimePickerWithPrecisionProb_dat_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        }
        /// <summary>
        /// Builds a comma-separated list from each field's own ToString, in declaration order,
        /// which is useful in debugging and logging.
        /// </summary>
        public override string ToString()
        {
            var arr = new string[] { components+"", label_textBoxProb_popis+"", textBoxProb_popis+"", labelProb_popisError+"", linkLabelEx+"", dataGridViewTextBoxColumnKod_syst+"", dataGridViewTextBoxColumnKod+"", dataGridViewTextBoxColumnKod_text+"", dataGridViewExProb_kod+"", label_dateTimePickerWithPrecisionProb_dat_od+"", dateTimePickerWithPrecisionProb_dat_od+"", labelProb_dat_odError+"", checkBox_dateTimePickerWithPrecisionProb_dat_do+"", dateTimePickerWithPrecisionProb_dat_do+"", labelProb_dat_doError+"", checkBox_comboBoxTypedProb_klin+"", comboBoxTypedProb_klin+"", labelProb_klinError+"", checkBox_textBoxProb_kat_text+"", textBoxProb_kat_text+"", labelProb_kat_textError+"", checkBox_textBoxProb_kat_kod+"", textBoxProb_kat_kod+"", labelProb_kat_kodError+"", checkBox_textBoxProb_okol+"", textBoxProb_okol+"", labelProb_okolError+"", checkBox_textBoxProb_zav_text+"", textBoxProb_zav_text+"", labelProb_zav_textError+"", checkBox_comboBoxTypedProb_zav_kod+"", comboBoxTypedProb_zav_kod+"", labelProb_zav_kodError+"", checkBox_textBoxProb_stad_text+"", textBoxProb_stad_text+"", labelProb_stad_textError+"", linkLabelEx2+"", dataGridViewTextBoxColumnKod_syst2+"", dataGridViewTextBoxColumnKod2+"", dataGridViewTextBoxColumnKod_text2+"", dataGridViewExProb_stad_kod+"" };
            // Null fields concatenate to "", and empty entries are dropped before joining with ",
            // ".
            return arr.Where(o => o != "").Join(", ");
        }
        public System.ComponentModel.IContainer components;
        public Label label_textBoxProb_popis;
        public TextBox textBoxProb_popis;
        public Label labelProb_popisError;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text;
        /// <summary>
        /// Its DataSource is Model.prob_kod after binding. It lives inside the link's dialog panel
        /// once that dialog has been opened.
        /// </summary>
        public DataGridViewEx dataGridViewExProb_kod;
        public Label label_dateTimePickerWithPrecisionProb_dat_od;
        public DatXxPicker dateTimePickerWithPrecisionProb_dat_od;
        public Label labelProb_dat_odError;
        public CheckBox checkBox_dateTimePickerWithPrecisionProb_dat_do;
        /// <summary>
        /// Stays null until a resolution date is loaded or the box is first ticked. Code that uses
        /// it must check for null first.
        /// </summary>
        public DatXxPicker dateTimePickerWithPrecisionProb_dat_do;
        public Label labelProb_dat_doError;
        public CheckBox checkBox_comboBoxTypedProb_klin;
        /// <summary>
        /// Value is a string taken from the selected entry's Value member. The blank entry yields
        /// null.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedProb_klin;
        public Label labelProb_klinError;
        public CheckBox checkBox_textBoxProb_kat_text;
        public TextBox textBoxProb_kat_text;
        public Label labelProb_kat_textError;
        public CheckBox checkBox_textBoxProb_kat_kod;
        public TextBox textBoxProb_kat_kod;
        public Label labelProb_kat_kodError;
        public CheckBox checkBox_textBoxProb_okol;
        public TextBox textBoxProb_okol;
        public Label labelProb_okolError;
        public CheckBox checkBox_textBoxProb_zav_text;
        public TextBox textBoxProb_zav_text;
        public Label labelProb_zav_textError;
        public CheckBox checkBox_comboBoxTypedProb_zav_kod;
        public ComboBoxTyped<string> comboBoxTypedProb_zav_kod;
        public Label labelProb_zav_kodError;
        public CheckBox checkBox_textBoxProb_stad_text;
        public TextBox textBoxProb_stad_text;
        public Label labelProb_stad_textError;
        /// <summary>
        /// Its designer caption is replaced at bind time by "prob_stad_kod" plus an optional count.
        /// </summary>
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text2;
        /// <summary>
        /// Bound to Model.prob_stad_kod. Like the problem-code grid, it is displayed only inside
        /// its dialog.
        /// </summary>
        public DataGridViewEx dataGridViewExProb_stad_kod;
    }
}
