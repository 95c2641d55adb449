/*
 * Edits the nor_dg list of a norType through a WinForms panel. Binding points the grid's data
 * source at that list, labels the link with the entry count and lays the control out. Clicking the
 * link moves the grid into a modal dialog that has add, edit and delete buttons. Add and edit each
 * open a second modal dialog around a UserControlDgType2 editor. The bound model, the grid and the
 * link are shared by all these handlers: editors work on the same dgType objects the grid shows,
 * and the list's ListChanged event keeps the link text in step. InitializeComponent must run
 * before BindExact, because binding hooks the link and grid that it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor;
using obvaRel.Xsd;
using obvaRel.Util;

using obvaRel.Controls;

namespace Dasta4
{
    /// <summary>
    /// Panel for one norType: a link labelled with the nor_dg entry count opens a dialog holding
    /// the diagnosis grid, with add, edit and delete buttons.
    /// </summary>
    public class UserControlNorType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Not assigned anywhere in this class. ToString reads it through a null-conditional call,
        /// and a null result is filtered out before joining.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// Starts with the design-time text from InitializeComponent. BindExact replaces that text
        /// with the count label and hooks the Click handler that opens the grid dialog.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column takes its cell value from the dgType property named in its DataPropertyName.
        /// InitializeComponent adds the columns in the order they are declared here, and that order
        /// is their left-to-right order in the grid.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdzz;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHzz;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodd;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHtyp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHdatum;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRodcis;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPohlavi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_nar;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObec;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnCizinec;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnBezdomovec;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZeme;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_dg;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLateralita;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_stan;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_nov_slovne;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_nov;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTopo;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMorfo_slovne;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMorfo_metoda;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMorfo;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnGrade;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnT;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnM;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPtnmy;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPt;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPn;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPvu;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpu;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPsu;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPm;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMetastaze;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTrofoblast;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSerove_markery;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnP16;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStadium;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRozsah;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLekar;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpecificke_stadium;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLecba_novotvaru;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdpoved;
        /// <summary>
        /// The same grid instance, with its columns and DataSource, is reused on every link click.
        /// Each click reparents it into the panel of a newly created dialog host.
        /// </summary>
        public DataGridViewEx dataGridViewExNor_dg;
        /// <summary>
        /// Static, so a delegate set here is shared by every instance of this control.
        /// </summary>
        public static Action<norType> nor_dgAdd { get; set; }
        /// <summary>
        /// Takes the parent norType and the dgType and returns a Task&lt;bool&gt;. Like nor_dgAdd,
        /// it is static and shared across all instances.
        /// </summary>
        public static Func<norType, dgType, Task<bool>> nor_dgRemove { get; set; }
        /// <summary>
        /// Setting this property directly skips the grid source, link text and handler setup that
        /// BindExact performs.
        /// </summary>
        public norType Model { get; set; }
        /// <summary>
        /// Validation runs against the bound model, so it is null until Bind or BindExact has run.
        /// </summary>
        public override IValidatable Validatable => this.Model;
        /// <summary>
        /// The add and edit handlers read this property when they are clicked, not at bind time. A
        /// profile changed after binding therefore reaches every editor opened later.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// Only builds the child controls. The panel shows no entries until Bind or BindExact
        /// supplies a model.
        /// </summary>
        public UserControlNorType()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is not a norType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // Routing through BindExact gives both entry points the same same-instance check and
            // handler setup.
            this.BindExact((norType) model);
        }

        /// <summary>
        /// Precondition: model and model.nor_dg must not be null. Both are dereferenced
        /// unconditionally below, for the data source, the count label and the ListChanged and
        /// PropertyChanged subscriptions.
        /// </summary>
        public void BindExact(norType model)
        {
            // Binding the same instance again returns early, so the click, ListChanged and
            // PropertyChanged handlers are not attached a second time.
            if (this.Model == model) return;
            // Model is assigned before any handler is hooked. The Add handler reads Model when
            // clicked, so new entries go into whichever model is bound at that moment.
            this.Model = model;

            // The grid and its dialog are built on each click, not once at bind time.
            linkLabelEx.Click += (object o2, EventArgs e2) =>
            {
                // A new host is created on every click, so its Add, Edit and Delete buttons start
                // with only the handlers attached below. Nothing from earlier clicks is carried
                // over.
                var userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };

                // Shared by grid double-click and the Edit button so both open the same editor.
                // When several rows are selected, only SelectedRows[0] is edited.
                Action edit = () =>
                {
                    // Edit does nothing when no row is selected, which can happen with an empty
                    // list.
                    if (dataGridViewExNor_dg.SelectedRows.Count > 0)
                    {
                        // Profile and Ctx are copied from this control so the editor works with
                        // the same validation profile and context as the panel.
                        UserControlDgType2 ed = new UserControlDgType2
                        {
                            Profile = this.Profile,
                            Ctx = Ctx,
                        };
                        // The editor gets the selected list item itself, not a copy, so its
                        // changes land in the bound entry.
                        ed.BindExact((dgType) dataGridViewExNor_dg.SelectedRows[0].DataBoundItem);
                        var df = new FormDialog(ed)
                        {
                            Text = "Diagnóza NOR",
                        };
                        // The dialog result is not checked, because editing an existing entry
                        // needs no list change afterwards.
                        df.ShowDialog();
                    }
                };
                // Kept in a named variable so the exact delegate can be detached once the dialog
                // closes. The grid outlives each dialog, so without that, every link click would
                // stack another DoubleClick handler and one double-click would open several
                // editors.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExNor_dg.DoubleClick += gridDoubleClick;
                // No unsubscribe is needed here. This button belongs to the host created for this
                // click alone.
                userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

                // Add works on a fresh dgType that reaches the list only after the dialog
                // confirms.
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    // Same editor setup as the edit path, but it binds a new dgType instead of a
                    // selected row.
                    UserControlDgType2 ed = new UserControlDgType2
                    {
                        Profile = this.Profile,
                        Ctx = Ctx,
                    };
                    // __Parent is set before the editor binds, so the new entry is linked to this
                    // model while it is being edited.
                    ed.BindExact(new dgType
                    {
                        __Parent = Model,
                    });
                    var df = new FormDialog(ed)
                    {
                        Text = "Diagnóza NOR",
                    };
                    // The entry is added only on OK. If the dialog is cancelled or closed, the new
                    // item is dropped and the list stays unchanged.
                    if (df.ShowDialog() == DialogResult.OK) Model.nor_dg.Add(ed.Model);
                };

                // Acts on every selected row, not just the first. With no selection the loop has
                // nothing to remove and the list is unchanged.
                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    // Removing a bound row also removes the item from Model.nor_dg, which raises
                    // ListChanged and refreshes the count on the link.
                    foreach (var selectedRow in dataGridViewExNor_dg.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExNor_dg.Rows.Remove(selectedRow);
                    }
                };

                // Fill lets the grid take the whole panel inside the dialog, replacing the
                // anchoring set at design time.
                dataGridViewExNor_dg.Dock = DockStyle.Fill;
                // A WinForms control has one parent, so adding the grid to the dialog panel takes
                // it out of this control.
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExNor_dg);

                // The grid must already sit in PanelDgv when this dialog is built, or the dialog
                // would open around an empty panel.
                var dialog = new FormDialog(userControlDataGridView)
                {
                    Text = "Diagnóza NOR",
                };
                // ShowDialog is modal and blocks until the user closes the dialog, so the detach
                // below runs only after all editing in it is finished.
                dialog.ShowDialog();
                // Pairs with the += above. Once this dialog is gone, the grid carries no
                // DoubleClick handler from this click, and the next click starts with a single
                // one.
                dataGridViewExNor_dg.DoubleClick -= gridDoubleClick;
            };
            // Columns find their values through DataPropertyName, so each name set in
            // InitializeComponent must match a dgType property.
            dataGridViewExNor_dg.DataSource = Model.nor_dg;
            // The link shows the entry count only when the list is not empty. With three entries
            // it reads "nor_dg (3)"; with none it reads "nor_dg".
            linkLabelEx.Text = "nor_dg" + (Model.nor_dg.Any() ? $" ({Model.nor_dg.Count()})" : "");
            // Keeps the count on the link current as entries are added or removed through any
            // path, including the dialogs above.
            Model.nor_dg.ListChanged += (o, e) => linkLabelEx.Text = "nor_dg" + (Model.nor_dg.Any() ? $" ({Model.nor_dg.Count()})" : "");

            Model.PropertyChanged += (o, e) =>
            {
            };

            // Layout runs after the text and data source are set, so it sizes the control from the
            // bound content.
            VerticalFlowLayout.DoLayout(this);

            // OnBound is called last, after the model, grid source and handlers are all in place.
            this.OnBound();
        }

        /// <summary>
        /// AllowUserToAddRows is false, so new entries come only from the Add button and its
        /// dialog. FullRowSelect lets SelectedRows drive edit and delete.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnIdzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHodd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHtyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRodcis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPrijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPohlavi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_nar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnObec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnCizinec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnBezdomovec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZeme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLateralita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_stan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_nov_slovne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDg_nov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTopo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMorfo_slovne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMorfo_metoda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMorfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPtnmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPvu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPpu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMetastaze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTrofoblast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSerove_markery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStadium = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRozsah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLekar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpecificke_stadium = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLecba_novotvaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOdpoved = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNor_dg = new obvaRel.Controls.DataGridViewEx();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.Controls.Add(this.linkLabelEx);
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Text = "Diagnóza NOR";
            this.linkLabelEx.AutoEllipsis = true;
            // 
            // dataGridViewTextBoxColumnIdzz
            // 
            this.dataGridViewTextBoxColumnIdzz.DataPropertyName = "idzz";
            this.dataGridViewTextBoxColumnIdzz.HeaderText = "Identifikace záznamu ze zdravotnického zařízení.";
            this.dataGridViewTextBoxColumnIdzz.Name = "dataGridViewTextBoxColumnIdzz";
            // 
            // dataGridViewTextBoxColumnHzz
            // 
            this.dataGridViewTextBoxColumnHzz.DataPropertyName = "hzz";
            this.dataGridViewTextBoxColumnHzz.HeaderText = "Identifikátor hlásícího pracoviště";
            this.dataGridViewTextBoxColumnHzz.Name = "dataGridViewTextBoxColumnHzz";
            // 
            // dataGridViewTextBoxColumnHodd
            // 
            this.dataGridViewTextBoxColumnHodd.DataPropertyName = "hodd";
            this.dataGridViewTextBoxColumnHodd.HeaderText = "Oddělení hlásícího pracoviště";
            this.dataGridViewTextBoxColumnHodd.Name = "dataGridViewTextBoxColumnHodd";
            // 
            // dataGridViewTextBoxColumnHtyp
            // 
            this.dataGridViewTextBoxColumnHtyp.DataPropertyName = "htyp";
            this.dataGridViewTextBoxColumnHtyp.HeaderText = "Typ péče poskytované pacientovi";
            this.dataGridViewTextBoxColumnHtyp.Name = "dataGridViewTextBoxColumnHtyp";
            // 
            // dataGridViewTextBoxColumnHdatum
            // 
            this.dataGridViewTextBoxColumnHdatum.DataPropertyName = "hdatum";
            this.dataGridViewTextBoxColumnHdatum.HeaderText = "Datum hlášení";
            this.dataGridViewTextBoxColumnHdatum.Name = "dataGridViewTextBoxColumnHdatum";
            // 
            // dataGridViewTextBoxColumnRodcis
            // 
            this.dataGridViewTextBoxColumnRodcis.DataPropertyName = "rodcis";
            this.dataGridViewTextBoxColumnRodcis.HeaderText = "Rodné číslo pacienta";
            this.dataGridViewTextBoxColumnRodcis.Name = "dataGridViewTextBoxColumnRodcis";
            // 
            // dataGridViewTextBoxColumnJmeno
            // 
            this.dataGridViewTextBoxColumnJmeno.DataPropertyName = "jmeno";
            this.dataGridViewTextBoxColumnJmeno.HeaderText = "Jméno pacienta";
            this.dataGridViewTextBoxColumnJmeno.Name = "dataGridViewTextBoxColumnJmeno";
            // 
            // dataGridViewTextBoxColumnPrijmeni
            // 
            this.dataGridViewTextBoxColumnPrijmeni.DataPropertyName = "prijmeni";
            this.dataGridViewTextBoxColumnPrijmeni.HeaderText = "Příjmení pacienta";
            this.dataGridViewTextBoxColumnPrijmeni.Name = "dataGridViewTextBoxColumnPrijmeni";
            // 
            // dataGridViewTextBoxColumnPohlavi
            // 
            this.dataGridViewTextBoxColumnPohlavi.DataPropertyName = "pohlavi";
            this.dataGridViewTextBoxColumnPohlavi.HeaderText = "Pohlaví pacienta";
            this.dataGridViewTextBoxColumnPohlavi.Name = "dataGridViewTextBoxColumnPohlavi";
            // 
            // dataGridViewTextBoxColumnDat_nar
            // 
            this.dataGridViewTextBoxColumnDat_nar.DataPropertyName = "dat_nar";
            this.dataGridViewTextBoxColumnDat_nar.HeaderText = "Datum narození pacienta";
            this.dataGridViewTextBoxColumnDat_nar.Name = "dataGridViewTextBoxColumnDat_nar";
            // 
            // dataGridViewTextBoxColumnObec
            // 
            this.dataGridViewTextBoxColumnObec.DataPropertyName = "obec";
            this.dataGridViewTextBoxColumnObec.HeaderText = "Kód obce trvalého pobytu";
            this.dataGridViewTextBoxColumnObec.Name = "dataGridViewTextBoxColumnObec";
            // 
            // dataGridViewTextBoxColumnCizinec
            // 
            this.dataGridViewTextBoxColumnCizinec.DataPropertyName = "cizinec";
            this.dataGridViewTextBoxColumnCizinec.HeaderText = "Pacient je cizinec";
            this.dataGridViewTextBoxColumnCizinec.Name = "dataGridViewTextBoxColumnCizinec";
            // 
            // dataGridViewTextBoxColumnBezdomovec
            // 
            this.dataGridViewTextBoxColumnBezdomovec.DataPropertyName = "bezdomovec";
            this.dataGridViewTextBoxColumnBezdomovec.HeaderText = "Pacient je bezdomovec";
            this.dataGridViewTextBoxColumnBezdomovec.Name = "dataGridViewTextBoxColumnBezdomovec";
            // 
            // dataGridViewTextBoxColumnZeme
            // 
            this.dataGridViewTextBoxColumnZeme.DataPropertyName = "zeme";
            this.dataGridViewTextBoxColumnZeme.HeaderText = "Země původu pacienta";
            this.dataGridViewTextBoxColumnZeme.Name = "dataGridViewTextBoxColumnZeme";
            // 
            // dataGridViewTextBoxColumnDat_dg
            // 
            this.dataGridViewTextBoxColumnDat_dg.DataPropertyName = "dat_dg";
            this.dataGridViewTextBoxColumnDat_dg.HeaderText = "Datum stanovení diagnózy";
            this.dataGridViewTextBoxColumnDat_dg.Name = "dataGridViewTextBoxColumnDat_dg";
            // 
            // dataGridViewTextBoxColumnLateralita
            // 
            this.dataGridViewTextBoxColumnLateralita.DataPropertyName = "lateralita";
            this.dataGridViewTextBoxColumnLateralita.HeaderText = "Lateralita nádoru";
            this.dataGridViewTextBoxColumnLateralita.Name = "dataGridViewTextBoxColumnLateralita";
            // 
            // dataGridViewTextBoxColumnDg_stan
            // 
            this.dataGridViewTextBoxColumnDg_stan.DataPropertyName = "dg_stan";
            this.dataGridViewTextBoxColumnDg_stan.HeaderText = "K diagnóze vedla tato vyšetření";
            this.dataGridViewTextBoxColumnDg_stan.Name = "dataGridViewTextBoxColumnDg_stan";
            // 
            // dataGridViewTextBoxColumnDg_nov_slovne
            // 
            this.dataGridViewTextBoxColumnDg_nov_slovne.DataPropertyName = "dg_nov_slovne";
            this.dataGridViewTextBoxColumnDg_nov_slovne.HeaderText = "Diagnóza slovně";
            this.dataGridViewTextBoxColumnDg_nov_slovne.Name = "dataGridViewTextBoxColumnDg_nov_slovne";
            // 
            // dataGridViewTextBoxColumnDg_nov
            // 
            this.dataGridViewTextBoxColumnDg_nov.DataPropertyName = "dg_nov";
            this.dataGridViewTextBoxColumnDg_nov.HeaderText = "Kód diagnózy dle klasifikace MKN-10";
            this.dataGridViewTextBoxColumnDg_nov.Name = "dataGridViewTextBoxColumnDg_nov";
            // 
            // dataGridViewTextBoxColumnTopo
            // 
            this.dataGridViewTextBoxColumnTopo.DataPropertyName = "topo";
            this.dataGridViewTextBoxColumnTopo.HeaderText = "Kód topografie dle MKN-O-3 klasifikace";
            this.dataGridViewTextBoxColumnTopo.Name = "dataGridViewTextBoxColumnTopo";
            // 
            // dataGridViewTextBoxColumnMorfo_slovne
            // 
            this.dataGridViewTextBoxColumnMorfo_slovne.DataPropertyName = "morfo_slovne";
            this.dataGridViewTextBoxColumnMorfo_slovne.HeaderText = "Morfologie nádoru slovně";
            this.dataGridViewTextBoxColumnMorfo_slovne.Name = "dataGridViewTextBoxColumnMorfo_slovne";
            // 
            // dataGridViewTextBoxColumnMorfo_metoda
            // 
            this.dataGridViewTextBoxColumnMorfo_metoda.DataPropertyName = "morfo_metoda";
            this.dataGridViewTextBoxColumnMorfo_metoda.HeaderText = "Metoda stanovení morfologie nádoru";
            this.dataGridViewTextBoxColumnMorfo_metoda.Name = "dataGridViewTextBoxColumnMorfo_metoda";
            // 
            // dataGridViewTextBoxColumnMorfo
            // 
            this.dataGridViewTextBoxColumnMorfo.DataPropertyName = "morfo";
            this.dataGridViewTextBoxColumnMorfo.HeaderText = "Morfologie nádoru dle MKN-O-3 klasifikace";
            this.dataGridViewTextBoxColumnMorfo.Name = "dataGridViewTextBoxColumnMorfo";
            // 
            // dataGridViewTextBoxColumnGrade
            // 
            this.dataGridViewTextBoxColumnGrade.DataPropertyName = "grade";
            this.dataGridViewTextBoxColumnGrade.HeaderText = "Grading nádoru";
            this.dataGridViewTextBoxColumnGrade.Name = "dataGridViewTextBoxColumnGrade";
            // 
            // dataGridViewTextBoxColumnT
            // 
            this.dataGridViewTextBoxColumnT.DataPropertyName = "t";
            this.dataGridViewTextBoxColumnT.HeaderText = "T klasifikace dle TNM 8";
            this.dataGridViewTextBoxColumnT.Name = "dataGridViewTextBoxColumnT";
            // 
            // dataGridViewTextBoxColumnN
            // 
            this.dataGridViewTextBoxColumnN.DataPropertyName = "n";
            this.dataGridViewTextBoxColumnN.HeaderText = "N klasifikace dle TNM 8";
            this.dataGridViewTextBoxColumnN.Name = "dataGridViewTextBoxColumnN";
            // 
            // dataGridViewTextBoxColumnM
            // 
            this.dataGridViewTextBoxColumnM.DataPropertyName = "m";
            this.dataGridViewTextBoxColumnM.HeaderText = "M klasifikace dle TNM 8";
            this.dataGridViewTextBoxColumnM.Name = "dataGridViewTextBoxColumnM";
            // 
            // dataGridViewTextBoxColumnPtnmy
            // 
            this.dataGridViewTextBoxColumnPtnmy.DataPropertyName = "ptnmy";
            this.dataGridViewTextBoxColumnPtnmy.HeaderText = "Příznak dle TNM klasifikace";
            this.dataGridViewTextBoxColumnPtnmy.Name = "dataGridViewTextBoxColumnPtnmy";
            // 
            // dataGridViewTextBoxColumnPt
            // 
            this.dataGridViewTextBoxColumnPt.DataPropertyName = "pt";
            this.dataGridViewTextBoxColumnPt.HeaderText = "pT klasifikace dle TNM 8";
            this.dataGridViewTextBoxColumnPt.Name = "dataGridViewTextBoxColumnPt";
            // 
            // dataGridViewTextBoxColumnPn
            // 
            this.dataGridViewTextBoxColumnPn.DataPropertyName = "pn";
            this.dataGridViewTextBoxColumnPn.HeaderText = "pN klasifikace dle TNM 8";
            this.dataGridViewTextBoxColumnPn.Name = "dataGridViewTextBoxColumnPn";
            // 
            // dataGridViewTextBoxColumnPvu
            // 
            this.dataGridViewTextBoxColumnPvu.DataPropertyName = "pvu";
            this.dataGridViewTextBoxColumnPvu.HeaderText = "Počet vyšetřených lymfatických uzlin";
            this.dataGridViewTextBoxColumnPvu.Name = "dataGridViewTextBoxColumnPvu";
            // 
            // dataGridViewTextBoxColumnPpu
            // 
            this.dataGridViewTextBoxColumnPpu.DataPropertyName = "ppu";
            this.dataGridViewTextBoxColumnPpu.HeaderText = "Počet pozitivních lymfatických uzlin";
            this.dataGridViewTextBoxColumnPpu.Name = "dataGridViewTextBoxColumnPpu";
            // 
            // dataGridViewTextBoxColumnPsu
            // 
            this.dataGridViewTextBoxColumnPsu.DataPropertyName = "psu";
            this.dataGridViewTextBoxColumnPsu.HeaderText = "Výsledek vyšetření sentinelové lymfatické uzliny";
            this.dataGridViewTextBoxColumnPsu.Name = "dataGridViewTextBoxColumnPsu";
            // 
            // dataGridViewTextBoxColumnPm
            // 
            this.dataGridViewTextBoxColumnPm.DataPropertyName = "pm";
            this.dataGridViewTextBoxColumnPm.HeaderText = "pM klasifikace dle TNM 8";
            this.dataGridViewTextBoxColumnPm.Name = "dataGridViewTextBoxColumnPm";
            // 
            // dataGridViewTextBoxColumnMetastaze
            // 
            this.dataGridViewTextBoxColumnMetastaze.DataPropertyName = "metastaze";
            this.dataGridViewTextBoxColumnMetastaze.HeaderText = "Lokalizace metastáz";
            this.dataGridViewTextBoxColumnMetastaze.Name = "dataGridViewTextBoxColumnMetastaze";
            // 
            // dataGridViewTextBoxColumnTrofoblast
            // 
            this.dataGridViewTextBoxColumnTrofoblast.DataPropertyName = "trofoblast";
            this.dataGridViewTextBoxColumnTrofoblast.HeaderText = "Riziková kategorie u trofoblastu";
            this.dataGridViewTextBoxColumnTrofoblast.Name = "dataGridViewTextBoxColumnTrofoblast";
            // 
            // dataGridViewTextBoxColumnSerove_markery
            // 
            this.dataGridViewTextBoxColumnSerove_markery.DataPropertyName = "serove_markery";
            this.dataGridViewTextBoxColumnSerove_markery.HeaderText = "Sérové nádorové markery u nádorů varlat";
            this.dataGridViewTextBoxColumnSerove_markery.Name = "dataGridViewTextBoxColumnSerove_markery";
            // 
            // dataGridViewTextBoxColumnP16
            // 
            this.dataGridViewTextBoxColumnP16.DataPropertyName = "p16";
            this.dataGridViewTextBoxColumnP16.HeaderText = "p16 pozitivita (jen pro orofarynx)";
            this.dataGridViewTextBoxColumnP16.Name = "dataGridViewTextBoxColumnP16";
            // 
            // dataGridViewTextBoxColumnStadium
            // 
            this.dataGridViewTextBoxColumnStadium.DataPropertyName = "stadium";
            this.dataGridViewTextBoxColumnStadium.HeaderText = "Klinické stádium TNM 8";
            this.dataGridViewTextBoxColumnStadium.Name = "dataGridViewTextBoxColumnStadium";
            // 
            // dataGridViewTextBoxColumnRozsah
            // 
            this.dataGridViewTextBoxColumnRozsah.DataPropertyName = "rozsah";
            this.dataGridViewTextBoxColumnRozsah.HeaderText = "Pokročilost onemocnění";
            this.dataGridViewTextBoxColumnRozsah.Name = "dataGridViewTextBoxColumnRozsah";
            // 
            // dataGridViewTextBoxColumnLekar
            // 
            this.dataGridViewTextBoxColumnLekar.DataPropertyName = "lekar";
            this.dataGridViewTextBoxColumnLekar.HeaderText = "Jméno hlásícího/zodpovědného lékaře";
            this.dataGridViewTextBoxColumnLekar.Name = "dataGridViewTextBoxColumnLekar";
            // 
            // dataGridViewTextBoxColumnPozn
            // 
            this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
            this.dataGridViewTextBoxColumnPozn.HeaderText = "Poznámka k novotvaru";
            this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            // 
            // dataGridViewTextBoxColumnSpecificke_stadium
            // 
            this.dataGridViewTextBoxColumnSpecificke_stadium.DataPropertyName = "specificke_stadium";
            this.dataGridViewTextBoxColumnSpecificke_stadium.HeaderText = "Specifické stádium pro dětské typy nádorových onemocnění";
            this.dataGridViewTextBoxColumnSpecificke_stadium.Name = "dataGridViewTextBoxColumnSpecificke_stadium";
            // 
            // dataGridViewTextBoxColumnLecba_novotvaru
            // 
            this.dataGridViewTextBoxColumnLecba_novotvaru.DataPropertyName = "lecba_novotvaru";
            this.dataGridViewTextBoxColumnLecba_novotvaru.HeaderText = "Byla aplikována protinádorová léčba?";
            this.dataGridViewTextBoxColumnLecba_novotvaru.Name = "dataGridViewTextBoxColumnLecba_novotvaru";
            // 
            // dataGridViewTextBoxColumnOdpoved
            // 
            this.dataGridViewTextBoxColumnOdpoved.DataPropertyName = "odpoved";
            this.dataGridViewTextBoxColumnOdpoved.HeaderText = "Odpověď na protinádorovou léčbu";
            this.dataGridViewTextBoxColumnOdpoved.Name = "dataGridViewTextBoxColumnOdpoved";
            // 
            // dataGridViewExNor_dg
            // 
            this.dataGridViewExNor_dg.AllowUserToAddRows = false;
            this.dataGridViewExNor_dg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExNor_dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExNor_dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExNor_dg.InitDragDropSupport();
            this.dataGridViewExNor_dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnIdzz,
            this.dataGridViewTextBoxColumnHzz,
            this.dataGridViewTextBoxColumnHodd,
            this.dataGridViewTextBoxColumnHtyp,
            this.dataGridViewTextBoxColumnHdatum,
            this.dataGridViewTextBoxColumnRodcis,
            this.dataGridViewTextBoxColumnJmeno,
            this.dataGridViewTextBoxColumnPrijmeni,
            this.dataGridViewTextBoxColumnPohlavi,
            this.dataGridViewTextBoxColumnDat_nar,
            this.dataGridViewTextBoxColumnObec,
            this.dataGridViewTextBoxColumnCizinec,
            this.dataGridViewTextBoxColumnBezdomovec,
            this.dataGridViewTextBoxColumnZeme,
            this.dataGridViewTextBoxColumnDat_dg,
            this.dataGridViewTextBoxColumnLateralita,
            this.dataGridViewTextBoxColumnDg_stan,
            this.dataGridViewTextBoxColumnDg_nov_slovne,
            this.dataGridViewTextBoxColumnDg_nov,
            this.dataGridViewTextBoxColumnTopo,
            this.dataGridViewTextBoxColumnMorfo_slovne,
            this.dataGridViewTextBoxColumnMorfo_metoda,
            this.dataGridViewTextBoxColumnMorfo,
            this.dataGridViewTextBoxColumnGrade,
            this.dataGridViewTextBoxColumnT,
            this.dataGridViewTextBoxColumnN,
            this.dataGridViewTextBoxColumnM,
            this.dataGridViewTextBoxColumnPtnmy,
            this.dataGridViewTextBoxColumnPt,
            this.dataGridViewTextBoxColumnPn,
            this.dataGridViewTextBoxColumnPvu,
            this.dataGridViewTextBoxColumnPpu,
            this.dataGridViewTextBoxColumnPsu,
            this.dataGridViewTextBoxColumnPm,
            this.dataGridViewTextBoxColumnMetastaze,
            this.dataGridViewTextBoxColumnTrofoblast,
            this.dataGridViewTextBoxColumnSerove_markery,
            this.dataGridViewTextBoxColumnP16,
            this.dataGridViewTextBoxColumnStadium,
            this.dataGridViewTextBoxColumnRozsah,
            this.dataGridViewTextBoxColumnLekar,
            this.dataGridViewTextBoxColumnPozn,
            this.dataGridViewTextBoxColumnSpecificke_stadium,
            this.dataGridViewTextBoxColumnLecba_novotvaru,
            this.dataGridViewTextBoxColumnOdpoved});
            this.dataGridViewExNor_dg.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExNor_dg.Name = "dataGridViewExNor_dg";
            this.dataGridViewExNor_dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExNor_dg.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExNor_dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlNorType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(560, 31);
            this.Name = "userControlNorType";
            this.Text = "userControlNorType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Calls ToString on each field in declaration order, using a null-conditional call so an
        /// unassigned field yields null. Those results are filtered out before joining. For
        /// example, if only the link and the grid give non-empty text, the result is those two
        /// texts separated by ", ".
        /// </summary>
        public override string ToString()
        {
            // Controls whose text is null or empty are dropped before joining, so no empty items
            // appear between the commas.
            return LinqUtil.Join(
                    new[]
                    {
                        this.components?.ToString(),
                        this.linkLabelEx?.ToString(),
                        this.dataGridViewTextBoxColumnIdzz?.ToString(),
                        this.dataGridViewTextBoxColumnHzz?.ToString(),
                        this.dataGridViewTextBoxColumnHodd?.ToString(),
                        this.dataGridViewTextBoxColumnHtyp?.ToString(),
                        this.dataGridViewTextBoxColumnHdatum?.ToString(),
                        this.dataGridViewTextBoxColumnRodcis?.ToString(),
                        this.dataGridViewTextBoxColumnJmeno?.ToString(),
                        this.dataGridViewTextBoxColumnPrijmeni?.ToString(),
                        this.dataGridViewTextBoxColumnPohlavi?.ToString(),
                        this.dataGridViewTextBoxColumnDat_nar?.ToString(),
                        this.dataGridViewTextBoxColumnObec?.ToString(),
                        this.dataGridViewTextBoxColumnCizinec?.ToString(),
                        this.dataGridViewTextBoxColumnBezdomovec?.ToString(),
                        this.dataGridViewTextBoxColumnZeme?.ToString(),
                        this.dataGridViewTextBoxColumnDat_dg?.ToString(),
                        this.dataGridViewTextBoxColumnLateralita?.ToString(),
                        this.dataGridViewTextBoxColumnDg_stan?.ToString(),
                        this.dataGridViewTextBoxColumnDg_nov_slovne?.ToString(),
                        this.dataGridViewTextBoxColumnDg_nov?.ToString(),
                        this.dataGridViewTextBoxColumnTopo?.ToString(),
                        this.dataGridViewTextBoxColumnMorfo_slovne?.ToString(),
                        this.dataGridViewTextBoxColumnMorfo_metoda?.ToString(),
                        this.dataGridViewTextBoxColumnMorfo?.ToString(),
                        this.dataGridViewTextBoxColumnGrade?.ToString(),
                        this.dataGridViewTextBoxColumnT?.ToString(),
                        this.dataGridViewTextBoxColumnN?.ToString(),
                        this.dataGridViewTextBoxColumnM?.ToString(),
                        this.dataGridViewTextBoxColumnPtnmy?.ToString(),
                        this.dataGridViewTextBoxColumnPt?.ToString(),
                        this.dataGridViewTextBoxColumnPn?.ToString(),
                        this.dataGridViewTextBoxColumnPvu?.ToString(),
                        this.dataGridViewTextBoxColumnPpu?.ToString(),
                        this.dataGridViewTextBoxColumnPsu?.ToString(),
                        this.dataGridViewTextBoxColumnPm?.ToString(),
                        this.dataGridViewTextBoxColumnMetastaze?.ToString(),
                        this.dataGridViewTextBoxColumnTrofoblast?.ToString(),
                        this.dataGridViewTextBoxColumnSerove_markery?.ToString(),
                        this.dataGridViewTextBoxColumnP16?.ToString(),
                        this.dataGridViewTextBoxColumnStadium?.ToString(),
                        this.dataGridViewTextBoxColumnRozsah?.ToString(),
                        this.dataGridViewTextBoxColumnLekar?.ToString(),
                        this.dataGridViewTextBoxColumnPozn?.ToString(),
                        this.dataGridViewTextBoxColumnSpecificke_stadium?.ToString(),
                        this.dataGridViewTextBoxColumnLecba_novotvaru?.ToString(),
                        this.dataGridViewTextBoxColumnOdpoved?.ToString(),
                        this.dataGridViewExNor_dg?.ToString(),
                    }.Where(o => !string.IsNullOrEmpty(o)), ", ");
        }
    }
}
