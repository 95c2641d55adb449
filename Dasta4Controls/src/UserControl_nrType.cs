/*
 * A WinForms control that edits one _nrType model through three link labels, one each for its nrh,
 * nrz and any lists. The constructor builds the labels and three grids, and the grids stay
 * off-screen until used. BindExact then points each grid at one of the model's lists and keeps
 * each label's count current through ListChanged. On the first bind it also wires each label's
 * click to build a dialog, move that label's grid into it, and hook up the dialog's Edit, Add and
 * Delete buttons. Add and Edit open a second modal dialog holding a child control bound to one
 * entry. Clicking a label before the first bind does nothing, because no click handler exists yet.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Editor for one _nrType: three link labels open dialogs listing nrh, nrz and any entries, and
    /// each label shows its entry count.
    /// </summary>
    public class UserControl_nrType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public global::obvaRel.Controls.LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNrhh;
        public DataGridViewEx dataGridViewExNrh;
        public global::obvaRel.Controls.LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNrzz;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZico;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZpcz;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZodd;
        public DataGridViewEx dataGridViewExNrz;
        public global::obvaRel.Controls.LinkLabelEx linkLabelEx3;
        public DataGridViewEx dataGridViewExAny;

        /// <summary>
        /// Static, so these delegates are shared by every instance of this control.
        /// </summary>
        public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType> nrhAdd { get; set; }
        public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType._nrhType, Task<bool>> nrhRemove { get; set; }
        public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType> nrzAdd { get; set; }
        public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType, Task<bool>> nrzRemove { get; set; }
        
        /// <summary>
        /// Assign this only through BindExact. Setting it directly skips detaching the old lists'
        /// handlers and leaves the grids and labels showing the previous lists.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType Model { get; set; }

        /// <summary>
        /// The click handlers read Model when they run, not when they are attached. Wiring them
        /// once per control is enough, and after a rebind they act on the new model.
        /// </summary>
        private bool linksAttached;
        /// <summary>
        /// These hold the exact delegates subscribed to the current lists. A later BindExact can
        /// then remove them from the old model's lists, which a fresh lambda could not do.
        /// </summary>
        private ListChangedEventHandler nrhListChanged;
        private ListChangedEventHandler nrzListChanged;
        private ListChangedEventHandler anyListChanged;
        
        /// <summary>
        /// Validation runs against the bound model, which is null until Bind is called.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        
        /// <summary>
        /// Each child control created in the Add and Edit dialogs receives this profile, along with
        /// Ctx.
        /// </summary>
        public override ValidationProfile Profile { get; set; }
        
        public UserControl_nrType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the untyped entry point reached through the base class; all the binding work
        /// happens in BindExact.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // Throws InvalidCastException when the model is not an _nrType.
            this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType)model);
        }

        /// <summary>
        /// The steps run in this order: unsubscribe from the old lists, switch Model, wire the
        /// clicks once, then rebind the grids, labels and list handlers. If a non-null model is
        /// replaced by null, Model becomes null and the next Model.nrh access throws
        /// NullReferenceException. A null first bind returns early, because null equals null.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType model)
        {
            // Reference comparison: binding the same model instance again returns here, so its
            // click and list handlers are not attached a second time.
            if ((object)Model == (object)model) return;
            // On the first bind Model is still null, so there is nothing to detach.
            if (Model != null)
            {
                Model.nrh.ListChanged -= nrhListChanged;
                Model.nrz.ListChanged -= nrzListChanged;
                Model.any.ListChanged -= anyListChanged;
            }
            Model = model;
            if (!linksAttached)
            {
            linksAttached = true;
            // Each click builds a fresh dialog control and attaches new button handlers to it.
            // Handlers from earlier clicks stay on the earlier dialog instances and never fire
            // again.
            linkLabelEx.Click += (o2, e2) =>
            {
                UserControlDataGridView vh = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                Action edit = () =>
                {
                    // Does nothing when no row is selected; with several rows selected, only the
                    // first is edited.
                    if (dataGridViewExNrh.SelectedRows.Count > 0)
                    {
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType._nrhType v1 = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType._nrhType)dataGridViewExNrh.SelectedRows[0].DataBoundItem;
                        // The selected row's item itself is bound, not a copy, so the dialog edits
                        // the object held in Model.nrh.
                        UserControl_nrhType userControl = new UserControl_nrhType { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(v1);
                        FormDialog dg = new FormDialog(userControl) { Text = "nrh" };
                        dg.ShowDialog();
                    }
                };
                // The handler is kept in a local so it can be removed once the dialog closes.
                // Otherwise every click would add another DoubleClick handler, and one double
                // click would open several edit dialogs in a row.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExNrh.DoubleClick += gridDoubleClick;
                vh.ButtonEdit.Click += (o, e) => edit();
                vh.ButtonAdd.Click += (o, e) =>
                {
                    UserControl_nrhType userControl = new UserControl_nrhType { Profile = Profile, Ctx = Ctx };
                    // The new entry gets its parent before editing, so the child control can reach
                    // this model while the dialog is open.
                    userControl.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType._nrhType { __Parent = Model });
                    FormDialog dg = new FormDialog(userControl) { Text = "nrh" };
                    // The new entry joins Model.nrh only when the dialog returns OK; on Cancel it
                    // is dropped and the list does not change.
                    if (dg.ShowDialog() == DialogResult.OK) Model.nrh.Add(userControl.Model);
                };
                vh.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow row in dataGridViewExNrh.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExNrh.Rows.Remove(row);
                    }
                };
                // The grid is designed with a height of 0, so Fill docking is what gives it a
                // visible size inside the dialog panel.
                dataGridViewExNrh.Dock = DockStyle.Fill;
                // A control has only one parent, so adding the grid to the dialog's panel moves it
                // out of wherever it sat before; the grid is only ever visible inside these
                // dialogs.
                vh.PanelDgv.Controls.Add(dataGridViewExNrh);
                // ShowDialog blocks until the user closes the dialog, so the cleanup on the next
                // line runs only afterwards.
                new FormDialog(vh) { Text = "nrh" }.ShowDialog();
                // After this, the grid has no double-click handler again until its label is
                // clicked next.
                dataGridViewExNrh.DoubleClick -= gridDoubleClick;
            };
            linkLabelEx2.Click += (o2, e2) =>
            {
                UserControlDataGridView vh = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                Action edit = () =>
                {
                    if (dataGridViewExNrz.SelectedRows.Count > 0)
                    {
                        // The cast assumes every row is bound to an nrzType. An item of any other
                        // type throws InvalidCastException.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType v1 = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType)dataGridViewExNrz.SelectedRows[0].DataBoundItem;
                        UserControlNrzType userControl = new UserControlNrzType { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(v1);
                        FormDialog dg = new FormDialog(userControl) { Text = "nrz" };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExNrz.DoubleClick += gridDoubleClick;
                vh.ButtonEdit.Click += (o, e) => edit();
                vh.ButtonAdd.Click += (o, e) =>
                {
                    UserControlNrzType userControl = new UserControlNrzType { Profile = Profile, Ctx = Ctx };
                    // As with nrh, __Parent is set before editing. Here the child is an nrzType,
                    // the type the nrz grid's rows are bound to.
                    userControl.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType { __Parent = Model });
                    FormDialog dg = new FormDialog(userControl) { Text = "nrz" };
                    // As for nrh, the new entry is added to Model.nrz only on OK.
                    if (dg.ShowDialog() == DialogResult.OK) Model.nrz.Add(userControl.Model);
                };
                vh.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow row in dataGridViewExNrz.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExNrz.Rows.Remove(row);
                    }
                };
                dataGridViewExNrz.Dock = DockStyle.Fill;
                vh.PanelDgv.Controls.Add(dataGridViewExNrz);
                new FormDialog(vh) { Text = "nrz" }.ShowDialog();
                dataGridViewExNrz.DoubleClick -= gridDoubleClick;
            };
            // The any dialog has no editor. Both the double-click and Edit call an empty action,
            // and no Add handler is attached, so only Delete changes the list.
            linkLabelEx3.Click += (o2, e2) =>
            {
                UserControlDataGridView vh = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                Action edit = () =>
                {
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExAny.DoubleClick += gridDoubleClick;
                vh.ButtonEdit.Click += (o, e) => edit();
                vh.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow row in dataGridViewExAny.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExAny.Rows.Remove(row);
                    }
                };
                dataGridViewExAny.Dock = DockStyle.Fill;
                vh.PanelDgv.Controls.Add(dataGridViewExAny);
                new FormDialog(vh) { Text = "any" }.ShowDialog();
                dataGridViewExAny.DoubleClick -= gridDoubleClick;
            };
            }
            // The grids show the model's lists directly, so additions and removals through them
            // reach the model.
            dataGridViewExNrh.DataSource = Model.nrh;
            dataGridViewExNrz.DataSource = Model.nrz;
            dataGridViewExAny.DataSource = Model.any;
            // The label text is computed once here, because ListChanged fires only on later
            // changes. For example, two entries already present give "nrh (2)".
            linkLabelEx.Text = "nrh" + (Model.nrh.Any() ? " (" + Model.nrh.Count() + ")" : "");
            // Keeps the link text matched to the list size: three entries give "nrh (3)", an empty
            // list gives plain "nrh".
            nrhListChanged = (o, e) => linkLabelEx.Text = "nrh" + (Model.nrh.Any() ? " (" + Model.nrh.Count() + ")" : "");
            Model.nrh.ListChanged += nrhListChanged;
            // The nrz label follows the same rule: an empty list gives plain "nrz", and four
            // entries give "nrz (4)".
            linkLabelEx2.Text = "nrz" + (Model.nrz.Any() ? " (" + Model.nrz.Count() + ")" : "");
            nrzListChanged = (o, e) => linkLabelEx2.Text = "nrz" + (Model.nrz.Any() ? " (" + Model.nrz.Count() + ")" : "");
            Model.nrz.ListChanged += nrzListChanged;
            // The same count format applies to the any list.
            linkLabelEx3.Text = "any" + (Model.any.Any() ? " (" + Model.any.Count() + ")" : "");
            anyListChanged = (o, e) => linkLabelEx3.Text = "any" + (Model.any.Any() ? " (" + Model.any.Count() + ")" : "");
            Model.any.ListChanged += anyListChanged;
            model.PropertyChanged += (o, e) =>
            {
            };
            // This runs after all three label texts are set, so the layout uses their final text.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Only the three link labels are added to this control; the grids are created with zero
        /// height and are placed into dialogs when a link is clicked.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnNrhh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNrh = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnNrzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZpcz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZodd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNrz = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewExAny = new obvaRel.Controls.DataGridViewEx();
            this.SuspendLayout();
            //
            // linkLabelEx
            //
            this.Controls.Add(this.linkLabelEx);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "nrh";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            //
            // dataGridViewTextBoxColumnNrhh
            //
            this.dataGridViewTextBoxColumnNrhh.Name = "dataGridViewTextBoxColumnNrhh";
            this.dataGridViewTextBoxColumnNrhh.HeaderText = "hlášení hospitalizace - hlavička";
            this.dataGridViewTextBoxColumnNrhh.DataPropertyName = "nrhh";
            this.dataGridViewTextBoxColumnNrhh.Width = 300;
            //
            // dataGridViewExNrh
            //
            this.dataGridViewExNrh.Name = "dataGridViewExNrh";
            this.dataGridViewExNrh.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExNrh.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExNrh.AllowUserToAddRows = false;
            this.dataGridViewExNrh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExNrh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExNrh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExNrh.InitDragDropSupport();
            this.dataGridViewExNrh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnNrhh});
            this.dataGridViewExNrh.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExNrh.Margin = new System.Windows.Forms.Padding(0);
            //
            // linkLabelEx2
            //
            this.Controls.Add(this.linkLabelEx2);
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "nrz";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0);
            //
            // dataGridViewTextBoxColumnNrzz
            //
            this.dataGridViewTextBoxColumnNrzz.Name = "dataGridViewTextBoxColumnNrzz";
            this.dataGridViewTextBoxColumnNrzz.HeaderText = "list o prohlídce zemřelého";
            this.dataGridViewTextBoxColumnNrzz.DataPropertyName = "nrzz";
            //
            // dataGridViewTextBoxColumnZico
            //
            this.dataGridViewTextBoxColumnZico.Name = "dataGridViewTextBoxColumnZico";
            this.dataGridViewTextBoxColumnZico.HeaderText = "IČO zdravotnického zařízení";
            this.dataGridViewTextBoxColumnZico.DataPropertyName = "zico";
            //
            // dataGridViewTextBoxColumnZpcz
            //
            this.dataGridViewTextBoxColumnZpcz.Name = "dataGridViewTextBoxColumnZpcz";
            this.dataGridViewTextBoxColumnZpcz.HeaderText = "pořadové číslo zdravotnického zařízení";
            this.dataGridViewTextBoxColumnZpcz.DataPropertyName = "zpcz";
            //
            // dataGridViewTextBoxColumnZodd
            //
            this.dataGridViewTextBoxColumnZodd.Name = "dataGridViewTextBoxColumnZodd";
            this.dataGridViewTextBoxColumnZodd.HeaderText = "typ oddělení";
            this.dataGridViewTextBoxColumnZodd.DataPropertyName = "zodd";
            //
            // dataGridViewExNrz
            //
            this.dataGridViewExNrz.Name = "dataGridViewExNrz";
            this.dataGridViewExNrz.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExNrz.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExNrz.AllowUserToAddRows = false;
            this.dataGridViewExNrz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExNrz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExNrz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExNrz.InitDragDropSupport();
            this.dataGridViewExNrz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnNrzz,
            this.dataGridViewTextBoxColumnZico,
            this.dataGridViewTextBoxColumnZpcz,
            this.dataGridViewTextBoxColumnZodd});
            this.dataGridViewExNrz.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExNrz.Margin = new System.Windows.Forms.Padding(0);
            //
            // linkLabelEx3
            //
            this.Controls.Add(this.linkLabelEx3);
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "any";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0);
            //
            // dataGridViewExAny
            //
            this.dataGridViewExAny.Name = "dataGridViewExAny";
            this.dataGridViewExAny.Location = new System.Drawing.Point(5, 68);
            this.dataGridViewExAny.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExAny.AllowUserToAddRows = false;
            this.dataGridViewExAny.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExAny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExAny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExAny.InitDragDropSupport();
            this.dataGridViewExAny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            });
            this.dataGridViewExAny.DoubleClick += (o, e) =>
            {
            };
            this.dataGridViewExAny.ReadOnly = true;
            this.dataGridViewExAny.EnableSearch = true;
            this.dataGridViewExAny.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExAny.Margin = new System.Windows.Forms.Padding(0);
            //
            // userControl_nrType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ClientSize = new System.Drawing.Size(560, 73);
            this.Name = "userControl_nrType";
            this.Text = "userControl_nrType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// A null field concatenates to an empty string and is filtered out, so only non-null parts
        /// are joined with ", ".
        /// </summary>
        public override string ToString()
        {
            // The parts follow the field declaration order, and each field is rendered through its
            // own ToString.
            var v1 = new string[]
            {
                this.components + "",
                this.linkLabelEx + "",
                this.dataGridViewTextBoxColumnNrhh + "",
                this.dataGridViewExNrh + "",
                this.linkLabelEx2 + "",
                this.dataGridViewTextBoxColumnNrzz + "",
                this.dataGridViewTextBoxColumnZico + "",
                this.dataGridViewTextBoxColumnZpcz + "",
                this.dataGridViewTextBoxColumnZodd + "",
                this.dataGridViewExNrz + "",
                this.linkLabelEx3 + "",
                this.dataGridViewExAny + ""
            }.Where(o => o != "");
            return LinqUtil.Join(v1, ", ");
        }
    }
}
