/*
 * Edits one record that holds three lists, ku_z, ku_o and ku_a, plus an optional kuAny block.
 * BindExact stores the record and binds three grids to its lists. On the first bind it also wires
 * the controls: each link label opens a dialog that hosts its grid with Add, Edit and Delete
 * buttons, and single items are edited in nested editors that receive the same Profile and Ctx. A
 * checkbox creates or drops kuAny and keeps the kuAny link label in step with it. List and
 * property change events keep the captions and the checkbox current after binding. The constructor
 * runs InitializeComponent, which must happen before BindExact because binding uses the controls
 * it creates.
 */
using System;
using System.Linq;

namespace Dasta4 {
    /// <summary>
    /// The generic base supplies the Ctx property. This control copies Ctx and Profile onto every
    /// nested editor it opens, so those editors work with the same context and validation profile.
    /// </summary>
    public class UserControl_sequence_03 : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Nothing in this class assigns it. While it is null it renders as empty text, and
        /// ToString then filters it out.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Opens the ku_z dialog. BindExact replaces the caption set in the designer with "ku_z"
        /// followed by the item count when the list is not empty.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// The columns from here up to the ku_z grid belong to that grid. Each DataPropertyName
        /// must match a property name on the list's item type, or the cell stays empty.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazyk_dok;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_prov;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_real_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_real_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vydani;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_poz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZ_pracoviste;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZ_pracovnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracoviste;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracovnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSdilejici;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZpo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPv_ku;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStudie;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGarant_dat;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_poz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLek_poz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_poz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLeg_vyk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText_zaver;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText_pp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLe_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAuzku;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypku;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypkuspeclok;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnFazespec;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdsub;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdkulok;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrgentni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_info;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
        /// <summary>
        /// Created with a height of 0 and never added to this control's Controls in
        /// InitializeComponent. It becomes visible only after a link click moves it into a dialog
        /// panel.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z;
        /// <summary>
        /// Opens the ku_o dialog. Its caption is rewritten with the ku_o count in the same way as
        /// linkLabelEx.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        /// <summary>
        /// The columns from here up to the ku_o grid belong to that grid. Several of them reuse the
        /// same DataPropertyName as ku_z columns, such as dat_poz and z_pracoviste, with a 2 added
        /// to the field name so the field names stay unique.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_poz2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_prov_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_prov_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZ_pracoviste2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZ_pracovnik2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracoviste2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracovnik2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSdilejici2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPv_ku2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStudie2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_poz2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLek_poz2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_poz2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLeg_vyk2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_prilohy;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText_zadosti;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_02;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuoAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypku2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypkuspeclok2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnFazespec2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdsub2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdkulok2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrgentni2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHandicap;
        /// <summary>
        /// The ku_o grid, set up like the ku_z grid: height 0, full-row selection, no user-added
        /// rows.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_o;
        /// <summary>
        /// Opens the ku_a dialog, and its caption tracks the ku_a count.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx3;
        /// <summary>
        /// The columns from here up to the ku_a grid belong to that grid, with a 3 added to field
        /// names that repeat earlier ones.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_akc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkc_pracoviste;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkc_pracovnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_ao_lab;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuaAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypku3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypkuspeclok3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnFazespec3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdsub3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdkulok3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStavakcept;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChyba_ao;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChyba_az;
        /// <summary>
        /// The ku_a grid, set up like the other two.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_a;
        /// <summary>
        /// Ticked exactly when Model.kuAny is non-null. Toggling it creates or clears that block
        /// through the CheckedChanged handler that BindExact attaches.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExKuAny;
        /// <summary>
        /// Visible only while the checkbox is ticked. It keeps the last kuAny block it was bound
        /// to, even after the model drops that block.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelExKuAny;
        /// <summary>
        /// Red text, placed to the right of the kuAny link label. BindExact never sets its Text, so
        /// it starts empty.
        /// </summary>
        public System.Windows.Forms.Label labelKuAnyError;

        /// <summary>
        /// These are static hooks shared by every instance of this control. The add and remove
        /// handlers in BindExact do not call them.
        /// </summary>
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2> ku_zAdd { get; set; }
        /// <summary>
        /// Same idea as ku_zAdd, but this hook also receives the item and returns a
        /// Task&lt;bool&gt;. None of the hooks is called anywhere in this class.
        /// </summary>
        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType, System.Threading.Tasks.Task<bool>> ku_zRemove { get; set; }
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2> ku_oAdd { get; set; }
        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType, System.Threading.Tasks.Task<bool>> ku_oRemove { get; set; }
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2> ku_aAdd { get; set; }
        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType, System.Threading.Tasks.Task<bool>> ku_aRemove { get; set; }
        /// <summary>
        /// The record being edited. It is null until the first BindExact call with a non-null
        /// model.
        /// </summary>
        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 _model;
        /// <summary>
        /// Set to true on the first bind that gets past the same-instance check. After that, later
        /// binds skip wiring the control events.
        /// </summary>
        bool _handlersAttached;

