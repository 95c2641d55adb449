/*
 * Edits one _nclpmatType model in a WinForms user control: two optional date and time values, two
 * plain text fields, two text fields switched on or off by a checkbox, and the VETA list of
 * nclpmatVetaType items. The constructor builds the fixed layout once through InitializeComponent.
 * BindExact then copies model values into the controls, wires control events that write back into
 * whichever model is current, and subscribes to the model's PropertyChanged and the VETA list's
 * ListChanged so outside changes reach the controls. Every user edit goes through one of the
 * ...Changed methods, which store the value and refresh that field's error label through
 * SetValidationResult. BindExact may be called again with another model: a flag keeps control
 * handlers from being added twice, and the two model subscriptions are removed from the old model
 * before moving to the new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.XPath;
using System.Threading.Tasks;

using obvaRel.Util;
using obvaRel.Controls;
using Dasta4;
using Dasta4.Nclp;

namespace Dasta4
{
  /// <summary>
  /// Shows one model at a time; the base class reaches it through Validatable, and Profile is
  /// passed on to every child editor opened for a VETA item.
  /// </summary>
  public class UserControl_nclpmatType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Static, so a single value is shared by every instance of this control and can be set by any
    /// caller; the remove hook takes the parent model and one VETA item and yields an asynchronous
    /// yes or no.
    /// </summary>
    public static Action<_nclpmatType> VETAAdd {get; set;}
    public static Func<_nclpmatType, nclpmatVetaType, Task<bool>> VETARemove {get; set;}
    
    /// <summary>
    /// Change this through BindExact, which also moves the PropertyChanged and ListChanged
    /// subscriptions; a direct assignment would leave those on the previous model.
    /// </summary>
    public _nclpmatType Model {get;set;}
    /// <summary>
    /// Returns the current model, so base-class validation always sees whatever BindExact last
    /// bound, and null before the first bind.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable {
      get {
        return Model;
      }
    }

    /// <summary>
    /// Stored only so it can be handed to each UserControlNclpmatVetaType created from the VETA
    /// dialog.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile {
      get {
        return profile;
      }
      set {
        profile = value;
      }
    }
    obvaRel.Xsd.ValidationProfile profile;
    /// <summary>
    /// False until the first BindExact ends; it guards every control event subscription, and
    /// because those lambdas read this.Model when they run, one set of handlers serves every later
    /// model.
    /// </summary>
    bool handlersAttached;
    /// <summary>
    /// Kept so the next BindExact can unsubscribe exactly these delegate instances from the old
    /// model.
    /// </summary>
    ListChangedEventHandler vetaChanged;
    PropertyChangedEventHandler modelChanged;

    /// <summary>
    /// Builds the controls only; nothing shows data until Bind or BindExact is called.
    /// </summary>
    public UserControl_nclpmatType ()
    {
      InitializeComponent ();
    }

    /// <summary>
    /// The cast passes null through and throws InvalidCastException for any other IValidatable
    /// type.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      BindExact((_nclpmatType) model);
    }
    public void BindExact (_nclpmatType model)
    {
      // Rebinding the same instance returns here, so the model subscriptions below are never added
      // twice to one model, which would double every update.
      if (this.Model == model) return;
      // Detaching first stops the old model's later changes from rewriting controls that now show
      // the new model.
      if (this.Model != null) {
        this.Model.VETA.ListChanged -= vetaChanged;
        this.Model.PropertyChanged -= modelChanged;
      }
      this.Model = model;
      
      // Added once; each click moves the VETA grid into a fresh host control with add, edit and
      // delete buttons and shows it in a modal dialog.
      if (!handlersAttached) linkLabelEx.Click += (o2, e2) => {
                UserControlDataGridView frm;

                // Created per click, so the button handlers added below belong to this one dialog
                // and go away with it.
                frm = new UserControlDataGridView {
        Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
      };
        // Acts only on the first selected row and does nothing when none is selected; the child
        // editor is bound to the list item itself, so its edits land in the item whatever the
        // dialog result.
        Action edit = () => {
        if (dataGridViewExVETA.SelectedRows.Count <= 0)
          return;
        nclpmatVetaType obj = (nclpmatVetaType) dataGridViewExVETA.SelectedRows [0].DataBoundItem;
        UserControlNclpmatVetaType ctl = new UserControlNclpmatVetaType { Profile = Profile, Ctx = Ctx
        };
        ctl.BindExact(obj);
        FormDialog frm2 = new FormDialog(ctl) { Text = "VETA" };
        frm2.ShowDialog();
      }
      ;
        // Kept in a variable so it can be removed after the dialog closes; the grid outlives each
        // dialog, so without removal every click on the link would add one more handler and a
        // single double-click would open several editors.
        EventHandler doubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += doubleClick;
      
        frm.ButtonEdit.Click += (o, e) => edit();
        // The new item gets __Parent set to the current model before editing and joins VETA only
        // when the dialog returns OK, so a cancelled item is dropped; the Add raises ListChanged,
        // which updates the link caption count.
        frm.ButtonAdd.Click += (o, e) => {
          UserControlNclpmatVetaType ctl = new UserControlNclpmatVetaType { Profile = Profile, Ctx = Ctx };
          ctl.BindExact(new nclpmatVetaType { __Parent = this.Model });
          FormDialog frm2 = new FormDialog(ctl) { Text = "VETA" };
          if (frm2.ShowDialog() == DialogResult.OK)
            Model.VETA.Add(ctl.Model);
        };
        // Removes each selected grid row; FullRowSelect means clicking any cell selects its whole
        // row here.
        frm.ButtonDelete.Click += (o, e) => {
          foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows) {
            dataGridViewExVETA.Rows.Remove(row);
          }
        };
        // The grid is not among this control's own Controls, so it appears only docked inside this
        // dialog's panel; ShowDialog blocks, so the unsubscribe after it runs once the dialog is
        // closed.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        frm.PanelDgv.Controls.Add(dataGridViewExVETA);
                new FormDialog(frm) { Text = "VETA" }.ShowDialog();
        dataGridViewExVETA.DoubleClick -= doubleClick;
              };
    
      
      // Set on every bind so the grid always lists the current model's items.
      dataGridViewExVETA.DataSource = this.Model.VETA;
            
      // Refreshes the date's error label from the new model before any control is touched.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      
      // A null date leaves the picker on its old value; the picker is hidden by the next line
      // instead.
      if (this.Model.dat_gen != null) {
        nullableDatePickerDat_gen.Value = this.Model.dat_gen;
      }
      // On the first bind this runs before the CheckedChanged handler exists, so it only sets the
      // display; on later binds the handler fires, and because the picker already holds the new
      // model's date, the handler writes that same date back rather than the previous model's.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = this.Model.dat_gen != null;
      if (!handlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      // Picker and error label follow the checkbox; unchecking sets dat_gen to null while the
      // picker keeps its value, so checking again restores the date still shown and moves focus to
      // it.
      if (!handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
        labelDat_genError.Visible 
          = nullableDatePickerDat_gen.Visible 
          = checkBox_nullableDatePickerDat_gen.Checked;
        
        if (checkBox_nullableDatePickerDat_gen.Checked) 
        {
          this.Model.dat_gen = nullableDatePickerDat_gen.Value;
          nullableDatePickerDat_gen.Select();
        } else
          this.Model.dat_gen = null;
      };
      
      // Checked already holds this value, so CheckedChanged does not fire again here; it only
      // repeats the display state after the handler is in place.
      checkBox_nullableDatePickerDat_gen.Checked 
        = nullableDatePickerDat_gen.Visible 
        = this.Model.dat_gen != null;
      
      // Same pattern as dat_gen: value copied only when non-null, checkbox and visibility follow
      // whether cas_gen is null.
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      
      if (this.Model.cas_gen != null) {
        nullableTimePickerCas_gen.Value = this.Model.cas_gen;
      }
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = this.Model.cas_gen != null;
      if (!handlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      // Checking copies the time picker's shown value into cas_gen and focuses it; unchecking
      // stores null and hides picker and error label.
      if (!handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
        labelCas_genError.Visible 
          = nullableTimePickerCas_gen.Visible 
          = checkBox_nullableTimePickerCas_gen.Checked;
        
        if (checkBox_nullableTimePickerCas_gen.Checked) 
        {
          this.Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        } else
          this.Model.cas_gen = null;
      };
      
      checkBox_nullableTimePickerCas_gen.Checked 
        = nullableTimePickerCas_gen.Visible 
        = this.Model.cas_gen != null;
      
      // ver_nclp and ver_ds have a plain caption label and no checkbox, so their text boxes stay
      // editable; an empty box is stored as null.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      
      textBoxVer_nclp.Text = Model.ver_nclp;
      // TextChanged and KeyUp both run the same method, so one keystroke can run it twice; the
      // second run stores the same value.
      if (!handlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      if (!handlersAttached) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      
      textBoxVer_ds.Text = Model.ver_ds;
      if (!handlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      if (!handlersAttached) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
      // uzivatel and cis_klic use the checkbox as their caption and enable or disable the text box
      // instead of hiding it.
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      
      textBoxUzivatel.Text = Model.uzivatel;
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
      if (!handlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      if (!handlersAttached) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      // Checking stores the raw text, so checking with an empty box stores an empty string, not
      // null, and the checkbox stays checked; unchecking stores null and hides the error label.
      if (!handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
        labelUzivatelError.Visible 
          = textBoxUzivatel.Enabled 
          = checkBox_textBoxUzivatel.Checked;
        
        if (checkBox_textBoxUzivatel.Checked) 
        {
          this.Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        } else
          this.Model.uzivatel = null;
      };
      
      checkBox_textBoxUzivatel.Checked 
        = textBoxUzivatel.Enabled 
        = Model.uzivatel != null;
      
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      
      textBoxCis_klic.Text = Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
      if (!handlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      if (!handlersAttached) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      // Same as uzivatel: checking stores the box's raw text and focuses it, unchecking stores
      // null and disables the box.
      if (!handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
        labelCis_klicError.Visible 
          = textBoxCis_klic.Enabled 
          = checkBox_textBoxCis_klic.Checked;
        
        if (checkBox_textBoxCis_klic.Checked) 
        {
          this.Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        } else
          this.Model.cis_klic = null;
      };
      
      checkBox_textBoxCis_klic.Checked 
        = textBoxCis_klic.Enabled 
        = Model.cis_klic != null;

      
      // Binding VETA -> LinkLabel.Text
      linkLabelEx.Text = "VETA" + (Model.VETA.Any () ? " (" + Model.VETA.Count () + ")" : "");
      
      // The caption counts items, for example three items give "VETA (3)" and an empty list gives
      // "VETA"; the delegate is stored so the next bind can remove it from this list.
      Model.VETA.ListChanged += vetaChanged = (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any () ? " (" + Model.VETA.Count () + ")" : "");
      
      // Subscribed on the parameter, which is now also this.Model; names are compared as exact
      // strings and any other property is ignored. Writing a text box here raises its TextChanged,
      // whose ...Changed method writes the value back into the model.
      model.PropertyChanged += modelChanged = (o, e) => {
        if (e.PropertyName == "dat_gen") {
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        } else if (e.PropertyName == "cas_gen") {
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        } else if (e.PropertyName == "ver_nclp") {
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        } else if (e.PropertyName == "ver_ds") {
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        } else if (e.PropertyName == "uzivatel") {
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        } else if (e.PropertyName == "cis_klic") {
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
      };
      
      // Set last, so every guarded subscription above is skipped on all later binds.
      handlersAttached = true;
      // Runs after all values are set, because picker visibility and text box state changed above.
      VerticalFlowLayout.DoLayout (this);
      // Signals the base class only once the control fully shows the new model.
      OnBound ();
    }

    /// <summary>
    /// A picker that yields null unchecks the checkbox, whose handler hides the picker and error
    /// label and stores null again; a non-null value checks it.
    /// </summary>
    public void NullableDatePickerDat_genChanged ()
    {
      Model.dat_gen = nullableDatePickerDat_gen.Value;
        checkBox_nullableDatePickerDat_gen.Checked 
        = Model.dat_gen != null;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    /// <summary>
    /// Same as the date handler: a null time unchecks the checkbox, a non-null time checks it, then
    /// the error label is refreshed.
    /// </summary>
    public void NullableTimePickerCas_genChanged ()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked 
        = Model.cas_gen != null;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    /// <summary>
    /// An empty box is stored as null, so clearing the text sets ver_nclp to null rather than to an
    /// empty string.
    /// </summary>
    public void TextBoxVer_nclpChanged ()
    {
       Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    /// <summary>
    /// Same rule as ver_nclp: empty text becomes null before validation.
    /// </summary>
    public void TextBoxVer_dsChanged ()
    {
       Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    /// <summary>
    /// Clearing the box stores null and unchecks the checkbox; its handler then disables the box
    /// and hides the error label, so the field must be checked again before typing.
    /// </summary>
    public void TextBoxUzivatelChanged ()
    {
       Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
        checkBox_textBoxUzivatel.Checked 
        = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    /// <summary>
    /// Same flow as uzivatel: empty text gives null, which unchecks the checkbox and disables the
    /// box.
    /// </summary>
    public void TextBoxCis_klicChanged ()
    {
       Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
        checkBox_textBoxCis_klic.Checked 
        = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
    /// <summary>
    /// Concatenating a null field with "" gives an empty string, and those entries are filtered
    /// out, so only assigned controls appear, joined with ", ".
    /// </summary>
    public override string ToString ()
    {
      return new string[] {
          "" + components,
          "" + linkLabelEx,
          "" + dataGridViewTextBoxColumnKlic,
          "" + dataGridViewTextBoxColumnKod,
          "" + dataGridViewTextBoxColumnN24,
          "" + dataGridViewTextBoxColumnN32,
          "" + dataGridViewTextBoxColumnN55,
          "" + dataGridViewTextBoxColumnPoradi,
          "" + dataGridViewTextBoxColumnKodl,
          "" + dataGridViewTextBoxColumnN32l,
          "" + dataGridViewTextBoxColumnN55l,
          "" + dataGridViewTextBoxColumnPlati_od,
          "" + dataGridViewTextBoxColumnPlati_do,
          "" + dataGridViewExVETA,
          "" + checkBox_nullableDatePickerDat_gen,
          "" + nullableDatePickerDat_gen,
          "" + labelDat_genError,
          "" + checkBox_nullableTimePickerCas_gen,
          "" + nullableTimePickerCas_gen,
          "" + labelCas_genError,
          "" + label_textBoxVer_nclp,
          "" + textBoxVer_nclp,
          "" + labelVer_nclpError,
          "" + label_textBoxVer_ds,
          "" + textBoxVer_ds,
          "" + labelVer_dsError,
          "" + checkBox_textBoxUzivatel,
          "" + textBoxUzivatel,
          "" + labelUzivatelError,
          "" + checkBox_textBoxCis_klic,
          "" + textBoxCis_klic,
          "" + labelCis_klicError
        }.Where (o => o != "").Join (", ");
    }
    
    public IContainer components;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    /// <summary>
    /// Each column's DataPropertyName names a property of the VETA items, and the grid reads cell
    /// values from it once DataSource is the model's list.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN24;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodl;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32l;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55l;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
    public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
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
    /// <summary>
    /// Creates every control, adds all of them except the grid and its columns to this control, and
    /// lays them out in rows of 21 pixels with caption, editor and error label columns.
    /// </summary>
    public void InitializeComponent ()
    {
      this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnKodl = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN32l = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN55l = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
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
      // Layout stays suspended while properties are set; ResumeLayout(false) at the end lifts the
      // suspension without forcing an immediate layout pass.
      this.SuspendLayout();
      // The grid is not added here, so it is shown only inside the VETA dialog opened from the
      // link.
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
      // 
      // linkLabelEx
      // 
      this.linkLabelEx.AutoEllipsis = true;
      // The link occupies the first row at y 5; each following row starts 21 pixels lower: 26, 47,
      // 68, 89, 110, 131.
      this.linkLabelEx.Location = new Point(5,5);
      this.linkLabelEx.Margin = new Padding (0,0,0,0);
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Padding = new Padding (0,0,0,0);
      this.linkLabelEx.Size = new Size(300,21);
      this.linkLabelEx.Text = "VETA";
      // 
      // dataGridViewTextBoxColumnKlic
      // 
      this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
      this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
      this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
      // 
      // dataGridViewTextBoxColumnKod
      // 
      this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      // 
      // dataGridViewTextBoxColumnN24
      // 
      this.dataGridViewTextBoxColumnN24.DataPropertyName = "n24";
      this.dataGridViewTextBoxColumnN24.HeaderText = "n24";
      this.dataGridViewTextBoxColumnN24.Name = "dataGridViewTextBoxColumnN24";
      // 
      // dataGridViewTextBoxColumnN32
      // 
      this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
      this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
      this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
      // 
      // dataGridViewTextBoxColumnN55
      // 
      this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
      this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
      this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      // 
      // dataGridViewTextBoxColumnKodl
      // 
      this.dataGridViewTextBoxColumnKodl.DataPropertyName = "kodl";
      this.dataGridViewTextBoxColumnKodl.HeaderText = "kodl";
      this.dataGridViewTextBoxColumnKodl.Name = "dataGridViewTextBoxColumnKodl";
      // 
      // dataGridViewTextBoxColumnN32l
      // 
      this.dataGridViewTextBoxColumnN32l.DataPropertyName = "n32l";
      this.dataGridViewTextBoxColumnN32l.HeaderText = "n32l";
      this.dataGridViewTextBoxColumnN32l.Name = "dataGridViewTextBoxColumnN32l";
      // 
      // dataGridViewTextBoxColumnN55l
      // 
      this.dataGridViewTextBoxColumnN55l.DataPropertyName = "n55l";
      this.dataGridViewTextBoxColumnN55l.HeaderText = "n55l";
      this.dataGridViewTextBoxColumnN55l.Name = "dataGridViewTextBoxColumnN55l";
      // 
      // dataGridViewTextBoxColumnPlati_od
      // 
      this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
      this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      // 
      // dataGridViewTextBoxColumnPlati_do
      // 
      this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
      this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      // 
      // dataGridViewExVETA
      // 
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
      this.dataGridViewTextBoxColumnKlic, 
              this.dataGridViewTextBoxColumnKod, 
              this.dataGridViewTextBoxColumnN24, 
              this.dataGridViewTextBoxColumnN32, 
              this.dataGridViewTextBoxColumnN55, 
              this.dataGridViewTextBoxColumnPoradi, 
              this.dataGridViewTextBoxColumnKodl, 
              this.dataGridViewTextBoxColumnN32l, 
              this.dataGridViewTextBoxColumnN55l, 
              this.dataGridViewTextBoxColumnPlati_od, 
              this.dataGridViewTextBoxColumnPlati_do });
      this.dataGridViewExVETA.Location = new Point(5,26);
      this.dataGridViewExVETA.Margin = new Padding (0,0,0,0);
      this.dataGridViewExVETA.Name = "dataGridViewExVETA";
      this.dataGridViewExVETA.Padding = new Padding (0,0,0,0);
      // Whole rows are selected, which the edit and delete actions rely on since they read
      // SelectedRows.
      this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      // Height is zero here; once docked with Fill in the dialog panel it takes the panel's size.
      this.dataGridViewExVETA.Size = new Size(550,0);
      this.dataGridViewExVETA.InitDragDropSupport();
      // 
      // checkBox_nullableDatePickerDat_gen
      // 
      this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      this.checkBox_nullableDatePickerDat_gen.Location = new Point(5,26);
      this.checkBox_nullableDatePickerDat_gen.Margin = new Padding (0,0,0,0);
      this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      this.checkBox_nullableDatePickerDat_gen.Padding = new Padding (0,0,0,0);
      this.checkBox_nullableDatePickerDat_gen.Size = new Size(150,21);
      this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      // 
      // nullableDatePickerDat_gen
      // 
      this.nullableDatePickerDat_gen.Location = new Point(156,26);
      this.nullableDatePickerDat_gen.Margin = new Padding (0,0,0,0);
      this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      this.nullableDatePickerDat_gen.Padding = new Padding (0,0,0,0);
      this.nullableDatePickerDat_gen.Size = new Size(300,21);
      // 
      // labelDat_genError
      // 
      this.labelDat_genError.AutoEllipsis = true;
      // Error labels are drawn in red.
      this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
      this.labelDat_genError.Location = new Point(457,26);
      this.labelDat_genError.Margin = new Padding (0,0,0,0);
      this.labelDat_genError.Name = "labelDat_genError";
      this.labelDat_genError.Padding = new Padding (0,0,0,0);
      this.labelDat_genError.Size = new Size(150,21);
      // 
      // checkBox_nullableTimePickerCas_gen
      // 
      this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      this.checkBox_nullableTimePickerCas_gen.Location = new Point(5,47);
      this.checkBox_nullableTimePickerCas_gen.Margin = new Padding (0,0,0,0);
      this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      this.checkBox_nullableTimePickerCas_gen.Padding = new Padding (0,0,0,0);
      this.checkBox_nullableTimePickerCas_gen.Size = new Size(150,21);
      this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      // 
      // nullableTimePickerCas_gen
      // 
      this.nullableTimePickerCas_gen.Location = new Point(156,47);
      this.nullableTimePickerCas_gen.Margin = new Padding (0,0,0,0);
      this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      this.nullableTimePickerCas_gen.Padding = new Padding (0,0,0,0);
      this.nullableTimePickerCas_gen.Size = new Size(300,21);
      // 
      // labelCas_genError
      // 
      this.labelCas_genError.AutoEllipsis = true;
      this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
      this.labelCas_genError.Location = new Point(457,47);
      this.labelCas_genError.Margin = new Padding (0,0,0,0);
      this.labelCas_genError.Name = "labelCas_genError";
      this.labelCas_genError.Padding = new Padding (0,0,0,0);
      this.labelCas_genError.Size = new Size(150,21);
      // 
      // label_textBoxVer_nclp
      // 
      this.label_textBoxVer_nclp.AutoEllipsis = true;
      this.label_textBoxVer_nclp.Location = new Point(5,68);
      this.label_textBoxVer_nclp.Margin = new Padding (0,0,0,0);
      this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      this.label_textBoxVer_nclp.Padding = new Padding (0,0,0,0);
      this.label_textBoxVer_nclp.Size = new Size(150,21);
      this.label_textBoxVer_nclp.Text = "ver_nclp";
      // 
      // textBoxVer_nclp
      // 
      this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVer_nclp.Location = new Point(156,68);
      this.textBoxVer_nclp.Margin = new Padding (0,0,0,0);
      this.textBoxVer_nclp.Name = "textBoxVer_nclp";
      this.textBoxVer_nclp.Padding = new Padding (0,0,0,0);
      this.textBoxVer_nclp.Size = new Size(300,21);
      // 
      // labelVer_nclpError
      // 
      this.labelVer_nclpError.AutoEllipsis = true;
      this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
      this.labelVer_nclpError.Location = new Point(457,68);
      this.labelVer_nclpError.Margin = new Padding (0,0,0,0);
      this.labelVer_nclpError.Name = "labelVer_nclpError";
      this.labelVer_nclpError.Padding = new Padding (0,0,0,0);
      this.labelVer_nclpError.Size = new Size(150,21);
      // 
      // label_textBoxVer_ds
      // 
      this.label_textBoxVer_ds.AutoEllipsis = true;
      this.label_textBoxVer_ds.Location = new Point(5,89);
      this.label_textBoxVer_ds.Margin = new Padding (0,0,0,0);
      this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      this.label_textBoxVer_ds.Padding = new Padding (0,0,0,0);
      this.label_textBoxVer_ds.Size = new Size(150,21);
      this.label_textBoxVer_ds.Text = "ver_ds";
      // 
      // textBoxVer_ds
      // 
      this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVer_ds.Location = new Point(156,89);
      this.textBoxVer_ds.Margin = new Padding (0,0,0,0);
      this.textBoxVer_ds.Name = "textBoxVer_ds";
      this.textBoxVer_ds.Padding = new Padding (0,0,0,0);
      this.textBoxVer_ds.Size = new Size(300,21);
      // 
      // labelVer_dsError
      // 
      this.labelVer_dsError.AutoEllipsis = true;
      this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
      this.labelVer_dsError.Location = new Point(457,89);
      this.labelVer_dsError.Margin = new Padding (0,0,0,0);
      this.labelVer_dsError.Name = "labelVer_dsError";
      this.labelVer_dsError.Padding = new Padding (0,0,0,0);
      this.labelVer_dsError.Size = new Size(150,21);
      // 
      // checkBox_textBoxUzivatel
      // 
      this.checkBox_textBoxUzivatel.AutoEllipsis = true;
      this.checkBox_textBoxUzivatel.Location = new Point(5,110);
      this.checkBox_textBoxUzivatel.Margin = new Padding (0,0,0,0);
      this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      this.checkBox_textBoxUzivatel.Padding = new Padding (0,0,0,0);
      this.checkBox_textBoxUzivatel.Size = new Size(150,21);
      this.checkBox_textBoxUzivatel.Text = "uzivatel";
      // 
      // textBoxUzivatel
      // 
      this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxUzivatel.Location = new Point(156,110);
      this.textBoxUzivatel.Margin = new Padding (0,0,0,0);
      this.textBoxUzivatel.Name = "textBoxUzivatel";
      this.textBoxUzivatel.Padding = new Padding (0,0,0,0);
      this.textBoxUzivatel.Size = new Size(300,21);
      // 
      // labelUzivatelError
      // 
      this.labelUzivatelError.AutoEllipsis = true;
      this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
      this.labelUzivatelError.Location = new Point(457,110);
      this.labelUzivatelError.Margin = new Padding (0,0,0,0);
      this.labelUzivatelError.Name = "labelUzivatelError";
      this.labelUzivatelError.Padding = new Padding (0,0,0,0);
      this.labelUzivatelError.Size = new Size(150,21);
      // 
      // checkBox_textBoxCis_klic
      // 
      this.checkBox_textBoxCis_klic.AutoEllipsis = true;
      this.checkBox_textBoxCis_klic.Location = new Point(5,131);
      this.checkBox_textBoxCis_klic.Margin = new Padding (0,0,0,0);
      this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      this.checkBox_textBoxCis_klic.Padding = new Padding (0,0,0,0);
      this.checkBox_textBoxCis_klic.Size = new Size(150,21);
      this.checkBox_textBoxCis_klic.Text = "cis_klic";
      // 
      // textBoxCis_klic
      // 
      this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxCis_klic.Location = new Point(156,131);
      this.textBoxCis_klic.Margin = new Padding (0,0,0,0);
      this.textBoxCis_klic.Name = "textBoxCis_klic";
      this.textBoxCis_klic.Padding = new Padding (0,0,0,0);
      this.textBoxCis_klic.Size = new Size(300,21);
      // 
      // labelCis_klicError
      // 
      this.labelCis_klicError.AutoEllipsis = true;
      this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelCis_klicError.Location = new Point(457,131);
      this.labelCis_klicError.Margin = new Padding (0,0,0,0);
      this.labelCis_klicError.Name = "labelCis_klicError";
      this.labelCis_klicError.Padding = new Padding (0,0,0,0);
      this.labelCis_klicError.Size = new Size(150,21);
      // 
      // userControl_nclpmatType
      // 
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      // Height 157 is the last row at 131, plus 21 for that row, plus the 5-pixel bottom padding.
      this.ClientSize = new Size(610, 157);
      this.Margin = new Padding (0,0,0,0);
      this.Name = "userControl_nclpmatType";
      this.Padding = new Padding (5,5,5,5);
      this.Text = "userControl_nclpmatType";
      this.ResumeLayout(false);
     }
   }
}
