/*
 * Binds one medication record (a leType._lezType model) into an already built edit control by
 * copying each field into its widget and attaching handlers that write user changes back into the
 * model. Most optional fields share one pattern: a checkbox mirrors whether the model value is
 * non-null, checking it copies the widget's value into the model, and unchecking sets the value to
 * null. Nested objects and the two lists are edited in FormDialog popups opened from link labels,
 * and the lists use the control's own grids, which are moved into the popup. Model is assigned
 * before any handler is attached, and layout and OnBound run only after every field in this method
 * is bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.Nclp;

namespace Dasta4
{
  /// <summary>
  /// Class for editing '_lezType'
  /// </summary>
  public partial class UserControl_lezType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Binds the specified model WITHOUT re-created the controls. The type of 'model' must be the same as the type of Model. 
    /// </summary>
    public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType model)
    {
      // When the same reference is passed again, the widgets already show it, so nothing is
      // rebound and no handler is added. Two nulls also return here.
      if (Model == model) return;
      // The lambdas below read Model when they fire rather than a captured copy of the argument,
      // so this assignment must come before any of them can run.
      Model = model;

      // Opens a list editor for Model.ind_m_kod. A UserControlDataGridView host gets Add, Edit and
      // Delete handlers that act on dataGridViewExInd_m_kod, and that grid is bound to
      // Model.ind_m_kod further down in this method.
      linkLabelEx.Click += (o2, e2) =>
      {
        var user = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
        // Edit acts on the first selected row only and does nothing when no row is selected. The
        // row's DataBoundItem is the mknorphaType element behind it, so the editor is bound to
        // that list element itself rather than to a new object. The dialog result is not checked
        // here; only Add tests for OK.
        Action edit = () =>
        {
          if (dataGridViewExInd_m_kod.SelectedRows.Count > 0)
          {
            var item = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType)dataGridViewExInd_m_kod.SelectedRows[0].DataBoundItem;
            var userEdit = new UserControlMknorphaType { Profile = Profile, Ctx = Ctx };
            userEdit.BindExact(item);
            var form = new FormDialog(userEdit) { Text = "důvod medikace - kód" };
            form.ShowDialog();
          }
        };
        // The shared grid's DoubleClick handler is attached while the dialog is open and
        // detached when it closes, so one double-click shows one dialog.
        System.EventHandler gridDoubleClick = (o, e) => { edit(); };
        dataGridViewExInd_m_kod.DoubleClick += gridDoubleClick;
        user.ButtonEdit.Click += (o, e) => { edit(); };
        // Add builds a new mknorphaType whose __Parent is this record and edits it in a dialog.
        // The item is appended to Model.ind_m_kod only when the dialog returns OK, so Cancel drops
        // it. The ListChanged handler near the end of this method then refreshes the link label's
        // count.
        user.ButtonAdd.Click += (o, e) =>
        {
          var userAdd = new UserControlMknorphaType { Profile = Profile, Ctx = Ctx };
          userAdd.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType { __Parent = Model });
          var form = new FormDialog(userAdd) { Text = "důvod medikace - kód" };
          if (form.ShowDialog() == DialogResult.OK)
            Model.ind_m_kod.Add(userAdd.Model);
        };
        // Every selected row is removed, and the removal goes through the grid instead of through
        // Model.ind_m_kod, which is the grid's DataSource.
        user.ButtonDelete.Click += (o, e) =>
        {
          foreach (DataGridViewRow item in dataGridViewExInd_m_kod.SelectedRows.Cast<DataGridViewRow>())
          {
            dataGridViewExInd_m_kod.Rows.Remove(item);
          }
        };
        // The grid is this control's own field. Adding it to PanelDgv moves it out of its previous
        // container, because a WinForms control has only one parent. Docking it with Fill makes it
        // take up the dialog's panel.
        dataGridViewExInd_m_kod.Dock = DockStyle.Fill;
        user.PanelDgv.Controls.Add(dataGridViewExInd_m_kod);
        // ShowDialog blocks until the list dialog closes. Because of this, the detach on the next
        // line runs only after the user has finished with the list.
        new FormDialog(user) { Text = "důvod medikace - kód" }.ShowDialog();
        dataGridViewExInd_m_kod.DoubleClick -= gridDoubleClick;
      };
      // Same list-editing flow as for ind_m_kod, here for Model.aktivni_latka. Its elements are
      // lez_alType, and its grid is dataGridViewExAktivni_latka.
      linkLabelEx2.Click += (o2, e2) =>
      {
        var user = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
        Action edit = () =>
        {
          if (dataGridViewExAktivni_latka.SelectedRows.Count > 0)
          {
            // The cast matches the element type of Model.aktivni_latka, the grid's DataSource. As
            // with ind_m_kod, the dialog result is ignored.
            var item = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lez_alType)dataGridViewExAktivni_latka.SelectedRows[0].DataBoundItem;
            var userEdit = new UserControlLez_alType { Profile = Profile, Ctx = Ctx };
            userEdit.BindExact(item);
            var form = new FormDialog(userEdit) { Text = "aktivní látka léku" };
            form.ShowDialog();
          }
        };
        System.EventHandler gridDoubleClick = (o, e) => { edit(); };
        dataGridViewExAktivni_latka.DoubleClick += gridDoubleClick;
        user.ButtonEdit.Click += (o, e) => { edit(); };
        user.ButtonAdd.Click += (o, e) =>
        {
          var userAdd = new UserControlLez_alType { Profile = Profile, Ctx = Ctx };
          // The new substance gets __Parent set to this record before editing. It joins
          // Model.aktivni_latka only when the dialog returns OK.
          userAdd.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lez_alType { __Parent = Model });
          var form = new FormDialog(userAdd) { Text = "aktivní látka léku" };
          if (form.ShowDialog() == DialogResult.OK)
            Model.aktivni_latka.Add(userAdd.Model);
        };
        user.ButtonDelete.Click += (o, e) =>
        {
          foreach (DataGridViewRow item in dataGridViewExAktivni_latka.SelectedRows.Cast<DataGridViewRow>())
          {
            dataGridViewExAktivni_latka.Rows.Remove(item);
          }
        };
        dataGridViewExAktivni_latka.Dock = DockStyle.Fill;
        user.PanelDgv.Controls.Add(dataGridViewExAktivni_latka);
        new FormDialog(user) { Text = "aktivní látka léku" }.ShowDialog();
        dataGridViewExAktivni_latka.DoubleClick -= gridDoubleClick;
      };
      // Opens an editor for the nested packaging object. When Model.lez_obal_leku is null, for
      // instance after its checkbox was unchecked, the click returns at once because there is
      // nothing to edit.
      linkLabelExLez_obal_leku.Click += (o, e) =>
      {
        if (Model.lez_obal_leku == null) return;
        var user = new UserControl_lez_obal_lekuType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.lez_obal_leku);
        var form = new FormDialog(user) { Text = "obal - balení léku" };
        form.ShowDialog();
      };
      // Same guarded pattern for Model.autor. A click while the value is null does nothing.
      linkLabelExAutor.Click += (o, e) =>
      {
        if (Model.autor == null) return;
        var user = new UserControlAutorType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.autor);
        var form = new FormDialog(user) { Text = "autor vložení nebo aktualizace údaje o medikaci" };
        form.ShowDialog();
      };
      // Same guarded pattern for Model.iid.
      linkLabelExIid.Click += (o, e) =>
      {
        if (Model.iid == null) return;
        var user = new UserControlIidType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.iid);
        var form = new FormDialog(user) { Text = "instance identifikátor" };
        form.ShowDialog();
      };
      // Same guarded pattern for Model.lezAny, edited through UserControlAnyType.
      linkLabelExLezAny.Click += (o, e) =>
      {
        if (Model.lezAny == null) return;
        var user = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.lezAny);
        var form = new FormDialog(user) {Text = "firemní blok"};
        form.ShowDialog();
      };
      // This label and the next two ..._RefResolver labels edit whatever object the model's
      // matching RefResolver property returns, and they do nothing while it returns null.
      linkLabelKod_atb_RefResolver.Click += (o, e) =>
      {
        if (Model.kod_atb_RefResolver == null) return;
        var user = new UserControlNcmpatmlVetaType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.kod_atb_RefResolver);
        var form = new FormDialog(user) { Text = "kód antibiotika" };
        form.ShowDialog();
      };
      linkLabelApl_cesta_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.apl_cesta_klic_RefResolver == null) return;
        var user = new UserControlLaplcVetaType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.apl_cesta_klic_RefResolver);
        var form = new FormDialog(user) { Text = "aplikační cesta - klíč" };
        form.ShowDialog();
      };
      linkLabelMisto_apl_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.misto_apl_klic_RefResolver == null) return;
        var user = new UserControlLaplmVetaType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.misto_apl_klic_RefResolver);
        var form = new FormDialog(user) { Text = "místo aplikace - klíč" };
        form.ShowDialog();
      };
      // Same as the other RefResolver labels, for forma_klic_RefResolver, edited with
      // UserControlEdosformVetaType.
      linkLabelForma_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.forma_klic_RefResolver == null) return;
        var user = new UserControlEdosformVetaType { Profile = Profile, Ctx = Ctx };
        user.BindExact(Model.forma_klic_RefResolver);
        var form = new FormDialog(user) { Text = "forma léku - klíč" };
        form.ShowDialog();
      };
      // Optional text fields go through the same steps: show validation, load the text, set
      // Enabled and the checkbox from whether the value is non-null, then attach the handlers.
      SetValidationResult(Model.ValidateInd_m_text, labelInd_m_textError);
      textBoxInd_m_text.Text = Model.ind_m_text;
      // The checkbox is set before its CheckedChanged handler exists, so loading a value does not
      // run that handler and cannot overwrite the model.
      textBoxInd_m_text.Enabled = checkBox_textBoxInd_m_text.Checked = (Model.ind_m_text != null);
      // TextChanged and KeyUp both call the same change method, so a single keystroke can call it
      // twice.
      textBoxInd_m_text.TextChanged += (o, e) => TextBoxInd_m_textChanged();
      textBoxInd_m_text.KeyUp += (o, e) => TextBoxInd_m_textChanged();
      checkBox_textBoxInd_m_text.CheckedChanged += (o, e) =>
      {
        labelInd_m_textError.Visible = textBoxInd_m_text.Enabled = checkBox_textBoxInd_m_text.Checked;
        // Checking copies the box's current text into the model, even when the box is empty.
        // Unchecking stores null but leaves the text in the box. Example: with text "abc",
        // unchecking sets ind_m_text to null, and checking again sets it back to "abc".
        if (checkBox_textBoxInd_m_text.Checked) { Model.ind_m_text = textBoxInd_m_text.Text; textBoxInd_m_text.Select(); } else Model.ind_m_text = null;
      };
      // Checked already holds this value. A CheckBox raises CheckedChanged only when the value
      // changes, so the handler attached above does not run here.
      textBoxInd_m_text.Enabled = checkBox_textBoxInd_m_text.Checked = (Model.ind_m_text != null); 
      // The grid shows the list object itself. Both the popup's row removal and the ListChanged
      // count refresh work against this same list.
      dataGridViewExInd_m_kod.DataSource = Model.ind_m_kod;
      SetValidationResult(Model.ValidateZmena_m_text, labelZmena_m_textError);
      textBoxZmena_m_text.Text = Model.zmena_m_text;
      textBoxZmena_m_text.Enabled = checkBox_textBoxZmena_m_text.Checked = (Model.zmena_m_text != null);
      textBoxZmena_m_text.TextChanged += (o, e) => TextBoxZmena_m_textChanged();
      textBoxZmena_m_text.KeyUp += (o, e) => TextBoxZmena_m_textChanged();
      checkBox_textBoxZmena_m_text.CheckedChanged += (o, e) =>
      {
        labelZmena_m_textError.Visible = textBoxZmena_m_text.Enabled = checkBox_textBoxZmena_m_text.Checked;
        if (checkBox_textBoxZmena_m_text.Checked) { Model.zmena_m_text = textBoxZmena_m_text.Text; textBoxZmena_m_text.Select(); } else Model.zmena_m_text = null;
      };
      textBoxZmena_m_text.Enabled = checkBox_textBoxZmena_m_text.Checked = (Model.zmena_m_text != null); 
      SetValidationResult(Model.ValidateZmena_m_kod, labelZmena_m_kodError);
      // Optional combo-box fields toggle Visible rather than Enabled. An absent value therefore
      // hides the combo box completely.
      comboBoxTypedZmena_m_kod.Value = Model.zmena_m_kod;
      comboBoxTypedZmena_m_kod.Visible = checkBox_comboBoxTypedZmena_m_kod.Checked = (Model.zmena_m_kod != null);
      comboBoxTypedZmena_m_kod.TextChanged += (o, e) => ComboBoxTypedZmena_m_kodChanged();
      comboBoxTypedZmena_m_kod.SelectedValueChanged += (o, e) => ComboBoxTypedZmena_m_kodChanged();
      checkBox_comboBoxTypedZmena_m_kod.CheckedChanged += (o, e) =>
      {
        labelZmena_m_kodError.Visible = comboBoxTypedZmena_m_kod.Visible = checkBox_comboBoxTypedZmena_m_kod.Checked;
        // Checking copies the combo box's current Value into Model.zmena_m_kod and focuses the
        // box. Unchecking stores null and hides both the box and its error label.
        if (checkBox_comboBoxTypedZmena_m_kod.Checked) { Model.zmena_m_kod = comboBoxTypedZmena_m_kod.Value; comboBoxTypedZmena_m_kod.Select(); } else Model.zmena_m_kod = null;
      };
      comboBoxTypedZmena_m_kod.Visible = checkBox_comboBoxTypedZmena_m_kod.Checked = (Model.zmena_m_kod != null); 
      dataGridViewExAktivni_latka.DataSource = Model.aktivni_latka;
      // The link label is bound only when the nested object exists. Its Visible flag and checkbox
      // then mirror that.
      if (Model.lez_obal_leku != null)
      {
        linkLabelExLez_obal_leku.BindExact(Model.lez_obal_leku);
      }
      linkLabelExLez_obal_leku.Visible = checkBox_linkLabelExLez_obal_leku.Checked = (Model.lez_obal_leku != null);
      checkBox_linkLabelExLez_obal_leku.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExLez_obal_leku.Checked)
        {
          linkLabelExLez_obal_leku.Visible = true;
          // When the box is checked again, the object the link label was last bound to is reused
          // before a fresh empty one is created. Example: check, edit, uncheck
          // (Model.lez_obal_leku becomes null while the label keeps its Model), then check again:
          // the same edited object goes back into the model.
          if (Model.lez_obal_leku == null) Model.lez_obal_leku = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType)linkLabelExLez_obal_leku.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType();
          linkLabelExLez_obal_leku.BindExact(Model.lez_obal_leku);
        }
        else
        {
          // Only the model reference is cleared. The label still holds its Model, which the reuse
          // above relies on.
          Model.lez_obal_leku = null;
          linkLabelExLez_obal_leku.Visible = false;
        }
      };
      // The date picker is created lazily, only when a date exists or the box is later checked.
      // The null test keeps the Init method from running twice. When dat_od is null, this block
      // changes neither the checkbox nor the picker.
      if (Model.dat_od != null)
      {
        if (dateTimePickerWithPrecisionDat_od == null) Init_dateTimePickerWithPrecisionDat_od();
        dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
        // Checked is set before the handler below is attached, so binding a present date does not
        // run it.
        checkBox_dateTimePickerWithPrecisionDat_od.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_od.CheckedChanged += (o, e) =>
      {
        if (checkBox_dateTimePickerWithPrecisionDat_od.Checked)
        {
          if (dateTimePickerWithPrecisionDat_od == null) { Init_dateTimePickerWithPrecisionDat_od(); }
          dateTimePickerWithPrecisionDat_od.Visible = true;
          // The picker's last bound Model is preferred over a new dat_xxType. Unchecking and
          // checking again therefore restores the earlier date object.
          if (Model.dat_od == null) Model.dat_od = dateTimePickerWithPrecisionDat_od.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
          dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
        }
        else
        {
          Model.dat_od = null;
          // The picker is hidden, not disposed. It keeps its Model for the restore described
          // above.
          dateTimePickerWithPrecisionDat_od.Visible = false;
        }
      };
      // Same lazy picker pattern for Model.dat_do.
      if (Model.dat_do != null)
      {
        if (dateTimePickerWithPrecisionDat_do == null) Init_dateTimePickerWithPrecisionDat_do();
        dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
        checkBox_dateTimePickerWithPrecisionDat_do.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_do.CheckedChanged += (o, e) =>
      {
        if (checkBox_dateTimePickerWithPrecisionDat_do.Checked)
        {
          if (dateTimePickerWithPrecisionDat_do == null) { Init_dateTimePickerWithPrecisionDat_do(); }
          dateTimePickerWithPrecisionDat_do.Visible = true;
          if (Model.dat_do == null) Model.dat_do = dateTimePickerWithPrecisionDat_do.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
          dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
        }
        else
        {
          Model.dat_do = null;
          dateTimePickerWithPrecisionDat_do.Visible = false;
        }
      };
      // rozpis_v, magistraliter, pozn, instrukce_pac and delka_vyb all follow the optional-text
      // pattern described for ind_m_text.
      SetValidationResult(Model.ValidateRozpis_v, labelRozpis_vError);
      textBoxRozpis_v.Text = Model.rozpis_v;
      textBoxRozpis_v.Enabled = checkBox_textBoxRozpis_v.Checked = (Model.rozpis_v != null);
      textBoxRozpis_v.TextChanged += (o, e) => TextBoxRozpis_vChanged();
      textBoxRozpis_v.KeyUp += (o, e) => TextBoxRozpis_vChanged();
      checkBox_textBoxRozpis_v.CheckedChanged += (o, e) =>
      {
        labelRozpis_vError.Visible = textBoxRozpis_v.Enabled = checkBox_textBoxRozpis_v.Checked;
        if (checkBox_textBoxRozpis_v.Checked) { Model.rozpis_v = textBoxRozpis_v.Text; textBoxRozpis_v.Select(); } else Model.rozpis_v = null;
      };
      textBoxRozpis_v.Enabled = checkBox_textBoxRozpis_v.Checked = (Model.rozpis_v != null); 
      SetValidationResult(Model.ValidateMagistraliter, labelMagistraliterError);
      textBoxMagistraliter.Text = Model.magistraliter;
      textBoxMagistraliter.Enabled = checkBox_textBoxMagistraliter.Checked = (Model.magistraliter != null);
      textBoxMagistraliter.TextChanged += (o, e) => TextBoxMagistraliterChanged();
      textBoxMagistraliter.KeyUp += (o, e) => TextBoxMagistraliterChanged();
      checkBox_textBoxMagistraliter.CheckedChanged += (o, e) =>
      {
        labelMagistraliterError.Visible = textBoxMagistraliter.Enabled = checkBox_textBoxMagistraliter.Checked;
        if (checkBox_textBoxMagistraliter.Checked) { Model.magistraliter = textBoxMagistraliter.Text; textBoxMagistraliter.Select(); } else Model.magistraliter = null;
      };
      textBoxMagistraliter.Enabled = checkBox_textBoxMagistraliter.Checked = (Model.magistraliter != null); 
      SetValidationResult(Model.ValidatePozn, labelPoznError);
      textBoxPozn.Text = Model.pozn;
      textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = (Model.pozn != null);
      textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
      textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
      checkBox_textBoxPozn.CheckedChanged += (o, e) =>
      {
        labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
        if (checkBox_textBoxPozn.Checked) { Model.pozn = textBoxPozn.Text; textBoxPozn.Select(); } else Model.pozn = null;
      };
      textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = (Model.pozn != null); 
      SetValidationResult(Model.ValidateInstrukce_pac, labelInstrukce_pacError);
      textBoxInstrukce_pac.Text = Model.instrukce_pac;
      textBoxInstrukce_pac.Enabled = checkBox_textBoxInstrukce_pac.Checked = (Model.instrukce_pac != null);
      textBoxInstrukce_pac.TextChanged += (o, e) => TextBoxInstrukce_pacChanged();
      textBoxInstrukce_pac.KeyUp += (o, e) => TextBoxInstrukce_pacChanged();
      checkBox_textBoxInstrukce_pac.CheckedChanged += (o, e) =>
      {
        labelInstrukce_pacError.Visible = textBoxInstrukce_pac.Enabled = checkBox_textBoxInstrukce_pac.Checked;
        if (checkBox_textBoxInstrukce_pac.Checked) { Model.instrukce_pac = textBoxInstrukce_pac.Text; textBoxInstrukce_pac.Select(); } else Model.instrukce_pac = null;
      };
      textBoxInstrukce_pac.Enabled = checkBox_textBoxInstrukce_pac.Checked = (Model.instrukce_pac != null); 
      SetValidationResult(Model.ValidateDelka_vyb, labelDelka_vybError);
      textBoxDelka_vyb.Text = Model.delka_vyb;
      textBoxDelka_vyb.Enabled = checkBox_textBoxDelka_vyb.Checked = (Model.delka_vyb != null);
      textBoxDelka_vyb.TextChanged += (o, e) => TextBoxDelka_vybChanged();
      textBoxDelka_vyb.KeyUp += (o, e) => TextBoxDelka_vybChanged();
      checkBox_textBoxDelka_vyb.CheckedChanged += (o, e) =>
      {
        labelDelka_vybError.Visible = textBoxDelka_vyb.Enabled = checkBox_textBoxDelka_vyb.Checked;
        if (checkBox_textBoxDelka_vyb.Checked) { Model.delka_vyb = textBoxDelka_vyb.Text; textBoxDelka_vyb.Select(); } else Model.delka_vyb = null;
      };
      textBoxDelka_vyb.Enabled = checkBox_textBoxDelka_vyb.Checked = (Model.delka_vyb != null); 
      // Same link-label pattern as lez_obal_leku. Re-checking restores the autor object the label
      // last held, or else creates a new autorType.
      if (Model.autor != null)
      {
        linkLabelExAutor.BindExact(Model.autor);
      }
      linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = (Model.autor != null);
      checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExAutor.Checked)
        {
          linkLabelExAutor.Visible = true;
          if (Model.autor == null) Model.autor = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
          linkLabelExAutor.BindExact(Model.autor);
        }
        else
        {
          Model.autor = null;
          linkLabelExAutor.Visible = false;
        }
      };
      // Same lazy picker pattern for Model.dat_vb.
      if (Model.dat_vb != null)
      {
        if (dateTimePickerWithPrecisionDat_vb == null) Init_dateTimePickerWithPrecisionDat_vb();
        dateTimePickerWithPrecisionDat_vb.BindExact(Model.dat_vb);
        checkBox_dateTimePickerWithPrecisionDat_vb.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_vb.CheckedChanged += (o, e) =>
      {
        if (checkBox_dateTimePickerWithPrecisionDat_vb.Checked)
        {
          if (dateTimePickerWithPrecisionDat_vb == null) { Init_dateTimePickerWithPrecisionDat_vb(); }
          dateTimePickerWithPrecisionDat_vb.Visible = true;
          if (Model.dat_vb == null) Model.dat_vb = dateTimePickerWithPrecisionDat_vb.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
          dateTimePickerWithPrecisionDat_vb.BindExact(Model.dat_vb);
        }
        else
        {
          Model.dat_vb = null;
          dateTimePickerWithPrecisionDat_vb.Visible = false;
        }
      };
      // Same link-label pattern for Model.iid. The previous iidType is reused when the box is
      // checked again.
      if (Model.iid != null)
      {
        linkLabelExIid.BindExact(Model.iid);
      }
      linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = (Model.iid != null);
      checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExIid.Checked)
        {
          linkLabelExIid.Visible = true;
          if (Model.iid == null) Model.iid = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
          linkLabelExIid.BindExact(Model.iid);
        }
        else
        {
          Model.iid = null;
          linkLabelExIid.Visible = false;
        }
      };
      // Same link-label pattern for Model.lezAny, with AnyType as the fallback.
      if (Model.lezAny != null)
      {
        linkLabelExLezAny.BindExact(Model.lezAny);
      }
      linkLabelExLezAny.Visible = checkBox_linkLabelExLezAny.Checked = (Model.lezAny != null);
      checkBox_linkLabelExLezAny.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExLezAny.Checked)
        {
          linkLabelExLezAny.Visible = true;
          if (Model.lezAny == null) Model.lezAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLezAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          linkLabelExLezAny.BindExact(Model.lezAny);
        }
        else
        {
          Model.lezAny = null;
          linkLabelExLezAny.Visible = false;
        }
      };
      // typ_med, ind_oprav_sd and nazev_lek have no checkbox. Their widgets are never hidden or
      // disabled here, and this method never sets these values to null.
      SetValidationResult(Model.ValidateTyp_med, labelTyp_medError);
      comboBoxTypedTyp_med.Value = Model.typ_med;
      comboBoxTypedTyp_med.TextChanged += (o, e) => ComboBoxTypedTyp_medChanged();
      comboBoxTypedTyp_med.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_medChanged();
      SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
      comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
      comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
      comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
      SetValidationResult(Model.ValidateNazev_lek, labelNazev_lekError);
      textBoxNazev_lek.Text = Model.nazev_lek;
      textBoxNazev_lek.TextChanged += (o, e) => TextBoxNazev_lekChanged();
      textBoxNazev_lek.KeyUp += (o, e) => TextBoxNazev_lekChanged();
      // gene_lek, kod_lek, cis_kod_lek_v and kod_atc return to the optional-text pattern, with a
      // checkbox, Enabled toggling and null on uncheck.
      SetValidationResult(Model.ValidateGene_lek, labelGene_lekError);
      textBoxGene_lek.Text = Model.gene_lek;
      textBoxGene_lek.Enabled = checkBox_textBoxGene_lek.Checked = (Model.gene_lek != null);
      textBoxGene_lek.TextChanged += (o, e) => TextBoxGene_lekChanged();
      textBoxGene_lek.KeyUp += (o, e) => TextBoxGene_lekChanged();
      checkBox_textBoxGene_lek.CheckedChanged += (o, e) =>
      {
        labelGene_lekError.Visible = textBoxGene_lek.Enabled = checkBox_textBoxGene_lek.Checked;
        if (checkBox_textBoxGene_lek.Checked) { Model.gene_lek = textBoxGene_lek.Text; textBoxGene_lek.Select(); } else Model.gene_lek = null;
      };
      textBoxGene_lek.Enabled = checkBox_textBoxGene_lek.Checked = (Model.gene_lek != null); 
      SetValidationResult(Model.ValidateKod_lek, labelKod_lekError);
      textBoxKod_lek.Text = Model.kod_lek;
      textBoxKod_lek.Enabled = checkBox_textBoxKod_lek.Checked = (Model.kod_lek != null);
      textBoxKod_lek.TextChanged += (o, e) => TextBoxKod_lekChanged();
      textBoxKod_lek.KeyUp += (o, e) => TextBoxKod_lekChanged();
      checkBox_textBoxKod_lek.CheckedChanged += (o, e) =>
      {
        labelKod_lekError.Visible = textBoxKod_lek.Enabled = checkBox_textBoxKod_lek.Checked;
        if (checkBox_textBoxKod_lek.Checked) { Model.kod_lek = textBoxKod_lek.Text; textBoxKod_lek.Select(); } else Model.kod_lek = null;
      };
      textBoxKod_lek.Enabled = checkBox_textBoxKod_lek.Checked = (Model.kod_lek != null); 
      // This combo box gets no DataSource in this method; its Value is assigned directly. The key
      // fields below instead build their choices from a value set and call SetValue.
      SetValidationResult(Model.ValidateCis_kod_lek, labelCis_kod_lekError);
      comboBoxTypedCis_kod_lek.Value = Model.cis_kod_lek;
      comboBoxTypedCis_kod_lek.Visible = checkBox_comboBoxTypedCis_kod_lek.Checked = (Model.cis_kod_lek != null);
      comboBoxTypedCis_kod_lek.TextChanged += (o, e) => ComboBoxTypedCis_kod_lekChanged();
      comboBoxTypedCis_kod_lek.SelectedValueChanged += (o, e) => ComboBoxTypedCis_kod_lekChanged();
      checkBox_comboBoxTypedCis_kod_lek.CheckedChanged += (o, e) =>
      {
        labelCis_kod_lekError.Visible = comboBoxTypedCis_kod_lek.Visible = checkBox_comboBoxTypedCis_kod_lek.Checked;
        if (checkBox_comboBoxTypedCis_kod_lek.Checked) { Model.cis_kod_lek = comboBoxTypedCis_kod_lek.Value; comboBoxTypedCis_kod_lek.Select(); } else Model.cis_kod_lek = null;
      };
      comboBoxTypedCis_kod_lek.Visible = checkBox_comboBoxTypedCis_kod_lek.Checked = (Model.cis_kod_lek != null); 
      SetValidationResult(Model.ValidateCis_kod_lek_v, labelCis_kod_lek_vError);
      textBoxCis_kod_lek_v.Text = Model.cis_kod_lek_v;
      textBoxCis_kod_lek_v.Enabled = checkBox_textBoxCis_kod_lek_v.Checked = (Model.cis_kod_lek_v != null);
      textBoxCis_kod_lek_v.TextChanged += (o, e) => TextBoxCis_kod_lek_vChanged();
      textBoxCis_kod_lek_v.KeyUp += (o, e) => TextBoxCis_kod_lek_vChanged();
      checkBox_textBoxCis_kod_lek_v.CheckedChanged += (o, e) =>
      {
        labelCis_kod_lek_vError.Visible = textBoxCis_kod_lek_v.Enabled = checkBox_textBoxCis_kod_lek_v.Checked;
        if (checkBox_textBoxCis_kod_lek_v.Checked) { Model.cis_kod_lek_v = textBoxCis_kod_lek_v.Text; textBoxCis_kod_lek_v.Select(); } else Model.cis_kod_lek_v = null;
      };
      textBoxCis_kod_lek_v.Enabled = checkBox_textBoxCis_kod_lek_v.Checked = (Model.cis_kod_lek_v != null); 
      SetValidationResult(Model.ValidateKod_atc, labelKod_atcError);
      textBoxKod_atc.Text = Model.kod_atc;
      textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked = (Model.kod_atc != null);
      textBoxKod_atc.TextChanged += (o, e) => TextBoxKod_atcChanged();
      textBoxKod_atc.KeyUp += (o, e) => TextBoxKod_atcChanged();
      checkBox_textBoxKod_atc.CheckedChanged += (o, e) =>
      {
        labelKod_atcError.Visible = textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked;
        if (checkBox_textBoxKod_atc.Checked) { Model.kod_atc = textBoxKod_atc.Text; textBoxKod_atc.Select(); } else Model.kod_atc = null;
      };
      textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked = (Model.kod_atc != null); 
      SetValidationResult(Model.ValidateKod_atb, labelKod_atbError);
      // The choices are built from Model.kod_atb_ValueSet. Each row becomes a TextValue with Value
      // set to its klic and Text set to its n55. ToArray takes a snapshot when binding, so the
      // combo box keeps the choices computed here.
      comboBoxTypedKod_atb.DataSource = Model.kod_atb_ValueSet.Select((ncmpatmlVetaType o) => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      // SetValue runs after DataSource is assigned, so the current key is applied once the choices
      // exist.
      comboBoxTypedKod_atb.SetValue(Model.kod_atb);
      comboBoxTypedKod_atb.Visible = checkBox_comboBoxTypedKod_atb.Checked = (Model.kod_atb != null);
      comboBoxTypedKod_atb.TextChanged += (o, e) => ComboBoxTypedKod_atbChanged();
      comboBoxTypedKod_atb.SelectedValueChanged += (o, e) => ComboBoxTypedKod_atbChanged();
      checkBox_comboBoxTypedKod_atb.CheckedChanged += (o, e) =>
      {
        labelKod_atbError.Visible = comboBoxTypedKod_atb.Visible = checkBox_comboBoxTypedKod_atb.Checked;
        if (checkBox_comboBoxTypedKod_atb.Checked) { Model.kod_atb = comboBoxTypedKod_atb.Value; comboBoxTypedKod_atb.Select(); } else Model.kod_atb = null;
      };
      comboBoxTypedKod_atb.Visible = checkBox_comboBoxTypedKod_atb.Checked = (Model.kod_atb != null); 
      SetValidationResult(Model.ValidateApl_cesta_klic, labelApl_cesta_klicError);
      // Same value-set binding for apl_cesta_klic, built from laplcVetaType rows keyed by klic and
      // shown by n55.
      comboBoxTypedApl_cesta_klic.DataSource = Model.apl_cesta_klic_ValueSet.Select((laplcVetaType o) => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      comboBoxTypedApl_cesta_klic.SetValue(Model.apl_cesta_klic);
      comboBoxTypedApl_cesta_klic.Visible = checkBox_comboBoxTypedApl_cesta_klic.Checked = (Model.apl_cesta_klic != null);
      comboBoxTypedApl_cesta_klic.TextChanged += (o, e) => ComboBoxTypedApl_cesta_klicChanged();
      comboBoxTypedApl_cesta_klic.SelectedValueChanged += (o, e) => ComboBoxTypedApl_cesta_klicChanged();
      checkBox_comboBoxTypedApl_cesta_klic.CheckedChanged += (o, e) =>
      {
        labelApl_cesta_klicError.Visible = comboBoxTypedApl_cesta_klic.Visible = checkBox_comboBoxTypedApl_cesta_klic.Checked;
        if (checkBox_comboBoxTypedApl_cesta_klic.Checked) { Model.apl_cesta_klic = comboBoxTypedApl_cesta_klic.Value; comboBoxTypedApl_cesta_klic.Select(); } else Model.apl_cesta_klic = null;
      };
      comboBoxTypedApl_cesta_klic.Visible = checkBox_comboBoxTypedApl_cesta_klic.Checked = (Model.apl_cesta_klic != null); 
      SetValidationResult(Model.ValidateApl_cesta_text, labelApl_cesta_textError);
      textBoxApl_cesta_text.Text = Model.apl_cesta_text;
      textBoxApl_cesta_text.Enabled = checkBox_textBoxApl_cesta_text.Checked = (Model.apl_cesta_text != null);
      textBoxApl_cesta_text.TextChanged += (o, e) => TextBoxApl_cesta_textChanged();
      textBoxApl_cesta_text.KeyUp += (o, e) => TextBoxApl_cesta_textChanged();
      checkBox_textBoxApl_cesta_text.CheckedChanged += (o, e) =>
      {
        labelApl_cesta_textError.Visible = textBoxApl_cesta_text.Enabled = checkBox_textBoxApl_cesta_text.Checked;
        if (checkBox_textBoxApl_cesta_text.Checked) { Model.apl_cesta_text = textBoxApl_cesta_text.Text; textBoxApl_cesta_text.Select(); } else Model.apl_cesta_text = null;
      };
      textBoxApl_cesta_text.Enabled = checkBox_textBoxApl_cesta_text.Checked = (Model.apl_cesta_text != null); 
      SetValidationResult(Model.ValidateMisto_apl_klic, labelMisto_apl_klicError);
      // Same value-set binding for misto_apl_klic, built from laplmVetaType rows.
      comboBoxTypedMisto_apl_klic.DataSource = Model.misto_apl_klic_ValueSet.Select((laplmVetaType o) => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      comboBoxTypedMisto_apl_klic.SetValue(Model.misto_apl_klic);
      comboBoxTypedMisto_apl_klic.Visible = checkBox_comboBoxTypedMisto_apl_klic.Checked = (Model.misto_apl_klic != null);
      comboBoxTypedMisto_apl_klic.TextChanged += (o, e) => ComboBoxTypedMisto_apl_klicChanged();
      comboBoxTypedMisto_apl_klic.SelectedValueChanged += (o, e) => ComboBoxTypedMisto_apl_klicChanged();
      checkBox_comboBoxTypedMisto_apl_klic.CheckedChanged += (o, e) =>
      {
        labelMisto_apl_klicError.Visible = comboBoxTypedMisto_apl_klic.Visible = checkBox_comboBoxTypedMisto_apl_klic.Checked;
        if (checkBox_comboBoxTypedMisto_apl_klic.Checked) { Model.misto_apl_klic = comboBoxTypedMisto_apl_klic.Value; comboBoxTypedMisto_apl_klic.Select(); } else Model.misto_apl_klic = null;
      };
      comboBoxTypedMisto_apl_klic.Visible = checkBox_comboBoxTypedMisto_apl_klic.Checked = (Model.misto_apl_klic != null); 
      SetValidationResult(Model.ValidateMisto_apl_text, labelMisto_apl_textError);
      textBoxMisto_apl_text.Text = Model.misto_apl_text;
      textBoxMisto_apl_text.Enabled = checkBox_textBoxMisto_apl_text.Checked = (Model.misto_apl_text != null);
      textBoxMisto_apl_text.TextChanged += (o, e) => TextBoxMisto_apl_textChanged();
      textBoxMisto_apl_text.KeyUp += (o, e) => TextBoxMisto_apl_textChanged();
      checkBox_textBoxMisto_apl_text.CheckedChanged += (o, e) =>
      {
        labelMisto_apl_textError.Visible = textBoxMisto_apl_text.Enabled = checkBox_textBoxMisto_apl_text.Checked;
        if (checkBox_textBoxMisto_apl_text.Checked) { Model.misto_apl_text = textBoxMisto_apl_text.Text; textBoxMisto_apl_text.Select(); } else Model.misto_apl_text = null;
      };
      textBoxMisto_apl_text.Enabled = checkBox_textBoxMisto_apl_text.Checked = (Model.misto_apl_text != null); 
      SetValidationResult(Model.ValidateForma_klic, labelForma_klicError);
      // Unlike the other value sets, edosformVetaType rows show their nazev as the display text.
      // The stored value is still klic.
      comboBoxTypedForma_klic.DataSource = Model.forma_klic_ValueSet.Select((edosformVetaType o) => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();
      comboBoxTypedForma_klic.SetValue(Model.forma_klic);
      comboBoxTypedForma_klic.Visible = checkBox_comboBoxTypedForma_klic.Checked = (Model.forma_klic != null);
      comboBoxTypedForma_klic.TextChanged += (o, e) => ComboBoxTypedForma_klicChanged();
      comboBoxTypedForma_klic.SelectedValueChanged += (o, e) => ComboBoxTypedForma_klicChanged();
      checkBox_comboBoxTypedForma_klic.CheckedChanged += (o, e) =>
      {
        labelForma_klicError.Visible = comboBoxTypedForma_klic.Visible = checkBox_comboBoxTypedForma_klic.Checked;
        if (checkBox_comboBoxTypedForma_klic.Checked) { Model.forma_klic = comboBoxTypedForma_klic.Value; comboBoxTypedForma_klic.Select(); } else Model.forma_klic = null;
      };
      comboBoxTypedForma_klic.Visible = checkBox_comboBoxTypedForma_klic.Checked = (Model.forma_klic != null); 
      SetValidationResult(Model.ValidateForma_text, labelForma_textError);
      textBoxForma_text.Text = Model.forma_text;
      textBoxForma_text.Enabled = checkBox_textBoxForma_text.Checked = (Model.forma_text != null);
      textBoxForma_text.TextChanged += (o, e) => TextBoxForma_textChanged();
      textBoxForma_text.KeyUp += (o, e) => TextBoxForma_textChanged();
      checkBox_textBoxForma_text.CheckedChanged += (o, e) =>
      {
        labelForma_textError.Visible = textBoxForma_text.Enabled = checkBox_textBoxForma_text.Checked;
        if (checkBox_textBoxForma_text.Checked) { Model.forma_text = textBoxForma_text.Text; textBoxForma_text.Select(); } else Model.forma_text = null;
      };
      textBoxForma_text.Enabled = checkBox_textBoxForma_text.Checked = (Model.forma_text != null); 
      SetValidationResult(Model.ValidateSila_leku, labelSila_lekuError);
      textBoxSila_leku.Text = Model.sila_leku;
      textBoxSila_leku.Enabled = checkBox_textBoxSila_leku.Checked = (Model.sila_leku != null);
      textBoxSila_leku.TextChanged += (o, e) => TextBoxSila_lekuChanged();
      textBoxSila_leku.KeyUp += (o, e) => TextBoxSila_lekuChanged();
      checkBox_textBoxSila_leku.CheckedChanged += (o, e) =>
      {
        labelSila_lekuError.Visible = textBoxSila_leku.Enabled = checkBox_textBoxSila_leku.Checked;
        if (checkBox_textBoxSila_leku.Checked) { Model.sila_leku = textBoxSila_leku.Text; textBoxSila_leku.Select(); } else Model.sila_leku = null;
      };
      textBoxSila_leku.Enabled = checkBox_textBoxSila_leku.Checked = (Model.sila_leku != null); 
      SetValidationResult(Model.ValidateVelikost_baleni, labelVelikost_baleniError);
      textBoxVelikost_baleni.Text = Model.velikost_baleni;
      textBoxVelikost_baleni.Enabled = checkBox_textBoxVelikost_baleni.Checked = (Model.velikost_baleni != null);
      textBoxVelikost_baleni.TextChanged += (o, e) => TextBoxVelikost_baleniChanged();
      textBoxVelikost_baleni.KeyUp += (o, e) => TextBoxVelikost_baleniChanged();
      checkBox_textBoxVelikost_baleni.CheckedChanged += (o, e) =>
      {
        labelVelikost_baleniError.Visible = textBoxVelikost_baleni.Enabled = checkBox_textBoxVelikost_baleni.Checked;
        if (checkBox_textBoxVelikost_baleni.Checked) { Model.velikost_baleni = textBoxVelikost_baleni.Text; textBoxVelikost_baleni.Select(); } else Model.velikost_baleni = null;
      };
      textBoxVelikost_baleni.Enabled = checkBox_textBoxVelikost_baleni.Checked = (Model.velikost_baleni != null); 
      // The label shows the list name, plus the count when the list is non-empty. Example: three
      // codes give "ind_m_kod (3)", and an empty list gives just "ind_m_kod".
      linkLabelEx.Text = "ind_m_kod" + (Model.ind_m_kod.Any() ? " (" + Model.ind_m_kod.Count() + ")" : "");
      // ListChanged recomputes the same text, so additions and deletions made in the popup update
      // the label without rebinding.
      Model.ind_m_kod.ListChanged += (o, e) => linkLabelEx.Text = "ind_m_kod" + (Model.ind_m_kod.Any() ? " (" + Model.ind_m_kod.Count() + ")" : "");
      linkLabelEx2.Text = "aktivni_latka" + (Model.aktivni_latka.Any() ? " (" + Model.aktivni_latka.Count() + ")" : "");
      Model.aktivni_latka.ListChanged += (o, e) => linkLabelEx2.Text = "aktivni_latka" + (Model.aktivni_latka.Any() ? " (" + Model.aktivni_latka.Count() + ")" : "");
      // model is the same object as Model after the assignment at the top. OnPropertyChanged is
      // called for the model's later property notifications.
      model.PropertyChanged += this.OnPropertyChanged;
      // Layout runs after every Visible flag in this method has been set, so hidden optional
      // widgets are laid out in their final state.
      VerticalFlowLayout.DoLayout(this);
      // OnBound is raised last, once all values are loaded and every handler is attached.
      this.OnBound();
    }
  }
}