        /// <summary>
        /// Assigning Model directly only stores the reference. It does not rebind the grids,
        /// captions or checkbox, which only BindExact does.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 Model { get => _model; set => _model = value; }
        /// <summary>
        /// Validation runs on the bound model itself, which stays null until BindExact is called.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// The backing field for Profile. Each nested editor gets the value that Profile holds at
        /// the moment that editor is opened.
        /// </summary>
        obvaRel.Xsd.ValidationProfile _profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get => _profile; set => _profile = value; }

        /// <summary>
        /// Creates and positions all child controls. Nothing is bound until Bind or BindExact is
        /// called.
        /// </summary>
        public UserControl_sequence_03() {
            InitializeComponent();
        }

        /// <summary>
        /// A model of any other type throws an InvalidCastException here.
        /// </summary>
        override public void Bind(obvaRel.Xsd.IValidatable model) { BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2)model); }

        /// <summary>
        /// Binding null while Model is still null returns at once, because null == null, and
        /// nothing is wired. Any other call needs a non-null model, since the steps below read
        /// Model.ku_z, Model.ku_o, Model.ku_a and Model.kuAny without checking.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2 model) {

            // Binding the same instance twice is a no-op, so handlers are not attached a second
            // time. The control handlers read Model when they run, so they are attached on the
            // first bind only.
            if (Model == model) return;
            // Model is stored before any handler is attached, so the lambdas read the current
            // record whenever they run.
            Model = model;
            // The flag is read before it is set. The first successful bind sees true here, and
            // every later bind sees false.
            var attachHandlers = !_handlersAttached;
            _handlersAttached = true;

            // events binding

            if (attachHandlers) {
            // Each click builds a new grid host and a new dialog. The ku_z grid itself is reused,
            // so its rows, selection and DataSource carry over between openings.
            linkLabelEx.Click += (o2, e2) => { //LinkLabel
                // Anchored on all four sides, so the hosted grid stretches with the dialog.
                var form = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                var edit = new Action(() => {
                    // With no row selected, Edit and double click do nothing. Only the first
                    // selected row is edited.
                    if (dataGridViewExKu_z.SelectedRows.Count > 0) {
                        // DataBoundItem is the list element itself, not a copy, because the grid's
                        // DataSource is Model.ku_z.
                        var tmp = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType)dataGridViewExKu_z.SelectedRows[0].DataBoundItem;
                        // The editor is created fresh for each edit. It receives Profile and Ctx
                        // as they are when the edit starts.
                        var userControl = new UserControlKu_zType() { Profile = Profile, Ctx = this.Ctx };
                        userControl.BindExact(tmp);
                        var dialogForm = new obvaRel.Controls.FormDialog(userControl) { Text = "KU pro fáze typu Z (zpracování)" };
                        // Edits go straight into the bound item, and the result of the dialog is
                        // ignored. Cancel does not undo changes made in the dialog.
                        dialogForm.ShowDialog();
                    }
                });
                // The handler is kept in a variable so that it can be detached once the dialog
                // closes. Otherwise every opening would add one more double-click handler to the
                // same grid.
                System.EventHandler doubleClick = (o, e) => edit();
                // This handler is added on every opening and removed once the dialog closes, so at
                // most one is attached while the dialog is open.
                dataGridViewExKu_z.DoubleClick += doubleClick;
                // The Edit button and a double click run the same action, so both edit only the
                // first selected row.
                form.ButtonEdit.Click += (o, e) => edit();
                // Add builds a new ku_z item whose __Parent already points at Model and shows it
                // in a nested dialog before the item is added to any list.
                form.ButtonAdd.Click += (o, e) => {
                    var userControl = new UserControlKu_zType() { Profile = Profile, Ctx = this.Ctx };
                    // __Parent is set before binding, so the nested editor can reach its owner
                    // while the item is not yet in the list.
                    userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType { __Parent = Model });
                    var dialogForm = new obvaRel.Controls.FormDialog(userControl) { Text = "KU pro fáze typu Z (zpracování)" };
                    // The new item is added to the list only when the dialog returns OK. A
                    // cancelled dialog discards the control's model, which was created with
                    // __Parent already pointing at Model but never added.
                    if (dialogForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.ku_z.Add(userControl.Model);
                };
                // Delete removes every selected row, not just the first. With nothing selected the
                // loop does nothing.
                form.ButtonDelete.Click += (o, e) => {
                    // Rows are removed from the grid, not from Model.ku_z directly. This relies on
                    // the grid being bound to that list, so that removing a row removes the item.
                    // The static ku_zRemove hook is not called here.
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExKu_z.SelectedRows) { dataGridViewExKu_z.Rows.Remove(row); }
                };
                // Fill docking is set on the grid before it is moved, so it takes up the whole
                // dialog panel. It keeps this docking afterwards.
                dataGridViewExKu_z.Dock = System.Windows.Forms.DockStyle.Fill;
                // The grid is moved from this control into the dialog's panel, and it is not put
                // back after the dialog closes. A control can have only one parent, so each
                // opening takes it from wherever it is now.
                form.PanelDgv.Controls.Add(dataGridViewExKu_z);
                // Modal. The lines after it run only once the user has closed the list dialog.
                new obvaRel.Controls.FormDialog(form) { Text = "KU pro fáze typu Z (zpracování)" }.ShowDialog();
                // Detaching happens only after ShowDialog returns, because the dialog is modal. If
                // ShowDialog throws, the handler stays attached.
                dataGridViewExKu_z.DoubleClick -= doubleClick;
            };
            // Same flow as the ku_z link, but for Model.ku_o with UserControlKu_oType and the ku_o
            // grid.
            linkLabelEx2.Click += (o2, e2) => { //LinkLabel
                var form = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                var edit = new Action(() => {
                    // With no selected row nothing opens. A double click on an empty grid is
                    // ignored.
                    if (dataGridViewExKu_o.SelectedRows.Count > 0) {
                        var tmp = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType)dataGridViewExKu_o.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlKu_oType() { Profile = Profile, Ctx = this.Ctx };
                        userControl.BindExact(tmp);
                        var dialogForm = new obvaRel.Controls.FormDialog(userControl) { Text = "KU pro fáze typu O (objednávky)" };
                        dialogForm.ShowDialog();
                    }
                });
                System.EventHandler doubleClick = (o, e) => edit();
                dataGridViewExKu_o.DoubleClick += doubleClick;
                form.ButtonEdit.Click += (o, e) => edit();
                form.ButtonAdd.Click += (o, e) => {
                    var userControl = new UserControlKu_oType() { Profile = Profile, Ctx = this.Ctx };
                    // The new ku_o item gets __Parent before binding, the same as new ku_z items.
                    userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType { __Parent = Model });
                    var dialogForm = new obvaRel.Controls.FormDialog(userControl) { Text = "KU pro fáze typu O (objednávky)" };
                    // Only OK adds the item. Any other result drops it, even if fields were filled
                    // in.
                    if (dialogForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.ku_o.Add(userControl.Model);
                };
                form.ButtonDelete.Click += (o, e) => {
                    // Removing the row removes the item from Model.ku_o through the grid's binding
                    // to that list.
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExKu_o.SelectedRows) { dataGridViewExKu_o.Rows.Remove(row); }
                };
                dataGridViewExKu_o.Dock = System.Windows.Forms.DockStyle.Fill;
                // Takes the ku_o grid out of wherever it was last placed and into this dialog's
                // panel.
                form.PanelDgv.Controls.Add(dataGridViewExKu_o);
                new obvaRel.Controls.FormDialog(form) { Text = "KU pro fáze typu O (objednávky)" }.ShowDialog();
                // Removed after the modal dialog returns, which keeps one double-click handler per
                // opening.
                dataGridViewExKu_o.DoubleClick -= doubleClick;
            };
            // Same flow again, for Model.ku_a with UserControlKu_aType and the ku_a grid.
            linkLabelEx3.Click += (o2, e2) => { //LinkLabel
                var form = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                var edit = new Action(() => {
                    if (dataGridViewExKu_a.SelectedRows.Count > 0) {
                        // This cast to ku_aType holds because the grid is bound to Model.ku_a.
                        var tmp = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType)dataGridViewExKu_a.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlKu_aType() { Profile = Profile, Ctx = this.Ctx };
                        userControl.BindExact(tmp);
                        var dialogForm = new obvaRel.Controls.FormDialog(userControl) { Text = "KU pro fáze typu A (akceptace)" };
                        dialogForm.ShowDialog();
                    }
                });
                System.EventHandler doubleClick = (o, e) => edit();
                dataGridViewExKu_a.DoubleClick += doubleClick;
                form.ButtonEdit.Click += (o, e) => edit();
                form.ButtonAdd.Click += (o, e) => {
                    var userControl = new UserControlKu_aType() { Profile = Profile, Ctx = this.Ctx };
                    // The new ku_a item gets __Parent set to Model before it is bound to its
                    // editor.
                    userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_aType { __Parent = Model });
                    var dialogForm = new obvaRel.Controls.FormDialog(userControl) { Text = "KU pro fáze typu A (akceptace)" };
                    // Only OK appends the item to Model.ku_a, which in turn raises ListChanged and
                    // updates the caption.
                    if (dialogForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.ku_a.Add(userControl.Model);
                };
                form.ButtonDelete.Click += (o, e) => {
                    // Deletion goes through the grid rows, the same as for the other two lists.
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExKu_a.SelectedRows) { dataGridViewExKu_a.Rows.Remove(row); }
                };
                dataGridViewExKu_a.Dock = System.Windows.Forms.DockStyle.Fill;
                form.PanelDgv.Controls.Add(dataGridViewExKu_a);
                // Modal. After it returns the double-click handler is removed, but the grid stays
                // in the closed dialog's panel.
                new obvaRel.Controls.FormDialog(form) { Text = "KU pro fáze typu A (akceptace)" }.ShowDialog();
                dataGridViewExKu_a.DoubleClick -= doubleClick;
            };
            // Opens a nested editor for the record's kuAny block, read at click time, so it always
            // shows the current block.
            this.linkLabelExKuAny.Click += (o, e) => {
                // With no block the link does nothing. In practice the link is hidden then, but it
                // stays reachable if visibility and model drift apart.
                if (Model.kuAny == null) return;
                // The editor is bound to the live kuAny object, so changes made in it go straight
                // into the model.
                var userControl = new UserControlAnyType() { Profile = Profile, Ctx = this.Ctx };
                userControl.BindExact(Model.kuAny);
                // The dialog's result is not checked. Whatever the user changed stays in kuAny.
                var form = new obvaRel.Controls.FormDialog(userControl) { Text = "firemní blok" };
                form.ShowDialog();
            };
            }


            // The grids bind to the model's lists directly, so edits in the grid and in the
            // dialogs change the model itself and not a copy.
            dataGridViewExKu_z.DataSource = Model.ku_z;
            // On a later bind with another record, this reassignment switches the grid to that
            // record's list.
            dataGridViewExKu_o.DataSource = Model.ku_o;
            // The ku_a grid gets the same treatment as the other two.
            dataGridViewExKu_a.DataSource = Model.ku_a;


            // The link label is bound to this record's block, or to nothing, so a second record
            // never takes the first one's block.
            this.linkLabelExKuAny.BindExact(Model.kuAny);
            // On the first bind the checkbox state is set here, before the CheckedChanged handler
            // below is attached. Setting it therefore never creates or clears kuAny during binding.
            this.linkLabelExKuAny.Visible = this.checkBox_linkLabelExKuAny.Checked = Model.kuAny == null ? false : true;
            // Attached on the first bind only. It reads Model when it runs, so after a rebind it
            // acts on the new record.
            if (attachHandlers) this.checkBox_linkLabelExKuAny.CheckedChanged += (o, e) => {
                if (this.checkBox_linkLabelExKuAny.Checked) {
                    this.linkLabelExKuAny.Visible = true;
                    // When the box is re-ticked, the block the link label still holds is reused,
                    // so a block unticked by mistake comes back instead of being replaced by an
                    // empty one.
                    if (Model.kuAny == null)
                        Model.kuAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    // The link label is rebound after any reuse or creation, so it always holds
                    // the block that the model now has.
                    this.linkLabelExKuAny.BindExact(Model.kuAny);
                } else {
                    // Unticking drops the block from the model. The link label keeps its last
                    // model, which is what the branch above reuses.
                    Model.kuAny = null;
                    // The link label is hidden but keeps its model. Ticking the box again restores
                    // that same block from linkLabelExKuAny.Model.
                    this.linkLabelExKuAny.Visible = false;
                }
            };



            // other initialization

            linkLabelEx.Text = "ku_z" + (Model.ku_z.Any() ? $" ({Model.ku_z.Count()})" : "");
            // The caption is recomputed on every change to the list, so adding or removing items
            // in the dialogs updates the count. For example, three items give "ku_z (3)" and an
            // empty list gives just "ku_z". Before the first change, the caption set in the
            // designer is replaced by this format.
            Model.ku_z.ListChanged += (o, e) => linkLabelEx.Text = "ku_z" + (Model.ku_z.Any() ? $" ({Model.ku_z.Count()})" : "");
            // For example, an empty ku_o gives "ku_o" and two items give "ku_o (2)".
            linkLabelEx2.Text = "ku_o" + (Model.ku_o.Any() ? $" ({Model.ku_o.Count()})" : "");
            // This keeps the ku_o caption current when the O dialog adds or removes items.
            Model.ku_o.ListChanged += (o, e) => linkLabelEx2.Text = "ku_o" + (Model.ku_o.Any() ? $" ({Model.ku_o.Count()})" : "");
            // The ku_a caption is built the same way, so three acceptance items show as "ku_a
            // (3)".
            linkLabelEx3.Text = "ku_a" + (Model.ku_a.Any() ? $" ({Model.ku_a.Count()})" : "");
            // This keeps the ku_a caption current after changes made in the A dialog.
            Model.ku_a.ListChanged += (o, e) => linkLabelEx3.Text = "ku_a" + (Model.ku_a.Any() ? $" ({Model.ku_a.Count()})" : "");
            (model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += (o, e) => {
                // Only "kuAny" is handled. Other property names fall through, so the grids and
                // captions stay on the list instances bound above even if the model replaces one.
                switch (e.PropertyName) {
                    case "kuAny":
                        // Setting Checked raises the CheckedChanged handler above. If the value
                        // really changes, that handler writes Model.kuAny in turn. When the model
                        // goes to null, the handler sets it to null again, and the branch below is
                        // skipped.
                        checkBox_linkLabelExKuAny.Checked = Model.kuAny == null ? false : true;
                        // For a non-null block the link label is rebound to it, which also covers
                        // a block replaced from outside while the box was already ticked.
                        if (Model.kuAny != null) {
                            this.linkLabelExKuAny.BindExact(Model.kuAny);
                        }
                        // After the break the handler does nothing else. Visibility of the link
                        // label is left to the CheckedChanged handler.
                        break;
                }
            };

            // Layout is done after every caption and visibility has been set, since the vertical
            // flow depends on which controls are visible and how large they are.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, after the model, the handlers and the layout are all in
            // place.
            this.OnBound();
        }

        /// <summary>
        /// Creates every control and column and sets names, positions, sizes, header texts, data
        /// property names and tooltips between SuspendLayout and ResumeLayout(false). Only the
        /// three list link labels, the checkbox, the kuAny link label and the error label are added
        /// to this control. The three grids are configured here but are placed only when a dialog
        /// hosts them. The fixed Locations here are only starting values, because BindExact
        /// arranges the visible controls again through VerticalFlowLayout.DoLayout.
        /// </summary>
        public void InitializeComponent() {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJazyk_dok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_prov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_real_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_real_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vydani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_poz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZ_pracoviste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZ_pracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP_pracoviste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP_pracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSdilejici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPv_ku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStudie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnGarant_dat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_poz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLek_poz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg_poz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLeg_vyk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText_zaver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText_pp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLe_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAuzku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKuzAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTypku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTypkuspeclok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnFazespec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdsub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdkulok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrgentni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvernost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuverne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKu_z = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnDat_poz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_prov_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_prov_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZ_pracoviste2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZ_pracovnik2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP_pracoviste2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP_pracovnik2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSdilejici2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPv_ku2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStudie2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_poz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLek_poz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg_poz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLeg_vyk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKu_prilohy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText_zadosti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_choice_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKuoAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTypku2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTypkuspeclok2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnFazespec2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdku2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdsub2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdkulok2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrgentni2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvernost2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHandicap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKu_o = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnDat_akc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAkc_pracoviste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAkc_pracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKu_ao_lab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKuaAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTypku3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTypkuspeclok3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnFazespec3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdku3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdsub3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIdkulok3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStavakcept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChyba_ao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChyba_az = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKu_a = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExKuAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExKuAny = new obvaRel.Controls.LinkLabelEx();
            this.labelKuAnyError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.checkBox_linkLabelExKuAny);
            this.Controls.Add(this.linkLabelExKuAny);
            this.Controls.Add(this.labelKuAnyError);
            // linkLabelEx
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "KU pro fáze typu Z (zpracování)";
            this.linkLabelEx.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx, "Pokyny a poznámky: Obsahuje různé typy klinických událostí vázané k různým časům. Mohou zde být i podklady významné pro objednávky (viz ku_o, položka ku_prilohy). Touto cestou se řeší i sdělení třetí straně na základě smluvního vztahu (např. systémům typu IZIP), zaslání dat do převodníku DASTA/Patient Summary aj.", null);
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // columns of ku_z
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor (nyní pouze pro klinické události typu PATSUM.*** a pro H.PROPZF)";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            this.dataGridViewTextBoxColumnNazev.HeaderText = "název zprávy";
            this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            this.dataGridViewTextBoxColumnJazyk_dok.Name = "dataGridViewTextBoxColumnJazyk_dok";
            this.dataGridViewTextBoxColumnJazyk_dok.HeaderText = "jazyk zprávy (jazyk, v němž je vypracována sdělovaná zpráva)";
            this.dataGridViewTextBoxColumnJazyk_dok.DataPropertyName = "jazyk_dok";
            this.dataGridViewTextBoxColumnDat_prov.Name = "dataGridViewTextBoxColumnDat_prov";
            this.dataGridViewTextBoxColumnDat_prov.HeaderText = "datum a čas provedení (datum a čas události)";
            this.dataGridViewTextBoxColumnDat_prov.DataPropertyName = "dat_prov";
            this.dataGridViewTextBoxColumnDat_real_od.Name = "dataGridViewTextBoxColumnDat_real_od";
            this.dataGridViewTextBoxColumnDat_real_od.HeaderText = "datum a čas realizace - od";
            this.dataGridViewTextBoxColumnDat_real_od.DataPropertyName = "dat_real_od";
            this.dataGridViewTextBoxColumnDat_real_do.Name = "dataGridViewTextBoxColumnDat_real_do";
            this.dataGridViewTextBoxColumnDat_real_do.HeaderText = "datum a čas realizace - do";
            this.dataGridViewTextBoxColumnDat_real_do.DataPropertyName = "dat_real_do";
            this.dataGridViewTextBoxColumnDat_vydani.Name = "dataGridViewTextBoxColumnDat_vydani";
            this.dataGridViewTextBoxColumnDat_vydani.HeaderText = "datum a čas vydání zakázky";
            this.dataGridViewTextBoxColumnDat_vydani.DataPropertyName = "dat_vydani";
            this.dataGridViewTextBoxColumnDat_poz.Name = "dataGridViewTextBoxColumnDat_poz";
            this.dataGridViewTextBoxColumnDat_poz.HeaderText = "datum a čas požadavku";
            this.dataGridViewTextBoxColumnDat_poz.DataPropertyName = "dat_poz";
            this.dataGridViewTextBoxColumnZ_pracoviste.Name = "dataGridViewTextBoxColumnZ_pracoviste";
            this.dataGridViewTextBoxColumnZ_pracoviste.HeaderText = "žádající pracoviště";
            this.dataGridViewTextBoxColumnZ_pracoviste.DataPropertyName = "z_pracoviste";
            this.dataGridViewTextBoxColumnZ_pracovnik.Name = "dataGridViewTextBoxColumnZ_pracovnik";
            this.dataGridViewTextBoxColumnZ_pracovnik.HeaderText = "žádající osoba";
            this.dataGridViewTextBoxColumnZ_pracovnik.DataPropertyName = "z_pracovnik";
            this.dataGridViewTextBoxColumnP_pracoviste.Name = "dataGridViewTextBoxColumnP_pracoviste";
            this.dataGridViewTextBoxColumnP_pracoviste.HeaderText = "provádějící pracoviště (váže se k celé k. u.)";
            this.dataGridViewTextBoxColumnP_pracoviste.DataPropertyName = "p_pracoviste";
            this.dataGridViewTextBoxColumnP_pracovnik.Name = "dataGridViewTextBoxColumnP_pracovnik";
            this.dataGridViewTextBoxColumnP_pracovnik.HeaderText = "provádějící osoba (váže se k celé k. u.)";
            this.dataGridViewTextBoxColumnP_pracovnik.DataPropertyName = "p_pracovnik";
            this.dataGridViewTextBoxColumnSdilejici.Name = "dataGridViewTextBoxColumnSdilejici";
            this.dataGridViewTextBoxColumnSdilejici.HeaderText = "sdílející pracoviště (pracovník)";
            this.dataGridViewTextBoxColumnSdilejici.DataPropertyName = "sdilejici";
            this.dataGridViewTextBoxColumnZpo.Name = "dataGridViewTextBoxColumnZpo";
            this.dataGridViewTextBoxColumnZpo.HeaderText = "zodpovídající pracoviště (poskytovatel) a osoba";
            this.dataGridViewTextBoxColumnZpo.DataPropertyName = "zpo";
            this.dataGridViewTextBoxColumnPv_ku.Name = "dataGridViewTextBoxColumnPv_ku";
            this.dataGridViewTextBoxColumnPv_ku.HeaderText = "platební vztah okamžitý vázaný k této KU";
            this.dataGridViewTextBoxColumnPv_ku.DataPropertyName = "pv_ku";
            this.dataGridViewTextBoxColumnStudie.Name = "dataGridViewTextBoxColumnStudie";
            this.dataGridViewTextBoxColumnStudie.HeaderText = "studie vázaná k této KU";
            this.dataGridViewTextBoxColumnStudie.DataPropertyName = "studie";
            this.dataGridViewTextBoxColumnGarant_dat.Name = "dataGridViewTextBoxColumnGarant_dat";
            this.dataGridViewTextBoxColumnGarant_dat.HeaderText = "garant dat";
            this.dataGridViewTextBoxColumnGarant_dat.DataPropertyName = "garant_dat";
            this.dataGridViewTextBoxColumnDg_poz.Name = "dataGridViewTextBoxColumnDg_poz";
            this.dataGridViewTextBoxColumnDg_poz.HeaderText = "datový blok diagnózy - z objednávky";
            this.dataGridViewTextBoxColumnDg_poz.DataPropertyName = "dg_poz";
            this.dataGridViewTextBoxColumnLek_poz.Name = "dataGridViewTextBoxColumnLek_poz";
            this.dataGridViewTextBoxColumnLek_poz.HeaderText = "datový blok léky - z objednávky";
            this.dataGridViewTextBoxColumnLek_poz.DataPropertyName = "lek_poz";
            this.dataGridViewTextBoxColumnUrg_poz.Name = "dataGridViewTextBoxColumnUrg_poz";
            this.dataGridViewTextBoxColumnUrg_poz.HeaderText = "datový blok urgentních informací „u“- z objednávky";
            this.dataGridViewTextBoxColumnUrg_poz.DataPropertyName = "urg_poz";
            this.dataGridViewTextBoxColumnLeg_vyk.Name = "dataGridViewTextBoxColumnLeg_vyk";
            this.dataGridViewTextBoxColumnLeg_vyk.HeaderText = "legislativní výkazy";
            this.dataGridViewTextBoxColumnLeg_vyk.DataPropertyName = "leg_vyk";
            this.dataGridViewTextBoxColumnText.Name = "dataGridViewTextBoxColumnText";
            this.dataGridViewTextBoxColumnText.HeaderText = "vlastní text sdělení";
            this.dataGridViewTextBoxColumnText.DataPropertyName = "text";
            this.dataGridViewTextBoxColumnText_zaver.Name = "dataGridViewTextBoxColumnText_zaver";
            this.dataGridViewTextBoxColumnText_zaver.HeaderText = "text závěrečného souhrnu a hodnocení";
            this.dataGridViewTextBoxColumnText_zaver.DataPropertyName = "text_zaver";
            this.dataGridViewTextBoxColumnText_pp.Name = "dataGridViewTextBoxColumnText_pp";
            this.dataGridViewTextBoxColumnText_pp.HeaderText = "text pro pacienta";
            this.dataGridViewTextBoxColumnText_pp.DataPropertyName = "text_pp";
            this.dataGridViewTextBoxColumnDg_vys.Name = "dataGridViewTextBoxColumnDg_vys";
            this.dataGridViewTextBoxColumnDg_vys.HeaderText = "blok diagnózy - z vyšetření";
            this.dataGridViewTextBoxColumnDg_vys.DataPropertyName = "dg_vys";
            this.dataGridViewTextBoxColumnLe_vys.Name = "dataGridViewTextBoxColumnLe_vys";
            this.dataGridViewTextBoxColumnLe_vys.HeaderText = "blok léky - z vyšetření";
            this.dataGridViewTextBoxColumnLe_vys.DataPropertyName = "le_vys";
            this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            this.dataGridViewTextBoxColumnAuzku.Name = "dataGridViewTextBoxColumnAuzku";
            this.dataGridViewTextBoxColumnAuzku.HeaderText = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost";
            this.dataGridViewTextBoxColumnAuzku.DataPropertyName = "auzku";
            this.dataGridViewTextBoxColumnKuzAny.Name = "dataGridViewTextBoxColumnKuzAny";
            this.dataGridViewTextBoxColumnKuzAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuzAny.DataPropertyName = "kuzAny";
            this.dataGridViewTextBoxColumnTypku.Name = "dataGridViewTextBoxColumnTypku";
            this.dataGridViewTextBoxColumnTypku.HeaderText = "typ klinické události";
            this.dataGridViewTextBoxColumnTypku.DataPropertyName = "typku";
            this.dataGridViewTextBoxColumnTypkuspeclok.Name = "dataGridViewTextBoxColumnTypkuspeclok";
            this.dataGridViewTextBoxColumnTypkuspeclok.HeaderText = "specifikace k typu k. u. lokální";
            this.dataGridViewTextBoxColumnTypkuspeclok.DataPropertyName = "typkuspeclok";
            this.dataGridViewTextBoxColumnFazespec.Name = "dataGridViewTextBoxColumnFazespec";
            this.dataGridViewTextBoxColumnFazespec.HeaderText = "specifikace fáze";
            this.dataGridViewTextBoxColumnFazespec.DataPropertyName = "fazespec";
            this.dataGridViewTextBoxColumnIdku.Name = "dataGridViewTextBoxColumnIdku";
            this.dataGridViewTextBoxColumnIdku.HeaderText = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!";
            this.dataGridViewTextBoxColumnIdku.DataPropertyName = "idku";
            this.dataGridViewTextBoxColumnIdsub.Name = "dataGridViewTextBoxColumnIdsub";
            this.dataGridViewTextBoxColumnIdsub.HeaderText = "ID dílčího úkolu";
            this.dataGridViewTextBoxColumnIdsub.DataPropertyName = "idsub";
            this.dataGridViewTextBoxColumnIdkulok.Name = "dataGridViewTextBoxColumnIdkulok";
            this.dataGridViewTextBoxColumnIdkulok.HeaderText = "ID klinické události lokální (pro lokální komunikace)";
            this.dataGridViewTextBoxColumnIdkulok.DataPropertyName = "idkulok";
            this.dataGridViewTextBoxColumnUrgentni.Name = "dataGridViewTextBoxColumnUrgentni";
            this.dataGridViewTextBoxColumnUrgentni.HeaderText = "urgentní zpráva (z požadavku objednavatele)";
            this.dataGridViewTextBoxColumnUrgentni.DataPropertyName = "urgentni";
            this.dataGridViewTextBoxColumnUrg_info.Name = "dataGridViewTextBoxColumnUrg_info";
            this.dataGridViewTextBoxColumnUrg_info.HeaderText = "urgentnost informace (rozhodnutí zpracovatele)";
            this.dataGridViewTextBoxColumnUrg_info.DataPropertyName = "urg_info";
            this.dataGridViewTextBoxColumnDuvernost.Name = "dataGridViewTextBoxColumnDuvernost";
            this.dataGridViewTextBoxColumnDuvernost.HeaderText = "stupeň důvěrnosti zprávy";
            this.dataGridViewTextBoxColumnDuvernost.DataPropertyName = "duvernost";
            this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
            this.dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace pro lékaře";
            this.dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
            // dataGridViewExKu_z
            this.dataGridViewExKu_z.Name = "dataGridViewExKu_z";
            this.dataGridViewExKu_z.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExKu_z.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKu_z.AllowUserToAddRows = false;
            this.dataGridViewExKu_z.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExKu_z.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKu_z.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKu_z.InitDragDropSupport();
            this.dataGridViewExKu_z.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnIid,
                this.dataGridViewTextBoxColumnNazev,
                this.dataGridViewTextBoxColumnJazyk_dok,
                this.dataGridViewTextBoxColumnDat_prov,
                this.dataGridViewTextBoxColumnDat_real_od,
                this.dataGridViewTextBoxColumnDat_real_do,
                this.dataGridViewTextBoxColumnDat_vydani,
                this.dataGridViewTextBoxColumnDat_poz,
                this.dataGridViewTextBoxColumnZ_pracoviste,
                this.dataGridViewTextBoxColumnZ_pracovnik,
                this.dataGridViewTextBoxColumnP_pracoviste,
                this.dataGridViewTextBoxColumnP_pracovnik,
                this.dataGridViewTextBoxColumnSdilejici,
                this.dataGridViewTextBoxColumnZpo,
                this.dataGridViewTextBoxColumnPv_ku,
                this.dataGridViewTextBoxColumnStudie,
                this.dataGridViewTextBoxColumnGarant_dat,
                this.dataGridViewTextBoxColumnDg_poz,
                this.dataGridViewTextBoxColumnLek_poz,
                this.dataGridViewTextBoxColumnUrg_poz,
                this.dataGridViewTextBoxColumnLeg_vyk,
                this.dataGridViewTextBoxColumnText,
                this.dataGridViewTextBoxColumnText_zaver,
                this.dataGridViewTextBoxColumnText_pp,
                this.dataGridViewTextBoxColumnDg_vys,
                this.dataGridViewTextBoxColumnLe_vys,
                this.dataGridViewTextBoxColumn_choice_0,
                this.dataGridViewTextBoxColumnAuzku,
                this.dataGridViewTextBoxColumnKuzAny,
                this.dataGridViewTextBoxColumnTypku,
                this.dataGridViewTextBoxColumnTypkuspeclok,
                this.dataGridViewTextBoxColumnFazespec,
                this.dataGridViewTextBoxColumnIdku,
                this.dataGridViewTextBoxColumnIdsub,
                this.dataGridViewTextBoxColumnIdkulok,
                this.dataGridViewTextBoxColumnUrgentni,
                this.dataGridViewTextBoxColumnUrg_info,
                this.dataGridViewTextBoxColumnDuvernost,
                this.dataGridViewTextBoxColumnDuverne});
            obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExKu_z, "Pokyny a poznámky: Obsahuje různé typy klinických událostí vázané k různým časům. Mohou zde být i podklady významné pro objednávky (viz ku_o, položka ku_prilohy). Touto cestou se řeší i sdělení třetí straně na základě smluvního vztahu (např. systémům typu IZIP), zaslání dat do převodníku DASTA/Patient Summary aj.", null);
            this.dataGridViewExKu_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelEx2
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "KU pro fáze typu O (objednávky)";
            this.linkLabelEx2.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx2, "Pokyny a poznámky: Obsahuje pouze typy klinických událostí odpovídající zaměření příjemce.", null);
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // columns of ku_o
            this.dataGridViewTextBoxColumnDat_poz2.Name = "dataGridViewTextBoxColumnDat_poz2";
            this.dataGridViewTextBoxColumnDat_poz2.HeaderText = "datum a čas vzniku požadavku";
            this.dataGridViewTextBoxColumnDat_poz2.DataPropertyName = "dat_poz";
            this.dataGridViewTextBoxColumnDat_prov_od.Name = "dataGridViewTextBoxColumnDat_prov_od";
            this.dataGridViewTextBoxColumnDat_prov_od.HeaderText = "datum a čas požadovaného provedení - od";
            this.dataGridViewTextBoxColumnDat_prov_od.DataPropertyName = "dat_prov_od";
            this.dataGridViewTextBoxColumnDat_prov_do.Name = "dataGridViewTextBoxColumnDat_prov_do";
            this.dataGridViewTextBoxColumnDat_prov_do.HeaderText = "datum a čas požadovaného provedení - do";
            this.dataGridViewTextBoxColumnDat_prov_do.DataPropertyName = "dat_prov_do";
            this.dataGridViewTextBoxColumnZ_pracoviste2.Name = "dataGridViewTextBoxColumnZ_pracoviste2";
            this.dataGridViewTextBoxColumnZ_pracoviste2.HeaderText = "žádající pracoviště";
            this.dataGridViewTextBoxColumnZ_pracoviste2.DataPropertyName = "z_pracoviste";
            this.dataGridViewTextBoxColumnZ_pracovnik2.Name = "dataGridViewTextBoxColumnZ_pracovnik2";
            this.dataGridViewTextBoxColumnZ_pracovnik2.HeaderText = "žádající osoba";
            this.dataGridViewTextBoxColumnZ_pracovnik2.DataPropertyName = "z_pracovnik";
            this.dataGridViewTextBoxColumnP_pracoviste2.Name = "dataGridViewTextBoxColumnP_pracoviste2";
            this.dataGridViewTextBoxColumnP_pracoviste2.HeaderText = "provádějící pracoviště";
            this.dataGridViewTextBoxColumnP_pracoviste2.DataPropertyName = "p_pracoviste";
            this.dataGridViewTextBoxColumnP_pracovnik2.Name = "dataGridViewTextBoxColumnP_pracovnik2";
            this.dataGridViewTextBoxColumnP_pracovnik2.HeaderText = "provádějící osoba (vyžadovaná)";
            this.dataGridViewTextBoxColumnP_pracovnik2.DataPropertyName = "p_pracovnik";
            this.dataGridViewTextBoxColumnSdilejici2.Name = "dataGridViewTextBoxColumnSdilejici2";
            this.dataGridViewTextBoxColumnSdilejici2.HeaderText = "sdílející pracoviště (pracovník)";
            this.dataGridViewTextBoxColumnSdilejici2.DataPropertyName = "sdilejici";
            this.dataGridViewTextBoxColumnPv_ku2.Name = "dataGridViewTextBoxColumnPv_ku2";
            this.dataGridViewTextBoxColumnPv_ku2.HeaderText = "platební vztah okamžitý vázaný k této KU";
            this.dataGridViewTextBoxColumnPv_ku2.DataPropertyName = "pv_ku";
            this.dataGridViewTextBoxColumnStudie2.Name = "dataGridViewTextBoxColumnStudie2";
            this.dataGridViewTextBoxColumnStudie2.HeaderText = "studie vázaná k této KU";
            this.dataGridViewTextBoxColumnStudie2.DataPropertyName = "studie";
            this.dataGridViewTextBoxColumnDg_poz2.Name = "dataGridViewTextBoxColumnDg_poz2";
            this.dataGridViewTextBoxColumnDg_poz2.HeaderText = "blok diagnózy - z objednávky";
            this.dataGridViewTextBoxColumnDg_poz2.DataPropertyName = "dg_poz";
            this.dataGridViewTextBoxColumnLek_poz2.Name = "dataGridViewTextBoxColumnLek_poz2";
            this.dataGridViewTextBoxColumnLek_poz2.HeaderText = "blok léky - z objednávky";
            this.dataGridViewTextBoxColumnLek_poz2.DataPropertyName = "lek_poz";
            this.dataGridViewTextBoxColumnUrg_poz2.Name = "dataGridViewTextBoxColumnUrg_poz2";
            this.dataGridViewTextBoxColumnUrg_poz2.HeaderText = "blok urgentních informací - z objednávky";
            this.dataGridViewTextBoxColumnUrg_poz2.DataPropertyName = "urg_poz";
            this.dataGridViewTextBoxColumnLeg_vyk2.Name = "dataGridViewTextBoxColumnLeg_vyk2";
            this.dataGridViewTextBoxColumnLeg_vyk2.HeaderText = "legislativní výkazy";
            this.dataGridViewTextBoxColumnLeg_vyk2.DataPropertyName = "leg_vyk";
            this.dataGridViewTextBoxColumnKu_prilohy.Name = "dataGridViewTextBoxColumnKu_prilohy";
            this.dataGridViewTextBoxColumnKu_prilohy.HeaderText = "přílohové klinické události - výčet (fyzicky vložené do bloku ku)";
            this.dataGridViewTextBoxColumnKu_prilohy.DataPropertyName = "ku_prilohy";
            this.dataGridViewTextBoxColumnText_zadosti.Name = "dataGridViewTextBoxColumnText_zadosti";
            this.dataGridViewTextBoxColumnText_zadosti.HeaderText = "text žádosti";
            this.dataGridViewTextBoxColumnText_zadosti.DataPropertyName = "text_zadosti";
            this.dataGridViewTextBoxColumn_choice_02.Name = "dataGridViewTextBoxColumn_choice_02";
            this.dataGridViewTextBoxColumn_choice_02.HeaderText = "_choice_0";
            this.dataGridViewTextBoxColumn_choice_02.DataPropertyName = "_choice_0";
            this.dataGridViewTextBoxColumnKuoAny.Name = "dataGridViewTextBoxColumnKuoAny";
            this.dataGridViewTextBoxColumnKuoAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuoAny.DataPropertyName = "kuoAny";
            this.dataGridViewTextBoxColumnTypku2.Name = "dataGridViewTextBoxColumnTypku2";
            this.dataGridViewTextBoxColumnTypku2.HeaderText = "typ klinické události";
            this.dataGridViewTextBoxColumnTypku2.DataPropertyName = "typku";
            this.dataGridViewTextBoxColumnTypkuspeclok2.Name = "dataGridViewTextBoxColumnTypkuspeclok2";
            this.dataGridViewTextBoxColumnTypkuspeclok2.HeaderText = "specifikace k typu k.u. lokální";
            this.dataGridViewTextBoxColumnTypkuspeclok2.DataPropertyName = "typkuspeclok";
            this.dataGridViewTextBoxColumnFazespec2.Name = "dataGridViewTextBoxColumnFazespec2";
            this.dataGridViewTextBoxColumnFazespec2.HeaderText = "specifikace fáze klinické události";
            this.dataGridViewTextBoxColumnFazespec2.DataPropertyName = "fazespec";
            this.dataGridViewTextBoxColumnIdku2.Name = "dataGridViewTextBoxColumnIdku2";
            this.dataGridViewTextBoxColumnIdku2.HeaderText = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!";
            this.dataGridViewTextBoxColumnIdku2.DataPropertyName = "idku";
            this.dataGridViewTextBoxColumnIdsub2.Name = "dataGridViewTextBoxColumnIdsub2";
            this.dataGridViewTextBoxColumnIdsub2.HeaderText = "ID dílčího úkolu";
            this.dataGridViewTextBoxColumnIdsub2.DataPropertyName = "idsub";
            this.dataGridViewTextBoxColumnIdkulok2.Name = "dataGridViewTextBoxColumnIdkulok2";
            this.dataGridViewTextBoxColumnIdkulok2.HeaderText = "ID klinické události lokální";
            this.dataGridViewTextBoxColumnIdkulok2.DataPropertyName = "idkulok";
            this.dataGridViewTextBoxColumnUrgentni2.Name = "dataGridViewTextBoxColumnUrgentni2";
            this.dataGridViewTextBoxColumnUrgentni2.HeaderText = "urgentní objednávka (z požadavku objednavatele)";
            this.dataGridViewTextBoxColumnUrgentni2.DataPropertyName = "urgentni";
            this.dataGridViewTextBoxColumnDuvernost2.Name = "dataGridViewTextBoxColumnDuvernost2";
            this.dataGridViewTextBoxColumnDuvernost2.HeaderText = "stupeň důvěrnosti objednávky a následně i zprávy";
            this.dataGridViewTextBoxColumnDuvernost2.DataPropertyName = "duvernost";
            this.dataGridViewTextBoxColumnHandicap.Name = "dataGridViewTextBoxColumnHandicap";
            this.dataGridViewTextBoxColumnHandicap.HeaderText = "handicap pacienta";
            this.dataGridViewTextBoxColumnHandicap.DataPropertyName = "handicap";
            // dataGridViewExKu_o
            this.dataGridViewExKu_o.Name = "dataGridViewExKu_o";
            this.dataGridViewExKu_o.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExKu_o.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKu_o.AllowUserToAddRows = false;
            this.dataGridViewExKu_o.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExKu_o.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKu_o.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKu_o.InitDragDropSupport();
            this.dataGridViewExKu_o.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnDat_poz2,
                this.dataGridViewTextBoxColumnDat_prov_od,
                this.dataGridViewTextBoxColumnDat_prov_do,
                this.dataGridViewTextBoxColumnZ_pracoviste2,
                this.dataGridViewTextBoxColumnZ_pracovnik2,
                this.dataGridViewTextBoxColumnP_pracoviste2,
                this.dataGridViewTextBoxColumnP_pracovnik2,
                this.dataGridViewTextBoxColumnSdilejici2,
                this.dataGridViewTextBoxColumnPv_ku2,
                this.dataGridViewTextBoxColumnStudie2,
                this.dataGridViewTextBoxColumnDg_poz2,
                this.dataGridViewTextBoxColumnLek_poz2,
                this.dataGridViewTextBoxColumnUrg_poz2,
                this.dataGridViewTextBoxColumnLeg_vyk2,
                this.dataGridViewTextBoxColumnKu_prilohy,
                this.dataGridViewTextBoxColumnText_zadosti,
                this.dataGridViewTextBoxColumn_choice_02,
                this.dataGridViewTextBoxColumnKuoAny,
                this.dataGridViewTextBoxColumnTypku2,
                this.dataGridViewTextBoxColumnTypkuspeclok2,
                this.dataGridViewTextBoxColumnFazespec2,
                this.dataGridViewTextBoxColumnIdku2,
                this.dataGridViewTextBoxColumnIdsub2,
                this.dataGridViewTextBoxColumnIdkulok2,
                this.dataGridViewTextBoxColumnUrgentni2,
                this.dataGridViewTextBoxColumnDuvernost2,
                this.dataGridViewTextBoxColumnHandicap});
            obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExKu_o, "Pokyny a poznámky: Obsahuje pouze typy klinických událostí odpovídající zaměření příjemce.", null);
            this.dataGridViewExKu_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelEx3
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "KU pro fáze typu A (akceptace)";
            this.linkLabelEx3.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx3, "Pokyny a poznámky: Slouží k akceptaci příjemci doručené objednávky či zprávy. Poznámka: Některé IS s akceptací dosud neumějí pracovat - ověřte.", null);
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // columns of ku_a
            this.dataGridViewTextBoxColumnDat_akc.Name = "dataGridViewTextBoxColumnDat_akc";
            this.dataGridViewTextBoxColumnDat_akc.HeaderText = "datum a čas sdělení o stavu akceptace";
            this.dataGridViewTextBoxColumnDat_akc.DataPropertyName = "dat_akc";
            this.dataGridViewTextBoxColumnAkc_pracoviste.Name = "dataGridViewTextBoxColumnAkc_pracoviste";
            this.dataGridViewTextBoxColumnAkc_pracoviste.HeaderText = "akceptující pracoviště (váže se k celé příslušné k. u.)";
            this.dataGridViewTextBoxColumnAkc_pracoviste.DataPropertyName = "akc_pracoviste";
            this.dataGridViewTextBoxColumnAkc_pracovnik.Name = "dataGridViewTextBoxColumnAkc_pracovnik";
            this.dataGridViewTextBoxColumnAkc_pracovnik.HeaderText = "akceptující pracovník (váže se k celé příslušné k. u.)";
            this.dataGridViewTextBoxColumnAkc_pracovnik.DataPropertyName = "akc_pracovnik";
            this.dataGridViewTextBoxColumnText2.Name = "dataGridViewTextBoxColumnText2";
            this.dataGridViewTextBoxColumnText2.HeaderText = "fakultativní text sdělení";
            this.dataGridViewTextBoxColumnText2.DataPropertyName = "text";
            this.dataGridViewTextBoxColumnKu_ao_lab.Name = "dataGridViewTextBoxColumnKu_ao_lab";
            this.dataGridViewTextBoxColumnKu_ao_lab.HeaderText = "hlášení o přijetí lab. vzorku a požadavků na vyšetření";
            this.dataGridViewTextBoxColumnKu_ao_lab.DataPropertyName = "ku_ao_lab";
            this.dataGridViewTextBoxColumnKuaAny.Name = "dataGridViewTextBoxColumnKuaAny";
            this.dataGridViewTextBoxColumnKuaAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuaAny.DataPropertyName = "kuaAny";
            this.dataGridViewTextBoxColumnTypku3.Name = "dataGridViewTextBoxColumnTypku3";
            this.dataGridViewTextBoxColumnTypku3.HeaderText = "typ klinické události";
            this.dataGridViewTextBoxColumnTypku3.DataPropertyName = "typku";
            this.dataGridViewTextBoxColumnTypkuspeclok3.Name = "dataGridViewTextBoxColumnTypkuspeclok3";
            this.dataGridViewTextBoxColumnTypkuspeclok3.HeaderText = "specifikace k typu k.u. lokální";
            this.dataGridViewTextBoxColumnTypkuspeclok3.DataPropertyName = "typkuspeclok";
            this.dataGridViewTextBoxColumnFazespec3.Name = "dataGridViewTextBoxColumnFazespec3";
            this.dataGridViewTextBoxColumnFazespec3.HeaderText = "specifikace fáze";
            this.dataGridViewTextBoxColumnFazespec3.DataPropertyName = "fazespec";
            this.dataGridViewTextBoxColumnIdku3.Name = "dataGridViewTextBoxColumnIdku3";
            this.dataGridViewTextBoxColumnIdku3.HeaderText = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!";
            this.dataGridViewTextBoxColumnIdku3.DataPropertyName = "idku";
            this.dataGridViewTextBoxColumnIdsub3.Name = "dataGridViewTextBoxColumnIdsub3";
            this.dataGridViewTextBoxColumnIdsub3.HeaderText = "ID dílčího úkolu";
            this.dataGridViewTextBoxColumnIdsub3.DataPropertyName = "idsub";
            this.dataGridViewTextBoxColumnIdkulok3.Name = "dataGridViewTextBoxColumnIdkulok3";
            this.dataGridViewTextBoxColumnIdkulok3.HeaderText = "ID klinické události lokální";
            this.dataGridViewTextBoxColumnIdkulok3.DataPropertyName = "idkulok";
            this.dataGridViewTextBoxColumnStavakcept.Name = "dataGridViewTextBoxColumnStavakcept";
            this.dataGridViewTextBoxColumnStavakcept.HeaderText = "stav akceptace";
            this.dataGridViewTextBoxColumnStavakcept.DataPropertyName = "stavakcept";
            this.dataGridViewTextBoxColumnChyba_ao.Name = "dataGridViewTextBoxColumnChyba_ao";
            this.dataGridViewTextBoxColumnChyba_ao.HeaderText = "chybová hláška k objednávce";
            this.dataGridViewTextBoxColumnChyba_ao.DataPropertyName = "chyba_ao";
            this.dataGridViewTextBoxColumnChyba_az.Name = "dataGridViewTextBoxColumnChyba_az";
            this.dataGridViewTextBoxColumnChyba_az.HeaderText = "chybová hláška ke zprávě";
            this.dataGridViewTextBoxColumnChyba_az.DataPropertyName = "chyba_az";
            // dataGridViewExKu_a
            this.dataGridViewExKu_a.Name = "dataGridViewExKu_a";
            this.dataGridViewExKu_a.Location = new System.Drawing.Point(5, 68);
            this.dataGridViewExKu_a.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKu_a.AllowUserToAddRows = false;
            this.dataGridViewExKu_a.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExKu_a.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKu_a.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKu_a.InitDragDropSupport();
            this.dataGridViewExKu_a.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnDat_akc,
                this.dataGridViewTextBoxColumnAkc_pracoviste,
                this.dataGridViewTextBoxColumnAkc_pracovnik,
                this.dataGridViewTextBoxColumnText2,
                this.dataGridViewTextBoxColumnKu_ao_lab,
                this.dataGridViewTextBoxColumnKuaAny,
                this.dataGridViewTextBoxColumnTypku3,
                this.dataGridViewTextBoxColumnTypkuspeclok3,
                this.dataGridViewTextBoxColumnFazespec3,
                this.dataGridViewTextBoxColumnIdku3,
                this.dataGridViewTextBoxColumnIdsub3,
                this.dataGridViewTextBoxColumnIdkulok3,
                this.dataGridViewTextBoxColumnStavakcept,
                this.dataGridViewTextBoxColumnChyba_ao,
                this.dataGridViewTextBoxColumnChyba_az});
            obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExKu_a, "Pokyny a poznámky: Slouží k akceptaci příjemci doručené objednávky či zprávy. Poznámka: Některé IS s akceptací dosud neumějí pracovat - ověřte.", null);
            this.dataGridViewExKu_a.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_a.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_linkLabelExKuAny
            this.checkBox_linkLabelExKuAny.Name = "checkBox_linkLabelExKuAny";
            this.checkBox_linkLabelExKuAny.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExKuAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKuAny.Text = "firemní blok";
            this.checkBox_linkLabelExKuAny.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExKuAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.checkBox_linkLabelExKuAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKuAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelExKuAny
            this.linkLabelExKuAny.Name = "linkLabelExKuAny";
            this.linkLabelExKuAny.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExKuAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKuAny.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExKuAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.linkLabelExKuAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKuAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelKuAnyError
            this.labelKuAnyError.Name = "labelKuAnyError";
            this.labelKuAnyError.Location = new System.Drawing.Point(457, 68);
            this.labelKuAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelKuAnyError.AutoEllipsis = true;
            this.labelKuAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelKuAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKuAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // UserControl_sequence_03
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 94);
            this.Name = "userControl_sequence_03";
            this.Text = "userControl_sequence_03";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Renders each field with +"", so null fields become empty text, and joins the non-empty
        /// results with ", ". For example, if only two controls render as "A" and "B", the result
        /// is "A, B".
        /// </summary>
        public override string ToString() {
            // The leading empty string is only a seed for the list. Together with any control that
            // renders as empty text, it is dropped by the filter below before joining with ", ".
            return obvaRel.Util.LinqUtil.Join( new[]{""
                        ,components+""
                        ,linkLabelEx+""
                        ,dataGridViewTextBoxColumnIid+""
                        ,dataGridViewTextBoxColumnNazev+""
                        ,dataGridViewTextBoxColumnJazyk_dok+""
                        ,dataGridViewTextBoxColumnDat_prov+""
                        ,dataGridViewTextBoxColumnDat_real_od+""
                        ,dataGridViewTextBoxColumnDat_real_do+""
                        ,dataGridViewTextBoxColumnDat_vydani+""
                        ,dataGridViewTextBoxColumnDat_poz+""
                        ,dataGridViewTextBoxColumnZ_pracoviste+""
                        ,dataGridViewTextBoxColumnZ_pracovnik+""
                        ,dataGridViewTextBoxColumnP_pracoviste+""
                        ,dataGridViewTextBoxColumnP_pracovnik+""
                        ,dataGridViewTextBoxColumnSdilejici+""
                        ,dataGridViewTextBoxColumnZpo+""
                        ,dataGridViewTextBoxColumnPv_ku+""
                        ,dataGridViewTextBoxColumnStudie+""
                        ,dataGridViewTextBoxColumnGarant_dat+""
                        ,dataGridViewTextBoxColumnDg_poz+""
                        ,dataGridViewTextBoxColumnLek_poz+""
                        ,dataGridViewTextBoxColumnUrg_poz+""
                        ,dataGridViewTextBoxColumnLeg_vyk+""
                        ,dataGridViewTextBoxColumnText+""
                        ,dataGridViewTextBoxColumnText_zaver+""
                        ,dataGridViewTextBoxColumnText_pp+""
                        ,dataGridViewTextBoxColumnDg_vys+""
                        ,dataGridViewTextBoxColumnLe_vys+""
                        ,dataGridViewTextBoxColumn_choice_0+""
                        ,dataGridViewTextBoxColumnAuzku+""
                        ,dataGridViewTextBoxColumnKuzAny+""
                        ,dataGridViewTextBoxColumnTypku+""
                        ,dataGridViewTextBoxColumnTypkuspeclok+""
                        ,dataGridViewTextBoxColumnFazespec+""
                        ,dataGridViewTextBoxColumnIdku+""
                        ,dataGridViewTextBoxColumnIdsub+""
                        ,dataGridViewTextBoxColumnIdkulok+""
                        ,dataGridViewTextBoxColumnUrgentni+""
                        ,dataGridViewTextBoxColumnUrg_info+""
                        ,dataGridViewTextBoxColumnDuvernost+""
                        ,dataGridViewTextBoxColumnDuverne+""
                        ,dataGridViewExKu_z+""
                        ,linkLabelEx2+""
                        ,dataGridViewTextBoxColumnDat_poz2+""
                        ,dataGridViewTextBoxColumnDat_prov_od+""
                        ,dataGridViewTextBoxColumnDat_prov_do+""
                        ,dataGridViewTextBoxColumnZ_pracoviste2+""
                        ,dataGridViewTextBoxColumnZ_pracovnik2+""
                        ,dataGridViewTextBoxColumnP_pracoviste2+""
                        ,dataGridViewTextBoxColumnP_pracovnik2+""
                        ,dataGridViewTextBoxColumnSdilejici2+""
                        ,dataGridViewTextBoxColumnPv_ku2+""
                        ,dataGridViewTextBoxColumnStudie2+""
                        ,dataGridViewTextBoxColumnDg_poz2+""
                        ,dataGridViewTextBoxColumnLek_poz2+""
                        ,dataGridViewTextBoxColumnUrg_poz2+""
                        ,dataGridViewTextBoxColumnLeg_vyk2+""
                        ,dataGridViewTextBoxColumnKu_prilohy+""
                        ,dataGridViewTextBoxColumnText_zadosti+""
                        ,dataGridViewTextBoxColumn_choice_02+""
                        ,dataGridViewTextBoxColumnKuoAny+""
                        ,dataGridViewTextBoxColumnTypku2+""
                        ,dataGridViewTextBoxColumnTypkuspeclok2+""
                        ,dataGridViewTextBoxColumnFazespec2+""
                        ,dataGridViewTextBoxColumnIdku2+""
                        ,dataGridViewTextBoxColumnIdsub2+""
                        ,dataGridViewTextBoxColumnIdkulok2+""
                        ,dataGridViewTextBoxColumnUrgentni2+""
                        ,dataGridViewTextBoxColumnDuvernost2+""
                        ,dataGridViewTextBoxColumnHandicap+""
                        ,dataGridViewExKu_o+""
                        ,linkLabelEx3+""
                        ,dataGridViewTextBoxColumnDat_akc+""
                        ,dataGridViewTextBoxColumnAkc_pracoviste+""
                        ,dataGridViewTextBoxColumnAkc_pracovnik+""
                        ,dataGridViewTextBoxColumnText2+""
                        ,dataGridViewTextBoxColumnKu_ao_lab+""
                        ,dataGridViewTextBoxColumnKuaAny+""
                        ,dataGridViewTextBoxColumnTypku3+""
                        ,dataGridViewTextBoxColumnTypkuspeclok3+""
                        ,dataGridViewTextBoxColumnFazespec3+""
                        ,dataGridViewTextBoxColumnIdku3+""
                        ,dataGridViewTextBoxColumnIdsub3+""
                        ,dataGridViewTextBoxColumnIdkulok3+""
                        ,dataGridViewTextBoxColumnStavakcept+""
                        ,dataGridViewTextBoxColumnChyba_ao+""
                        ,dataGridViewTextBoxColumnChyba_az+""
                        ,dataGridViewExKu_a+""
                        ,checkBox_linkLabelExKuAny+""
                        ,linkLabelExKuAny+""
                        ,labelKuAnyError+""
            }.Where(o => o != ""), ", ");
        }
    }
}
