/*
 * Binds one _lvuinType model to a form of editors and keeps the model and the editors in step in
 * both directions. The constructor builds the controls through InitializeComponent. Bind or
 * BindExact then fills each editor from the model and attaches handlers that write edits back
 * through the *Changed methods. It also subscribes to the model's PropertyChanged, so changes made
 * elsewhere are pushed back into the editors and revalidated. For optional values, a check box
 * tracks whether the model value is null, and the VETA list is edited in a grid shown inside a
 * dialog opened from the link label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4
{
  ///<summary>UserControl pro instanci _lvuinType typu&lt;xsd:complexType name="_lvuinType">
  ///&lt;xsd:sequence>
  /// &lt;xsd:element maxOccurs="unbounded" ref="veta"/>
  ///&lt;/xsd:sequence>
  ///&lt;xsd:attribute name="ver_nclp" type="xsd:decimal" use="optional"/>
  ///&lt;xsd:attribute name="ver_ds" type="xsd:decimal" use="optional"/>
  ///&lt;xsd:attribute name="uzivatel" type="xsd:string" use="optional"/>
  ///&lt;xsd:attribute name="cis_klic" type="xsd:string" use="optional"/>
  ///&lt;xsd:attribute name="e_vsid" type="xsd:string" use="optional"/>
  ///&lt;xsd:attribute name="e_vsname" type="xsd:string" use="optional"/>
  ///&lt;xsd:attribute name="e_vsverid" type="xsd:string" use="optional"/>
  ///&lt;/xsd:complexType></summary>
  public class UserControl_lvuinType : UserControlBaseWithCtx<Dasta4.Ctx>
  {
    /// <summary>
    /// Static, so one callback is shared by every instance of this control, and setting it from any
    /// place replaces it for all of them.
    /// </summary>
    static Action<_lvuinType> __VETAAdd;
    public static Action<_lvuinType> VETAAdd { get { return UserControl_lvuinType.__VETAAdd; } set { UserControl_lvuinType.__VETAAdd = value; } }

    /// <summary>
    /// Also static and shared by all instances; the delegate takes the parent model and the row
    /// item and returns a task.
    /// </summary>
    static Func<_lvuinType, lvuinVetaType, System.Threading.Tasks.Task<bool>> __VETARemove;
    public static Func<_lvuinType, lvuinVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get { return UserControl_lvuinType.__VETARemove; } set { UserControl_lvuinType.__VETARemove = value; } }

    /// <summary>
    /// Backing field of Model. The setter only stores the reference, so assigning Model directly
    /// attaches no handlers and fills no editors, unlike BindExact.
    /// </summary>
    private _lvuinType __Model;
    public _lvuinType Model { get { return this.__Model; } set { this.__Model = value; } }
    /// <summary>
    /// Base-class validation reaches the bound model through this property, so it is null until a
    /// model has been bound.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model; } }

		public System.ComponentModel.IContainer components;

		public LinkLabelEx linkLabelEx;

		/// <summary>
		/// Each column's DataPropertyName, set in InitializeComponent, has to match a property name
		/// of the VETA items; a name with no matching property leaves that column empty.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;

		/// <summary>
		/// InitializeComponent never adds this grid to the control's own Controls, so it appears
		/// only inside the dialog opened from linkLabelEx.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;

		/// <summary>
		/// Each optional field uses a check box, an editor and a red error label; the check box
		/// state follows whether the model value is null.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;

		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;

		/// <summary>
		/// ver_nclp and ver_ds have a plain label instead of a check box, so they cannot be
		/// switched off; an empty text box turns them into null instead.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxVer_nclp;
		public System.Windows.Forms.TextBox textBoxVer_nclp;
		public System.Windows.Forms.Label labelVer_nclpError;

		public System.Windows.Forms.Label label_textBoxVer_ds;
		public System.Windows.Forms.TextBox textBoxVer_ds;
		public System.Windows.Forms.Label labelVer_dsError;

		public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
		public System.Windows.Forms.TextBox textBoxUzivatel;
		public System.Windows.Forms.Label labelUzivatelError;

		public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
		public System.Windows.Forms.TextBox textBoxCis_klic;
		public System.Windows.Forms.Label labelCis_klicError;

		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
		public System.Windows.Forms.TextBox textBoxE_vsid;
		public System.Windows.Forms.Label labelE_vsidError;

		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
		public System.Windows.Forms.TextBox textBoxE_vsname;
		public System.Windows.Forms.Label labelE_vsnameError;

		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
		public System.Windows.Forms.TextBox textBoxE_vsverid;
		public System.Windows.Forms.Label labelE_vsveridError;

    /// <summary>
    /// Copied into every item editor that the VETA dialog creates.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
    /// <summary>_lvuinType</summary>
    public UserControl_lvuinType() : base()
    {
      // Creates and positions all child controls; the editors stay empty until Bind supplies a
      // model.
      InitializeComponent();
    }
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      // The cast throws InvalidCastException when the model is of another type; a null model
      // passes through to BindExact.
      this.BindExact((_lvuinType)model);
    }
    public void BindExact(_lvuinType model)
    {
      // Binding the same model again returns here, before any handler is attached.
      if (this.Model == model) return;
      this.Model = model;
      // The handler is attached on every successful bind. Binding a second model adds another
      // handler, so one click opens one dialog per bind. The same applies to the ListChanged
      // handlers and to the PropertyChanged handler on each model.
      linkLabelEx.Click += (o2, e2) =>
      {
        var pnl = new UserControlDataGridView { Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom };
        Action edit = () =>
        {
          // Only the first selected row is edited; with nothing selected the action does nothing.
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            // DataBoundItem is the list object behind the row, so the editor works on the item
            // stored in VETA and not on the grid cells.
            var item = (lvuinVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            var ucItem = new UserControlLvuinVetaType { Profile = this.Profile, Ctx = this.Ctx};
            ucItem.BindExact(item);
            // The dialog result is ignored here, unlike in the Add handler.
            new FormDialog(ucItem) { Text = "VETA" }.ShowDialog();
          }
        };
        // This is attached each time the dialog opens and detached when it closes.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        // The Edit button and a double-click on the grid run the same edit action.
        pnl.ButtonEdit.Click += (o, e) => edit();
        pnl.ButtonAdd.Click += (o, e) =>
        {
          var ucItem = new UserControlLvuinVetaType { Profile = this.Profile, Ctx = this.Ctx};
          // The new item gets the current model as its parent before it is edited, but it joins
          // VETA only when the dialog returns OK; on Cancel it is dropped.
          ucItem.BindExact(new lvuinVetaType() { __Parent = this.Model });
          if (new FormDialog(ucItem) { Text = "VETA" }.ShowDialog() == DialogResult.OK)
            this.Model.VETA.Add(ucItem.Model);
        };
        pnl.ButtonDelete.Click += (o, e) =>
        {
          // Removes every selected row; with no selection nothing happens.
          foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows)
          {
            dataGridViewExVETA.Rows.Remove(row);
          }
        };
        dataGridViewExVETA.Dock = DockStyle.Fill;
        // A WinForms control has only one parent at a time, so adding the grid here takes it out
        // of the panel from any earlier click.
        pnl.PanelDgv.Controls.Add(dataGridViewExVETA);
        new FormDialog(pnl) { Text = "VETA" }.ShowDialog();
        // ShowDialog blocks until the dialog closes, so this unhook runs only afterwards.
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };
      // The grid binds directly to the model's list, so items added to VETA show up as rows, with
      // cells filled from the properties named by DataPropertyName.
      dataGridViewExVETA.DataSource = this.Model.VETA;
      // The error label is set from the model as loaded, before any editor is filled.
      this.SetValidationResult(this.Model.ValidateDat_gen, labelDat_genError);
      // A null date leaves the picker at whatever value it already holds; the check box, not the
      // picker, marks the value as absent.
      if (this.Model.dat_gen != null) nullableDatePickerDat_gen.Value = this.Model.dat_gen;
      // This runs before the ValueChanged and CheckedChanged handlers are attached, so filling the
      // controls here writes nothing back into the model.
      checkBox_nullableDatePickerDat_gen.Checked = (nullableDatePickerDat_gen.Visible = this.Model.dat_gen != null);
      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
      {
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        // Checking copies the picker's current value into the model, so turning a cleared date
        // back on brings back the picker's last value and not null.
        if (checkBox_nullableDatePickerDat_gen.Checked) { this.Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); }
        else this.Model.dat_gen = null;
      };
      checkBox_nullableDatePickerDat_gen.Checked = (nullableDatePickerDat_gen.Visible = this.Model.dat_gen != null);
      this.SetValidationResult(this.Model.ValidateCas_gen, labelCas_genError);
      if (this.Model.cas_gen != null) nullableTimePickerCas_gen.Value = this.Model.cas_gen;
      checkBox_nullableTimePickerCas_gen.Checked = (nullableTimePickerCas_gen.Visible = this.Model.cas_gen != null);
      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
      {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked) { this.Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); }
        else this.Model.cas_gen = null;
      };
      checkBox_nullableTimePickerCas_gen.Checked = (nullableTimePickerCas_gen.Visible = this.Model.cas_gen != null);
      this.SetValidationResult(this.Model.ValidateVer_nclp, labelVer_nclpError);
      // The text is set before the TextChanged handler is attached, so loading writes nothing back
      // into the model.
      textBoxVer_nclp.Text = this.Model.ver_nclp;
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      // TextChanged and KeyUp both call the same method, so one keystroke can write the same value
      // to the model twice.
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
      this.SetValidationResult(this.Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = this.Model.ver_ds;
      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
      this.SetValidationResult(this.Model.ValidateUzivatel, labelUzivatelError);
      textBoxUzivatel.Text = this.Model.uzivatel;
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = !(this.Model.uzivatel == null);
      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
      {
        // Unchecking disables the box but keeps its text, so checking it again writes that text
        // back into the model.
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked) { this.Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); }
        else this.Model.uzivatel = null;
      };
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (this.Model.uzivatel != null);
      this.SetValidationResult(this.Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = this.Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = !(this.Model.cis_klic == null);
      textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
      {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked) { this.Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); }
        else this.Model.cis_klic = null;
      };
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (this.Model.cis_klic != null);
      this.SetValidationResult(this.Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = this.Model.e_vsid;
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = !(this.Model.e_vsid == null);
      textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
      textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
      checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
      {
        labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
        if (checkBox_textBoxE_vsid.Checked) { this.Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); }
        else this.Model.e_vsid = null;
      };
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = (this.Model.e_vsid != null);
      this.SetValidationResult(this.Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = this.Model.e_vsname;
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = !(this.Model.e_vsname == null);
      textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
      textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
      checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
      {
        labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
        if (checkBox_textBoxE_vsname.Checked) { this.Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); }
        else this.Model.e_vsname = null;
      };
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = (this.Model.e_vsname != null);
      this.SetValidationResult(this.Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = this.Model.e_vsverid;
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = !(this.Model.e_vsverid == null);
      textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
      textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
      checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
      {
        labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
        if (checkBox_textBoxE_vsverid.Checked) { this.Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); }
        else this.Model.e_vsverid = null;
      };
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = (this.Model.e_vsverid != null);
      // Example: with three items the link reads "VETA (3)"; with none it reads just "VETA".
      linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
      // Keeps the count current when the Add and Delete buttons in the dialog change the list.
      this.Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
      // Subscribes on the parameter, which is the same object as Model at this point. Only the
      // listed property names are handled and other names are ignored. The check boxes are not set
      // here; they change only through the editors' own change handlers that these assignments may
      // fire.
      model.PropertyChanged += (o, e) =>
      {  
        if (e.PropertyName == "dat_gen")
        {
          nullableDatePickerDat_gen.Value = this.Model.dat_gen;
          this.SetValidationResult(this.Model.ValidateDat_gen, labelDat_genError);
        }
        else if (e.PropertyName == "cas_gen")
        {
          nullableTimePickerCas_gen.Value = this.Model.cas_gen;
          this.SetValidationResult(this.Model.ValidateCas_gen, labelCas_genError);
        }
        else if (e.PropertyName == "ver_nclp")
        {
          textBoxVer_nclp.Text = this.Model.ver_nclp;
          this.SetValidationResult(this.Model.ValidateVer_nclp, labelVer_nclpError);
        }
        else if (e.PropertyName == "ver_ds")
        {
          textBoxVer_ds.Text = this.Model.ver_ds;
          this.SetValidationResult(this.Model.ValidateVer_ds, labelVer_dsError);
        }
        else if (e.PropertyName == "uzivatel")
        {
          textBoxUzivatel.Text = this.Model.uzivatel;
          this.SetValidationResult(this.Model.ValidateUzivatel, labelUzivatelError);
        }
        else if (e.PropertyName == "cis_klic")
        {
          textBoxCis_klic.Text = this.Model.cis_klic;
          this.SetValidationResult(this.Model.ValidateCis_klic, labelCis_klicError);
        }
        else if (e.PropertyName == "e_vsid")
        {
          textBoxE_vsid.Text = this.Model.e_vsid;
          this.SetValidationResult(this.Model.ValidateE_vsid, labelE_vsidError);
        }
        else if (e.PropertyName == "e_vsname")
        {
          textBoxE_vsname.Text = this.Model.e_vsname;
          this.SetValidationResult(this.Model.ValidateE_vsname, labelE_vsnameError);
        }
        else if (e.PropertyName == "e_vsverid")
        {
          textBoxE_vsverid.Text = this.Model.e_vsverid;
          this.SetValidationResult(this.Model.ValidateE_vsverid, labelE_vsveridError);
        }
      };
      // Layout and OnBound run last, after every editor has been filled and every handler
      // attached.
      VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }
    public void NullableDatePickerDat_genChanged()
    {
      // The picker value goes to the model as it is, null included. The check box is then set to
      // match, and when it flips its CheckedChanged handler hides the picker and the error label
      // for a null value.
      this.Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = (this.Model.dat_gen != null);
      this.SetValidationResult(this.Model.ValidateDat_gen, labelDat_genError);
    }
    public void NullableTimePickerCas_genChanged()
    {
      // Same flow as the date: the model takes the picker value and the check box follows whether
      // that value is null.
      this.Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = (this.Model.cas_gen != null);
      this.SetValidationResult(this.Model.ValidateCas_gen, labelCas_genError);
    }
    public void TextBoxVer_nclpChanged()
    {
      // An empty box is stored as null, so this method never puts an empty string into the model.
      this.Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      this.SetValidationResult(this.Model.ValidateVer_nclp, labelVer_nclpError);
    }
    public void TextBoxVer_dsChanged()
    {
      this.Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      this.SetValidationResult(this.Model.ValidateVer_ds, labelVer_dsError);
    }
    public void TextBoxUzivatelChanged()
    {
      this.Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Example: clearing the box sets uzivatel to null and unchecks the check box. If the box was
      // checked, its CheckedChanged handler then disables the text box, hides the error label and
      // sets the model value to null again.
      checkBox_textBoxUzivatel.Checked = (this.Model.uzivatel != null);
      this.SetValidationResult(this.Model.ValidateUzivatel, labelUzivatelError);
    }
    public void TextBoxCis_klicChanged()
    {
      this.Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = (this.Model.cis_klic != null);
      this.SetValidationResult(this.Model.ValidateCis_klic, labelCis_klicError);
    }
    public void TextBoxE_vsidChanged()
    {
      this.Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = (this.Model.e_vsid != null);
      this.SetValidationResult(this.Model.ValidateE_vsid, labelE_vsidError);
    }
    public void TextBoxE_vsnameChanged()
    {
      this.Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = (this.Model.e_vsname != null);
      this.SetValidationResult(this.Model.ValidateE_vsname, labelE_vsnameError);
    }
    public void TextBoxE_vsveridChanged()
    {
      this.Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = (this.Model.e_vsverid != null);
      this.SetValidationResult(this.Model.ValidateE_vsverid, labelE_vsveridError);
    }
    #region InitializeComponent
    /// <summary>
    /// Lays the controls out in a fixed grid with rows 21 pixels apart, from y=26 to y=194. The
    /// three columns sit at x=5 (150 wide), x=156 (300 wide) and x=457 (150 wide). The last row
    /// ends at 194+21=215 and the error column at 457+150=607, both inside the 610 by 220 client
    /// size. The VETA grid and its columns are created and set up here but are not added to
    /// Controls.
    /// </summary>
    public void InitializeComponent()
    {
			this.linkLabelEx = new LinkLabelEx();

			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();

			this.dataGridViewExVETA = new DataGridViewEx();

			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();

			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
			this.labelCas_genError = new System.Windows.Forms.Label();

			this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
			this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
			this.labelVer_nclpError = new System.Windows.Forms.Label();

			this.label_textBoxVer_ds = new System.Windows.Forms.Label();
			this.textBoxVer_ds = new System.Windows.Forms.TextBox();
			this.labelVer_dsError = new System.Windows.Forms.Label();

			this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			this.textBoxUzivatel = new System.Windows.Forms.TextBox();
			this.labelUzivatelError = new System.Windows.Forms.Label();

			this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			this.textBoxCis_klic = new System.Windows.Forms.TextBox();
			this.labelCis_klicError = new System.Windows.Forms.Label();

			this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
			this.textBoxE_vsid = new System.Windows.Forms.TextBox();
			this.labelE_vsidError = new System.Windows.Forms.Label();

			this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
			this.textBoxE_vsname = new System.Windows.Forms.TextBox();
			this.labelE_vsnameError = new System.Windows.Forms.Label();

			this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
			this.textBoxE_vsverid = new System.Windows.Forms.TextBox();
			this.labelE_vsveridError = new System.Windows.Forms.Label();

			this.SuspendLayout();

      this.Controls.Add(this.linkLabelEx);

			this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
			this.Controls.Add(this.nullableDatePickerDat_gen);
			this.Controls.Add(this.labelDat_genError);

			this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
			this.Controls.Add(this.nullableTimePickerCas_gen);
			this.Controls.Add(this.labelCas_genError);

			this.Controls.Add(this.label_textBoxVer_nclp);
			this.Controls.Add(this.textBoxVer_nclp);
			this.Controls.Add(this.labelVer_nclpError);

			this.Controls.Add(this.label_textBoxVer_ds);
			this.Controls.Add(this.textBoxVer_ds);
			this.Controls.Add(this.labelVer_dsError);

			this.Controls.Add(this.checkBox_textBoxUzivatel);
			this.Controls.Add(this.textBoxUzivatel);
			this.Controls.Add(this.labelUzivatelError);

			this.Controls.Add(this.checkBox_textBoxCis_klic);
			this.Controls.Add(this.textBoxCis_klic);
			this.Controls.Add(this.labelCis_klicError);

			this.Controls.Add(this.checkBox_textBoxE_vsid);
			this.Controls.Add(this.textBoxE_vsid);
			this.Controls.Add(this.labelE_vsidError);

			this.Controls.Add(this.checkBox_textBoxE_vsname);
			this.Controls.Add(this.textBoxE_vsname);
			this.Controls.Add(this.labelE_vsnameError);

			this.Controls.Add(this.checkBox_textBoxE_vsverid);
			this.Controls.Add(this.textBoxE_vsverid);
			this.Controls.Add(this.labelE_vsveridError);

			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.Padding = new Padding(0,0,0,0);
      this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);

			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
		
			this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
			this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
			this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
		
			this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
			this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
			this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
		
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
		
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
		
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

			// 
			// dataGridViewExVETA
			//
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = (((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Top) | System.Windows.Forms.AnchorStyles.Bottom);
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKlic,
				this.dataGridViewTextBoxColumnN32,
				this.dataGridViewTextBoxColumnN55,
				this.dataGridViewTextBoxColumnPoradi,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do
			});
      this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_nullableDatePickerDat_gen
			//
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0,0,0,0);
      this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name = "labelDat_genError";
      this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
      this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
		  this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_nullableTimePickerCas_gen
			//
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0,0,0,0);
      this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
      this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name = "labelCas_genError";
      this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
      this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
		  this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);

			// 
			// label_textBoxVer_nclp
			//
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
      this.label_textBoxVer_nclp.AutoEllipsis = true;
      this.label_textBoxVer_nclp.Padding = new Padding(0,0,0,0);
      this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name = "labelVer_nclpError";
      this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
      this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
		  this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);

			// 
			// label_textBoxVer_ds
			//
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
      this.label_textBoxVer_ds.AutoEllipsis = true;
      this.label_textBoxVer_ds.Padding = new Padding(0,0,0,0);
      this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name = "labelVer_dsError";
      this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
      this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
		  this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxUzivatel
			//
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
      this.checkBox_textBoxUzivatel.AutoEllipsis = true;
      this.checkBox_textBoxUzivatel.Padding = new Padding(0,0,0,0);
      this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name = "labelUzivatelError";
      this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
      this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
		  this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxCis_klic
			//
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
      this.checkBox_textBoxCis_klic.AutoEllipsis = true;
      this.checkBox_textBoxCis_klic.Padding = new Padding(0,0,0,0);
      this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name = "labelCis_klicError";
      this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
      this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
		  this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxE_vsid
			//
			this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsid.Text = "e_vsid";
      this.checkBox_textBoxE_vsid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsid.Padding = new Padding(0,0,0,0);
      this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsid
			// 
			this.textBoxE_vsid.Name = "textBoxE_vsid";
			this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
			this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsidError
			// 
			this.labelE_vsidError.Name = "labelE_vsidError";
      this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
			this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
      this.labelE_vsidError.AutoEllipsis = true;
			this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
		  this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxE_vsname
			//
			this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsname.Text = "e_vsname";
      this.checkBox_textBoxE_vsname.AutoEllipsis = true;
      this.checkBox_textBoxE_vsname.Padding = new Padding(0,0,0,0);
      this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsname
			// 
			this.textBoxE_vsname.Name = "textBoxE_vsname";
			this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
			this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsnameError
			// 
			this.labelE_vsnameError.Name = "labelE_vsnameError";
      this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
			this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
      this.labelE_vsnameError.AutoEllipsis = true;
			this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
		  this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxE_vsverid
			//
			this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
      this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsverid.Padding = new Padding(0,0,0,0);
      this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsverid
			// 
			this.textBoxE_vsverid.Name = "textBoxE_vsverid";
			this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
			this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsveridError
			// 
			this.labelE_vsveridError.Name = "labelE_vsveridError";
      this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
			this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
      this.labelE_vsveridError.AutoEllipsis = true;
			this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
		  this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 220);
      this.Name = "userControl_lvuinType";
      this.Text = "userControl_lvuinType";

			this.ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Collects the ToString text of each control field, with an empty string in place of each null
    /// field.
    /// </summary>
    public override string ToString()
    {
      string[] all =
      {
				this.components == null ? "" : this.components.ToString(),
				this.linkLabelEx == null ? "" : this.linkLabelEx.ToString(),
				this.dataGridViewTextBoxColumnKlic == null ? "" : this.dataGridViewTextBoxColumnKlic.ToString(),
				this.dataGridViewTextBoxColumnN32 == null ? "" : this.dataGridViewTextBoxColumnN32.ToString(),
				this.dataGridViewTextBoxColumnN55 == null ? "" : this.dataGridViewTextBoxColumnN55.ToString(),
				this.dataGridViewTextBoxColumnPoradi == null ? "" : this.dataGridViewTextBoxColumnPoradi.ToString(),
				this.dataGridViewTextBoxColumnPlati_od == null ? "" : this.dataGridViewTextBoxColumnPlati_od.ToString(),
				this.dataGridViewTextBoxColumnPlati_do == null ? "" : this.dataGridViewTextBoxColumnPlati_do.ToString(),
				this.dataGridViewExVETA == null ? "" : this.dataGridViewExVETA.ToString(),
				this.checkBox_nullableDatePickerDat_gen == null ? "" : this.checkBox_nullableDatePickerDat_gen.ToString(),
				this.nullableDatePickerDat_gen == null ? "" : this.nullableDatePickerDat_gen.ToString(),
				this.labelDat_genError == null ? "" : this.labelDat_genError.ToString(),
				this.checkBox_nullableTimePickerCas_gen == null ? "" : this.checkBox_nullableTimePickerCas_gen.ToString(),
				this.nullableTimePickerCas_gen == null ? "" : this.nullableTimePickerCas_gen.ToString(),
				this.labelCas_genError == null ? "" : this.labelCas_genError.ToString(),
				this.label_textBoxVer_nclp == null ? "" : this.label_textBoxVer_nclp.ToString(),
				this.textBoxVer_nclp == null ? "" : this.textBoxVer_nclp.ToString(),
				this.labelVer_nclpError == null ? "" : this.labelVer_nclpError.ToString(),
				this.label_textBoxVer_ds == null ? "" : this.label_textBoxVer_ds.ToString(),
				this.textBoxVer_ds == null ? "" : this.textBoxVer_ds.ToString(),
				this.labelVer_dsError == null ? "" : this.labelVer_dsError.ToString(),
				this.checkBox_textBoxUzivatel == null ? "" : this.checkBox_textBoxUzivatel.ToString(),
				this.textBoxUzivatel == null ? "" : this.textBoxUzivatel.ToString(),
				this.labelUzivatelError == null ? "" : this.labelUzivatelError.ToString(),
				this.checkBox_textBoxCis_klic == null ? "" : this.checkBox_textBoxCis_klic.ToString(),
				this.textBoxCis_klic == null ? "" : this.textBoxCis_klic.ToString(),
				this.labelCis_klicError == null ? "" : this.labelCis_klicError.ToString(),
				this.checkBox_textBoxE_vsid == null ? "" : this.checkBox_textBoxE_vsid.ToString(),
				this.textBoxE_vsid == null ? "" : this.textBoxE_vsid.ToString(),
				this.labelE_vsidError == null ? "" : this.labelE_vsidError.ToString(),
				this.checkBox_textBoxE_vsname == null ? "" : this.checkBox_textBoxE_vsname.ToString(),
				this.textBoxE_vsname == null ? "" : this.textBoxE_vsname.ToString(),
				this.labelE_vsnameError == null ? "" : this.labelE_vsnameError.ToString(),
				this.checkBox_textBoxE_vsverid == null ? "" : this.checkBox_textBoxE_vsverid.ToString(),
				this.textBoxE_vsverid == null ? "" : this.textBoxE_vsverid.ToString(),
				this.labelE_vsveridError == null ? "" : this.labelE_vsveridError.ToString(),
      };
      // Empty entries are dropped before joining, so the result has no blank items between the ",
      // " separators.
      return all.Where(o => o != "").Join(", ");
    }
  }
}
