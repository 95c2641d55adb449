/*
 * Binds one _lvtzdcunType model to a Windows Forms editor and keeps the model and the controls in
 * step in both directions. Bind or BindExact loads each field into its control, attaches handlers
 * that write user edits back to the model, and subscribes to the model's PropertyChanged so that
 * outside changes update the controls. Optional fields pair a control with a check box that
 * toggles between null and a value. The VETA collection is shown in a grid that a link label opens
 * in a modal dialog with add, edit and delete buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
public partial class UserControl_lvtzdcunType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
  public static Action<_lvtzdcunType> VETAAdd { set; get; }
  public static Func<_lvtzdcunType, lvtzdcunVetaType, System.Threading.Tasks.Task<bool>> VETARemove { set; get; }

  public _lvtzdcunType Model { set; get; }

  /// <summary>
  /// The base class reads the bound model through this property, so it is null until a model has
  /// been bound.
  /// </summary>
  public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
  public override obvaRel.Xsd.ValidationProfile Profile { set; get; }

  public UserControl_lvtzdcunType()
  {
    InitializeComponent();
  }

  /// <summary>
  /// Casts to the concrete model type, so any other IValidatable throws InvalidCastException. A
  /// null argument before any bind matches the null Model and returns at once.
  /// </summary>
  public override void Bind(obvaRel.Xsd.IValidatable model)
  {
    BindExact((_lvtzdcunType)model);
  }



  public void BindExact(_lvtzdcunType model)
  {
    // Binding the same instance again returns before any handler is attached, so repeated binds of
    // one model do not stack duplicate handlers.
    if (Model == model)
      return;
    Model = model;
    // The grid is moved into the dialog's panel, because adding a control to a new parent removes
    // it from its old one. The double-click handler is removed after the modal dialog closes, so
    // the next click does not attach a second one.
    linkLabelEx.Click += delegate(object o2, EventArgs e2)
    {
      // Edits only the first selected row. The child editor is bound to the row's own item, so its
      // changes apply to that item in place whatever the dialog returns.
      Action edit = ()=>
      {

        if (dataGridViewExVETA.SelectedRows.Count > 0)
        {
          var dgv = (lvtzdcunVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
          var uc = new UserControlLvtzdcunVetaType { Profile = Profile, Ctx = Ctx };
          uc.BindExact(dgv);
          var fd = new obvaRel.Controls.FormDialog(uc) { Text = "VETA"};
          fd.ShowDialog();
        }
      };

      var userControlDataGridView = new obvaRel.Controls.UserControlDataGridView { Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom };
      
      EventHandler doubleClick = delegate(object o, EventArgs e) { edit(); };
      dataGridViewExVETA.DoubleClick += doubleClick;
      userControlDataGridView.ButtonEdit.Click += delegate(object o, EventArgs e) { edit(); };
      // The new item gets __Parent set to the model before editing. It joins Model.VETA only on
      // OK, so a cancelled dialog discards it.
      userControlDataGridView.ButtonAdd.Click += delegate(object o, EventArgs e) 
      {
        var uc = new UserControlLvtzdcunVetaType { Profile = Profile, Ctx = Ctx };
        uc.BindExact(new lvtzdcunVetaType { __Parent = Model });
        var fd = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
        if (fd.ShowDialog() == DialogResult.OK)
          Model.VETA.Add(uc.Model); 
      };
      // The grid's data source is Model.VETA, so rows are removed through the grid rather than
      // from the list directly.
      userControlDataGridView.ButtonDelete.Click += delegate(object o, EventArgs e) 
      {
        foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows) 
        {
          dataGridViewExVETA.Rows.Remove(row);
        }
      };


      dataGridViewExVETA.Dock = DockStyle.Fill;
      userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
      var fdv = new obvaRel.Controls.FormDialog(userControlDataGridView) { Text = "VETA" };
      fdv.ShowDialog();
      dataGridViewExVETA.DoubleClick -= doubleClick;



    };
    // Assigned after the link label handler is attached but before the field blocks, so the grid
    // already shows the items when the dialog first opens.
    dataGridViewExVETA.DataSource = Model.VETA;

    {
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // The picker is only given a value when the model has one, so a null date leaves the picker
      // on its current value while it is hidden.
      if (Model.dat_gen != null)
        nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = (Model.dat_gen != null);
      nullableDatePickerDat_gen.ValueChanged += delegate(object o, EventArgs e) { NullableDatePickerDat_genChanged(); };
      // Unchecking hides the picker and its error label and sets the field to null. Checking
      // copies the picker's current value into the model and moves focus to the picker.
      checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate (object e, EventArgs o) 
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
      // Checked already has this value from the earlier assignment, and a check box raises
      // CheckedChanged only when the value changes, so this does not write to the model.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = (Model.dat_gen != null);
    }
    {
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen != null)
        nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = (Model.cas_gen != null);
      nullableTimePickerCas_gen.ValueChanged += delegate(object o, EventArgs e) { NullableTimePickerCas_genChanged(); };
      checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate (object e, EventArgs o) 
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
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = (Model.cas_gen != null);
    }
    {
      // ver_nclp and ver_ds have no check box. Their text boxes stay enabled, and clearing the
      // text is the only way to make the field null.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      textBoxVer_nclp.Text = Model.ver_nclp;
      // TextChanged and KeyUp both run the same handler, so one keystroke can run it twice. That
      // is harmless because it always recomputes the field from the current text.
      textBoxVer_nclp.TextChanged += delegate(object o, EventArgs e) { TextBoxVer_nclpChanged(); };
      textBoxVer_nclp.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxVer_nclpChanged(); };
    }
    {
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      textBoxVer_ds.TextChanged += delegate(object o, EventArgs e) { TextBoxVer_dsChanged(); };
      textBoxVer_ds.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxVer_dsChanged(); };
    }
    {
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      textBoxUzivatel.Text = Model.uzivatel;
      // Presence is tested against null only, so an empty string in the model still counts as set
      // and leaves the box checked and enabled.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (Model.uzivatel != null);
      textBoxUzivatel.TextChanged += delegate(object o, EventArgs e) { TextBoxUzivatelChanged(); };
      textBoxUzivatel.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxUzivatelChanged(); };
      checkBox_textBoxUzivatel.CheckedChanged += delegate (object e, EventArgs o) 
      {
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked) 
        {
          // Copies the text as it stands. Checking the box over an empty text box stores "" rather
          // than null, unlike TextBoxUzivatelChanged.
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        }
        else
          Model.uzivatel = null;
      };
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (Model.uzivatel != null);
    }
    {
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (Model.cis_klic != null);
      textBoxCis_klic.TextChanged += delegate(object o, EventArgs e) { TextBoxCis_klicChanged(); };
      textBoxCis_klic.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxCis_klicChanged(); };
      checkBox_textBoxCis_klic.CheckedChanged += delegate (object e, EventArgs o) 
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
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (Model.cis_klic != null);
    }
    {
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = Model.e_vsid;
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = (Model.e_vsid != null);
      textBoxE_vsid.TextChanged += delegate(object o, EventArgs e) { TextBoxE_vsidChanged(); };
      textBoxE_vsid.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsidChanged(); };
      checkBox_textBoxE_vsid.CheckedChanged += delegate (object e, EventArgs o) 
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
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = (Model.e_vsid != null);
    }
    {
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = Model.e_vsname;
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = (Model.e_vsname != null);
      textBoxE_vsname.TextChanged += delegate(object o, EventArgs e) { TextBoxE_vsnameChanged(); };
      textBoxE_vsname.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsnameChanged(); };
      checkBox_textBoxE_vsname.CheckedChanged += delegate (object e, EventArgs o) 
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
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = (Model.e_vsname != null);
    }
    {
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = Model.e_vsverid;
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = (Model.e_vsverid != null);
      textBoxE_vsverid.TextChanged += delegate(object o, EventArgs e) { TextBoxE_vsveridChanged(); };
      textBoxE_vsverid.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsveridChanged(); };
      checkBox_textBoxE_vsverid.CheckedChanged += delegate (object e, EventArgs o) 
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
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = (Model.e_vsverid != null);
    }






    // The caption shows the item count, for example "VETA (3)" for three items, or just "VETA"
    // when the list is empty.
    linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
    // ListChanged keeps the count current after add, edit or delete in the dialog.
    Model.VETA.ListChanged += delegate(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };
    // Here model and Model are the same instance, so this subscribes to the newly bound model.
    model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);

    // Layout runs after every visibility and enabled state above has been set, so hidden pickers
    // are laid out in their final state.
    obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

    OnBound();
  }

  /// <summary>
  /// A null picker value makes the model null and unchecks the box. The box's CheckedChanged
  /// handler then hides the picker and error label and writes null again.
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
  /// <summary>
  /// Empty text is stored as null, so a cleared box and a missing value look the same to
  /// validation.
  /// </summary>
  public void TextBoxVer_nclpChanged()
  {
    Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
  }
  public void TextBoxVer_dsChanged()
  {
    Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
  }
  /// <summary>
  /// Clearing "abc" leaves the field null and unchecks the box. Its CheckedChanged handler then
  /// disables the text box, so the user must re-check the box before typing again.
  /// </summary>
  public void TextBoxUzivatelChanged()
  {
    Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
    checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
  }
  public void TextBoxCis_klicChanged()
  {
    Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
    checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
  }
  public void TextBoxE_vsidChanged()
  {
    Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
    checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
  }
  public void TextBoxE_vsnameChanged()
  {
    Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
    checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
  }
  public void TextBoxE_vsveridChanged()
  {
    Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
    checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
  }
  /// <summary>
  /// Setting a control here raises its change event, which writes the same value back to the model.
  /// Because the value is unchanged the two sides settle. Property names not listed below are
  /// ignored.
  /// </summary>
  private void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
  {
    if (e.PropertyName == "dat_gen") 
    {
      // The picker takes the model's nullable value directly, so a null from the model clears the
      // picker. The picker's change handler then unchecks the box.
      nullableDatePickerDat_gen.Value = Model.dat_gen;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    else
      if (e.PropertyName == "cas_gen") 
      {
        nullableTimePickerCas_gen.Value = Model.cas_gen;
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      }
      else
        if (e.PropertyName == "ver_nclp") 
        {
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        else
          if (e.PropertyName == "ver_ds") 
          {
            textBoxVer_ds.Text = Model.ver_ds;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
          }
          else
            if (e.PropertyName == "uzivatel") 
            {
              textBoxUzivatel.Text = Model.uzivatel;
              SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else
              if (e.PropertyName == "cis_klic") 
              {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
              }
              else
                if (e.PropertyName == "e_vsid") 
                {
                  textBoxE_vsid.Text = Model.e_vsid;
                  SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
                else
                  if (e.PropertyName == "e_vsname") 
                  {
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                  }
                  else
                    if (e.PropertyName == "e_vsverid") 
                    {
                      textBoxE_vsverid.Text = Model.e_vsverid;
                      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                    }
  }

  /// <summary>
  /// Each designer field is turned into a string, and a null field becomes "". Only the non-empty
  /// parts are joined, separated by a comma and a space.
  /// </summary>
  public override string ToString()
  {
    var parts = new string[]
    {
      "" + components, "" + linkLabelEx,
      "" + dataGridViewTextBoxColumnKlic, "" + dataGridViewTextBoxColumnN32, "" + dataGridViewTextBoxColumnN55,
      "" + dataGridViewTextBoxColumnPoradi, "" + dataGridViewTextBoxColumnPlati_od, "" + dataGridViewTextBoxColumnPlati_do,
      "" + dataGridViewExVETA,
      "" + checkBox_nullableDatePickerDat_gen, "" + nullableDatePickerDat_gen, "" + labelDat_genError,
      "" + checkBox_nullableTimePickerCas_gen, "" + nullableTimePickerCas_gen, "" + labelCas_genError,
      "" + label_textBoxVer_nclp, "" + textBoxVer_nclp, "" + labelVer_nclpError,
      "" + label_textBoxVer_ds, "" + textBoxVer_ds, "" + labelVer_dsError,
      "" + checkBox_textBoxUzivatel, "" + textBoxUzivatel, "" + labelUzivatelError,
      "" + checkBox_textBoxCis_klic, "" + textBoxCis_klic, "" + labelCis_klicError,
      "" + checkBox_textBoxE_vsid, "" + textBoxE_vsid, "" + labelE_vsidError,
      "" + checkBox_textBoxE_vsname, "" + textBoxE_vsname, "" + labelE_vsnameError,
      "" + checkBox_textBoxE_vsverid, "" + textBoxE_vsverid, "" + labelE_vsveridError
    };
    return obvaRel.Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
  }
}
}
