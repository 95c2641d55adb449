/*
 * Edits one _ciselnikTopografieType object in a WinForms user control. BindExact copies each model
 * property into its editor, then wires the editors so every edit writes straight back into the
 * model and refreshes that field's error label through SetValidationResult. Optional values get a
 * checkbox that switches between null and a value, and clearing a text box stores null rather than
 * an empty string. A PropertyChanged subscription pushes model changes made elsewhere back into
 * the editors, and the VETA child list appears as a counter link that opens a dialog grid for
 * adding, editing and removing rows. The constructor runs InitializeComponent first, because
 * BindExact relies on the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Xsd;

using Dasta4.Uzis;

namespace Dasta4
{
  /// <summary>
  /// Each editable property gets one row of up to three controls: a caption (a plain label, or a
  /// checkbox when the value may be null), an editor, and a red error label.
  /// </summary>
  public class UserControl_ciselnikTopografieType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Never assigned in this class; ToString passes it through string.Concat, which turns null
    /// into an empty string that is then filtered out.
    /// </summary>
    public System.ComponentModel.IContainer components;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNepripustne_pohlavi_kod;
    /// <summary>
    /// Never added to this control's Controls; it only becomes visible when the VETA link handler
    /// moves it into a dialog panel.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
    /// <summary>
    /// Checkbox captions mark nullable values: unchecked means the model holds null and the editor
    /// is hidden (pickers) or disabled (text boxes).
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
    public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
    /// <summary>
    /// Plain-label captions have no null toggle, but their text box still stores null in the model
    /// when emptied.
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
    public System.Windows.Forms.Label label_textBoxUzis_verze;
    public System.Windows.Forms.TextBox textBoxUzis_verze;
    public System.Windows.Forms.Label labelUzis_verzeError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
    public System.Windows.Forms.TextBox textBoxZkratka;
    public System.Windows.Forms.Label labelZkratkaError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
    public System.Windows.Forms.Label labelU_plati_odError;
    public System.Windows.Forms.Label label_textBoxNazev;
    public System.Windows.Forms.TextBox textBoxNazev;
    public System.Windows.Forms.Label labelNazevError;
    public System.Windows.Forms.Label label_textBoxPopis;
    public System.Windows.Forms.TextBox textBoxPopis;
    public System.Windows.Forms.Label labelPopisError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
    public System.Windows.Forms.TextBox textBoxPopis_eng;
    public System.Windows.Forms.Label labelPopis_engError;
    public System.Windows.Forms.Label label_textBoxSpravce;
    public System.Windows.Forms.TextBox textBoxSpravce;
    public System.Windows.Forms.Label labelSpravceError;

    /// <summary>
    /// Static, so one delegate is shared by every instance of this control; it takes the parent
    /// model.
    /// </summary>
    static public Action<_ciselnikTopografieType> VETAAdd { get; set; }
    /// <summary>
    /// Static async predicate over the parent model and one child row; awaiting it yields a bool.
    /// </summary>
    static public Func<_ciselnikTopografieType, ciselnikTopografieVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
    
    public _ciselnikTopografieType Model { get; set; }
    /// <summary>
    /// The base class validates through this property, so it is null until Bind or BindExact has
    /// run.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

    public UserControl_ciselnikTopografieType()
    {
      // InitializeComponent lays the fields out as rows 21 pixels apart, with the caption at x 5,
      // the editor at 156 and the error label at 457. Spravce, the thirteenth field row, therefore
      // sits at y 26 + 12 × 21 = 278.
      InitializeComponent();
    }




    public override void Bind(IValidatable model)
    {
      // A model of any other type throws InvalidCastException here.
      BindExact((_ciselnikTopografieType)model);
    }

    public void BindExact(_ciselnikTopografieType model)
    {
      // Rebinding the same instance returns at once, so that model's handlers are not subscribed a
      // second time.
      if (Model == model) return;

      Model = model;

        // VETA
      linkLabelEx.Click += (o2, e2) => {
        // Builds a grid dialog on each click of the VETA link. The shared grid control is
        // reparented into the dialog's panel, so the rows shown are the live Model.VETA binding.
        var f = new UserControlDataGridView();
        // Edits only the first selected row, in place, through a nested dialog; the dialog result
        // is not checked, and nothing happens when no row is selected.
        Action edit = () => {
          if (dataGridViewExVETA.SelectedRows.Count > 0) {
            var obj = (ciselnikTopografieVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            var uc = new UserControlCiselnikTopografieVetaType { Profile = Profile, Ctx = this.Ctx };
            uc.BindExact(obj);
            var fd = new FormDialog(uc){ Text = "VETA" };
            fd.ShowDialog();
          }
        };
        f.Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
        // Kept in a variable so the same delegate can be unsubscribed when the dialog closes;
        // otherwise every opening would add one more double-click handler to the shared grid.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        f.ButtonEdit.Click += (o, e) => edit();
        f.ButtonAdd.Click += (o, e) => {
          var uc = new UserControlCiselnikTopografieVetaType { Profile = Profile, Ctx = this.Ctx };
          // The new row is created with __Parent set to this model before the nested editor sees
          // it.
          uc.BindExact(new ciselnikTopografieVetaType { __Parent = Model } );
          var fd = new FormDialog(uc){ Text = "VETA" };
          // The row joins Model.VETA only if the dialog closes with OK; on cancel the new object
          // is dropped.
          if (fd.ShowDialog() == DialogResult.OK) Model.VETA.Add(uc.Model);
        };
        f.ButtonDelete.Click += (o, e) => {
          // Removes every selected row from the grid; the loop works on the grid rows, not
          // directly on Model.VETA.
          foreach(DataGridViewRow dgvr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
            dataGridViewExVETA.Rows.Remove(dgvr);
          }
        };
        dataGridViewExVETA.Dock = DockStyle.Fill;
        f.PanelDgv.Controls.Add(dataGridViewExVETA);
        // ShowDialog blocks until the dialog closes, so the unsubscribe on the next line runs only
        // afterwards.
        new FormDialog(f){ Text = "VETA" }.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };
      // The grid columns pick their values from properties of each VETA item through their
      // DataPropertyName settings.
      dataGridViewExVETA.DataSource = Model.VETA;

            // dat_gen
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // The picker value is set before the ValueChanged handler is attached, so loading the model
      // does not write it straight back.
      if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      // Checking the box copies the picker's current value into the model and focuses the picker.
      // Unchecking hides the picker and its error label and stores null.
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked) {
          Model.dat_gen = nullableDatePickerDat_gen.Value;
          nullableDatePickerDat_gen.Select();
        } else Model.dat_gen = null;
      };
      // Repeats the sync once the handler is attached; CheckedChanged fires only when the state
      // changes, so this raises nothing when the state already matches.
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

      // cas_gen
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      // Same null-toggle pattern as dat_gen, using a time picker.
      if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked) {
          Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        } else Model.cas_gen = null;
      };
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            // ver_nclp
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      // Text is assigned before TextChanged is hooked, so the initial load does not call
      // TextBoxVer_nclpChanged.
      textBoxVer_nclp.Text = Model.ver_nclp;
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      // KeyUp also calls the change method, so the model and the error label can update twice for
      // one keystroke; the change method only copies the text, so running it again stores the same
      // value.
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

            // ver_ds
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

            // uzivatel
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      textBoxUzivatel.Text = Model.uzivatel;
      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      // For text boxes the null toggle disables the box rather than hiding it, unlike the pickers.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
      checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
        // Unchecking stores null even though the box keeps its old text; checking it again puts
        // that text back into the model.
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked) {
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        } else Model.uzivatel = null;
      };
      // Same re-sync as for the pickers, now that CheckedChanged is subscribed.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

            // cis_klic
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      // Same optional text pattern as uzivatel.
      textBoxCis_klic.Text = Model.cis_klic;
      textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
      checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked) {
          Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        } else Model.cis_klic = null;
      };
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

            // uzis_verze
      SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
      // Required-style text field: no checkbox, so an empty box simply stores null.
      textBoxUzis_verze.Text = Model.uzis_verze;
      textBoxUzis_verze.TextChanged += (o, e) => TextBoxUzis_verzeChanged();
      textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();

            // zkratka
      SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
      textBoxZkratka.Text = Model.zkratka;
      textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
      textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
      // Same optional text pattern as uzivatel.
      checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
      checkBox_textBoxZkratka.CheckedChanged += (e, o) => {
        labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
        if (checkBox_textBoxZkratka.Checked) {
          Model.zkratka = textBoxZkratka.Text;
          textBoxZkratka.Select();
        } else Model.zkratka = null;
      };
      checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;

            // u_plati_od
      SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
      // Same date null-toggle pattern as dat_gen.
      if (Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
      nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
      nullableDatePickerU_plati_od.ValueChanged += (o, e) => NullableDatePickerU_plati_odChanged();
      checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) => {
        labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
        if (checkBox_nullableDatePickerU_plati_od.Checked) {
          Model.u_plati_od = nullableDatePickerU_plati_od.Value;
          nullableDatePickerU_plati_od.Select();
        } else Model.u_plati_od = null;
      };
      nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;

            // nazev
      SetValidationResult(Model.ValidateNazev, labelNazevError);
      // Text-only binding with no toggle, like ver_nclp.
      textBoxNazev.Text = Model.nazev;
      textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
      textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();

            // popis
      SetValidationResult(Model.ValidatePopis, labelPopisError);
      textBoxPopis.Text = Model.popis;
      textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
      textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

            // popis_eng
      SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
      textBoxPopis_eng.Text = Model.popis_eng;
      textBoxPopis_eng.TextChanged += (o, e) => TextBoxPopis_engChanged();
      textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
      // Same optional text pattern as uzivatel.
      checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
      checkBox_textBoxPopis_eng.CheckedChanged += (e, o) => {
        labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
        if (checkBox_textBoxPopis_eng.Checked) {
          Model.popis_eng = textBoxPopis_eng.Text;
          textBoxPopis_eng.Select();
        } else Model.popis_eng = null;
      };
      checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;

            // spravce
      SetValidationResult(Model.ValidateSpravce, labelSpravceError);
      textBoxSpravce.Text = Model.spravce;
      textBoxSpravce.TextChanged += (o, e) => TextBoxSpravceChanged();
      textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();
            // VETA
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Keeps the counter current whenever the bound list reports a change, including adds and
      // deletes made through the dialog.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            // PropertyChanged
      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
        switch (e.PropertyName) {
          case "dat_gen":
            // Assigning null to the picker is allowed here, unlike the initial load, which reads
            // .Value only when a value is present.
            nullableDatePickerDat_gen.Value = Model.dat_gen;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            break;
          case "cas_gen":
            nullableTimePickerCas_gen.Value = Model.cas_gen;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            break;
          case "ver_nclp":
            textBoxVer_nclp.Text = Model.ver_nclp;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            break;
          case "ver_ds":
            textBoxVer_ds.Text = Model.ver_ds;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            break;
          case "uzivatel":
            textBoxUzivatel.Text = Model.uzivatel;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            break;
          case "cis_klic":
            textBoxCis_klic.Text = Model.cis_klic;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            break;
          case "uzis_verze":
            textBoxUzis_verze.Text = Model.uzis_verze;
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            break;
          case "zkratka":
            textBoxZkratka.Text = Model.zkratka;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            break;
          case "u_plati_od":
            nullableDatePickerU_plati_od.Value = Model.u_plati_od;
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            break;
          case "nazev":
            textBoxNazev.Text = Model.nazev;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            break;
          case "popis":
            textBoxPopis.Text = Model.popis;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            break;
          case "popis_eng":
            textBoxPopis_eng.Text = Model.popis_eng;
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            break;
          case "spravce":
            textBoxSpravce.Text = Model.spravce;
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            break;
        }
      };

      // Runs after every visibility flag has been set, so the layout can account for hidden
      // pickers.
      VerticalFlowLayout.DoLayout(this);
      // Base-class notification, raised only once the model and every handler are in place.
      OnBound();
    }

    //--------------------------------------------------------------------------------------
    public void NullableDatePickerDat_genChanged()
    {
      // Copies the picker into the model. A null value unchecks the box, whose CheckedChanged
      // handler then hides the picker and stores null; a non-null value checks it, and that
      // handler copies the value again and focuses the picker.
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }

    //--------------------------------------------------------------------------------------
    public void NullableTimePickerCas_genChanged()
    {
      // Same flow as NullableDatePickerDat_genChanged, for the time picker.
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxVer_nclpChanged()
    {
      // Maps an empty box to null; the text is not trimmed, so a single space is stored as " ".
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxVer_dsChanged()
    {
      // Same empty-to-null mapping as ver_nclp.
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxUzivatelChanged()
    {
      // Clearing the box, for example deleting "abc", stores null and unchecks the box.
      // CheckedChanged then disables the box, hides its error label and writes null again.
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxCis_klicChanged()
    {
      // Same flow as TextBoxUzivatelChanged: empty text stores null and unchecks the box.
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxUzis_verzeChanged()
    {
      // Empty text becomes null; there is no checkbox to update.
      Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
      SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxZkratkaChanged()
    {
      // Same flow as TextBoxUzivatelChanged for the zkratka box.
      Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
      checkBox_textBoxZkratka.Checked = Model.zkratka != null;
      SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
    }

    //--------------------------------------------------------------------------------------
    public void NullableDatePickerU_plati_odChanged()
    {
      // Same flow as NullableDatePickerDat_genChanged for u_plati_od.
      Model.u_plati_od = nullableDatePickerU_plati_od.Value;
      checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
      SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxNazevChanged()
    {
      // Empty text becomes null; there is no checkbox to update.
      Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
      SetValidationResult(Model.ValidateNazev, labelNazevError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxPopisChanged()
    {
      // Empty text becomes null; there is no checkbox to update.
      Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
      SetValidationResult(Model.ValidatePopis, labelPopisError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxPopis_engChanged()
    {
      // Same flow as TextBoxUzivatelChanged for the English description box.
      Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
      checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
      SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
    }

    //--------------------------------------------------------------------------------------
    public void TextBoxSpravceChanged()
    {
      // Empty text becomes null; there is no checkbox to update.
      Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
      SetValidationResult(Model.ValidateSpravce, labelSpravceError);
    }

    //--------------------------------------------------------------------------------------
    public void InitializeComponent()
    {
      this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnNepripustne_pohlavi_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
      this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
      this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
      this.labelUzis_verzeError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
      this.textBoxZkratka = new System.Windows.Forms.TextBox();
      this.labelZkratkaError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
      this.labelU_plati_odError = new System.Windows.Forms.Label();
      this.label_textBoxNazev = new System.Windows.Forms.Label();
      this.textBoxNazev = new System.Windows.Forms.TextBox();
      this.labelNazevError = new System.Windows.Forms.Label();
      this.label_textBoxPopis = new System.Windows.Forms.Label();
      this.textBoxPopis = new System.Windows.Forms.TextBox();
      this.labelPopisError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
      this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
      this.labelPopis_engError = new System.Windows.Forms.Label();
      this.label_textBoxSpravce = new System.Windows.Forms.Label();
      this.textBoxSpravce = new System.Windows.Forms.TextBox();
      this.labelSpravceError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // linkLabel... VETA
      // 
      this.Controls.Add(this.linkLabelEx);
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
      this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx.Text = "VETA";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod
      // 
      this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
      // 
      // dataGridViewTextBoxColumnPopis
      // 
      this.dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
      this.dataGridViewTextBoxColumnPopis.HeaderText = "popis";
      this.dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
      // 
      // dataGridViewTextBoxColumnPlati_od
      // 
      this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
      // 
      // dataGridViewTextBoxColumnPlati_do
      // 
      this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      // 
      // dataGridViewTextBoxColumnNepripustne_pohlavi_kod
      // 
      this.dataGridViewTextBoxColumnNepripustne_pohlavi_kod.Name = "dataGridViewTextBoxColumnNepripustne_pohlavi_kod";
      this.dataGridViewTextBoxColumnNepripustne_pohlavi_kod.HeaderText = "nepripustne_pohlavi_kod";
      this.dataGridViewTextBoxColumnNepripustne_pohlavi_kod.DataPropertyName = "nepripustne_pohlavi_kod";
      // 
      // dataGridViewExVETA
      // 
      this.dataGridViewExVETA.Name = "dataGridViewExVETA";
      this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor =
                        System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
      this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.dataGridViewTextBoxColumnKod, this.dataGridViewTextBoxColumnPopis, this.dataGridViewTextBoxColumnPlati_od, 
						this.dataGridViewTextBoxColumnPlati_do, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnNepripustne_pohlavi_kod});
      this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerDat_gen
      // 
      this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
      this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
      this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerDat_gen
      // 
      this.Controls.Add(this.nullableDatePickerDat_gen);
      this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
      this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDat_genError
      // 
      this.Controls.Add(this.labelDat_genError);
      this.labelDat_genError.Name = "labelDat_genError";
      this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
      this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
      this.labelDat_genError.AutoEllipsis = true;
      this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
      this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableTimePickerCas_gen
      // 
      this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
      this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableTimePickerCas_gen
      // 
      this.Controls.Add(this.nullableTimePickerCas_gen);
      this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
      this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
      this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelCas_genError
      // 
      this.Controls.Add(this.labelCas_genError);
      this.labelCas_genError.Name = "labelCas_genError";
      this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
      this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
      this.labelCas_genError.AutoEllipsis = true;
      this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
      this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxVer_nclp
      // 
      this.Controls.Add(this.label_textBoxVer_nclp);
      this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
      this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxVer_nclp.Text = "ver_nclp";
      this.label_textBoxVer_nclp.AutoEllipsis = true;
      this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVer_nclp
      // 
      this.Controls.Add(this.textBoxVer_nclp);
      this.textBoxVer_nclp.Name = "textBoxVer_nclp";
      this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
      this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
      this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVer_nclpError
      // 
      this.Controls.Add(this.labelVer_nclpError);
      this.labelVer_nclpError.Name = "labelVer_nclpError";
      this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
      this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
      this.labelVer_nclpError.AutoEllipsis = true;
      this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
      this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxVer_ds
      // 
      this.Controls.Add(this.label_textBoxVer_ds);
      this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
      this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxVer_ds.Text = "ver_ds";
      this.label_textBoxVer_ds.AutoEllipsis = true;
      this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVer_ds
      // 
      this.Controls.Add(this.textBoxVer_ds);
      this.textBoxVer_ds.Name = "textBoxVer_ds";
      this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
      this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
      this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVer_dsError
      // 
      this.Controls.Add(this.labelVer_dsError);
      this.labelVer_dsError.Name = "labelVer_dsError";
      this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
      this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
      this.labelVer_dsError.AutoEllipsis = true;
      this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
      this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxUzivatel
      // 
      this.Controls.Add(this.checkBox_textBoxUzivatel);
      this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxUzivatel.Text = "uzivatel";
      this.checkBox_textBoxUzivatel.AutoEllipsis = true;
      this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxUzivatel
      // 
      this.Controls.Add(this.textBoxUzivatel);
      this.textBoxUzivatel.Name = "textBoxUzivatel";
      this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
      this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
      this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelUzivatelError
      // 
      this.Controls.Add(this.labelUzivatelError);
      this.labelUzivatelError.Name = "labelUzivatelError";
      this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
      this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
      this.labelUzivatelError.AutoEllipsis = true;
      this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
      this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxCis_klic
      // 
      this.Controls.Add(this.checkBox_textBoxCis_klic);
      this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
      this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxCis_klic.Text = "cis_klic";
      this.checkBox_textBoxCis_klic.AutoEllipsis = true;
      this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxCis_klic
      // 
      this.Controls.Add(this.textBoxCis_klic);
      this.textBoxCis_klic.Name = "textBoxCis_klic";
      this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
      this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
      this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelCis_klicError
      // 
      this.Controls.Add(this.labelCis_klicError);
      this.labelCis_klicError.Name = "labelCis_klicError";
      this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
      this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
      this.labelCis_klicError.AutoEllipsis = true;
      this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxUzis_verze
      // 
      this.Controls.Add(this.label_textBoxUzis_verze);
      this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
      this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
      this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxUzis_verze.Text = "uzis_verze";
      this.label_textBoxUzis_verze.AutoEllipsis = true;
      this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
      this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxUzis_verze
      // 
      this.Controls.Add(this.textBoxUzis_verze);
      this.textBoxUzis_verze.Name = "textBoxUzis_verze";
      this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
      this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
      this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
      this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelUzis_verzeError
      // 
      this.Controls.Add(this.labelUzis_verzeError);
      this.labelUzis_verzeError.Name = "labelUzis_verzeError";
      this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
      this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
      this.labelUzis_verzeError.AutoEllipsis = true;
      this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
      this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZkratka
      // 
      this.Controls.Add(this.checkBox_textBoxZkratka);
      this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
      this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZkratka.Text = "zkratka";
      this.checkBox_textBoxZkratka.AutoEllipsis = true;
      this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
      this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZkratka
      // 
      this.Controls.Add(this.textBoxZkratka);
      this.textBoxZkratka.Name = "textBoxZkratka";
      this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
      this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
      this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
      this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZkratkaError
      // 
      this.Controls.Add(this.labelZkratkaError);
      this.labelZkratkaError.Name = "labelZkratkaError";
      this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
      this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
      this.labelZkratkaError.AutoEllipsis = true;
      this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
      this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerU_plati_od
      // 
      this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
      this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
      this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
      this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
      this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
      this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerU_plati_od
      // 
      this.Controls.Add(this.nullableDatePickerU_plati_od);
      this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
      this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
      this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
      this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelU_plati_odError
      // 
      this.Controls.Add(this.labelU_plati_odError);
      this.labelU_plati_odError.Name = "labelU_plati_odError";
      this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
      this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelU_plati_odError.AutoEllipsis = true;
      this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxNazev
      // 
      this.Controls.Add(this.label_textBoxNazev);
      this.label_textBoxNazev.Name = "label_textBoxNazev";
      this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
      this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxNazev.Text = "nazev";
      this.label_textBoxNazev.AutoEllipsis = true;
      this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
      this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxNazev
      // 
      this.Controls.Add(this.textBoxNazev);
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
      this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
      this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxNazev.SetToolTip("Název číselníku v JTP");
      this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelNazevError
      // 
      this.Controls.Add(this.labelNazevError);
      this.labelNazevError.Name = "labelNazevError";
      this.labelNazevError.Location = new System.Drawing.Point(457, 215);
      this.labelNazevError.Size = new System.Drawing.Size(150, 21);
      this.labelNazevError.AutoEllipsis = true;
      this.labelNazevError.ForeColor = System.Drawing.Color.Red;
      this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxPopis
      // 
      this.Controls.Add(this.label_textBoxPopis);
      this.label_textBoxPopis.Name = "label_textBoxPopis";
      this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
      this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxPopis.Text = "popis";
      this.label_textBoxPopis.AutoEllipsis = true;
      this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
      this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPopis
      // 
      this.Controls.Add(this.textBoxPopis);
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
      this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
      this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPopisError
      // 
      this.Controls.Add(this.labelPopisError);
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Location = new System.Drawing.Point(457, 236);
      this.labelPopisError.Size = new System.Drawing.Size(150, 21);
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = System.Drawing.Color.Red;
      this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPopis_eng
      // 
      this.Controls.Add(this.checkBox_textBoxPopis_eng);
      this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
      this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
      this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPopis_eng.Text = "popis_eng";
      this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
      this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
      this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPopis_eng
      // 
      this.Controls.Add(this.textBoxPopis_eng);
      this.textBoxPopis_eng.Name = "textBoxPopis_eng";
      this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
      this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
      this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPopis_engError
      // 
      this.Controls.Add(this.labelPopis_engError);
      this.labelPopis_engError.Name = "labelPopis_engError";
      this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
      this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
      this.labelPopis_engError.AutoEllipsis = true;
      this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
      this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxSpravce
      // 
      this.Controls.Add(this.label_textBoxSpravce);
      this.label_textBoxSpravce.Name = "label_textBoxSpravce";
      this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
      this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxSpravce.Text = "spravce";
      this.label_textBoxSpravce.AutoEllipsis = true;
      this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxSpravce
      // 
      this.Controls.Add(this.textBoxSpravce);
      this.textBoxSpravce.Name = "textBoxSpravce";
      this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
      this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
      this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelSpravceError
      // 
      this.Controls.Add(this.labelSpravceError);
      this.labelSpravceError.Name = "labelSpravceError";
      this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
      this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
      this.labelSpravceError.AutoEllipsis = true;
      this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
      this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControl_ciselnikTopografieType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 304);
      this.Name = "userControl_ciselnikTopografieType";
      this.Text = "userControl_ciselnikTopografieType";
      this.ResumeLayout(false);
    }

    //--------------------------------------------------------------------------------------
    public override string ToString()
    {
      // Joins the ToString text of the container and of every control with ", ", dropping empty
      // entries such as the null components field.
      return
          (new string[]{
						string.Concat(this.components), 
						this.linkLabelEx.       ToString(), 
						this.dataGridViewTextBoxColumnKod.       ToString(), 
						this.dataGridViewTextBoxColumnPopis.       ToString(), 
						this.dataGridViewTextBoxColumnPlati_od.       ToString(), 
						this.dataGridViewTextBoxColumnPlati_do.       ToString(), 
						this.dataGridViewTextBoxColumnPoradi.       ToString(), 
						this.dataGridViewTextBoxColumnNepripustne_pohlavi_kod.       ToString(), 
						this.dataGridViewExVETA.        ToString(), 
						this.checkBox_nullableDatePickerDat_gen.      ToString(), 
						this.nullableDatePickerDat_gen.      ToString(), 
						this.labelDat_genError.      ToString(), 
						this.checkBox_nullableTimePickerCas_gen.      ToString(), 
						this.nullableTimePickerCas_gen.      ToString(), 
						this.labelCas_genError.      ToString(), 
						this.label_textBoxVer_nclp.      ToString(), 
						this.textBoxVer_nclp.      ToString(), 
						this.labelVer_nclpError.      ToString(), 
						this.label_textBoxVer_ds.      ToString(), 
						this.textBoxVer_ds.      ToString(), 
						this.labelVer_dsError.      ToString(), 
						this.checkBox_textBoxUzivatel.      ToString(), 
						this.textBoxUzivatel.      ToString(), 
						this.labelUzivatelError.      ToString(), 
						this.checkBox_textBoxCis_klic.      ToString(), 
						this.textBoxCis_klic.      ToString(), 
						this.labelCis_klicError.      ToString(), 
						this.label_textBoxUzis_verze.      ToString(), 
						this.textBoxUzis_verze.      ToString(), 
						this.labelUzis_verzeError.      ToString(), 
						this.checkBox_textBoxZkratka.      ToString(), 
						this.textBoxZkratka.      ToString(), 
						this.labelZkratkaError.      ToString(), 
						this.checkBox_nullableDatePickerU_plati_od.      ToString(), 
						this.nullableDatePickerU_plati_od.      ToString(), 
						this.labelU_plati_odError.      ToString(), 
						this.label_textBoxNazev.      ToString(), 
						this.textBoxNazev.      ToString(), 
						this.labelNazevError.      ToString(), 
						this.label_textBoxPopis.      ToString(), 
						this.textBoxPopis.      ToString(), 
						this.labelPopisError.      ToString(), 
						this.checkBox_textBoxPopis_eng.      ToString(), 
						this.textBoxPopis_eng.      ToString(), 
						this.labelPopis_engError.      ToString(), 
						this.label_textBoxSpravce.      ToString(), 
						this.textBoxSpravce.      ToString(), 
						this.labelSpravceError.      ToString(), 
					}).Where(o => o != "").Join(", ");
    }
  }
}
