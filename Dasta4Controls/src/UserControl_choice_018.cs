/*
 * Builds a Windows Forms panel that edits one ku_zType.__choiceType_0 object, whose seven
 * alternatives appear as seven radio buttons: five single blocks, each opened through a link
 * label, and two lists, each edited in a grid with Add, Edit and Delete buttons. The constructor
 * only creates the controls. BindExact must then be called with a model; it sets the starting
 * radio state from the fields that are non-null and attaches every click and CheckedChanged
 * handler. Each radio change runs two handlers in order: one creates or clears the radio's own
 * field, and one nulls the six other fields. The two grids are built lazily by the Init methods
 * the first time their list is needed. Four static hooks let other code take over adding to and
 * removing from those lists.
 */
#pragma warning disable 0108
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using System.Drawing;
using obvaRel.Xsd;
#pragma warning restore 0108

namespace Dasta4 {
    /// <summary>
    /// Derives from UserControlBaseWithCtx, which supplies the Ctx value handed to each child
    /// editor and the OnBound call that ends binding. InitializeComponent fills in every control
    /// field except the two grids, which stay null until their Init method runs.
    /// </summary>
    public class UserControl_choice_018 : UserControlBaseWithCtx<Dasta4.Ctx> {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// The radiology alternative takes one row of three controls: the radio that selects it,
        /// the link that opens its editor, and a red label to the right of the link.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_linkLabelExKu_z_rdg;
        public obvaRel.Controls.LinkLabelEx linkLabelExKu_z_rdg;
        public System.Windows.Forms.Label labelKu_z_rdgError;
        /// <summary>
        /// The lab alternative is a radio plus a group box that holds the grid, the three list
        /// buttons and an error label, so hiding or disabling the box hides or disables all of them
        /// together.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_groupBoxKu_z_lab;
        public System.Windows.Forms.GroupBox groupBoxKu_z_lab;
        /// <summary>
        /// These lab columns are created and configured in InitializeComponent but are attached to
        /// a grid only inside Init_dataGridViewExKu_z_lab, so until then they belong to no grid.
        /// Each DataPropertyName is the property name as written on the lab item type. Set_klic and
        /// Set_text keep their capital S there.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_zt;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_pl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdeslal;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_pracovnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSci;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev_lclp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzlabAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNclp_verze;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomp_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp_o;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_cispol;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyppol_fh;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNahrad_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_info;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg_zprac;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_sdel_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_vazb_fv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_test_nf;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKolize;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkreditace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkreditace_t;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_jrc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyrobce_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyrobce_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSet_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSet_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_lis;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_lo_is;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_obalu;
        /// <summary>
        /// The pathology radio and group box copy the lab layout 259 pixels lower. The lab radio
        /// sits at y 26, and 26 + 21 for the radio + 238 for the box gives 285.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_groupBoxKu_z_pat_n;
        public System.Windows.Forms.GroupBox groupBoxKu_z_pat_n;
        /// <summary>
        /// The pathology columns follow the same rule as the lab columns: they are configured here
        /// and attached only in Init_dataGridViewExKu_z_pat_n.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzpatnAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVerze_mkn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVerze_mkno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVerze_tnm;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_nov;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMorfo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGrade;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTopo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPt;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPnrn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPvu;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpu;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPm;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSdyspl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInfo_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPtmm;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGleason1;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGleason2;
        /// <summary>
        /// The list-of-reports alternative repeats the radiology trio of radio, link and error
        /// label. It starts at y 544, directly under the pathology box, which ends at 306 + 238.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_linkLabelExKu_z_soupis;
        public obvaRel.Controls.LinkLabelEx linkLabelExKu_z_soupis;
        public System.Windows.Forms.Label labelKu_z_soupisError;
        /// <summary>
        /// The _sequence_0 alternative uses the same trio one row lower, at y 565. Its link edits a
        /// nested sequence object rather than a named block.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_linkLabelEx_sequence_0;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_sequence_0;
        public System.Windows.Forms.Label label_sequence_0Error;
        /// <summary>
        /// The patient summary trio sits at y 586, again 21 pixels below the row above.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_linkLabelExKu_z_patsumsest;
        public obvaRel.Controls.LinkLabelEx linkLabelExKu_z_patsumsest;
        public System.Windows.Forms.Label labelKu_z_patsumsestError;
        /// <summary>
        /// The discharge report trio is the last row, at y 607. Its bottom edge at 628 sets the
        /// panel height.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_linkLabelExKu_z_propz;
        public obvaRel.Controls.LinkLabelEx linkLabelExKu_z_propz;
        public System.Windows.Forms.Label labelKu_z_propzError;
        /// <summary>
        /// Null until Init_dataGridViewExKu_z_lab runs. That happens at bind time when the model
        /// has a non-empty lab list, or the first time the lab radio is checked.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_lab;
        /// <summary>
        /// These are the Add, Edit and Delete buttons for the lab list, stacked down the right edge
        /// of its group box. BindExact attaches their handlers.
        /// </summary>
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        /// <summary>
        /// Placed at y 215 inside the group box, directly under the grid, which covers y 15 to 215.
        /// </summary>
        public System.Windows.Forms.Label labelKu_z_labError;
        /// <summary>
        /// The pathology grid, null until Init_dataGridViewExKu_z_pat_n runs, under the same
        /// conditions as the lab grid.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_pat_n;
        /// <summary>
        /// These three buttons play the Add, Edit and Delete roles for the pathology list, in the
        /// same positions as the lab buttons.
        /// </summary>
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button button6;
        /// <summary>
        /// The pathology error label sits at y 215 in its box, matching the lab error label.
        /// </summary>
        public System.Windows.Forms.Label labelKu_z_pat_nError;

        /// <summary>
        /// Because the property is static, one assignment applies to every instance of this panel
        /// in the process. When it is set, the Add button passes the choice object to it and opens
        /// no dialog, so the hook itself must put any new item into Model.ku_z_lab.
        /// </summary>
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0> ku_z_labAdd {get;set;}
        /// <summary>
        /// Also static. The Delete handler awaits it inside an async delegate. Under the Windows
        /// Forms synchronization context, the code that removes the row therefore resumes on the UI
        /// thread, even if the hook completes later, for example after asking the user.
        /// </summary>
        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType, System.Threading.Tasks.Task<bool>> ku_z_labRemove {get;set;}
        /// <summary>
        /// This pathology counterpart of ku_z_labAdd is static in the same way. When set, it
        /// receives the choice object and must add to Model.ku_z_pat_n itself.
        /// </summary>
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0> ku_z_pat_nAdd {get;set;}
        /// <summary>
        /// This pathology counterpart of ku_z_labRemove is awaited once per selected pathology row
        /// with that row's item. Its boolean result decides whether the row is removed.
        /// </summary>
        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType, System.Threading.Tasks.Task<bool>> ku_z_pat_nRemove {get;set;}

        /// <summary>
        /// Stays null until the first BindExact. So Bind(null) as the very first call does nothing:
        /// Model == model compares null with null and returns.
        /// </summary>
        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0 _model;
        /// <summary>
        /// Assigning Model directly only swaps the reference. It attaches no handlers and updates
        /// no controls, so a model must go through BindExact to be shown.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0 Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Hands the bound choice object to the base class for validation. It is null before the
        /// first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Stores whatever profile the caller assigns. Nothing in this class sets it on its own.
        /// </summary>
        private ValidationProfile _profile;
        /// <summary>
        /// Read each time a child editor is opened and copied into that editor. A profile assigned
        /// after binding therefore still reaches dialogs opened later.
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// Builds every control but leaves Model null and both grids unbuilt. No handler is wired
        /// until BindExact.
        /// </summary>
        public UserControl_choice_018() 
            : base() 
        {
            // InitializeComponent must run before BindExact, because every handler BindExact
            // attaches goes onto controls created here.
            InitializeComponent();
        }

        /// <summary>
        /// Entry point used through the base type. The cast throws InvalidCastException for a model
        /// of any other type, while null passes the cast and reaches BindExact.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0)model);
        }

