/*
 * Edits one _lvuznType model in a WinForms user control. Binding copies each model property into
 * its editor, attaches handlers that write edits back, and subscribes to the model's
 * PropertyChanged so changes made elsewhere flow back into the controls. Optional fields pair a
 * checkbox with an editor: unchecking stores null, and checking stores the editor's current value.
 * After each write, the field's Validate delegate goes to SetValidationResult with its error
 * label. The VETA list is shown as a count on a link label and edited in a dialog that hosts this
 * control's own grid.
 */
using Dasta4;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
  public partial class UserControl_lvuznType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Validation runs against whichever model was last bound, and is null before the first Bind.
    /// </summary>
    public override IValidatable Validatable => Model;

    /// <summary>
    /// Static, so one assignment is shared by every instance of this control.
    /// </summary>
    public static Action<_lvuznType> VETAAdd { get; set; }
    public static Func<_lvuznType, lvuznVetaType, Task<bool>> VETARemove { get; set; }

    public _lvuznType Model { get; set; }

    public override ValidationProfile Profile { get; set; }

    public UserControl_lvuznType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if the model is not an _lvuznType.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((_lvuznType)model);
    }

    public void BindExact(_lvuznType model)
    {
      // Rebinding the same instance returns here, so its handlers are not attached twice.
      if (Model == model)
        return;

      Model = model;

      // Each click builds a new dialog host and moves dataGridViewExVETA into its panel. Adding a
      // control to another parent removes it from its current one.
      linkLabelEx.Click += (o2, e2) =>
      {
        var f = new UserControlDataGridView { Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
        // Only the first selected row is edited. With nothing selected, no dialog opens.
        // DataBoundItem is the list element itself, so the editor is bound to the live VETA entry.
        Action edit = () =>
        {
          if (dataGridViewExVETA.SelectedRows.Count == 0)
            return;
          var m = (lvuznVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
          var uc = new UserControlLvuznVetaType { Profile = Profile, Ctx = Ctx };
          uc.BindExact(m);
          new FormDialog(uc) { Text = "VETA" }.ShowDialog();
        };

        // Attached inside the click handler and detached when the dialog closes, so one
        // double-click opens the editor once.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        f.ButtonEdit.Click += (o, e) => edit();

        // The new item gets __Parent set to Model before editing. It joins Model.VETA only when
        // the dialog returns OK, so a cancelled add leaves the list unchanged.
        f.ButtonAdd.Click += (o, e) =>
        {
          var uc = new UserControlLvuznVetaType { Profile = Profile, Ctx = Ctx };
          uc.BindExact(new lvuznVetaType { __Parent = Model });
          if (new FormDialog(uc) { Text = "VETA" }.ShowDialog() == DialogResult.OK)
          Model.VETA.Add(uc.Model);
        };

        f.ButtonDelete.Click += (o, e) =>
        {
          // Removes every selected row from the grid, whose DataSource is Model.VETA.
          foreach (DataGridViewRow dr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
          {
            dataGridViewExVETA.Rows.Remove(dr);
          }
        };

        dataGridViewExVETA.Dock = DockStyle.Fill;
        f.PanelDgv.Controls.Add(dataGridViewExVETA);

        new FormDialog(f) { Text = "VETA" }.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };

      // Binding the grid directly to Model.VETA makes adds through Model.VETA.Add show up without
      // a refresh.
      dataGridViewExVETA.DataSource = Model.VETA;

      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // A null date leaves the picker's previous value in place. The checkbox and visibility below
      // hide it instead.
      if (Model.dat_gen != null)
        nullableDatePickerDat_gen.Value = Model.dat_gen;
      // Set before the CheckedChanged handler is attached, so restoring the initial state does not
      // write back into the model.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;

      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      // Checking stores whatever the picker currently shows, even if the user never picked a
      // value. Unchecking stores null. The error label is shown or hidden together with the
      // picker.
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
      {
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked)
        {
          Model.dat_gen = nullableDatePickerDat_gen.Value;
          nullableDatePickerDat_gen.Select();
        }
        else
          Model.dat_gen = null;
      };

      // Repeats the initial state after the handler is attached. The value already matches, and
      // WinForms raises CheckedChanged only on a real change, so nothing is written.
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen != null)
        nullableTimePickerCas_gen.Value = Model.cas_gen;
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;

      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
      {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked)
        {
          Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        }
        else
          Model.cas_gen = null;
      };

      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      // ver_nclp and ver_ds have no checkbox. Their Changed methods map an empty box to null
      // instead.
      textBoxVer_nclp.Text = Model.ver_nclp;

      // TextChanged and KeyUp both call the same method. It only assigns and revalidates, so the
      // double call on a keystroke repeats harmless work.
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;

      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      textBoxUzivatel.Text = Model.uzivatel;
      // Optional text fields toggle Enabled, not Visible, so the stored text stays readable while
      // the field is off.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      // Same pattern as the date checkbox: checking copies the current text, even empty, and
      // unchecking stores null.
      checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
      {
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked)
        {
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        }
        else
          Model.uzivatel = null;
      };

      textBoxUzivatel.Enabled =
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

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
          Model.cis_klic = null;
      };

      textBoxCis_klic.Enabled =
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = Model.e_vsid;
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;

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
          Model.e_vsid = null;
      };

      textBoxE_vsid.Enabled =
      checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = Model.e_vsname;
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;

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
          Model.e_vsname = null;
      };

      textBoxE_vsname.Enabled =
      checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = Model.e_vsverid;
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;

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
          Model.e_vsverid = null;
      };

      textBoxE_vsverid.Enabled =
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

      // With three items the label reads "VETA (3)"; with none it reads "VETA". The ListChanged
      // handler recomputes this after every add or removal.
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text
        = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // model and Model are the same instance here after the assignment above.
      model.PropertyChanged += Model_PropertyChanged;

      this.DoLayout();

      // Runs after every control is filled and every handler attached, so whatever OnBound
      // triggers sees the bound state.
      OnBound();
    }

    /// <summary>
    /// Writes the picker value, then ticks the checkbox when it is non-null. If the picker goes
    /// null, the uncheck fires the CheckedChanged handler, which stores null again and hides the
    /// picker.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }

    public void NullableTimePickerCas_genChanged()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }

    public void TextBoxVer_nclpChanged()
    {
      // Empty text is stored as null, so clearing "abc" leaves ver_nclp null rather than "".
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }

    public void TextBoxVer_dsChanged()
    {
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }

    public void TextBoxUzivatelChanged()
    {
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Typing text ticks the checkbox. Clearing the box unchecks it, and that handler disables
      // the text box and stores null.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }

    public void TextBoxCis_klicChanged()
    {
      // Same as TextBoxUzivatelChanged: empty text becomes null and drives the checkbox state.
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }

    public void TextBoxE_vsidChanged()
    {
      // Same empty-to-null and checkbox rule for e_vsid.
      Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
    }

    public void TextBoxE_vsnameChanged()
    {
      // Same empty-to-null and checkbox rule for e_vsname.
      Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
    }

    public void TextBoxE_vsveridChanged()
    {
      // Same empty-to-null and checkbox rule for e_vsverid.
      Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
    }

    /// <summary>
    /// Pushes a changed model property into its control and revalidates. Names that match no
    /// branch, including VETA, are ignored. Setting a control here raises that control's change
    /// handler, which writes the same value back into the model.
    /// </summary>
    private void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(_lvuznType.dat_gen))
      {
        // Unlike binding, a null is passed straight to the picker. The ValueChanged handler then
        // unchecks the checkbox.
        nullableDatePickerDat_gen.Value = Model.dat_gen;
        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      }
      else if (e.PropertyName == nameof(_lvuznType.cas_gen))
      {
        nullableTimePickerCas_gen.Value = Model.cas_gen;
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      }
      else if (e.PropertyName == nameof(_lvuznType.ver_nclp))
      {
        textBoxVer_nclp.Text = Model.ver_nclp;
        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      }
      else if (e.PropertyName == nameof(_lvuznType.ver_ds))
      {
        textBoxVer_ds.Text = Model.ver_ds;
        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      }
      else if (e.PropertyName == nameof(_lvuznType.uzivatel))
      {
        // Assigning null text leaves the box empty, so the resulting TextChanged maps it back to
        // null.
        textBoxUzivatel.Text = Model.uzivatel;
        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      }
      else if (e.PropertyName == nameof(_lvuznType.cis_klic))
      {
        textBoxCis_klic.Text = Model.cis_klic;
        SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      }
      else if (e.PropertyName == nameof(_lvuznType.e_vsid))
      {
        textBoxE_vsid.Text = Model.e_vsid;
        SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      }
      else if (e.PropertyName == nameof(_lvuznType.e_vsname))
      {
        textBoxE_vsname.Text = Model.e_vsname;
        SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      }
      else if (e.PropertyName == nameof(_lvuznType.e_vsverid))
      {
        textBoxE_vsverid.Text = Model.e_vsverid;
        SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      }
    }
  }
}
