/*
 * Edits one patient-summary block (ku) through a WinForms panel of links, checkboxes and grids.
 * BindExact stores the block in Model and wires the click and toggle handlers on the panel's first
 * bind only. On every bind it then points the five grids at the block's lists, sets each of the
 * twelve optional sections' checkbox and link from whether that property is null, rebuilds the
 * list captions and subscribes to list and property changes. A list link opens a dialog that
 * borrows the panel's own grid, with add, edit and delete buttons that open child editors. A
 * section link opens a child editor on that single object, and all handlers read Model when they
 * fire, so they act on the block bound last.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using obvaRel.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Util;
using ku = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumdatType;

namespace Dasta4
{
    public partial class UserControlKu_z_patsumdatType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// These add and remove hooks are static, so one assignment applies to every instance of
        /// this panel.
        /// </summary>
        public static Action<ku> jazykAdd       { get; set; }
        public static Func<ku, jazykType, Task<bool>> jazykRemove { get; set; }
        public static Action<ku> povolaniAdd       { get; set; }
        public static Func<ku, povolaniType, Task<bool>> povolaniRemove { get; set; }
        public static Action<ku> hAdd       { get; set; }
        public static Func<ku, hType, Task<bool>> hRemove { get; set; }
        public static Action<ku> fyznalAdd       { get; set; }
        public static Func<ku, fyznalType, Task<bool>> fyznalRemove { get; set; }
        public static Action<ku> chvAdd       { get; set; }
        public static Func<ku, chvType, Task<bool>> chvRemove { get; set; }

        /// <summary>
        /// The bound patient-summary block. Every handler wired in BindExact reads this property
        /// when it runs, not the value it had at bind time.
        /// </summary>
        public ku Model { get; set; }
        /// <summary>
        /// Starts false and becomes true during the first BindExact. Nothing in this class sets it
        /// back, so every later bind skips the click and CheckedChanged wiring.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// Returns the bound block itself, so validation always sees the current Model, and sees
        /// null before the first bind.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable => Model;
        /// <summary>
        /// Copied into each child editor at the moment its dialog opens, so a profile assigned
        /// after binding still reaches editors opened later.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControlKu_z_patsumdatType()
        {
            // Only creates and places the controls. Nothing is wired and no grid has a data source
            // until Bind or BindExact runs.
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base class passes a model of any other type.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
           // A null model passes the cast. On a panel never bound, null equals the null Model, so
           // BindExact returns at once and nothing is wired.
           BindExact((ku)model); 
        }

        /// <summary>
        /// Wires every link, checkbox and grid to the given model. The control handlers are attached
        /// on the first call only; later calls with a different model reuse them.
        /// </summary>
        public void BindExact(ku model)
        {
            // Rebinding the same instance returns before any handler is attached, so repeated
            // binds of one model do not duplicate click or change handlers.
            if (Model == model) return;
            // Assigned before the wiring below because every handler, and the rest of this method,
            // reads Model rather than the parameter.
            Model = model;
            // The flag is read and then set, so only the call that finds it false wires the
            // handlers. A later bind of another block keeps that first set of handlers.
            var attach = !handlersAttached;
            handlersAttached = true;
            if (attach)
            {

            // The language grid built by the designer is moved into a dialog's panel. Edits in the
            // dialog therefore act on the same grid and the same bound list, Model.jazyk.
            linkLabelEx.Click += (o2,e2) =>
            {
                // A new container is made on every click, so its button handlers belong to this
                // one dialog and need no detaching.
                var control = new UserControlDataGridView()
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
                  | AnchorStyles.Left | AnchorStyles.Right),
                };

                // Only the first selected row is opened, even when several rows are selected. The
                // edit control is bound straight to the list item, so changes apply in place
                // whether the dialog ends with OK or not.
                Action edit = () =>
                {
                    // With an empty selection, for example an empty language list, the action does
                    // nothing and no dialog opens.
                    if (dataGridViewExJazyk.SelectedRows.Count > 0)
                    {
                        // DataBoundItem is the list element behind the row because the grid's
                        // DataSource is Model.jazyk, so the cast holds for any row of that list.
                        var selected = (jazykType)dataGridViewExJazyk.SelectedRows[0].DataBoundItem;
                        // Profile and Ctx are read from this panel when edit runs, so the child
                        // validates against the same profile as its parent.
                        var editControl = new UserControlJazykType { Profile = Profile, Ctx = Ctx };
                        editControl.BindExact(selected);
                        var dialog = new FormDialog(editControl) {Text = "komunikační jazyk pacienta"};
                        // ShowDialog blocks, so no second edit can start from this list dialog
                        // until the first editor closes.
                        dialog.ShowDialog();
                    }
                };
                // The handler is kept in a variable so the same delegate can be detached after the
                // dialog closes.
                EventHandler doubleClick = (o, e) => edit();
                // The handler is attached once per opening. Without the removal after ShowDialog,
                // a third opening would make one double-click run edit three times.
                dataGridViewExJazyk.DoubleClick += doubleClick;
                // The edit button runs the same action as a double-click, so both open the first
                // selected row.
                control.ButtonEdit.Click += (o, e) => edit();
                // New items always go through a child editor. The grid has AllowUserToAddRows off,
                // so no blank row can be typed into it.
                control.ButtonAdd.Click   += (o,e) =>
                {
                    // The new item gets its parent before binding, so the edit control sees it as
                    // a child of this block. It joins the list only when the dialog returns OK.
                    // Cancel discards it.
                    var add    = new UserControlJazykType() {Profile = Profile, Ctx = Ctx};
                    add.BindExact(new jazykType() { __Parent = Model });
                    var dialog = new FormDialog(add) {Text = "komunikační jazyk pacienta"};
                    // Adding to the bound list raises ListChanged. Its handler, set later in
                    // BindExact, rewrites the caption, for example from "jazyk (2)" to "jazyk
                    // (3)".
                    if (dialog.ShowDialog() == DialogResult.OK) Model.jazyk.Add(add.Model);
                };
                // Delete asks for no confirmation and acts on every selected row, not only the
                // first one.
                control.ButtonDelete.Click += (o,e) =>
                {
                    // The selection is copied to an array first because removing a row changes
                    // SelectedRows while it is being enumerated.
                    foreach (DataGridViewRow selectedRow in dataGridViewExJazyk.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        // The grid is bound to the block's list, so removing the row also drops
                        // the item from Model.jazyk and raises ListChanged for the caption.
                        dataGridViewExJazyk.Rows.Remove(selectedRow);
                    }
                };
                // Dock.Fill lets the grid take up the whole dialog panel instead of keeping its
                // designer height of 0.
                dataGridViewExJazyk              .Dock           = DockStyle.Fill;
                // A control can have only one parent, so this takes the grid out of its previous
                // container, which may be the panel of a dialog opened earlier.
                control.PanelDgv.Controls      .Add(dataGridViewExJazyk);
                var dialog2 = new FormDialog(control) {Text = "komunikační jazyk pacienta"};
                // ShowDialog blocks until the list dialog closes, which is why the detach below
                // runs only after the user is done.
                dialog2.ShowDialog();
                // Detaching here keeps double-click handlers from piling up on the shared grid
                // each time the dialog is opened.
                dataGridViewExJazyk.DoubleClick -= doubleClick;
            };
            // Occupation list, with the same grid-in-dialog pattern as the language list.
            linkLabelEx2.Click += (o2,e2) =>
            {
                var control = new UserControlDataGridView()
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
                  | AnchorStyles.Left | AnchorStyles.Right),
                };

                // Same edit rule as the language list. Nothing happens without a selected row, and
                // the first selected row is edited in place.
                Action edit = () =>
                {
                    if (dataGridViewExPovolani.SelectedRows.Count > 0)
                    {
                        // The row's DataBoundItem is an element of Model.povolani, the grid's data
                        // source, so the cast to povolaniType holds.
                        var selected = (povolaniType)dataGridViewExPovolani.SelectedRows[0].DataBoundItem;
                        var editControl = new UserControlPovolaniType { Profile = Profile, Ctx = Ctx };
                        editControl.BindExact(selected);
                        var dialog = new FormDialog(editControl) {Text = "povolání pacienta"};
                        dialog.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                // Removed again after the dialog closes, so reopening does not stack handlers on
                // this grid.
                dataGridViewExPovolani.DoubleClick += doubleClick;
                control.ButtonEdit.Click += (o, e) => edit();
                control.ButtonAdd.Click   += (o,e) =>
                {
                    var add    = new UserControlPovolaniType() {Profile = Profile, Ctx = Ctx};
                    // The new occupation item gets Model as __Parent before binding. It joins the
                    // list only when the dialog returns OK.
                    add.BindExact(new povolaniType() { __Parent = Model });
                    var dialog = new FormDialog(add) {Text = "povolání pacienta"};
                    // Model is read when the button is clicked, so the item lands in whichever
                    // block is bound at that moment.
                    if (dialog.ShowDialog() == DialogResult.OK) Model.povolani.Add(add.Model);
                };
                control.ButtonDelete.Click += (o,e) =>
                {
                    // ToArray takes a snapshot of the selection before any row is removed, so each
                    // selected row is removed exactly once.
                    foreach (DataGridViewRow selectedRow in dataGridViewExPovolani.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        dataGridViewExPovolani.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExPovolani              .Dock           = DockStyle.Fill;
                // Moves the occupation grid into this dialog's panel, where the Dock set just
                // above makes it fill the panel.
                control.PanelDgv.Controls      .Add(dataGridViewExPovolani);
                var dialog2 = new FormDialog(control) {Text = "povolání pacienta"};
                dialog2.ShowDialog();
                dataGridViewExPovolani.DoubleClick -= doubleClick;
            };
            // Height and weight list, with the same grid-in-dialog pattern as the language list.
            linkLabelEx3.Click += (o2,e2) =>
            {
                var control = new UserControlDataGridView()
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
                  | AnchorStyles.Left | AnchorStyles.Right),
                };

                // Edit action for height and weight rows. It needs at least one selected row and
                // opens only the first.
                Action edit = () =>
                {
                    if (dataGridViewExH.SelectedRows.Count > 0)
                    {
                        // Rows of this grid come from Model.h, so DataBoundItem is an hType.
                        var selected = (hType)dataGridViewExH.SelectedRows[0].DataBoundItem;
                        var editControl = new UserControlHType { Profile = Profile, Ctx = Ctx };
                        editControl.BindExact(selected);
                        var dialog = new FormDialog(editControl) {Text = "výška a hmotnost standardní"};
                        dialog.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                // Attached for this opening only and detached with the same delegate after the
                // dialog closes.
                dataGridViewExH.DoubleClick += doubleClick;
                control.ButtonEdit.Click += (o, e) => edit();
                control.ButtonAdd.Click   += (o,e) =>
                {
                    var add    = new UserControlHType() {Profile = Profile, Ctx = Ctx};
                    add.BindExact(new hType() { __Parent = Model });
                    var dialog = new FormDialog(add) {Text = "výška a hmotnost standardní"};
                    // On OK the new hType joins Model.h, and ListChanged turns the caption into "h
                    // (n)". For example, the first measurement gives "h (1)".
                    if (dialog.ShowDialog() == DialogResult.OK) Model.h.Add(add.Model);
                };
                control.ButtonDelete.Click += (o,e) =>
                {
                    // Removes every selected height and weight row, and with it the matching items
                    // in Model.h.
                    foreach (DataGridViewRow selectedRow in dataGridViewExH.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        dataGridViewExH.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExH              .Dock           = DockStyle.Fill;
                // The height and weight grid has a designer height of 0 and only becomes usable
                // once docked into this panel.
                control.PanelDgv.Controls      .Add(dataGridViewExH);
                var dialog2 = new FormDialog(control) {Text = "výška a hmotnost standardní"};
                dialog2.ShowDialog();
                // Detaching needs the same delegate instance that was attached. A new lambda here
                // would not match, and nothing would be removed.
                dataGridViewExH.DoubleClick -= doubleClick;
            };
            // Physical findings list, with the same grid-in-dialog pattern as the language list.
            linkLabelEx4.Click += (o2,e2) =>
            {
                var control = new UserControlDataGridView()
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
                  | AnchorStyles.Left | AnchorStyles.Right),
                };

                // Edit action for physical findings. It opens the first selected row, or nothing
                // when no row is selected.
                Action edit = () =>
                {
                    if (dataGridViewExFyznal.SelectedRows.Count > 0)
                    {
                        // Rows come from Model.fyznal, so DataBoundItem is a fyznalType.
                        var selected = (fyznalType)dataGridViewExFyznal.SelectedRows[0].DataBoundItem;
                        var editControl = new UserControlFyznalType { Profile = Profile, Ctx = Ctx };
                        editControl.BindExact(selected);
                        var dialog = new FormDialog(editControl) {Text = "fyzikální nález"};
                        dialog.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExFyznal.DoubleClick += doubleClick;
                control.ButtonEdit.Click += (o, e) => edit();
                control.ButtonAdd.Click   += (o,e) =>
                {
                    var add    = new UserControlFyznalType() {Profile = Profile, Ctx = Ctx};
                    // __Parent is set to the block before binding, the same as for the other
                    // lists.
                    add.BindExact(new fyznalType() { __Parent = Model });
                    var dialog = new FormDialog(add) {Text = "fyzikální nález"};
                    // Cancel leaves Model.fyznal unchanged. The fyznalType made for the editor is
                    // then simply dropped.
                    if (dialog.ShowDialog() == DialogResult.OK) Model.fyznal.Add(add.Model);
                };
                control.ButtonDelete.Click += (o,e) =>
                {
                    foreach (DataGridViewRow selectedRow in dataGridViewExFyznal.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        // Removing a bound row drops the finding from Model.fyznal and updates the
                        // "fyznal" caption.
                        dataGridViewExFyznal.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExFyznal              .Dock           = DockStyle.Fill;
                // Borrows the physical findings grid for this dialog. It stays in the dialog's
                // panel after the dialog closes.
                control.PanelDgv.Controls      .Add(dataGridViewExFyznal);
                var dialog2 = new FormDialog(control) {Text = "fyzikální nález"};
                dialog2.ShowDialog();
                // Only the double-click handler is detached, because the button handlers live on
                // the discarded container.
                dataGridViewExFyznal.DoubleClick -= doubleClick;
            };
            // Optional single sections open an editor on the current object. The null check covers
            // a click that arrives while the section is switched off.
            linkLabelExGrav.Click += (o,e) =>
            {
                if (Model.grav == null) return;
                var content = new UserControlGravType() { Profile = Profile, Ctx = Ctx };
                // The child editor gets the live Model.grav object, not a copy, so its edits land
                // directly in the block.
                content.BindExact(Model.grav);
                var dialog = new FormDialog(content) {Text = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)"};
                // The result is not checked. The section stays present after the dialog, however
                // the dialog is closed.
                dialog.ShowDialog();
            };
            // Payment relationship editor. It opens only while the section exists in the model.
            linkLabelExPv_pac.Click += (o,e) =>
            {
                if (Model.pv_pac == null) return;
                var content = new UserControlPv_pacType() { Profile = Profile, Ctx = Ctx };
                // Edits act directly on Model.pv_pac. Only the checkbox decides whether the
                // section exists.
                content.BindExact(Model.pv_pac);
                var dialog = new FormDialog(content) {Text = "platební vztah"};
                dialog.ShowDialog();
            };
            // Urgent information editor. It opens only while the section exists in the model.
            linkLabelExU.Click += (o,e) =>
            {
                if (Model.u == null) return;
                var content = new UserControlUType() { Profile = Profile, Ctx = Ctx };
                // Edits act directly on Model.u. Closing the dialog neither adds nor removes the
                // section.
                content.BindExact(Model.u);
                var dialog = new FormDialog(content) {Text = "urgentní informace o pacientovi"};
                dialog.ShowDialog();
            };
            // Unformalized anamnesis editor. It opens only while the section exists in the model.
            linkLabelExAn.Click += (o,e) =>
            {
                if (Model.an == null) return;
                var content = new UserControlAnType() { Profile = Profile, Ctx = Ctx };
                // The anamnesis editor works on the object held in Model.an at click time.
                content.BindExact(Model.an);
                var dialog = new FormDialog(content) {Text = "anamnéza souhrnná neformalizovaná"};
                dialog.ShowDialog();
            };
            // Formalized anamnesis editor. It opens only while the section exists in the model.
            linkLabelExAnf.Click += (o,e) =>
            {
                if (Model.anf == null) return;
                var content = new UserControlAnfType() { Profile = Profile, Ctx = Ctx };
                // Binds the formalized anamnesis object itself, so changes need no copying back.
                content.BindExact(Model.anf);
                var dialog = new FormDialog(content) {Text = "anamnéza formalizovaná"};
                dialog.ShowDialog();
            };
            // Vaccination editor. It opens only while the section exists in the model.
            linkLabelExOc.Click += (o,e) =>
            {
                if (Model.oc == null) return;
                var content = new UserControlOcType() { Profile = Profile, Ctx = Ctx };
                // The vaccination editor edits Model.oc in place.
                content.BindExact(Model.oc);
                var dialog = new FormDialog(content) {Text = "očkování"};
                dialog.ShowDialog();
            };
            // Diagnosis editor. It opens only while the section exists in the model.
            linkLabelExDg.Click += (o,e) =>
            {
                if (Model.dg == null) return;
                var content = new UserControlDgType() { Profile = Profile, Ctx = Ctx };
                // The diagnosis editor edits Model.dg in place. Any dialog result leaves the
                // section present.
                content.BindExact(Model.dg);
                var dialog = new FormDialog(content) {Text = "diagnózy"};
                dialog.ShowDialog();
            };
            // Medication editor. It opens only while the section exists in the model.
            linkLabelExLe.Click += (o,e) =>
            {
                if (Model.le == null) return;
                var content = new UserControlLeType() { Profile = Profile, Ctx = Ctx };
                // The medication editor edits Model.le in place.
                content.BindExact(Model.le);
                var dialog = new FormDialog(content) {Text = "podávané léky"};
                dialog.ShowDialog();
            };
            // Surgery list, with the same grid-in-dialog pattern as the language list.
            linkLabelEx5.Click += (o2,e2) =>
            {
                var control = new UserControlDataGridView()
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
                  | AnchorStyles.Left | AnchorStyles.Right),
                };

                // Edit action for surgery rows. It opens only the first selected row and skips an
                // empty selection.
                Action edit = () =>
                {
                    if (dataGridViewExChv.SelectedRows.Count > 0)
                    {
                        // Rows come from Model.chv, so DataBoundItem is a chvType.
                        var selected = (chvType)dataGridViewExChv.SelectedRows[0].DataBoundItem;
                        var editControl = new UserControlChvType { Profile = Profile, Ctx = Ctx };
                        editControl.BindExact(selected);
                        var dialog = new FormDialog(editControl) {Text = "chirurgické výkony"};
                        dialog.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExChv.DoubleClick += doubleClick;
                control.ButtonEdit.Click += (o, e) => edit();
                control.ButtonAdd.Click   += (o,e) =>
                {
                    var add    = new UserControlChvType() {Profile = Profile, Ctx = Ctx};
                    // The new surgery item is parented to the block before the editor sees it.
                    add.BindExact(new chvType() { __Parent = Model });
                    var dialog = new FormDialog(add) {Text = "chirurgické výkony"};
                    // On OK the item is added to Model.chv, which refreshes the "chv" caption
                    // through ListChanged.
                    if (dialog.ShowDialog() == DialogResult.OK) Model.chv.Add(add.Model);
                };
                control.ButtonDelete.Click += (o,e) =>
                {
                    // Every selected surgery row is removed, and with it the item in Model.chv.
                    foreach (DataGridViewRow selectedRow in dataGridViewExChv.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        dataGridViewExChv.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExChv              .Dock           = DockStyle.Fill;
                // Moves the surgery grid into this dialog's panel, filling it through the Dock set
                // above.
                control.PanelDgv.Controls      .Add(dataGridViewExChv);
                var dialog2 = new FormDialog(control) {Text = "chirurgické výkony"};
                dialog2.ShowDialog();
                // Detached after the dialog so the next opening starts with a single double-click
                // handler.
                dataGridViewExChv.DoubleClick -= doubleClick;
            };
            // Lifestyle factors editor. It opens only while the section exists in the model.
            linkLabelExFzs.Click += (o,e) =>
            {
                if (Model.fzs == null) return;
                var content = new UserControlFzsType() { Profile = Profile, Ctx = Ctx };
                // The lifestyle editor edits Model.fzs in place.
                content.BindExact(Model.fzs);
                var dialog = new FormDialog(content) {Text = "faktory životního stylu (kouření, alkohol, drogy, pohyb)"};
                dialog.ShowDialog();
            };
            // Treatment recommendations editor. It opens only while the section exists in the
            // model.
            linkLabelExLd.Click += (o,e) =>
            {
                if (Model.ld == null) return;
                var content = new UserControlLdType() { Profile = Profile, Ctx = Ctx };
                // The recommendations editor edits Model.ld in place.
                content.BindExact(Model.ld);
                var dialog = new FormDialog(content) {Text = "léčebná doporučení"};
                dialog.ShowDialog();
            };
            // Functional state editor. It opens only while the section exists in the model.
            linkLabelExFs.Click += (o,e) =>
            {
                if (Model.fs == null) return;
                var content = new UserControlFsType() { Profile = Profile, Ctx = Ctx };
                // The functional state editor edits Model.fs in place.
                content.BindExact(Model.fs);
                var dialog = new FormDialog(content) {Text = "funkční stav pacienta (soběstačnost, invalidita aj.)"};
                dialog.ShowDialog();
            };
            // Source software editor. It edits the zdroj_sw property through the zdroj_is control
            // type.
            linkLabelExZdroj_sw.Click += (o,e) =>
            {
                if (Model.zdroj_sw == null) return;
                var content = new UserControlZdroj_isType() { Profile = Profile, Ctx = Ctx };
                // Model.zdroj_sw is passed to an editor typed for zdroj_isType, the same type the
                // toggle below creates for this property.
                content.BindExact(Model.zdroj_sw);
                var dialog = new FormDialog(content) {Text = "program, který kompletoval data v rozsahu PATSUM.DAT"};
                dialog.ShowDialog();
            };
            }
            // The grids bind directly to the model's lists, so adds and removes made elsewhere
            // show up in them.
            dataGridViewExJazyk.DataSource = Model.jazyk;
            // Data sources are set on every bind, unlike the click handlers, so the borrowed grids
            // always show the current block's lists.
            dataGridViewExPovolani.DataSource = Model.povolani;
            dataGridViewExH.DataSource = Model.h;
            dataGridViewExFyznal.DataSource = Model.fyznal;
            // The link is bound only when the section exists. With null, the link is left holding
            // whatever it had before.
            if(Model.grav != null){linkLabelExGrav.BindExact(Model.grav);};
            // On the first bind the checkbox state is set before its CheckedChanged handler is
            // attached; on later binds the handler sees the model value already set. Either way
            // this assignment neither creates nor clears the section.
            linkLabelExGrav.Visible = (checkBox_linkLabelExGrav.Checked = Model.grav != null);
            // Attached on the first bind only. The handler reads Model when it fires, so it works
            // on whichever block was bound last.
            if (attach) checkBox_linkLabelExGrav.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExGrav.Checked)
                {
                    linkLabelExGrav.Visible = true;
                    // When the box is re-checked, the object last bound to the link is reused if
                    // there is one. Unchecking and then checking again restores the earlier data
                    // instead of starting empty.
                    if(Model.grav == null) Model.grav = (gravType)linkLabelExGrav.Model ?? new gravType();
                    // Binding after the assignment gives the link the object now held in
                    // Model.grav, whether it was reused or newly created.
                    linkLabelExGrav.BindExact(Model.grav);
                }
                else
                {
                    // Unchecking removes the section from the model entirely. It stays recoverable
                    // only through the link's last bound object.
                    Model.grav = null;
                    // Hidden after the property is cleared. A click on the link would already stop
                    // at the null check in its click handler.
                    linkLabelExGrav.Visible = false;
                }
            };
            // Payment section toggle. It follows the same pattern as pregnancy.
            if(Model.pv_pac != null){linkLabelExPv_pac.BindExact(Model.pv_pac);};
            // Checked is assigned first, and that value then sets Visible, so box and link start
            // in step with pv_pac.
            linkLabelExPv_pac.Visible = (checkBox_linkLabelExPv_pac.Checked = Model.pv_pac != null);
            // First-bind-only handler, reading Model when the box changes.
            if (attach) checkBox_linkLabelExPv_pac.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExPv_pac.Checked)
                {
                    linkLabelExPv_pac.Visible = true;
                    // Reuses the link's earlier object before creating a new pv_pacType.
                    if(Model.pv_pac == null) Model.pv_pac = (pv_pacType)linkLabelExPv_pac.Model ?? new pv_pacType();
                    // The link is rebound to the object now held in Model.pv_pac.
                    linkLabelExPv_pac.BindExact(Model.pv_pac);
                }
                else
                {
                    // Setting pv_pac to null removes the payment section from the block. The link
                    // keeps its object for a later re-check.
                    Model.pv_pac = null;
                    linkLabelExPv_pac.Visible = false;
                }
            };
            // Urgent information toggle. It follows the same pattern as pregnancy.
            if(Model.u != null){linkLabelExU.BindExact(Model.u);};
            // With u null the box starts unchecked and the link hidden. With u set, both are on.
            linkLabelExU.Visible = (checkBox_linkLabelExU.Checked = Model.u != null);
            if (attach) checkBox_linkLabelExU.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExU.Checked)
                {
                    linkLabelExU.Visible = true;
                    // The fallback order is the existing Model.u, then the link's last object,
                    // then a new empty uType.
                    if(Model.u == null) Model.u = (uType)linkLabelExU.Model ?? new uType();
                    linkLabelExU.BindExact(Model.u);
                }
                else
                {
                    // Clearing u removes the urgent information section from the block.
                    Model.u = null;
                    linkLabelExU.Visible = false;
                }
            };
            // Unformalized anamnesis toggle. It follows the same pattern as pregnancy.
            if(Model.an != null){linkLabelExAn.BindExact(Model.an);};
            // Same start rule for an: checked and visible only when Model.an is not null.
            linkLabelExAn.Visible = (checkBox_linkLabelExAn.Checked = Model.an != null);
            if (attach) checkBox_linkLabelExAn.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExAn.Checked)
                {
                    linkLabelExAn.Visible = true;
                    // A null link Model casts to null, and the ?? then creates a new anType.
                    if(Model.an == null) Model.an = (anType)linkLabelExAn.Model ?? new anType();
                    linkLabelExAn.BindExact(Model.an);
                }
                else
                {
                    // Unchecking drops the unformalized anamnesis from the block.
                    Model.an = null;
                    linkLabelExAn.Visible = false;
                }
            };
            // Formalized anamnesis toggle. It follows the same pattern as pregnancy.
            if(Model.anf != null){linkLabelExAnf.BindExact(Model.anf);};
            // The formalized anamnesis box and link start from whether Model.anf is null.
            linkLabelExAnf.Visible = (checkBox_linkLabelExAnf.Checked = Model.anf != null);
            if (attach) checkBox_linkLabelExAnf.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExAnf.Checked)
                {
                    linkLabelExAnf.Visible = true;
                    // Reuses the link's earlier anfType before creating an empty one.
                    if(Model.anf == null) Model.anf = (anfType)linkLabelExAnf.Model ?? new anfType();
                    linkLabelExAnf.BindExact(Model.anf);
                }
                else
                {
                    // Unchecking removes anf from the block and hides its link.
                    Model.anf = null;
                    linkLabelExAnf.Visible = false;
                }
            };
            // Vaccination toggle. It follows the same pattern as pregnancy.
            if(Model.oc != null){linkLabelExOc.BindExact(Model.oc);};
            // The vaccination box and link start from whether Model.oc is null.
            linkLabelExOc.Visible = (checkBox_linkLabelExOc.Checked = Model.oc != null);
            if (attach) checkBox_linkLabelExOc.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExOc.Checked)
                {
                    linkLabelExOc.Visible = true;
                    // Reuses the link's earlier ocType before creating an empty one.
                    if(Model.oc == null) Model.oc = (ocType)linkLabelExOc.Model ?? new ocType();
                    linkLabelExOc.BindExact(Model.oc);
                }
                else
                {
                    // Unchecking removes the vaccination section from the block.
                    Model.oc = null;
                    linkLabelExOc.Visible = false;
                }
            };
            // Diagnosis toggle. It follows the same pattern as pregnancy.
            if(Model.dg != null){linkLabelExDg.BindExact(Model.dg);};
            // The diagnosis box and link start from whether Model.dg is null.
            linkLabelExDg.Visible = (checkBox_linkLabelExDg.Checked = Model.dg != null);
            if (attach) checkBox_linkLabelExDg.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExDg.Checked)
                {
                    linkLabelExDg.Visible = true;
                    // Reuses the link's earlier dgType before creating an empty one.
                    if(Model.dg == null) Model.dg = (dgType)linkLabelExDg.Model ?? new dgType();
                    linkLabelExDg.BindExact(Model.dg);
                }
                else
                {
                    // Unchecking removes the diagnosis section from the block.
                    Model.dg = null;
                    linkLabelExDg.Visible = false;
                }
            };
            // Medication toggle. It follows the same pattern as pregnancy.
            if(Model.le != null){linkLabelExLe.BindExact(Model.le);};
            // The medication box and link start from whether Model.le is null.
            linkLabelExLe.Visible = (checkBox_linkLabelExLe.Checked = Model.le != null);
            if (attach) checkBox_linkLabelExLe.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExLe.Checked)
                {
                    linkLabelExLe.Visible = true;
                    // Reuses the link's earlier leType before creating an empty one.
                    if(Model.le == null) Model.le = (leType)linkLabelExLe.Model ?? new leType();
                    linkLabelExLe.BindExact(Model.le);
                }
                else
                {
                    // Unchecking removes the medication section from the block.
                    Model.le = null;
                    linkLabelExLe.Visible = false;
                }
            };
            // The surgery grid is bound here, between the medication and lifestyle toggles,
            // following the field order of the model.
            dataGridViewExChv.DataSource = Model.chv;
            // Lifestyle toggle. It follows the same pattern as pregnancy.
            if(Model.fzs != null){linkLabelExFzs.BindExact(Model.fzs);};
            // The lifestyle box and link start from whether Model.fzs is null.
            linkLabelExFzs.Visible = (checkBox_linkLabelExFzs.Checked = Model.fzs != null);
            if (attach) checkBox_linkLabelExFzs.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExFzs.Checked)
                {
                    linkLabelExFzs.Visible = true;
                    // Reuses the link's earlier fzsType before creating an empty one.
                    if(Model.fzs == null) Model.fzs = (fzsType)linkLabelExFzs.Model ?? new fzsType();
                    linkLabelExFzs.BindExact(Model.fzs);
                }
                else
                {
                    // Unchecking removes the lifestyle section from the block.
                    Model.fzs = null;
                    linkLabelExFzs.Visible = false;
                }
            };
            // Recommendations toggle. It follows the same pattern as pregnancy.
            if(Model.ld != null){linkLabelExLd.BindExact(Model.ld);};
            // The recommendations box and link start from whether Model.ld is null.
            linkLabelExLd.Visible = (checkBox_linkLabelExLd.Checked = Model.ld != null);
            if (attach) checkBox_linkLabelExLd.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExLd.Checked)
                {
                    linkLabelExLd.Visible = true;
                    // Reuses the link's earlier ldType before creating an empty one.
                    if(Model.ld == null) Model.ld = (ldType)linkLabelExLd.Model ?? new ldType();
                    linkLabelExLd.BindExact(Model.ld);
                }
                else
                {
                    // Unchecking removes the recommendations section from the block.
                    Model.ld = null;
                    linkLabelExLd.Visible = false;
                }
            };
            // Functional state toggle. It follows the same pattern as pregnancy.
            if(Model.fs != null){linkLabelExFs.BindExact(Model.fs);};
            // The functional state box and link start from whether Model.fs is null.
            linkLabelExFs.Visible = (checkBox_linkLabelExFs.Checked = Model.fs != null);
            if (attach) checkBox_linkLabelExFs.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExFs.Checked)
                {
                    linkLabelExFs.Visible = true;
                    // Reuses the link's earlier fsType before creating an empty one.
                    if(Model.fs == null) Model.fs = (fsType)linkLabelExFs.Model ?? new fsType();
                    linkLabelExFs.BindExact(Model.fs);
                }
                else
                {
                    // Unchecking removes the functional state section from the block.
                    Model.fs = null;
                    linkLabelExFs.Visible = false;
                }
            };
            // Source software toggle. It follows the same pattern as pregnancy.
            if(Model.zdroj_sw != null){linkLabelExZdroj_sw.BindExact(Model.zdroj_sw);};
            // The source software box and link start from whether Model.zdroj_sw is null.
            linkLabelExZdroj_sw.Visible = (checkBox_linkLabelExZdroj_sw.Checked = Model.zdroj_sw != null);
            if (attach) checkBox_linkLabelExZdroj_sw.CheckedChanged += (o,e) =>
            {
                if (checkBox_linkLabelExZdroj_sw.Checked)
                {
                    linkLabelExZdroj_sw.Visible = true;
                    // The property holds a zdroj_isType, so an emptied section is refilled with
                    // that type.
                    if(Model.zdroj_sw == null) Model.zdroj_sw = (zdroj_isType)linkLabelExZdroj_sw.Model ?? new zdroj_isType();
                    linkLabelExZdroj_sw.BindExact(Model.zdroj_sw);
                }
                else
                {
                    // Unchecking removes the source software section from the block.
                    Model.zdroj_sw = null;
                    linkLabelExZdroj_sw.Visible = false;
                }
            };
            // The link shows the item count only when the list is non-empty. For example, 3 items
            // gives "jazyk (3)" and an empty list gives "jazyk". This replaces the designer
            // caption.
            linkLabelEx.Text                   = "jazyk" +  (Model.jazyk.Any() ? " (" + Model.jazyk.Count() + ")" : "");
            // Kept in step through ListChanged, so adds from the dialog and removes from the grid
            // both refresh the count.
            Model.jazyk.ListChanged += (o,e) => linkLabelEx.Text                   = "jazyk" +  (Model.jazyk.Any() ? " (" + Model.jazyk.Count() + ")" : "");
            // Occupation count, shown as "povolani (n)", or just "povolani" when the list is
            // empty.
            linkLabelEx2.Text                   = "povolani" +  (Model.povolani.Any() ? " (" + Model.povolani.Count() + ")" : "");
            // Subscribed on every bind to the new block's list. For example, deleting one of 2
            // rows turns "povolani (2)" into "povolani (1)".
            Model.povolani.ListChanged += (o,e) => linkLabelEx2.Text                   = "povolani" +  (Model.povolani.Any() ? " (" + Model.povolani.Count() + ")" : "");
            // Height and weight count, using the same format.
            linkLabelEx3.Text                   = "h" +  (Model.h.Any() ? " (" + Model.h.Count() + ")" : "");
            // For example, adding the first measurement to an empty list turns "h" into "h (1)".
            Model.h.ListChanged += (o,e) => linkLabelEx3.Text                   = "h" +  (Model.h.Any() ? " (" + Model.h.Count() + ")" : "");
            // Physical findings count, using the same format.
            linkLabelEx4.Text                   = "fyznal" +  (Model.fyznal.Any() ? " (" + Model.fyznal.Count() + ")" : "");
            // Any and Count are both evaluated on each list change to rebuild the caption from
            // scratch.
            Model.fyznal.ListChanged += (o,e) => linkLabelEx4.Text                   = "fyznal" +  (Model.fyznal.Any() ? " (" + Model.fyznal.Count() + ")" : "");
            // Surgery count, using the same format.
            linkLabelEx5.Text                   = "chv" +  (Model.chv.Any() ? " (" + Model.chv.Count() + ")" : "");
            // Removing the last surgery item turns "chv (1)" back into plain "chv".
            Model.chv.ListChanged += (o,e) => linkLabelEx5.Text                   = "chv" +  (Model.chv.Any() ? " (" + Model.chv.Count() + ")" : "");
            // Keeps the checkboxes in step when a section is replaced from code. Setting Checked
            // runs the toggle handler. Because the model value is already set by then, that
            // handler binds it and never replaces it.
            model.PropertyChanged += (o,e) =>
            {
                // Only the twelve optional section properties are matched. Any other property name
                // falls through every branch and changes nothing here.
                if (e.PropertyName == nameof(Model.grav))
                {
                    // A null value unchecks the box, and the toggle handler then hides the link.
                    checkBox_linkLabelExGrav.Checked = Model.grav != null;
                    // Rebinding is needed even when the box was already checked, because Checked
                    // does not change then and the toggle handler does not run.
                    if(Model.grav != null){linkLabelExGrav.BindExact(Model.grav);};
                }
                else if (e.PropertyName == nameof(Model.pv_pac))
                {
                    // Clearing pv_pac unchecks the box. Its handler then sets pv_pac to null again
                    // and hides the link.
                    checkBox_linkLabelExPv_pac.Checked = Model.pv_pac != null;
                    if(Model.pv_pac != null){linkLabelExPv_pac.BindExact(Model.pv_pac);};
                }
                else if (e.PropertyName == nameof(Model.u))
                {
                    // A new u object checks the box if needed, and the line after rebinds the link
                    // to it.
                    checkBox_linkLabelExU.Checked = Model.u != null;
                    if(Model.u != null){linkLabelExU.BindExact(Model.u);};
                }
                else if (e.PropertyName == nameof(Model.an))
                {
                    // Keeps the unformalized anamnesis checkbox in step with Model.an.
                    checkBox_linkLabelExAn.Checked = Model.an != null;
                    if(Model.an != null){linkLabelExAn.BindExact(Model.an);};
                }
                else if (e.PropertyName == nameof(Model.anf))
                {
                    // Keeps the formalized anamnesis checkbox in step with Model.anf.
                    checkBox_linkLabelExAnf.Checked = Model.anf != null;
                    if(Model.anf != null){linkLabelExAnf.BindExact(Model.anf);};
                }
                else if (e.PropertyName == nameof(Model.oc))
                {
                    // Keeps the vaccination checkbox in step with Model.oc.
                    checkBox_linkLabelExOc.Checked = Model.oc != null;
                    if(Model.oc != null){linkLabelExOc.BindExact(Model.oc);};
                }
                else if (e.PropertyName == nameof(Model.dg))
                {
                    // Keeps the diagnosis checkbox in step with Model.dg.
                    checkBox_linkLabelExDg.Checked = Model.dg != null;
                    if(Model.dg != null){linkLabelExDg.BindExact(Model.dg);};
                }
                else if (e.PropertyName == nameof(Model.le))
                {
                    // Keeps the medication checkbox in step with Model.le.
                    checkBox_linkLabelExLe.Checked = Model.le != null;
                    if(Model.le != null){linkLabelExLe.BindExact(Model.le);};
                }
                else if (e.PropertyName == nameof(Model.fzs))
                {
                    // Keeps the lifestyle checkbox in step with Model.fzs.
                    checkBox_linkLabelExFzs.Checked = Model.fzs != null;
                    if(Model.fzs != null){linkLabelExFzs.BindExact(Model.fzs);};
                }
                else if (e.PropertyName == nameof(Model.ld))
                {
                    // Keeps the recommendations checkbox in step with Model.ld.
                    checkBox_linkLabelExLd.Checked = Model.ld != null;
                    if(Model.ld != null){linkLabelExLd.BindExact(Model.ld);};
                }
                else if (e.PropertyName == nameof(Model.fs))
                {
                    // Keeps the functional state checkbox in step with Model.fs.
                    checkBox_linkLabelExFs.Checked = Model.fs != null;
                    if(Model.fs != null){linkLabelExFs.BindExact(Model.fs);};
                }
                else if (e.PropertyName == nameof(Model.zdroj_sw))
                {
                    // Keeps the source software checkbox in step with Model.zdroj_sw.
                    checkBox_linkLabelExZdroj_sw.Checked = Model.zdroj_sw != null;
                    if(Model.zdroj_sw != null){linkLabelExZdroj_sw.BindExact(Model.zdroj_sw);};
                }
            };
            // Layout runs after every link's visibility has been decided, so hidden sections take
            // no space.
            VerticalFlowLayout.DoLayout(this);
            // Called last so listeners see a fully wired panel.
            OnBound();
        }
        /// <summary>
        /// Lists the string forms of all designer fields. Null fields become empty strings and are
        /// dropped before joining with ", ".
        /// </summary>
        public override string ToString()
        {
            // Entries follow the field declaration order. A field whose own ToString is empty is
            // dropped the same way as a null one.
            return new[] {
            "" + components
            , "" + linkLabelEx
            , "" + dataGridViewTextBoxColumnA
            , "" + dataGridViewTextBoxColumnAutor
            , "" + dataGridViewTextBoxColumnDat_od
            , "" + dataGridViewTextBoxColumnDat_do
            , "" + dataGridViewTextBoxColumnJazykAny
            , "" + dataGridViewTextBoxColumnJazyk_klic
            , "" + dataGridViewTextBoxColumnJazyk_text
            , "" + dataGridViewTextBoxColumnPref
            , "" + dataGridViewTextBoxColumnPozn
            , "" + dataGridViewTextBoxColumnDat_ab
            , "" + dataGridViewTextBoxColumnInd_oprav_sd
            , "" + dataGridViewExJazyk
            , "" + linkLabelEx2
            , "" + dataGridViewTextBoxColumnPovolani_text
            , "" + dataGridViewTextBoxColumnAutor2
            , "" + dataGridViewTextBoxColumnDat_od2
            , "" + dataGridViewTextBoxColumnDat_do2
            , "" + dataGridViewTextBoxColumnPovolaniAny
            , "" + dataGridViewTextBoxColumnDat_ab2
            , "" + dataGridViewExPovolani
            , "" + linkLabelEx3
            , "" + dataGridViewTextBoxColumnPozn2
            , "" + dataGridViewTextBoxColumnAutor3
            , "" + dataGridViewTextBoxColumnDat_vys
            , "" + dataGridViewTextBoxColumnIid
            , "" + dataGridViewTextBoxColumnHAny
            , "" + dataGridViewTextBoxColumnVyska
            , "" + dataGridViewTextBoxColumnHmotnost
            , "" + dataGridViewTextBoxColumnBmi
            , "" + dataGridViewTextBoxColumnO_hlava
            , "" + dataGridViewTextBoxColumnO_hrudnik
            , "" + dataGridViewTextBoxColumnO_pas
            , "" + dataGridViewTextBoxColumnDat_ab3
            , "" + dataGridViewExH
            , "" + linkLabelEx4
            , "" + dataGridViewTextBoxColumnTk_syst
            , "" + dataGridViewTextBoxColumnTk_diast
            , "" + dataGridViewTextBoxColumnPulz
            , "" + dataGridViewTextBoxColumnO2sat
            , "" + dataGridViewTextBoxColumnDech
            , "" + dataGridViewTextBoxColumnTeplota
            , "" + dataGridViewTextBoxColumnPozn3
            , "" + dataGridViewTextBoxColumnAutor4
            , "" + dataGridViewTextBoxColumnDat_vys2
            , "" + dataGridViewTextBoxColumnIid2
            , "" + dataGridViewTextBoxColumnFyznalAny
            , "" + dataGridViewTextBoxColumnDat_ab4
            , "" + dataGridViewTextBoxColumnInd_oprav_sd2
            , "" + dataGridViewExFyznal
            , "" + checkBox_linkLabelExGrav
            , "" + linkLabelExGrav
            , "" + labelGravError
            , "" + checkBox_linkLabelExPv_pac
            , "" + linkLabelExPv_pac
            , "" + labelPv_pacError
            , "" + checkBox_linkLabelExU
            , "" + linkLabelExU
            , "" + labelUError
            , "" + checkBox_linkLabelExAn
            , "" + linkLabelExAn
            , "" + labelAnError
            , "" + checkBox_linkLabelExAnf
            , "" + linkLabelExAnf
            , "" + labelAnfError
            , "" + checkBox_linkLabelExOc
            , "" + linkLabelExOc
            , "" + labelOcError
            , "" + checkBox_linkLabelExDg
            , "" + linkLabelExDg
            , "" + labelDgError
            , "" + checkBox_linkLabelExLe
            , "" + linkLabelExLe
            , "" + labelLeError
            , "" + linkLabelEx5
            , "" + dataGridViewTextBoxColumnAlv_text
            , "" + dataGridViewTextBoxColumnAlv_form
            , "" + dataGridViewTextBoxColumnDuvod_text
            , "" + dataGridViewTextBoxColumnDuvod_kod
            , "" + dataGridViewTextBoxColumnVysledek
            , "" + dataGridViewTextBoxColumnKomplikace
            , "" + dataGridViewTextBoxColumnZdrav_prost
            , "" + dataGridViewTextBoxColumnAutor5
            , "" + dataGridViewTextBoxColumnDat_vyk
            , "" + dataGridViewTextBoxColumnIid3
            , "" + dataGridViewTextBoxColumnChvAny
            , "" + dataGridViewTextBoxColumnTyp
            , "" + dataGridViewTextBoxColumnChvps_klic
            , "" + dataGridViewTextBoxColumnChvps_text
            , "" + dataGridViewTextBoxColumnInfo_text
            , "" + dataGridViewTextBoxColumnDat_ab5
            , "" + dataGridViewTextBoxColumnInd_oprav_sd3
            , "" + dataGridViewExChv
            , "" + checkBox_linkLabelExFzs
            , "" + linkLabelExFzs
            , "" + labelFzsError
            , "" + checkBox_linkLabelExLd
            , "" + linkLabelExLd
            , "" + labelLdError
            , "" + checkBox_linkLabelExFs
            , "" + linkLabelExFs
            , "" + labelFsError
            , "" + checkBox_linkLabelExZdroj_sw
            , "" + linkLabelExZdroj_sw
            , "" + labelZdroj_swError
            }.Where(o => o != "").Join(", ");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// Caption link for the language list. BindExact overwrites its text with the count.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Bound through DataPropertyName "a" to the language item's a property. Every grid column
        /// here is bound by DataPropertyName in the same way.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA;
        /// <summary>
        /// Several grids have a column named autor, dat_ab or similar. Each grid resolves that name
        /// against its own item type.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazykAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazyk_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazyk_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPref;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd;
        /// <summary>
        /// This grid leaves this panel when its dialog opens and is placed in the dialog's panel.
        /// </summary>
        public DataGridViewEx dataGridViewExJazyk;
        /// <summary>
        /// Caption link for the occupation list. BindExact replaces its designer text with
        /// "povolani" plus the count.
        /// </summary>
        public LinkLabelEx linkLabelEx2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPovolani_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPovolaniAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab2;
        /// <summary>
        /// Occupation grid. Like the language grid, it is never added to this panel's Controls and
        /// appears only inside its list dialog.
        /// </summary>
        public DataGridViewEx dataGridViewExPovolani;
        /// <summary>
        /// Caption link for the height and weight list, shown as "h" plus the count after binding.
        /// </summary>
        public LinkLabelEx linkLabelEx3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyska;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHmotnost;
        /// <summary>
        /// Shows the stored bmi property. No value is computed in this panel.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnBmi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_hlava;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_hrudnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_pas;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab3;
        /// <summary>
        /// Height and weight grid, borrowed by its list dialog the same way as the other grids.
        /// </summary>
        public DataGridViewEx dataGridViewExH;
        /// <summary>
        /// Caption link for physical findings, shown as "fyznal" plus the count after binding.
        /// </summary>
        public LinkLabelEx linkLabelEx4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTk_syst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTk_diast;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPulz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO2sat;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDech;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTeplota;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vys2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnFyznalAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd2;
        /// <summary>
        /// Physical findings grid, bound to Model.fyznal on every bind.
        /// </summary>
        public DataGridViewEx dataGridViewExFyznal;
        /// <summary>
        /// Each optional section is a triple of checkbox, link and red error label sharing one row.
        /// </summary>
        public CheckBox checkBox_linkLabelExGrav;
        /// <summary>
        /// Designer text "Zobrazit". Visibility follows the checkbox, so the link is hidden while
        /// grav is null.
        /// </summary>
        public LinkLabelEx linkLabelExGrav;
        /// <summary>
        /// Red label at the right end of the pregnancy row, next to its link.
        /// </summary>
        public Label labelGravError;
        public CheckBox checkBox_linkLabelExPv_pac;
        /// <summary>
        /// Payment section link, clickable only while pv_pac is set.
        /// </summary>
        public LinkLabelEx linkLabelExPv_pac;
        public Label labelPv_pacError;
        public CheckBox checkBox_linkLabelExU;
        /// <summary>
        /// Urgent information link, hidden while Model.u is null.
        /// </summary>
        public LinkLabelEx linkLabelExU;
        public Label labelUError;
        public CheckBox checkBox_linkLabelExAn;
        /// <summary>
        /// Unformalized anamnesis link, hidden while Model.an is null.
        /// </summary>
        public LinkLabelEx linkLabelExAn;
        public Label labelAnError;
        public CheckBox checkBox_linkLabelExAnf;
        /// <summary>
        /// Formalized anamnesis link, hidden while Model.anf is null.
        /// </summary>
        public LinkLabelEx linkLabelExAnf;
        public Label labelAnfError;
        public CheckBox checkBox_linkLabelExOc;
        /// <summary>
        /// Vaccination link, hidden while Model.oc is null.
        /// </summary>
        public LinkLabelEx linkLabelExOc;
        public Label labelOcError;
        public CheckBox checkBox_linkLabelExDg;
        /// <summary>
        /// Diagnosis link, hidden while Model.dg is null.
        /// </summary>
        public LinkLabelEx linkLabelExDg;
        public Label labelDgError;
        public CheckBox checkBox_linkLabelExLe;
        /// <summary>
        /// Medication link, hidden while Model.le is null.
        /// </summary>
        public LinkLabelEx linkLabelExLe;
        public Label labelLeError;
        /// <summary>
        /// Caption link for the surgery list.
        /// </summary>
        public LinkLabelEx linkLabelEx5;
        /// <summary>
        /// First column of the surgery grid, bound to alv_text.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_form;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysledek;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomplikace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdrav_prost;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vyk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInfo_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd3;
        /// <summary>
        /// Surgery grid, bound to Model.chv on every bind and borrowed by its list dialog.
        /// </summary>
        public DataGridViewEx dataGridViewExChv;
        public CheckBox checkBox_linkLabelExFzs;
        /// <summary>
        /// Lifestyle link, hidden while Model.fzs is null.
        /// </summary>
        public LinkLabelEx linkLabelExFzs;
        public Label labelFzsError;
        public CheckBox checkBox_linkLabelExLd;
        /// <summary>
        /// Recommendations link, hidden while Model.ld is null.
        /// </summary>
        public LinkLabelEx linkLabelExLd;
        public Label labelLdError;
        public CheckBox checkBox_linkLabelExFs;
        /// <summary>
        /// Functional state link, hidden while Model.fs is null.
        /// </summary>
        public LinkLabelEx linkLabelExFs;
        public Label labelFsError;
        public CheckBox checkBox_linkLabelExZdroj_sw;
        /// <summary>
        /// Source software link. It edits zdroj_sw through the zdroj_is editor type.
        /// </summary>
        public LinkLabelEx linkLabelExZdroj_sw;
        /// <summary>
        /// Red label at the right end of the last row of the panel.
        /// </summary>
        public Label labelZdroj_swError;

        /// <summary>
        /// The grids are not added to this control's Controls. They are shown only when moved into
        /// the list dialogs.
        /// </summary>
        public void InitializeComponent()
        {
        this.linkLabelEx = new LinkLabelEx();
        this.dataGridViewTextBoxColumnA = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnJazykAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnJazyk_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnJazyk_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPref = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_ab = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInd_oprav_sd = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewExJazyk = new DataGridViewEx();
        this.linkLabelEx2 = new LinkLabelEx();
        this.dataGridViewTextBoxColumnPovolani_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAutor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_od2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_do2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPovolaniAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_ab2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewExPovolani = new DataGridViewEx();
        this.linkLabelEx3 = new LinkLabelEx();
        this.dataGridViewTextBoxColumnPozn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAutor3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnHAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVyska = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnHmotnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnBmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnO_hlava = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnO_hrudnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnO_pas = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_ab3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewExH = new DataGridViewEx();
        this.linkLabelEx4 = new LinkLabelEx();
        this.dataGridViewTextBoxColumnTk_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTk_diast = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPulz = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnO2sat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDech = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTeplota = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPozn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAutor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vys2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnIid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnFyznalAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_ab4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInd_oprav_sd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewExFyznal = new DataGridViewEx();
        this.checkBox_linkLabelExGrav = new System.Windows.Forms.CheckBox();
        this.linkLabelExGrav = new LinkLabelEx();
        this.labelGravError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExPv_pac = new System.Windows.Forms.CheckBox();
        this.linkLabelExPv_pac = new LinkLabelEx();
        this.labelPv_pacError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExU = new System.Windows.Forms.CheckBox();
        this.linkLabelExU = new LinkLabelEx();
        this.labelUError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExAn = new System.Windows.Forms.CheckBox();
        this.linkLabelExAn = new LinkLabelEx();
        this.labelAnError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExAnf = new System.Windows.Forms.CheckBox();
        this.linkLabelExAnf = new LinkLabelEx();
        this.labelAnfError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExOc = new System.Windows.Forms.CheckBox();
        this.linkLabelExOc = new LinkLabelEx();
        this.labelOcError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExDg = new System.Windows.Forms.CheckBox();
        this.linkLabelExDg = new LinkLabelEx();
        this.labelDgError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExLe = new System.Windows.Forms.CheckBox();
        this.linkLabelExLe = new LinkLabelEx();
        this.labelLeError = new System.Windows.Forms.Label();
        this.linkLabelEx5 = new LinkLabelEx();
        this.dataGridViewTextBoxColumnAlv_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAlv_form = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDuvod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDuvod_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnVysledek = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnKomplikace = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnZdrav_prost = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnAutor5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vyk = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnIid3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnChvAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnChvps_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnChvps_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInfo_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_ab5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnInd_oprav_sd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewExChv = new DataGridViewEx();
        this.checkBox_linkLabelExFzs = new System.Windows.Forms.CheckBox();
        this.linkLabelExFzs = new LinkLabelEx();
        this.labelFzsError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExLd = new System.Windows.Forms.CheckBox();
        this.linkLabelExLd = new LinkLabelEx();
        this.labelLdError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExFs = new System.Windows.Forms.CheckBox();
        this.linkLabelExFs = new LinkLabelEx();
        this.labelFsError = new System.Windows.Forms.Label();
        this.checkBox_linkLabelExZdroj_sw = new System.Windows.Forms.CheckBox();
        this.linkLabelExZdroj_sw = new LinkLabelEx();
        this.labelZdroj_swError = new System.Windows.Forms.Label();
        this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.linkLabelEx4);
            this.Controls.Add(this.checkBox_linkLabelExGrav);
            this.Controls.Add(this.linkLabelExGrav);
            this.Controls.Add(this.labelGravError);
            this.Controls.Add(this.checkBox_linkLabelExPv_pac);
            this.Controls.Add(this.linkLabelExPv_pac);
            this.Controls.Add(this.labelPv_pacError);
            this.Controls.Add(this.checkBox_linkLabelExU);
            this.Controls.Add(this.linkLabelExU);
            this.Controls.Add(this.labelUError);
            this.Controls.Add(this.checkBox_linkLabelExAn);
            this.Controls.Add(this.linkLabelExAn);
            this.Controls.Add(this.labelAnError);
            this.Controls.Add(this.checkBox_linkLabelExAnf);
            this.Controls.Add(this.linkLabelExAnf);
            this.Controls.Add(this.labelAnfError);
            this.Controls.Add(this.checkBox_linkLabelExOc);
            this.Controls.Add(this.linkLabelExOc);
            this.Controls.Add(this.labelOcError);
            this.Controls.Add(this.checkBox_linkLabelExDg);
            this.Controls.Add(this.linkLabelExDg);
            this.Controls.Add(this.labelDgError);
            this.Controls.Add(this.checkBox_linkLabelExLe);
            this.Controls.Add(this.linkLabelExLe);
            this.Controls.Add(this.labelLeError);
            this.Controls.Add(this.linkLabelEx5);
            this.Controls.Add(this.checkBox_linkLabelExFzs);
            this.Controls.Add(this.linkLabelExFzs);
            this.Controls.Add(this.labelFzsError);
            this.Controls.Add(this.checkBox_linkLabelExLd);
            this.Controls.Add(this.linkLabelExLd);
            this.Controls.Add(this.labelLdError);
            this.Controls.Add(this.checkBox_linkLabelExFs);
            this.Controls.Add(this.linkLabelExFs);
            this.Controls.Add(this.labelFsError);
            this.Controls.Add(this.checkBox_linkLabelExZdroj_sw);
            this.Controls.Add(this.linkLabelExZdroj_sw);
            this.Controls.Add(this.labelZdroj_swError);
        // 
        // linkLabelEx
        // 
        this.linkLabelEx.Name = "linkLabelEx";
        this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
        this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
        this.linkLabelEx.Text = "komunikační jazyk pacienta";
        this.linkLabelEx.AutoEllipsis = true;
        this.linkLabelEx.SetToolTip("pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ", null);
        this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
        // 
        // dataGridViewTextBoxColumnA
        // 
        this.dataGridViewTextBoxColumnA.Name = "dataGridViewTextBoxColumnA";
        this.dataGridViewTextBoxColumnA.HeaderText = "kontakt na tlumočníka";
        this.dataGridViewTextBoxColumnA.DataPropertyName = "a";
        // 
        // dataGridViewTextBoxColumnAutor
        // 
        this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
        this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje";
        this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
        // 
        // dataGridViewTextBoxColumnDat_od
        // 
        this.dataGridViewTextBoxColumnDat_od.Name = "dataGridViewTextBoxColumnDat_od";
        this.dataGridViewTextBoxColumnDat_od.HeaderText = "datum - od";
        this.dataGridViewTextBoxColumnDat_od.DataPropertyName = "dat_od";
        // 
        // dataGridViewTextBoxColumnDat_do
        // 
        this.dataGridViewTextBoxColumnDat_do.Name = "dataGridViewTextBoxColumnDat_do";
        this.dataGridViewTextBoxColumnDat_do.HeaderText = "datum - do";
        this.dataGridViewTextBoxColumnDat_do.DataPropertyName = "dat_do";
        // 
        // dataGridViewTextBoxColumnJazykAny
        // 
        this.dataGridViewTextBoxColumnJazykAny.Name = "dataGridViewTextBoxColumnJazykAny";
        this.dataGridViewTextBoxColumnJazykAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnJazykAny.DataPropertyName = "jazykAny";
        // 
        // dataGridViewTextBoxColumnJazyk_klic
        // 
        this.dataGridViewTextBoxColumnJazyk_klic.Name = "dataGridViewTextBoxColumnJazyk_klic";
        this.dataGridViewTextBoxColumnJazyk_klic.HeaderText = "jazyk - kód";
        this.dataGridViewTextBoxColumnJazyk_klic.DataPropertyName = "jazyk_klic";
        // 
        // dataGridViewTextBoxColumnJazyk_text
        // 
        this.dataGridViewTextBoxColumnJazyk_text.Name = "dataGridViewTextBoxColumnJazyk_text";
        this.dataGridViewTextBoxColumnJazyk_text.HeaderText = "jazyk - text";
        this.dataGridViewTextBoxColumnJazyk_text.DataPropertyName = "jazyk_text";
        // 
        // dataGridViewTextBoxColumnPref
        // 
        this.dataGridViewTextBoxColumnPref.Name = "dataGridViewTextBoxColumnPref";
        this.dataGridViewTextBoxColumnPref.HeaderText = "preferovaný jazyk";
        this.dataGridViewTextBoxColumnPref.DataPropertyName = "pref";
        // 
        // dataGridViewTextBoxColumnPozn
        // 
        this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
        this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka";
        this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
        // 
        // dataGridViewTextBoxColumnDat_ab
        // 
        this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
        this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace údaje";
        this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
        // 
        // dataGridViewTextBoxColumnInd_oprav_sd
        // 
        this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
        this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
        this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
        // 
        // dataGridViewExJazyk
        // 
        this.dataGridViewExJazyk.Name = "dataGridViewExJazyk";
        this.dataGridViewExJazyk.Location = new System.Drawing.Point(5, 26);
        this.dataGridViewExJazyk.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExJazyk.AllowUserToAddRows = false;
        this.dataGridViewExJazyk.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
             | AnchorStyles.Left | AnchorStyles.Right);
        this.dataGridViewExJazyk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExJazyk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExJazyk.InitDragDropSupport();
            this.dataGridViewExJazyk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnA, 
        this.dataGridViewTextBoxColumnAutor, 
        this.dataGridViewTextBoxColumnDat_od, 
        this.dataGridViewTextBoxColumnDat_do, 
        this.dataGridViewTextBoxColumnJazykAny, 
        this.dataGridViewTextBoxColumnJazyk_klic, 
        this.dataGridViewTextBoxColumnJazyk_text, 
        this.dataGridViewTextBoxColumnPref, 
        this.dataGridViewTextBoxColumnPozn, 
        this.dataGridViewTextBoxColumnDat_ab, 
        this.dataGridViewTextBoxColumnInd_oprav_sd});
        this.dataGridViewExJazyk.SetToolTip("pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ", null);
        this.dataGridViewExJazyk.Padding = new Padding(0, 0, 0, 0);
        this.dataGridViewExJazyk.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelEx2
        // 
        this.linkLabelEx2.Name = "linkLabelEx2";
        this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
        this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
        this.linkLabelEx2.Text = "povolání pacienta";
        this.linkLabelEx2.AutoEllipsis = true;
        this.linkLabelEx2.SetToolTip("poznámka: fakultativní, pro tuzemský SoP", null);
        this.linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelEx2.Margin = new Padding(0, 0, 0, 0);
        // 
        // dataGridViewTextBoxColumnPovolani_text
        // 
        this.dataGridViewTextBoxColumnPovolani_text.Name = "dataGridViewTextBoxColumnPovolani_text";
        this.dataGridViewTextBoxColumnPovolani_text.HeaderText = "povolání pacienta - text";
        this.dataGridViewTextBoxColumnPovolani_text.DataPropertyName = "povolani_text";
        // 
        // dataGridViewTextBoxColumnAutor2
        // 
        this.dataGridViewTextBoxColumnAutor2.Name = "dataGridViewTextBoxColumnAutor2";
        this.dataGridViewTextBoxColumnAutor2.HeaderText = "autor vložení nebo aktualizace údaje";
        this.dataGridViewTextBoxColumnAutor2.DataPropertyName = "autor";
        // 
        // dataGridViewTextBoxColumnDat_od2
        // 
        this.dataGridViewTextBoxColumnDat_od2.Name = "dataGridViewTextBoxColumnDat_od2";
        this.dataGridViewTextBoxColumnDat_od2.HeaderText = "datum - od";
        this.dataGridViewTextBoxColumnDat_od2.DataPropertyName = "dat_od";
        // 
        // dataGridViewTextBoxColumnDat_do2
        // 
        this.dataGridViewTextBoxColumnDat_do2.Name = "dataGridViewTextBoxColumnDat_do2";
        this.dataGridViewTextBoxColumnDat_do2.HeaderText = "datum - do";
        this.dataGridViewTextBoxColumnDat_do2.DataPropertyName = "dat_do";
        // 
        // dataGridViewTextBoxColumnPovolaniAny
        // 
        this.dataGridViewTextBoxColumnPovolaniAny.Name = "dataGridViewTextBoxColumnPovolaniAny";
        this.dataGridViewTextBoxColumnPovolaniAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnPovolaniAny.DataPropertyName = "povolaniAny";
        // 
        // dataGridViewTextBoxColumnDat_ab2
        // 
        this.dataGridViewTextBoxColumnDat_ab2.Name = "dataGridViewTextBoxColumnDat_ab2";
        this.dataGridViewTextBoxColumnDat_ab2.HeaderText = "datum a čas aktualizace údaje";
        this.dataGridViewTextBoxColumnDat_ab2.DataPropertyName = "dat_ab";
        // 
        // dataGridViewExPovolani
        // 
        this.dataGridViewExPovolani.Name = "dataGridViewExPovolani";
        this.dataGridViewExPovolani.Location = new System.Drawing.Point(5, 47);
        this.dataGridViewExPovolani.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExPovolani.AllowUserToAddRows = false;
        this.dataGridViewExPovolani.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
             | AnchorStyles.Left | AnchorStyles.Right);
        this.dataGridViewExPovolani.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExPovolani.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExPovolani.InitDragDropSupport();
            this.dataGridViewExPovolani.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnPovolani_text, 
        this.dataGridViewTextBoxColumnAutor2, 
        this.dataGridViewTextBoxColumnDat_od2, 
        this.dataGridViewTextBoxColumnDat_do2, 
        this.dataGridViewTextBoxColumnPovolaniAny, 
        this.dataGridViewTextBoxColumnDat_ab2});
        this.dataGridViewExPovolani.SetToolTip("poznámka: fakultativní, pro tuzemský SoP", null);
        this.dataGridViewExPovolani.Padding = new Padding(0, 0, 0, 0);
        this.dataGridViewExPovolani.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelEx3
        // 
        this.linkLabelEx3.Name = "linkLabelEx3";
        this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
        this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
        this.linkLabelEx3.Text = "výška a hmotnost standardní";
        this.linkLabelEx3.AutoEllipsis = true;
        this.linkLabelEx3.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#h_pok\">h - pokyny</a>", null);
        this.linkLabelEx3.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelEx3.Margin = new Padding(0, 0, 0, 0);
        // 
        // dataGridViewTextBoxColumnPozn2
        // 
        this.dataGridViewTextBoxColumnPozn2.Name = "dataGridViewTextBoxColumnPozn2";
        this.dataGridViewTextBoxColumnPozn2.HeaderText = "poznámka k údajům";
        this.dataGridViewTextBoxColumnPozn2.DataPropertyName = "pozn";
        // 
        // dataGridViewTextBoxColumnAutor3
        // 
        this.dataGridViewTextBoxColumnAutor3.Name = "dataGridViewTextBoxColumnAutor3";
        this.dataGridViewTextBoxColumnAutor3.HeaderText = "autor vložení nebo aktualizace údajů „výška a hmotnost“";
        this.dataGridViewTextBoxColumnAutor3.DataPropertyName = "autor";
        // 
        // dataGridViewTextBoxColumnDat_vys
        // 
        this.dataGridViewTextBoxColumnDat_vys.Name = "dataGridViewTextBoxColumnDat_vys";
        this.dataGridViewTextBoxColumnDat_vys.HeaderText = "datum (a čas) změření";
        this.dataGridViewTextBoxColumnDat_vys.DataPropertyName = "dat_vys";
        // 
        // dataGridViewTextBoxColumnIid
        // 
        this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
        this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
        this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
        // 
        // dataGridViewTextBoxColumnHAny
        // 
        this.dataGridViewTextBoxColumnHAny.Name = "dataGridViewTextBoxColumnHAny";
        this.dataGridViewTextBoxColumnHAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnHAny.DataPropertyName = "hAny";
        // 
        // dataGridViewTextBoxColumnVyska
        // 
        this.dataGridViewTextBoxColumnVyska.Name = "dataGridViewTextBoxColumnVyska";
        this.dataGridViewTextBoxColumnVyska.HeaderText = "výška pacienta v centimetrech";
        this.dataGridViewTextBoxColumnVyska.DataPropertyName = "vyska";
        // 
        // dataGridViewTextBoxColumnHmotnost
        // 
        this.dataGridViewTextBoxColumnHmotnost.Name = "dataGridViewTextBoxColumnHmotnost";
        this.dataGridViewTextBoxColumnHmotnost.HeaderText = "hmotnost pacienta v kilogramech";
        this.dataGridViewTextBoxColumnHmotnost.DataPropertyName = "hmotnost";
        // 
        // dataGridViewTextBoxColumnBmi
        // 
        this.dataGridViewTextBoxColumnBmi.Name = "dataGridViewTextBoxColumnBmi";
        this.dataGridViewTextBoxColumnBmi.HeaderText = "BMI index";
        this.dataGridViewTextBoxColumnBmi.DataPropertyName = "bmi";
        // 
        // dataGridViewTextBoxColumnO_hlava
        // 
        this.dataGridViewTextBoxColumnO_hlava.Name = "dataGridViewTextBoxColumnO_hlava";
        this.dataGridViewTextBoxColumnO_hlava.HeaderText = "obvod hlavy v centimetrech";
        this.dataGridViewTextBoxColumnO_hlava.DataPropertyName = "o_hlava";
        // 
        // dataGridViewTextBoxColumnO_hrudnik
        // 
        this.dataGridViewTextBoxColumnO_hrudnik.Name = "dataGridViewTextBoxColumnO_hrudnik";
        this.dataGridViewTextBoxColumnO_hrudnik.HeaderText = "obvod hrudníku v centimetrech";
        this.dataGridViewTextBoxColumnO_hrudnik.DataPropertyName = "o_hrudnik";
        // 
        // dataGridViewTextBoxColumnO_pas
        // 
        this.dataGridViewTextBoxColumnO_pas.Name = "dataGridViewTextBoxColumnO_pas";
        this.dataGridViewTextBoxColumnO_pas.HeaderText = "obvod pasu v centimetrech";
        this.dataGridViewTextBoxColumnO_pas.DataPropertyName = "o_pas";
        // 
        // dataGridViewTextBoxColumnDat_ab3
        // 
        this.dataGridViewTextBoxColumnDat_ab3.Name = "dataGridViewTextBoxColumnDat_ab3";
        this.dataGridViewTextBoxColumnDat_ab3.HeaderText = "datum a čas aktualizace údajů";
        this.dataGridViewTextBoxColumnDat_ab3.DataPropertyName = "dat_ab";
        // 
        // dataGridViewExH
        // 
        this.dataGridViewExH.Name = "dataGridViewExH";
        this.dataGridViewExH.Location = new System.Drawing.Point(5, 68);
        this.dataGridViewExH.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExH.AllowUserToAddRows = false;
        this.dataGridViewExH.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
             | AnchorStyles.Left | AnchorStyles.Right);
        this.dataGridViewExH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExH.InitDragDropSupport();
            this.dataGridViewExH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnPozn2, 
        this.dataGridViewTextBoxColumnAutor3, 
        this.dataGridViewTextBoxColumnDat_vys, 
        this.dataGridViewTextBoxColumnIid, 
        this.dataGridViewTextBoxColumnHAny, 
        this.dataGridViewTextBoxColumnVyska, 
        this.dataGridViewTextBoxColumnHmotnost, 
        this.dataGridViewTextBoxColumnBmi, 
        this.dataGridViewTextBoxColumnO_hlava, 
        this.dataGridViewTextBoxColumnO_hrudnik, 
        this.dataGridViewTextBoxColumnO_pas, 
        this.dataGridViewTextBoxColumnDat_ab3});
        this.dataGridViewExH.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#h_pok\">h - pokyny</a>", null);
        this.dataGridViewExH.Padding = new Padding(0, 0, 0, 0);
        this.dataGridViewExH.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelEx4
        // 
        this.linkLabelEx4.Name = "linkLabelEx4";
        this.linkLabelEx4.Location = new System.Drawing.Point(5, 68);
        this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
        this.linkLabelEx4.Text = "fyzikální nález";
        this.linkLabelEx4.AutoEllipsis = true;
        this.linkLabelEx4.SetToolTip("poznámka: tlak systolický a diastolický a srdeční frekvence", null);
        this.linkLabelEx4.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelEx4.Margin = new Padding(0, 0, 0, 0);
        // 
        // dataGridViewTextBoxColumnTk_syst
        // 
        this.dataGridViewTextBoxColumnTk_syst.Name = "dataGridViewTextBoxColumnTk_syst";
        this.dataGridViewTextBoxColumnTk_syst.HeaderText = "tlak systolický (torr)";
        this.dataGridViewTextBoxColumnTk_syst.DataPropertyName = "tk_syst";
        // 
        // dataGridViewTextBoxColumnTk_diast
        // 
        this.dataGridViewTextBoxColumnTk_diast.Name = "dataGridViewTextBoxColumnTk_diast";
        this.dataGridViewTextBoxColumnTk_diast.HeaderText = "tlak diastolický (torr)";
        this.dataGridViewTextBoxColumnTk_diast.DataPropertyName = "tk_diast";
        // 
        // dataGridViewTextBoxColumnPulz
        // 
        this.dataGridViewTextBoxColumnPulz.Name = "dataGridViewTextBoxColumnPulz";
        this.dataGridViewTextBoxColumnPulz.HeaderText = "srdeční frekvence (1/min)";
        this.dataGridViewTextBoxColumnPulz.DataPropertyName = "pulz";
        // 
        // dataGridViewTextBoxColumnO2sat
        // 
        this.dataGridViewTextBoxColumnO2sat.Name = "dataGridViewTextBoxColumnO2sat";
        this.dataGridViewTextBoxColumnO2sat.HeaderText = "saturace Hb kyslíkem (1)";
        this.dataGridViewTextBoxColumnO2sat.DataPropertyName = "o2sat";
        // 
        // dataGridViewTextBoxColumnDech
        // 
        this.dataGridViewTextBoxColumnDech.Name = "dataGridViewTextBoxColumnDech";
        this.dataGridViewTextBoxColumnDech.HeaderText = "dechová frekvence (1/min)";
        this.dataGridViewTextBoxColumnDech.DataPropertyName = "dech";
        // 
        // dataGridViewTextBoxColumnTeplota
        // 
        this.dataGridViewTextBoxColumnTeplota.Name = "dataGridViewTextBoxColumnTeplota";
        this.dataGridViewTextBoxColumnTeplota.HeaderText = "tělesná teplota aktuální (st. C)";
        this.dataGridViewTextBoxColumnTeplota.DataPropertyName = "teplota";
        // 
        // dataGridViewTextBoxColumnPozn3
        // 
        this.dataGridViewTextBoxColumnPozn3.Name = "dataGridViewTextBoxColumnPozn3";
        this.dataGridViewTextBoxColumnPozn3.HeaderText = "poznámka k údajům";
        this.dataGridViewTextBoxColumnPozn3.DataPropertyName = "pozn";
        // 
        // dataGridViewTextBoxColumnAutor4
        // 
        this.dataGridViewTextBoxColumnAutor4.Name = "dataGridViewTextBoxColumnAutor4";
        this.dataGridViewTextBoxColumnAutor4.HeaderText = "autor vložení nebo aktualizace údaje";
        this.dataGridViewTextBoxColumnAutor4.DataPropertyName = "autor";
        // 
        // dataGridViewTextBoxColumnDat_vys2
        // 
        this.dataGridViewTextBoxColumnDat_vys2.Name = "dataGridViewTextBoxColumnDat_vys2";
        this.dataGridViewTextBoxColumnDat_vys2.HeaderText = "datum (a čas) vyšetření (změření)";
        this.dataGridViewTextBoxColumnDat_vys2.DataPropertyName = "dat_vys";
        // 
        // dataGridViewTextBoxColumnIid2
        // 
        this.dataGridViewTextBoxColumnIid2.Name = "dataGridViewTextBoxColumnIid2";
        this.dataGridViewTextBoxColumnIid2.HeaderText = "instance identifikátor";
        this.dataGridViewTextBoxColumnIid2.DataPropertyName = "iid";
        // 
        // dataGridViewTextBoxColumnFyznalAny
        // 
        this.dataGridViewTextBoxColumnFyznalAny.Name = "dataGridViewTextBoxColumnFyznalAny";
        this.dataGridViewTextBoxColumnFyznalAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnFyznalAny.DataPropertyName = "fyznalAny";
        // 
        // dataGridViewTextBoxColumnDat_ab4
        // 
        this.dataGridViewTextBoxColumnDat_ab4.Name = "dataGridViewTextBoxColumnDat_ab4";
        this.dataGridViewTextBoxColumnDat_ab4.HeaderText = "datum a čas aktualizace údaje";
        this.dataGridViewTextBoxColumnDat_ab4.DataPropertyName = "dat_ab";
        // 
        // dataGridViewTextBoxColumnInd_oprav_sd2
        // 
        this.dataGridViewTextBoxColumnInd_oprav_sd2.Name = "dataGridViewTextBoxColumnInd_oprav_sd2";
        this.dataGridViewTextBoxColumnInd_oprav_sd2.HeaderText = "indikace opravného sdělení";
        this.dataGridViewTextBoxColumnInd_oprav_sd2.DataPropertyName = "ind_oprav_sd";
        // 
        // dataGridViewExFyznal
        // 
        this.dataGridViewExFyznal.Name = "dataGridViewExFyznal";
        this.dataGridViewExFyznal.Location = new System.Drawing.Point(5, 89);
        this.dataGridViewExFyznal.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExFyznal.AllowUserToAddRows = false;
        this.dataGridViewExFyznal.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
             | AnchorStyles.Left | AnchorStyles.Right);
        this.dataGridViewExFyznal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExFyznal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExFyznal.InitDragDropSupport();
            this.dataGridViewExFyznal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnTk_syst, 
        this.dataGridViewTextBoxColumnTk_diast, 
        this.dataGridViewTextBoxColumnPulz, 
        this.dataGridViewTextBoxColumnO2sat, 
        this.dataGridViewTextBoxColumnDech, 
        this.dataGridViewTextBoxColumnTeplota, 
        this.dataGridViewTextBoxColumnPozn3, 
        this.dataGridViewTextBoxColumnAutor4, 
        this.dataGridViewTextBoxColumnDat_vys2, 
        this.dataGridViewTextBoxColumnIid2, 
        this.dataGridViewTextBoxColumnFyznalAny, 
        this.dataGridViewTextBoxColumnDat_ab4, 
        this.dataGridViewTextBoxColumnInd_oprav_sd2});
        this.dataGridViewExFyznal.SetToolTip("poznámka: tlak systolický a diastolický a srdeční frekvence", null);
        this.dataGridViewExFyznal.Padding = new Padding(0, 0, 0, 0);
        this.dataGridViewExFyznal.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExGrav
        // 
        this.checkBox_linkLabelExGrav.Name = "checkBox_linkLabelExGrav";
        this.checkBox_linkLabelExGrav.Location = new System.Drawing.Point(5, 89);
        this.checkBox_linkLabelExGrav.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExGrav.Text = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)";
        this.checkBox_linkLabelExGrav.AutoEllipsis = true;
        this.checkBox_linkLabelExGrav.SetToolTip("poznámka: logicky může patřit i k urgentním informacím", null);
        this.checkBox_linkLabelExGrav.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExGrav.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExGrav
        // 
        this.linkLabelExGrav.Name = "linkLabelExGrav";
        this.linkLabelExGrav.Location = new System.Drawing.Point(156, 89);
        this.linkLabelExGrav.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExGrav.Text = "Zobrazit";
        this.linkLabelExGrav.SetToolTip("poznámka: logicky může patřit i k urgentním informacím", null);
        this.linkLabelExGrav.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExGrav.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelGravError
        // 
        this.labelGravError.Name = "labelGravError";
        this.labelGravError.Location = new System.Drawing.Point(457, 89);
        this.labelGravError.Size = new System.Drawing.Size(150, 21);
        this.labelGravError.AutoEllipsis = true;
        this.labelGravError.ForeColor = System.Drawing.Color.Red;
        this.labelGravError.Padding = new Padding(0, 0, 0, 0);
        this.labelGravError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExPv_pac
        // 
        this.checkBox_linkLabelExPv_pac.Name = "checkBox_linkLabelExPv_pac";
        this.checkBox_linkLabelExPv_pac.Location = new System.Drawing.Point(5, 110);
        this.checkBox_linkLabelExPv_pac.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExPv_pac.Text = "platební vztah";
        this.checkBox_linkLabelExPv_pac.AutoEllipsis = true;
        this.checkBox_linkLabelExPv_pac.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#pv_pok\">pv_pac - pokyny</a>", null);
        this.checkBox_linkLabelExPv_pac.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExPv_pac.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExPv_pac
        // 
        this.linkLabelExPv_pac.Name = "linkLabelExPv_pac";
        this.linkLabelExPv_pac.Location = new System.Drawing.Point(156, 110);
        this.linkLabelExPv_pac.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExPv_pac.Text = "Zobrazit";
        this.linkLabelExPv_pac.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#pv_pok\">pv_pac - pokyny</a>", null);
        this.linkLabelExPv_pac.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExPv_pac.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelPv_pacError
        // 
        this.labelPv_pacError.Name = "labelPv_pacError";
        this.labelPv_pacError.Location = new System.Drawing.Point(457, 110);
        this.labelPv_pacError.Size = new System.Drawing.Size(150, 21);
        this.labelPv_pacError.AutoEllipsis = true;
        this.labelPv_pacError.ForeColor = System.Drawing.Color.Red;
        this.labelPv_pacError.Padding = new Padding(0, 0, 0, 0);
        this.labelPv_pacError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExU
        // 
        this.checkBox_linkLabelExU.Name = "checkBox_linkLabelExU";
        this.checkBox_linkLabelExU.Location = new System.Drawing.Point(5, 131);
        this.checkBox_linkLabelExU.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExU.Text = "urgentní informace o pacientovi";
        this.checkBox_linkLabelExU.AutoEllipsis = true;
        this.checkBox_linkLabelExU.SetToolTip("pokyny: 1. kompletní dostupné údaje 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#u_pok\">u - pokyny</a>", null);
        this.checkBox_linkLabelExU.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExU.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExU
        // 
        this.linkLabelExU.Name = "linkLabelExU";
        this.linkLabelExU.Location = new System.Drawing.Point(156, 131);
        this.linkLabelExU.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExU.Text = "Zobrazit";
        this.linkLabelExU.SetToolTip("pokyny: 1. kompletní dostupné údaje 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#u_pok\">u - pokyny</a>", null);
        this.linkLabelExU.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExU.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelUError
        // 
        this.labelUError.Name = "labelUError";
        this.labelUError.Location = new System.Drawing.Point(457, 131);
        this.labelUError.Size = new System.Drawing.Size(150, 21);
        this.labelUError.AutoEllipsis = true;
        this.labelUError.ForeColor = System.Drawing.Color.Red;
        this.labelUError.Padding = new Padding(0, 0, 0, 0);
        this.labelUError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExAn
        // 
        this.checkBox_linkLabelExAn.Name = "checkBox_linkLabelExAn";
        this.checkBox_linkLabelExAn.Location = new System.Drawing.Point(5, 152);
        this.checkBox_linkLabelExAn.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExAn.Text = "anamnéza souhrnná neformalizovaná";
        this.checkBox_linkLabelExAn.AutoEllipsis = true;
        this.checkBox_linkLabelExAn.SetToolTip("pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#an_pok\">an - pokyny</a>", null);
        this.checkBox_linkLabelExAn.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExAn.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExAn
        // 
        this.linkLabelExAn.Name = "linkLabelExAn";
        this.linkLabelExAn.Location = new System.Drawing.Point(156, 152);
        this.linkLabelExAn.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExAn.Text = "Zobrazit";
        this.linkLabelExAn.SetToolTip("pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#an_pok\">an - pokyny</a>", null);
        this.linkLabelExAn.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExAn.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelAnError
        // 
        this.labelAnError.Name = "labelAnError";
        this.labelAnError.Location = new System.Drawing.Point(457, 152);
        this.labelAnError.Size = new System.Drawing.Size(150, 21);
        this.labelAnError.AutoEllipsis = true;
        this.labelAnError.ForeColor = System.Drawing.Color.Red;
        this.labelAnError.Padding = new Padding(0, 0, 0, 0);
        this.labelAnError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExAnf
        // 
        this.checkBox_linkLabelExAnf.Name = "checkBox_linkLabelExAnf";
        this.checkBox_linkLabelExAnf.Location = new System.Drawing.Point(5, 173);
        this.checkBox_linkLabelExAnf.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExAnf.Text = "anamnéza formalizovaná";
        this.checkBox_linkLabelExAnf.AutoEllipsis = true;
        this.checkBox_linkLabelExAnf.SetToolTip("pokyny: připojeno jako další možnost, nyní fakultativní, bude dořešeno", null);
        this.checkBox_linkLabelExAnf.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExAnf.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExAnf
        // 
        this.linkLabelExAnf.Name = "linkLabelExAnf";
        this.linkLabelExAnf.Location = new System.Drawing.Point(156, 173);
        this.linkLabelExAnf.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExAnf.Text = "Zobrazit";
        this.linkLabelExAnf.SetToolTip("pokyny: připojeno jako další možnost, nyní fakultativní, bude dořešeno", null);
        this.linkLabelExAnf.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExAnf.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelAnfError
        // 
        this.labelAnfError.Name = "labelAnfError";
        this.labelAnfError.Location = new System.Drawing.Point(457, 173);
        this.labelAnfError.Size = new System.Drawing.Size(150, 21);
        this.labelAnfError.AutoEllipsis = true;
        this.labelAnfError.ForeColor = System.Drawing.Color.Red;
        this.labelAnfError.Padding = new Padding(0, 0, 0, 0);
        this.labelAnfError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExOc
        // 
        this.checkBox_linkLabelExOc.Name = "checkBox_linkLabelExOc";
        this.checkBox_linkLabelExOc.Location = new System.Drawing.Point(5, 194);
        this.checkBox_linkLabelExOc.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExOc.Text = "očkování";
        this.checkBox_linkLabelExOc.AutoEllipsis = true;
        this.checkBox_linkLabelExOc.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#oc_pok\">oc - pokyny</a>; kompletní dostupné informace", null);
        this.checkBox_linkLabelExOc.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExOc.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExOc
        // 
        this.linkLabelExOc.Name = "linkLabelExOc";
        this.linkLabelExOc.Location = new System.Drawing.Point(156, 194);
        this.linkLabelExOc.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExOc.Text = "Zobrazit";
        this.linkLabelExOc.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#oc_pok\">oc - pokyny</a>; kompletní dostupné informace", null);
        this.linkLabelExOc.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExOc.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelOcError
        // 
        this.labelOcError.Name = "labelOcError";
        this.labelOcError.Location = new System.Drawing.Point(457, 194);
        this.labelOcError.Size = new System.Drawing.Size(150, 21);
        this.labelOcError.AutoEllipsis = true;
        this.labelOcError.ForeColor = System.Drawing.Color.Red;
        this.labelOcError.Padding = new Padding(0, 0, 0, 0);
        this.labelOcError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExDg
        // 
        this.checkBox_linkLabelExDg.Name = "checkBox_linkLabelExDg";
        this.checkBox_linkLabelExDg.Location = new System.Drawing.Point(5, 215);
        this.checkBox_linkLabelExDg.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExDg.Text = "diagnózy";
        this.checkBox_linkLabelExDg.AutoEllipsis = true;
        this.checkBox_linkLabelExDg.SetToolTip("pokyny: 1. kompletní dostupné informace 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#dg_pok\">dg - pokyny</a>", null);
        this.checkBox_linkLabelExDg.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExDg.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExDg
        // 
        this.linkLabelExDg.Name = "linkLabelExDg";
        this.linkLabelExDg.Location = new System.Drawing.Point(156, 215);
        this.linkLabelExDg.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExDg.Text = "Zobrazit";
        this.linkLabelExDg.SetToolTip("pokyny: 1. kompletní dostupné informace 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#dg_pok\">dg - pokyny</a>", null);
        this.linkLabelExDg.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExDg.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelDgError
        // 
        this.labelDgError.Name = "labelDgError";
        this.labelDgError.Location = new System.Drawing.Point(457, 215);
        this.labelDgError.Size = new System.Drawing.Size(150, 21);
        this.labelDgError.AutoEllipsis = true;
        this.labelDgError.ForeColor = System.Drawing.Color.Red;
        this.labelDgError.Padding = new Padding(0, 0, 0, 0);
        this.labelDgError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExLe
        // 
        this.checkBox_linkLabelExLe.Name = "checkBox_linkLabelExLe";
        this.checkBox_linkLabelExLe.Location = new System.Drawing.Point(5, 236);
        this.checkBox_linkLabelExLe.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExLe.Text = "podávané léky";
        this.checkBox_linkLabelExLe.AutoEllipsis = true;
        this.checkBox_linkLabelExLe.SetToolTip("pokyny: 1. kompletní dostupné informace k pacientovi; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#le_pok\">le - pokyny</a>", null);
        this.checkBox_linkLabelExLe.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExLe.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExLe
        // 
        this.linkLabelExLe.Name = "linkLabelExLe";
        this.linkLabelExLe.Location = new System.Drawing.Point(156, 236);
        this.linkLabelExLe.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExLe.Text = "Zobrazit";
        this.linkLabelExLe.SetToolTip("pokyny: 1. kompletní dostupné informace k pacientovi; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#le_pok\">le - pokyny</a>", null);
        this.linkLabelExLe.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExLe.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelLeError
        // 
        this.labelLeError.Name = "labelLeError";
        this.labelLeError.Location = new System.Drawing.Point(457, 236);
        this.labelLeError.Size = new System.Drawing.Size(150, 21);
        this.labelLeError.AutoEllipsis = true;
        this.labelLeError.ForeColor = System.Drawing.Color.Red;
        this.labelLeError.Padding = new Padding(0, 0, 0, 0);
        this.labelLeError.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelEx5
        // 
        this.linkLabelEx5.Name = "linkLabelEx5";
        this.linkLabelEx5.Location = new System.Drawing.Point(5, 257);
        this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
        this.linkLabelEx5.Text = "chirurgické výkony";
        this.linkLabelEx5.AutoEllipsis = true;
        this.linkLabelEx5.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#chv_pok\">chv - pokyny</a>; kompletní dostupné informace", null);
        this.linkLabelEx5.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelEx5.Margin = new Padding(0, 0, 0, 0);
        // 
        // dataGridViewTextBoxColumnAlv_text
        // 
        this.dataGridViewTextBoxColumnAlv_text.Name = "dataGridViewTextBoxColumnAlv_text";
        this.dataGridViewTextBoxColumnAlv_text.HeaderText = "anatomická lokalizace výkonu - text";
        this.dataGridViewTextBoxColumnAlv_text.DataPropertyName = "alv_text";
        // 
        // dataGridViewTextBoxColumnAlv_form
        // 
        this.dataGridViewTextBoxColumnAlv_form.Name = "dataGridViewTextBoxColumnAlv_form";
        this.dataGridViewTextBoxColumnAlv_form.HeaderText = "anatomická lokalizace výkonu - formalizovaně";
        this.dataGridViewTextBoxColumnAlv_form.DataPropertyName = "alv_form";
        // 
        // dataGridViewTextBoxColumnDuvod_text
        // 
        this.dataGridViewTextBoxColumnDuvod_text.Name = "dataGridViewTextBoxColumnDuvod_text";
        this.dataGridViewTextBoxColumnDuvod_text.HeaderText = "důvod provedení výkonu - text";
        this.dataGridViewTextBoxColumnDuvod_text.DataPropertyName = "duvod_text";
        // 
        // dataGridViewTextBoxColumnDuvod_kod
        // 
        this.dataGridViewTextBoxColumnDuvod_kod.Name = "dataGridViewTextBoxColumnDuvod_kod";
        this.dataGridViewTextBoxColumnDuvod_kod.HeaderText = "důvod provedení výkonu - kód";
        this.dataGridViewTextBoxColumnDuvod_kod.DataPropertyName = "duvod_kod";
        // 
        // dataGridViewTextBoxColumnVysledek
        // 
        this.dataGridViewTextBoxColumnVysledek.Name = "dataGridViewTextBoxColumnVysledek";
        this.dataGridViewTextBoxColumnVysledek.HeaderText = "výsledek výkonu";
        this.dataGridViewTextBoxColumnVysledek.DataPropertyName = "vysledek";
        // 
        // dataGridViewTextBoxColumnKomplikace
        // 
        this.dataGridViewTextBoxColumnKomplikace.Name = "dataGridViewTextBoxColumnKomplikace";
        this.dataGridViewTextBoxColumnKomplikace.HeaderText = "komplikace výkonu";
        this.dataGridViewTextBoxColumnKomplikace.DataPropertyName = "komplikace";
        // 
        // dataGridViewTextBoxColumnZdrav_prost
        // 
        this.dataGridViewTextBoxColumnZdrav_prost.Name = "dataGridViewTextBoxColumnZdrav_prost";
        this.dataGridViewTextBoxColumnZdrav_prost.HeaderText = "zdravotnický prostředek";
        this.dataGridViewTextBoxColumnZdrav_prost.DataPropertyName = "zdrav_prost";
        // 
        // dataGridViewTextBoxColumnAutor5
        // 
        this.dataGridViewTextBoxColumnAutor5.Name = "dataGridViewTextBoxColumnAutor5";
        this.dataGridViewTextBoxColumnAutor5.HeaderText = "autor vložení nebo aktualizace údaje";
        this.dataGridViewTextBoxColumnAutor5.DataPropertyName = "autor";
        // 
        // dataGridViewTextBoxColumnDat_vyk
        // 
        this.dataGridViewTextBoxColumnDat_vyk.Name = "dataGridViewTextBoxColumnDat_vyk";
        this.dataGridViewTextBoxColumnDat_vyk.HeaderText = "datum výkonu";
        this.dataGridViewTextBoxColumnDat_vyk.DataPropertyName = "dat_vyk";
        // 
        // dataGridViewTextBoxColumnIid3
        // 
        this.dataGridViewTextBoxColumnIid3.Name = "dataGridViewTextBoxColumnIid3";
        this.dataGridViewTextBoxColumnIid3.HeaderText = "instance identifikátor";
        this.dataGridViewTextBoxColumnIid3.DataPropertyName = "iid";
        // 
        // dataGridViewTextBoxColumnChvAny
        // 
        this.dataGridViewTextBoxColumnChvAny.Name = "dataGridViewTextBoxColumnChvAny";
        this.dataGridViewTextBoxColumnChvAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnChvAny.DataPropertyName = "chvAny";
        // 
        // dataGridViewTextBoxColumnTyp
        // 
        this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
        this.dataGridViewTextBoxColumnTyp.HeaderText = "typ informace";
        this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
        // 
        // dataGridViewTextBoxColumnChvps_klic
        // 
        this.dataGridViewTextBoxColumnChvps_klic.Name = "dataGridViewTextBoxColumnChvps_klic";
        this.dataGridViewTextBoxColumnChvps_klic.HeaderText = "chirurgický či jiný významný výkon dle PS - klíč";
        this.dataGridViewTextBoxColumnChvps_klic.DataPropertyName = "chvps_klic";
        // 
        // dataGridViewTextBoxColumnChvps_text
        // 
        this.dataGridViewTextBoxColumnChvps_text.Name = "dataGridViewTextBoxColumnChvps_text";
        this.dataGridViewTextBoxColumnChvps_text.HeaderText = "chirurgický či jiný významný výkon dle PS - text";
        this.dataGridViewTextBoxColumnChvps_text.DataPropertyName = "chvps_text";
        // 
        // dataGridViewTextBoxColumnInfo_text
        // 
        this.dataGridViewTextBoxColumnInfo_text.Name = "dataGridViewTextBoxColumnInfo_text";
        this.dataGridViewTextBoxColumnInfo_text.HeaderText = "doplňující informace a poznámky k výkonu";
        this.dataGridViewTextBoxColumnInfo_text.DataPropertyName = "info_text";
        // 
        // dataGridViewTextBoxColumnDat_ab5
        // 
        this.dataGridViewTextBoxColumnDat_ab5.Name = "dataGridViewTextBoxColumnDat_ab5";
        this.dataGridViewTextBoxColumnDat_ab5.HeaderText = "datum a čas aktualizace údaje";
        this.dataGridViewTextBoxColumnDat_ab5.DataPropertyName = "dat_ab";
        // 
        // dataGridViewTextBoxColumnInd_oprav_sd3
        // 
        this.dataGridViewTextBoxColumnInd_oprav_sd3.Name = "dataGridViewTextBoxColumnInd_oprav_sd3";
        this.dataGridViewTextBoxColumnInd_oprav_sd3.HeaderText = "indikace opravného sdělení";
        this.dataGridViewTextBoxColumnInd_oprav_sd3.DataPropertyName = "ind_oprav_sd";
        // 
        // dataGridViewExChv
        // 
        this.dataGridViewExChv.Name = "dataGridViewExChv";
        this.dataGridViewExChv.Location = new System.Drawing.Point(5, 278);
        this.dataGridViewExChv.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExChv.AllowUserToAddRows = false;
        this.dataGridViewExChv.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom
             | AnchorStyles.Left | AnchorStyles.Right);
        this.dataGridViewExChv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExChv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExChv.InitDragDropSupport();
            this.dataGridViewExChv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnAlv_text, 
        this.dataGridViewTextBoxColumnAlv_form, 
        this.dataGridViewTextBoxColumnDuvod_text, 
        this.dataGridViewTextBoxColumnDuvod_kod, 
        this.dataGridViewTextBoxColumnVysledek, 
        this.dataGridViewTextBoxColumnKomplikace, 
        this.dataGridViewTextBoxColumnZdrav_prost, 
        this.dataGridViewTextBoxColumnAutor5, 
        this.dataGridViewTextBoxColumnDat_vyk, 
        this.dataGridViewTextBoxColumnIid3, 
        this.dataGridViewTextBoxColumnChvAny, 
        this.dataGridViewTextBoxColumnTyp, 
        this.dataGridViewTextBoxColumnChvps_klic, 
        this.dataGridViewTextBoxColumnChvps_text, 
        this.dataGridViewTextBoxColumnInfo_text, 
        this.dataGridViewTextBoxColumnDat_ab5, 
        this.dataGridViewTextBoxColumnInd_oprav_sd3});
        this.dataGridViewExChv.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#chv_pok\">chv - pokyny</a>; kompletní dostupné informace", null);
        this.dataGridViewExChv.Padding = new Padding(0, 0, 0, 0);
        this.dataGridViewExChv.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExFzs
        // 
        this.checkBox_linkLabelExFzs.Name = "checkBox_linkLabelExFzs";
        this.checkBox_linkLabelExFzs.Location = new System.Drawing.Point(5, 278);
        this.checkBox_linkLabelExFzs.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExFzs.Text = "faktory životního stylu (kouření, alkohol, drogy, pohyb)";
        this.checkBox_linkLabelExFzs.AutoEllipsis = true;
        this.checkBox_linkLabelExFzs.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#fzs_pok\">fzs - pokyny</a>; kompletní dostupné informace předpřipraven datový blok, jeho naplnění je v gesci MZ; bude dokončen v dalších verzích", null);
        this.checkBox_linkLabelExFzs.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExFzs.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExFzs
        // 
        this.linkLabelExFzs.Name = "linkLabelExFzs";
        this.linkLabelExFzs.Location = new System.Drawing.Point(156, 278);
        this.linkLabelExFzs.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExFzs.Text = "Zobrazit";
        this.linkLabelExFzs.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZF.htm#fzs_pok\">fzs - pokyny</a>; kompletní dostupné informace předpřipraven datový blok, jeho naplnění je v gesci MZ; bude dokončen v dalších verzích", null);
        this.linkLabelExFzs.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExFzs.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelFzsError
        // 
        this.labelFzsError.Name = "labelFzsError";
        this.labelFzsError.Location = new System.Drawing.Point(457, 278);
        this.labelFzsError.Size = new System.Drawing.Size(150, 21);
        this.labelFzsError.AutoEllipsis = true;
        this.labelFzsError.ForeColor = System.Drawing.Color.Red;
        this.labelFzsError.Padding = new Padding(0, 0, 0, 0);
        this.labelFzsError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExLd
        // 
        this.checkBox_linkLabelExLd.Name = "checkBox_linkLabelExLd";
        this.checkBox_linkLabelExLd.Location = new System.Drawing.Point(5, 299);
        this.checkBox_linkLabelExLd.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExLd.Text = "léčebná doporučení";
        this.checkBox_linkLabelExLd.AutoEllipsis = true;
        this.checkBox_linkLabelExLd.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", null);
        this.checkBox_linkLabelExLd.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExLd.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExLd
        // 
        this.linkLabelExLd.Name = "linkLabelExLd";
        this.linkLabelExLd.Location = new System.Drawing.Point(156, 299);
        this.linkLabelExLd.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExLd.Text = "Zobrazit";
        this.linkLabelExLd.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", null);
        this.linkLabelExLd.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExLd.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelLdError
        // 
        this.labelLdError.Name = "labelLdError";
        this.labelLdError.Location = new System.Drawing.Point(457, 299);
        this.labelLdError.Size = new System.Drawing.Size(150, 21);
        this.labelLdError.AutoEllipsis = true;
        this.labelLdError.ForeColor = System.Drawing.Color.Red;
        this.labelLdError.Padding = new Padding(0, 0, 0, 0);
        this.labelLdError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExFs
        // 
        this.checkBox_linkLabelExFs.Name = "checkBox_linkLabelExFs";
        this.checkBox_linkLabelExFs.Location = new System.Drawing.Point(5, 320);
        this.checkBox_linkLabelExFs.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExFs.Text = "funkční stav pacienta (soběstačnost, invalidita aj.)";
        this.checkBox_linkLabelExFs.AutoEllipsis = true;
        this.checkBox_linkLabelExFs.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", null);
        this.checkBox_linkLabelExFs.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExFs.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExFs
        // 
        this.linkLabelExFs.Name = "linkLabelExFs";
        this.linkLabelExFs.Location = new System.Drawing.Point(156, 320);
        this.linkLabelExFs.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExFs.Text = "Zobrazit";
        this.linkLabelExFs.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby lze doplnit možnost opakovaného volání", null);
        this.linkLabelExFs.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExFs.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelFsError
        // 
        this.labelFsError.Name = "labelFsError";
        this.labelFsError.Location = new System.Drawing.Point(457, 320);
        this.labelFsError.Size = new System.Drawing.Size(150, 21);
        this.labelFsError.AutoEllipsis = true;
        this.labelFsError.ForeColor = System.Drawing.Color.Red;
        this.labelFsError.Padding = new Padding(0, 0, 0, 0);
        this.labelFsError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_linkLabelExZdroj_sw
        // 
        this.checkBox_linkLabelExZdroj_sw.Name = "checkBox_linkLabelExZdroj_sw";
        this.checkBox_linkLabelExZdroj_sw.Location = new System.Drawing.Point(5, 341);
        this.checkBox_linkLabelExZdroj_sw.Size = new System.Drawing.Size(150, 21);
        this.checkBox_linkLabelExZdroj_sw.Text = "program, který kompletoval data v rozsahu PATSUM.DAT";
        this.checkBox_linkLabelExZdroj_sw.AutoEllipsis = true;
        this.checkBox_linkLabelExZdroj_sw.SetToolTip("pokyny: je povinné uvádět jen tehdy, nebyla-li data připravena či zkontrolována garantem dat, tj. pracovníkem uvedeným v ku_z (viz blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm\">zdroj_is</a>)", null);
        this.checkBox_linkLabelExZdroj_sw.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_linkLabelExZdroj_sw.Margin = new Padding(0, 0, 0, 0);
        // 
        // linkLabelExZdroj_sw
        // 
        this.linkLabelExZdroj_sw.Name = "linkLabelExZdroj_sw";
        this.linkLabelExZdroj_sw.Location = new System.Drawing.Point(156, 341);
        this.linkLabelExZdroj_sw.Size = new System.Drawing.Size(300, 21);
        this.linkLabelExZdroj_sw.Text = "Zobrazit";
        this.linkLabelExZdroj_sw.SetToolTip("pokyny: je povinné uvádět jen tehdy, nebyla-li data připravena či zkontrolována garantem dat, tj. pracovníkem uvedeným v ku_z (viz blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm\">zdroj_is</a>)", null);
        this.linkLabelExZdroj_sw.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelExZdroj_sw.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelZdroj_swError
        // 
        this.labelZdroj_swError.Name = "labelZdroj_swError";
        this.labelZdroj_swError.Location = new System.Drawing.Point(457, 341);
        this.labelZdroj_swError.Size = new System.Drawing.Size(150, 21);
        this.labelZdroj_swError.AutoEllipsis = true;
        this.labelZdroj_swError.ForeColor = System.Drawing.Color.Red;
        this.labelZdroj_swError.Padding = new Padding(0, 0, 0, 0);
        this.labelZdroj_swError.Margin = new Padding(0, 0, 0, 0);
        // 
        // Ku_z_patsumdatType
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
        this.ClientSize     = new System.Drawing.Size(610, 367);
            this.Name           = "userControlKu_z_patsumdatType";
            this.Text           = "userControlKu_z_patsumdatType";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
