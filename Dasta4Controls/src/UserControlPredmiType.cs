/*
 * Shows and edits a predmiType record as a WinForms panel. Each optional value gets a checkbox
 * that says whether the value is present, an editor, and a red label that the model's matching
 * Validate method fills. The two code lists, kch_typ and kat_jchlop, are edited in modal dialogs
 * opened from their link labels, and those dialogs reuse this panel's grids by moving them into a
 * fresh host control each time. The constructor only builds the controls. BindExact, or Bind,
 * which casts and forwards to it, loads a record, attaches the control handlers once per panel and
 * subscribes to the record's PropertyChanged so later model changes reach the controls. Control
 * edits flow back through the *Changed methods, while a shared loading flag keeps the bind's own
 * control updates from writing to the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using System.Threading.Tasks;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
    /// <summary>
    /// Datasetová grupa (element) Predmi-Typ.
    /// </summary>
    public class UserControlPredmiType : UserControlBaseWithCtx<Ctx>
    {
        #region "Ovládací prvky (Controls)"

        public IContainer components;
        /// <summary>
        /// Link label that opens the kch_typ list dialog. BindExact keeps its text as the list name
        /// plus the item count.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// The only declared column of the kch_typ grid. Its header and bound property are both
        /// "kod", and it is 300 pixels wide.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        /// <summary>
        /// Grid for Model.kch_typ. InitializeComponent gives it a height of 0 and full-row
        /// selection, and users cannot add rows in it directly; new items come only from the
        /// dialog's Add button.
        /// </summary>
        public DataGridViewEx dataGridViewExKch_typ;
        /// <summary>
        /// Link label for the kat_jchlop list, kept in step with that list's item count just as
        /// linkLabelEx is for kch_typ.
        /// </summary>
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
        /// <summary>
        /// Grid for Model.kat_jchlop, set up the same way as the kch_typ grid, with one kod column.
        /// </summary>
        public DataGridViewEx dataGridViewExKat_jchlop;
        /// <summary>
        /// Each model field has a checkbox, an editor and an error label. The checkbox means "value
        /// present": unchecking stores null in the model, and checking stores the editor's current
        /// content.
        /// </summary>
        public CheckBox checkBox_textBoxOpmi;
        public TextBox textBoxOpmi;
        /// <summary>
        /// Red label for the result of Model.ValidateOpmi. SetValidationResult fills it, and it is
        /// hidden while the checkbox is off.
        /// </summary>
        public Label labelOpmiError;
        public CheckBox checkBox_nullableDatePickerOpmi_d;
        /// <summary>
        /// Date editor whose Value can be null. When a date field is off, its picker is hidden
        /// rather than disabled.
        /// </summary>
        public NullableDatePicker nullableDatePickerOpmi_d;
        public Label labelOpmi_dError;
        public CheckBox checkBox_textBoxOpmi_typ;
        public TextBox textBoxOpmi_typ;
        public Label labelOpmi_typError;
        public CheckBox checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ;
        /// <summary>
        /// Number editor with a nullable Value. BindExact copies that Value into the model on
        /// TextChanged and on KeyUp.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxOpmi_nahrada_typ;
        public Label labelOpmi_nahrada_typError;
        public CheckBox checkBox_textBoxOpmi_prstenec;
        public TextBox textBoxOpmi_prstenec;
        public Label labelOpmi_prstenecError;
        public CheckBox checkBox_textBoxOpmi_implantat;
        public TextBox textBoxOpmi_implantat;
        public Label labelOpmi_implantatError;
        public CheckBox checkBox_nullableBigIntegerTextBoxOpmi_vel;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxOpmi_vel;
        public Label labelOpmi_velError;
        public CheckBox checkBox_textBoxKch_jina;
        public TextBox textBoxKch_jina;
        public Label labelKch_jinaError;
        public CheckBox checkBox_nullableDatePickerKch_d;
        public NullableDatePicker nullableDatePickerKch_d;
        public Label labelKch_dError;
        public CheckBox checkBox_textBoxTmvr;
        public TextBox textBoxTmvr;
        public Label labelTmvrError;
        public CheckBox checkBox_nullableDatePickerTmvr_d;
        public NullableDatePicker nullableDatePickerTmvr_d;
        public Label labelTmvr_dError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTmvr_typ;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTmvr_typ;
        public Label labelTmvr_typError;
        public CheckBox checkBox_nullableDatePickerKat_jchlopd_d;
        public NullableDatePicker nullableDatePickerKat_jchlopd_d;
        public Label labelKat_jchlopd_dError;
        public CheckBox checkBox_textBoxPredpci;
        public TextBox textBoxPredpci;
        public Label labelPredpciError;
        public CheckBox checkBox_nullableDatePickerPredpci_d;
        public NullableDatePicker nullableDatePickerPredpci_d;
        public Label labelPredpci_dError;
        #endregion

        /// <summary>
        /// The Add and Remove delegates are static, so one setting applies to every instance of
        /// this panel.
        /// </summary>
        static Action<predmiType> _kch_typAdd;
        /// <summary>
        /// Remove callback for kch_typ items. Its signature takes the record and the item and
        /// returns a Task&lt;bool&gt;.
        /// </summary>
        static Func<predmiType, polozkaCiselnikuType, Task<bool>> _kch_typRemove;
        /// <summary>
        /// Add callback for kat_jchlop. Like kch_typAdd, it takes only the record.
        /// </summary>
        static Action<predmiType> _kat_jchlopAdd;
        /// <summary>
        /// Remove callback for kat_jchlop, with the same signature as the kch_typ one.
        /// </summary>
        static Func<predmiType, polozkaCiselnikuType, Task<bool>> _kat_jchlopRemove;
        /// <summary>
        /// Set only through Model or BindExact. It is null until the first bind.
        /// </summary>
        predmiType _model;
        /// <summary>
        /// Handed to every list-item editor created in the dialogs, as it stands at the moment each
        /// editor is created.
        /// </summary>
        ValidationProfile _profile;
        #region "Vlastnosti (Properties)"

        #region "kch_typAdd (AddDelegate)"

        /// <summary>
        /// Chování 'Add' prvků seznamu 'kch_typ'.
        /// </summary>
        public static Action<predmiType> kch_typAdd
        {
            get
            {
                return _kch_typAdd;
            }
            set
            {
                // Replacing the delegate affects every panel at once, including panels that are
                // already bound.
                _kch_typAdd = value;
            }
        }
        #endregion

        #region "kch_typRemove (RemoveConfirmationDelegate)"

        /// <summary>
        /// Chování 'Remove' prvků seznamu 'kch_typ'.
        /// </summary>
        public static Func<predmiType, polozkaCiselnikuType, Task<bool>> kch_typRemove
        {
            get
            {
                return _kch_typRemove;
            }
            set
            {
                // Shared the same way as the Add delegate: one assignment serves every panel.
                _kch_typRemove = value;
            }
        }
        #endregion

        #region "kat_jchlopAdd (AddDelegate)"

        /// <summary>
        /// Chování 'Add' prvků seznamu 'kat_jchlop'.
        /// </summary>
        public static Action<predmiType> kat_jchlopAdd
        {
            get
            {
                return _kat_jchlopAdd;
            }
            set
            {
                // Static like the kch_typ delegates, so the last value set applies to all panels.
                _kat_jchlopAdd = value;
            }
        }
        #endregion

        #region "kat_jchlopRemove (RemoveConfirmationDelegate)"

        /// <summary>
        /// Chování 'Remove' prvků seznamu 'kat_jchlop'.
        /// </summary>
        public static Func<predmiType, polozkaCiselnikuType, Task<bool>> kat_jchlopRemove
        {
            get
            {
                return _kat_jchlopRemove;
            }
            set
            {
                // Holds one value for every panel, as the other three list delegates do.
                _kat_jchlopRemove = value;
            }
        }
        #endregion

        #region "Model (DatasetGroup)"

        /// <summary>
        /// Element <see cref="predmiType" />
        /// </summary>
        public predmiType Model
        {
            get
            {
                return _model;
            }
            set
            {
                // Only stores the reference: it fills no control and moves no listener. Because
                // BindExact returns at once when its argument equals Model, setting Model first
                // makes a later BindExact call with the same record do nothing.
                _model = value;
            }
        }
        #endregion
        #region "Validatable"

        /// <summary>
        /// <see cref="Validatable" />
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                // The model itself is what gets validated. It is null before Bind.
                return Model;
            }
        }
        #endregion

        #region "Profile"

        /// <summary>
        /// Profil aplikuje validační pravidla dle svého nastavení.
        /// </summary>
        public override ValidationProfile Profile
        {
            get
            {
                return _profile;
            }
            set
            {
                // Item editors opened after this assignment get the new profile. Editors that are
                // already open keep the profile they were given.
                _profile = value;
            }
        }
        #endregion
        #endregion

        #region "Konstruktor (Constructor)"

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UserControlPredmiType()
        {
            // Creates the controls only. The data and all handlers are attached later in
            // BindExact.
            InitializeComponent();
        }
        #endregion

        #region "Metody (Methods)"

        #region "_bind (Bind)"

        /// <summary>
        /// Naplní ovládací prvky hodnotami z modelu.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // Any model that is not a predmiType makes this cast throw.
            BindExact((predmiType)model);
        }
        #endregion

        #region "Bind"

        /// <summary>
        /// Keeps the PropertyChanged delegate added at the end of a bind, so that binding another
        /// record can remove exactly this delegate from the previous one.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        /// <summary>
        /// True while BindExact loads values into the controls. The TextChanged, ValueChanged and
        /// CheckedChanged handlers check it and skip writing to the model while it is set.
        /// </summary>
        bool loading;
        /// <summary>
        /// Naplní ovládací prvky hodnotami z modelu.
        /// </summary>
        public void BindExact(predmiType model)
        {
            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time.
            if(Model == model)
                return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // On the first bind Model is null, so there is nothing to detach; if null was passed
            // on that first bind, the method has already returned, because Model and model were
            // both null. Example: binding record A and then record B removes A's listener here and
            // adds one to B at the end.
            if (Model != null) Model.PropertyChanged -= modelChanged;
            // Set before the new record is assigned, so any handler attached by an earlier bind
            // ignores the control updates that follow. It is cleared only after both link labels
            // are set.
            loading = true;
            // From here on every handler reads the new record through Model, including the dialog
            // handlers attached during the first bind.
            Model = model;
            // Opens a dialog that hosts the kch_typ grid. The grid is never added to this panel's
            // own Controls in InitializeComponent, so it shows only inside this dialog.
            if (attach) linkLabelEx.Click +=
                (object o2, EventArgs e2) =>
                {
                    // A new host control is created on each click, so its Edit, Add and Delete
                    // handlers exist once per dialog opening and go away with it.
                    UserControlDataGridView w;
                    
                   
                    // Anchoring on all four sides makes the host stretch with the dialog that
                    // holds it.
                    w  = new UserControlDataGridView
                    {
                        Anchor = 
                            AnchorStyles.Top |
                            AnchorStyles.Bottom |
                            AnchorStyles.Left |
                            AnchorStyles.Right,
                    };
                    // Shared by the grid's double-click and the Edit button, so both open the same
                    // editor for the first selected row.
                    Action edit =
                        () =>
                        {
                            // Edit works only when a row is selected and uses the first selected
                            // row. With no selection nothing happens.
                            if(dataGridViewExKch_typ.SelectedRows.Count > 0)
                            {
                                // The cast holds because the grid's DataSource is Model.kch_typ,
                                // whose rows are bound to polozkaCiselnikuType items.
                                polozkaCiselnikuType model_item = (polozkaCiselnikuType)dataGridViewExKch_typ.SelectedRows[0].DataBoundItem;
                                // The item editor takes this panel's Profile and Ctx when it is
                                // created, so the item is validated under the same profile as the
                                // record.
                                var ucitem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx, };
                                
                                // The editor is bound to the list item itself, not a copy. Changes
                                // made in the dialog stay even if it is closed without OK.
                                ucitem.BindExact(model_item);
                                // The item dialog is titled with the list name, as the list dialog
                                // is.
                                FormDialog f = new FormDialog(ucitem)
                                {
                                    Text = "kch_typ",
                                };
                                // The result is not read, because the edits go straight into the
                                // list item.
                                f.ShowDialog();
                            }
                        };
                    // Stored in a variable so that this exact delegate can be taken off the grid
                    // once the dialog closes.
                    EventHandler gridDoubleClick = (object o, EventArgs e) => edit();
                    dataGridViewExKch_typ.DoubleClick += gridDoubleClick;
                    // The host's Edit button runs the same action as a double-click.
                    w.ButtonEdit.Click += (object o, EventArgs e) => edit();
                    // Add creates an item that is not yet in the list, edits it in a dialog, and
                    // keeps it only when the dialog returns OK.
                    w.ButtonAdd.Click +=
                        (object o, EventArgs e) =>
                        {
                            var ucitem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx, };
                            // The new item gets __Parent = Model before editing, so it is linked
                            // to this record even before it is added to the list.
                            ucitem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                            // Modal dialog for the new item. Its result decides whether the item
                            // enters the list.
                            FormDialog f = new FormDialog(ucitem) { Text = "kch_typ" };
                            // The item is added only when the dialog returns OK. On cancel it is
                            // dropped and the list is not changed.
                            if(f.ShowDialog() == DialogResult.OK)
                                Model.kch_typ.Add(ucitem.Model);
                        };
                    // Delete removes each selected row. With several rows selected, several items
                    // go at once; with none selected, nothing happens.
                    w.ButtonDelete.Click +=
                        (object o, EventArgs e) =>
                        {
                            // Removing a data-bound row removes the item from Model.kch_typ. That
                            // raises ListChanged, which updates the count in the link label.
                            foreach(DataGridViewRow dgvr in dataGridViewExKch_typ.SelectedRows.Cast<DataGridViewRow>())
                            {
                                {
                                    // Removal goes through the grid's rows, not through
                                    // Model.kch_typ directly.
                                    this.dataGridViewExKch_typ.Rows.Remove(dgvr);
                                }
                            }
                        };
                    // Fill docking makes the grid resize with the dialog panel.
                    dataGridViewExKch_typ.Dock = DockStyle.Fill;
                    // Adding the grid to the dialog panel takes it out of any parent it had
                    // before, since a WinForms control has only one parent.
                    w.PanelDgv.Controls.Add(dataGridViewExKch_typ);
                    // Outer modal dialog that shows the host, holding the grid and its buttons.
                    FormDialog fd = new FormDialog(w)
                    {
                        Text = "kch_typ",
                    };
                    // Blocks until the user closes the dialog. All adding, editing and deleting
                    // happen while it is open.
                    fd.ShowDialog();
                    // The grid is reused by the next click, which adds another double-click
                    // handler. Without this removal, a double-click after two openings would open
                    // the editor twice.
                    dataGridViewExKch_typ.DoubleClick -= gridDoubleClick;
                };
            // Same dialog flow as for kch_typ, but for the kat_jchlop grid and list.
            if (attach) linkLabelEx2.Click +=
                (object o2, EventArgs e2) =>
                {
                    // A new host is created per click, as for kch_typ.
                    UserControlDataGridView w;
                    
                   
                    // Anchored on all sides so it follows the dialog's size.
                    w  = new UserControlDataGridView
                    {
                        Anchor = 
                            AnchorStyles.Top |
                            AnchorStyles.Bottom |
                            AnchorStyles.Left |
                            AnchorStyles.Right,
                    };
                    // Edit action shared by the kat_jchlop grid's double-click and the Edit
                    // button.
                    Action edit =
                        () =>
                        {
                            // With no row selected, the edit action does nothing.
                            if(dataGridViewExKat_jchlop.SelectedRows.Count > 0)
                            {
                                // The cast holds because the grid's DataSource is
                                // Model.kat_jchlop.
                                polozkaCiselnikuType model_item = (polozkaCiselnikuType)dataGridViewExKat_jchlop.SelectedRows[0].DataBoundItem;
                                // The item editor shares this panel's Profile and Ctx.
                                var ucitem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx, };
                                
                                // Bound to the list item itself, so edits apply without OK.
                                ucitem.BindExact(model_item);
                                // Item dialog titled with the list name, kat_jchlop.
                                FormDialog f = new FormDialog(ucitem)
                                {
                                    Text = "kat_jchlop",
                                };
                                // The result is ignored, because the item already holds the edits.
                                f.ShowDialog();
                            }
                        };
                    // Kept in a variable so it can be removed after the list dialog closes.
                    EventHandler gridDoubleClick = (object o, EventArgs e) => edit();
                    // Attached for each opening and detached when that opening ends.
                    dataGridViewExKat_jchlop.DoubleClick += gridDoubleClick;
                    // The Edit button shares its action with the double-click.
                    w.ButtonEdit.Click += (object o, EventArgs e) => edit();
                    // Add flow for kat_jchlop: create a new item, show a dialog, and add the item
                    // only on OK.
                    w.ButtonAdd.Click +=
                        (object o, EventArgs e) =>
                        {
                            // New item editor with this panel's Profile and Ctx.
                            var ucitem = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx, };
                            // The new item is linked to this record through __Parent before it is
                            // edited.
                            ucitem.BindExact(new polozkaCiselnikuType { __Parent = Model });
                            // OK from this dialog is the only way the new item reaches the list.
                            FormDialog f = new FormDialog(ucitem) { Text = "kat_jchlop" };
                            // Added only on OK. On cancel the item is dropped.
                            if(f.ShowDialog() == DialogResult.OK)
                                Model.kat_jchlop.Add(ucitem.Model);
                        };
                    // Deletes every selected row of the kat_jchlop grid.
                    w.ButtonDelete.Click +=
                        (object o, EventArgs e) =>
                        {
                            // Removing a bound row removes the item from Model.kat_jchlop and
                            // updates the link label count.
                            foreach(DataGridViewRow dgvr in dataGridViewExKat_jchlop.SelectedRows.Cast<DataGridViewRow>())
                            {
                                {
                                    // Removed through the grid's rows, which are bound to
                                    // Model.kat_jchlop.
                                    this.dataGridViewExKat_jchlop.Rows.Remove(dgvr);
                                }
                            }
                        };
                    // Fill docking sizes the grid to the host panel.
                    dataGridViewExKat_jchlop.Dock = DockStyle.Fill;
                    // Moving the grid into the host takes it from any parent it had before, as for
                    // kch_typ.
                    w.PanelDgv.Controls.Add(dataGridViewExKat_jchlop);
                    // Outer dialog for the kat_jchlop list.
                    FormDialog fd = new FormDialog(w)
                    {
                        Text = "kat_jchlop",
                    };
                    // Modal, so list changes happen only while it is open.
                    fd.ShowDialog();
                    // Detached so that later openings do not stack double-click handlers on the
                    // reused grid.
                    dataGridViewExKat_jchlop.DoubleClick -= gridDoubleClick;
                };
            // Binds the grids to the model's lists, so adding and removing items shows up in the
            // grids without extra code.
            dataGridViewExKch_typ.DataSource = Model.kch_typ;
            // Both grids get a new DataSource on every bind, so after a rebind they show the rows
            // of the new record's lists.
            dataGridViewExKat_jchlop.DataSource = Model.kat_jchlop;
            // The error label is filled from the model before any control is touched, so it
            // reflects the loaded data.
            SetValidationResult(Model.ValidateOpmi, labelOpmiError);
            // The text is set before the TextChanged handler is attached. Loading data therefore
            // does not write back to the model.
            textBoxOpmi.Text = Model.opmi;
            // Checked and enabled mirror "value present". An empty string still counts as present
            // here, because only null clears it.
            checkBox_textBoxOpmi.Checked = textBoxOpmi.Enabled = (Model.opmi != null);
            // KeyUp and TextChanged both push the text into the model, so the model follows every
            // keystroke.
            if (attach) textBoxOpmi.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxOpmiChanged(); };
            // KeyUp has no loading check, because it comes only from keys pressed in the box,
            // which cannot happen while BindExact runs. A keystroke therefore runs
            // TextBoxOpmiChanged from both TextChanged and KeyUp, and the second run writes the
            // same value again.
            if (attach) textBoxOpmi.KeyUp += (object o, KeyEventArgs e) => TextBoxOpmiChanged();
            // Unchecking sets the model field to null and hides the error label. Checking writes
            // the current text, which may be "", and moves focus to the box.
            if (attach) checkBox_textBoxOpmi.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    // Skips the Checked assignments that BindExact itself makes while loading.
                    if (loading) return;
                    // The editor's Enabled state and the error label's visibility both follow the
                    // checkbox, so a field that is off shows no error.
                    labelOpmiError.Visible = textBoxOpmi.Enabled = checkBox_textBoxOpmi.Checked;
                    if(checkBox_textBoxOpmi.Checked)
                    {
                        Model.opmi = textBoxOpmi.Text;
                        // Focus moves to the box so the user can start typing at once.
                        textBoxOpmi.Select();
                    }
                    else
                        Model.opmi = null;
                };
            // The same state is set again after the handler is attached. Setting Checked to the
            // value it already has raises no CheckedChanged event.
            textBoxOpmi.Enabled = (checkBox_textBoxOpmi.Checked = Model.opmi != null);
            // The date field goes through the same steps as the text field: validate, load, mirror
            // presence, attach handlers and reapply the state.
            SetValidationResult(Model.ValidateOpmi_d, labelOpmi_dError);
            // The picker is given a value only when the model has one. Otherwise it keeps its own
            // default.
            if(Model.opmi_d != null)
                nullableDatePickerOpmi_d.Value = Model.opmi_d;
            // Date fields are hidden when off, unlike text fields, which are only disabled.
            checkBox_nullableDatePickerOpmi_d.Checked = nullableDatePickerOpmi_d.Visible = (Model.opmi_d != null);
            // A date picker has a ValueChanged handler but no KeyUp handler. A value change made
            // outside a bind runs NullableDatePickerOpmi_dChanged.
            if (attach) nullableDatePickerOpmi_d.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerOpmi_dChanged(); };
            // Checking the box writes the picker's current value into the model. Unchecking it
            // writes null.
            if (attach) checkBox_nullableDatePickerOpmi_d.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    // Ignored while BindExact sets the checkbox.
                    if (loading) return;
                    // The picker's visibility and the error label's visibility both follow the
                    // checkbox.
                    labelOpmi_dError.Visible = nullableDatePickerOpmi_d.Visible = checkBox_nullableDatePickerOpmi_d.Checked;
                    if(checkBox_nullableDatePickerOpmi_d.Checked)
                    {
                        // Unchecking does not clear the picker, so checking again stores whatever
                        // Value the picker kept, which may be the date it held before it was
                        // hidden.
                        Model.opmi_d = nullableDatePickerOpmi_d.Value;
                        nullableDatePickerOpmi_d.Select();
                    }
                    else
                        Model.opmi_d = null;
                };
            // The last state pass for opmi_d. Afterwards, picker visibility and the checkbox both
            // mean "value present".
            nullableDatePickerOpmi_d.Visible = checkBox_nullableDatePickerOpmi_d.Checked = (Model.opmi_d != null);
            // opmi_typ repeats the opmi text-field pattern, using its own validation method and
            // controls.
            SetValidationResult(Model.ValidateOpmi_typ, labelOpmi_typError);
            textBoxOpmi_typ.Text = Model.opmi_typ;
            checkBox_textBoxOpmi_typ.Checked = textBoxOpmi_typ.Enabled = (Model.opmi_typ != null);
            // Guarded TextChanged, as for opmi, routed to TextBoxOpmi_typChanged.
            if (attach) textBoxOpmi_typ.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxOpmi_typChanged(); };
            if (attach) textBoxOpmi_typ.KeyUp += (object o, KeyEventArgs e) => TextBoxOpmi_typChanged();
            // Same checkbox behaviour as opmi: off stores null, on stores the box's text.
            if (attach) checkBox_textBoxOpmi_typ.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelOpmi_typError.Visible = textBoxOpmi_typ.Enabled = checkBox_textBoxOpmi_typ.Checked;
                    if(checkBox_textBoxOpmi_typ.Checked)
                    {
                        Model.opmi_typ = textBoxOpmi_typ.Text;
                        textBoxOpmi_typ.Select();
                    }
                    else
                        Model.opmi_typ = null;
                };
            // Final state pass for opmi_typ.
            textBoxOpmi_typ.Enabled = (checkBox_textBoxOpmi_typ.Checked = Model.opmi_typ != null);
            // opmi_nahrada_typ is a number field. It follows the same steps, but the model
            // receives the box's nullable Value instead of its text.
            SetValidationResult(Model.ValidateOpmi_nahrada_typ, labelOpmi_nahrada_typError);
            // Assigned only for a non-null value; a null model value leaves the box as it was
            // created.
            if(Model.opmi_nahrada_typ != null)
                nullableBigIntegerTextBoxOpmi_nahrada_typ.Value = Model.opmi_nahrada_typ;
            // When off, number fields are disabled rather than hidden, as text fields are.
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Checked = nullableBigIntegerTextBoxOpmi_nahrada_typ.Enabled = (Model.opmi_nahrada_typ != null);
            // Number boxes hook TextChanged and KeyUp just as text boxes do, and both routes run
            // the same method.
            if (attach) nullableBigIntegerTextBoxOpmi_nahrada_typ.TextChanged += (object o, EventArgs e) => { if (!loading) NullableBigIntegerTextBoxOpmi_nahrada_typChanged(); };
            if (attach) nullableBigIntegerTextBoxOpmi_nahrada_typ.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxOpmi_nahrada_typChanged();
            // Checking the box takes the numeric value the box holds, which may be null.
            // Unchecking clears the model field.
            if (attach) checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    // Ignored during loading, like the other checkbox handlers.
                    if (loading) return;
                    labelOpmi_nahrada_typError.Visible = nullableBigIntegerTextBoxOpmi_nahrada_typ.Enabled = checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Checked;
                    if(checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Checked)
                    {
                        Model.opmi_nahrada_typ = nullableBigIntegerTextBoxOpmi_nahrada_typ.Value;
                        nullableBigIntegerTextBoxOpmi_nahrada_typ.Select();
                    }
                    else
                        Model.opmi_nahrada_typ = null;
                };
            // Final state pass for the number field.
            nullableBigIntegerTextBoxOpmi_nahrada_typ.Enabled = checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Checked = (Model.opmi_nahrada_typ != null);
            // opmi_prstenec follows the opmi text pattern.
            SetValidationResult(Model.ValidateOpmi_prstenec, labelOpmi_prstenecError);
            textBoxOpmi_prstenec.Text = Model.opmi_prstenec;
            checkBox_textBoxOpmi_prstenec.Checked = textBoxOpmi_prstenec.Enabled = (Model.opmi_prstenec != null);
            // Guarded TextChanged with an unguarded KeyUp, as for every text field here.
            if (attach) textBoxOpmi_prstenec.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxOpmi_prstenecChanged(); };
            if (attach) textBoxOpmi_prstenec.KeyUp += (object o, KeyEventArgs e) => TextBoxOpmi_prstenecChanged();
            if (attach) checkBox_textBoxOpmi_prstenec.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelOpmi_prstenecError.Visible = textBoxOpmi_prstenec.Enabled = checkBox_textBoxOpmi_prstenec.Checked;
                    if(checkBox_textBoxOpmi_prstenec.Checked)
                    {
                        Model.opmi_prstenec = textBoxOpmi_prstenec.Text;
                        textBoxOpmi_prstenec.Select();
                    }
                    else
                        Model.opmi_prstenec = null;
                };
            // The final pass leaves Enabled and Checked both equal to "opmi_prstenec present".
            textBoxOpmi_prstenec.Enabled = (checkBox_textBoxOpmi_prstenec.Checked = Model.opmi_prstenec != null);
            // opmi_implantat is a text field and takes the same steps as opmi.
            SetValidationResult(Model.ValidateOpmi_implantat, labelOpmi_implantatError);
            textBoxOpmi_implantat.Text = Model.opmi_implantat;
            checkBox_textBoxOpmi_implantat.Checked = textBoxOpmi_implantat.Enabled = (Model.opmi_implantat != null);
            if (attach) textBoxOpmi_implantat.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxOpmi_implantatChanged(); };
            if (attach) textBoxOpmi_implantat.KeyUp += (object o, KeyEventArgs e) => TextBoxOpmi_implantatChanged();
            if (attach) checkBox_textBoxOpmi_implantat.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelOpmi_implantatError.Visible = textBoxOpmi_implantat.Enabled = checkBox_textBoxOpmi_implantat.Checked;
                    if(checkBox_textBoxOpmi_implantat.Checked)
                    {
                        Model.opmi_implantat = textBoxOpmi_implantat.Text;
                        textBoxOpmi_implantat.Select();
                    }
                    else
                        Model.opmi_implantat = null;
                };
            textBoxOpmi_implantat.Enabled = (checkBox_textBoxOpmi_implantat.Checked = Model.opmi_implantat != null);
            // opmi_vel is a number field and takes the same steps as opmi_nahrada_typ.
            SetValidationResult(Model.ValidateOpmi_vel, labelOpmi_velError);
            if(Model.opmi_vel != null)
                nullableBigIntegerTextBoxOpmi_vel.Value = Model.opmi_vel;
            // Presence decides both Checked and Enabled, so a null value leaves both off.
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Checked = nullableBigIntegerTextBoxOpmi_vel.Enabled = (Model.opmi_vel != null);
            if (attach) nullableBigIntegerTextBoxOpmi_vel.TextChanged += (object o, EventArgs e) => { if (!loading) NullableBigIntegerTextBoxOpmi_velChanged(); };
            if (attach) nullableBigIntegerTextBoxOpmi_vel.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxOpmi_velChanged();
            if (attach) checkBox_nullableBigIntegerTextBoxOpmi_vel.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelOpmi_velError.Visible = nullableBigIntegerTextBoxOpmi_vel.Enabled = checkBox_nullableBigIntegerTextBoxOpmi_vel.Checked;
                    if(checkBox_nullableBigIntegerTextBoxOpmi_vel.Checked)
                    {
                        // Checking copies the box's Value into the model, even when it is null.
                        Model.opmi_vel = nullableBigIntegerTextBoxOpmi_vel.Value;
                        nullableBigIntegerTextBoxOpmi_vel.Select();
                    }
                    else
                        Model.opmi_vel = null;
                };
            // Final state pass for opmi_vel.
            nullableBigIntegerTextBoxOpmi_vel.Enabled = checkBox_nullableBigIntegerTextBoxOpmi_vel.Checked = (Model.opmi_vel != null);
            // kch_jina is a text field, handled like opmi.
            SetValidationResult(Model.ValidateKch_jina, labelKch_jinaError);
            textBoxKch_jina.Text = Model.kch_jina;
            checkBox_textBoxKch_jina.Checked = textBoxKch_jina.Enabled = (Model.kch_jina != null);
            if (attach) textBoxKch_jina.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxKch_jinaChanged(); };
            if (attach) textBoxKch_jina.KeyUp += (object o, KeyEventArgs e) => TextBoxKch_jinaChanged();
            if (attach) checkBox_textBoxKch_jina.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelKch_jinaError.Visible = textBoxKch_jina.Enabled = checkBox_textBoxKch_jina.Checked;
                    if(checkBox_textBoxKch_jina.Checked)
                    {
                        Model.kch_jina = textBoxKch_jina.Text;
                        textBoxKch_jina.Select();
                    }
                    else
                        Model.kch_jina = null;
                };
            // Final state pass for kch_jina.
            textBoxKch_jina.Enabled = (checkBox_textBoxKch_jina.Checked = Model.kch_jina != null);
            // kch_d is a date field, handled like opmi_d.
            SetValidationResult(Model.ValidateKch_d, labelKch_dError);
            if(Model.kch_d != null)
                nullableDatePickerKch_d.Value = Model.kch_d;
            checkBox_nullableDatePickerKch_d.Checked = nullableDatePickerKch_d.Visible = (Model.kch_d != null);
            if (attach) nullableDatePickerKch_d.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerKch_dChanged(); };
            if (attach) checkBox_nullableDatePickerKch_d.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelKch_dError.Visible = nullableDatePickerKch_d.Visible = checkBox_nullableDatePickerKch_d.Checked;
                    if(checkBox_nullableDatePickerKch_d.Checked)
                    {
                        // Checking stores the Value that the picker kept while it was hidden.
                        Model.kch_d = nullableDatePickerKch_d.Value;
                        nullableDatePickerKch_d.Select();
                    }
                    else
                        Model.kch_d = null;
                };
            // Final state pass for kch_d.
            nullableDatePickerKch_d.Visible = checkBox_nullableDatePickerKch_d.Checked = (Model.kch_d != null);
            // tmvr is a text field, handled like opmi.
            SetValidationResult(Model.ValidateTmvr, labelTmvrError);
            textBoxTmvr.Text = Model.tmvr;
            checkBox_textBoxTmvr.Checked = textBoxTmvr.Enabled = (Model.tmvr != null);
            if (attach) textBoxTmvr.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxTmvrChanged(); };
            if (attach) textBoxTmvr.KeyUp += (object o, KeyEventArgs e) => TextBoxTmvrChanged();
            if (attach) checkBox_textBoxTmvr.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelTmvrError.Visible = textBoxTmvr.Enabled = checkBox_textBoxTmvr.Checked;
                    if(checkBox_textBoxTmvr.Checked)
                    {
                        Model.tmvr = textBoxTmvr.Text;
                        textBoxTmvr.Select();
                    }
                    else
                        Model.tmvr = null;
                };
            textBoxTmvr.Enabled = (checkBox_textBoxTmvr.Checked = Model.tmvr != null);
            // tmvr_d is a date field, handled like opmi_d.
            SetValidationResult(Model.ValidateTmvr_d, labelTmvr_dError);
            if(Model.tmvr_d != null)
                nullableDatePickerTmvr_d.Value = Model.tmvr_d;
            checkBox_nullableDatePickerTmvr_d.Checked = nullableDatePickerTmvr_d.Visible = (Model.tmvr_d != null);
            if (attach) nullableDatePickerTmvr_d.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerTmvr_dChanged(); };
            if (attach) checkBox_nullableDatePickerTmvr_d.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelTmvr_dError.Visible = nullableDatePickerTmvr_d.Visible = checkBox_nullableDatePickerTmvr_d.Checked;
                    if(checkBox_nullableDatePickerTmvr_d.Checked)
                    {
                        Model.tmvr_d = nullableDatePickerTmvr_d.Value;
                        nullableDatePickerTmvr_d.Select();
                    }
                    else
                        Model.tmvr_d = null;
                };
            nullableDatePickerTmvr_d.Visible = checkBox_nullableDatePickerTmvr_d.Checked = (Model.tmvr_d != null);
            // tmvr_typ is a number field, handled like opmi_nahrada_typ.
            SetValidationResult(Model.ValidateTmvr_typ, labelTmvr_typError);
            if(Model.tmvr_typ != null)
                nullableBigIntegerTextBoxTmvr_typ.Value = Model.tmvr_typ;
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Checked = nullableBigIntegerTextBoxTmvr_typ.Enabled = (Model.tmvr_typ != null);
            if (attach) nullableBigIntegerTextBoxTmvr_typ.TextChanged += (object o, EventArgs e) => { if (!loading) NullableBigIntegerTextBoxTmvr_typChanged(); };
            if (attach) nullableBigIntegerTextBoxTmvr_typ.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxTmvr_typChanged();
            if (attach) checkBox_nullableBigIntegerTextBoxTmvr_typ.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelTmvr_typError.Visible = nullableBigIntegerTextBoxTmvr_typ.Enabled = checkBox_nullableBigIntegerTextBoxTmvr_typ.Checked;
                    if(checkBox_nullableBigIntegerTextBoxTmvr_typ.Checked)
                    {
                        Model.tmvr_typ = nullableBigIntegerTextBoxTmvr_typ.Value;
                        nullableBigIntegerTextBoxTmvr_typ.Select();
                    }
                    else
                        Model.tmvr_typ = null;
                };
            nullableBigIntegerTextBoxTmvr_typ.Enabled = checkBox_nullableBigIntegerTextBoxTmvr_typ.Checked = (Model.tmvr_typ != null);
            // kat_jchlopd_d is a date field, handled like opmi_d.
            SetValidationResult(Model.ValidateKat_jchlopd_d, labelKat_jchlopd_dError);
            if(Model.kat_jchlopd_d != null)
                nullableDatePickerKat_jchlopd_d.Value = Model.kat_jchlopd_d;
            checkBox_nullableDatePickerKat_jchlopd_d.Checked = nullableDatePickerKat_jchlopd_d.Visible = (Model.kat_jchlopd_d != null);
            if (attach) nullableDatePickerKat_jchlopd_d.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerKat_jchlopd_dChanged(); };
            if (attach) checkBox_nullableDatePickerKat_jchlopd_d.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelKat_jchlopd_dError.Visible = nullableDatePickerKat_jchlopd_d.Visible = checkBox_nullableDatePickerKat_jchlopd_d.Checked;
                    if(checkBox_nullableDatePickerKat_jchlopd_d.Checked)
                    {
                        Model.kat_jchlopd_d = nullableDatePickerKat_jchlopd_d.Value;
                        nullableDatePickerKat_jchlopd_d.Select();
                    }
                    else
                        Model.kat_jchlopd_d = null;
                };
            nullableDatePickerKat_jchlopd_d.Visible = checkBox_nullableDatePickerKat_jchlopd_d.Checked = (Model.kat_jchlopd_d != null);
            // predpci is a text field, handled like opmi.
            SetValidationResult(Model.ValidatePredpci, labelPredpciError);
            textBoxPredpci.Text = Model.predpci;
            checkBox_textBoxPredpci.Checked = textBoxPredpci.Enabled = (Model.predpci != null);
            if (attach) textBoxPredpci.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxPredpciChanged(); };
            if (attach) textBoxPredpci.KeyUp += (object o, KeyEventArgs e) => TextBoxPredpciChanged();
            if (attach) checkBox_textBoxPredpci.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelPredpciError.Visible = textBoxPredpci.Enabled = checkBox_textBoxPredpci.Checked;
                    if(checkBox_textBoxPredpci.Checked)
                    {
                        Model.predpci = textBoxPredpci.Text;
                        textBoxPredpci.Select();
                    }
                    else
                        Model.predpci = null;
                };
            textBoxPredpci.Enabled = (checkBox_textBoxPredpci.Checked = Model.predpci != null);
            // predpci_d is a date field, handled like opmi_d, and is the last field loaded.
            SetValidationResult(Model.ValidatePredpci_d, labelPredpci_dError);
            if(Model.predpci_d != null)
                nullableDatePickerPredpci_d.Value = Model.predpci_d;
            checkBox_nullableDatePickerPredpci_d.Checked = nullableDatePickerPredpci_d.Visible = (Model.predpci_d != null);
            if (attach) nullableDatePickerPredpci_d.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerPredpci_dChanged(); };
            if (attach) checkBox_nullableDatePickerPredpci_d.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    if (loading) return;
                    labelPredpci_dError.Visible = nullableDatePickerPredpci_d.Visible = checkBox_nullableDatePickerPredpci_d.Checked;
                    if(checkBox_nullableDatePickerPredpci_d.Checked)
                    {
                        Model.predpci_d = nullableDatePickerPredpci_d.Value;
                        nullableDatePickerPredpci_d.Select();
                    }
                    else
                        Model.predpci_d = null;
                };
            // Last state pass. After it, every checkbox matches whether its model value is
            // present.
            nullableDatePickerPredpci_d.Visible = checkBox_nullableDatePickerPredpci_d.Checked = (Model.predpci_d != null);
            // The label shows the item count only when the list has items. For example, 3 items
            // give "kch_typ (3)" and an empty list gives "kch_typ".
            linkLabelEx.Text = "kch_typ" + (Model.kch_typ.Any() ? " (" + Model.kch_typ.Count() + ")" : "");
            // Keeps the count current on every list change, including adds from the dialog and row
            // deletes.
            Model.kch_typ.ListChanged += (object o, ListChangedEventArgs e) => { linkLabelEx.Text = "kch_typ" + (Model.kch_typ.Any() ? " (" + Model.kch_typ.Count() + ")" : ""); };
            // Example: an empty kat_jchlop list gives "kat_jchlop", and one item gives "kat_jchlop
            // (1)".
            linkLabelEx2.Text = "kat_jchlop" + (Model.kat_jchlop.Any() ? " (" + Model.kat_jchlop.Count() + ")" : "");
            // Unlike the control handlers, the ListChanged handlers are added on every bind,
            // because each record brings its own lists.
            Model.kat_jchlop.ListChanged += (object o, ListChangedEventArgs e) => { linkLabelEx2.Text = "kat_jchlop" + (Model.kat_jchlop.Any() ? " (" + Model.kat_jchlop.Count() + ")" : ""); };
            // Cleared before the PropertyChanged listener is added, so from here on control events
            // write to the model again.
            loading = false;
            // Pushes model changes made elsewhere back into the controls and refreshes the
            // matching error label. Writing back the same text to a TextBox raises no TextChanged,
            // which stops the round trip between control and model.
            Model.PropertyChanged += modelChanged =
                (object o, PropertyChangedEventArgs e) =>
                {
                    // Property names are compared as literal strings. Renaming a model property
                    // without changing this text silently stops the refresh.
                    if(e.PropertyName == "opmi")
                    {
                        // A null model value shows as an empty box, because TextBox.Text treats
                        // null as "".
                        textBoxOpmi.Text = Model.opmi;
                        SetValidationResult(Model.ValidateOpmi, labelOpmiError);
                    }
                    else
                    if(e.PropertyName == "opmi_d")
                    {
                        // Unlike the first bind, this assigns null values to the picker too.
                        nullableDatePickerOpmi_d.Value = Model.opmi_d;
                        // Null is passed through here, so clearing opmi_d elsewhere also clears
                        // the picker.
                        SetValidationResult(Model.ValidateOpmi_d, labelOpmi_dError);
                    }
                    else
                    if(e.PropertyName == "opmi_typ")
                    {
                        // Same refresh for opmi_typ: update the text, then revalidate.
                        textBoxOpmi_typ.Text = Model.opmi_typ;
                        SetValidationResult(Model.ValidateOpmi_typ, labelOpmi_typError);
                    }
                    else
                    if(e.PropertyName == "opmi_nahrada_typ")
                    {
                        // The number box takes the model's value, including null.
                        nullableBigIntegerTextBoxOpmi_nahrada_typ.Value = Model.opmi_nahrada_typ;
                        SetValidationResult(Model.ValidateOpmi_nahrada_typ, labelOpmi_nahrada_typError);
                    }
                    else
                    if(e.PropertyName == "opmi_prstenec")
                    {
                        // Updates the text and revalidates opmi_prstenec.
                        textBoxOpmi_prstenec.Text = Model.opmi_prstenec;
                        SetValidationResult(Model.ValidateOpmi_prstenec, labelOpmi_prstenecError);
                    }
                    else
                    if(e.PropertyName == "opmi_implantat")
                    {
                        textBoxOpmi_implantat.Text = Model.opmi_implantat;
                        SetValidationResult(Model.ValidateOpmi_implantat, labelOpmi_implantatError);
                    }
                    else
                    if(e.PropertyName == "opmi_vel")
                    {
                        // The number box receives null as well when opmi_vel is cleared.
                        nullableBigIntegerTextBoxOpmi_vel.Value = Model.opmi_vel;
                        SetValidationResult(Model.ValidateOpmi_vel, labelOpmi_velError);
                    }
                    else
                    if(e.PropertyName == "kch_jina")
                    {
                        textBoxKch_jina.Text = Model.kch_jina;
                        SetValidationResult(Model.ValidateKch_jina, labelKch_jinaError);
                    }
                    else
                    if(e.PropertyName == "kch_d")
                    {
                        // Assigns the picker's Value directly, including null.
                        nullableDatePickerKch_d.Value = Model.kch_d;
                        SetValidationResult(Model.ValidateKch_d, labelKch_dError);
                    }
                    else
                    if(e.PropertyName == "tmvr")
                    {
                        textBoxTmvr.Text = Model.tmvr;
                        SetValidationResult(Model.ValidateTmvr, labelTmvrError);
                    }
                    else
                    if(e.PropertyName == "tmvr_d")
                    {
                        // Date refresh for tmvr_d, with null passed through.
                        nullableDatePickerTmvr_d.Value = Model.tmvr_d;
                        SetValidationResult(Model.ValidateTmvr_d, labelTmvr_dError);
                    }
                    else
                    if(e.PropertyName == "tmvr_typ")
                    {
                        // Number refresh for tmvr_typ.
                        nullableBigIntegerTextBoxTmvr_typ.Value = Model.tmvr_typ;
                        SetValidationResult(Model.ValidateTmvr_typ, labelTmvr_typError);
                    }
                    else
                    if(e.PropertyName == "kat_jchlopd_d")
                    {
                        // Date refresh for kat_jchlopd_d.
                        nullableDatePickerKat_jchlopd_d.Value = Model.kat_jchlopd_d;
                        SetValidationResult(Model.ValidateKat_jchlopd_d, labelKat_jchlopd_dError);
                    }
                    else
                    if(e.PropertyName == "predpci")
                    {
                        textBoxPredpci.Text = Model.predpci;
                        SetValidationResult(Model.ValidatePredpci, labelPredpciError);
                    }
                    else
                    if(e.PropertyName == "predpci_d")
                    {
                        // Date refresh for predpci_d. Any other property name falls through every
                        // branch and changes no control.
                        nullableDatePickerPredpci_d.Value = Model.predpci_d;
                        SetValidationResult(Model.ValidatePredpci_d, labelPredpci_dError);
                    }
                };
            // Layout runs after all visibility is set, so hidden date pickers are laid out in
            // their final state.
            VerticalFlowLayout.DoLayout(this);
            // Raised last, when the controls, handlers and labels are all in place.
            OnBound();
        }
        #endregion

        #region "TextBoxOpmiChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxOpmiChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxOpmiChanged()
        {
            // Empty text is stored as null. That unchecks the box, and its handler writes null
            // again and hides the error label.
            Model.opmi = textBoxOpmi.Text == "" ? null : textBoxOpmi.Text;
            // Typing into an empty box checks it, so the field turns on by itself.
            checkBox_textBoxOpmi.Checked = Model.opmi != null;
            // Validation runs after the write, so the label matches the new value.
            SetValidationResult(Model.ValidateOpmi, labelOpmiError);
        }
        #endregion

        #region "NullableDatePickerOpmi_dChanged (ValueChanged)"
        /// <summary>
        /// Obsluha události 'nullableDatePickerOpmi_dChanged' vyvolané při změně vlastnosti 'Value'.
        /// </summary>
        public void NullableDatePickerOpmi_dChanged()
        {
            // Clearing the picker leaves null in the model, which unchecks the box and hides the
            // picker.
            Model.opmi_d = nullableDatePickerOpmi_d.Value;
            // A change in Checked raises CheckedChanged, and its handler shows or hides the picker
            // and the error label.
            checkBox_nullableDatePickerOpmi_d.Checked = Model.opmi_d != null;
            // Revalidates opmi_d against the value just stored.
            SetValidationResult(Model.ValidateOpmi_d, labelOpmi_dError);
        }
        #endregion

        #region "TextBoxOpmi_typChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxOpmi_typChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxOpmi_typChanged()
        {
            // Empty text becomes null, which turns the field off.
            Model.opmi_typ = textBoxOpmi_typ.Text == "" ? null : textBoxOpmi_typ.Text;
            // Example: deleting the last character leaves Text as "", so the model gets null, the
            // checkbox clears, and its handler disables the box and hides the error label.
            checkBox_textBoxOpmi_typ.Checked = Model.opmi_typ != null;
            SetValidationResult(Model.ValidateOpmi_typ, labelOpmi_typError);
        }
        #endregion

        #region "NullableBigIntegerTextBoxOpmi_nahrada_typChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'nullableBigIntegerTextBoxOpmi_nahrada_typChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void NullableBigIntegerTextBoxOpmi_nahrada_typChanged()
        {
            // The box value is null when the box holds no number. The model then becomes null and
            // the checkbox is cleared.
            Model.opmi_nahrada_typ = nullableBigIntegerTextBoxOpmi_nahrada_typ.Value;
            // Runs from both TextChanged and KeyUp. The second run in a keystroke writes the same
            // Value and sets Checked to the state it already has.
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Checked = Model.opmi_nahrada_typ != null;
            SetValidationResult(Model.ValidateOpmi_nahrada_typ, labelOpmi_nahrada_typError);
        }
        #endregion

        #region "TextBoxOpmi_prstenecChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxOpmi_prstenecChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxOpmi_prstenecChanged()
        {
            // Empty text becomes null, which turns the field off.
            Model.opmi_prstenec = textBoxOpmi_prstenec.Text == "" ? null : textBoxOpmi_prstenec.Text;
            // Checked follows the stored value, so non-empty text keeps the field on.
            checkBox_textBoxOpmi_prstenec.Checked = Model.opmi_prstenec != null;
            SetValidationResult(Model.ValidateOpmi_prstenec, labelOpmi_prstenecError);
        }
        #endregion

        #region "TextBoxOpmi_implantatChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxOpmi_implantatChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxOpmi_implantatChanged()
        {
            // Empty text becomes null, which turns the field off.
            Model.opmi_implantat = textBoxOpmi_implantat.Text == "" ? null : textBoxOpmi_implantat.Text;
            // Same presence rule as the other text fields: the field is on exactly when text is
            // stored.
            checkBox_textBoxOpmi_implantat.Checked = Model.opmi_implantat != null;
            SetValidationResult(Model.ValidateOpmi_implantat, labelOpmi_implantatError);
        }
        #endregion

        #region "NullableBigIntegerTextBoxOpmi_velChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'nullableBigIntegerTextBoxOpmi_velChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void NullableBigIntegerTextBoxOpmi_velChanged()
        {
            // A null box value clears the model field and the checkbox.
            Model.opmi_vel = nullableBigIntegerTextBoxOpmi_vel.Value;
            // Checked tracks whether the box currently holds a number.
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Checked = Model.opmi_vel != null;
            SetValidationResult(Model.ValidateOpmi_vel, labelOpmi_velError);
        }
        #endregion

        #region "TextBoxKch_jinaChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxKch_jinaChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxKch_jinaChanged()
        {
            // Empty text becomes null, which turns the field off.
            Model.kch_jina = textBoxKch_jina.Text == "" ? null : textBoxKch_jina.Text;
            // The field stays on only while kch_jina holds text.
            checkBox_textBoxKch_jina.Checked = Model.kch_jina != null;
            SetValidationResult(Model.ValidateKch_jina, labelKch_jinaError);
        }
        #endregion

        #region "NullableDatePickerKch_dChanged (ValueChanged)"
        /// <summary>
        /// Obsluha události 'nullableDatePickerKch_dChanged' vyvolané při změně vlastnosti 'Value'.
        /// </summary>
        public void NullableDatePickerKch_dChanged()
        {
            // A null picker value clears the model field, which unchecks the box and hides the
            // picker.
            Model.kch_d = nullableDatePickerKch_d.Value;
            // Checked follows the picker's value, so a cleared date switches the field off.
            checkBox_nullableDatePickerKch_d.Checked = Model.kch_d != null;
            SetValidationResult(Model.ValidateKch_d, labelKch_dError);
        }
        #endregion

        #region "TextBoxTmvrChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxTmvrChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxTmvrChanged()
        {
            // Empty text becomes null, which turns the field off.
            Model.tmvr = textBoxTmvr.Text == "" ? null : textBoxTmvr.Text;
            // Same presence rule for tmvr.
            checkBox_textBoxTmvr.Checked = Model.tmvr != null;
            SetValidationResult(Model.ValidateTmvr, labelTmvrError);
        }
        #endregion

        #region "NullableDatePickerTmvr_dChanged (ValueChanged)"
        /// <summary>
        /// Obsluha události 'nullableDatePickerTmvr_dChanged' vyvolané při změně vlastnosti 'Value'.
        /// </summary>
        public void NullableDatePickerTmvr_dChanged()
        {
            // A null picker value clears the field and hides the picker.
            Model.tmvr_d = nullableDatePickerTmvr_d.Value;
            // Checked follows tmvr_d, so a cleared date switches the field off.
            checkBox_nullableDatePickerTmvr_d.Checked = Model.tmvr_d != null;
            SetValidationResult(Model.ValidateTmvr_d, labelTmvr_dError);
        }
        #endregion

        #region "NullableBigIntegerTextBoxTmvr_typChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'nullableBigIntegerTextBoxTmvr_typChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void NullableBigIntegerTextBoxTmvr_typChanged()
        {
            // A null box value clears the model field and the checkbox.
            Model.tmvr_typ = nullableBigIntegerTextBoxTmvr_typ.Value;
            // Checked tracks whether the tmvr_typ box holds a number.
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Checked = Model.tmvr_typ != null;
            SetValidationResult(Model.ValidateTmvr_typ, labelTmvr_typError);
        }
        #endregion

        #region "NullableDatePickerKat_jchlopd_dChanged (ValueChanged)"
        /// <summary>
        /// Obsluha události 'nullableDatePickerKat_jchlopd_dChanged' vyvolané při změně vlastnosti 'Value'.
        /// </summary>
        public void NullableDatePickerKat_jchlopd_dChanged()
        {
            // A null picker value clears the field and hides the picker.
            Model.kat_jchlopd_d = nullableDatePickerKat_jchlopd_d.Value;
            // A cleared kat_jchlopd_d date switches its field off.
            checkBox_nullableDatePickerKat_jchlopd_d.Checked = Model.kat_jchlopd_d != null;
            SetValidationResult(Model.ValidateKat_jchlopd_d, labelKat_jchlopd_dError);
        }
        #endregion

        #region "TextBoxPredpciChanged (TextChanged)"
        /// <summary>
        /// Obsluha události 'textBoxPredpciChanged' vyvolané při změně vlastnosti 'Text'.
        /// </summary>
        public void TextBoxPredpciChanged()
        {
            // Empty text becomes null, which turns the field off.
            Model.predpci = textBoxPredpci.Text == "" ? null : textBoxPredpci.Text;
            // The field stays on only while predpci holds text.
            checkBox_textBoxPredpci.Checked = Model.predpci != null;
            SetValidationResult(Model.ValidatePredpci, labelPredpciError);
        }
        #endregion

        #region "NullableDatePickerPredpci_dChanged (ValueChanged)"
        /// <summary>
        /// Obsluha události 'nullableDatePickerPredpci_dChanged' vyvolané při změně vlastnosti 'Value'.
        /// </summary>
        public void NullableDatePickerPredpci_dChanged()
        {
            // A null picker value clears the field and hides the picker.
            Model.predpci_d = nullableDatePickerPredpci_d.Value;
            // A cleared predpci_d date switches its field off.
            checkBox_nullableDatePickerPredpci_d.Checked = Model.predpci_d != null;
            SetValidationResult(Model.ValidatePredpci_d, labelPredpci_dError);
        }
        #endregion

        #region "InitializeComponent()"
        /// <summary>
        /// (Nutno pro návrháře vizuálních komponent).
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKod = new DataGridViewTextBoxColumn();
            dataGridViewExKch_typ = new DataGridViewEx();
            linkLabelEx2 = new LinkLabelEx();
            dataGridViewTextBoxColumnKod2 = new DataGridViewTextBoxColumn();
            dataGridViewExKat_jchlop = new DataGridViewEx();
            checkBox_textBoxOpmi = new CheckBox();
            textBoxOpmi = new TextBox();
            labelOpmiError = new Label();
            checkBox_nullableDatePickerOpmi_d = new CheckBox();
            nullableDatePickerOpmi_d = new NullableDatePicker();
            labelOpmi_dError = new Label();
            checkBox_textBoxOpmi_typ = new CheckBox();
            textBoxOpmi_typ = new TextBox();
            labelOpmi_typError = new Label();
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ = new CheckBox();
            nullableBigIntegerTextBoxOpmi_nahrada_typ = new NullableBigIntegerTextBox();
            labelOpmi_nahrada_typError = new Label();
            checkBox_textBoxOpmi_prstenec = new CheckBox();
            textBoxOpmi_prstenec = new TextBox();
            labelOpmi_prstenecError = new Label();
            checkBox_textBoxOpmi_implantat = new CheckBox();
            textBoxOpmi_implantat = new TextBox();
            labelOpmi_implantatError = new Label();
            checkBox_nullableBigIntegerTextBoxOpmi_vel = new CheckBox();
            nullableBigIntegerTextBoxOpmi_vel = new NullableBigIntegerTextBox();
            labelOpmi_velError = new Label();
            checkBox_textBoxKch_jina = new CheckBox();
            textBoxKch_jina = new TextBox();
            labelKch_jinaError = new Label();
            checkBox_nullableDatePickerKch_d = new CheckBox();
            nullableDatePickerKch_d = new NullableDatePicker();
            labelKch_dError = new Label();
            checkBox_textBoxTmvr = new CheckBox();
            textBoxTmvr = new TextBox();
            labelTmvrError = new Label();
            checkBox_nullableDatePickerTmvr_d = new CheckBox();
            nullableDatePickerTmvr_d = new NullableDatePicker();
            labelTmvr_dError = new Label();
            checkBox_nullableBigIntegerTextBoxTmvr_typ = new CheckBox();
            nullableBigIntegerTextBoxTmvr_typ = new NullableBigIntegerTextBox();
            labelTmvr_typError = new Label();
            checkBox_nullableDatePickerKat_jchlopd_d = new CheckBox();
            nullableDatePickerKat_jchlopd_d = new NullableDatePicker();
            labelKat_jchlopd_dError = new Label();
            checkBox_textBoxPredpci = new CheckBox();
            textBoxPredpci = new TextBox();
            labelPredpciError = new Label();
            checkBox_nullableDatePickerPredpci_d = new CheckBox();
            nullableDatePickerPredpci_d = new NullableDatePicker();
            labelPredpci_dError = new Label();
            SuspendLayout();
            // 
            // linkLabelEx
            // 
            Controls.Add(linkLabelEx);
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 5);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "kch_typ";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.SetToolTip("Typy předchozích srdečních operací dle číselníku");
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewExKch_typ
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Width = 300;

            this.dataGridViewExKch_typ.Name = "dataGridViewExKch_typ";
            dataGridViewExKch_typ.Location = new System.Drawing.Point(5, 26);
            dataGridViewExKch_typ.Size = new System.Drawing.Size(550, 0);
            dataGridViewExKch_typ.AllowUserToAddRows = false;
            dataGridViewExKch_typ.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExKch_typ.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExKch_typ.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKch_typ.InitDragDropSupport();
            this.dataGridViewExKch_typ.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dataGridViewTextBoxColumnKod,
            });
            dataGridViewExKch_typ.SetToolTip("Typy předchozích srdečních operací dle číselníku");
            dataGridViewExKch_typ.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExKch_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2
            // 
            Controls.Add(linkLabelEx2);
            linkLabelEx2.Name = "linkLabelEx2";
            linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            linkLabelEx2.Text = "kat_jchlop";
            linkLabelEx2.AutoEllipsis = true;
            linkLabelEx2.SetToolTip("Předchozí katetrizační intervence na jiné chlopni, než mitrální), dle číselníku");
            linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx2.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewExKat_jchlop
            // 
            this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
            this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod2.Width = 300;

            this.dataGridViewExKat_jchlop.Name = "dataGridViewExKat_jchlop";
            dataGridViewExKat_jchlop.Location = new System.Drawing.Point(5, 47);
            dataGridViewExKat_jchlop.Size = new System.Drawing.Size(550, 0);
            dataGridViewExKat_jchlop.AllowUserToAddRows = false;
            dataGridViewExKat_jchlop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExKat_jchlop.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExKat_jchlop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKat_jchlop.InitDragDropSupport();
            this.dataGridViewExKat_jchlop.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dataGridViewTextBoxColumnKod2,
            });
            dataGridViewExKat_jchlop.SetToolTip("Předchozí katetrizační intervence na jiné chlopni, než mitrální), dle číselníku");
            dataGridViewExKat_jchlop.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExKat_jchlop.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxOpmi
            // 
            Controls.Add(checkBox_textBoxOpmi);
            checkBox_textBoxOpmi.Name = "checkBox_textBoxOpmi";
            checkBox_textBoxOpmi.Location = new System.Drawing.Point(5, 47);
            checkBox_textBoxOpmi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxOpmi.Text = "opmi";
            checkBox_textBoxOpmi.AutoEllipsis = true;
            checkBox_textBoxOpmi.SetToolTip("Předchozí kardiochirurgická operace mitrální chlopně (pouze pro typ výkonu 5)");
            checkBox_textBoxOpmi.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxOpmi.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxOpmi
            // 
            Controls.Add(textBoxOpmi);
            textBoxOpmi.Name = "textBoxOpmi";
            textBoxOpmi.Location = new System.Drawing.Point(156, 47);
            textBoxOpmi.Size = new System.Drawing.Size(300, 21);
            textBoxOpmi.BorderStyle = BorderStyle.FixedSingle;
            textBoxOpmi.SetToolTip("Předchozí kardiochirurgická operace mitrální chlopně (pouze pro typ výkonu 5)");
            textBoxOpmi.Padding = new Padding(0, 0, 0, 0);
            textBoxOpmi.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmiError
            // 
            Controls.Add(labelOpmiError);
            labelOpmiError.Name = "labelOpmiError";
            labelOpmiError.Location = new System.Drawing.Point(457, 47);
            labelOpmiError.Size = new System.Drawing.Size(150, 21);
            labelOpmiError.AutoEllipsis = true;
            labelOpmiError.ForeColor = System.Drawing.Color.Red;
            labelOpmiError.Padding = new Padding(0, 0, 0, 0);
            labelOpmiError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerOpmi_d
            // 
            Controls.Add(checkBox_nullableDatePickerOpmi_d);
            checkBox_nullableDatePickerOpmi_d.Name = "checkBox_nullableDatePickerOpmi_d";
            checkBox_nullableDatePickerOpmi_d.Location = new System.Drawing.Point(5, 68);
            checkBox_nullableDatePickerOpmi_d.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerOpmi_d.Text = "opmi_d";
            checkBox_nullableDatePickerOpmi_d.AutoEllipsis = true;
            checkBox_nullableDatePickerOpmi_d.SetToolTip("Datum poslední operace mitrální chlopně (pouze pro typ výkonu 5)");
            checkBox_nullableDatePickerOpmi_d.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerOpmi_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerOpmi_d
            // 
            Controls.Add(nullableDatePickerOpmi_d);
            nullableDatePickerOpmi_d.Name = "nullableDatePickerOpmi_d";
            nullableDatePickerOpmi_d.Location = new System.Drawing.Point(156, 68);
            nullableDatePickerOpmi_d.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerOpmi_d.SetToolTip("Datum poslední operace mitrální chlopně (pouze pro typ výkonu 5)");
            nullableDatePickerOpmi_d.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerOpmi_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmi_dError
            // 
            Controls.Add(labelOpmi_dError);
            labelOpmi_dError.Name = "labelOpmi_dError";
            labelOpmi_dError.Location = new System.Drawing.Point(457, 68);
            labelOpmi_dError.Size = new System.Drawing.Size(150, 21);
            labelOpmi_dError.AutoEllipsis = true;
            labelOpmi_dError.ForeColor = System.Drawing.Color.Red;
            labelOpmi_dError.Padding = new Padding(0, 0, 0, 0);
            labelOpmi_dError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxOpmi_typ
            // 
            Controls.Add(checkBox_textBoxOpmi_typ);
            checkBox_textBoxOpmi_typ.Name = "checkBox_textBoxOpmi_typ";
            checkBox_textBoxOpmi_typ.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxOpmi_typ.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxOpmi_typ.Text = "opmi_typ";
            checkBox_textBoxOpmi_typ.AutoEllipsis = true;
            checkBox_textBoxOpmi_typ.SetToolTip("Typ operace mitrální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 5)");
            checkBox_textBoxOpmi_typ.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxOpmi_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxOpmi_typ
            // 
            Controls.Add(textBoxOpmi_typ);
            textBoxOpmi_typ.Name = "textBoxOpmi_typ";
            textBoxOpmi_typ.Location = new System.Drawing.Point(156, 89);
            textBoxOpmi_typ.Size = new System.Drawing.Size(300, 21);
            textBoxOpmi_typ.BorderStyle = BorderStyle.FixedSingle;
            textBoxOpmi_typ.SetToolTip("Typ operace mitrální chlopně, hodnoty: 1 - náhrada, 2 - plastika, 9 - neznámo, (pro typ výkonu 5)");
            textBoxOpmi_typ.Padding = new Padding(0, 0, 0, 0);
            textBoxOpmi_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmi_typError
            // 
            Controls.Add(labelOpmi_typError);
            labelOpmi_typError.Name = "labelOpmi_typError";
            labelOpmi_typError.Location = new System.Drawing.Point(457, 89);
            labelOpmi_typError.Size = new System.Drawing.Size(150, 21);
            labelOpmi_typError.AutoEllipsis = true;
            labelOpmi_typError.ForeColor = System.Drawing.Color.Red;
            labelOpmi_typError.Padding = new Padding(0, 0, 0, 0);
            labelOpmi_typError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ
            // 
            Controls.Add(checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ);
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Name = "checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ";
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Location = new System.Drawing.Point(5, 110);
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Text = "opmi_nahrada_typ";
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.SetToolTip("Typ náhrady mitrální chlopně dle číselníku");
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxOpmi_nahrada_typ
            // 
            Controls.Add(nullableBigIntegerTextBoxOpmi_nahrada_typ);
            nullableBigIntegerTextBoxOpmi_nahrada_typ.Name = "nullableBigIntegerTextBoxOpmi_nahrada_typ";
            nullableBigIntegerTextBoxOpmi_nahrada_typ.Location = new System.Drawing.Point(156, 110);
            nullableBigIntegerTextBoxOpmi_nahrada_typ.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxOpmi_nahrada_typ.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxOpmi_nahrada_typ.SetToolTip("Typ náhrady mitrální chlopně dle číselníku");
            nullableBigIntegerTextBoxOpmi_nahrada_typ.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxOpmi_nahrada_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmi_nahrada_typError
            // 
            Controls.Add(labelOpmi_nahrada_typError);
            labelOpmi_nahrada_typError.Name = "labelOpmi_nahrada_typError";
            labelOpmi_nahrada_typError.Location = new System.Drawing.Point(457, 110);
            labelOpmi_nahrada_typError.Size = new System.Drawing.Size(150, 21);
            labelOpmi_nahrada_typError.AutoEllipsis = true;
            labelOpmi_nahrada_typError.ForeColor = System.Drawing.Color.Red;
            labelOpmi_nahrada_typError.Padding = new Padding(0, 0, 0, 0);
            labelOpmi_nahrada_typError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxOpmi_prstenec
            // 
            Controls.Add(checkBox_textBoxOpmi_prstenec);
            checkBox_textBoxOpmi_prstenec.Name = "checkBox_textBoxOpmi_prstenec";
            checkBox_textBoxOpmi_prstenec.Location = new System.Drawing.Point(5, 131);
            checkBox_textBoxOpmi_prstenec.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxOpmi_prstenec.Text = "opmi_prstenec";
            checkBox_textBoxOpmi_prstenec.AutoEllipsis = true;
            checkBox_textBoxOpmi_prstenec.SetToolTip("Byl použitý prstenec na mitrální chlopni? (pouze pro typ výkonu 5)");
            checkBox_textBoxOpmi_prstenec.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxOpmi_prstenec.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxOpmi_prstenec
            // 
            Controls.Add(textBoxOpmi_prstenec);
            textBoxOpmi_prstenec.Name = "textBoxOpmi_prstenec";
            textBoxOpmi_prstenec.Location = new System.Drawing.Point(156, 131);
            textBoxOpmi_prstenec.Size = new System.Drawing.Size(300, 21);
            textBoxOpmi_prstenec.BorderStyle = BorderStyle.FixedSingle;
            textBoxOpmi_prstenec.SetToolTip("Byl použitý prstenec na mitrální chlopni? (pouze pro typ výkonu 5)");
            textBoxOpmi_prstenec.Padding = new Padding(0, 0, 0, 0);
            textBoxOpmi_prstenec.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmi_prstenecError
            // 
            Controls.Add(labelOpmi_prstenecError);
            labelOpmi_prstenecError.Name = "labelOpmi_prstenecError";
            labelOpmi_prstenecError.Location = new System.Drawing.Point(457, 131);
            labelOpmi_prstenecError.Size = new System.Drawing.Size(150, 21);
            labelOpmi_prstenecError.AutoEllipsis = true;
            labelOpmi_prstenecError.ForeColor = System.Drawing.Color.Red;
            labelOpmi_prstenecError.Padding = new Padding(0, 0, 0, 0);
            labelOpmi_prstenecError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxOpmi_implantat
            // 
            Controls.Add(checkBox_textBoxOpmi_implantat);
            checkBox_textBoxOpmi_implantat.Name = "checkBox_textBoxOpmi_implantat";
            checkBox_textBoxOpmi_implantat.Location = new System.Drawing.Point(5, 152);
            checkBox_textBoxOpmi_implantat.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxOpmi_implantat.Text = "opmi_implantat";
            checkBox_textBoxOpmi_implantat.AutoEllipsis = true;
            checkBox_textBoxOpmi_implantat.SetToolTip("Typ implantátu (protézy/prstence) dle číselníku");
            checkBox_textBoxOpmi_implantat.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxOpmi_implantat.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxOpmi_implantat
            // 
            Controls.Add(textBoxOpmi_implantat);
            textBoxOpmi_implantat.Name = "textBoxOpmi_implantat";
            textBoxOpmi_implantat.Location = new System.Drawing.Point(156, 152);
            textBoxOpmi_implantat.Size = new System.Drawing.Size(300, 21);
            textBoxOpmi_implantat.BorderStyle = BorderStyle.FixedSingle;
            textBoxOpmi_implantat.SetToolTip("Typ implantátu (protézy/prstence) dle číselníku");
            textBoxOpmi_implantat.Padding = new Padding(0, 0, 0, 0);
            textBoxOpmi_implantat.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmi_implantatError
            // 
            Controls.Add(labelOpmi_implantatError);
            labelOpmi_implantatError.Name = "labelOpmi_implantatError";
            labelOpmi_implantatError.Location = new System.Drawing.Point(457, 152);
            labelOpmi_implantatError.Size = new System.Drawing.Size(150, 21);
            labelOpmi_implantatError.AutoEllipsis = true;
            labelOpmi_implantatError.ForeColor = System.Drawing.Color.Red;
            labelOpmi_implantatError.Padding = new Padding(0, 0, 0, 0);
            labelOpmi_implantatError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxOpmi_vel
            // 
            Controls.Add(checkBox_nullableBigIntegerTextBoxOpmi_vel);
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Name = "checkBox_nullableBigIntegerTextBoxOpmi_vel";
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Location = new System.Drawing.Point(5, 173);
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Text = "opmi_vel";
            checkBox_nullableBigIntegerTextBoxOpmi_vel.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxOpmi_vel.SetToolTip("Velikost použité chlopně či prstence [mm] (pouze pro typ výkonu 5)");
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxOpmi_vel.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxOpmi_vel
            // 
            Controls.Add(nullableBigIntegerTextBoxOpmi_vel);
            nullableBigIntegerTextBoxOpmi_vel.Name = "nullableBigIntegerTextBoxOpmi_vel";
            nullableBigIntegerTextBoxOpmi_vel.Location = new System.Drawing.Point(156, 173);
            nullableBigIntegerTextBoxOpmi_vel.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxOpmi_vel.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxOpmi_vel.SetToolTip("Velikost použité chlopně či prstence [mm] (pouze pro typ výkonu 5)");
            nullableBigIntegerTextBoxOpmi_vel.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxOpmi_vel.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOpmi_velError
            // 
            Controls.Add(labelOpmi_velError);
            labelOpmi_velError.Name = "labelOpmi_velError";
            labelOpmi_velError.Location = new System.Drawing.Point(457, 173);
            labelOpmi_velError.Size = new System.Drawing.Size(150, 21);
            labelOpmi_velError.AutoEllipsis = true;
            labelOpmi_velError.ForeColor = System.Drawing.Color.Red;
            labelOpmi_velError.Padding = new Padding(0, 0, 0, 0);
            labelOpmi_velError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKch_jina
            // 
            Controls.Add(checkBox_textBoxKch_jina);
            checkBox_textBoxKch_jina.Name = "checkBox_textBoxKch_jina";
            checkBox_textBoxKch_jina.Location = new System.Drawing.Point(5, 194);
            checkBox_textBoxKch_jina.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKch_jina.Text = "kch_jina";
            checkBox_textBoxKch_jina.AutoEllipsis = true;
            checkBox_textBoxKch_jina.SetToolTip("Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)");
            checkBox_textBoxKch_jina.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxKch_jina.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKch_jina
            // 
            Controls.Add(textBoxKch_jina);
            textBoxKch_jina.Name = "textBoxKch_jina";
            textBoxKch_jina.Location = new System.Drawing.Point(156, 194);
            textBoxKch_jina.Size = new System.Drawing.Size(300, 21);
            textBoxKch_jina.BorderStyle = BorderStyle.FixedSingle;
            textBoxKch_jina.SetToolTip("Předchozí jiná kardiochirurgická operace (pouze pro typ výkonu 5 a 6)");
            textBoxKch_jina.Padding = new Padding(0, 0, 0, 0);
            textBoxKch_jina.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKch_jinaError
            // 
            Controls.Add(labelKch_jinaError);
            labelKch_jinaError.Name = "labelKch_jinaError";
            labelKch_jinaError.Location = new System.Drawing.Point(457, 194);
            labelKch_jinaError.Size = new System.Drawing.Size(150, 21);
            labelKch_jinaError.AutoEllipsis = true;
            labelKch_jinaError.ForeColor = System.Drawing.Color.Red;
            labelKch_jinaError.Padding = new Padding(0, 0, 0, 0);
            labelKch_jinaError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerKch_d
            // 
            Controls.Add(checkBox_nullableDatePickerKch_d);
            checkBox_nullableDatePickerKch_d.Name = "checkBox_nullableDatePickerKch_d";
            checkBox_nullableDatePickerKch_d.Location = new System.Drawing.Point(5, 215);
            checkBox_nullableDatePickerKch_d.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerKch_d.Text = "kch_d";
            checkBox_nullableDatePickerKch_d.AutoEllipsis = true;
            checkBox_nullableDatePickerKch_d.SetToolTip("Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)");
            checkBox_nullableDatePickerKch_d.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerKch_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerKch_d
            // 
            Controls.Add(nullableDatePickerKch_d);
            nullableDatePickerKch_d.Name = "nullableDatePickerKch_d";
            nullableDatePickerKch_d.Location = new System.Drawing.Point(156, 215);
            nullableDatePickerKch_d.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerKch_d.SetToolTip("Datum poslední jiné srdeční operace (pouze pro typ výkonu 5 a 6)");
            nullableDatePickerKch_d.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerKch_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKch_dError
            // 
            Controls.Add(labelKch_dError);
            labelKch_dError.Name = "labelKch_dError";
            labelKch_dError.Location = new System.Drawing.Point(457, 215);
            labelKch_dError.Size = new System.Drawing.Size(150, 21);
            labelKch_dError.AutoEllipsis = true;
            labelKch_dError.ForeColor = System.Drawing.Color.Red;
            labelKch_dError.Padding = new Padding(0, 0, 0, 0);
            labelKch_dError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTmvr
            // 
            Controls.Add(checkBox_textBoxTmvr);
            checkBox_textBoxTmvr.Name = "checkBox_textBoxTmvr";
            checkBox_textBoxTmvr.Location = new System.Drawing.Point(5, 236);
            checkBox_textBoxTmvr.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxTmvr.Text = "tmvr";
            checkBox_textBoxTmvr.AutoEllipsis = true;
            checkBox_textBoxTmvr.SetToolTip("Předchozí katetrizační intervence na mitrální chlopni (TMVR) (pouze pro typ výkonu 5)");
            checkBox_textBoxTmvr.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxTmvr.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxTmvr
            // 
            Controls.Add(textBoxTmvr);
            textBoxTmvr.Name = "textBoxTmvr";
            textBoxTmvr.Location = new System.Drawing.Point(156, 236);
            textBoxTmvr.Size = new System.Drawing.Size(300, 21);
            textBoxTmvr.BorderStyle = BorderStyle.FixedSingle;
            textBoxTmvr.SetToolTip("Předchozí katetrizační intervence na mitrální chlopni (TMVR) (pouze pro typ výkonu 5)");
            textBoxTmvr.Padding = new Padding(0, 0, 0, 0);
            textBoxTmvr.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTmvrError
            // 
            Controls.Add(labelTmvrError);
            labelTmvrError.Name = "labelTmvrError";
            labelTmvrError.Location = new System.Drawing.Point(457, 236);
            labelTmvrError.Size = new System.Drawing.Size(150, 21);
            labelTmvrError.AutoEllipsis = true;
            labelTmvrError.ForeColor = System.Drawing.Color.Red;
            labelTmvrError.Padding = new Padding(0, 0, 0, 0);
            labelTmvrError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerTmvr_d
            // 
            Controls.Add(checkBox_nullableDatePickerTmvr_d);
            checkBox_nullableDatePickerTmvr_d.Name = "checkBox_nullableDatePickerTmvr_d";
            checkBox_nullableDatePickerTmvr_d.Location = new System.Drawing.Point(5, 257);
            checkBox_nullableDatePickerTmvr_d.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerTmvr_d.Text = "tmvr_d";
            checkBox_nullableDatePickerTmvr_d.AutoEllipsis = true;
            checkBox_nullableDatePickerTmvr_d.SetToolTip("Datum poslední (TMVR) (pouze pro typ výkonu 5)");
            checkBox_nullableDatePickerTmvr_d.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerTmvr_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerTmvr_d
            // 
            Controls.Add(nullableDatePickerTmvr_d);
            nullableDatePickerTmvr_d.Name = "nullableDatePickerTmvr_d";
            nullableDatePickerTmvr_d.Location = new System.Drawing.Point(156, 257);
            nullableDatePickerTmvr_d.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerTmvr_d.SetToolTip("Datum poslední (TMVR) (pouze pro typ výkonu 5)");
            nullableDatePickerTmvr_d.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerTmvr_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTmvr_dError
            // 
            Controls.Add(labelTmvr_dError);
            labelTmvr_dError.Name = "labelTmvr_dError";
            labelTmvr_dError.Location = new System.Drawing.Point(457, 257);
            labelTmvr_dError.Size = new System.Drawing.Size(150, 21);
            labelTmvr_dError.AutoEllipsis = true;
            labelTmvr_dError.ForeColor = System.Drawing.Color.Red;
            labelTmvr_dError.Padding = new Padding(0, 0, 0, 0);
            labelTmvr_dError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTmvr_typ
            // 
            Controls.Add(checkBox_nullableBigIntegerTextBoxTmvr_typ);
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Name = "checkBox_nullableBigIntegerTextBoxTmvr_typ";
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Location = new System.Drawing.Point(5, 278);
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Text = "tmvr_typ";
            checkBox_nullableBigIntegerTextBoxTmvr_typ.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxTmvr_typ.SetToolTip("Typ intervence (TMVR), dle číselníku");
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxTmvr_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTmvr_typ
            // 
            Controls.Add(nullableBigIntegerTextBoxTmvr_typ);
            nullableBigIntegerTextBoxTmvr_typ.Name = "nullableBigIntegerTextBoxTmvr_typ";
            nullableBigIntegerTextBoxTmvr_typ.Location = new System.Drawing.Point(156, 278);
            nullableBigIntegerTextBoxTmvr_typ.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxTmvr_typ.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxTmvr_typ.SetToolTip("Typ intervence (TMVR), dle číselníku");
            nullableBigIntegerTextBoxTmvr_typ.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxTmvr_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTmvr_typError
            // 
            Controls.Add(labelTmvr_typError);
            labelTmvr_typError.Name = "labelTmvr_typError";
            labelTmvr_typError.Location = new System.Drawing.Point(457, 278);
            labelTmvr_typError.Size = new System.Drawing.Size(150, 21);
            labelTmvr_typError.AutoEllipsis = true;
            labelTmvr_typError.ForeColor = System.Drawing.Color.Red;
            labelTmvr_typError.Padding = new Padding(0, 0, 0, 0);
            labelTmvr_typError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerKat_jchlopd_d
            // 
            Controls.Add(checkBox_nullableDatePickerKat_jchlopd_d);
            checkBox_nullableDatePickerKat_jchlopd_d.Name = "checkBox_nullableDatePickerKat_jchlopd_d";
            checkBox_nullableDatePickerKat_jchlopd_d.Location = new System.Drawing.Point(5, 299);
            checkBox_nullableDatePickerKat_jchlopd_d.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerKat_jchlopd_d.Text = "kat_jchlopd_d";
            checkBox_nullableDatePickerKat_jchlopd_d.AutoEllipsis = true;
            checkBox_nullableDatePickerKat_jchlopd_d.SetToolTip("Datum poslední katetrizační intervence na jiné chlopni než mitrální (pouze pro typ výkonu 5)");
            checkBox_nullableDatePickerKat_jchlopd_d.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerKat_jchlopd_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerKat_jchlopd_d
            // 
            Controls.Add(nullableDatePickerKat_jchlopd_d);
            nullableDatePickerKat_jchlopd_d.Name = "nullableDatePickerKat_jchlopd_d";
            nullableDatePickerKat_jchlopd_d.Location = new System.Drawing.Point(156, 299);
            nullableDatePickerKat_jchlopd_d.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerKat_jchlopd_d.SetToolTip("Datum poslední katetrizační intervence na jiné chlopni než mitrální (pouze pro typ výkonu 5)");
            nullableDatePickerKat_jchlopd_d.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerKat_jchlopd_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKat_jchlopd_dError
            // 
            Controls.Add(labelKat_jchlopd_dError);
            labelKat_jchlopd_dError.Name = "labelKat_jchlopd_dError";
            labelKat_jchlopd_dError.Location = new System.Drawing.Point(457, 299);
            labelKat_jchlopd_dError.Size = new System.Drawing.Size(150, 21);
            labelKat_jchlopd_dError.AutoEllipsis = true;
            labelKat_jchlopd_dError.ForeColor = System.Drawing.Color.Red;
            labelKat_jchlopd_dError.Padding = new Padding(0, 0, 0, 0);
            labelKat_jchlopd_dError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPredpci
            // 
            Controls.Add(checkBox_textBoxPredpci);
            checkBox_textBoxPredpci.Name = "checkBox_textBoxPredpci";
            checkBox_textBoxPredpci.Location = new System.Drawing.Point(5, 320);
            checkBox_textBoxPredpci.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPredpci.Text = "predpci";
            checkBox_textBoxPredpci.AutoEllipsis = true;
            checkBox_textBoxPredpci.SetToolTip("Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)");
            checkBox_textBoxPredpci.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxPredpci.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPredpci
            // 
            Controls.Add(textBoxPredpci);
            textBoxPredpci.Name = "textBoxPredpci";
            textBoxPredpci.Location = new System.Drawing.Point(156, 320);
            textBoxPredpci.Size = new System.Drawing.Size(300, 21);
            textBoxPredpci.BorderStyle = BorderStyle.FixedSingle;
            textBoxPredpci.SetToolTip("Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)");
            textBoxPredpci.Padding = new Padding(0, 0, 0, 0);
            textBoxPredpci.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPredpciError
            // 
            Controls.Add(labelPredpciError);
            labelPredpciError.Name = "labelPredpciError";
            labelPredpciError.Location = new System.Drawing.Point(457, 320);
            labelPredpciError.Size = new System.Drawing.Size(150, 21);
            labelPredpciError.AutoEllipsis = true;
            labelPredpciError.ForeColor = System.Drawing.Color.Red;
            labelPredpciError.Padding = new Padding(0, 0, 0, 0);
            labelPredpciError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPredpci_d
            // 
            Controls.Add(checkBox_nullableDatePickerPredpci_d);
            checkBox_nullableDatePickerPredpci_d.Name = "checkBox_nullableDatePickerPredpci_d";
            checkBox_nullableDatePickerPredpci_d.Location = new System.Drawing.Point(5, 341);
            checkBox_nullableDatePickerPredpci_d.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPredpci_d.Text = "predpci_d";
            checkBox_nullableDatePickerPredpci_d.AutoEllipsis = true;
            checkBox_nullableDatePickerPredpci_d.SetToolTip("Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)");
            checkBox_nullableDatePickerPredpci_d.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPredpci_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPredpci_d
            // 
            Controls.Add(nullableDatePickerPredpci_d);
            nullableDatePickerPredpci_d.Name = "nullableDatePickerPredpci_d";
            nullableDatePickerPredpci_d.Location = new System.Drawing.Point(156, 341);
            nullableDatePickerPredpci_d.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPredpci_d.SetToolTip("Datum posledního PCI (pouze pro typ výkonu 4, 5 a 6)");
            nullableDatePickerPredpci_d.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPredpci_d.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPredpci_dError
            // 
            Controls.Add(labelPredpci_dError);
            labelPredpci_dError.Name = "labelPredpci_dError";
            labelPredpci_dError.Location = new System.Drawing.Point(457, 341);
            labelPredpci_dError.Size = new System.Drawing.Size(150, 21);
            labelPredpci_dError.AutoEllipsis = true;
            labelPredpci_dError.ForeColor = System.Drawing.Color.Red;
            labelPredpci_dError.Padding = new Padding(0, 0, 0, 0);
            labelPredpci_dError.Margin = new Padding(0, 0, 0, 0);
            // 
            // UserControlPredmiType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 367);

            Name = "userControlPredmiType";
            Text = "userControlPredmiType";
            ResumeLayout(false);
        }
        #endregion

        #region "ToString"
        /// <summary>
        /// Returns the texts of the listed controls in declaration order, joined with ", ". Each
        /// text comes from the object's own ToString, which for a WinForms control includes its
        /// type name and, for most controls, its Text.
        /// </summary>
        public override string ToString()
        {
            // Lists every control so ToString can join their texts.
            var l = new object[]{
components
, linkLabelEx
, dataGridViewTextBoxColumnKod
, dataGridViewExKch_typ
, linkLabelEx2
, dataGridViewTextBoxColumnKod2
, dataGridViewExKat_jchlop
, checkBox_textBoxOpmi
, textBoxOpmi
, labelOpmiError
, checkBox_nullableDatePickerOpmi_d
, nullableDatePickerOpmi_d
, labelOpmi_dError
, checkBox_textBoxOpmi_typ
, textBoxOpmi_typ
, labelOpmi_typError
, checkBox_nullableBigIntegerTextBoxOpmi_nahrada_typ
, nullableBigIntegerTextBoxOpmi_nahrada_typ
, labelOpmi_nahrada_typError
, checkBox_textBoxOpmi_prstenec
, textBoxOpmi_prstenec
, labelOpmi_prstenecError
, checkBox_textBoxOpmi_implantat
, textBoxOpmi_implantat
, labelOpmi_implantatError
, checkBox_nullableBigIntegerTextBoxOpmi_vel
, nullableBigIntegerTextBoxOpmi_vel
, labelOpmi_velError
, checkBox_textBoxKch_jina
, textBoxKch_jina
, labelKch_jinaError
, checkBox_nullableDatePickerKch_d
, nullableDatePickerKch_d
, labelKch_dError
, checkBox_textBoxTmvr
, textBoxTmvr
, labelTmvrError
, checkBox_nullableDatePickerTmvr_d
, nullableDatePickerTmvr_d
, labelTmvr_dError
, checkBox_nullableBigIntegerTextBoxTmvr_typ
, nullableBigIntegerTextBoxTmvr_typ
, labelTmvr_typError
, checkBox_nullableDatePickerKat_jchlopd_d
, nullableDatePickerKat_jchlopd_d
, labelKat_jchlopd_dError
, checkBox_textBoxPredpci
, textBoxPredpci
, labelPredpciError
, checkBox_nullableDatePickerPredpci_d
, nullableDatePickerPredpci_d
, labelPredpci_dError
};
            // A null entry such as components gives "" from string.Concat, and "" entries are left
            // out. Example: three non-empty texts give "a, b, c".
            return LinqUtil.Join(l.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
        }
        #endregion

        #endregion
    }
}
