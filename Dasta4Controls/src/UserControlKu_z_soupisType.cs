/*
 * Edits one ku_z_soupisType block in a WinForms panel: the block creation date, an optional
 * kuzlabAny extension block behind a checkbox, and a list of ku_z_soupis_uType records. The
 * constructor builds every control, and BindExact then attaches the model and all event handlers.
 * The record grid does not sit on the panel; clicking the link label moves it into a modal dialog
 * with Add, Edit and Delete buttons, and each record opens in its own nested dialog. The checkbox,
 * the link label and the model's PropertyChanged event keep Model.kuzlabAny and the panel in step.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
  /// <summary>
  /// Editor panel for a ku_z_soupisType block: a grid of its event records, edited through dialogs,
  /// plus the block creation date and an optional kuzlabAny extension block.
  /// </summary>
  public class UserControlKu_z_soupisType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public LinkLabelEx linkLabelEx;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_prov;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_real_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_real_do;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vydani;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracoviste;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnP_pracovnik;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg_vys;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzAny;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypku;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypkuspeclok;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnFazespec;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdsub;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdkulok;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrgentni;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
    /// <summary>
    /// InitializeComponent does not add this grid to the panel's Controls, so it appears only
    /// inside the dialog opened from linkLabelEx.
    /// </summary>
    public DataGridViewEx dataGridViewExKu_z_soupis_u;
    public Label label_dateTimePickerWithPrecisionDat_vb;
    public DatXxPicker dateTimePickerWithPrecisionDat_vb;
    public Label labelDat_vbError;
    public CheckBox checkBox_linkLabelExKuzlabAny;
    public LinkLabelEx linkLabelExKuzlabAny;
    public Label labelKuzlabAnyError;

    public static Action<ku_z_soupisType> ku_z_soupis_uAdd { get; set; }
    public static Func<ku_z_soupisType, ku_z_soupis_uType, Task<bool>> ku_z_soupis_uRemove { get; set; }
    
    /// <summary>
    /// Stays null until the first BindExact call.
    /// </summary>
    public ku_z_soupisType Model { get; set; }
    
    public override IValidatable Validatable { get { return Model; } }
    
    /// <summary>
    /// Passed on to every nested editor created in the dialogs, so child records use the same
    /// profile as this block.
    /// </summary>
    ValidationProfile profile;
    public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
    
    public UserControlKu_z_soupisType()
    {
      // Must run before BindExact, which reads every control field.
      InitializeComponent();
    }
    
    public override void Bind(IValidatable model)
    {
      // A model of another type throws InvalidCastException here. A null model on the first call
      // does nothing, because Model starts as null and BindExact returns at once.
      BindExact((ku_z_soupisType)model);
    }
    
    public void BindExact(ku_z_soupisType model)
    {
      // Rebinding the same model returns before any handler is attached again, so each event gets
      // one handler per distinct model.
      if(Model==model) return;
      
      // The handlers below read Model when they fire, not when they are attached, so Model must be
      // assigned first.
      Model = model;
      // subcontrols with backreferences to the parent have to use JIT binding since the parent isn't properly bound at this point.
      linkLabelEx.Click += (o2,e2) =>
      {
        // Shared by grid double-click and the Edit button. The dialog result is ignored, so there
        // is no Cancel path that would add or drop a record.
        Action edit = () =>
        {
          // Only the first selected row is edited. With no selection, a double-click or Edit does
          // nothing.
          if (dataGridViewExKu_z_soupis_u.SelectedRows.Count > 0)
          {
            // DataBoundItem is the record object held in Model.ku_z_soupis_u, so the nested editor
            // binds to that instance and not to a copy made here.
            var dg = (ku_z_soupis_uType)dataGridViewExKu_z_soupis_u.SelectedRows[0].DataBoundItem;
            var c = new UserControlKu_z_soupis_uType() { Profile = Profile, Ctx = this.Ctx };
            c.BindExact(dg);
            new obvaRel.Controls.FormDialog(c) { Text = "záznam k jedné sdělované události" }.ShowDialog();
          }
        };
        // A new grid host is created on every click, so its button handlers never pile up across
        // openings.
        var ucdgv = new obvaRel.Controls.UserControlDataGridView()
        {
          Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right
        };
        // Kept in a variable so it can be detached when the dialog closes. Without that, each
        // opening would add another handler, and after three openings one double-click would open
        // three editors.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExKu_z_soupis_u.DoubleClick += gridDoubleClick;
        ucdgv.ButtonEdit.Click += (o, e) => edit();
        ucdgv.ButtonAdd.Click += (o, e) =>
        {
          var c = new UserControlKu_z_soupis_uType() { Profile = Profile, Ctx = this.Ctx };
          // __Parent is set before binding so the new record can reach this block while it is
          // being edited in the dialog.
          c.BindExact(new ku_z_soupis_uType() { __Parent = Model });
          // The new record joins the list only on OK. Cancelling discards it.
          if (new obvaRel.Controls.FormDialog(c) { Text = "záznam k jedné sdělované události" }.ShowDialog() == DialogResult.OK)
            Model.ku_z_soupis_u.Add(c.Model);
        };
        ucdgv.ButtonDelete.Click += (o, e) =>
        {
          // With FullRowSelect, every selected row is deleted in one click, with no confirmation.
          foreach (DataGridViewRow row in dataGridViewExKu_z_soupis_u.SelectedRows.Cast<DataGridViewRow>())
          {
            // The grid is bound to Model.ku_z_soupis_u, so removing rows here also removes the
            // records from the model, and ListChanged then refreshes the count in the link text.
            dataGridViewExKu_z_soupis_u.Rows.Remove(row);
          }
        };
        // Fills the dialog panel. The grid's Location and Size set in InitializeComponent stop
        // applying from here on.
        dataGridViewExKu_z_soupis_u.Dock = DockStyle.Fill;
        // A WinForms control has a single parent, so adding the grid to the dialog panel takes it
        // out of this control.
        ucdgv.PanelDgv.Controls.Add(dataGridViewExKu_z_soupis_u);
        // Blocks until the user closes the dialog, so the handler is detached only afterwards.
        new obvaRel.Controls.FormDialog(ucdgv) { Text = "záznam k jedné sdělované události" }.ShowDialog();
        dataGridViewExKu_z_soupis_u.DoubleClick -= gridDoubleClick;
      };
      linkLabelExKuzlabAny.Click += (o, e) =>
      {
        // The link does nothing while the extension block is absent, which happens when the
        // checkbox is off.
        if (Model.kuzlabAny == null) return;
        // A fresh editor is built on every click and bound to the block already held in the model.
        var c = new UserControlAnyType() { Profile = Profile, Ctx = this.Ctx};
        c.BindExact(Model.kuzlabAny);
        new obvaRel.Controls.FormDialog(c) { Text = "kuzlabAny" }.ShowDialog();
      };
      
      // Binding the grid to the model's list makes row removal and list additions act on the same
      // collection.
      dataGridViewExKu_z_soupis_u.DataSource = Model.ku_z_soupis_u;
      // bind fields in bottomToTopOrder to have the larger controls at the background.
      dateTimePickerWithPrecisionDat_vb.BindExact(Model.dat_vb);
      if (Model.kuzlabAny != null)
      {
        // When kuzlabAny is null the link label is not bound, so its Model stays null until the
        // box is first ticked.
        linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
      }
      // Checked is set here before the CheckedChanged handler is attached, so the initial state
      // does not create or clear kuzlabAny.
      linkLabelExKuzlabAny.Visible = checkBox_linkLabelExKuzlabAny.Checked=Model.kuzlabAny!=null;
      checkBox_linkLabelExKuzlabAny.CheckedChanged += (o, e) =>
      {
        if(checkBox_linkLabelExKuzlabAny.Checked)
        {
          linkLabelExKuzlabAny.Visible = true;
          // The model last shown in the link label is reused when the box is re-ticked, so
          // unticking and re-ticking restores the earlier content instead of an empty AnyType.
          if(Model.kuzlabAny==null) Model.kuzlabAny = (AnyType)linkLabelExKuzlabAny.Model ?? new AnyType();
          linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
        }
        else
        {
          // Unticking removes the extension block from the model, not just from view.
          Model.kuzlabAny = null;
          // The link label keeps its last model, which the re-tick branch above reuses.
          linkLabelExKuzlabAny.Visible = false;
        }
      };
      
      // The count suffix is added only when the list is non-empty, for example "ku_z_soupis_u (3)"
      // for three records and plain "ku_z_soupis_u" for none.
      linkLabelEx.Text=nameof(Model.ku_z_soupis_u) + (Model.ku_z_soupis_u.Any() ? $" ({Model.ku_z_soupis_u.Count()})" : "");
      // This handler stays attached for the life of the list and updates the text on every add,
      // remove or item change.
      Model.ku_z_soupis_u.ListChanged += (o, e) => linkLabelEx.Text = nameof(Model.ku_z_soupis_u) + (Model.ku_z_soupis_u.Any() ? $" ({Model.ku_z_soupis_u.Count()})" : "");
      
      // This keeps the checkbox in step when kuzlabAny is replaced from code. Changing Checked
      // here also runs the CheckedChanged handler above.
      model.PropertyChanged += (o,e) =>
      {
        // Only a change to kuzlabAny is handled. All other property names fall through.
        switch (e.PropertyName)
        {
          case nameof(Model.kuzlabAny):
          // CheckBox raises CheckedChanged only when the value actually changes. Replacing one
          // non-null block with another leaves Checked true, so the rebind just below is the only
          // thing that updates the link label.
          checkBox_linkLabelExKuzlabAny.Checked=Model.kuzlabAny!=null;
          if(Model.kuzlabAny!=null)
          {
            linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
          }
          break;
        }
      };
      // Layout runs after binding because binding changes which controls are visible.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
    
    /// <summary>
    /// Places the controls at fixed coordinates before layout runs: the link at y 5, the date row
    /// at y 26 and the kuzlabAny row at y 47. Each row has its label at x 5, its input at x 156 and
    /// its red error label at x 457. Each grid column's DataPropertyName is the name of the
    /// ku_z_soupis_uType property it shows.
    /// </summary>
    public void InitializeComponent()
    {
      linkLabelEx = new LinkLabelEx();
      dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDat_prov = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDat_real_od = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDat_real_do = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDat_vydani = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnP_pracoviste = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnP_pracovnik = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDg_vys = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnKuzAny = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnTypku = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnTypkuspeclok = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnFazespec = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnIdku = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnIdsub = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnIdkulok = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnUrgentni = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDuvernost = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnDuverne = new DataGridViewTextBoxColumn();
      dataGridViewExKu_z_soupis_u = new DataGridViewEx();
      label_dateTimePickerWithPrecisionDat_vb = new Label();
      dateTimePickerWithPrecisionDat_vb = new DatXxPicker();
      labelDat_vbError = new Label();
      checkBox_linkLabelExKuzlabAny = new CheckBox();
      linkLabelExKuzlabAny = new LinkLabelEx();
      labelKuzlabAnyError = new Label();
      SuspendLayout();
      Controls.Add(linkLabelEx);
      Controls.Add(label_dateTimePickerWithPrecisionDat_vb);
      Controls.Add(dateTimePickerWithPrecisionDat_vb);
      Controls.Add(labelDat_vbError);
      Controls.Add(checkBox_linkLabelExKuzlabAny);
      Controls.Add(linkLabelExKuzlabAny);
      Controls.Add(labelKuzlabAnyError);
      // linkLabelEx
      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new Point(5, 5);
      linkLabelEx.Size = new Size(300, 21);
      linkLabelEx.Text = "záznam k jedné sdělované události";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXX.htm#ku_z_soupis_u_pok\">ku_z_soupis_u - pokyny</a>", null);
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // grid columns
      dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
      dataGridViewTextBoxColumnNazev.HeaderText = "název zprávy";
      dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
      dataGridViewTextBoxColumnDat_prov.Name = "dataGridViewTextBoxColumnDat_prov";
      dataGridViewTextBoxColumnDat_prov.HeaderText = "datum a čas provedení (datum a čas události)";
      dataGridViewTextBoxColumnDat_prov.DataPropertyName = "dat_prov";
      dataGridViewTextBoxColumnDat_real_od.Name = "dataGridViewTextBoxColumnDat_real_od";
      dataGridViewTextBoxColumnDat_real_od.HeaderText = "datum a čas realizace - od";
      dataGridViewTextBoxColumnDat_real_od.DataPropertyName = "dat_real_od";
      dataGridViewTextBoxColumnDat_real_do.Name = "dataGridViewTextBoxColumnDat_real_do";
      dataGridViewTextBoxColumnDat_real_do.HeaderText = "datum a čas realizace - do";
      dataGridViewTextBoxColumnDat_real_do.DataPropertyName = "dat_real_do";
      dataGridViewTextBoxColumnDat_vydani.Name = "dataGridViewTextBoxColumnDat_vydani";
      dataGridViewTextBoxColumnDat_vydani.HeaderText = "datum a čas vydání zakázky";
      dataGridViewTextBoxColumnDat_vydani.DataPropertyName = "dat_vydani";
      dataGridViewTextBoxColumnP_pracoviste.Name = "dataGridViewTextBoxColumnP_pracoviste";
      dataGridViewTextBoxColumnP_pracoviste.HeaderText = "provádějící pracoviště (váže se k celé k. u.)";
      dataGridViewTextBoxColumnP_pracoviste.DataPropertyName = "p_pracoviste";
      dataGridViewTextBoxColumnP_pracovnik.Name = "dataGridViewTextBoxColumnP_pracovnik";
      dataGridViewTextBoxColumnP_pracovnik.HeaderText = "provádějící osoba (váže se k celé k. u.)";
      dataGridViewTextBoxColumnP_pracovnik.DataPropertyName = "p_pracovnik";
      dataGridViewTextBoxColumnDg_vys.Name = "dataGridViewTextBoxColumnDg_vys";
      dataGridViewTextBoxColumnDg_vys.HeaderText = "blok diagnózy - z vyšetření";
      dataGridViewTextBoxColumnDg_vys.DataPropertyName = "dg_vys";
      dataGridViewTextBoxColumnKuzAny.Name = "dataGridViewTextBoxColumnKuzAny";
      dataGridViewTextBoxColumnKuzAny.HeaderText = "firemní blok";
      dataGridViewTextBoxColumnKuzAny.DataPropertyName = "kuzAny";
      dataGridViewTextBoxColumnTypku.Name = "dataGridViewTextBoxColumnTypku";
      dataGridViewTextBoxColumnTypku.HeaderText = "typku";
      dataGridViewTextBoxColumnTypku.DataPropertyName = "typku";
      dataGridViewTextBoxColumnTypkuspeclok.Name = "dataGridViewTextBoxColumnTypkuspeclok";
      dataGridViewTextBoxColumnTypkuspeclok.HeaderText = "specifikace k typu k.u. lokální";
      dataGridViewTextBoxColumnTypkuspeclok.DataPropertyName = "typkuspeclok";
      dataGridViewTextBoxColumnFazespec.Name = "dataGridViewTextBoxColumnFazespec";
      dataGridViewTextBoxColumnFazespec.HeaderText = "specifikace fáze";
      dataGridViewTextBoxColumnFazespec.DataPropertyName = "fazespec";
      dataGridViewTextBoxColumnIdku.Name = "dataGridViewTextBoxColumnIdku";
      dataGridViewTextBoxColumnIdku.HeaderText = "ID klinické události";
      dataGridViewTextBoxColumnIdku.DataPropertyName = "idku";
      dataGridViewTextBoxColumnIdsub.Name = "dataGridViewTextBoxColumnIdsub";
      dataGridViewTextBoxColumnIdsub.HeaderText = "ID dílčího úkolu";
      dataGridViewTextBoxColumnIdsub.DataPropertyName = "idsub";
      dataGridViewTextBoxColumnIdkulok.Name = "dataGridViewTextBoxColumnIdkulok";
      dataGridViewTextBoxColumnIdkulok.HeaderText = "ID klinické události lokální";
      dataGridViewTextBoxColumnIdkulok.DataPropertyName = "idkulok";
      dataGridViewTextBoxColumnUrgentni.Name = "dataGridViewTextBoxColumnUrgentni";
      dataGridViewTextBoxColumnUrgentni.HeaderText = "urgentní zpráva";
      dataGridViewTextBoxColumnUrgentni.DataPropertyName = "urgentni";
      dataGridViewTextBoxColumnDuvernost.Name = "dataGridViewTextBoxColumnDuvernost";
      dataGridViewTextBoxColumnDuvernost.HeaderText = "stupeň důvěrnosti zprávy";
      dataGridViewTextBoxColumnDuvernost.DataPropertyName = "duvernost";
      dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
      dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace pro lékaře";
      dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
      // dataGridViewExKu_z_soupis_u
      dataGridViewExKu_z_soupis_u.Name = "dataGridViewExKu_z_soupis_u";
      dataGridViewExKu_z_soupis_u.Location = new Point(5, 26);
      dataGridViewExKu_z_soupis_u.Size = new Size(550, 0);
      dataGridViewExKu_z_soupis_u.AllowUserToAddRows = false;
      dataGridViewExKu_z_soupis_u.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dataGridViewExKu_z_soupis_u.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExKu_z_soupis_u.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExKu_z_soupis_u.InitDragDropSupport();
      dataGridViewExKu_z_soupis_u.Columns.AddRange(new DataGridViewColumn[] {
        dataGridViewTextBoxColumnNazev,
        dataGridViewTextBoxColumnDat_prov,
        dataGridViewTextBoxColumnDat_real_od,
        dataGridViewTextBoxColumnDat_real_do,
        dataGridViewTextBoxColumnDat_vydani,
        dataGridViewTextBoxColumnP_pracoviste,
        dataGridViewTextBoxColumnP_pracovnik,
        dataGridViewTextBoxColumnDg_vys,
        dataGridViewTextBoxColumnKuzAny,
        dataGridViewTextBoxColumnTypku,
        dataGridViewTextBoxColumnTypkuspeclok,
        dataGridViewTextBoxColumnFazespec,
        dataGridViewTextBoxColumnIdku,
        dataGridViewTextBoxColumnIdsub,
        dataGridViewTextBoxColumnIdkulok,
        dataGridViewTextBoxColumnUrgentni,
        dataGridViewTextBoxColumnDuvernost,
        dataGridViewTextBoxColumnDuverne});
      dataGridViewExKu_z_soupis_u.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXX.htm#ku_z_soupis_u_pok\">ku_z_soupis_u - pokyny</a>", null);
      dataGridViewExKu_z_soupis_u.Padding = new Padding(0, 0, 0, 0);
      dataGridViewExKu_z_soupis_u.Margin = new Padding(0, 0, 0, 0);
      // label_dateTimePickerWithPrecisionDat_vb
      label_dateTimePickerWithPrecisionDat_vb.Name = "label_dateTimePickerWithPrecisionDat_vb";
      label_dateTimePickerWithPrecisionDat_vb.Location = new Point(5, 26);
      label_dateTimePickerWithPrecisionDat_vb.Size = new Size(150, 21);
      label_dateTimePickerWithPrecisionDat_vb.Text = "datum a čas vytvoření bloku";
      label_dateTimePickerWithPrecisionDat_vb.AutoEllipsis = true;
      label_dateTimePickerWithPrecisionDat_vb.Padding = new Padding(0, 0, 0, 0);
      label_dateTimePickerWithPrecisionDat_vb.Margin = new Padding(0, 0, 0, 0);
      // dateTimePickerWithPrecisionDat_vb
      dateTimePickerWithPrecisionDat_vb.Name = "dateTimePickerWithPrecisionDat_vb";
      dateTimePickerWithPrecisionDat_vb.Location = new Point(156, 26);
      dateTimePickerWithPrecisionDat_vb.Size = new Size(300, 21);
      dateTimePickerWithPrecisionDat_vb.Padding = new Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_vb.Margin = new Padding(0, 0, 0, 0);
      // labelDat_vbError
      labelDat_vbError.Name = "labelDat_vbError";
      labelDat_vbError.Location = new Point(457, 26);
      labelDat_vbError.Size = new Size(150, 21);
      labelDat_vbError.AutoEllipsis = true;
      labelDat_vbError.ForeColor = Color.Red;
      labelDat_vbError.Padding = new Padding(0, 0, 0, 0);
      labelDat_vbError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_linkLabelExKuzlabAny
      checkBox_linkLabelExKuzlabAny.Name = "checkBox_linkLabelExKuzlabAny";
      checkBox_linkLabelExKuzlabAny.Location = new Point(5, 47);
      checkBox_linkLabelExKuzlabAny.Size = new Size(150, 21);
      checkBox_linkLabelExKuzlabAny.Text = "kuzlabAny";
      checkBox_linkLabelExKuzlabAny.AutoEllipsis = true;
      checkBox_linkLabelExKuzlabAny.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExKuzlabAny.Margin = new Padding(0, 0, 0, 0);
      // linkLabelExKuzlabAny
      linkLabelExKuzlabAny.Name = "linkLabelExKuzlabAny";
      linkLabelExKuzlabAny.Location = new Point(156, 47);
      linkLabelExKuzlabAny.Size = new Size(300, 21);
      linkLabelExKuzlabAny.Text = "Zobrazit";
      linkLabelExKuzlabAny.Padding = new Padding(0, 0, 0, 0);
      linkLabelExKuzlabAny.Margin = new Padding(0, 0, 0, 0);
      // labelKuzlabAnyError
      labelKuzlabAnyError.Name = "labelKuzlabAnyError";
      labelKuzlabAnyError.Location = new Point(457, 47);
      labelKuzlabAnyError.Size = new Size(150, 21);
      labelKuzlabAnyError.AutoEllipsis = true;
      labelKuzlabAnyError.ForeColor = Color.Red;
      labelKuzlabAnyError.Padding = new Padding(0, 0, 0, 0);
      labelKuzlabAnyError.Margin = new Padding(0, 0, 0, 0);
      // UserControlKu_z_soupisType
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 73);
      Name = "userControlKu_z_soupisType";
      Text = "userControlKu_z_soupisType";
      ResumeLayout(false);
    }
    
    /// <summary>
    /// Every field is turned into a string, null fields become empty strings, and empty entries are
    /// dropped before joining with commas.
    /// </summary>
    public override string ToString()
    {
      // InitializeComponent never sets components, so unless it is assigned elsewhere it
      // contributes an empty entry that is dropped.
      return new [] {
        ""+components,
        ""+linkLabelEx,
        ""+dataGridViewTextBoxColumnNazev,
        ""+dataGridViewTextBoxColumnDat_prov,
        ""+dataGridViewTextBoxColumnDat_real_od,
        ""+dataGridViewTextBoxColumnDat_real_do,
        ""+dataGridViewTextBoxColumnDat_vydani,
        ""+dataGridViewTextBoxColumnP_pracoviste,
        ""+dataGridViewTextBoxColumnP_pracovnik,
        ""+dataGridViewTextBoxColumnDg_vys,
        ""+dataGridViewTextBoxColumnKuzAny,
        ""+dataGridViewTextBoxColumnTypku,
        ""+dataGridViewTextBoxColumnTypkuspeclok,
        ""+dataGridViewTextBoxColumnFazespec,
        ""+dataGridViewTextBoxColumnIdku,
        ""+dataGridViewTextBoxColumnIdsub,
        ""+dataGridViewTextBoxColumnIdkulok,
        ""+dataGridViewTextBoxColumnUrgentni,
        ""+dataGridViewTextBoxColumnDuvernost,
        ""+dataGridViewTextBoxColumnDuverne,
        ""+dataGridViewExKu_z_soupis_u,
        ""+label_dateTimePickerWithPrecisionDat_vb,
        ""+dateTimePickerWithPrecisionDat_vb,
        ""+labelDat_vbError,
        ""+checkBox_linkLabelExKuzlabAny,
        ""+linkLabelExKuzlabAny,
        ""+labelKuzlabAnyError
      }.Where(o=>o!="").Join(", ");
    }
  }
}
