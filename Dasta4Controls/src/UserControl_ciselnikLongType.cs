/*
 * Edits one Uzis._ciselnikLongType model in a form: text boxes and date or time pickers for its
 * scalar fields, and a grid of its VETA items that opens in a dialog from a link label. BindExact
 * loads each model value into its control, shows the field's validation result, and then attaches
 * handlers. Control events call the matching *Changed method, which writes the model and
 * revalidates. The model's PropertyChanged event pushes values back into the controls. Optional
 * fields carry a checkbox whose checked state means the value is non-null. InitializeComponent
 * must run before BindExact, because binding reads and wires the designer's controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Util;
using System.Drawing.Design;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
  public partial class UserControl_ciselnikLongType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Static, so one delegate is shared by every instance of this control.
    /// </summary>
    public static Action<Uzis._ciselnikLongType> VETAAdd { get; set; }
    public static Func<Uzis._ciselnikLongType, Uzis.ciselnikLongVetaType, Task<bool>> VETARemove { get; set; }

    /// <summary>
    /// Set by BindExact. The handlers below read this property when they fire, not the model that
    /// was bound, so assigning it directly sends later edits to the new object without reloading
    /// the controls.
    /// </summary>
    public Uzis._ciselnikLongType Model { get; set; }

    /// <summary>
    /// Points base-class validation at the currently bound model.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model; } }
    public override ValidationProfile Profile { get; set; }

    public UserControl_ciselnikLongType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Casts without checking, so a model of any other type throws InvalidCastException.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((Uzis._ciselnikLongType)model);
    }

    public void BindExact(Uzis._ciselnikLongType model)
    {
      // Binding the same instance again returns before any handler is attached a second time.
      // Binding a different model adds one more handler to every control event below; none are
      // removed here.
      if (this.Model == model)
        return;
      this.Model = model;

      // Each click builds a new grid host with Add, Edit and Delete buttons and shows it modally
      // around the existing VETA grid.
      linkLabelEx.Click += new System.EventHandler((System.Object o2, System.EventArgs e2) =>
      {
        var userControlDataGridView = new obvaRel.Controls.UserControlDataGridView();
        userControlDataGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        // Acts only on the first selected row; with no selection nothing happens. The row's bound
        // item is passed to the nested editor itself, and the dialog result is not checked here.
        Action editDataGridViewRow = () =>
        {
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            var dataSource = (Dasta4.Uzis.ciselnikLongVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            var uc = new Dasta4.UserControlCiselnikLongVetaType();
            uc.Profile = this.Profile;
            uc.Ctx = this.Ctx;
            uc.BindExact(dataSource);

            var formDialog = new obvaRel.Controls.FormDialog(uc);
            formDialog.Text = "VETA";
            formDialog.ShowDialog();
          }
        };

        // Kept in a variable so it can be unsubscribed after the dialog closes. The button
        // handlers belong to the per-click host, so they are not removed.
        System.EventHandler gridDoubleClick = new System.EventHandler((System.Object o, System.EventArgs e) => editDataGridViewRow());
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        userControlDataGridView.ButtonEdit.Click += new System.EventHandler((System.Object o, System.EventArgs e) => editDataGridViewRow());

        userControlDataGridView.ButtonAdd.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          var uc = new Dasta4.UserControlCiselnikLongVetaType();
          uc.Profile = this.Profile;
          uc.Ctx = this.Ctx;
          // The new item gets __Parent set to Model before editing. It is appended to Model.VETA
          // only when the dialog returns OK, and that change reaches the grid through its
          // DataSource and reaches the link caption through ListChanged.
          uc.BindExact(new Dasta4.Uzis.ciselnikLongVetaType { __Parent = Model });

          var formDialog = new obvaRel.Controls.FormDialog(uc);
          formDialog.Text = "VETA";
          if (formDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            Model.VETA.Add(uc.Model);
        });

        userControlDataGridView.ButtonDelete.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // Every selected row is removed, with no confirmation step.
          foreach (System.Windows.Forms.DataGridViewRow dr in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
          {
            dataGridViewExVETA.Rows.Remove(dr);
          }
        });

        // The designer never adds this grid to the control's own Controls. Adding it to the panel
        // here is what makes it appear, docked to fill the dialog.
        dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
        //
        // Add to panel
        //
        userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);

        var formDialogDataGridView = new obvaRel.Controls.FormDialog(userControlDataGridView);
        formDialogDataGridView.Text = "VETA";
        // ShowDialog blocks until the dialog closes. Only then is the double-click handler
        // removed, so the next click does not stack a second one on the same grid.
        formDialogDataGridView.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      });

      // The grid columns map to VETA item properties through their DataPropertyName values set in
      // the designer.
      this.dataGridViewExVETA.DataSource = Model.VETA;

      // Every field repeats one pattern: show validation, load the value, set the presence
      // checkbox, then attach handlers. A null date leaves the picker's value untouched and only
      // hides it.
      this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
      if (this.Model.dat_gen != null)
        this.nullableDatePickerDat_gen.Value = this.Model.dat_gen.Value;
      // Runs before the CheckedChanged handler exists, so loading the checkbox does not write back
      // to the model.
      this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;

      this.nullableDatePickerDat_gen.ValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.NullableDatePickerDat_genChanged());

      // Checking shows the picker and its error label and copies the picker's current value into
      // the model. Unchecking hides both and sets the model value to null.
      this.checkBox_nullableDatePickerDat_gen.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
        if (this.checkBox_nullableDatePickerDat_gen.Checked)
        {
          this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
          this.nullableDatePickerDat_gen.Select();
        }
        else
          this.Model.dat_gen = null;
      });

      // Repeats the state set above, now with the handler attached. CheckBox raises CheckedChanged
      // only when Checked actually changes, so this normally writes nothing.
      this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;
      this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
      if (this.Model.cas_gen != null)
        this.nullableTimePickerCas_gen.Value = this.Model.cas_gen.Value;
      this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;

      this.nullableTimePickerCas_gen.ValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.NullableTimePickerCas_genChanged());

      this.checkBox_nullableTimePickerCas_gen.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
        if (this.checkBox_nullableTimePickerCas_gen.Checked)
        {
          this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
          this.nullableTimePickerCas_gen.Select();
        }
        else
          this.Model.cas_gen = null;
      });

      this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;
      // Fields without a checkbox are always enabled, and the text is loaded before TextChanged is
      // wired, so loading does not write back.
      this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
      this.textBoxVer_nclp.Text = this.Model.ver_nclp;

      this.textBoxVer_nclp.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxVer_nclpChanged());
      // A keystroke raises both TextChanged and KeyUp, so the change method can run twice for one
      // edit and write the same value both times.
      this.textBoxVer_nclp.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxVer_nclpChanged());
      this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
      this.textBoxVer_ds.Text = this.Model.ver_ds;

      this.textBoxVer_ds.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxVer_dsChanged());
      this.textBoxVer_ds.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxVer_dsChanged());
      this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
      this.textBoxUzivatel.Text = this.Model.uzivatel;
      // For optional text fields the checkbox controls Enabled, not Visible, so the box stays on
      // screen but greyed out.
      this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;

      this.textBoxUzivatel.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxUzivatelChanged());
      this.textBoxUzivatel.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxUzivatelChanged());
      // Checking copies the box text as it is, so checking with an empty box stores "" rather than
      // null. Typing then goes through TextBoxUzivatelChanged, which maps "" to null.
      this.checkBox_textBoxUzivatel.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
        if (this.checkBox_textBoxUzivatel.Checked)
        {
          this.Model.uzivatel = this.textBoxUzivatel.Text;
          this.textBoxUzivatel.Select();
        }
        else
          this.Model.uzivatel = null;
      });

      this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
      this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
      this.textBoxCis_klic.Text = this.Model.cis_klic;
      this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;

      this.textBoxCis_klic.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxCis_klicChanged());
      this.textBoxCis_klic.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxCis_klicChanged());
      // Same check and uncheck behaviour as uzivatel: checking stores the raw text (possibly ""),
      // and unchecking stores null.
      this.checkBox_textBoxCis_klic.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
        if (this.checkBox_textBoxCis_klic.Checked)
        {
          this.Model.cis_klic = this.textBoxCis_klic.Text;
          this.textBoxCis_klic.Select();
        }
        else
          this.Model.cis_klic = null;
      });

      this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
      this.SetValidationResult(this.Model.ValidateUzis_verze, this.labelUzis_verzeError);
      this.textBoxUzis_verze.Text = this.Model.uzis_verze;

      this.textBoxUzis_verze.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxUzis_verzeChanged());
      this.textBoxUzis_verze.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxUzis_verzeChanged());
      this.SetValidationResult(this.Model.ValidateZkratka, this.labelZkratkaError);
      this.textBoxZkratka.Text = this.Model.zkratka;
      this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;

      this.textBoxZkratka.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxZkratkaChanged());
      this.textBoxZkratka.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxZkratkaChanged());
      this.checkBox_textBoxZkratka.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelZkratkaError.Visible = this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked;
        if (this.checkBox_textBoxZkratka.Checked)
        {
          this.Model.zkratka = this.textBoxZkratka.Text;
          this.textBoxZkratka.Select();
        }
        else
          this.Model.zkratka = null;
      });

      this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;
      // Same presence pattern as dat_gen: the picker value is loaded only when u_plati_od is
      // non-null.
      this.SetValidationResult(this.Model.ValidateU_plati_od, this.labelU_plati_odError);
      if (this.Model.u_plati_od != null)
        this.nullableDatePickerU_plati_od.Value = this.Model.u_plati_od.Value;
      this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od != null;

      this.nullableDatePickerU_plati_od.ValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.NullableDatePickerU_plati_odChanged());
      this.checkBox_nullableDatePickerU_plati_od.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelU_plati_odError.Visible = this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked;
        if (this.checkBox_nullableDatePickerU_plati_od.Checked)
        {
          this.Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
          this.nullableDatePickerU_plati_od.Select();
        }
        else
          this.Model.u_plati_od = null;
      });

      this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od != null;
      this.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
      this.textBoxNazev.Text = this.Model.nazev;

      this.textBoxNazev.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxNazevChanged());
      this.textBoxNazev.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxNazevChanged());
      this.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError);
      this.textBoxPopis.Text = this.Model.popis;

      this.textBoxPopis.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxPopisChanged());
      this.textBoxPopis.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxPopisChanged());
      this.SetValidationResult(this.Model.ValidatePopis_eng, this.labelPopis_engError);
      this.textBoxPopis_eng.Text = this.Model.popis_eng;
      this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;

      this.textBoxPopis_eng.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxPopis_engChanged());
      this.textBoxPopis_eng.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxPopis_engChanged());
      this.checkBox_textBoxPopis_eng.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        this.labelPopis_engError.Visible = this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked;
        if (this.checkBox_textBoxPopis_eng.Checked)
        {
          this.Model.popis_eng = this.textBoxPopis_eng.Text;
          this.textBoxPopis_eng.Select();
        }
        else
          this.Model.popis_eng = null;
      });

      this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;
      this.SetValidationResult(this.Model.ValidateSpravce, this.labelSpravceError);
      this.textBoxSpravce.Text = this.Model.spravce;

      this.textBoxSpravce.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => this.TextBoxSpravceChanged());
      this.textBoxSpravce.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => this.TextBoxSpravceChanged());
      // The caption shows the item count only when the list is non-empty. For example, three items
      // give "VETA (3)" and none give "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Recomputes the caption on every list change, so adds from the dialog and removals from the
      // grid both update the count.
      Model.VETA.ListChanged += new System.ComponentModel.ListChangedEventHandler((System.Object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""));

      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
      {
        // Property names are matched as literal strings, so renaming a model property needs the
        // same change here. Date and time branches assign the nullable value directly, so the
        // picker receives null when the model field is cleared.
        if (e.PropertyName == "dat_gen")
        {
          this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
          this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }
        else if (e.PropertyName == "cas_gen")
        {
          this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
          this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }
        else if (e.PropertyName == "ver_nclp")
        {
          this.textBoxVer_nclp.Text = this.Model.ver_nclp;
          this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        else if (e.PropertyName == "ver_ds")
        {
          this.textBoxVer_ds.Text = this.Model.ver_ds;
          this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }
        else if (e.PropertyName == "uzivatel")
        {
          this.textBoxUzivatel.Text = this.Model.uzivatel;
          this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }
        else if (e.PropertyName == "cis_klic")
        {
          this.textBoxCis_klic.Text = this.Model.cis_klic;
          this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }
        else if (e.PropertyName == "uzis_verze")
        {
          this.textBoxUzis_verze.Text = this.Model.uzis_verze;
          this.SetValidationResult(this.Model.ValidateUzis_verze, this.labelUzis_verzeError);
        }
        else if (e.PropertyName == "zkratka")
        {
          this.textBoxZkratka.Text = this.Model.zkratka;
          this.SetValidationResult(this.Model.ValidateZkratka, this.labelZkratkaError);
        }
        else if (e.PropertyName == "u_plati_od")
        {
          this.nullableDatePickerU_plati_od.Value = this.Model.u_plati_od;
          this.SetValidationResult(this.Model.ValidateU_plati_od, this.labelU_plati_odError);
        }
        else if (e.PropertyName == "nazev")
        {
          this.textBoxNazev.Text = this.Model.nazev;
          this.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
        }
        else if (e.PropertyName == "popis")
        {
          this.textBoxPopis.Text = this.Model.popis;
          this.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError);
        }
        else if (e.PropertyName == "popis_eng")
        {
          this.textBoxPopis_eng.Text = this.Model.popis_eng;
          this.SetValidationResult(this.Model.ValidatePopis_eng, this.labelPopis_engError);
        }
        else if (e.PropertyName == "spravce")
        {
          this.textBoxSpravce.Text = this.Model.spravce;
          this.SetValidationResult(this.Model.ValidateSpravce, this.labelSpravceError);
        }
      }; // end event handler of Model PropertyChanged
      // Called only after every control's Visible and Enabled state reflects the bound model.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    } // end BindExact

    public void NullableDatePickerDat_genChanged()
    {
      // The picker value may be null. When it is, the checkbox unchecks, and its CheckedChanged
      // handler hides the picker and stores null again.
      this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
      this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;
      this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
    }

    public void NullableTimePickerCas_genChanged()
    {
      // Mirrors the date handler: a null time unchecks the checkbox and hides the picker through
      // CheckedChanged.
      this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
      this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;
      this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
    }

    public void TextBoxVer_nclpChanged()
    {
      // Only an exactly empty string becomes null. Whitespace is kept, so " " is stored as " ".
      this.Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
      this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
    }

    public void TextBoxVer_dsChanged()
    {
      this.Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
      this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
    }

    public void TextBoxUzivatelChanged()
    {
      this.Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
      // Deleting the last character sets the model to null and unchecks the box. CheckedChanged
      // then disables the text box and hides its error label.
      this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
      this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
    }

    public void TextBoxCis_klicChanged()
    {
      this.Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
      // Same mapping as uzivatel: an empty box stores null and unchecks the box, which disables
      // the text box.
      this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
      this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
    }

    public void TextBoxUzis_verzeChanged()
    {
      // No checkbox here, so clearing the text stores null but leaves the box enabled.
      this.Model.uzis_verze = this.textBoxUzis_verze.Text == "" ? null : this.textBoxUzis_verze.Text;
      this.SetValidationResult(this.Model.ValidateUzis_verze, this.labelUzis_verzeError);
    }

    public void TextBoxZkratkaChanged()
    {
      this.Model.zkratka = this.textBoxZkratka.Text == "" ? null : this.textBoxZkratka.Text;
      // An empty box stores null and unchecks the box, and CheckedChanged then disables it.
      this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;
      this.SetValidationResult(this.Model.ValidateZkratka, this.labelZkratkaError);
    }

    public void NullableDatePickerU_plati_odChanged()
    {
      // Mirrors the dat_gen handler: a null value unchecks the box and hides the picker.
      this.Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
      this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od != null;
      this.SetValidationResult(this.Model.ValidateU_plati_od, this.labelU_plati_odError);
    }

    public void TextBoxNazevChanged()
    {
      // No presence checkbox, so null is stored and the box stays editable.
      this.Model.nazev = this.textBoxNazev.Text == "" ? null : this.textBoxNazev.Text;
      this.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
    }

    public void TextBoxPopisChanged()
    {
      // Same empty-to-null rule as the other plain text fields.
      this.Model.popis = this.textBoxPopis.Text == "" ? null : this.textBoxPopis.Text;
      this.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError);
    }

    public void TextBoxPopis_engChanged()
    {
      this.Model.popis_eng = this.textBoxPopis_eng.Text == "" ? null : this.textBoxPopis_eng.Text;
      // Clearing the text stores null and unchecks the box, which disables it.
      this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;
      this.SetValidationResult(this.Model.ValidatePopis_eng, this.labelPopis_engError);
    }

    public void TextBoxSpravceChanged()
    {
      // Same empty-to-null rule, with no checkbox to update.
      this.Model.spravce = this.textBoxSpravce.Text == "" ? null : this.textBoxSpravce.Text;
      this.SetValidationResult(this.Model.ValidateSpravce, this.labelSpravceError);
    }


  } // end UserControl_ciselnikLongType

} // end namespace Dasta4
