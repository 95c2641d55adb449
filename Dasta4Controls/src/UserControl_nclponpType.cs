/*
 * Edits one Nclp._nclponpType model in a WinForms form: a link opens a pop-up grid of its VETA
 * rows, and paired controls edit dat_gen, cas_gen, ver_nclp, ver_ds, uzivatel and cis_klic. The
 * constructor only builds and places the controls, so Bind or BindExact must run before the
 * control shows any data. Data moves both ways: control events call the *Changed methods, which
 * write the model and refresh that field's error label, and the model's PropertyChanged pushes
 * outside changes back into the controls. For the optional fields, a checkbox's tick mirrors
 * whether the model value is null.
 */
using System.Linq;

namespace Dasta4
{
  ///<summary>
  ///Nclp._nclponpType
  ///</summary>
  public class UserControl_nclponpType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// These eleven columns make up the VETA grid. In InitializeComponent each column's
    /// DataPropertyName string names the row property it shows, so renaming a row property means
    /// changing that string too.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn55;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodl;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32l;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55l;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    /// <summary>
    /// InitializeComponent does not add this grid to the control's Controls, and its designed
    /// height is 0. It only becomes visible inside the pop-up that the link opens.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
    /// <summary>
    /// dat_gen and cas_gen each use a checkbox, a picker and a red error label. Unticking the
    /// checkbox hides the picker and sets the model value to null.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
    public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
    /// <summary>
    /// ver_nclp and ver_ds have a plain caption instead of a checkbox, so they can only become null
    /// by emptying the box.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxVer_nclp;
    public System.Windows.Forms.TextBox textBoxVer_nclp;
    public System.Windows.Forms.Label labelVer_nclpError;
    public System.Windows.Forms.Label label_textBoxVer_ds;
    public System.Windows.Forms.TextBox textBoxVer_ds;
    public System.Windows.Forms.Label labelVer_dsError;
    /// <summary>
    /// uzivatel and cis_klic use a checkbox that enables or disables the box rather than hiding it.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
    public System.Windows.Forms.TextBox textBoxUzivatel;
    public System.Windows.Forms.Label labelUzivatelError;
    public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
    public System.Windows.Forms.TextBox textBoxCis_klic;
    public System.Windows.Forms.Label labelCis_klicError;

    ///<summary>
    ///Add a new VETA
    ///</summary>
    private static System.Action<Nclp._nclponpType> _VETAAdd = null;
    /// <summary>
    /// These hooks are static, so every instance of this control shares them.
    /// </summary>
    public static System.Action<Nclp._nclponpType> VETAAdd {get{return _VETAAdd;}set{_VETAAdd = value;}}

    ///<summary>
    ///Remove a VETA
    ///</summary>
    private static System.Func<Nclp._nclponpType, Nclp.nclponpVetaType, System.Threading.Tasks.Task<bool>> _VETARemove = null;
    public static System.Func<Nclp._nclponpType, Nclp.nclponpVetaType, System.Threading.Tasks.Task<bool>> VETARemove {get{return _VETARemove;}set{_VETARemove = value;}}

    ///<summary>
    ///Bound model
    ///</summary>
    private Nclp._nclponpType _Model = null;
    /// <summary>
    /// BindExact sets this. Assigning it directly attaches no handlers, and a later BindExact with
    /// the same instance then returns early without binding.
    /// </summary>
    public Nclp._nclponpType Model {get{return _Model;}set{_Model = value;}}
    /// <summary>
    /// Validation runs against the bound model, so this is null until Bind has run.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable {get{return Model;}}

    /// <summary>
    /// The same Profile and Ctx are handed to every VETA row editor opened from the pop-up.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile {get;set;}

    public UserControl_nclponpType()
    {
      // This creates and places the controls only. The fields stay empty until a model is bound.
      InitializeComponent();
    }

