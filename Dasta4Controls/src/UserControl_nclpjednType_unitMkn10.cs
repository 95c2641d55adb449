/*
 * A WinForms editor that binds one _nclpjednType model to date, time and text inputs, plus a grid
 * of its VETA child records. BindExact copies the model's values into the controls and wires
 * control events that write back into the model and rerun that field's validation. It also
 * subscribes to the model's PropertyChanged, so changes made elsewhere flow back into the
 * controls. Each optional field pairs its input with a checkbox: unchecking stores null, and
 * checking copies the input's current value into the model. The VETA link label opens a dialog
 * that hosts the grid with add, edit and delete buttons.
 */
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using Dasta4.Nclp;


namespace Dasta4 {

  public partial class UserControl_nclpjednType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    public static Action<_nclpjednType> VETAAdd { get; set; }
    public static Func<_nclpjednType,nclpjednVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

    public _nclpjednType Model { get; set; }
    /// <summary>
    /// Base-class validation works on whatever model is currently bound.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get; set; }

    public UserControl_nclpjednType()
    {
      InitializeComponent();
    }

    public override void Bind(IValidatable model)
    {
      BindExact((_nclpjednType)model);
    }

    public void BindExact(_nclpjednType model)
    {
      // Returns early when the same instance is bound again, so its control and model handlers are
      // not attached a second time.
      if (Model == model) return;
      Model = model;



      // Each click builds a new dialog and adds a DoubleClick handler to the grid, which is
      // removed again when the dialog closes.
      linkLabelEx.Click += (o2, e2) =>
      {
        Action edit;
        var uc = new obvaRel.Controls.UserControlDataGridView()
        {
          Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
        };
        // Opens the first selected row in its own dialog and edits that object in place. The
        // dialog result is ignored, and with no selection nothing happens.
        edit = () =>
        {
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            // The cast holds because the grid's DataSource is Model.VETA, so each bound item is
            // one of its records.
            var row = (nclpjednVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            var modal1 = new UserControlNclpjednVetaType() { Profile = Profile, Ctx=Ctx };
            modal1.BindExact(row);
            var dg = new obvaRel.Controls.FormDialog(modal1) { Text = "VETA"
            };
            dg.ShowDialog();
          }
        };

        // The handler is kept in a variable so it can be detached once the dialog closes. Without
        // that, every click on the link would add another handler, and one double-click would open
        // several edit dialogs.
        System.EventHandler gridDoubleClick = (o, e) => { edit(); };
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        uc.ButtonEdit.Click += (o, e) => { edit(); };

        uc.ButtonAdd.Click += (o, e) =>
        {
          var modal1 = new UserControlNclpjednVetaType() { Profile = Profile, Ctx=Ctx };
          // Links the new record to this model before it is bound and edited.
          modal1.BindExact(new nclpjednVetaType()
          {
            __Parent = Model
          });
          var dg = new obvaRel.Controls.FormDialog(modal1) { Text = "VETA"
          };
          // The record is appended only on OK; cancelling discards the new object.
          if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(modal1.Model);
        };

        uc.ButtonDelete.Click += (o, e) =>
        {
          // Deletes each selected row in one pass, with no confirmation.
          foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows)
          {
            dataGridViewExVETA.Rows.Remove(row);
          }
        };

        dataGridViewExVETA.Dock = DockStyle.Fill;
        // A control has only one parent, so adding the existing grid here moves it out of its
        // current container and into the dialog panel.
        uc.PanelDgv.Controls.Add(dataGridViewExVETA);

        var d = new obvaRel.Controls.FormDialog(uc) { Text = "VETA"
        };
        d.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };

      dataGridViewExVETA.DataSource = Model.VETA;

    
      SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
      // When dat_gen is null, the picker keeps its current value, and the checkbox handler copies
      // that value in if the user later checks the box.
      if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      var visible = checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      // Checking stores the picker's value and focuses it. Unchecking hides both the picker and
      // its error label and clears the model field.
      checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, EventArgs o)
      {
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked)
        { 
          Model.dat_gen = nullableDatePickerDat_gen.Value; 
          nullableDatePickerDat_gen.Select();
        }
        else
        { Model.dat_gen = null; }
      };
      var nullableDatePickerDat_genVisible = checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;

      SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
      if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      // Follows the same pattern as the date: the time picker is shown only while cas_gen has a
      // value.
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, EventArgs o)
      {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked)
        { 
          Model.cas_gen = nullableTimePickerCas_gen.Value; 
          nullableTimePickerCas_gen.Select();
        }
        else
        { Model.cas_gen = null; }
      };
      var nullableTimePickerCas_genVisible = checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;

      SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
      textBoxVer_nclp.Text = Model.ver_nclp;
      // TextChanged and KeyUp both call the same updater, so the model and the error label follow
      // every keystroke.
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

      SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

      SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
      textBoxUzivatel.Text = Model.uzivatel;
      // Unlike the pickers, these optional text boxes stay visible when their value is null; they
      // are only disabled.
      var textBoxUzivatelEnabled = checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, EventArgs o)
      {
        // Enabling follows the checkbox. When checked, the current text becomes the value, even an
        // empty string.
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked)
        { 
          Model.uzivatel = textBoxUzivatel.Text; 
          textBoxUzivatel.Select();
        }
        else
        { Model.uzivatel = null; }
      };
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

      SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      var textBoxCis_klicEnabled = checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
      textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, EventArgs o)
      {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked)
        { 
          Model.cis_klic = textBoxCis_klic.Text; 
          textBoxCis_klic.Select();
        }
        else
        { Model.cis_klic = null; }
      };
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;


      // The count appears only when at least one record exists: three records give "VETA (3)", and
      // none gives plain "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Keeps the caption in step when records are added or removed through the grid or its
      // dialog.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() +")" : "");

      // Pushes model changes made elsewhere back into the controls. Setting a control here can
      // raise its own change handler, which writes the value back into the model and revalidates.
      model.PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == "dat_gen")
        {
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
        }
        else if (e.PropertyName == "cas_gen")
        {
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
        }
        else if (e.PropertyName == "ver_nclp")
        {
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        else if (e.PropertyName == "ver_ds")
        {
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
        }
        else if (e.PropertyName == "uzivatel")
        {
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
        }
        else if (e.PropertyName == "cis_klic")
        {
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
        }
        
      };
      // Layout runs after every control has its value and visibility, and OnBound is called last.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// A cleared picker yields null, which unchecks the box; its CheckedChanged handler then hides
    /// the picker and clears the field again.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
    }

    public void NullableTimePickerCas_genChanged()
    {
      // Follows the date pattern: the checkbox tracks whether the picker holds a value.
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
    }

    public void TextBoxVer_nclpChanged()
    {
      // An empty box is stored as null, never as "". For example, deleting every character of
      // ver_nclp leaves the field null.
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
    }

    public void TextBoxVer_dsChanged()
    {
      // Follows the same empty-to-null rule as ver_nclp.
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
    }

    public void TextBoxUzivatelChanged()
    {
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Clearing the text sets null, which unchecks the box. Its handler then disables the
      // textbox, so the user must check it again before typing.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
    }

    public void TextBoxCis_klicChanged()
    {
      // Follows the same pattern as uzivatel: empty text becomes null and unchecks and disables
      // the input.
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
    }
  }
}