        /// <summary>
        /// Binds this panel to one choice object and wires every handler. Binding the same instance
        /// again returns at once, so handlers are attached only on the first call for a given
        /// model. The method sets Model before wiring because every handler reads Model when it
        /// runs, not when it is attached.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0 model) {
            if (Model == model) return;
            Model = model;
            // The link opens a modal editor on the existing radiology block. It does nothing while
            // the block is null, so a hidden or cleared choice never opens an empty dialog.
            linkLabelExKu_z_rdg.Click += delegate (object o, EventArgs e) {
                if (Model.ku_z_rdg == null) return;
                // A fresh editor is built on every click, so nothing carries over from an earlier
                // dialog. Profile and Ctx are taken at click time.
                var s = new UserControlKu_z_rdgType { Profile = Profile, Ctx = this.Ctx };
                s.BindExact(Model.ku_z_rdg);
                var f = new FormDialog(s) { Text = @"blok pro k. u. RDG" };
                // The dialog result is ignored because the editor is bound to Model.ku_z_rdg
                // itself. Any change is already in the model when the dialog closes.
                f.ShowDialog();
            };
            // If the static ku_z_labAdd hook is set, it takes over adding completely and no dialog
            // is shown. Otherwise a new item is edited in a dialog and appended only when the
            // dialog returns OK, so a cancelled dialog leaves the list unchanged.
            button.Click += delegate (object o, EventArgs e) {
                if (ku_z_labAdd != null) ku_z_labAdd(Model);
                else {
                    var f = new UserControlKu_z_labType { Profile = Profile, Ctx = this.Ctx };
                    // __Parent is set before editing so the new item can reach its owning choice
                    // while the dialog is open, even though it is not yet in the list.
                    f.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType {__Parent = Model});
                    var d = new FormDialog(f) { Text = @"blok pro k. u. LAB (laboratoř)" };
                    if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.ku_z_lab.Add(f.Model);
                }
            };
            // Only the first selected row is edited. The dialog edits the bound item in place, so
            // changes stay even when the dialog is closed without OK, and its result is ignored.
            button2.Click += delegate (object o, EventArgs e) {
                // With no row selected, the click does nothing.
                if (dataGridViewExKu_z_lab.SelectedRows.Count > 0) {
                    // DataBoundItem is the list item behind the row. The editor below therefore
                    // changes the same object the grid displays.
                    var s = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType)dataGridViewExKu_z_lab.SelectedRows[0].DataBoundItem;
                    var f = new UserControlKu_z_labType { Profile = Profile, Ctx = this.Ctx };
                    f.BindExact(s);
                    var d = new FormDialog(f) { Text = @"blok pro k. u. LAB (laboratoř)" };
                    d.ShowDialog();
                }
            };
            // Each selected row is removed in turn. When ku_z_labRemove is set, it is awaited per
            // item, and a false result stops the loop, so rows already removed stay removed and
            // the rest are kept. Without the hook, every selected row is removed without asking.
            button3.Click += async delegate (object o, EventArgs e) {
                foreach (DataGridViewRow t in dataGridViewExKu_z_lab.SelectedRows.Cast<DataGridViewRow>()) {
                    if (ku_z_labRemove != null && !await ku_z_labRemove(Model, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType)t.DataBoundItem))
                        break;
                    // The grid is given the lab BindingList as its data source (directly in the
                    // PropertyChanged handler below). While bound that way, removing the row also
                    // deletes the item from that list, so Model.ku_z_lab shrinks with the grid.
                    dataGridViewExKu_z_lab.Rows.Remove(t);
                }
            };
            // This follows the same rule as the lab Add button, applied to pathology items. The
            // ku_z_pat_nAdd hook, when set, replaces the dialog.
            button4.Click += delegate (object o, EventArgs e) {
                if (ku_z_pat_nAdd != null) ku_z_pat_nAdd(Model);
                else {
                    var f = new UserControlKu_z_pat_nType { Profile = Profile, Ctx = this.Ctx };
                    f.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType {__Parent = Model});
                    var d = new FormDialog(f) { Text = @"blok pro k. u. PAT.HISTOLOG a PAT.CYTOLOG" };
                    if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.ku_z_pat_n.Add(f.Model);
                }
            };
            // This works like the lab Edit button. Only the first selected pathology row is edited
            // in place, and the dialog result is ignored.
            button5.Click += delegate (object o, EventArgs e) {
                if (dataGridViewExKu_z_pat_n.SelectedRows.Count > 0) {
                    var s = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType)dataGridViewExKu_z_pat_n.SelectedRows[0].DataBoundItem;
                    var f = new UserControlKu_z_pat_nType { Profile = Profile, Ctx = this.Ctx };
                    f.BindExact(s);
                    var d = new FormDialog(f) { Text = @"blok pro k. u. PAT.HISTOLOG a PAT.CYTOLOG" };
                    d.ShowDialog();
                }
            };
            // This works like the lab Delete button. A false result from ku_z_pat_nRemove stops
            // removal at that item.
            button6.Click += async delegate (object o, EventArgs e) {
                foreach (DataGridViewRow t in dataGridViewExKu_z_pat_n.SelectedRows.Cast<DataGridViewRow>()) {
                    if (ku_z_pat_nRemove != null && !await ku_z_pat_nRemove(Model, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType)t.DataBoundItem))
                        break;
                    dataGridViewExKu_z_pat_n.Rows.Remove(t);
                }
            };
            // Opens the list-of-reports block in its own editor, behind the same null guard as the
            // radiology link. Nothing opens while the field is unset.
            linkLabelExKu_z_soupis.Click += delegate (object o, EventArgs e) {
                if (Model.ku_z_soupis == null) return;
                var s = new UserControlKu_z_soupisType { Profile = Profile, Ctx = this.Ctx };
                s.BindExact(Model.ku_z_soupis);
                var f = new FormDialog(s) { Text = @"blok pro k. u. SOUPIS" };
                f.ShowDialog();
            };
            // The nested sequence object is edited by UserControl_sequence_02, and the dialog
            // title is the field name _sequence_0.
            linkLabelEx_sequence_0.Click += delegate (object o, EventArgs e) {
                if (Model._sequence_0 == null) return;
                var s = new UserControl_sequence_02 { Profile = Profile, Ctx = this.Ctx };
                s.BindExact(Model._sequence_0);
                var f = new FormDialog(s) { Text = @"_sequence_0" };
                f.ShowDialog();
            };
            // Opens the patient summary block, guarded by the same null check as the other links.
            linkLabelExKu_z_patsumsest.Click += delegate (object o, EventArgs e) {
                if (Model.ku_z_patsumsest == null) return;
                var s = new UserControlKu_z_patsumsestType { Profile = Profile, Ctx = this.Ctx };
                s.BindExact(Model.ku_z_patsumsest);
                var f = new FormDialog(s) { Text = @"blok pro k. u. PATSUM.SEST" };
                f.ShowDialog();
            };
            // Opens the discharge report block. As with every link here, the editor works on the
            // model's own object, and the dialog result is not read.
            linkLabelExKu_z_propz.Click += delegate (object o, EventArgs e) {
                if (Model.ku_z_propz == null) return;
                var s = new UserControlKu_z_propzType { Profile = Profile, Ctx = this.Ctx };
                s.BindExact(Model.ku_z_propz);
                var f = new FormDialog(s) { Text = @"blok pro k. u. H.PROPZF i H.PROPPREDBF (propouštěcí zpráva formalizovaná)" };
                f.ShowDialog();
            };
            // The link is bound only when a block already exists, and its visibility and the radio
            // state follow from that. Assigning Checked here happens before any CheckedChanged
            // handler is attached, so loading a model does not clear the other choices.
            if (Model.ku_z_rdg != null) {
                linkLabelExKu_z_rdg.BindExact(Model.ku_z_rdg);
            }
            linkLabelExKu_z_rdg.Visible = radioButton_linkLabelExKu_z_rdg.Checked = (Model.ku_z_rdg != null);
            // This handler is attached before the exclusivity handler further down, so it runs
            // first. It makes sure the block exists, reusing the model the link already holds if
            // there is one, before the exclusivity step reads linkLabelExKu_z_rdg.Model.
            radioButton_linkLabelExKu_z_rdg.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_linkLabelExKu_z_rdg.Checked) {
                    linkLabelExKu_z_rdg.Visible = true;
                    if (Model.ku_z_rdg == null) Model.ku_z_rdg = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType)linkLabelExKu_z_rdg.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType();
                    linkLabelExKu_z_rdg.BindExact(Model.ku_z_rdg);
                } else {
                    // A radio loses its check whenever a sibling in the same container is checked.
                    // This branch therefore runs for the previously selected alternative on every
                    // switch, clearing its field before the new alternative's handlers run.
                    Model.ku_z_rdg = null;
                    linkLabelExKu_z_rdg.Visible = false;
                }
            };
            // The lab grid is created only when there is at least one item. An empty or null list
            // leaves the choice unchecked and the grid not yet created.
            if (Model.ku_z_lab != null && Model.ku_z_lab.Count > 0) {
                // At bind time, the grid already exists only if an earlier BindExact call built
                // it. Otherwise it is created here.
                if (dataGridViewExKu_z_lab == null) Init_dataGridViewExKu_z_lab();
                dataGridViewExKu_z_lab.BindExact(Model.ku_z_lab);
            }
            // An empty list counts the same as a missing one, so a choice holding zero lab items
            // comes up unselected.
            groupBoxKu_z_lab.Visible = radioButton_groupBoxKu_z_lab.Checked = (Model.ku_z_lab != null && Model.ku_z_lab.Count > 0);
            // Attached before the lab exclusivity handler at the end of BindExact. By the time
            // that handler runs, the grid exists and is bound to the model's list.
            radioButton_groupBoxKu_z_lab.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_groupBoxKu_z_lab.Checked) {
                    groupBoxKu_z_lab.Visible = true;
                    // The grid is created on the first selection. Later selections reuse it, and
                    // its previous list is put back into the model if the model has none.
                    if (dataGridViewExKu_z_lab == null) {
                        Init_dataGridViewExKu_z_lab();
                    }
                    if (Model.ku_z_lab == null) Model.ku_z_lab = (BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType>)dataGridViewExKu_z_lab.Model ?? new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType>();
                    dataGridViewExKu_z_lab.BindExact(Model.ku_z_lab);
                } else {
                    Model.ku_z_lab = null;
                    groupBoxKu_z_lab.Visible = false;
                }
                // The group box is tall, about 238 pixels, so the vertical layout is redone
                // whenever it is shown or hidden, to move the controls below it.
                VerticalFlowLayout.DoLayout(this);
            };
            // This follows the same rule as the lab grid. A null or empty pathology list leaves
            // the choice unchecked and the grid not yet created.
            if (Model.ku_z_pat_n != null && Model.ku_z_pat_n.Count > 0) {
                if (dataGridViewExKu_z_pat_n == null) Init_dataGridViewExKu_z_pat_n();
                dataGridViewExKu_z_pat_n.BindExact(Model.ku_z_pat_n);
            }
            groupBoxKu_z_pat_n.Visible = radioButton_groupBoxKu_z_pat_n.Checked = (Model.ku_z_pat_n != null && Model.ku_z_pat_n.Count > 0);
            // Attached before the pathology exclusivity handler, for the same reason as the lab
            // inline handler: the grid and its list are ready before exclusivity reads them.
            radioButton_groupBoxKu_z_pat_n.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_groupBoxKu_z_pat_n.Checked) {
                    groupBoxKu_z_pat_n.Visible = true;
                    if (dataGridViewExKu_z_pat_n == null) {
                        Init_dataGridViewExKu_z_pat_n();
                    }
                    // Reusing the grid's existing list keeps items the user entered before
                    // switching to another choice and back.
                    if (Model.ku_z_pat_n == null) Model.ku_z_pat_n = (BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType>)dataGridViewExKu_z_pat_n.Model ?? new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType>();
                    dataGridViewExKu_z_pat_n.BindExact(Model.ku_z_pat_n);
                } else {
                    Model.ku_z_pat_n = null;
                    groupBoxKu_z_pat_n.Visible = false;
                }
                // The layout is redone for the same reason as with the lab box, since this box
                // also changes the height of the panel.
                VerticalFlowLayout.DoLayout(this);
            };
            // This uses the same pattern as the radiology link, applied to the list-of-reports
            // block.
            if (Model.ku_z_soupis != null) {
                linkLabelExKu_z_soupis.BindExact(Model.ku_z_soupis);
            }
            linkLabelExKu_z_soupis.Visible = radioButton_linkLabelExKu_z_soupis.Checked = (Model.ku_z_soupis != null);
            radioButton_linkLabelExKu_z_soupis.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_linkLabelExKu_z_soupis.Checked) {
                    linkLabelExKu_z_soupis.Visible = true;
                    if (Model.ku_z_soupis == null) Model.ku_z_soupis = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupisType)linkLabelExKu_z_soupis.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupisType();
                    linkLabelExKu_z_soupis.BindExact(Model.ku_z_soupis);
                } else {
                    Model.ku_z_soupis = null;
                    linkLabelExKu_z_soupis.Visible = false;
                }
            };
            // This uses the same pattern for _sequence_0. Its link edits the nested sequence
            // object directly.
            if (Model._sequence_0 != null) {
                linkLabelEx_sequence_0.BindExact(Model._sequence_0);
            }
            linkLabelEx_sequence_0.Visible = radioButton_linkLabelEx_sequence_0.Checked = (Model._sequence_0 != null);
            radioButton_linkLabelEx_sequence_0.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_linkLabelEx_sequence_0.Checked) {
                    linkLabelEx_sequence_0.Visible = true;
                    if (Model._sequence_0 == null) Model._sequence_0 = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1)linkLabelEx_sequence_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1();
                    linkLabelEx_sequence_0.BindExact(Model._sequence_0);
                } else {
                    Model._sequence_0 = null;
                    linkLabelEx_sequence_0.Visible = false;
                }
            };
            // This uses the same pattern for the patient summary block.
            if (Model.ku_z_patsumsest != null) {
                linkLabelExKu_z_patsumsest.BindExact(Model.ku_z_patsumsest);
            }
            linkLabelExKu_z_patsumsest.Visible = radioButton_linkLabelExKu_z_patsumsest.Checked = (Model.ku_z_patsumsest != null);
            radioButton_linkLabelExKu_z_patsumsest.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_linkLabelExKu_z_patsumsest.Checked) {
                    linkLabelExKu_z_patsumsest.Visible = true;
                    if (Model.ku_z_patsumsest == null) Model.ku_z_patsumsest = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumsestType)linkLabelExKu_z_patsumsest.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumsestType();
                    linkLabelExKu_z_patsumsest.BindExact(Model.ku_z_patsumsest);
                } else {
                    Model.ku_z_patsumsest = null;
                    linkLabelExKu_z_patsumsest.Visible = false;
                }
            };
            // This uses the same pattern for the discharge report block.
            if (Model.ku_z_propz != null) {
                linkLabelExKu_z_propz.BindExact(Model.ku_z_propz);
            }
            linkLabelExKu_z_propz.Visible = radioButton_linkLabelExKu_z_propz.Checked = (Model.ku_z_propz != null);
            radioButton_linkLabelExKu_z_propz.CheckedChanged += delegate (object o, EventArgs e) {
                if (radioButton_linkLabelExKu_z_propz.Checked) {
                    linkLabelExKu_z_propz.Visible = true;
                    if (Model.ku_z_propz == null) Model.ku_z_propz = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propzType)linkLabelExKu_z_propz.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propzType();
                    linkLabelExKu_z_propz.BindExact(Model.ku_z_propz);
                } else {
                    Model.ku_z_propz = null;
                    linkLabelExKu_z_propz.Visible = false;
                }
            };
            // These exclusivity handlers are attached after the ones above, so they run second for
            // each radio change. They null every other choice in the model, which keeps at most
            // one block set at a time.
            radioButton_linkLabelExKu_z_rdg.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_linkLabelExKu_z_rdgCheckedChanged();};
            radioButton_groupBoxKu_z_lab.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_groupBoxKu_z_labCheckedChanged();};
            radioButton_groupBoxKu_z_pat_n.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_groupBoxKu_z_pat_nCheckedChanged();};
            radioButton_linkLabelExKu_z_soupis.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_linkLabelExKu_z_soupisCheckedChanged();};
            radioButton_linkLabelEx_sequence_0.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_linkLabelEx_sequence_0CheckedChanged();};
            radioButton_linkLabelExKu_z_patsumsest.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_linkLabelExKu_z_patsumsestCheckedChanged();};
            radioButton_linkLabelExKu_z_propz.CheckedChanged += delegate (object o, EventArgs e) {RadioButton_linkLabelExKu_z_propzCheckedChanged();};
            // Model changes made from outside the panel are reflected back into the radios and
            // links. Setting Checked here can trigger the exclusivity handlers above, which then
            // clear the other blocks.
            model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e) {
                // Each branch compares the exact property name string the model passes in
                // PropertyChangedEventArgs. A name that matches none of the branches is ignored.
                if (e.PropertyName == "ku_z_rdg") {
                    // CheckedChanged fires only when the value actually changes. When an
                    // exclusivity handler has just nulled this field while its radio was already
                    // unchecked, this assignment does nothing.
                    radioButton_linkLabelExKu_z_rdg.Checked = (Model.ku_z_rdg != null);
                    if (Model.ku_z_rdg != null) {
                        // Rebinding keeps the link pointing at the model's current object, so the
                        // next click opens the new value rather than an old one.
                        linkLabelExKu_z_rdg.BindExact(Model.ku_z_rdg);
                    }
                }
                else if (e.PropertyName == "ku_z_soupis") {
                    radioButton_linkLabelExKu_z_soupis.Checked = (Model.ku_z_soupis != null);
                    if (Model.ku_z_soupis != null) {
                        linkLabelExKu_z_soupis.BindExact(Model.ku_z_soupis);
                    }
                }
                else if (e.PropertyName == "_sequence_0") {
                    radioButton_linkLabelEx_sequence_0.Checked = (Model._sequence_0 != null);
                    if (Model._sequence_0 != null) {
                        linkLabelEx_sequence_0.BindExact(Model._sequence_0);
                    }
                }
                else if (e.PropertyName == "ku_z_patsumsest") {
                    radioButton_linkLabelExKu_z_patsumsest.Checked = (Model.ku_z_patsumsest != null);
                    if (Model.ku_z_patsumsest != null) {
                        linkLabelExKu_z_patsumsest.BindExact(Model.ku_z_patsumsest);
                    }
                }
                else if (e.PropertyName == "ku_z_propz") {
                    radioButton_linkLabelExKu_z_propz.Checked = (Model.ku_z_propz != null);
                    if (Model.ku_z_propz != null) {
                        linkLabelExKu_z_propz.BindExact(Model.ku_z_propz);
                    }
                }
                else if (e.PropertyName == "ku_z_lab" && dataGridViewExKu_z_lab != null)
                    dataGridViewExKu_z_lab.DataSource = Model.ku_z_lab;
                else if (e.PropertyName == "ku_z_pat_n" && dataGridViewExKu_z_pat_n != null)
                    dataGridViewExKu_z_pat_n.DataSource = Model.ku_z_pat_n;
            };
            // The layout runs once after all visibility flags have their initial values, so hidden
            // choices take no vertical space.
            VerticalFlowLayout.DoLayout(this);
            // OnBound comes from the base class and runs last, after every handler is attached and
            // the first layout pass is done.
            OnBound();
        }

        /// <summary>
        /// This keeps radiology as the only choice set. Other controls are disabled rather than
        /// hidden, and every other block in the model is set to null. The null checks allow for
        /// controls that have not been created yet.
        /// </summary>
        public void RadioButton_linkLabelExKu_z_rdgCheckedChanged()
        {
            // The chained assignment gives both Enabled and Visible the radio's state. This
            // re-enables the link if an earlier selection of another alternative disabled it.
            linkLabelExKu_z_rdg.Enabled = linkLabelExKu_z_rdg.Visible = radioButton_linkLabelExKu_z_rdg.Checked;
            // When the radio is unchecked, this method only hides and disables its own link. The
            // field itself is cleared by the inline handler attached earlier in BindExact.
            if (radioButton_linkLabelExKu_z_rdg.Checked) {
                // This takes the block the link currently holds. The inline handler attached
                // earlier has already created it when it was missing.
                Model.ku_z_rdg = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType)linkLabelExKu_z_rdg.Model;
                if (groupBoxKu_z_lab != null) groupBoxKu_z_lab.Enabled = false;
                if (groupBoxKu_z_pat_n != null) groupBoxKu_z_pat_n.Enabled = false;
                if (linkLabelExKu_z_soupis != null) linkLabelExKu_z_soupis.Enabled = false;
                if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
                if (linkLabelExKu_z_patsumsest != null) linkLabelExKu_z_patsumsest.Enabled = false;
                if (linkLabelExKu_z_propz != null) linkLabelExKu_z_propz.Enabled = false;
                // Six fields are cleared, one for each other alternative. A new alternative added
                // to the choice type needs a line here and in each of the six sibling methods,
                // plus a matching Enabled line.
                Model.ku_z_lab = null;
                Model.ku_z_pat_n = null;
                Model.ku_z_soupis = null;
                Model._sequence_0 = null;
                Model.ku_z_patsumsest = null;
                Model.ku_z_propz = null;
            }
        }

        /// <summary>
        /// This makes the lab list the only choice set. When the grid is created here for the first
        /// time, it is bound to the current model list. Otherwise the model takes back the list the
        /// grid already holds.
        /// </summary>
        public void RadioButton_groupBoxKu_z_labCheckedChanged()
        {
            // Enabled and Visible of the whole group box follow the radio, which also covers the
            // grid, the buttons and the error label inside it.
            groupBoxKu_z_lab.Enabled = groupBoxKu_z_lab.Visible = radioButton_groupBoxKu_z_lab.Checked;
            if (radioButton_groupBoxKu_z_lab.Checked) {
                // When the change comes through the radio, this branch is not taken: the inline
                // lab handler runs first and builds the grid. It is reached only when this public
                // method is called directly.
                if (dataGridViewExKu_z_lab == null) {
                    Init_dataGridViewExKu_z_lab();
                    dataGridViewExKu_z_lab.BindExact(Model.ku_z_lab);
                }
                else
                    Model.ku_z_lab = (BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType>)dataGridViewExKu_z_lab.Model;
                if (linkLabelExKu_z_rdg != null) linkLabelExKu_z_rdg.Enabled = false;
                if (groupBoxKu_z_pat_n != null) groupBoxKu_z_pat_n.Enabled = false;
                if (linkLabelExKu_z_soupis != null) linkLabelExKu_z_soupis.Enabled = false;
                if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
                if (linkLabelExKu_z_patsumsest != null) linkLabelExKu_z_patsumsest.Enabled = false;
                if (linkLabelExKu_z_propz != null) linkLabelExKu_z_propz.Enabled = false;
                Model.ku_z_rdg = null;
                Model.ku_z_pat_n = null;
                Model.ku_z_soupis = null;
                Model._sequence_0 = null;
                Model.ku_z_patsumsest = null;
                Model.ku_z_propz = null;
            }
        }

        /// <summary>
        /// This follows the same exclusivity rule for the pathology list, with the same
        /// first-creation and reuse cases as the lab grid.
        /// </summary>
        public void RadioButton_groupBoxKu_z_pat_nCheckedChanged()
        {
            groupBoxKu_z_pat_n.Enabled = groupBoxKu_z_pat_n.Visible = radioButton_groupBoxKu_z_pat_n.Checked;
            // Mirrors the lab method using the pathology grid and list. Here the lab list is among
            // the six fields cleared.
            if (radioButton_groupBoxKu_z_pat_n.Checked) {
                if (dataGridViewExKu_z_pat_n == null) {
                    Init_dataGridViewExKu_z_pat_n();
                    dataGridViewExKu_z_pat_n.BindExact(Model.ku_z_pat_n);
                }
                else
                    Model.ku_z_pat_n = (BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType>)dataGridViewExKu_z_pat_n.Model;
                if (linkLabelExKu_z_rdg != null) linkLabelExKu_z_rdg.Enabled = false;
                if (groupBoxKu_z_lab != null) groupBoxKu_z_lab.Enabled = false;
                if (linkLabelExKu_z_soupis != null) linkLabelExKu_z_soupis.Enabled = false;
                if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
                if (linkLabelExKu_z_patsumsest != null) linkLabelExKu_z_patsumsest.Enabled = false;
                if (linkLabelExKu_z_propz != null) linkLabelExKu_z_propz.Enabled = false;
                Model.ku_z_rdg = null;
                Model.ku_z_lab = null;
                Model.ku_z_soupis = null;
                Model._sequence_0 = null;
                Model.ku_z_patsumsest = null;
                Model.ku_z_propz = null;
            }
        }

        /// <summary>
        /// This makes the list-of-reports block the only choice set. All other blocks are cleared
        /// in the model.
        /// </summary>
        public void RadioButton_linkLabelExKu_z_soupisCheckedChanged()
        {
            // Has the same shape as the radiology method. The link follows the radio, and when
            // checked, the link's bound object becomes the model's block.
            linkLabelExKu_z_soupis.Enabled = linkLabelExKu_z_soupis.Visible = radioButton_linkLabelExKu_z_soupis.Checked;
            if (radioButton_linkLabelExKu_z_soupis.Checked) {
                // The inline soupis handler has just bound the link to Model.ku_z_soupis, so this
                // cast reads back that same object.
                Model.ku_z_soupis = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupisType)linkLabelExKu_z_soupis.Model;
                if (linkLabelExKu_z_rdg != null) linkLabelExKu_z_rdg.Enabled = false;
                if (groupBoxKu_z_lab != null) groupBoxKu_z_lab.Enabled = false;
                if (groupBoxKu_z_pat_n != null) groupBoxKu_z_pat_n.Enabled = false;
                if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
                if (linkLabelExKu_z_patsumsest != null) linkLabelExKu_z_patsumsest.Enabled = false;
                if (linkLabelExKu_z_propz != null) linkLabelExKu_z_propz.Enabled = false;
                Model.ku_z_rdg = null;
                Model.ku_z_lab = null;
                Model.ku_z_pat_n = null;
                Model._sequence_0 = null;
                Model.ku_z_patsumsest = null;
                Model.ku_z_propz = null;
            }
        }

        /// <summary>
        /// This makes _sequence_0 the only choice set. All other blocks are cleared in the model.
        /// </summary>
        public void RadioButton_linkLabelEx_sequence_0CheckedChanged()
        {
            // Same rule for the nested sequence. The link's object is the __sequenceType_0_d1
            // value the inline handler bound a moment earlier.
            linkLabelEx_sequence_0.Enabled = linkLabelEx_sequence_0.Visible = radioButton_linkLabelEx_sequence_0.Checked;
            if (radioButton_linkLabelEx_sequence_0.Checked) {
                // The cast reads back the object the inline sequence handler has just bound to the
                // link.
                Model._sequence_0 = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1)linkLabelEx_sequence_0.Model;
                if (linkLabelExKu_z_rdg != null) linkLabelExKu_z_rdg.Enabled = false;
                if (groupBoxKu_z_lab != null) groupBoxKu_z_lab.Enabled = false;
                if (groupBoxKu_z_pat_n != null) groupBoxKu_z_pat_n.Enabled = false;
                if (linkLabelExKu_z_soupis != null) linkLabelExKu_z_soupis.Enabled = false;
                if (linkLabelExKu_z_patsumsest != null) linkLabelExKu_z_patsumsest.Enabled = false;
                if (linkLabelExKu_z_propz != null) linkLabelExKu_z_propz.Enabled = false;
                Model.ku_z_rdg = null;
                Model.ku_z_lab = null;
                Model.ku_z_pat_n = null;
                Model.ku_z_soupis = null;
                Model.ku_z_patsumsest = null;
                Model.ku_z_propz = null;
            }
        }

        /// <summary>
        /// This makes the patient summary block the only choice set. All other blocks are cleared
        /// in the model.
        /// </summary>
        public void RadioButton_linkLabelExKu_z_patsumsestCheckedChanged()
        {
            // Same rule for the patient summary block. Every other alternative is disabled in the
            // UI and nulled in the model.
            linkLabelExKu_z_patsumsest.Enabled = linkLabelExKu_z_patsumsest.Visible = radioButton_linkLabelExKu_z_patsumsest.Checked;
            if (radioButton_linkLabelExKu_z_patsumsest.Checked) {
                // Takes the block the inline patsumsest handler created or reused and bound to the
                // link just before.
                Model.ku_z_patsumsest = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumsestType)linkLabelExKu_z_patsumsest.Model;
                if (linkLabelExKu_z_rdg != null) linkLabelExKu_z_rdg.Enabled = false;
                if (groupBoxKu_z_lab != null) groupBoxKu_z_lab.Enabled = false;
                if (groupBoxKu_z_pat_n != null) groupBoxKu_z_pat_n.Enabled = false;
                if (linkLabelExKu_z_soupis != null) linkLabelExKu_z_soupis.Enabled = false;
                if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
                if (linkLabelExKu_z_propz != null) linkLabelExKu_z_propz.Enabled = false;
                Model.ku_z_rdg = null;
                Model.ku_z_lab = null;
                Model.ku_z_pat_n = null;
                Model.ku_z_soupis = null;
                Model._sequence_0 = null;
                Model.ku_z_propz = null;
            }
        }

        /// <summary>
        /// This makes the discharge report block the only choice set. All other blocks are cleared
        /// in the model.
        /// </summary>
        public void RadioButton_linkLabelExKu_z_propzCheckedChanged()
        {
            // Same rule for the discharge report block, the last of the seven alternatives.
            linkLabelExKu_z_propz.Enabled = linkLabelExKu_z_propz.Visible = radioButton_linkLabelExKu_z_propz.Checked;
            if (radioButton_linkLabelExKu_z_propz.Checked) {
                // Reads back the object the inline propz handler bound to the link just before
                // this handler runs.
                Model.ku_z_propz = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propzType)linkLabelExKu_z_propz.Model;
                if (linkLabelExKu_z_rdg != null) linkLabelExKu_z_rdg.Enabled = false;
                if (groupBoxKu_z_lab != null) groupBoxKu_z_lab.Enabled = false;
                if (groupBoxKu_z_pat_n != null) groupBoxKu_z_pat_n.Enabled = false;
                if (linkLabelExKu_z_soupis != null) linkLabelExKu_z_soupis.Enabled = false;
                if (linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
                if (linkLabelExKu_z_patsumsest != null) linkLabelExKu_z_patsumsest.Enabled = false;
                Model.ku_z_rdg = null;
                Model.ku_z_lab = null;
                Model.ku_z_pat_n = null;
                Model.ku_z_soupis = null;
                Model._sequence_0 = null;
                Model.ku_z_patsumsest = null;
            }
        }


        /// <summary>
        /// Creates every control and column and adds 19 controls to the panel: the seven radios,
        /// five links, five error labels and two group boxes. The list buttons and list error
        /// labels go inside their group boxes. Rows sit at fixed y positions, 21 pixels apart, with
        /// a 238-pixel box after each list radio: 5, 26, 47, 285, 306, 544, 565, 586, 607. The last
        /// row ends at 607 + 21 = 628, and the 5-pixel bottom padding gives the client height of
        /// 633. The width of 644 is 5 + 634 + 5 around the boxes.
        /// </summary>
        public void InitializeComponent()
        {
            this.radioButton_linkLabelExKu_z_rdg = new System.Windows.Forms.RadioButton();
            this.linkLabelExKu_z_rdg = new obvaRel.Controls.LinkLabelEx();
            this.labelKu_z_rdgError = new System.Windows.Forms.Label();
            this.radioButton_groupBoxKu_z_lab = new System.Windows.Forms.RadioButton();
            this.groupBoxKu_z_lab = new System.Windows.Forms.GroupBox();
            this.dataGridViewTextBoxColumnDat_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_pl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOdeslal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_pracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev_lclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKuzlabAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNclp_verze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSyst_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKomp_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSyst_sp_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSyst_sp_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSubsp_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp_o = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_cispol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyppol_fh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNahrad_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStav_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg_zprac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_sdel_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_vazb_fv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_test_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_proc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKolize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAkreditace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAkreditace_t = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_jrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVyrobce_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVyrobce_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSet_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSet_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuverne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_lis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_lo_is = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_obalu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButton_groupBoxKu_z_pat_n = new System.Windows.Forms.RadioButton();
            this.groupBoxKu_z_pat_n = new System.Windows.Forms.GroupBox();
            this.dataGridViewTextBoxColumnKuzpatnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVerze_mkn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVerze_mkno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVerze_tnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_nov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMorfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTopo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPnrn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPvu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPpu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSdyspl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInfo_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPtmm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnGleason1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnGleason2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButton_linkLabelExKu_z_soupis = new System.Windows.Forms.RadioButton();
            this.linkLabelExKu_z_soupis = new obvaRel.Controls.LinkLabelEx();
            this.labelKu_z_soupisError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelEx_sequence_0 = new System.Windows.Forms.RadioButton();
            this.linkLabelEx_sequence_0 = new obvaRel.Controls.LinkLabelEx();
            this.label_sequence_0Error = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExKu_z_patsumsest = new System.Windows.Forms.RadioButton();
            this.linkLabelExKu_z_patsumsest = new obvaRel.Controls.LinkLabelEx();
            this.labelKu_z_patsumsestError = new System.Windows.Forms.Label();
            this.radioButton_linkLabelExKu_z_propz = new System.Windows.Forms.RadioButton();
            this.linkLabelExKu_z_propz = new obvaRel.Controls.LinkLabelEx();
            this.labelKu_z_propzError = new System.Windows.Forms.Label();
            this.button = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.labelKu_z_labError = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.labelKu_z_pat_nError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(radioButton_linkLabelExKu_z_rdg);
            this.Controls.Add(linkLabelExKu_z_rdg);
            this.Controls.Add(labelKu_z_rdgError);
            this.Controls.Add(radioButton_groupBoxKu_z_lab);
            this.Controls.Add(groupBoxKu_z_lab);
            this.Controls.Add(radioButton_groupBoxKu_z_pat_n);
            this.Controls.Add(groupBoxKu_z_pat_n);
            this.Controls.Add(radioButton_linkLabelExKu_z_soupis);
            this.Controls.Add(linkLabelExKu_z_soupis);
            this.Controls.Add(labelKu_z_soupisError);
            this.Controls.Add(radioButton_linkLabelEx_sequence_0);
            this.Controls.Add(linkLabelEx_sequence_0);
            this.Controls.Add(label_sequence_0Error);
            this.Controls.Add(radioButton_linkLabelExKu_z_patsumsest);
            this.Controls.Add(linkLabelExKu_z_patsumsest);
            this.Controls.Add(labelKu_z_patsumsestError);
            this.Controls.Add(radioButton_linkLabelExKu_z_propz);
            this.Controls.Add(linkLabelExKu_z_propz);
            this.Controls.Add(labelKu_z_propzError);
            // 
            // radioButton_linkLabelExKu_z_rdg
            // 
            this.radioButton_linkLabelExKu_z_rdg.Name = "radioButton_linkLabelExKu_z_rdg";
            this.radioButton_linkLabelExKu_z_rdg.Location = new System.Drawing.Point(5, 5);
            this.radioButton_linkLabelExKu_z_rdg.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExKu_z_rdg.Text = "blok pro k. u. RDG";
            this.radioButton_linkLabelExKu_z_rdg.AutoEllipsis = true;
            this.radioButton_linkLabelExKu_z_rdg.SetToolTip("podmínky a pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a>", null);
            this.radioButton_linkLabelExKu_z_rdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExKu_z_rdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_rdg.Name = "linkLabelExKu_z_rdg";
            this.linkLabelExKu_z_rdg.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExKu_z_rdg.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKu_z_rdg.Text = "Zobrazit";
            this.linkLabelExKu_z_rdg.SetToolTip("podmínky a pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a>", null);
            this.linkLabelExKu_z_rdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_rdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKu_z_rdgError
            // 
            this.labelKu_z_rdgError.Name = "labelKu_z_rdgError";
            this.labelKu_z_rdgError.Location = new System.Drawing.Point(457, 5);
            this.labelKu_z_rdgError.Size = new System.Drawing.Size(150, 21);
            this.labelKu_z_rdgError.AutoEllipsis = true;
            this.labelKu_z_rdgError.ForeColor = System.Drawing.Color.Red;
            this.labelKu_z_rdgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKu_z_rdgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_groupBoxKu_z_lab
            // 
            this.radioButton_groupBoxKu_z_lab.Name = "radioButton_groupBoxKu_z_lab";
            this.radioButton_groupBoxKu_z_lab.Location = new System.Drawing.Point(5, 26);
            this.radioButton_groupBoxKu_z_lab.Size = new System.Drawing.Size(150, 21);
            this.radioButton_groupBoxKu_z_lab.Text = "blok pro k. u. LAB (laboratoř)";
            this.radioButton_groupBoxKu_z_lab.AutoEllipsis = true;
            this.radioButton_groupBoxKu_z_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_groupBoxKu_z_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxKu_z_lab.Name = "groupBoxKu_z_lab";
            this.groupBoxKu_z_lab.Location = new System.Drawing.Point(5, 47);
            this.groupBoxKu_z_lab.Size = new System.Drawing.Size(634, 238);
            this.groupBoxKu_z_lab.Text = "blok pro k. u. LAB (laboratoř)";
            this.groupBoxKu_z_lab.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxKu_z_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxKu_z_lab.Controls.Add(button);
            this.groupBoxKu_z_lab.Controls.Add(button2);
            this.groupBoxKu_z_lab.Controls.Add(button3);
            this.groupBoxKu_z_lab.Controls.Add(labelKu_z_labError);
            // 
            // dataGridViewTextBoxColumnDat_du
            // 
            this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
            this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum a čas odběru příslušného vzorku (tj. datum a čas události)";
            this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
            // 
            // dataGridViewTextBoxColumnDat_zt
            // 
            this.dataGridViewTextBoxColumnDat_zt.Name = "dataGridViewTextBoxColumnDat_zt";
            this.dataGridViewTextBoxColumnDat_zt.HeaderText = "datum a čas zahájení transportu vzorku do laboratoře";
            this.dataGridViewTextBoxColumnDat_zt.DataPropertyName = "dat_zt";
            // 
            // dataGridViewTextBoxColumnDat_pl
            // 
            this.dataGridViewTextBoxColumnDat_pl.Name = "dataGridViewTextBoxColumnDat_pl";
            this.dataGridViewTextBoxColumnDat_pl.HeaderText = "datum a čas převzetí vzorku laboratoří";
            this.dataGridViewTextBoxColumnDat_pl.DataPropertyName = "dat_pl";
            // 
            // dataGridViewTextBoxColumnDat_vv
            // 
            this.dataGridViewTextBoxColumnDat_vv.Name = "dataGridViewTextBoxColumnDat_vv";
            this.dataGridViewTextBoxColumnDat_vv.HeaderText = "datum a čas prvotního vydání výsledku laboratoří";
            this.dataGridViewTextBoxColumnDat_vv.DataPropertyName = "dat_vv";
            // 
            // dataGridViewTextBoxColumnAutor
            // 
            this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            this.dataGridViewTextBoxColumnAutor.HeaderText = "autor (autorizace)";
            this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnOdeslal
            // 
            this.dataGridViewTextBoxColumnOdeslal.Name = "dataGridViewTextBoxColumnOdeslal";
            this.dataGridViewTextBoxColumnOdeslal.HeaderText = "odeslal";
            this.dataGridViewTextBoxColumnOdeslal.DataPropertyName = "odeslal";
            // 
            // dataGridViewTextBoxColumnO_pracovnik
            // 
            this.dataGridViewTextBoxColumnO_pracovnik.Name = "dataGridViewTextBoxColumnO_pracovnik";
            this.dataGridViewTextBoxColumnO_pracovnik.HeaderText = "odběrový pracovník";
            this.dataGridViewTextBoxColumnO_pracovnik.DataPropertyName = "o_pracovnik";
            // 
            // dataGridViewTextBoxColumnSci
            // 
            this.dataGridViewTextBoxColumnSci.Name = "dataGridViewTextBoxColumnSci";
            this.dataGridViewTextBoxColumnSci.HeaderText = "specifikace příslušného sledování v časovém intervalu";
            this.dataGridViewTextBoxColumnSci.DataPropertyName = "sci";
            // 
            // dataGridViewTextBoxColumnNazev_lclp
            // 
            this.dataGridViewTextBoxColumnNazev_lclp.Name = "dataGridViewTextBoxColumnNazev_lclp";
            this.dataGridViewTextBoxColumnNazev_lclp.HeaderText = "lokální název (název LČLP)";
            this.dataGridViewTextBoxColumnNazev_lclp.DataPropertyName = "nazev_lclp";
            // 
            // dataGridViewTextBoxColumnText
            // 
            this.dataGridViewTextBoxColumnText.Name = "dataGridViewTextBoxColumnText";
            this.dataGridViewTextBoxColumnText.HeaderText = "poznámka objednatele";
            this.dataGridViewTextBoxColumnText.DataPropertyName = "text";
            // 
            // dataGridViewTextBoxColumn_choice_0
            // 
            this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            // 
            // dataGridViewTextBoxColumnKuzlabAny
            // 
            this.dataGridViewTextBoxColumnKuzlabAny.Name = "dataGridViewTextBoxColumnKuzlabAny";
            this.dataGridViewTextBoxColumnKuzlabAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuzlabAny.DataPropertyName = "kuzlabAny";
            // 
            // dataGridViewTextBoxColumnKlic_nclp
            // 
            this.dataGridViewTextBoxColumnKlic_nclp.Name = "dataGridViewTextBoxColumnKlic_nclp";
            this.dataGridViewTextBoxColumnKlic_nclp.HeaderText = "klíč sdělované položky (klíč z NČLP)";
            this.dataGridViewTextBoxColumnKlic_nclp.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnNclp_verze
            // 
            this.dataGridViewTextBoxColumnNclp_verze.Name = "dataGridViewTextBoxColumnNclp_verze";
            this.dataGridViewTextBoxColumnNclp_verze.HeaderText = "verze použitého NČLP";
            this.dataGridViewTextBoxColumnNclp_verze.DataPropertyName = "nclp_verze";
            // 
            // dataGridViewTextBoxColumnSyst_klic
            // 
            this.dataGridViewTextBoxColumnSyst_klic.Name = "dataGridViewTextBoxColumnSyst_klic";
            this.dataGridViewTextBoxColumnSyst_klic.HeaderText = "klíč systému sdělované položky";
            this.dataGridViewTextBoxColumnSyst_klic.DataPropertyName = "syst_klic";
            // 
            // dataGridViewTextBoxColumnKomp_klic
            // 
            this.dataGridViewTextBoxColumnKomp_klic.Name = "dataGridViewTextBoxColumnKomp_klic";
            this.dataGridViewTextBoxColumnKomp_klic.HeaderText = "klíč komponenty sdělované položky";
            this.dataGridViewTextBoxColumnKomp_klic.DataPropertyName = "komp_klic";
            // 
            // dataGridViewTextBoxColumnSyst_sp_klic
            // 
            this.dataGridViewTextBoxColumnSyst_sp_klic.Name = "dataGridViewTextBoxColumnSyst_sp_klic";
            this.dataGridViewTextBoxColumnSyst_sp_klic.HeaderText = "specifikace systému sdělované položky - klíč";
            this.dataGridViewTextBoxColumnSyst_sp_klic.DataPropertyName = "syst_sp_klic";
            // 
            // dataGridViewTextBoxColumnSyst_sp_text
            // 
            this.dataGridViewTextBoxColumnSyst_sp_text.Name = "dataGridViewTextBoxColumnSyst_sp_text";
            this.dataGridViewTextBoxColumnSyst_sp_text.HeaderText = "specifikace systému sdělované položky - text";
            this.dataGridViewTextBoxColumnSyst_sp_text.DataPropertyName = "syst_sp_text";
            // 
            // dataGridViewTextBoxColumnSubsp_text
            // 
            this.dataGridViewTextBoxColumnSubsp_text.Name = "dataGridViewTextBoxColumnSubsp_text";
            this.dataGridViewTextBoxColumnSubsp_text.HeaderText = "subspecifikace systému sdělované položky - text";
            this.dataGridViewTextBoxColumnSubsp_text.DataPropertyName = "subsp_text";
            // 
            // dataGridViewTextBoxColumnZiskmat_klic
            // 
            this.dataGridViewTextBoxColumnZiskmat_klic.Name = "dataGridViewTextBoxColumnZiskmat_klic";
            this.dataGridViewTextBoxColumnZiskmat_klic.HeaderText = "způsob získání materiálu (vzorku) - klíč";
            this.dataGridViewTextBoxColumnZiskmat_klic.DataPropertyName = "ziskmat_klic";
            // 
            // dataGridViewTextBoxColumnZiskmat_text
            // 
            this.dataGridViewTextBoxColumnZiskmat_text.Name = "dataGridViewTextBoxColumnZiskmat_text";
            this.dataGridViewTextBoxColumnZiskmat_text.HeaderText = "způsob získání materiálu (vzorku) - text";
            this.dataGridViewTextBoxColumnZiskmat_text.DataPropertyName = "ziskmat_text";
            // 
            // dataGridViewTextBoxColumnKlic_nclp_o
            // 
            this.dataGridViewTextBoxColumnKlic_nclp_o.Name = "dataGridViewTextBoxColumnKlic_nclp_o";
            this.dataGridViewTextBoxColumnKlic_nclp_o.HeaderText = "klíč původně objednané položky (klíč z NČLP)";
            this.dataGridViewTextBoxColumnKlic_nclp_o.DataPropertyName = "klic_nclp_o";
            // 
            // dataGridViewTextBoxColumnTyp_cispol
            // 
            this.dataGridViewTextBoxColumnTyp_cispol.Name = "dataGridViewTextBoxColumnTyp_cispol";
            this.dataGridViewTextBoxColumnTyp_cispol.HeaderText = "určení, zda se jedná o sdílenou národní, nebo o místně doplněnou lokální položku " +
                "(vztahuje se především k atributu klic_nclp)";
            this.dataGridViewTextBoxColumnTyp_cispol.DataPropertyName = "typ_cispol";
            // 
            // dataGridViewTextBoxColumnTyppol_fh
            // 
            this.dataGridViewTextBoxColumnTyppol_fh.Name = "dataGridViewTextBoxColumnTyppol_fh";
            this.dataGridViewTextBoxColumnTyppol_fh.HeaderText = "typ položky z hlediska formátu hodnoty; pracuje se s hodnotou položky ”formát hodn" +
                "oty” definované ke sdělované položce (dle pravidel NČLP a DS)";
            this.dataGridViewTextBoxColumnTyppol_fh.DataPropertyName = "typpol_fh";
            // 
            // dataGridViewTextBoxColumnNahrad_vys
            // 
            this.dataGridViewTextBoxColumnNahrad_vys.Name = "dataGridViewTextBoxColumnNahrad_vys";
            this.dataGridViewTextBoxColumnNahrad_vys.HeaderText = "sdělován náhradní text";
            this.dataGridViewTextBoxColumnNahrad_vys.DataPropertyName = "nahrad_vys";
            // 
            // dataGridViewTextBoxColumnStav_vys
            // 
            this.dataGridViewTextBoxColumnStav_vys.Name = "dataGridViewTextBoxColumnStav_vys";
            this.dataGridViewTextBoxColumnStav_vys.HeaderText = "stav výsledku";
            this.dataGridViewTextBoxColumnStav_vys.DataPropertyName = "stav_vys";
            // 
            // dataGridViewTextBoxColumnUrg_info
            // 
            this.dataGridViewTextBoxColumnUrg_info.Name = "dataGridViewTextBoxColumnUrg_info";
            this.dataGridViewTextBoxColumnUrg_info.HeaderText = "urgentnost informace (z rozhodnutí laboratoře)";
            this.dataGridViewTextBoxColumnUrg_info.DataPropertyName = "urg_info";
            // 
            // dataGridViewTextBoxColumnUrg_zprac
            // 
            this.dataGridViewTextBoxColumnUrg_zprac.Name = "dataGridViewTextBoxColumnUrg_zprac";
            this.dataGridViewTextBoxColumnUrg_zprac.HeaderText = "urgentnost zpracování (z požadavku objednavatele)";
            this.dataGridViewTextBoxColumnUrg_zprac.DataPropertyName = "urg_zprac";
            // 
            // dataGridViewTextBoxColumnTyp_sdel_vys
            // 
            this.dataGridViewTextBoxColumnTyp_sdel_vys.Name = "dataGridViewTextBoxColumnTyp_sdel_vys";
            this.dataGridViewTextBoxColumnTyp_sdel_vys.HeaderText = "typ sdělení výsledku";
            this.dataGridViewTextBoxColumnTyp_sdel_vys.DataPropertyName = "typ_sdel_vys";
            // 
            // dataGridViewTextBoxColumnInd_vazb_fv
            // 
            this.dataGridViewTextBoxColumnInd_vazb_fv.Name = "dataGridViewTextBoxColumnInd_vazb_fv";
            this.dataGridViewTextBoxColumnInd_vazb_fv.HeaderText = "indikace vazby na sledování v časovém intervalu";
            this.dataGridViewTextBoxColumnInd_vazb_fv.DataPropertyName = "ind_vazb_fv";
            // 
            // dataGridViewTextBoxColumnInd_test_nf
            // 
            this.dataGridViewTextBoxColumnInd_test_nf.Name = "dataGridViewTextBoxColumnInd_test_nf";
            this.dataGridViewTextBoxColumnInd_test_nf.HeaderText = "indikace, že hodnota výsledku je mimo meze nebo že formalizovaný text neodpovídá " +
                "výčtu v MTV";
            this.dataGridViewTextBoxColumnInd_test_nf.DataPropertyName = "ind_test_nf";
            // 
            // dataGridViewTextBoxColumnSpec_proc
            // 
            this.dataGridViewTextBoxColumnSpec_proc.Name = "dataGridViewTextBoxColumnSpec_proc";
            this.dataGridViewTextBoxColumnSpec_proc.HeaderText = "specifikace procedury (v případě zástupné procedury)";
            this.dataGridViewTextBoxColumnSpec_proc.DataPropertyName = "spec_proc";
            // 
            // dataGridViewTextBoxColumnKolize
            // 
            this.dataGridViewTextBoxColumnKolize.Name = "dataGridViewTextBoxColumnKolize";
            this.dataGridViewTextBoxColumnKolize.HeaderText = "typ kolize výsledku";
            this.dataGridViewTextBoxColumnKolize.DataPropertyName = "kolize";
            // 
            // dataGridViewTextBoxColumnAkreditace
            // 
            this.dataGridViewTextBoxColumnAkreditace.Name = "dataGridViewTextBoxColumnAkreditace";
            this.dataGridViewTextBoxColumnAkreditace.HeaderText = "akreditace této položky";
            this.dataGridViewTextBoxColumnAkreditace.DataPropertyName = "akreditace";
            // 
            // dataGridViewTextBoxColumnAkreditace_t
            // 
            this.dataGridViewTextBoxColumnAkreditace_t.Name = "dataGridViewTextBoxColumnAkreditace_t";
            this.dataGridViewTextBoxColumnAkreditace_t.HeaderText = "akreditace položky - text";
            this.dataGridViewTextBoxColumnAkreditace_t.DataPropertyName = "akreditace_t";
            // 
            // dataGridViewTextBoxColumnId_jrc
            // 
            this.dataGridViewTextBoxColumnId_jrc.Name = "dataGridViewTextBoxColumnId_jrc";
            this.dataGridViewTextBoxColumnId_jrc.HeaderText = "ID dle seznamu (číselníku) JRC";
            this.dataGridViewTextBoxColumnId_jrc.DataPropertyName = "id_jrc";
            // 
            // dataGridViewTextBoxColumnVyrobce_klic
            // 
            this.dataGridViewTextBoxColumnVyrobce_klic.Name = "dataGridViewTextBoxColumnVyrobce_klic";
            this.dataGridViewTextBoxColumnVyrobce_klic.HeaderText = "výrobce setu - klíč";
            this.dataGridViewTextBoxColumnVyrobce_klic.DataPropertyName = "vyrobce_klic";
            // 
            // dataGridViewTextBoxColumnVyrobce_text
            // 
            this.dataGridViewTextBoxColumnVyrobce_text.Name = "dataGridViewTextBoxColumnVyrobce_text";
            this.dataGridViewTextBoxColumnVyrobce_text.HeaderText = "výrobce setu - text";
            this.dataGridViewTextBoxColumnVyrobce_text.DataPropertyName = "vyrobce_text";
            // 
            // dataGridViewTextBoxColumnSet_klic
            // 
            this.dataGridViewTextBoxColumnSet_klic.Name = "dataGridViewTextBoxColumnSet_klic";
            this.dataGridViewTextBoxColumnSet_klic.HeaderText = "označení setu výrobcem - klíč";
            this.dataGridViewTextBoxColumnSet_klic.DataPropertyName = "Set_klic";
            // 
            // dataGridViewTextBoxColumnSet_text
            // 
            this.dataGridViewTextBoxColumnSet_text.Name = "dataGridViewTextBoxColumnSet_text";
            this.dataGridViewTextBoxColumnSet_text.HeaderText = "označení setu výrobcem - text";
            this.dataGridViewTextBoxColumnSet_text.DataPropertyName = "Set_text";
            // 
            // dataGridViewTextBoxColumnDuverne
            // 
            this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
            this.dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace";
            this.dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
            // 
            // dataGridViewTextBoxColumnId_lis
            // 
            this.dataGridViewTextBoxColumnId_lis.Name = "dataGridViewTextBoxColumnId_lis";
            this.dataGridViewTextBoxColumnId_lis.HeaderText = "označení vzorku v laboratoři; pod tímto značením bylo zpracováváno v LIS";
            this.dataGridViewTextBoxColumnId_lis.DataPropertyName = "id_lis";
            // 
            // dataGridViewTextBoxColumnId_lo_is
            // 
            this.dataGridViewTextBoxColumnId_lo_is.Name = "dataGridViewTextBoxColumnId_lo_is";
            this.dataGridViewTextBoxColumnId_lo_is.HeaderText = "označení příslušného bloku lo v IS žadatele (je vraceno)";
            this.dataGridViewTextBoxColumnId_lo_is.DataPropertyName = "id_lo_is";
            // 
            // dataGridViewTextBoxColumnTyp_obalu
            // 
            this.dataGridViewTextBoxColumnTyp_obalu.Name = "dataGridViewTextBoxColumnTyp_obalu";
            this.dataGridViewTextBoxColumnTyp_obalu.HeaderText = "typ transportního obalu a přídavku (odběrová nádobka)";
            this.dataGridViewTextBoxColumnTyp_obalu.DataPropertyName = "typ_obalu";
            // 
            // radioButton_groupBoxKu_z_pat_n
            // 
            this.radioButton_groupBoxKu_z_pat_n.Name = "radioButton_groupBoxKu_z_pat_n";
            this.radioButton_groupBoxKu_z_pat_n.Location = new System.Drawing.Point(5, 285);
            this.radioButton_groupBoxKu_z_pat_n.Size = new System.Drawing.Size(150, 21);
            this.radioButton_groupBoxKu_z_pat_n.Text = "blok pro k. u. PAT.HISTOLOG a PAT.CYTOLOG";
            this.radioButton_groupBoxKu_z_pat_n.AutoEllipsis = true;
            this.radioButton_groupBoxKu_z_pat_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_groupBoxKu_z_pat_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxKu_z_pat_n.Name = "groupBoxKu_z_pat_n";
            this.groupBoxKu_z_pat_n.Location = new System.Drawing.Point(5, 306);
            this.groupBoxKu_z_pat_n.Size = new System.Drawing.Size(634, 238);
            this.groupBoxKu_z_pat_n.Text = "blok pro k. u. PAT.HISTOLOG a PAT.CYTOLOG";
            this.groupBoxKu_z_pat_n.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxKu_z_pat_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxKu_z_pat_n.Controls.Add(button4);
            this.groupBoxKu_z_pat_n.Controls.Add(button5);
            this.groupBoxKu_z_pat_n.Controls.Add(button6);
            this.groupBoxKu_z_pat_n.Controls.Add(labelKu_z_pat_nError);
            // 
            // dataGridViewTextBoxColumnKuzpatnAny
            // 
            this.dataGridViewTextBoxColumnKuzpatnAny.Name = "dataGridViewTextBoxColumnKuzpatnAny";
            this.dataGridViewTextBoxColumnKuzpatnAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuzpatnAny.DataPropertyName = "kuzpatnAny";
            // 
            // dataGridViewTextBoxColumnVerze_mkn
            // 
            this.dataGridViewTextBoxColumnVerze_mkn.Name = "dataGridViewTextBoxColumnVerze_mkn";
            this.dataGridViewTextBoxColumnVerze_mkn.HeaderText = "verze použitého číselníku MKN";
            this.dataGridViewTextBoxColumnVerze_mkn.DataPropertyName = "verze_mkn";
            // 
            // dataGridViewTextBoxColumnVerze_mkno
            // 
            this.dataGridViewTextBoxColumnVerze_mkno.Name = "dataGridViewTextBoxColumnVerze_mkno";
            this.dataGridViewTextBoxColumnVerze_mkno.HeaderText = "verze použitého číselníku MKNO";
            this.dataGridViewTextBoxColumnVerze_mkno.DataPropertyName = "verze_mkno";
            // 
            // dataGridViewTextBoxColumnVerze_tnm
            // 
            this.dataGridViewTextBoxColumnVerze_tnm.Name = "dataGridViewTextBoxColumnVerze_tnm";
            this.dataGridViewTextBoxColumnVerze_tnm.HeaderText = "verze použitého číselníku TNM";
            this.dataGridViewTextBoxColumnVerze_tnm.DataPropertyName = "verze_tnm";
            // 
            // dataGridViewTextBoxColumnDg_nov
            // 
            this.dataGridViewTextBoxColumnDg_nov.Name = "dataGridViewTextBoxColumnDg_nov";
            this.dataGridViewTextBoxColumnDg_nov.HeaderText = "diagnóza novotvaru";
            this.dataGridViewTextBoxColumnDg_nov.DataPropertyName = "dg_nov";
            // 
            // dataGridViewTextBoxColumnMorfo
            // 
            this.dataGridViewTextBoxColumnMorfo.Name = "dataGridViewTextBoxColumnMorfo";
            this.dataGridViewTextBoxColumnMorfo.HeaderText = "morfologie";
            this.dataGridViewTextBoxColumnMorfo.DataPropertyName = "morfo";
            // 
            // dataGridViewTextBoxColumnGrade
            // 
            this.dataGridViewTextBoxColumnGrade.Name = "dataGridViewTextBoxColumnGrade";
            this.dataGridViewTextBoxColumnGrade.HeaderText = "grade (stupeň diferenciace)";
            this.dataGridViewTextBoxColumnGrade.DataPropertyName = "grade";
            // 
            // dataGridViewTextBoxColumnTopo
            // 
            this.dataGridViewTextBoxColumnTopo.Name = "dataGridViewTextBoxColumnTopo";
            this.dataGridViewTextBoxColumnTopo.HeaderText = "topografie";
            this.dataGridViewTextBoxColumnTopo.DataPropertyName = "topo";
            // 
            // dataGridViewTextBoxColumnPt
            // 
            this.dataGridViewTextBoxColumnPt.Name = "dataGridViewTextBoxColumnPt";
            this.dataGridViewTextBoxColumnPt.HeaderText = "pT (rozsah primárního nádoru)";
            this.dataGridViewTextBoxColumnPt.DataPropertyName = "pt";
            // 
            // dataGridViewTextBoxColumnPnrn
            // 
            this.dataGridViewTextBoxColumnPnrn.Name = "dataGridViewTextBoxColumnPnrn";
            this.dataGridViewTextBoxColumnPnrn.HeaderText = "největší rozměr nádoru (v mm) zadávaný patologem";
            this.dataGridViewTextBoxColumnPnrn.DataPropertyName = "pnrn";
            // 
            // dataGridViewTextBoxColumnPn
            // 
            this.dataGridViewTextBoxColumnPn.Name = "dataGridViewTextBoxColumnPn";
            this.dataGridViewTextBoxColumnPn.HeaderText = "pN (nepřítomnost, či přítomnost a rozsah metastáz v regionálních mízních uzlinách" +
                ")";
            this.dataGridViewTextBoxColumnPn.DataPropertyName = "pn";
            // 
            // dataGridViewTextBoxColumnPvu
            // 
            this.dataGridViewTextBoxColumnPvu.Name = "dataGridViewTextBoxColumnPvu";
            this.dataGridViewTextBoxColumnPvu.HeaderText = "počet vyšetřených uzlin";
            this.dataGridViewTextBoxColumnPvu.DataPropertyName = "pvu";
            // 
            // dataGridViewTextBoxColumnPpu
            // 
            this.dataGridViewTextBoxColumnPpu.Name = "dataGridViewTextBoxColumnPpu";
            this.dataGridViewTextBoxColumnPpu.HeaderText = "počet pozitivních uzlin";
            this.dataGridViewTextBoxColumnPpu.DataPropertyName = "ppu";
            // 
            // dataGridViewTextBoxColumnPm
            // 
            this.dataGridViewTextBoxColumnPm.Name = "dataGridViewTextBoxColumnPm";
            this.dataGridViewTextBoxColumnPm.HeaderText = "pM (nepřítomnost, či přítomnost vzdálených metastáz)";
            this.dataGridViewTextBoxColumnPm.DataPropertyName = "pm";
            // 
            // dataGridViewTextBoxColumnRn
            // 
            this.dataGridViewTextBoxColumnRn.Name = "dataGridViewTextBoxColumnRn";
            this.dataGridViewTextBoxColumnRn.HeaderText = "reziduální nádor";
            this.dataGridViewTextBoxColumnRn.DataPropertyName = "rn";
            // 
            // dataGridViewTextBoxColumnSdyspl
            // 
            this.dataGridViewTextBoxColumnSdyspl.Name = "dataGridViewTextBoxColumnSdyspl";
            this.dataGridViewTextBoxColumnSdyspl.HeaderText = "prekanceróza – stupeň dysplázie";
            this.dataGridViewTextBoxColumnSdyspl.DataPropertyName = "sdyspl";
            // 
            // dataGridViewTextBoxColumnInfo_text
            // 
            this.dataGridViewTextBoxColumnInfo_text.Name = "dataGridViewTextBoxColumnInfo_text";
            this.dataGridViewTextBoxColumnInfo_text.HeaderText = "doplňující informace";
            this.dataGridViewTextBoxColumnInfo_text.DataPropertyName = "info_text";
            // 
            // dataGridViewTextBoxColumnPtmm
            // 
            this.dataGridViewTextBoxColumnPtmm.Name = "dataGridViewTextBoxColumnPtmm";
            this.dataGridViewTextBoxColumnPtmm.HeaderText = "velikost tumoru (v mm)";
            this.dataGridViewTextBoxColumnPtmm.DataPropertyName = "ptmm";
            // 
            // dataGridViewTextBoxColumnGleason1
            // 
            this.dataGridViewTextBoxColumnGleason1.Name = "dataGridViewTextBoxColumnGleason1";
            this.dataGridViewTextBoxColumnGleason1.HeaderText = "Gleason diferenciace 1";
            this.dataGridViewTextBoxColumnGleason1.DataPropertyName = "gleason1";
            // 
            // dataGridViewTextBoxColumnGleason2
            // 
            this.dataGridViewTextBoxColumnGleason2.Name = "dataGridViewTextBoxColumnGleason2";
            this.dataGridViewTextBoxColumnGleason2.HeaderText = "Gleason diferenciace 2";
            this.dataGridViewTextBoxColumnGleason2.DataPropertyName = "gleason2";
            // 
            // radioButton_linkLabelExKu_z_soupis
            // 
            this.radioButton_linkLabelExKu_z_soupis.Name = "radioButton_linkLabelExKu_z_soupis";
            this.radioButton_linkLabelExKu_z_soupis.Location = new System.Drawing.Point(5, 544);
            this.radioButton_linkLabelExKu_z_soupis.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExKu_z_soupis.Text = "blok pro k. u. SOUPIS";
            this.radioButton_linkLabelExKu_z_soupis.AutoEllipsis = true;
            this.radioButton_linkLabelExKu_z_soupis.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování soupisu zpráv.", null);
            this.radioButton_linkLabelExKu_z_soupis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExKu_z_soupis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_soupis.Name = "linkLabelExKu_z_soupis";
            this.linkLabelExKu_z_soupis.Location = new System.Drawing.Point(156, 544);
            this.linkLabelExKu_z_soupis.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKu_z_soupis.Text = "Zobrazit";
            this.linkLabelExKu_z_soupis.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování soupisu zpráv.", null);
            this.linkLabelExKu_z_soupis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_soupis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKu_z_soupisError
            // 
            this.labelKu_z_soupisError.Name = "labelKu_z_soupisError";
            this.labelKu_z_soupisError.Location = new System.Drawing.Point(457, 544);
            this.labelKu_z_soupisError.Size = new System.Drawing.Size(150, 21);
            this.labelKu_z_soupisError.AutoEllipsis = true;
            this.labelKu_z_soupisError.ForeColor = System.Drawing.Color.Red;
            this.labelKu_z_soupisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKu_z_soupisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelEx_sequence_0
            // 
            this.radioButton_linkLabelEx_sequence_0.Name = "radioButton_linkLabelEx_sequence_0";
            this.radioButton_linkLabelEx_sequence_0.Location = new System.Drawing.Point(5, 565);
            this.radioButton_linkLabelEx_sequence_0.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelEx_sequence_0.Text = "_sequence_0";
            this.radioButton_linkLabelEx_sequence_0.AutoEllipsis = true;
            this.radioButton_linkLabelEx_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_sequence_0.Name = "linkLabelEx_sequence_0";
            this.linkLabelEx_sequence_0.Location = new System.Drawing.Point(156, 565);
            this.linkLabelEx_sequence_0.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_sequence_0.Text = "Zobrazit";
            this.linkLabelEx_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_sequence_0Error
            // 
            this.label_sequence_0Error.Name = "label_sequence_0Error";
            this.label_sequence_0Error.Location = new System.Drawing.Point(457, 565);
            this.label_sequence_0Error.Size = new System.Drawing.Size(150, 21);
            this.label_sequence_0Error.AutoEllipsis = true;
            this.label_sequence_0Error.ForeColor = System.Drawing.Color.Red;
            this.label_sequence_0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_sequence_0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelExKu_z_patsumsest
            // 
            this.radioButton_linkLabelExKu_z_patsumsest.Name = "radioButton_linkLabelExKu_z_patsumsest";
            this.radioButton_linkLabelExKu_z_patsumsest.Location = new System.Drawing.Point(5, 586);
            this.radioButton_linkLabelExKu_z_patsumsest.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExKu_z_patsumsest.Text = "blok pro k. u. PATSUM.SEST";
            this.radioButton_linkLabelExKu_z_patsumsest.AutoEllipsis = true;
            this.radioButton_linkLabelExKu_z_patsumsest.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pac" +
                    "ientovi cestou dokumentu HL7 CDA.", null);
            this.radioButton_linkLabelExKu_z_patsumsest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExKu_z_patsumsest.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_patsumsest.Name = "linkLabelExKu_z_patsumsest";
            this.linkLabelExKu_z_patsumsest.Location = new System.Drawing.Point(156, 586);
            this.linkLabelExKu_z_patsumsest.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKu_z_patsumsest.Text = "Zobrazit";
            this.linkLabelExKu_z_patsumsest.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pac" +
                    "ientovi cestou dokumentu HL7 CDA.", null);
            this.linkLabelExKu_z_patsumsest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_patsumsest.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKu_z_patsumsestError
            // 
            this.labelKu_z_patsumsestError.Name = "labelKu_z_patsumsestError";
            this.labelKu_z_patsumsestError.Location = new System.Drawing.Point(457, 586);
            this.labelKu_z_patsumsestError.Size = new System.Drawing.Size(150, 21);
            this.labelKu_z_patsumsestError.AutoEllipsis = true;
            this.labelKu_z_patsumsestError.ForeColor = System.Drawing.Color.Red;
            this.labelKu_z_patsumsestError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKu_z_patsumsestError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_linkLabelExKu_z_propz
            // 
            this.radioButton_linkLabelExKu_z_propz.Name = "radioButton_linkLabelExKu_z_propz";
            this.radioButton_linkLabelExKu_z_propz.Location = new System.Drawing.Point(5, 607);
            this.radioButton_linkLabelExKu_z_propz.Size = new System.Drawing.Size(150, 21);
            this.radioButton_linkLabelExKu_z_propz.Text = "blok pro k. u. H.PROPZF i H.PROPPREDBF (propouštěcí zpráva formalizovaná)";
            this.radioButton_linkLabelExKu_z_propz.AutoEllipsis = true;
            this.radioButton_linkLabelExKu_z_propz.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení p" +
                    "ropouštěcí zprávy", null);
            this.radioButton_linkLabelExKu_z_propz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_linkLabelExKu_z_propz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_propz.Name = "linkLabelExKu_z_propz";
            this.linkLabelExKu_z_propz.Location = new System.Drawing.Point(156, 607);
            this.linkLabelExKu_z_propz.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKu_z_propz.Text = "Zobrazit";
            this.linkLabelExKu_z_propz.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení p" +
                    "ropouštěcí zprávy", null);
            this.linkLabelExKu_z_propz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu_z_propz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKu_z_propzError
            // 
            this.labelKu_z_propzError.Name = "labelKu_z_propzError";
            this.labelKu_z_propzError.Location = new System.Drawing.Point(457, 607);
            this.labelKu_z_propzError.Size = new System.Drawing.Size(150, 21);
            this.labelKu_z_propzError.AutoEllipsis = true;
            this.labelKu_z_propzError.ForeColor = System.Drawing.Color.Red;
            this.labelKu_z_propzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKu_z_propzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button
            // 
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(553, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(553, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button3
            // 
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(553, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKu_z_labError
            // 
            this.labelKu_z_labError.Name = "labelKu_z_labError";
            this.labelKu_z_labError.Location = new System.Drawing.Point(2, 215);
            this.labelKu_z_labError.Size = new System.Drawing.Size(150, 21);
            this.labelKu_z_labError.AutoEllipsis = true;
            this.labelKu_z_labError.ForeColor = System.Drawing.Color.Red;
            this.labelKu_z_labError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKu_z_labError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button4
            // 
            this.button4.Name = "button4";
            this.button4.Location = new System.Drawing.Point(553, 15);
            this.button4.Size = new System.Drawing.Size(80, 21);
            this.button4.Text = "Přidat";
            this.button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button5
            // 
            this.button5.Name = "button5";
            this.button5.Location = new System.Drawing.Point(553, 36);
            this.button5.Size = new System.Drawing.Size(80, 21);
            this.button5.Text = "Upravit";
            this.button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button6
            // 
            this.button6.Name = "button6";
            this.button6.Location = new System.Drawing.Point(553, 57);
            this.button6.Size = new System.Drawing.Size(80, 21);
            this.button6.Text = "Smazat";
            this.button6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKu_z_pat_nError
            // 
            this.labelKu_z_pat_nError.Name = "labelKu_z_pat_nError";
            this.labelKu_z_pat_nError.Location = new System.Drawing.Point(2, 215);
            this.labelKu_z_pat_nError.Size = new System.Drawing.Size(150, 21);
            this.labelKu_z_pat_nError.AutoEllipsis = true;
            this.labelKu_z_pat_nError.ForeColor = System.Drawing.Color.Red;
            this.labelKu_z_pat_nError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKu_z_pat_nError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // UserControl_choice_018
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 633);
            this.Name = "userControl_choice_018";
            this.Text = "userControl_choice_018";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This builds the lab grid on demand. It must be called at most once, since the shared
        /// column objects were created in InitializeComponent and can belong to only one grid.
        /// Callers check for null before calling.
        /// </summary>
        public void Init_dataGridViewExKu_z_lab() {
            // Assigning the field first makes the grid non-null as soon as this method starts.
            // That is what the null checks in BindExact and the radio handlers test.
            dataGridViewExKu_z_lab = new obvaRel.Controls.DataGridViewEx();
            // Placing the grid in the group box means the radio handlers hide, show and disable it
            // together with the box.
            this.groupBoxKu_z_lab.Controls.Add(dataGridViewExKu_z_lab);
            this.dataGridViewExKu_z_lab.Name = "dataGridViewExKu_z_lab";
            // Inside the 634-pixel box, the grid spans x 2 to 552 and y 15 to 215. That leaves x
            // 553 to 633 for the 80-pixel buttons and y 215 to 236 for the error label.
            this.dataGridViewExKu_z_lab.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExKu_z_lab.Size = new System.Drawing.Size(550, 200);
            // Rows come only through the Add button, so the grid offers no blank new row.
            this.dataGridViewExKu_z_lab.AllowUserToAddRows = false;
            // Anchored on all four sides, the grid grows and shrinks with the group box. The
            // buttons, anchored top and right, stay along its right edge.
            this.dataGridViewExKu_z_lab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Header height follows the header text, which for several of these columns runs to a
            // full sentence.
            this.dataGridViewExKu_z_lab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Full-row selection lets the Edit and Delete buttons read DataBoundItem from
            // SelectedRows.
            this.dataGridViewExKu_z_lab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // Drag-and-drop support comes from DataGridViewEx and is switched on before the
            // columns are added.
            this.dataGridViewExKu_z_lab.InitDragDropSupport();
            // Each column's DataPropertyName must match a property of ku_z_labType. A column whose
            // name does not match shows no value.
            this.dataGridViewExKu_z_lab.Columns.AddRange(
                this.dataGridViewTextBoxColumnDat_du,
                this.dataGridViewTextBoxColumnDat_zt,
                this.dataGridViewTextBoxColumnDat_pl,
                this.dataGridViewTextBoxColumnDat_vv,
                this.dataGridViewTextBoxColumnAutor,
                this.dataGridViewTextBoxColumnOdeslal,
                this.dataGridViewTextBoxColumnO_pracovnik,
                this.dataGridViewTextBoxColumnSci,
                this.dataGridViewTextBoxColumnNazev_lclp,
                this.dataGridViewTextBoxColumnText,
                this.dataGridViewTextBoxColumn_choice_0,
                this.dataGridViewTextBoxColumnKuzlabAny,
                this.dataGridViewTextBoxColumnKlic_nclp,
                this.dataGridViewTextBoxColumnNclp_verze,
                this.dataGridViewTextBoxColumnSyst_klic,
                this.dataGridViewTextBoxColumnKomp_klic,
                this.dataGridViewTextBoxColumnSyst_sp_klic,
                this.dataGridViewTextBoxColumnSyst_sp_text,
                this.dataGridViewTextBoxColumnSubsp_text,
                this.dataGridViewTextBoxColumnZiskmat_klic,
                this.dataGridViewTextBoxColumnZiskmat_text,
                this.dataGridViewTextBoxColumnKlic_nclp_o,
                this.dataGridViewTextBoxColumnTyp_cispol,
                this.dataGridViewTextBoxColumnTyppol_fh,
                this.dataGridViewTextBoxColumnNahrad_vys,
                this.dataGridViewTextBoxColumnStav_vys,
                this.dataGridViewTextBoxColumnUrg_info,
                this.dataGridViewTextBoxColumnUrg_zprac,
                this.dataGridViewTextBoxColumnTyp_sdel_vys,
                this.dataGridViewTextBoxColumnInd_vazb_fv,
                this.dataGridViewTextBoxColumnInd_test_nf,
                this.dataGridViewTextBoxColumnSpec_proc,
                this.dataGridViewTextBoxColumnKolize,
                this.dataGridViewTextBoxColumnAkreditace,
                this.dataGridViewTextBoxColumnAkreditace_t,
                this.dataGridViewTextBoxColumnId_jrc,
                this.dataGridViewTextBoxColumnVyrobce_klic,
                this.dataGridViewTextBoxColumnVyrobce_text,
                this.dataGridViewTextBoxColumnSet_klic,
                this.dataGridViewTextBoxColumnSet_text,
                this.dataGridViewTextBoxColumnDuverne,
                this.dataGridViewTextBoxColumnId_lis,
                this.dataGridViewTextBoxColumnId_lo_is,
                this.dataGridViewTextBoxColumnTyp_obalu);
            this.dataGridViewExKu_z_lab.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení v" +
                    "šech lab. výsledků uvedených v elementu text 3. může být volán opakovaně", null);
            this.dataGridViewExKu_z_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_z_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// This builds the pathology grid on demand, under the same single-call rule as the lab
        /// grid.
        /// </summary>
        public void Init_dataGridViewExKu_z_pat_n() {
            // Pathology counterpart of the lab grid, with the same position, size, anchoring,
            // selection mode and row options. Only the parent box, the columns and the tooltip
            // differ.
            dataGridViewExKu_z_pat_n = new obvaRel.Controls.DataGridViewEx();
            this.groupBoxKu_z_pat_n.Controls.Add(dataGridViewExKu_z_pat_n);
            this.dataGridViewExKu_z_pat_n.Name = "dataGridViewExKu_z_pat_n";
            this.dataGridViewExKu_z_pat_n.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExKu_z_pat_n.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExKu_z_pat_n.AllowUserToAddRows = false;
            this.dataGridViewExKu_z_pat_n.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExKu_z_pat_n.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKu_z_pat_n.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // As with the lab grid, drag-and-drop support is switched on before the columns are
            // attached.
            this.dataGridViewExKu_z_pat_n.InitDragDropSupport();
            // Each column's DataPropertyName must match a property of ku_z_pat_nType.
            this.dataGridViewExKu_z_pat_n.Columns.AddRange(
                this.dataGridViewTextBoxColumnKuzpatnAny,
                this.dataGridViewTextBoxColumnVerze_mkn,
                this.dataGridViewTextBoxColumnVerze_mkno,
                this.dataGridViewTextBoxColumnVerze_tnm,
                this.dataGridViewTextBoxColumnDg_nov,
                this.dataGridViewTextBoxColumnMorfo,
                this.dataGridViewTextBoxColumnGrade,
                this.dataGridViewTextBoxColumnTopo,
                this.dataGridViewTextBoxColumnPt,
                this.dataGridViewTextBoxColumnPnrn,
                this.dataGridViewTextBoxColumnPn,
                this.dataGridViewTextBoxColumnPvu,
                this.dataGridViewTextBoxColumnPpu,
                this.dataGridViewTextBoxColumnPm,
                this.dataGridViewTextBoxColumnRn,
                this.dataGridViewTextBoxColumnSdyspl,
                this.dataGridViewTextBoxColumnInfo_text,
                this.dataGridViewTextBoxColumnPtmm,
                this.dataGridViewTextBoxColumnGleason1,
                this.dataGridViewTextBoxColumnGleason2);
            this.dataGridViewExKu_z_pat_n.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#" +
                    "specpodm\">speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení l" +
                    "ab. výsledků.vyšetření nádorů 3. může být volán opakovaně", null);
            this.dataGridViewExKu_z_pat_n.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_z_pat_n.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// This lists every control in a text form. Controls that are still null, such as grids not
        /// yet created, become empty strings and are dropped before joining.
        /// </summary>
        public override string ToString()
        {
            // Lists every field in declaration order, including the column objects and the
            // components container.
            var os = new string[] {
                components + "",
                radioButton_linkLabelExKu_z_rdg + "",
                linkLabelExKu_z_rdg + "",
                labelKu_z_rdgError + "",
                radioButton_groupBoxKu_z_lab + "",
                groupBoxKu_z_lab + "",
                dataGridViewTextBoxColumnDat_du + "",
                dataGridViewTextBoxColumnDat_zt + "",
                dataGridViewTextBoxColumnDat_pl + "",
                dataGridViewTextBoxColumnDat_vv + "",
                dataGridViewTextBoxColumnAutor + "",
                dataGridViewTextBoxColumnOdeslal + "",
                dataGridViewTextBoxColumnO_pracovnik + "",
                dataGridViewTextBoxColumnSci + "",
                dataGridViewTextBoxColumnNazev_lclp + "",
                dataGridViewTextBoxColumnText + "",
                dataGridViewTextBoxColumn_choice_0 + "",
                dataGridViewTextBoxColumnKuzlabAny + "",
                dataGridViewTextBoxColumnKlic_nclp + "",
                dataGridViewTextBoxColumnNclp_verze + "",
                dataGridViewTextBoxColumnSyst_klic + "",
                dataGridViewTextBoxColumnKomp_klic + "",
                dataGridViewTextBoxColumnSyst_sp_klic + "",
                dataGridViewTextBoxColumnSyst_sp_text + "",
                dataGridViewTextBoxColumnSubsp_text + "",
                dataGridViewTextBoxColumnZiskmat_klic + "",
                dataGridViewTextBoxColumnZiskmat_text + "",
                dataGridViewTextBoxColumnKlic_nclp_o + "",
                dataGridViewTextBoxColumnTyp_cispol + "",
                dataGridViewTextBoxColumnTyppol_fh + "",
                dataGridViewTextBoxColumnNahrad_vys + "",
                dataGridViewTextBoxColumnStav_vys + "",
                dataGridViewTextBoxColumnUrg_info + "",
                dataGridViewTextBoxColumnUrg_zprac + "",
                dataGridViewTextBoxColumnTyp_sdel_vys + "",
                dataGridViewTextBoxColumnInd_vazb_fv + "",
                dataGridViewTextBoxColumnInd_test_nf + "",
                dataGridViewTextBoxColumnSpec_proc + "",
                dataGridViewTextBoxColumnKolize + "",
                dataGridViewTextBoxColumnAkreditace + "",
                dataGridViewTextBoxColumnAkreditace_t + "",
                dataGridViewTextBoxColumnId_jrc + "",
                dataGridViewTextBoxColumnVyrobce_klic + "",
                dataGridViewTextBoxColumnVyrobce_text + "",
                dataGridViewTextBoxColumnSet_klic + "",
                dataGridViewTextBoxColumnSet_text + "",
                dataGridViewTextBoxColumnDuverne + "",
                dataGridViewTextBoxColumnId_lis + "",
                dataGridViewTextBoxColumnId_lo_is + "",
                dataGridViewTextBoxColumnTyp_obalu + "",
                radioButton_groupBoxKu_z_pat_n + "",
                groupBoxKu_z_pat_n + "",
                dataGridViewTextBoxColumnKuzpatnAny + "",
                dataGridViewTextBoxColumnVerze_mkn + "",
                dataGridViewTextBoxColumnVerze_mkno + "",
                dataGridViewTextBoxColumnVerze_tnm + "",
                dataGridViewTextBoxColumnDg_nov + "",
                dataGridViewTextBoxColumnMorfo + "",
                dataGridViewTextBoxColumnGrade + "",
                dataGridViewTextBoxColumnTopo + "",
                dataGridViewTextBoxColumnPt + "",
                dataGridViewTextBoxColumnPnrn + "",
                dataGridViewTextBoxColumnPn + "",
                dataGridViewTextBoxColumnPvu + "",
                dataGridViewTextBoxColumnPpu + "",
                dataGridViewTextBoxColumnPm + "",
                dataGridViewTextBoxColumnRn + "",
                dataGridViewTextBoxColumnSdyspl + "",
                dataGridViewTextBoxColumnInfo_text + "",
                dataGridViewTextBoxColumnPtmm + "",
                dataGridViewTextBoxColumnGleason1 + "",
                dataGridViewTextBoxColumnGleason2 + "",
                radioButton_linkLabelExKu_z_soupis + "",
                linkLabelExKu_z_soupis + "",
                labelKu_z_soupisError + "",
                radioButton_linkLabelEx_sequence_0 + "",
                linkLabelEx_sequence_0 + "",
                label_sequence_0Error + "",
                radioButton_linkLabelExKu_z_patsumsest + "",
                linkLabelExKu_z_patsumsest + "",
                labelKu_z_patsumsestError + "",
                radioButton_linkLabelExKu_z_propz + "",
                linkLabelExKu_z_propz + "",
                labelKu_z_propzError + "",
                dataGridViewExKu_z_lab + "",
                button + "",
                button2 + "",
                button3 + "",
                labelKu_z_labError + "",
                dataGridViewExKu_z_pat_n + "",
                button4 + "",
                button5 + "",
                button6 + "",
                labelKu_z_pat_nError + ""
            };
            // The filter drops any entry equal to the empty string. A control whose own ToString
            // returns empty is left out just like a null one, and the rest are joined with ", "
            // between them.
            return obvaRel.Util.LinqUtil.Join(os.Where(o => o != ""), ", ");
        }

    }

}