    /// <summary>
    /// Base-class entry point for binding. It forwards to the typed BindExact.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      // Throws InvalidCastException if the model is not a Nclp._nclponpType. A null model passes
      // the cast and fails later in BindExact.
      BindExact((Nclp._nclponpType)model);
    }

    public void BindExact(Nclp._nclponpType model)
    {
      // Binding the same instance again returns early. Each bind of a different model attaches
      // another set of the handlers below.
      if (Model == model) return;
      // Model is set before any handler is attached, because every handler and helper below reads
      // Model rather than the parameter.
      Model = model;

      //linkLabelEx
      linkLabelEx.Click += (o2,e2) =>
      {
        // The row list opens in its own pop-up each time the link is clicked. The grid is moved
        // into that pop-up's panel rather than copied.
        var up = new obvaRel.Controls.UserControlDataGridView
        {
          Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right
        };
        // Shared by the grid double-click and the Edit button. It edits only the first selected
        // row and does nothing when no row is selected.
        var edit = new System.Action
        (() =>
        {
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            // The dialog edits the bound row object directly. The dialog result is not checked, so
            // changes stay even if the dialog is closed without OK.
            var _model = (Nclp.nclponpVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            // Each edit builds a new row editor that shares this control's Profile and Ctx.
            var userControl = new UserControlNclponpVetaType
            {
              Profile = Profile, Ctx = Ctx,
            };
            userControl.BindExact(_model);
            var fd = new obvaRel.Controls.FormDialog(userControl) { Text = "VETA" };
            fd.ShowDialog();
          }
        }
        );
        // The handler is kept in a variable so that it can be detached once the pop-up closes.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        up.ButtonEdit.Click += (o, e) => edit();
        // The Add button exists only in the pop-up, so rows can be added only while it is open.
        up.ButtonAdd.Click += (o,e) =>
        {
          var userControl = new UserControlNclponpVetaType
          {
            Profile = Profile, Ctx = Ctx,
          };
          // The new row carries its parent link before the dialog opens. It joins Model.VETA only
          // when the dialog returns OK, so cancelling discards it.
          userControl.BindExact(
            new Nclp.nclponpVetaType
            {
              __Parent = Model,
            }
          );
          var fd = new obvaRel.Controls.FormDialog(userControl) { Text = "VETA" };
          if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            Model.VETA.Add(userControl.Model);
        };
        up.ButtonDelete.Click += (o,e) =>
        {
          // SelectedRows is a non-generic collection, so Cast is needed to get typed rows.
          foreach (var row in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
          {
            dataGridViewExVETA.Rows.Remove(row);
          }
        };
        // Docking lets the grid fill the pop-up panel, because its own designed height is 0.
        dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
        // Adding the grid to another container takes it out of this control's Controls.
        up.PanelDgv.Controls.Add(dataGridViewExVETA);
        // ShowDialog blocks until the pop-up closes. The line after it runs only then.
        new obvaRel.Controls.FormDialog(up) { Text = "VETA" }.ShowDialog();
        // Detaching here stops repeated link clicks from stacking double-click handlers on the
        // grid.
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      }
      ;
      // The grid shows Model.VETA itself, so list changes appear as rows and rows removed from the
      // grid leave the list.
      dataGridViewExVETA.DataSource = Model.VETA;
      // Validation reads the model, so it can run before the picker holds the value.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // When dat_gen is null the picker keeps its own default. The unticked checkbox hides it.
      if (Model.dat_gen.HasValue)
        nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      // This runs before the CheckedChanged handler is attached, so setting the initial state does
      // not write back to the model.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      // The picker value is loaded before this handler is attached, so loading does not write back
      // to the model.
      nullableDatePickerDat_gen.ValueChanged += (o,e) => NullableDatePickerDat_genChanged();
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e,o) =>
      {
        // The error label is hidden together with the picker, so an absent date shows no error.
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked)
        {
          // Re-ticking restores whatever value the picker still holds, not a fresh default.
          Model.dat_gen = nullableDatePickerDat_gen.Value;
          // Focus moves to the picker so the user can enter the date right away.
          nullableDatePickerDat_gen.Select();
        }
        else
          Model.dat_gen = null;
      }
      ;
      // This assigns the same value as before. Since Checked does not change, CheckedChanged does
      // not fire, and the line only keeps picker visibility in step.
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

      // cas_gen follows the same load, attach and sync order as dat_gen above.
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen.HasValue)
        nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      // Runs before the CheckedChanged handler is attached, so the initial tick does not write
      // back.
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
      nullableTimePickerCas_gen.ValueChanged += (o,e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e,o) =>
      {
        // As with the date, unticking hides both the time picker and its error label.
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked)
        {
          Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        }
        else
          Model.cas_gen = null;
      }
      ;
      // Reassigns the unchanged tick state, so only visibility is brought in step.
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      // The box is filled before its handlers are attached, so loading does not call
      // TextBoxVer_nclpChanged.
      textBoxVer_nclp.Text = Model.ver_nclp;
      textBoxVer_nclp.TextChanged += (o,e) => TextBoxVer_nclpChanged();
      // Both TextChanged and KeyUp call the same handler, so the model and the error label refresh
      // on every keystroke.
      textBoxVer_nclp.KeyUp += (o,e) => TextBoxVer_nclpChanged();

      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      // ver_ds is wired exactly like ver_nclp, including the extra KeyUp call.
      textBoxVer_ds.TextChanged += (o,e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o,e) => TextBoxVer_dsChanged();

      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      // A null uzivatel shows as an empty box.
      textBoxUzivatel.Text = Model.uzivatel;
      // For the optional text fields, null means the field is absent. An empty string still counts
      // as present here and enables the box.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = !(Model.uzivatel == null);
      textBoxUzivatel.TextChanged += (o,e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o,e) => TextBoxUzivatelChanged();
      checkBox_textBoxUzivatel.CheckedChanged += (e,o) =>
      {
        // Unticking disables the box and hides its error label, but leaves the text in the box.
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked)
        {
          // Ticking copies the current box text into the model. If the box is empty, the model
          // gets an empty string, not null.
          Model.uzivatel = textBoxUzivatel.Text;
          // Focus moves into the box that has just been enabled.
          textBoxUzivatel.Select();
        }
        else
          Model.uzivatel = null;
      }
      ;
      // The tick state is unchanged here, so CheckedChanged does not fire and only the box's
      // Enabled state is set.
      textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = !(Model.uzivatel == null);

      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      // cis_klic follows the same rule as uzivatel: ticked means the model value is not null.
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = !(Model.cis_klic == null);
      textBoxCis_klic.TextChanged += (o,e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o,e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.CheckedChanged += (e,o) =>
      {
        // As with uzivatel, the error label shows only while the field is ticked.
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked)
        {
          // Ticking an empty box stores an empty string. The next edit of the box turns that back
          // into null.
          Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        }
        else
          Model.cis_klic = null;
      }
      ;
      // Reassigns the same tick state, so this only keeps the box's Enabled state in step.
      textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = !(Model.cis_klic == null);

      // The link text shows the row count, e.g. 3 rows gives "VETA (3)". An empty list shows plain
      // "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+Model.VETA.Count()+")" : "");
      // This keeps the count current when rows are added or removed while the control is shown.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Changes made to the model from elsewhere are pushed into the matching control and
      // revalidated. The VETA list is not handled here; its ListChanged handler above covers it.
      model.PropertyChanged += (o, e) =>
      {
        // Each property name is matched exactly. Names not listed here are ignored.
        if (e.PropertyName == nameof(Model.dat_gen))
        {
          // The picker takes the nullable value directly, so a null model date reaches it as null.
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        else if (e.PropertyName == nameof(Model.cas_gen))
        {
          // The time picker gets the same treatment as the date picker.
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        else if (e.PropertyName == nameof(Model.ver_nclp))
        {
          // Only the box text is refreshed here. The ver_nclp field has no checkbox to update.
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        else if (e.PropertyName == nameof(Model.ver_ds))
        {
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        else if (e.PropertyName == nameof(Model.uzivatel))
        {
          // A null uzivatel empties the box. The checkbox is not changed here.
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        else if (e.PropertyName == nameof(Model.cis_klic))
        {
          // As with uzivatel, only the box text and error label change. The checkbox stays as it
          // was.
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
      };
      // Layout runs after all values and visibility are set, so hidden pickers are accounted for.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      // The base class is notified only once binding is complete.
      OnBound();
    }

    /// <summary>
    /// Called from the picker's ValueChanged. It writes the model first, then syncs the checkbox,
    /// then validates.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      // A picker cleared to null stores null in the model.
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      // A null value unticks the checkbox. Its handler then hides the picker and error label and
      // sets the model to null again.
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      // Validation runs last, after any unticking has already reset the model to null.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }

    /// <summary>
    /// Time version of the date handler above, with the same order of steps.
    /// </summary>
    public void NullableTimePickerCas_genChanged()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      // Same rule as the date: a null time unticks the checkbox and hides the picker.
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }

    /// <summary>
    /// Called from both TextChanged and KeyUp, so it can run twice for one keystroke. Both calls
    /// write the same value.
    /// </summary>
    public void TextBoxVer_nclpChanged()
    {
      // An empty box is stored as null, never as an empty string.
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }

    /// <summary>
    /// Same rule as ver_nclp: an empty box becomes null.
    /// </summary>
    public void TextBoxVer_dsChanged()
    {
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }

    /// <summary>
    /// Called on every text change or key release in the uzivatel box.
    /// </summary>
    public void TextBoxUzivatelChanged()
    {
      // Empty text becomes null, the same as the required version fields.
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Typing ticks the checkbox. Clearing the box unticks it, which disables the box and leaves
      // the model null.
      checkBox_textBoxUzivatel.Checked = !(Model.uzivatel == null);
      // Validation runs after the checkbox has been synced, so an unticked field is validated as
      // null.
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }

    /// <summary>
    /// Works the same way as TextBoxUzivatelChanged, but for cis_klic.
    /// </summary>
    public void TextBoxCis_klicChanged()
    {
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      // Same rule as uzivatel: clearing the key unticks and disables its box.
      checkBox_textBoxCis_klic.Checked = !(Model.cis_klic == null);
      // The error label is refreshed on every change, even when the checkbox has just been
      // unticked and the label is hidden.
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }

    ///<summary>
    ///Initialize components
    ///</summary>
    public void InitializeComponent()
    {
      dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnAn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnKodl = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN32l = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN55l = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
      checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
      nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
      labelDat_genError = new System.Windows.Forms.Label();
      checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
      nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
      labelCas_genError = new System.Windows.Forms.Label();
      label_textBoxVer_nclp = new System.Windows.Forms.Label();
      textBoxVer_nclp = new System.Windows.Forms.TextBox();
      labelVer_nclpError = new System.Windows.Forms.Label();
      label_textBoxVer_ds = new System.Windows.Forms.Label();
      textBoxVer_ds = new System.Windows.Forms.TextBox();
      labelVer_dsError = new System.Windows.Forms.Label();
      checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
      textBoxUzivatel = new System.Windows.Forms.TextBox();
      labelUzivatelError = new System.Windows.Forms.Label();
      checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
      textBoxCis_klic = new System.Windows.Forms.TextBox();
      labelCis_klicError = new System.Windows.Forms.Label();

      SuspendLayout();

      Controls.Add(linkLabelEx);
      Controls.Add(checkBox_nullableDatePickerDat_gen);
      Controls.Add(nullableDatePickerDat_gen);
      Controls.Add(labelDat_genError);
      Controls.Add(checkBox_nullableTimePickerCas_gen);
      Controls.Add(nullableTimePickerCas_gen);
      Controls.Add(labelCas_genError);
      Controls.Add(label_textBoxVer_nclp);
      Controls.Add(textBoxVer_nclp);
      Controls.Add(labelVer_nclpError);
      Controls.Add(label_textBoxVer_ds);
      Controls.Add(textBoxVer_ds);
      Controls.Add(labelVer_dsError);
      Controls.Add(checkBox_textBoxUzivatel);
      Controls.Add(textBoxUzivatel);
      Controls.Add(labelUzivatelError);
      Controls.Add(checkBox_textBoxCis_klic);
      Controls.Add(textBoxCis_klic);
      Controls.Add(labelCis_klicError);


      // 
      // linkLabelEx
      // 
      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new System.Drawing.Point(5, 5);
      linkLabelEx.Size = new System.Drawing.Size(300, 21);
      linkLabelEx.Text = "VETA";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // dataGridViewTextBoxColumnKlic
      // 
      dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
      dataGridViewTextBoxColumnKlic.HeaderText = "klic";
      dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";

      // 
      // dataGridViewTextBoxColumnKod
      // 
      dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      dataGridViewTextBoxColumnKod.HeaderText = "kod";
      dataGridViewTextBoxColumnKod.DataPropertyName = "kod";

      // 
      // dataGridViewTextBoxColumnN32
      // 
      dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
      dataGridViewTextBoxColumnN32.HeaderText = "n32";
      dataGridViewTextBoxColumnN32.DataPropertyName = "n32";

      // 
      // dataGridViewTextBoxColumnN55
      // 
      dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
      dataGridViewTextBoxColumnN55.HeaderText = "n55";
      dataGridViewTextBoxColumnN55.DataPropertyName = "n55";

      // 
      // dataGridViewTextBoxColumnAn55
      // 
      dataGridViewTextBoxColumnAn55.Name = "dataGridViewTextBoxColumnAn55";
      dataGridViewTextBoxColumnAn55.HeaderText = "an55";
      dataGridViewTextBoxColumnAn55.DataPropertyName = "an55";

      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

      // 
      // dataGridViewTextBoxColumnKodl
      // 
      dataGridViewTextBoxColumnKodl.Name = "dataGridViewTextBoxColumnKodl";
      dataGridViewTextBoxColumnKodl.HeaderText = "kodl";
      dataGridViewTextBoxColumnKodl.DataPropertyName = "kodl";

      // 
      // dataGridViewTextBoxColumnN32l
      // 
      dataGridViewTextBoxColumnN32l.Name = "dataGridViewTextBoxColumnN32l";
      dataGridViewTextBoxColumnN32l.HeaderText = "n32l";
      dataGridViewTextBoxColumnN32l.DataPropertyName = "n32l";

      // 
      // dataGridViewTextBoxColumnN55l
      // 
      dataGridViewTextBoxColumnN55l.Name = "dataGridViewTextBoxColumnN55l";
      dataGridViewTextBoxColumnN55l.HeaderText = "n55l";
      dataGridViewTextBoxColumnN55l.DataPropertyName = "n55l";

      // 
      // dataGridViewTextBoxColumnPlati_od
      // 
      dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";

      // 
      // dataGridViewTextBoxColumnPlati_do
      // 
      dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

      // 
      // dataGridViewEx_VETA
      // 
      dataGridViewExVETA.Name = "dataGridViewExVETA";
      dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
      dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
      dataGridViewExVETA.AllowUserToAddRows = false;
      dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExVETA.InitDragDropSupport();
      // Columns
      dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
      {
        dataGridViewTextBoxColumnKlic,
        dataGridViewTextBoxColumnKod,
        dataGridViewTextBoxColumnN32,
        dataGridViewTextBoxColumnN55,
        dataGridViewTextBoxColumnAn55,
        dataGridViewTextBoxColumnPoradi,
        dataGridViewTextBoxColumnKodl,
        dataGridViewTextBoxColumnN32l,
        dataGridViewTextBoxColumnN55l,
        dataGridViewTextBoxColumnPlati_od,
        dataGridViewTextBoxColumnPlati_do
      });
      dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // checkBox_nullableDatePickerDat_gen
      // 
      checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
      checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // nullableDatePickerDat_gen
      // 
      nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
      nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
      nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_nullableDatePickerDat_gen
      // 
      labelDat_genError.Name = "labelDat_genError";
      labelDat_genError.Location = new System.Drawing.Point(457, 26);
      labelDat_genError.Size = new System.Drawing.Size(150, 21);
      labelDat_genError.AutoEllipsis = true;
      labelDat_genError.ForeColor = System.Drawing.Color.Red;
      labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // checkBox_nullableTimePickerCas_gen
      // 
      checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
      checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // nullableTimePickerCas_gen
      // 
      nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
      nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
      nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_nullableTimePickerCas_gen
      // 
      labelCas_genError.Name = "labelCas_genError";
      labelCas_genError.Location = new System.Drawing.Point(457, 47);
      labelCas_genError.Size = new System.Drawing.Size(150, 21);
      labelCas_genError.AutoEllipsis = true;
      labelCas_genError.ForeColor = System.Drawing.Color.Red;
      labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_textBoxVer_nclp
      // 
      label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
      label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
      label_textBoxVer_nclp.Text = "ver_nclp";
      label_textBoxVer_nclp.AutoEllipsis = true;
      label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // textBoxVer_nclp
      // 
      textBoxVer_nclp.Name = "textBoxVer_nclp";
      textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
      textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
      textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_textBoxVer_Nclp
      // 
      labelVer_nclpError.Name = "labelVer_nclpError";
      labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
      labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
      labelVer_nclpError.AutoEllipsis = true;
      labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
      labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_textBoxVer_ds
      // 
      label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
      label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
      label_textBoxVer_ds.Text = "ver_ds";
      label_textBoxVer_ds.AutoEllipsis = true;
      label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // textBoxVer_ds
      // 
      textBoxVer_ds.Name = "textBoxVer_ds";
      textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
      textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
      textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_textBoxVer_Ds
      // 
      labelVer_dsError.Name = "labelVer_dsError";
      labelVer_dsError.Location = new System.Drawing.Point(457, 89);
      labelVer_dsError.Size = new System.Drawing.Size(150, 21);
      labelVer_dsError.AutoEllipsis = true;
      labelVer_dsError.ForeColor = System.Drawing.Color.Red;
      labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // checkBox_textBoxUzivatel
      // 
      checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
      checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxUzivatel.Text = "uzivatel";
      checkBox_textBoxUzivatel.AutoEllipsis = true;
      checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // textBoxUzivatel
      // 
      textBoxUzivatel.Name = "textBoxUzivatel";
      textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
      textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
      textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_textBoxUzivatel
      // 
      labelUzivatelError.Name = "labelUzivatelError";
      labelUzivatelError.Location = new System.Drawing.Point(457, 110);
      labelUzivatelError.Size = new System.Drawing.Size(150, 21);
      labelUzivatelError.AutoEllipsis = true;
      labelUzivatelError.ForeColor = System.Drawing.Color.Red;
      labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // checkBoxTextBoxCis_klic
      // 
      checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
      checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxCis_klic.Text = "cis_klic";
      checkBox_textBoxCis_klic.AutoEllipsis = true;
      checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // textBoxCis_klic
      // 
      textBoxCis_klic.Name = "textBoxCis_klic";
      textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
      textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
      textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // label_textBoxCis_klic
      // 
      labelCis_klicError.Name = "labelCis_klicError";
      labelCis_klicError.Location = new System.Drawing.Point(457, 131);
      labelCis_klicError.Size = new System.Drawing.Size(150, 21);
      labelCis_klicError.AutoEllipsis = true;
      labelCis_klicError.ForeColor = System.Drawing.Color.Red;
      labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // userControl_nclponpType
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(610, 157);
      Name = "userControl_nclponpType";
      Text = "userControl_nclponpType";
      ResumeLayout(false);
    }

    /// <summary>
    /// Builds its string from the child controls' own string forms, not from the model's values.
    /// </summary>
    public override string ToString()
    {
      // Each control is turned into a string, and null fields become empty strings. Empty entries
      // are dropped and the rest are joined with ", ".
      return obvaRel.Util.LinqUtil.Join(new[]
      {
        components + "",
        linkLabelEx + "",
        dataGridViewTextBoxColumnKlic + "",
        dataGridViewTextBoxColumnKod + "",
        dataGridViewTextBoxColumnN32 + "",
        dataGridViewTextBoxColumnN55 + "",
        dataGridViewTextBoxColumnAn55 + "",
        dataGridViewTextBoxColumnPoradi + "",
        dataGridViewTextBoxColumnKodl + "",
        dataGridViewTextBoxColumnN32l + "",
        dataGridViewTextBoxColumnN55l + "",
        dataGridViewTextBoxColumnPlati_od + "",
        dataGridViewTextBoxColumnPlati_do + "",
        dataGridViewExVETA + "",
        checkBox_nullableDatePickerDat_gen + "",
        nullableDatePickerDat_gen + "",
        labelDat_genError + "",
        checkBox_nullableTimePickerCas_gen + "",
        nullableTimePickerCas_gen + "",
        labelCas_genError + "",
        label_textBoxVer_nclp + "",
        textBoxVer_nclp + "",
        labelVer_nclpError + "",
        label_textBoxVer_ds + "",
        textBoxVer_ds + "",
        labelVer_dsError + "",
        checkBox_textBoxUzivatel + "",
        textBoxUzivatel + "",
        labelUzivatelError + "",
        checkBox_textBoxCis_klic + "",
        textBoxCis_klic + "",
        labelCis_klicError + "",
      }.Where(o => o != ""), ", ");
    }
  }
}
