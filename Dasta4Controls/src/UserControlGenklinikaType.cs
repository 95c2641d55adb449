/*
 * A WinForms editor for one genklinikaType record: two lists of code-list items (symptomy and
 * ehra), two optional whole numbers (nyha and komorova_tachykardie) and one optional text
 * (jina_kardialni_dg). The constructor builds the controls, and then BindExact must be called with
 * a model before the control does anything useful. BindExact copies the model's values into the
 * controls and wires two-way sync: control events write to the model and re-run validation, and
 * the model's PropertyChanged writes back to the controls. Each list opens in a modal grid dialog
 * from its link label, with add, edit and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
  public class UserControlGenklinikaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;

    public obvaRel.Controls.LinkLabelEx linkLabelEx;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;

    public obvaRel.Controls.DataGridViewEx dataGridViewExSymptomy;

    public obvaRel.Controls.LinkLabelEx linkLabelEx2;

    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;

    public obvaRel.Controls.DataGridViewEx dataGridViewExEhra;

    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNyha;

    public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNyha;

    public System.Windows.Forms.Label labelNyhaError;

    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxKomorova_tachykardie;

    public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxKomorova_tachykardie;

    public System.Windows.Forms.Label labelKomorova_tachykardieError;

    public System.Windows.Forms.CheckBox checkBox_textBoxJina_kardialni_dg;

    public System.Windows.Forms.TextBox textBoxJina_kardialni_dg;

    public System.Windows.Forms.Label labelJina_kardialni_dgError;

    public static Action<genklinikaType> symptomyAdd { get; set; }

    public static Func<genklinikaType, polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> symptomyRemove { get; set; }

    public static Action<genklinikaType> ehraAdd { get; set; }

    public static Func<genklinikaType, polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> ehraRemove { get; set; }

    /// <summary>
    /// Set only by BindExact, and read by every handler that BindExact wires, so those handlers
    /// always act on the model bound last.
    /// </summary>
    public genklinikaType Model { get; set; }

    /// <summary>
    /// Exposes the bound model as the object that gets validated, which is null until BindExact has
    /// run.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model; } }

    public override ValidationProfile Profile { get; set; }

    public UserControlGenklinikaType()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Casts to genklinikaType, so a model of any other type throws InvalidCastException here.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      this.BindExact((genklinikaType)model);
    }

    public void BindExact(genklinikaType model)
    {
      // Binding the same instance again is a no-op, so its event handlers are not attached a
      // second time.
      if (Model == model) return;
      this.Model = model;
      // The symptomy grid is never added to this control's Controls. It is shown only inside the
      // dialog that this click opens, docked into that dialog's panel.
      this.linkLabelEx.Click += (o2, e2) =>
      {
        obvaRel.Controls.UserControlDataGridView child;
        child = new obvaRel.Controls.UserControlDataGridView
        {
          Anchor = System.Windows.Forms.AnchorStyles.Top |
            System.Windows.Forms.AnchorStyles.Bottom |
            System.Windows.Forms.AnchorStyles.Left |
            System.Windows.Forms.AnchorStyles.Right,
        };
        Action edit = () =>
        {
          // With no row selected, Edit and double-click do nothing. The dialog result is not
          // checked, so the code here neither keeps nor undoes the item after the dialog closes.
          if (this.dataGridViewExSymptomy.SelectedRows.Count > 0)
          {
            polozkaCiselnikuType
              o = ((polozkaCiselnikuType)this.dataGridViewExSymptomy.SelectedRows[0].DataBoundItem);
            var ucModel = new UserControlPolozkaCiselnikuType
            {
              Profile = this.Profile,
              Ctx = this.Ctx,
            };
            ucModel.BindExact(o);
            var dialog = new obvaRel.Controls.FormDialog(ucModel) { Text = "symptomy" };
            dialog.ShowDialog();
          }
        };
        // This handler is attached while the grid dialog is open and detached when it closes, so
        // one double-click opens the edit dialog once.
        EventHandler dblClick = (o, e) => edit();
        this.dataGridViewExSymptomy.DoubleClick += dblClick;
        child.ButtonEdit.Click += (o, e) => edit();
        child.ButtonAdd.Click += (o, e) =>
        {
          var ucAdd = new UserControlPolozkaCiselnikuType
          {
            Profile = this.Profile,
            Ctx = this.Ctx,
          };
          // The new item gets the model as its __Parent before it is shown. It is added to the
          // list only if the dialog returns OK, and otherwise it is dropped.
          ucAdd.BindExact(new polozkaCiselnikuType { __Parent = this.Model });
          var dialog = new obvaRel.Controls.FormDialog(ucAdd) { Text = "symptomy" };
          if (dialog.ShowDialog() == DialogResult.OK)
            this.Model.symptomy.Add(ucAdd.Model);
        };
        child.ButtonDelete.Click += (o, e) =>
        {
          // Deletes every selected row, since SelectionMode is FullRowSelect, so a multi-row
          // selection is removed in one click.
          foreach (DataGridViewRow r in this.dataGridViewExSymptomy.SelectedRows)
          {
            this.dataGridViewExSymptomy.Rows.Remove(r);
          }
        };
        this.dataGridViewExSymptomy.Dock = DockStyle.Fill;
        // Moves the grid into the dialog panel on every click. DockStyle.Fill makes it fill that
        // panel.
        child.PanelDgv.Controls.Add(this.dataGridViewExSymptomy);
        var dialogGrid = new obvaRel.Controls.FormDialog(child) { Text = "symptomy" };
        // ShowDialog blocks until the grid dialog closes, so the line after it runs only once the
        // user is done.
        dialogGrid.ShowDialog();
        this.dataGridViewExSymptomy.DoubleClick -= dblClick;
      };
      // Same flow as the symptomy link above, applied to the ehra grid and list.
      this.linkLabelEx2.Click += (o2, e2) =>
      {
        obvaRel.Controls.UserControlDataGridView child_;
        child_ = new obvaRel.Controls.UserControlDataGridView
        {
          Anchor = System.Windows.Forms.AnchorStyles.Top |
            System.Windows.Forms.AnchorStyles.Bottom |
            System.Windows.Forms.AnchorStyles.Left |
            System.Windows.Forms.AnchorStyles.Right,
        };
        Action edit_ = () =>
        {
          if (this.dataGridViewExEhra.SelectedRows.Count > 0)
          {
            polozkaCiselnikuType
              o = ((polozkaCiselnikuType)this.dataGridViewExEhra.SelectedRows[0].DataBoundItem);
            var ucModel = new UserControlPolozkaCiselnikuType
            {
              Profile = this.Profile,
              Ctx = this.Ctx,
            };
            ucModel.BindExact(o);
            var dialog = new obvaRel.Controls.FormDialog(ucModel) { Text = "ehra" };
            dialog.ShowDialog();
          }
        };
        // This handler is attached while the grid dialog is open and detached when it closes, so
        // one double-click opens the edit dialog once.
        EventHandler dblClick_ = (o, e) => edit_();
        this.dataGridViewExEhra.DoubleClick += dblClick_;
        child_.ButtonEdit.Click += (o, e) => edit_();
        child_.ButtonAdd.Click += (o, e) =>
        {
          var ucAdd = new UserControlPolozkaCiselnikuType
          {
            Profile = this.Profile,
            Ctx = this.Ctx,
          };
          ucAdd.BindExact(new polozkaCiselnikuType { __Parent = this.Model });
          var dialog = new obvaRel.Controls.FormDialog(ucAdd) { Text = "ehra" };
          if (dialog.ShowDialog() == DialogResult.OK)
            this.Model.ehra.Add(ucAdd.Model);
        };
        child_.ButtonDelete.Click += (o, e) =>
        {
          foreach (DataGridViewRow r in this.dataGridViewExEhra.SelectedRows)
          {
            this.dataGridViewExEhra.Rows.Remove(r);
          }
        };
        this.dataGridViewExEhra.Dock = DockStyle.Fill;
        child_.PanelDgv.Controls.Add(this.dataGridViewExEhra);
        var dialogGrid = new obvaRel.Controls.FormDialog(child_) { Text = "ehra" };
        dialogGrid.ShowDialog();
        this.dataGridViewExEhra.DoubleClick -= dblClick_;
      };

      // The grids bind straight to the model's lists, so adding and removing through the grid
      // dialogs change the model itself.
      this.dataGridViewExSymptomy.DataSource = this.Model.symptomy;
      this.dataGridViewExEhra.DataSource = this.Model.ehra;

      // Shows the current validation result in the red label before any handler is attached.
      this.SetValidationResult(this.Model.ValidateNyha, this.labelNyhaError);
      // The box is filled before its TextChanged handler is attached on the next lines, so loading
      // the value does not write it back to the model.
      if (Model.nyha.HasValue) this.nullableBigIntegerTextBoxNyha.Value = Model.nyha.Value;
      // The checkbox stands for "has a value": it is checked and the box enabled only when nyha is
      // not null.
      this.checkBox_nullableBigIntegerTextBoxNyha.Checked = this.nullableBigIntegerTextBoxNyha.Enabled = this.Model.nyha.HasValue;
      this.nullableBigIntegerTextBoxNyha.TextChanged += (o, e) => this.NullableBigIntegerTextBoxNyhaChanged();
      this.nullableBigIntegerTextBoxNyha.KeyUp += (o, e) => this.NullableBigIntegerTextBoxNyhaChanged();
      this.checkBox_nullableBigIntegerTextBoxNyha.CheckedChanged += (e, o) =>
      {
        // The error label is shown only while the field is checked, so an unchecked field shows no
        // error. Checking copies the box's current Value into the model, which may be null, and
        // moves focus to the box. Unchecking sets the model to null but leaves the text in the
        // box.
        this.labelNyhaError.Visible = this.nullableBigIntegerTextBoxNyha.Enabled = this.checkBox_nullableBigIntegerTextBoxNyha.Checked;
        if (this.checkBox_nullableBigIntegerTextBoxNyha.Checked)
        {
          this.Model.nyha = this.nullableBigIntegerTextBoxNyha.Value;
          this.nullableBigIntegerTextBoxNyha.Select();
        }
        else this.Model.nyha = null;
      };
      this.nullableBigIntegerTextBoxNyha.Enabled = this.checkBox_nullableBigIntegerTextBoxNyha.Checked = this.Model.nyha.HasValue;

      // Same checkbox, value and validation wiring as nyha, for komorova_tachykardie.
      this.SetValidationResult(this.Model.ValidateKomorova_tachykardie, this.labelKomorova_tachykardieError);
      if (Model.komorova_tachykardie.HasValue) this.nullableBigIntegerTextBoxKomorova_tachykardie.Value = Model.komorova_tachykardie.Value;
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Checked = this.nullableBigIntegerTextBoxKomorova_tachykardie.Enabled = this.Model.komorova_tachykardie.HasValue;
      this.nullableBigIntegerTextBoxKomorova_tachykardie.TextChanged += (o, e) => this.NullableBigIntegerTextBoxKomorova_tachykardieChanged();
      this.nullableBigIntegerTextBoxKomorova_tachykardie.KeyUp += (o, e) => this.NullableBigIntegerTextBoxKomorova_tachykardieChanged();
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.CheckedChanged += (e, o) =>
      {
        this.labelKomorova_tachykardieError.Visible = this.nullableBigIntegerTextBoxKomorova_tachykardie.Enabled = this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Checked;
        if (this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Checked)
        {
          this.Model.komorova_tachykardie = this.nullableBigIntegerTextBoxKomorova_tachykardie.Value;
          this.nullableBigIntegerTextBoxKomorova_tachykardie.Select();
        }
        else this.Model.komorova_tachykardie = null;
      };
      this.nullableBigIntegerTextBoxKomorova_tachykardie.Enabled = this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Checked = this.Model.komorova_tachykardie.HasValue;

      // Same wiring for the text field. Here a null model value leaves the box unchecked, and any
      // non-null string, even an empty one, checks it.
      this.SetValidationResult(this.Model.ValidateJina_kardialni_dg, this.labelJina_kardialni_dgError);
      this.textBoxJina_kardialni_dg.Text = this.Model.jina_kardialni_dg;
      this.checkBox_textBoxJina_kardialni_dg.Checked = this.textBoxJina_kardialni_dg.Enabled = this.Model.jina_kardialni_dg != null;
      this.textBoxJina_kardialni_dg.TextChanged += (o, e) => this.TextBoxJina_kardialni_dgChanged();
      this.textBoxJina_kardialni_dg.KeyUp += (o, e) => this.TextBoxJina_kardialni_dgChanged();
      this.checkBox_textBoxJina_kardialni_dg.CheckedChanged += (e, o) =>
      {
        this.labelJina_kardialni_dgError.Visible = this.textBoxJina_kardialni_dg.Enabled = this.checkBox_textBoxJina_kardialni_dg.Checked;
        if (this.checkBox_textBoxJina_kardialni_dg.Checked)
        {
          this.Model.jina_kardialni_dg = this.textBoxJina_kardialni_dg.Text;
          this.textBoxJina_kardialni_dg.Select();
        }
        else this.Model.jina_kardialni_dg = null;
      };
      this.textBoxJina_kardialni_dg.Enabled = this.checkBox_textBoxJina_kardialni_dg.Checked = this.Model.jina_kardialni_dg != null;
      // The link shows the item count when the list is not empty. For example, 3 items give
      // "symptomy (3)" and an empty list gives just "symptomy".
      this.linkLabelEx.Text = "symptomy" + (this.Model.symptomy.Any() ? " (" + this.Model.symptomy.Count() + ")" : "");
      // Runs on every ListChanged, so adds from the dialog and grid deletes keep the count in the
      // caption current.
      this.Model.symptomy.ListChanged += (o, e) => this.linkLabelEx.Text = "symptomy" + (this.Model.symptomy.Any() ? " (" + this.Model.symptomy.Count() + ")" : "");
      this.linkLabelEx2.Text = "ehra" + (this.Model.ehra.Any() ? " (" + this.Model.ehra.Count() + ")" : "");
      this.Model.ehra.ListChanged += (o, e) => this.linkLabelEx2.Text = "ehra" + (this.Model.ehra.Any() ? " (" + this.Model.ehra.Count() + ")" : "");
      // model changed events to local controls
      this.Model.PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == "nyha")
        {
          this.nullableBigIntegerTextBoxNyha.Value = this.Model.nyha;
          this.SetValidationResult(this.Model.ValidateNyha, this.labelNyhaError);
        }
        else if (e.PropertyName == "komorova_tachykardie")
        {
          this.nullableBigIntegerTextBoxKomorova_tachykardie.Value = this.Model.komorova_tachykardie;
          this.SetValidationResult(this.Model.ValidateKomorova_tachykardie, this.labelKomorova_tachykardieError);
        }
        else if (e.PropertyName == "jina_kardialni_dg")
        {
          this.textBoxJina_kardialni_dg.Text = this.Model.jina_kardialni_dg;
          this.SetValidationResult(this.Model.ValidateJina_kardialni_dg, this.labelJina_kardialni_dgError);
        }
      };
      // Runs last, after every value, checked state and enabled state has been set.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }

    public void NullableBigIntegerTextBoxNyhaChanged()
    {
      // Called on both TextChanged and KeyUp, so it can run twice for one keystroke. It writes the
      // same value both times.
      Model.nyha = nullableBigIntegerTextBoxNyha.Value;
      // Typing a number checks the box. Clearing it makes Value null and unchecks the box, and
      // that unchecking fires CheckedChanged, which sets the model to null again and hides the
      // error label.
      checkBox_nullableBigIntegerTextBoxNyha.Checked = Model.nyha != null;
      SetValidationResult(Model.ValidateNyha, labelNyhaError);
    }

    public void NullableBigIntegerTextBoxKomorova_tachykardieChanged()
    {
      Model.komorova_tachykardie = nullableBigIntegerTextBoxKomorova_tachykardie.Value;
      checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Checked = Model.komorova_tachykardie != null;
      SetValidationResult(Model.ValidateKomorova_tachykardie, labelKomorova_tachykardieError);
    }

    public void TextBoxJina_kardialni_dgChanged()
    {
      // An empty box maps to null rather than "". For example, deleting the last character sets
      // the model to null and unchecks the checkbox, while typing "x" stores "x" and checks it.
      Model.jina_kardialni_dg = textBoxJina_kardialni_dg.Text == "" ? null : textBoxJina_kardialni_dg.Text;
      checkBox_textBoxJina_kardialni_dg.Checked = Model.jina_kardialni_dg != null;
      SetValidationResult(Model.ValidateJina_kardialni_dg, labelJina_kardialni_dgError);
    }

    /// <summary>
    /// The Location values are only starting points. The grids have height 0 and overlap the next
    /// row, which is why linkLabelEx2 shares Y 26 with the symptomy grid. The two grids are
    /// configured here but never added to Controls.
    /// </summary>
    public void InitializeComponent()
    {
      this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExSymptomy = new obvaRel.Controls.DataGridViewEx();
      this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExEhra = new obvaRel.Controls.DataGridViewEx();
      this.checkBox_nullableBigIntegerTextBoxNyha = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxNyha = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelNyhaError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxKomorova_tachykardie = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelKomorova_tachykardieError = new System.Windows.Forms.Label();
      this.checkBox_textBoxJina_kardialni_dg = new System.Windows.Forms.CheckBox();
      this.textBoxJina_kardialni_dg = new System.Windows.Forms.TextBox();
      this.labelJina_kardialni_dgError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.linkLabelEx);
      this.Controls.Add(this.linkLabelEx2);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNyha);
      this.Controls.Add(this.nullableBigIntegerTextBoxNyha);
      this.Controls.Add(this.labelNyhaError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie);
      this.Controls.Add(this.nullableBigIntegerTextBoxKomorova_tachykardie);
      this.Controls.Add(this.labelKomorova_tachykardieError);
      this.Controls.Add(this.checkBox_textBoxJina_kardialni_dg);
      this.Controls.Add(this.textBoxJina_kardialni_dg);
      this.Controls.Add(this.labelJina_kardialni_dgError);
      // linkLabelEx
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
      this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx.Text = "symptomy";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.SetToolTip("Symptomy dle číselníku");
      this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // dataGridViewTextBoxColumnKod
      this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod.Width = 300;
      // dataGridViewExSymptomy
      this.dataGridViewExSymptomy.Name = "dataGridViewExSymptomy";
      this.dataGridViewExSymptomy.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExSymptomy.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExSymptomy.AllowUserToAddRows = false;
      this.dataGridViewExSymptomy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExSymptomy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExSymptomy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExSymptomy.InitDragDropSupport();
      this.dataGridViewExSymptomy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
          this.dataGridViewTextBoxColumnKod});
      this.dataGridViewExSymptomy.SetToolTip("Symptomy dle číselníku");
      this.dataGridViewExSymptomy.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExSymptomy.Margin = new Padding(0, 0, 0, 0);
      // linkLabelEx2
      this.linkLabelEx2.Name = "linkLabelEx2";
      this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
      this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx2.Text = "ehra";
      this.linkLabelEx2.AutoEllipsis = true;
      this.linkLabelEx2.SetToolTip("EHRA diagnostika - Základní kardiální diagnóza dle číselníku");
      this.linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx2.Margin = new Padding(0, 0, 0, 0);
      // dataGridViewTextBoxColumnKod2
      this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
      this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod2.Width = 300;
      // dataGridViewExEhra
      this.dataGridViewExEhra.Name = "dataGridViewExEhra";
      this.dataGridViewExEhra.Location = new System.Drawing.Point(5, 47);
      this.dataGridViewExEhra.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExEhra.AllowUserToAddRows = false;
      this.dataGridViewExEhra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExEhra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExEhra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExEhra.InitDragDropSupport();
      this.dataGridViewExEhra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
          this.dataGridViewTextBoxColumnKod2});
      this.dataGridViewExEhra.SetToolTip("EHRA diagnostika - Základní kardiální diagnóza dle číselníku");
      this.dataGridViewExEhra.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExEhra.Margin = new Padding(0, 0, 0, 0);
      // checkBox_nullableBigIntegerTextBoxNyha
      this.checkBox_nullableBigIntegerTextBoxNyha.Name = "checkBox_nullableBigIntegerTextBoxNyha";
      this.checkBox_nullableBigIntegerTextBoxNyha.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableBigIntegerTextBoxNyha.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNyha.Text = "nyha";
      this.checkBox_nullableBigIntegerTextBoxNyha.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNyha.SetToolTip("Dušnost před operací (NYHA klasifikace), dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxNyha.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxNyha.Margin = new Padding(0, 0, 0, 0);
      // nullableBigIntegerTextBoxNyha
      this.nullableBigIntegerTextBoxNyha.Name = "nullableBigIntegerTextBoxNyha";
      this.nullableBigIntegerTextBoxNyha.Location = new System.Drawing.Point(156, 47);
      this.nullableBigIntegerTextBoxNyha.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxNyha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNyha.SetToolTip("Dušnost před operací (NYHA klasifikace), dle číselníku");
      this.nullableBigIntegerTextBoxNyha.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxNyha.Margin = new Padding(0, 0, 0, 0);
      // labelNyhaError
      this.labelNyhaError.Name = "labelNyhaError";
      this.labelNyhaError.Location = new System.Drawing.Point(457, 47);
      this.labelNyhaError.Size = new System.Drawing.Size(150, 21);
      this.labelNyhaError.AutoEllipsis = true;
      this.labelNyhaError.ForeColor = System.Drawing.Color.Red;
      this.labelNyhaError.Padding = new Padding(0, 0, 0, 0);
      this.labelNyhaError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_nullableBigIntegerTextBoxKomorova_tachykardie
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Name = "checkBox_nullableBigIntegerTextBoxKomorova_tachykardie";
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Location = new System.Drawing.Point(5, 68);
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Text = "komorova_tachykardie";
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.SetToolTip("Nejzávažnější spontánní komorová tachykardie, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie.Margin = new Padding(0, 0, 0, 0);
      // nullableBigIntegerTextBoxKomorova_tachykardie
      this.nullableBigIntegerTextBoxKomorova_tachykardie.Name = "nullableBigIntegerTextBoxKomorova_tachykardie";
      this.nullableBigIntegerTextBoxKomorova_tachykardie.Location = new System.Drawing.Point(156, 68);
      this.nullableBigIntegerTextBoxKomorova_tachykardie.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxKomorova_tachykardie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxKomorova_tachykardie.SetToolTip("Nejzávažnější spontánní komorová tachykardie, dle číselníku");
      this.nullableBigIntegerTextBoxKomorova_tachykardie.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxKomorova_tachykardie.Margin = new Padding(0, 0, 0, 0);
      // labelKomorova_tachykardieError
      this.labelKomorova_tachykardieError.Name = "labelKomorova_tachykardieError";
      this.labelKomorova_tachykardieError.Location = new System.Drawing.Point(457, 68);
      this.labelKomorova_tachykardieError.Size = new System.Drawing.Size(150, 21);
      this.labelKomorova_tachykardieError.AutoEllipsis = true;
      this.labelKomorova_tachykardieError.ForeColor = System.Drawing.Color.Red;
      this.labelKomorova_tachykardieError.Padding = new Padding(0, 0, 0, 0);
      this.labelKomorova_tachykardieError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxJina_kardialni_dg
      this.checkBox_textBoxJina_kardialni_dg.Name = "checkBox_textBoxJina_kardialni_dg";
      this.checkBox_textBoxJina_kardialni_dg.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxJina_kardialni_dg.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxJina_kardialni_dg.Text = "jina_kardialni_dg";
      this.checkBox_textBoxJina_kardialni_dg.AutoEllipsis = true;
      this.checkBox_textBoxJina_kardialni_dg.SetToolTip("Jiná kardiální diagnóza (pouze pro typ 7)");
      this.checkBox_textBoxJina_kardialni_dg.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxJina_kardialni_dg.Margin = new Padding(0, 0, 0, 0);
      // textBoxJina_kardialni_dg
      this.textBoxJina_kardialni_dg.Name = "textBoxJina_kardialni_dg";
      this.textBoxJina_kardialni_dg.Location = new System.Drawing.Point(156, 89);
      this.textBoxJina_kardialni_dg.Size = new System.Drawing.Size(300, 21);
      this.textBoxJina_kardialni_dg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxJina_kardialni_dg.SetToolTip("Jiná kardiální diagnóza (pouze pro typ 7)");
      this.textBoxJina_kardialni_dg.Padding = new Padding(0, 0, 0, 0);
      this.textBoxJina_kardialni_dg.Margin = new Padding(0, 0, 0, 0);
      // labelJina_kardialni_dgError
      this.labelJina_kardialni_dgError.Name = "labelJina_kardialni_dgError";
      this.labelJina_kardialni_dgError.Location = new System.Drawing.Point(457, 89);
      this.labelJina_kardialni_dgError.Size = new System.Drawing.Size(150, 21);
      this.labelJina_kardialni_dgError.AutoEllipsis = true;
      this.labelJina_kardialni_dgError.ForeColor = System.Drawing.Color.Red;
      this.labelJina_kardialni_dgError.Padding = new Padding(0, 0, 0, 0);
      this.labelJina_kardialni_dgError.Margin = new Padding(0, 0, 0, 0);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 115);
      this.Name = "userControlGenklinikaType";
      this.Text = "userControlGenklinikaType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// string.Concat of a null object yields "", so unset members such as components add nothing.
    /// The Where clause drops those empty strings before the rest are joined with ", ".
    /// </summary>
    public override string ToString()
    {
      var r = new string[] {
        string.Concat(this.components),
        string.Concat(this.linkLabelEx),
        string.Concat(this.dataGridViewTextBoxColumnKod),
        string.Concat(this.dataGridViewExSymptomy),
        string.Concat(this.linkLabelEx2),
        string.Concat(this.dataGridViewTextBoxColumnKod2),
        string.Concat(this.dataGridViewExEhra),
        string.Concat(this.checkBox_nullableBigIntegerTextBoxNyha),
        string.Concat(this.nullableBigIntegerTextBoxNyha),
        string.Concat(this.labelNyhaError),
        string.Concat(this.checkBox_nullableBigIntegerTextBoxKomorova_tachykardie),
        string.Concat(this.nullableBigIntegerTextBoxKomorova_tachykardie),
        string.Concat(this.labelKomorova_tachykardieError),
        string.Concat(this.checkBox_textBoxJina_kardialni_dg),
        string.Concat(this.textBoxJina_kardialni_dg),
        string.Concat(this.labelJina_kardialni_dgError),
      };
      return r.Where(o => o != "").Join(", ");
    }
  }
}
