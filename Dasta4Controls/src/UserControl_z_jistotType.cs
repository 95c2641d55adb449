/*
 * Edits one _z_jistotType model in a WinForms panel, copying model fields into controls and
 * control edits back into the model. BindExact loads each field and syncs its checkbox first, and
 * only then attaches the control handlers, so loading does not write back into the model. After
 * that, user edits go through the per-field Changed methods, and changes made to the model
 * elsewhere come back through Model_PropertyChanged. The VETA list is shown by a grid bound
 * straight to Model.VETA. Clicking the link moves that grid into a modal dialog, where records are
 * added, edited or deleted through a record editor in its own dialog. The constructor runs
 * InitializeComponent, so the controls exist before BindExact touches them.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

using obvaRel.Xsd.AtomicTypes;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0618 // Type or member is obsolete

namespace Dasta4
{
  /// <summary>
  /// Editor panel for a _z_jistotType header. Each optional field has a checkbox that switches it
  /// on or off, and a red label that shows its validation message. The VETA records are edited in a
  /// separate grid dialog that opens from the link.
  /// </summary>
  public class UserControl_z_jistotType : UserControlBaseWithCtx<Ctx>
  {

    /// <summary>
    /// These hooks are static, so every instance of this control shares the same delegates.
    /// </summary>
    public static Action<_z_jistotType> VETAAdd { get; set; }
    public static Func<_z_jistotType, z_jistotVetaType, Task<Boolean>> VETARemove { get; set; }

    /// <summary>
    /// Holds the bound header and stays null until BindExact runs. Every handler attached there
    /// reads and writes through this property rather than through the method's model parameter.
    /// </summary>
    public _z_jistotType Model { get; set; }
    /// <summary>
    /// Returns the bound model for validation, so it is null before the first bind.
    /// </summary>
    public override IValidatable Validatable => Model;
    /// <summary>
    /// Starts as null and is copied into every record editor this control opens, so set it before
    /// the VETA dialog is used.
    /// </summary>
    public override ValidationProfile Profile { get; set; } = null;


    /// <summary>
    /// Only builds and places the controls. No model values or event handlers exist until Bind or
    /// BindExact is called.
    /// </summary>
    public UserControl_z_jistotType() : base()
    {
      InitializeComponent();
    }



    /// <summary>
    /// A model of any other type fails the cast with InvalidCastException. A null model on the
    /// first bind reaches BindExact and returns at once, because Model is still null.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((_z_jistotType)model);
    }

    public void BindExact(_z_jistotType model)
    {
      // Binding the same instance again returns here, so that model does not get a second set of
      // event handlers.
      if (Model == model) return;

      Model = model;


      // Each click builds a new dialog with its own buttons. The shared grid is handed to that
      // dialog.
      linkLabelEx.Click += (o2, e2) => {

        // The selected record is edited in place. The dialog result is not checked, so any change
        // stays even if the dialog is closed another way.
        Action edit = () =>
        {
          // If nothing is selected, double-click and Edit do nothing.
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            // Only the first selected row is opened, and any other selected rows are ignored.
            // DataBoundItem is the list element itself, so the editor changes the same object that
            // sits in Model.VETA.
            z_jistotVetaType item = (z_jistotVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            // The record editor gets the same Profile and Ctx as this header editor.
            UserControlZ_jistotVetaType uc = new UserControlZ_jistotVetaType() {Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(item);
            FormDialog dg = new FormDialog(uc) {Text="VETA"};
            dg.ShowDialog();
          }
        };


        // Anchoring on all four sides lets the grid host grow and shrink with the dialog.
        UserControlDataGridView ucDgv = new UserControlDataGridView() { Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom };
        // The delegate is kept in a variable so that exactly this handler can be removed again
        // after the dialog closes.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        ucDgv.ButtonEdit.Click += (o, e) => edit();
        ucDgv.ButtonAdd.Click += (o, e) =>
        {
          UserControlZ_jistotVetaType uc = new UserControlZ_jistotVetaType() { Profile = this.Profile, Ctx = this.Ctx };
          // __Parent is set before BindExact, so the editor sees the owning header while the new
          // record is being filled in.
          uc.BindExact(new z_jistotVetaType() { __Parent=Model });
          FormDialog dg = new FormDialog(uc) { Text = "VETA" };
          // The new record is added only on OK. A cancelled record is dropped and never reaches
          // Model.VETA.
          if (dg.ShowDialog() == DialogResult.OK)
          {
            // The record is appended to the end of the list. Because the grid is bound to
            // Model.VETA, the new row appears without a refresh.
            Model.VETA.Add(uc.Model);
          }
        };

        ucDgv.ButtonDelete.Click += (o, e) =>
        {
          // The grid is bound to Model.VETA, so removing a grid row takes its record out of the
          // list. The link count then updates through ListChanged.
          foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
          {
            this.dataGridViewExVETA.Rows.Remove(row);
          }
        };

        // Fill docking sizes the grid to the panel it is about to join, instead of the zero height
        // it gets in InitializeComponent.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        // Adding the grid to the dialog panel moves it out of this control, because a control can
        // have only one parent.
        ucDgv.PanelDgv.Controls.Add(dataGridViewExVETA);
        FormDialog dg2 = new FormDialog(ucDgv) { Text = "VETA" };
        // ShowDialog blocks until the dialog closes, so the line after it runs only once the user
        // is done with the list.
        dg2.ShowDialog();
        // Every click attaches a new double-click handler. Removing it here keeps the next click
        // from opening the editor twice for one double-click.
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;

      };
      // The grid shows Model.VETA directly and follows later changes to the list.
      dataGridViewExVETA.DataSource = Model.VETA;


      // The model's validation method is passed as a delegate, together with the label that shows
      // its result for the value just loaded.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // The picker is filled only when a date exists. A null date keeps the picker's current
      // value.
      if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      // The checkbox and the picker's visibility are set before any handler is attached, so this
      // first sync does not write back to Model.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      // Picker changes go through NullableDatePickerDat_genChanged, which writes Model and keeps
      // the checkbox in step.
      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
      {
        // Unchecking hides both the picker and its error label, so a message for a switched-off
        // field is not shown.
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked)
        {
          // Checking writes the picker's current value into Model at once, so a visible picker
          // never sits next to a null model value.
          Model.dat_gen=nullableDatePickerDat_gen.Value;
          // Focus moves to the picker, so a date can be chosen right after ticking the box.
          nullableDatePickerDat_gen.Select();
        }
        else
        {
          // The picker keeps its value while hidden, so checking the box again puts that same date
          // back into Model.
          Model.dat_gen = null;
        }
      };
      // This repeats the state from line 102. Since the value is the same, CheckedChanged does not
      // fire.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;

      // cas_gen follows the same steps as dat_gen, using a time picker: validate, load if present,
      // sync checkbox and visibility, then attach handlers.
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
      {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked)
        {
          Model.cas_gen=nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        }
        else
        {
          Model.cas_gen = null;
        }
      };
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;

      // ver_nclp and ver_ds have a fixed label instead of a checkbox, so they are always editable,
      // and only an empty text leaves them out.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      // The text is loaded before the change handlers are attached, so loading it does not call
      // TextBoxVer_nclpChanged.
      textBoxVer_nclp.Text = Model.ver_nclp;
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      // KeyUp also updates Model, as well as TextChanged.
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      // A null value leaves the TextBox empty, because WinForms stores a null Text as an empty
      // string.
      textBoxUzivatel.Text = Model.uzivatel;
      // Text fields are disabled rather than hidden when off, so they keep their place and their
      // text.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel!=null;
      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
      {
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked)
        {
          // Turning the field back on restores whatever text is still in the box, even an empty
          // string.
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        }
        else
        {
            Model.uzivatel = null;
        }
      };
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel !=null;

      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel steps, each with its own
      // checkbox, text box and error label.
      textBoxCis_klic.Text = Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic!=null;
      textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
      {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked)
        {
          Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        }
        else
        {
            Model.cis_klic = null;
        }
      };
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic !=null;

      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = Model.e_vsid;
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid!=null;
      textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
      textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
      checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
      {
        labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
        if (checkBox_textBoxE_vsid.Checked)
        {
          Model.e_vsid = textBoxE_vsid.Text;
          textBoxE_vsid.Select();
        }
        else
        {
            Model.e_vsid = null;
        }
      };
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid !=null;

      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = Model.e_vsname;
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname!=null;
      textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
      textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
      checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
      {
        labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
        if (checkBox_textBoxE_vsname.Checked)
        {
          Model.e_vsname = textBoxE_vsname.Text;
          textBoxE_vsname.Select();
        }
        else
        {
            Model.e_vsname = null;
        }
      };
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname !=null;

      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = Model.e_vsverid;
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid!=null;
      textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
      textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
      checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
      {
        labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
        if (checkBox_textBoxE_vsverid.Checked)
        {
          Model.e_vsverid = textBoxE_vsverid.Text;
          textBoxE_vsverid.Select();
        }
        else
        {
            Model.e_vsverid = null;
        }
      };
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid !=null;


      // The link shows the record count. For example, 3 records give "VETA (3)", and an empty list
      // gives plain "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

      // The whole text is recomputed on each list change, so adds from the dialog and deletes from
      // the grid both refresh the count.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+Model.VETA.Count() + ")" : "");

      // model is the same object as Model here. This subscription lets changes made elsewhere show
      // up in the controls.
      model.PropertyChanged += Model_PropertyChanged;

      // Layout runs after all values and visibilities are set, so hidden pickers are taken into
      // account.
      VerticalFlowLayout.DoLayout(this);

      // Called last, once every control holds its value and every handler is attached.
      OnBound();
    }


    /// <summary>
    /// Stores the picker's nullable value as it is, then derives the checkbox state from that value
    /// and revalidates.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      // When the picker is cleared, Model becomes null and the checkbox unchecks. Its handler then
      // hides the picker and the error label.
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    /// <summary>
    /// Time counterpart of NullableDatePickerDat_genChanged, in the same order: store, sync the
    /// checkbox, revalidate.
    /// </summary>
    public void NullableTimePickerCas_genChanged()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    /// <summary>
    /// Runs on both TextChanged and KeyUp, so one keystroke can call it twice. Each call derives
    /// Model from the current text, so a repeat stores the same value.
    /// </summary>
    public void TextBoxVer_nclpChanged()
    {
      // An empty text box is stored as null, never as "". ver_nclp and ver_ds have no checkbox, so
      // null is how they are left out.
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    public void TextBoxVer_dsChanged()
    {
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    /// <summary>
    /// Example with uzivatel null at bind: the box is disabled and unchecked. Checking it stores ""
    /// and enables the box, and typing "a" stores "a". Deleting the "a" stores null, which unchecks
    /// the checkbox, and the CheckedChanged handler then disables the box and hides its error
    /// label.
    /// </summary>
    public void TextBoxUzivatelChanged()
    {
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Clearing the text unchecks the checkbox, which disables the box. Typing into a disabled
      // box is not possible, so a field switched off this way stays off until it is checked again.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel!=null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    /// <summary>
    /// Same steps as TextBoxUzivatelChanged, applied to cis_klic and its checkbox.
    /// </summary>
    public void TextBoxCis_klicChanged()
    {
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic !=null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
    public void TextBoxE_vsidChanged()
    {
      Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = Model.e_vsid!=null;
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
    }
    public void TextBoxE_vsnameChanged()
    {
      Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = Model.e_vsname!=null;
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
    }
    public void TextBoxE_vsveridChanged()
    {
      Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid!=null;
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
    }


    /// <summary>
    /// Pushes model changes made outside this control back into the matching control, then
    /// revalidates that field. Property names are compared as plain strings, so they must match the
    /// model's members exactly.
    /// </summary>
    private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "dat_gen")
      {
        // BindExact copies a date only when one is present, but this line passes Model.dat_gen
        // through even when it is null.
        nullableDatePickerDat_gen.Value = Model.dat_gen;
        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      }
      else if (e.PropertyName == "cas_gen")
      {
        nullableTimePickerCas_gen.Value = Model.cas_gen;
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      }
      else if (e.PropertyName == "ver_nclp")
      {
        // Setting Text raises TextChanged, which writes the same value back into Model. An empty
        // value is stored as null.
        textBoxVer_nclp.Text = Model.ver_nclp;
        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      }
      else if (e.PropertyName == "ver_ds")
      {
        textBoxVer_ds.Text = Model.ver_ds;
        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      }
      else if (e.PropertyName == "uzivatel")
      {
        // If the text actually changes, TextChanged calls TextBoxUzivatelChanged. That method also
        // sets the checkbox, and the checkbox handler then sets the box's enabled state.
        textBoxUzivatel.Text = Model.uzivatel;
        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      }
      else if (e.PropertyName == "cis_klic")
      {
        textBoxCis_klic.Text = Model.cis_klic;
        SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      }
      else if (e.PropertyName == "e_vsid")
      {
        textBoxE_vsid.Text = Model.e_vsid;
        SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      }
      else if (e.PropertyName == "e_vsname")
      {
        textBoxE_vsname.Text = Model.e_vsname;
        SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      }
      else if (e.PropertyName == "e_vsverid")
      {
        textBoxE_vsverid.Text = Model.e_vsverid;
        SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      }
    }

    public IContainer components;
    /// <summary>
    /// Link that opens the VETA dialog; BindExact and ListChanged keep the record count in its
    /// text.
    /// </summary>
    public LinkLabelEx linkLabelEx;
    /// <summary>
    /// The six grid columns bind by DataPropertyName to the record properties klic, n32, n55,
    /// poradi, plati_od and plati_do, so those names must match the properties exactly.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    /// <summary>
    /// Its designer height is 0, so it takes no visible space inside this control. The link click
    /// moves it into the VETA dialog and docks it there.
    /// </summary>
    public DataGridViewEx dataGridViewExVETA;
    public CheckBox checkBox_nullableDatePickerDat_gen;
    public NullableDatePicker nullableDatePickerDat_gen;
    public Label labelDat_genError;
    public CheckBox checkBox_nullableTimePickerCas_gen;
    public NullableTimePicker nullableTimePickerCas_gen;
    public Label labelCas_genError;
    public Label label_textBoxVer_nclp;
    public TextBox textBoxVer_nclp;
    public Label labelVer_nclpError;
    public Label label_textBoxVer_ds;
    public TextBox textBoxVer_ds;
    public Label labelVer_dsError;
    public CheckBox checkBox_textBoxUzivatel;
    public TextBox textBoxUzivatel;
    public Label labelUzivatelError;
    public CheckBox checkBox_textBoxCis_klic;
    public TextBox textBoxCis_klic;
    public Label labelCis_klicError;
    public CheckBox checkBox_textBoxE_vsid;
    public TextBox textBoxE_vsid;
    public Label labelE_vsidError;
    public CheckBox checkBox_textBoxE_vsname;
    public TextBox textBoxE_vsname;
    public Label labelE_vsnameError;
    public CheckBox checkBox_textBoxE_vsverid;
    public TextBox textBoxE_vsverid;
    public Label labelE_vsveridError;

    /// <summary>
    /// Rows sit 21 pixels apart from y=26 down to y=194, and each row has three parts. The switch
    /// or caption is at x=5 with width 150, the editor at 156 with width 300, and the red error
    /// label at 457 with width 150. So the error label ends at 607, inside the 610-pixel client
    /// width. The grid shares y=26 with the dat_gen row but has zero height.
    /// </summary>
    public void InitializeComponent()
    {
      this.linkLabelEx = new LinkLabelEx();
      this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
      this.dataGridViewExVETA = new DataGridViewEx();
      this.checkBox_nullableDatePickerDat_gen = new CheckBox();
      this.nullableDatePickerDat_gen = new NullableDatePicker();
      this.labelDat_genError = new Label();
      this.checkBox_nullableTimePickerCas_gen = new CheckBox();
      this.nullableTimePickerCas_gen = new NullableTimePicker();
      this.labelCas_genError = new Label();
      this.label_textBoxVer_nclp = new Label();
      this.textBoxVer_nclp = new TextBox();
      this.labelVer_nclpError = new Label();
      this.label_textBoxVer_ds = new Label();
      this.textBoxVer_ds = new TextBox();
      this.labelVer_dsError = new Label();
      this.checkBox_textBoxUzivatel = new CheckBox();
      this.textBoxUzivatel = new TextBox();
      this.labelUzivatelError = new Label();
      this.checkBox_textBoxCis_klic = new CheckBox();
      this.textBoxCis_klic = new TextBox();
      this.labelCis_klicError = new Label();
      this.checkBox_textBoxE_vsid = new CheckBox();
      this.textBoxE_vsid = new TextBox();
      this.labelE_vsidError = new Label();
      this.checkBox_textBoxE_vsname = new CheckBox();
      this.textBoxE_vsname = new TextBox();
      this.labelE_vsnameError = new Label();
      this.checkBox_textBoxE_vsverid = new CheckBox();
      this.textBoxE_vsverid = new TextBox();
      this.labelE_vsveridError = new Label();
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
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new Point(5, 5);
      this.linkLabelEx.Size = new Size(300, 21);
      this.linkLabelEx.Text = "VETA";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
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
      this.dataGridViewExVETA.Name = "dataGridViewExVETA";
      this.dataGridViewExVETA.Location = new Point(5, 26);
      this.dataGridViewExVETA.Size = new Size(550, 0);
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
      this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnKlic,
                this.dataGridViewTextBoxColumnN32,
                this.dataGridViewTextBoxColumnN55,
                this.dataGridViewTextBoxColumnPoradi,
                this.dataGridViewTextBoxColumnPlati_od,
                this.dataGridViewTextBoxColumnPlati_do});
      this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      this.checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
      this.checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
      this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      this.nullableDatePickerDat_gen.Location = new Point(156, 26);
      this.nullableDatePickerDat_gen.Size = new Size(300, 21);
      this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      this.labelDat_genError.Name = "labelDat_genError";
      this.labelDat_genError.Location = new Point(457, 26);
      this.labelDat_genError.Size = new Size(150, 21);
      this.labelDat_genError.AutoEllipsis = true;
      this.labelDat_genError.ForeColor = Color.Red;
      this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      this.checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
      this.checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
      this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      this.nullableTimePickerCas_gen.Location = new Point(156, 47);
      this.nullableTimePickerCas_gen.Size = new Size(300, 21);
      this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      this.labelCas_genError.Name = "labelCas_genError";
      this.labelCas_genError.Location = new Point(457, 47);
      this.labelCas_genError.Size = new Size(150, 21);
      this.labelCas_genError.AutoEllipsis = true;
      this.labelCas_genError.ForeColor = Color.Red;
      this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      this.label_textBoxVer_nclp.Location = new Point(5, 68);
      this.label_textBoxVer_nclp.Size = new Size(150, 21);
      this.label_textBoxVer_nclp.Text = "ver_nclp";
      this.label_textBoxVer_nclp.AutoEllipsis = true;
      this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Name = "textBoxVer_nclp";
      this.textBoxVer_nclp.Location = new Point(156, 68);
      this.textBoxVer_nclp.Size = new Size(300, 21);
      this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Name = "labelVer_nclpError";
      this.labelVer_nclpError.Location = new Point(457, 68);
      this.labelVer_nclpError.Size = new Size(150, 21);
      this.labelVer_nclpError.AutoEllipsis = true;
      this.labelVer_nclpError.ForeColor = Color.Red;
      this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      this.label_textBoxVer_ds.Location = new Point(5, 89);
      this.label_textBoxVer_ds.Size = new Size(150, 21);
      this.label_textBoxVer_ds.Text = "ver_ds";
      this.label_textBoxVer_ds.AutoEllipsis = true;
      this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Name = "textBoxVer_ds";
      this.textBoxVer_ds.Location = new Point(156, 89);
      this.textBoxVer_ds.Size = new Size(300, 21);
      this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      this.labelVer_dsError.Name = "labelVer_dsError";
      this.labelVer_dsError.Location = new Point(457, 89);
      this.labelVer_dsError.Size = new Size(150, 21);
      this.labelVer_dsError.AutoEllipsis = true;
      this.labelVer_dsError.ForeColor = Color.Red;
      this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      this.checkBox_textBoxUzivatel.Location = new Point(5, 110);
      this.checkBox_textBoxUzivatel.Size = new Size(150, 21);
      this.checkBox_textBoxUzivatel.Text = "uzivatel";
      this.checkBox_textBoxUzivatel.AutoEllipsis = true;
      this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Name = "textBoxUzivatel";
      this.textBoxUzivatel.Location = new Point(156, 110);
      this.textBoxUzivatel.Size = new Size(300, 21);
      this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      this.labelUzivatelError.Name = "labelUzivatelError";
      this.labelUzivatelError.Location = new Point(457, 110);
      this.labelUzivatelError.Size = new Size(150, 21);
      this.labelUzivatelError.AutoEllipsis = true;
      this.labelUzivatelError.ForeColor = Color.Red;
      this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      this.checkBox_textBoxCis_klic.Location = new Point(5, 131);
      this.checkBox_textBoxCis_klic.Size = new Size(150, 21);
      this.checkBox_textBoxCis_klic.Text = "cis_klic";
      this.checkBox_textBoxCis_klic.AutoEllipsis = true;
      this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Name = "textBoxCis_klic";
      this.textBoxCis_klic.Location = new Point(156, 131);
      this.textBoxCis_klic.Size = new Size(300, 21);
      this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      this.labelCis_klicError.Name = "labelCis_klicError";
      this.labelCis_klicError.Location = new Point(457, 131);
      this.labelCis_klicError.Size = new Size(150, 21);
      this.labelCis_klicError.AutoEllipsis = true;
      this.labelCis_klicError.ForeColor = Color.Red;
      this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
      this.checkBox_textBoxE_vsid.Location = new Point(5, 152);
      this.checkBox_textBoxE_vsid.Size = new Size(150, 21);
      this.checkBox_textBoxE_vsid.Text = "e_vsid";
      this.checkBox_textBoxE_vsid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      this.textBoxE_vsid.Name = "textBoxE_vsid";
      this.textBoxE_vsid.Location = new Point(156, 152);
      this.textBoxE_vsid.Size = new Size(300, 21);
      this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      this.labelE_vsidError.Name = "labelE_vsidError";
      this.labelE_vsidError.Location = new Point(457, 152);
      this.labelE_vsidError.Size = new Size(150, 21);
      this.labelE_vsidError.AutoEllipsis = true;
      this.labelE_vsidError.ForeColor = Color.Red;
      this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
      this.checkBox_textBoxE_vsname.Location = new Point(5, 173);
      this.checkBox_textBoxE_vsname.Size = new Size(150, 21);
      this.checkBox_textBoxE_vsname.Text = "e_vsname";
      this.checkBox_textBoxE_vsname.AutoEllipsis = true;
      this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      this.textBoxE_vsname.Name = "textBoxE_vsname";
      this.textBoxE_vsname.Location = new Point(156, 173);
      this.textBoxE_vsname.Size = new Size(300, 21);
      this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      this.labelE_vsnameError.Name = "labelE_vsnameError";
      this.labelE_vsnameError.Location = new Point(457, 173);
      this.labelE_vsnameError.Size = new Size(150, 21);
      this.labelE_vsnameError.AutoEllipsis = true;
      this.labelE_vsnameError.ForeColor = Color.Red;
      this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
      this.checkBox_textBoxE_vsverid.Location = new Point(5, 194);
      this.checkBox_textBoxE_vsverid.Size = new Size(150, 21);
      this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
      this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      this.textBoxE_vsverid.Name = "textBoxE_vsverid";
      this.textBoxE_vsverid.Location = new Point(156, 194);
      this.textBoxE_vsverid.Size = new Size(300, 21);
      this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      this.labelE_vsveridError.Name = "labelE_vsveridError";
      this.labelE_vsveridError.Location = new Point(457, 194);
      this.labelE_vsveridError.Size = new Size(150, 21);
      this.labelE_vsveridError.AutoEllipsis = true;
      this.labelE_vsveridError.ForeColor = Color.Red;
      this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 220);
      this.Name = "userControl_z_jistotType";
      this.Text = "userControl_z_jistotType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Each entry is turned into text with +"", so a null field gives "" and the filter drops it.
    /// InitializeComponent does not set components, so it adds nothing unless it is assigned from
    /// outside.
    /// </summary>
    public override string ToString()
    {
      // Joins the text of every control that gives a non-empty string, separated by ", ".
      return (new string[] {
            components+"",
            linkLabelEx+"",
            dataGridViewTextBoxColumnKlic+"",
            dataGridViewTextBoxColumnN32+"",
            dataGridViewTextBoxColumnN55+"",
            dataGridViewTextBoxColumnPoradi+"",
            dataGridViewTextBoxColumnPlati_od+"",
            dataGridViewTextBoxColumnPlati_do+"",
            dataGridViewExVETA+"",
            checkBox_nullableDatePickerDat_gen+"",
            nullableDatePickerDat_gen+"",
            labelDat_genError+"",
            checkBox_nullableTimePickerCas_gen+"",
            nullableTimePickerCas_gen+"",
            labelCas_genError+"",
            label_textBoxVer_nclp+"",
            textBoxVer_nclp+"",
            labelVer_nclpError+"",
            label_textBoxVer_ds+"",
            textBoxVer_ds+"",
            labelVer_dsError+"",
            checkBox_textBoxUzivatel+"",
            textBoxUzivatel+"",
            labelUzivatelError+"",
            checkBox_textBoxCis_klic+"",
            textBoxCis_klic+"",
            labelCis_klicError+"",
            checkBox_textBoxE_vsid+"",
            textBoxE_vsid+"",
            labelE_vsidError+"",
            checkBox_textBoxE_vsname+"",
            textBoxE_vsname+"",
            labelE_vsnameError+"",
            checkBox_textBoxE_vsverid+"",
            textBoxE_vsverid+"",
            labelE_vsveridError+""
        }).Where(o => o != "").Join(", ");
    }
  }
}
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
#pragma warning restore CS0618 // Type or member is obsolete
