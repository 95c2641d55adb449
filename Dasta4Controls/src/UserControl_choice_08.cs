/*
 * Edits one choice object whose pnz list, hpn and pdhpn entries are offered through three radio
 * buttons, with a lazily built grid for the list and link labels that open dialogs for the other
 * two. The constructor runs InitializeComponent, which must come before BindExact. BindExact
 * stores the model, wires the control handlers once per control instance, sets each radio button
 * and its control from whichever entry is non-null, and subscribes to the model's PropertyChanged.
 * Each radio button has two CheckedChanged handlers that run in order: the first shows or hides
 * its own control and sets or nulls its own entry, reusing the object the grid or label held
 * before, and the second disables the other controls and nulls their entries. The add, update and
 * delete buttons and the link labels build child controls, bind them and show them in a
 * FormDialog.
 */
using obvaRel.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace Dasta4
{
  using wType = urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0;
  using pType = urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType;

  /// <summary>
  /// Panel for one choice group with three mutually exclusive entries: the pnz record list, hpn and
  /// pdhpn. Only the chosen entry stays set on Model; the other two are nulled when a radio button
  /// switches.
  /// </summary>
  public class UserControl_choice_08 : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.RadioButton radioButton_groupBoxPnz;
    public System.Windows.Forms.GroupBox groupBoxPnz;
    /// <summary>
    /// Each column's DataPropertyName is set in InitializeComponent to a property name of the
    /// record type, and the grid fills the column from that property of each bound row.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPnzAny;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCislo_tiskopisu;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag_poc;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUraz_prac;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUraz_ostatni;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUraz_zavineny;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNemoc_povol;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlkohol;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDrogy;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJinemu_lekari;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag_kon;
    public System.Windows.Forms.RadioButton radioButton_linkLabelExHpn;
    public obvaRel.Controls.LinkLabelEx linkLabelExHpn;
    public System.Windows.Forms.Label labelHpnError;
    public System.Windows.Forms.RadioButton radioButton_linkLabelExPdhpn;
    public obvaRel.Controls.LinkLabelEx linkLabelExPdhpn;
    public System.Windows.Forms.Label labelPdhpnError;
    /// <summary>
    /// Stays null until Init_dataGridViewExPnz runs. That happens when BindExact finds a non-empty
    /// pnz list, or when the pnz radio button is checked.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExPnz;
    /// <summary>
    /// These three buttons sit inside groupBoxPnz, so they are shown and hidden with it. BindExact
    /// wires them: button adds a record, button2 edits the selected record, and button3 deletes the
    /// selected records.
    /// </summary>
    public System.Windows.Forms.Button button;
    public System.Windows.Forms.Button button2;
    public System.Windows.Forms.Button button3;
    public System.Windows.Forms.Label labelPnzError;

    /// <summary>
    /// Static hooks shared by every instance. When pnzAdd is set, it replaces the built-in add
    /// dialog.
    /// </summary>
    public static Action<wType> pnzAdd { get; set; }
    /// <summary>
    /// Awaited for each row. Returning false keeps that row.
    /// </summary>
    public static Func<wType, pType, System.Threading.Tasks.Task<bool>> pnzRemove { get; set; } // async

    /// <summary>
    /// Set only through BindExact. Validatable returns it, so validation sees whichever of the
    /// three entries the radio handlers left non-null.
    /// </summary>
    public wType Model { get; set; }
    public override IValidatable Validatable { get { return this.Model; } }
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// Becomes true on the first BindExact and is never reset. Because of this, the control
    /// handlers are attached once even when the control is rebound to another model. The handlers
    /// read this.Model when they run, so they act on the current model, not the one bound when they
    /// were attached.
    /// </summary>
    private bool handlersAttached;
    /// <summary>
    /// Kept so that a rebind can unsubscribe it from the previous model before it is subscribed to
    /// the new one.
    /// </summary>
    private PropertyChangedEventHandler pnzChanged;

    public UserControl_choice_08() // eZprava: for Designer
    {
      // Creates every control except the pnz grid, which Init_dataGridViewExPnz builds later.
      InitializeComponent();
    }

    /// <summary>
    /// A model of another type makes the cast throw. Passing null while no model is bound returns
    /// at once in BindExact, because Model is already null.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      this.BindExact((wType)model);
    }

    /// <summary>
    /// The Checked assignments below raise the radio handlers on a rebind but not on the first
    /// bind, because on the first bind each handler is attached only after its assignment. The
    /// three radio buttons share one parent, so WinForms unchecks the other two when one becomes
    /// checked. That uncheck runs their first handler's else branch, which nulls their entry.
    /// </summary>
    public void BindExact(wType model)
    {
      // Binding the same model again returns here. The control handlers below are attached on the
      // first pass only, and the pnz listener moves from the previous model to the new one.
      if (this.Model == model) return;
      // Without this, the old model would keep redirecting the grid's DataSource whenever its pnz
      // changed.
      if (this.Model != null && this.pnzChanged != null) this.Model.PropertyChanged -= this.pnzChanged;
      this.Model = model;
      // Read before the flag is set, so attach is true only on the very first call.
      var attach = !this.handlersAttached;
      this.handlersAttached = true;

      // The pnzAdd hook receives the current model and is responsible for any dialog itself. In
      // the built-in branch, the new record gets this.Model as __Parent before it is bound to the
      // child control.
      if (attach) this.button.Click += (o, e) =>
      {
        if (pnzAdd != null) pnzAdd(this.Model);
        else
        {
          var uc = new UserControl_pnzType() { Profile = this.Profile, Ctx = Ctx };
          uc.BindExact(new pType() { __Parent = this.Model });
          var f = new FormDialog(uc) { Text = "pracovní neschopnosti" };
          // The new record is added only when the dialog closes with OK. On cancel it is dropped.
          if (f.ShowDialog() == DialogResult.OK) this.Model.pnz.Add(uc.Model);
        }
      };

      if (attach) this.button2.Click += (o, e) => // update
      {
        if (this.dataGridViewExPnz.SelectedRows.Count > 0)
        {
          // With FullRowSelect, the first selected row is the one edited. The dialog edits this
          // bound item directly, and its result is ignored.
          var x = (pType)this.dataGridViewExPnz.SelectedRows[0].DataBoundItem;
          var uc = new UserControl_pnzType() { Profile = this.Profile, Ctx = Ctx };
          uc.BindExact(x);
          var f = new FormDialog(uc) { Text = "pracovní neschopnosti" };
          f.ShowDialog();
        }
      };

      // Rows are handled one at a time. Each await can return before the next row is checked, and
      // a row is removed only if there is no hook or the hook agrees.
      if (attach) this.button3.Click += async (o, e) => // delete
      {
        // Existing rows are removed from the grid's Rows collection, one per selected row that
        // passes the hook check.
        foreach (DataGridViewRow dr in this.dataGridViewExPnz.SelectedRows.Cast<DataGridViewRow>())
          if ((pnzRemove == null) || (await pnzRemove(this.Model, (pType)dr.DataBoundItem)))
            this.dataGridViewExPnz.Rows.Remove(dr);
      };

      if (attach) this.linkLabelExHpn.Click += (o, e) =>
      {
        // The link does nothing until this entry holds an object.
        if (this.Model.hpn == null) return;
        var uc = new UserControlHpnType() { Profile = this.Profile, Ctx = Ctx };
        uc.BindExact(this.Model.hpn);
        var f = new FormDialog(uc) { Text = "hlášení pracovní neschopnosti (ČSSZ)" };
        f.ShowDialog();
      };

      if (attach) this.linkLabelExPdhpn.Click += (o, e) =>
      {
        // Same as hpn: nothing opens while pdhpn is null.
        if (this.Model.pdhpn == null) return;
        var uc = new UserControlPdhpnType() { Profile = this.Profile, Ctx = Ctx };
        uc.BindExact(this.Model.pdhpn);
        var f = new FormDialog(uc) { Text = "potvrzení doručení hlášení pracovní neschopnosti (ČSSZ)" };
        f.ShowDialog();
      };

      if (this.Model.pnz != null && this.Model.pnz.Count > 0)
      {
        // The grid is created lazily, only when there are rows to show.
        if (this.dataGridViewExPnz == null) this.Init_dataGridViewExPnz();
        this.dataGridViewExPnz.BindExact(this.Model.pnz);
      }
      // Initial state comes from the model. An empty list counts as not chosen, so the group box
      // stays hidden.
      this.groupBoxPnz.Visible = this.radioButton_groupBoxPnz.Checked = (this.Model.pnz != null && this.Model.pnz.Count > 0);
      if (attach) this.radioButton_groupBoxPnz.CheckedChanged += (o, e) =>
      {
        if (this.radioButton_groupBoxPnz.Checked)
        {
          this.groupBoxPnz.Visible = true;

          if (this.dataGridViewExPnz == null)
          {
            this.Init_dataGridViewExPnz();
          }

          // When the list is chosen again, the grid's previous list is reused if it has one.
          // Unchecking nulls Model.pnz, so without this the rows entered earlier would be lost.
          if (Model.pnz == null) Model.pnz = (BindingList<pType>)this.dataGridViewExPnz.Model ?? new BindingList<pType>();
          this.dataGridViewExPnz.BindExact(this.Model.pnz);
        }
        else
        {
          // Unchecking nulls the entry so that only the chosen entry stays on the model.
          Model.pnz = null;
          this.groupBoxPnz.Visible = false;
        }
        // Showing or hiding the group box changes the control's height, so the layout is
        // recomputed.
        VerticalFlowLayout.DoLayout(this);
      };

      // When hpn is null, the label is not rebound, and it keeps whatever object it held before.
      if (this.Model.hpn != null)
      {
        this.linkLabelExHpn.BindExact(this.Model.hpn);
      }
      // Visibility and the check state both come from whether hpn is non-null. For example, a
      // model with hpn set and pnz null shows the link and hides the group box.
      this.linkLabelExHpn.Visible = this.radioButton_linkLabelExHpn.Checked = this.Model.hpn != null;
      if (attach) this.radioButton_linkLabelExHpn.CheckedChanged += (o, e) =>
      {
        if (this.radioButton_linkLabelExHpn.Checked)
        {
          this.linkLabelExHpn.Visible = true;
          // The hpn object held by the link label is restored when this entry is chosen again. A
          // new one is created only if the label holds none.
          if (Model.hpn == null) Model.hpn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType)this.linkLabelExHpn.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType();
          this.linkLabelExHpn.BindExact(Model.hpn);
        }
        else
        {
          Model.hpn = null;
          this.linkLabelExHpn.Visible = false;
        }
      };

      // Mirrors the hpn setup, for the pdhpn link label.
      if (this.Model.pdhpn != null)
      {
        this.linkLabelExPdhpn.BindExact(this.Model.pdhpn);
      }
      this.linkLabelExPdhpn.Visible = this.radioButton_linkLabelExPdhpn.Checked = this.Model.pdhpn != null;
      if (attach) this.radioButton_linkLabelExPdhpn.CheckedChanged += (o, e) =>
      {
        if (this.radioButton_linkLabelExPdhpn.Checked)
        {
          this.linkLabelExPdhpn.Visible = true;
          // Same as hpn: the label's object is reused, and a new one is created only if it holds
          // none.
          if (Model.pdhpn == null) Model.pdhpn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType)this.linkLabelExPdhpn.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType();
          this.linkLabelExPdhpn.BindExact(Model.pdhpn);
        }
        else
        {
          Model.pdhpn = null;
          this.linkLabelExPdhpn.Visible = false;
        }
      };

      // These handlers run after the ones attached above, because WinForms raises handlers in the
      // order they were added. Each one nulls the other two entries, which keeps only one choice
      // on Model.
      if (attach) this.radioButton_groupBoxPnz.CheckedChanged += (o, e) => RadioButton_groupBoxPnzCheckedChanged();
      if (attach) this.radioButton_linkLabelExHpn.CheckedChanged += (o, e) => RadioButton_linkLabelExHpnCheckedChanged();
      if (attach) this.radioButton_linkLabelExPdhpn.CheckedChanged += (o, e) => RadioButton_linkLabelExPdhpnCheckedChanged();

      // The handler reads this.Model rather than the sender, so it assumes the sender is the model
      // currently bound.
      this.pnzChanged = (o, e) =>
      {
        if (e.PropertyName == "pnz") // model se zmenil napr. pri readXml
        {
          // Fires when pnz is replaced as a whole, for example when XML is read. The grid, if
          // already created, is pointed at the new list.
          if (this.dataGridViewExPnz != null) this.dataGridViewExPnz.DataSource = this.Model.pnz;
        }
      };
      // model is the same object as this.Model here, because it was assigned above.
      model.PropertyChanged += this.pnzChanged;

      // Layout runs after visibility has been set from the model.
      VerticalFlowLayout.DoLayout(this);

      // Called last, so base-class work sees the fully wired control.
      base.OnBound();
    }

    /// <summary>
    /// When raised through the event, the earlier CheckedChanged handler has already created and
    /// bound the grid, so the else branch runs and reads back the list just bound. The null branch
    /// is reached only when this method is called before a grid exists. Unchecking only disables
    /// and hides the group, because the earlier handler has already nulled Model.pnz. The two link
    /// labels disabled here become enabled again only when their own handler sets Enabled from
    /// their check state.
    /// </summary>
    public void RadioButton_groupBoxPnzCheckedChanged()
    {
      // Enabled follows the check state, so a greyed-out group cannot be edited while another
      // entry is chosen.
      groupBoxPnz.Enabled = groupBoxPnz.Visible = this.radioButton_groupBoxPnz.Checked;
      if (this.radioButton_groupBoxPnz.Checked)
      {
        if (this.dataGridViewExPnz == null)
        {
          this.Init_dataGridViewExPnz();
          this.dataGridViewExPnz.BindExact(this.Model.pnz);
        }
        else Model.pnz = (BindingList<pType>)this.dataGridViewExPnz.Model;
        if (this.linkLabelExHpn != null) this.linkLabelExHpn.Enabled = false;
        if (this.linkLabelExPdhpn != null) this.linkLabelExPdhpn.Enabled = false;
        Model.hpn = null;
        Model.pdhpn = null;
      }
    }

    /// <summary>
    /// Runs after the first hpn handler, which has already bound the label to Model.hpn, so reading
    /// the label's Model gives back that same object. It then disables the pnz group and the pdhpn
    /// link and nulls their entries.
    /// </summary>
    public void RadioButton_linkLabelExHpnCheckedChanged()
    {
      linkLabelExHpn.Enabled = linkLabelExHpn.Visible = this.radioButton_linkLabelExHpn.Checked;
      if (this.radioButton_linkLabelExHpn.Checked)
      {
        Model.hpn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType)this.linkLabelExHpn.Model;
        if (groupBoxPnz != null) groupBoxPnz.Enabled = false;
        if (this.linkLabelExPdhpn != null) this.linkLabelExPdhpn.Enabled = false;
        Model.pnz = null;
        Model.pdhpn = null;
      }
    }

    /// <summary>
    /// The pdhpn counterpart: it takes the object back from its label, disables the pnz group and
    /// the hpn link, and nulls pnz and hpn.
    /// </summary>
    public void RadioButton_linkLabelExPdhpnCheckedChanged()
    {
      linkLabelExPdhpn.Enabled = linkLabelExPdhpn.Visible = this.radioButton_linkLabelExPdhpn.Checked;
      if (this.radioButton_linkLabelExPdhpn.Checked)
      {
        Model.pdhpn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType)this.linkLabelExPdhpn.Model;
        if (groupBoxPnz != null) groupBoxPnz.Enabled = false;
        if (this.linkLabelExHpn != null) this.linkLabelExHpn.Enabled = false;
        Model.pnz = null;
        Model.hpn = null;
      }
    }

    /// <summary>
    /// Creates and places the controls at fixed positions between SuspendLayout and
    /// ResumeLayout(false), so no layout pass runs while they are being added. The sixteen grid
    /// columns are created and configured here, but no grid is created, so columns can be added to
    /// one later. The radio buttons, link labels and error labels go on the control itself, while
    /// the buttons and labelPnzError go into groupBoxPnz.
    /// </summary>
    public void InitializeComponent() // eZprava: for Designer
    {
      this.radioButton_groupBoxPnz = new System.Windows.Forms.RadioButton();
      this.groupBoxPnz = new System.Windows.Forms.GroupBox();
      this.dataGridViewTextBoxColumnDat_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDat_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDat_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPnzAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnCislo_tiskopisu = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnInd_oprav_sd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDiag_poc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUraz_prac = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUraz_ostatni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUraz_zavineny = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnNemoc_povol = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnAlkohol = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDrogy = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnJinemu_lekari = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDiag_kon = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.radioButton_linkLabelExHpn = new System.Windows.Forms.RadioButton();
      this.linkLabelExHpn = new obvaRel.Controls.LinkLabelEx();
      this.labelHpnError = new System.Windows.Forms.Label();
      this.radioButton_linkLabelExPdhpn = new System.Windows.Forms.RadioButton();
      this.linkLabelExPdhpn = new obvaRel.Controls.LinkLabelEx();
      this.labelPdhpnError = new System.Windows.Forms.Label();
      this.button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.labelPnzError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // radioButton_groupBoxPnz
      // 
      this.radioButton_groupBoxPnz.Name = "radioButton_groupBoxPnz";
      this.radioButton_groupBoxPnz.Location = new System.Drawing.Point(5, 5);
      this.radioButton_groupBoxPnz.Size = new System.Drawing.Size(150, 21);
      this.radioButton_groupBoxPnz.Text = "pracovní neschopnosti";
      this.radioButton_groupBoxPnz.AutoEllipsis = true;
      this.radioButton_groupBoxPnz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_groupBoxPnz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      base.Controls.Add(this.radioButton_groupBoxPnz);
      // 
      // groupBoxPnz
      // 
      this.groupBoxPnz.Name = "groupBoxPnz";
      this.groupBoxPnz.Location = new System.Drawing.Point(5, 26);
      this.groupBoxPnz.Size = new System.Drawing.Size(634, 238);
      this.groupBoxPnz.Text = "pracovní neschopnosti";
      this.groupBoxPnz.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.groupBoxPnz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      base.Controls.Add(this.groupBoxPnz);
      {
        //
        //dataGridViewExPnz --> pro nej si DataGridViewEx poridim za behu ... <-- //
        //
        this.dataGridViewTextBoxColumnDat_od.Name = "dataGridViewTextBoxColumnDat_od";
        this.dataGridViewTextBoxColumnDat_od.HeaderText = "datum počátku pracovní neschopnosti";
        this.dataGridViewTextBoxColumnDat_od.DataPropertyName = "dat_od";
        this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
        this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum vystavení neschopenky";
        this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
        this.dataGridViewTextBoxColumnDat_do.Name = "dataGridViewTextBoxColumnDat_do";
        this.dataGridViewTextBoxColumnDat_do.HeaderText = "datum ukončení neschopnosti";
        this.dataGridViewTextBoxColumnDat_do.DataPropertyName = "dat_do";
        this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
        this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka k bloku pracovní neschopnosti";
        this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
        this.dataGridViewTextBoxColumnPnzAny.Name = "dataGridViewTextBoxColumnPnzAny";
        this.dataGridViewTextBoxColumnPnzAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnPnzAny.DataPropertyName = "pnzAny";
        this.dataGridViewTextBoxColumnCislo_tiskopisu.Name = "dataGridViewTextBoxColumnCislo_tiskopisu";
        this.dataGridViewTextBoxColumnCislo_tiskopisu.HeaderText = "číslo z tiskopisu pracovní neschopnosti";
        this.dataGridViewTextBoxColumnCislo_tiskopisu.DataPropertyName = "cislo_tiskopisu";
        this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
        this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
        this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
        this.dataGridViewTextBoxColumnDiag_poc.Name = "dataGridViewTextBoxColumnDiag_poc";
        this.dataGridViewTextBoxColumnDiag_poc.HeaderText = "diagnóza počáteční";
        this.dataGridViewTextBoxColumnDiag_poc.DataPropertyName = "diag_poc";
        this.dataGridViewTextBoxColumnUraz_prac.Name = "dataGridViewTextBoxColumnUraz_prac";
        this.dataGridViewTextBoxColumnUraz_prac.HeaderText = "úraz pracovní";
        this.dataGridViewTextBoxColumnUraz_prac.DataPropertyName = "uraz_prac";
        this.dataGridViewTextBoxColumnUraz_ostatni.Name = "dataGridViewTextBoxColumnUraz_ostatni";
        this.dataGridViewTextBoxColumnUraz_ostatni.HeaderText = "úraz ostatní";
        this.dataGridViewTextBoxColumnUraz_ostatni.DataPropertyName = "uraz_ostatni";
        this.dataGridViewTextBoxColumnUraz_zavineny.Name = "dataGridViewTextBoxColumnUraz_zavineny";
        this.dataGridViewTextBoxColumnUraz_zavineny.HeaderText = "úraz zaviněný";
        this.dataGridViewTextBoxColumnUraz_zavineny.DataPropertyName = "uraz_zavineny";
        this.dataGridViewTextBoxColumnNemoc_povol.Name = "dataGridViewTextBoxColumnNemoc_povol";
        this.dataGridViewTextBoxColumnNemoc_povol.HeaderText = "nemoc z povolání";
        this.dataGridViewTextBoxColumnNemoc_povol.DataPropertyName = "nemoc_povol";
        this.dataGridViewTextBoxColumnAlkohol.Name = "dataGridViewTextBoxColumnAlkohol";
        this.dataGridViewTextBoxColumnAlkohol.HeaderText = "vliv alkoholu";
        this.dataGridViewTextBoxColumnAlkohol.DataPropertyName = "alkohol";
        this.dataGridViewTextBoxColumnDrogy.Name = "dataGridViewTextBoxColumnDrogy";
        this.dataGridViewTextBoxColumnDrogy.HeaderText = "vliv omamných látek";
        this.dataGridViewTextBoxColumnDrogy.DataPropertyName = "drogy";
        this.dataGridViewTextBoxColumnJinemu_lekari.Name = "dataGridViewTextBoxColumnJinemu_lekari";
        this.dataGridViewTextBoxColumnJinemu_lekari.HeaderText = "předáno jinému lékaři";
        this.dataGridViewTextBoxColumnJinemu_lekari.DataPropertyName = "jinemu_lekari";
        this.dataGridViewTextBoxColumnDiag_kon.Name = "dataGridViewTextBoxColumnDiag_kon";
        this.dataGridViewTextBoxColumnDiag_kon.HeaderText = "diagnóza konečná";
        this.dataGridViewTextBoxColumnDiag_kon.DataPropertyName = "diag_kon";
      }
      //  
      // radioButton_linkLabelExHpn
      // 
      this.radioButton_linkLabelExHpn.Name = "radioButton_linkLabelExHpn";
      this.radioButton_linkLabelExHpn.Location = new System.Drawing.Point(5, 264);
      this.radioButton_linkLabelExHpn.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExHpn.Text = "hlášení pracovní neschopnosti (ČSSZ)";
      this.radioButton_linkLabelExHpn.AutoEllipsis = true;
      this.radioButton_linkLabelExHpn.SetToolTip($"podmínky: viz <a href=\"{@"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm"}\">01</a>", null);
      this.radioButton_linkLabelExHpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExHpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      // 
      // linkLabelExHpn
      // 
      this.linkLabelExHpn.Name = "linkLabelExHpn";
      this.linkLabelExHpn.Location = new System.Drawing.Point(156, 264);
      this.linkLabelExHpn.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExHpn.Text = "Zobrazit";
      this.linkLabelExHpn.SetToolTip($"podmínky: viz <a href=\"{@"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm"}\">01</a>", null);
      this.linkLabelExHpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExHpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      //
      // labelHpnError
      // 
      this.labelHpnError.Name = "labelHpnError";
      this.labelHpnError.Location = new System.Drawing.Point(457, 264);
      this.labelHpnError.Size = new System.Drawing.Size(150, 21);
      this.labelHpnError.AutoEllipsis = true;
      this.labelHpnError.ForeColor = Color.Red;
      this.labelHpnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelHpnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      //
      base.Controls.Add(this.radioButton_linkLabelExHpn);
      base.Controls.Add(this.linkLabelExHpn);
      base.Controls.Add(this.labelHpnError);
      // 
      // radioButton_linkLabelExPdhpn
      // 
      this.radioButton_linkLabelExPdhpn.Name = "radioButton_linkLabelExPdhpn";
      this.radioButton_linkLabelExPdhpn.Location = new System.Drawing.Point(5, 285);
      this.radioButton_linkLabelExPdhpn.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExPdhpn.Text = "potvrzení doručení hlášení pracovní neschopnosti (ČSSZ)";
      this.radioButton_linkLabelExPdhpn.AutoEllipsis = true;
      this.radioButton_linkLabelExPdhpn.SetToolTip($"podmínky: viz <a href=\"{@"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm"}\">01</a>", null);
      this.radioButton_linkLabelExPdhpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExPdhpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      // 
      // linkLabelExPdhpn
      // 
      this.linkLabelExPdhpn.Name = "linkLabelExPdhpn";
      this.linkLabelExPdhpn.Location = new System.Drawing.Point(156, 285);
      this.linkLabelExPdhpn.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExPdhpn.Text = "Zobrazit";
      this.linkLabelExPdhpn.SetToolTip($"podmínky: viz <a href=\"{@"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm"}\">01</a>", null);
      this.linkLabelExPdhpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExPdhpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      //
      // labelPdhpnError
      // 
      this.labelPdhpnError.Name = "labelPdhpnError";
      this.labelPdhpnError.Location = new System.Drawing.Point(457, 285);
      this.labelPdhpnError.Size = new System.Drawing.Size(150, 21);
      this.labelPdhpnError.AutoEllipsis = true;
      this.labelPdhpnError.ForeColor = Color.Red;
      this.labelPdhpnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPdhpnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      //
      base.Controls.Add(this.radioButton_linkLabelExPdhpn);
      base.Controls.Add(this.linkLabelExPdhpn);
      base.Controls.Add(this.labelPdhpnError);
      // 
      // button
      // 
      this.button.Name = "button";
      this.button.Location = new System.Drawing.Point(553, 15);
      this.button.Size = new System.Drawing.Size(80, 21);
      this.button.Text = "Přidat";
      this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      // 
      // button2
      // 
      this.button2.Name = "button2";
      this.button2.Location = new System.Drawing.Point(553, 36);
      this.button2.Size = new System.Drawing.Size(80, 21);
      this.button2.Text = "Upravit";
      this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      // 
      // button3
      // 
      this.button3.Name = "button3";
      this.button3.Location = new System.Drawing.Point(553, 57);
      this.button3.Size = new System.Drawing.Size(80, 21);
      this.button3.Text = "Smazat";
      this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      this.groupBoxPnz.Controls.Add(this.button);
      this.groupBoxPnz.Controls.Add(this.button2);
      this.groupBoxPnz.Controls.Add(this.button3);
      //
      // labelPnzError
      // 
      this.labelPnzError.Name = "labelPnzError";
      this.labelPnzError.Location = new System.Drawing.Point(2, 215);
      this.labelPnzError.Size = new System.Drawing.Size(150, 21);
      this.labelPnzError.AutoEllipsis = true;
      this.labelPnzError.ForeColor = Color.Red;
      this.labelPnzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPnzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      this.groupBoxPnz.Controls.Add(this.labelPnzError);
      // 
      // UserControl_choice_08
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
      this.ClientSize = new System.Drawing.Size(644, 311);
      this.Name = "userControl_choice_08";
      this.Text = "userControl_choice_08";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Columns are created in InitializeComponent but attached only here. A column can belong to
    /// one grid only, so a second call would fail when adding them again.
    /// </summary>
    public void Init_dataGridViewExPnz()
    {
      // Builds a new grid on each call and places it at the top of groupBoxPnz, above
      // labelPnzError.
      this.dataGridViewExPnz = new DataGridViewEx();
      this.dataGridViewExPnz.Name = "dataGridViewExPnz";
      this.dataGridViewExPnz.Location = new System.Drawing.Point(2, 15);
      this.dataGridViewExPnz.Size = new System.Drawing.Size(550, 200);
      // With this off, the grid shows no empty new row, and records are added only through the add
      // button.
      this.dataGridViewExPnz.AllowUserToAddRows = false;
      // Anchored on all four sides, the grid resizes with the group box.
      this.dataGridViewExPnz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dataGridViewExPnz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      // Full-row selection is what lets the update and delete handlers read whole records from
      // SelectedRows.
      this.dataGridViewExPnz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      // Drag and drop is set up before the columns are added, on the new grid.
      this.dataGridViewExPnz.InitDragDropSupport();

      // The order of this array is the left-to-right order in which the columns are shown.
      this.dataGridViewExPnz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnDat_od,
        this.dataGridViewTextBoxColumnDat_du,
        this.dataGridViewTextBoxColumnDat_do,
        this.dataGridViewTextBoxColumnPozn,
        this.dataGridViewTextBoxColumnPnzAny,
        this.dataGridViewTextBoxColumnCislo_tiskopisu,
        this.dataGridViewTextBoxColumnInd_oprav_sd,
        this.dataGridViewTextBoxColumnDiag_poc,
        this.dataGridViewTextBoxColumnUraz_prac,
        this.dataGridViewTextBoxColumnUraz_ostatni,
        this.dataGridViewTextBoxColumnUraz_zavineny,
        this.dataGridViewTextBoxColumnNemoc_povol,
        this.dataGridViewTextBoxColumnAlkohol,
        this.dataGridViewTextBoxColumnDrogy,
        this.dataGridViewTextBoxColumnJinemu_lekari,
        this.dataGridViewTextBoxColumnDiag_kon,
      });
      //
      this.groupBoxPnz.Controls.Add(this.dataGridViewExPnz);
      //
      this.dataGridViewExPnz.SetToolTip($"podmínky: viz <a href=\"{@"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm"}\">01</a>", null);
      this.dataGridViewExPnz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExPnz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0); // eZprava: for Designer hide
    }

    /// <summary>
    /// Joins the string forms of the fields in declaration order, separated by ", ". A null field,
    /// such as the grid before it is created, interpolates to an empty string.
    /// </summary>
    public override string ToString()
    {
      // Members whose text is empty, for example null controls, are filtered out, so the result
      // has no empty items between commas.
      return obvaRel.Util.LinqUtil.Join(new[]
      {
        $"{this.components}",
        $"{this.radioButton_groupBoxPnz}",
        $"{this.groupBoxPnz}",
        $"{this.dataGridViewTextBoxColumnDat_od}",
        $"{this.dataGridViewTextBoxColumnDat_du}",
        $"{this.dataGridViewTextBoxColumnDat_do}",
        $"{this.dataGridViewTextBoxColumnPozn}",
        $"{this.dataGridViewTextBoxColumnPnzAny}",
        $"{this.dataGridViewTextBoxColumnCislo_tiskopisu}",
        $"{this.dataGridViewTextBoxColumnInd_oprav_sd}",
        $"{this.dataGridViewTextBoxColumnDiag_poc}",
        $"{this.dataGridViewTextBoxColumnUraz_prac}",
        $"{this.dataGridViewTextBoxColumnUraz_ostatni}",
        $"{this.dataGridViewTextBoxColumnUraz_zavineny}",
        $"{this.dataGridViewTextBoxColumnNemoc_povol}",
        $"{this.dataGridViewTextBoxColumnAlkohol}",
        $"{this.dataGridViewTextBoxColumnDrogy}",
        $"{this.dataGridViewTextBoxColumnJinemu_lekari}",
        $"{this.dataGridViewTextBoxColumnDiag_kon}",
        $"{this.radioButton_linkLabelExHpn}",
        $"{this.linkLabelExHpn}",
        $"{this.labelHpnError}",
        $"{this.radioButton_linkLabelExPdhpn}",
        $"{this.linkLabelExPdhpn}",
        $"{this.labelPdhpnError}",
        $"{this.dataGridViewExPnz}",
        $"{this.button}",
        $"{this.button2}",
        $"{this.button3}",
        $"{this.labelPnzError}",
        }.Where(o => o != ""), ", ");
    }
  }

}
