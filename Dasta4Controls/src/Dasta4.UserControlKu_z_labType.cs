/*
 * Binds a ku_z_labType model to this editor control and wires the controls so that user edits are
 * written back to that model. BindExact stores the model, attaches click handlers that open modal
 * FormDialog editors for nested objects and referenced entries, then fills each field control from
 * the model and subscribes change handlers. Most optional members use one pattern: a checkbox
 * whose state mirrors whether the model value is non-null, shows or enables the matching control,
 * and sets or clears the model member when it is toggled. The sci list is edited through a grid
 * that is hosted in a temporary dialog, and a link label shows the list's count. After the fields
 * are bound, the control listens to the model's property changes, lays out its children vertically
 * and calls OnBound.
 */
#pragma warning disable 1591
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using System.Xml.Serialization;
using obvaRel.Util;
using Dasta4;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4 {
  public partial class UserControlKu_z_labType : UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// Binding the same instance again returns at once, so no handler is attached twice for it. A
    /// different model is stored in Model and all of the wiring below runs. Each handler reads the
    /// Model property when it fires, not a value captured at bind time.
    /// </summary>
    public void BindExact(ku_z_labType model) {
        if (Model == model) return;
        Model = model;


      // special instantiation with bound events (before property binding)
      ((Control)this.linkLabelExAutor).Click += (o,  e) => { // reference
        // The null check runs at click time, so once the autor checkbox has cleared the member,
        // the link opens nothing. The nested editor gets the same Profile and Ctx and binds the
        // very object held in Model.autor rather than a copy. The dialog result is not checked.
        if (Model.autor == null) return;
UserControlAutorType userControl = new UserControlAutorType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.autor);
        var formDialog = new FormDialog(userControl) { Text = "autor (autorizace)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      ((Control)this.linkLabelExOdeslal).Click += (o,  e) => { // reference
        // Follows the same pattern as the autor link. Nothing happens while Model.odeslal is null;
        // otherwise that object opens in a modal UserControlOdeslalType dialog.
        if (Model.odeslal == null) return;
UserControlOdeslalType userControl = new UserControlOdeslalType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.odeslal);
        var formDialog = new FormDialog(userControl) { Text = "odeslal" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      ((Control)this.linkLabelExO_pracovnik).Click += (o,  e) => { // reference
        // Follows the same pattern for o_pracovnik, using a UserControlPracovnikType editor and
        // its own dialog title.
        if (Model.o_pracovnik == null) return;
UserControlPracovnikType userControl = new UserControlPracovnikType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.o_pracovnik);
        var formDialog = new FormDialog(userControl) { Text = "odběrový pracovník" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      ((Control)this.linkLabelEx).Click += (o2, e2) => { // specialized list
        UserControlDataGridView userControlDataGridView;
        userControlDataGridView = new UserControlDataGridView {
          Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
        };
        // The edit action opens only the first selected row and does nothing when no row is
        // selected. The row's DataBoundItem is cast to sciType, which holds because the grid's
        // DataSource is Model.sci further down.
        Action edit = delegate {
          if (dataGridViewExSci.SelectedRows.Count > 0) {
            sciType model = (sciType)dataGridViewExSci.SelectedRows[0].DataBoundItem;
            UserControlSciType userControl = new UserControlSciType { Profile = Profile, Ctx = this.Ctx };
            userControl.BindExact(model);
            var formDialog = new FormDialog(userControl) { Text = "specifikace příslušného sledování v časovém intervalu" };
            formDialog.ShowDialog();
          }
        };
        // The double-click handler is kept in a variable so it can be detached after the dialog
        // closes. Without this, every opening of the list would add one more handler, and a single
        // double click would open several editors.
        EventHandler doubleClick = (o, e) => edit();
        ((Control)this.dataGridViewExSci).DoubleClick += doubleClick;
        userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
        // The add action creates a new sciType with __Parent set to this model and appends it to
        // Model.sci only when the dialog returns OK. On Cancel the new object is dropped and the
        // list stays as it was.
        userControlDataGridView.ButtonAdd.Click += (o, e) => {
          var userControl = new UserControlSciType { Profile = Profile, Ctx = this.Ctx};
          userControl.BindExact(new sciType { __Parent = Model });
          var formDialog = new FormDialog(userControl) { Text = "specifikace příslušného sledování v časovém intervalu" };
          if(formDialog.ShowDialog() == DialogResult.OK) Model.sci.Add(userControl.Model); 
        };
        // The delete action removes whichever grid rows are selected at the moment of the click,
        // however many there are. With no selection the loop body never runs.
        userControlDataGridView.ButtonDelete.Click += (o, e) => {
          foreach (DataGridViewRow row in ((DataGridView)this.dataGridViewExSci).SelectedRows.Cast<DataGridViewRow>()) {
            ((DataGridView)this.dataGridViewExSci).Rows.Remove(row);
          }
        };
        ((Control)this.dataGridViewExSci).Dock = DockStyle.Fill;
        // Adding the grid to the panel's Controls moves it out of its current parent, because a
        // WinForms control has only one parent at a time. The Dock Fill setting just before this
        // makes the grid fill the panel.
        userControlDataGridView.PanelDgv.Controls.Add((Control) this.dataGridViewExSci);
        // ShowDialog blocks until the list dialog closes. The detach of the double-click handler
        // on the next statement therefore runs only after the user has finished with the list.
        new FormDialog(userControlDataGridView) { Text = "specifikace příslušného sledování v časovém intervalu" }.ShowDialog();
        ((Control)this.dataGridViewExSci).DoubleClick -= doubleClick;
      }; 
      ((Control)this.linkLabelExText).Click += (o,  e) => { // reference
        if (Model.text == null) return;
UserControlTextType userControl = new UserControlTextType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.text);
        var formDialog = new FormDialog(userControl) { Text = "poznámka objednatele" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      ((Control)this.linkLabelExKuzlabAny).Click += (o,  e) => { // reference
        if (Model.kuzlabAny == null) return;
UserControlAnyType userControl = new UserControlAnyType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.kuzlabAny);
        var formDialog = new FormDialog(userControl) { Text = "firemní blok" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      // Links for code-list references share one shape. A click opens a modal dialog bound to the
      // object in the matching RefResolver property, and does nothing while that property is null.
      this.linkLabelKlic_nclp_RefResolver.Click += (o,  e) => { // reference
        if (Model.klic_nclp_RefResolver == null) return;
UserControlNclppolVetaType userControl = new UserControlNclppolVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.klic_nclp_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "klíč sdělované položky (klíč z NČLP)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelNclp_verze_RefResolver.Click += (o,  e) => { // reference
        if (Model.nclp_verze_RefResolver == null) return;
UserControlV_nclpVetaType userControl = new UserControlV_nclpVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.nclp_verze_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "verze použitého NČLP" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelSyst_klic_RefResolver.Click += (o,  e) => { // reference
        if (Model.syst_klic_RefResolver == null) return;
UserControlNclpsystVetaType userControl = new UserControlNclpsystVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.syst_klic_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "klíč systému sdělované položky" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelKomp_klic_RefResolver.Click += (o,  e) => { // reference
        if (Model.komp_klic_RefResolver == null) return;
UserControlNclpkompVetaType userControl = new UserControlNclpkompVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.komp_klic_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "klíč komponenty sdělované položky" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelZiskmat_klic_RefResolver.Click += (o,  e) => { // reference
        if (Model.ziskmat_klic_RefResolver == null) return;
UserControlNcmpzzmVetaType userControl = new UserControlNcmpzzmVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.ziskmat_klic_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "způsob získání materiálu (vzorku) - klíč" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelKlic_nclp_o_RefResolver.Click += (o,  e) => { // reference
        if (Model.klic_nclp_o_RefResolver == null) return;
// The same UserControlNclppolVetaType editor used for klic_nclp_RefResolver is reused here for
// klic_nclp_o_RefResolver. Only the dialog title differs.
UserControlNclppolVetaType userControl = new UserControlNclppolVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.klic_nclp_o_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "klíč původně objednané položky (klíč z NČLP)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelTyppol_fh_RefResolver.Click += (o,  e) => { // reference
        if (Model.typpol_fh_RefResolver == null) return;
UserControlNclpfhVetaType userControl = new UserControlNclpfhVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.typpol_fh_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "typ položky z hlediska formátu hodnoty; pracuje se s hodnotou položky ”formát hodnoty” definované ke sdělované položce (dle pravidel NČLP a DS)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelStav_vys_RefResolver.Click += (o,  e) => { // reference
        if (Model.stav_vys_RefResolver == null) return;
UserControlLvsvnVetaType userControl = new UserControlLvsvnVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.stav_vys_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "stav výsledku" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelUrg_info_RefResolver.Click += (o,  e) => { // reference
        if (Model.urg_info_RefResolver == null) return;
UserControlLvuinVetaType userControl = new UserControlLvuinVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.urg_info_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "urgentnost informace (z rozhodnutí laboratoře)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelUrg_zprac_RefResolver.Click += (o,  e) => { // reference
        if (Model.urg_zprac_RefResolver == null) return;
UserControlLvuznVetaType userControl = new UserControlLvuznVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.urg_zprac_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "urgentnost zpracování (z požadavku objednavatele)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelTyp_sdel_vys_RefResolver.Click += (o,  e) => { // reference
        if (Model.typ_sdel_vys_RefResolver == null) return;
UserControlLvtsvnVetaType userControl = new UserControlLvtsvnVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.typ_sdel_vys_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "typ sdělení výsledku" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelInd_vazb_fv_RefResolver.Click += (o,  e) => { // reference
        if (Model.ind_vazb_fv_RefResolver == null) return;
UserControlLvivfvnVetaType userControl = new UserControlLvivfvnVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.ind_vazb_fv_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "indikace vazby na sledování v časovém intervalu" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelSpec_proc_RefResolver.Click += (o,  e) => { // reference
        if (Model.spec_proc_RefResolver == null) return;
UserControlNclpprocVetaType userControl = new UserControlNclpprocVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.spec_proc_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "specifikace procedury (v případě zástupné procedury)" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelKolize_RefResolver.Click += (o,  e) => { // reference
        if (Model.kolize_RefResolver == null) return;
UserControlNclpmtvVetaType userControl = new UserControlNclpmtvVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.kolize_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "typ kolize výsledku" };
        formDialog.ShowDialog();
      }
      ;      // special instantiation with bound events (before property binding)
      this.linkLabelTyp_obalu_RefResolver.Click += (o,  e) => { // reference
        if (Model.typ_obalu_RefResolver == null) return;
UserControlNclponpVetaType userControl = new UserControlNclponpVetaType{ Profile = Profile, Ctx = this.Ctx};
        userControl.BindExact(Model.typ_obalu_RefResolver);
        var formDialog = new FormDialog(userControl) { Text = "typ transportního obalu a přídavku (odběrová nádobka)" };
        formDialog.ShowDialog();
      }
      ;      // Instantiate non-optional element or attribute representing other type or enum.
      // dat_du is bound with no null check and no checkbox, unlike the three optional dates below.
      this.dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);

      // When the model already has dat_zt, the picker is created on demand if it does not exist
      // yet, then bound, and the checkbox is ticked. The CheckedChanged handler is attached only
      // afterwards, so this initial tick does not run it.
      if (Model.dat_zt != null) {
        if (this.dateTimePickerWithPrecisionDat_zt == null) {
          this.Init_dateTimePickerWithPrecisionDat_zt(); 
        }
        this.dateTimePickerWithPrecisionDat_zt.BindExact(Model.dat_zt);
        this.checkBox_dateTimePickerWithPrecisionDat_zt.Checked = true;
      }
      // Because this handler is attached after the initial tick, it reacts only to later changes
      // of the checkbox.
      this.checkBox_dateTimePickerWithPrecisionDat_zt.CheckedChanged += (o,  e) => {
        if (this.checkBox_dateTimePickerWithPrecisionDat_zt.Checked) {
          // The picker can still be missing when the model had no dat_zt at bind time, so the
          // first tick creates it through Init_dateTimePickerWithPrecisionDat_zt before it is
          // used.
          if (this.dateTimePickerWithPrecisionDat_zt == null) {
            this.Init_dateTimePickerWithPrecisionDat_zt(); 
          }
          this.dateTimePickerWithPrecisionDat_zt.Visible = true;
          // Re-ticking reuses the picker's last model before falling back to a new dat_xxType. For
          // example, after an untick the picker still holds the old dat_xxType object, and ticking
          // again puts that same object back into Model.dat_zt, so the earlier date returns.
          if (Model.dat_zt == null) Model.dat_zt = this.dateTimePickerWithPrecisionDat_zt.Model ?? new dat_xxType();
          this.dateTimePickerWithPrecisionDat_zt.BindExact(Model.dat_zt);
        }
        else {
          // Unticking clears only the model member. The picker keeps its own Model, which the
          // branch above can restore.
          Model.dat_zt = null;
          this.dateTimePickerWithPrecisionDat_zt.Visible = false;
        }
      };
      // Applies the same lazy-create, bind and tick handling as dat_zt, here to dat_pl.
      if (Model.dat_pl != null) {
        if (this.dateTimePickerWithPrecisionDat_pl == null) {
          this.Init_dateTimePickerWithPrecisionDat_pl(); 
        }
        this.dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
        this.checkBox_dateTimePickerWithPrecisionDat_pl.Checked = true;
      }
      this.checkBox_dateTimePickerWithPrecisionDat_pl.CheckedChanged += (o,  e) => {
        if (this.checkBox_dateTimePickerWithPrecisionDat_pl.Checked) {
          if (this.dateTimePickerWithPrecisionDat_pl == null) {
            this.Init_dateTimePickerWithPrecisionDat_pl(); 
          }
          this.dateTimePickerWithPrecisionDat_pl.Visible = true;
          // Follows the same restore-or-create rule as dat_zt: the picker's previous object is
          // preferred over a new dat_xxType.
          if (Model.dat_pl == null) Model.dat_pl = this.dateTimePickerWithPrecisionDat_pl.Model ?? new dat_xxType();
          this.dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
        }
        else {
          Model.dat_pl = null;
          this.dateTimePickerWithPrecisionDat_pl.Visible = false;
        }
      };
      // Applies the same optional-date handling to dat_vv.
      if (Model.dat_vv != null) {
        if (this.dateTimePickerWithPrecisionDat_vv == null) {
          this.Init_dateTimePickerWithPrecisionDat_vv(); 
        }
        this.dateTimePickerWithPrecisionDat_vv.BindExact(Model.dat_vv);
        this.checkBox_dateTimePickerWithPrecisionDat_vv.Checked = true;
      }
      this.checkBox_dateTimePickerWithPrecisionDat_vv.CheckedChanged += (o,  e) => {
        if (this.checkBox_dateTimePickerWithPrecisionDat_vv.Checked) {
          if (this.dateTimePickerWithPrecisionDat_vv == null) {
            this.Init_dateTimePickerWithPrecisionDat_vv(); 
          }
          this.dateTimePickerWithPrecisionDat_vv.Visible = true;
          if (Model.dat_vv == null) Model.dat_vv = this.dateTimePickerWithPrecisionDat_vv.Model ?? new dat_xxType();
          this.dateTimePickerWithPrecisionDat_vv.BindExact(Model.dat_vv);
        }
        else {
          Model.dat_vv = null;
          this.dateTimePickerWithPrecisionDat_vv.Visible = false;
        }
      };
      // create container control      
      if (Model.autor != null) {
        // The link is bound only when the model has an autor; otherwise it is left unbound at this
        // point.
        this.linkLabelExAutor.BindExact(Model.autor);
      }
      // The chained assignment sets Checked first and then Visible to the same value, which is
      // true only when Model.autor is non-null. It runs before the CheckedChanged handler is
      // attached, so the model is not touched here.
      this.linkLabelExAutor.Visible =
        this.checkBox_linkLabelExAutor.Checked = (Model.autor != null);
      this.checkBox_linkLabelExAutor.CheckedChanged += (o, e) => {
        if (this.checkBox_linkLabelExAutor.Checked) {
          this.linkLabelExAutor.Visible = true;
          // On ticking, the link's previously bound object is put back if there is one, so an
          // autor cleared by unticking returns with its data. A new autorType is created only when
          // the link never held one. The cast converts the link's Model to the member's type.
          if (Model.autor == null) Model.autor = (autorType)this.linkLabelExAutor.Model ?? new autorType();
          this.linkLabelExAutor.BindExact(Model.autor);
        }
        else {
          // Unticking nulls Model.autor and hides the link, so the autor click handler above then
          // finds null and opens nothing.
          Model.autor = null;
          this.linkLabelExAutor.Visible = false;
        }
      };
      // create container control      
      if (Model.odeslal != null) {
        this.linkLabelExOdeslal.BindExact(Model.odeslal);
      }
      this.linkLabelExOdeslal.Visible =
        this.checkBox_linkLabelExOdeslal.Checked = (Model.odeslal != null);
      this.checkBox_linkLabelExOdeslal.CheckedChanged += (o, e) => {
        if (this.checkBox_linkLabelExOdeslal.Checked) {
          this.linkLabelExOdeslal.Visible = true;
          // Uses the same restore-or-create rule as autor, with odeslalType as the fallback.
          if (Model.odeslal == null) Model.odeslal = (odeslalType)this.linkLabelExOdeslal.Model ?? new odeslalType();
          this.linkLabelExOdeslal.BindExact(Model.odeslal);
        }
        else {
          Model.odeslal = null;
          this.linkLabelExOdeslal.Visible = false;
        }
      };
      // create container control      
      if (Model.o_pracovnik != null) {
        this.linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
      }
      this.linkLabelExO_pracovnik.Visible =
        this.checkBox_linkLabelExO_pracovnik.Checked = (Model.o_pracovnik != null);
      this.checkBox_linkLabelExO_pracovnik.CheckedChanged += (o, e) => {
        if (this.checkBox_linkLabelExO_pracovnik.Checked) {
          this.linkLabelExO_pracovnik.Visible = true;
          // Uses the same restore-or-create rule, with pracovnikType as the fallback for
          // o_pracovnik.
          if (Model.o_pracovnik == null) Model.o_pracovnik = (pracovnikType)this.linkLabelExO_pracovnik.Model ?? new pracovnikType();
          this.linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
        }
        else {
          Model.o_pracovnik = null;
          this.linkLabelExO_pracovnik.Visible = false;
        }
      };
      // list
      ((DataGridView)this.dataGridViewExSci).DataSource = Model.sci;
      // IValidationNotify
      this.SetValidationResult(Model.ValidateNazev_lclp, this.labelNazev_lclpError);
      // string
      this.textBoxNazev_lclp.Text = Model.nazev_lclp;
      // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice with
      // the same text.
      this.textBoxNazev_lclp.TextChanged += (o, e) => TextBoxNazev_lclpChanged();
      this.textBoxNazev_lclp.KeyUp += (o, e) => TextBoxNazev_lclpChanged();
      // create container control      
      if (Model.text != null) {
        this.linkLabelExText.BindExact(Model.text);
      }
      this.linkLabelExText.Visible =
        this.checkBox_linkLabelExText.Checked = (Model.text != null);
      this.checkBox_linkLabelExText.CheckedChanged += (o, e) => {
        if (this.checkBox_linkLabelExText.Checked) {
          this.linkLabelExText.Visible = true;
          // Uses the same restore-or-create rule for text, with textType as the fallback.
          if (Model.text == null) Model.text = (textType)this.linkLabelExText.Model ?? new textType();
          this.linkLabelExText.BindExact(Model.text);
        }
        else {
          Model.text = null;
          this.linkLabelExText.Visible = false;
        }
      };
      // sequence  
      this.userControl_choice_0.BindExact(Model._choice_0);

      // create container control      
      if (Model.kuzlabAny != null) {
        this.linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
      }
      this.linkLabelExKuzlabAny.Visible =
        this.checkBox_linkLabelExKuzlabAny.Checked = (Model.kuzlabAny != null);
      this.checkBox_linkLabelExKuzlabAny.CheckedChanged += (o, e) => {
        if (this.checkBox_linkLabelExKuzlabAny.Checked) {
          this.linkLabelExKuzlabAny.Visible = true;
          // Uses the same restore-or-create rule for kuzlabAny, with AnyType as the fallback.
          if (Model.kuzlabAny == null) Model.kuzlabAny = (AnyType)this.linkLabelExKuzlabAny.Model ?? new AnyType();
          this.linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
        }
        else {
          Model.kuzlabAny = null;
          this.linkLabelExKuzlabAny.Visible = false;
        }
      };
      // IValidationNotify
      this.SetValidationResult(Model.ValidateKlic_nclp, this.labelKlic_nclpError);
      // string
      this.comboBoxTypedKlic_nclp.DataSource = Model.klic_nclp_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev}).ToArray();
      // The value is applied after DataSource is set, so the items it is matched against already
      // exist.
      ControlUtil.SetValue(this.comboBoxTypedKlic_nclp, Model.klic_nclp);
      this.comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
      // A typed text and a picked item both report through the same change handler.
      this.comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateNclp_verze, this.labelNclp_verzeError);
      // string
      this.comboBoxTypedNclp_verze.DataSource = Model.nclp_verze_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedNclp_verze, Model.nclp_verze);
      // Checked and Visible are set from whether nclp_verze is non-null before the checkbox
      // handler exists, so nothing is written back to the model at this point.
      this.checkBox_comboBoxTypedNclp_verze.Checked =
        this.comboBoxTypedNclp_verze.Visible = (Model.nclp_verze != null);
      this.comboBoxTypedNclp_verze.TextChanged += (o, e) => ComboBoxTypedNclp_verzeChanged();
      this.comboBoxTypedNclp_verze.SelectedValueChanged += (o, e) => ComboBoxTypedNclp_verzeChanged();
      this.checkBox_comboBoxTypedNclp_verze.CheckedChanged += (e, o) => {
        // Ticking shows both the combo and its error label, and unticking hides both, so no error
        // is shown for a value that is absent.
        this.labelNclp_verzeError.Visible = this.comboBoxTypedNclp_verze.Visible = this.checkBox_comboBoxTypedNclp_verze.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedNclp_verze.Checked) {
          // The model takes whatever value the hidden combo still holds, so an untick followed by
          // a tick restores the earlier choice. Select then moves focus to the combo.
          Model.nclp_verze = this.comboBoxTypedNclp_verze.Value;
          this.comboBoxTypedNclp_verze.Select();
        } else Model.nclp_verze = null;
      };
      // This repeats, after the handler is attached, the same values set above. Since they are
      // equal, CheckBox raises no CheckedChanged, and the model is left as it was loaded.
      this.comboBoxTypedNclp_verze.Visible =
        this.checkBox_comboBoxTypedNclp_verze.Checked = (Model.nclp_verze != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSyst_klic, this.labelSyst_klicError);
      // string
      this.comboBoxTypedSyst_klic.DataSource = Model.syst_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedSyst_klic, Model.syst_klic);
      this.comboBoxTypedSyst_klic.TextChanged += (o, e) => ComboBoxTypedSyst_klicChanged();
      this.comboBoxTypedSyst_klic.SelectedValueChanged += (o, e) => ComboBoxTypedSyst_klicChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateKomp_klic, this.labelKomp_klicError);
      // string
      this.comboBoxTypedKomp_klic.DataSource = Model.komp_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedKomp_klic, Model.komp_klic);
      this.comboBoxTypedKomp_klic.TextChanged += (o, e) => ComboBoxTypedKomp_klicChanged();
      this.comboBoxTypedKomp_klic.SelectedValueChanged += (o, e) => ComboBoxTypedKomp_klicChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSyst_sp_klic, this.labelSyst_sp_klicError);
      // string
      this.textBoxSyst_sp_klic.Text = Model.syst_sp_klic;
      // Optional text fields are enabled or disabled rather than hidden. The box stays on screen
      // but cannot be edited while its checkbox is clear.
      this.checkBox_textBoxSyst_sp_klic.Checked =
        this.textBoxSyst_sp_klic.Enabled = (Model.syst_sp_klic != null);
      this.textBoxSyst_sp_klic.TextChanged += (o, e) => TextBoxSyst_sp_klicChanged();
      this.textBoxSyst_sp_klic.KeyUp += (o, e) => TextBoxSyst_sp_klicChanged();
      this.checkBox_textBoxSyst_sp_klic.CheckedChanged += (e, o) => {
        this.labelSyst_sp_klicError.Visible = this.textBoxSyst_sp_klic.Enabled = this.checkBox_textBoxSyst_sp_klic.Checked; // toggle visibility
        if (this.checkBox_textBoxSyst_sp_klic.Checked) {
          // Ticking writes the text still held in the disabled box into the model, so earlier
          // input survives an untick and a tick. Unticking stores null.
          Model.syst_sp_klic = this.textBoxSyst_sp_klic.Text;
          this.textBoxSyst_sp_klic.Select();
        } else Model.syst_sp_klic = null;
      };
      this.textBoxSyst_sp_klic.Enabled =
        this.checkBox_textBoxSyst_sp_klic.Checked = (Model.syst_sp_klic != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSyst_sp_text, this.labelSyst_sp_textError);
      // string
      this.textBoxSyst_sp_text.Text = Model.syst_sp_text;
      this.checkBox_textBoxSyst_sp_text.Checked =
        this.textBoxSyst_sp_text.Enabled = (Model.syst_sp_text != null);
      this.textBoxSyst_sp_text.TextChanged += (o, e) => TextBoxSyst_sp_textChanged();
      this.textBoxSyst_sp_text.KeyUp += (o, e) => TextBoxSyst_sp_textChanged();
      // Follows the same enable-and-copy pattern as syst_sp_klic, for syst_sp_text.
      this.checkBox_textBoxSyst_sp_text.CheckedChanged += (e, o) => {
        this.labelSyst_sp_textError.Visible = this.textBoxSyst_sp_text.Enabled = this.checkBox_textBoxSyst_sp_text.Checked; // toggle visibility
        if (this.checkBox_textBoxSyst_sp_text.Checked) {
          Model.syst_sp_text = this.textBoxSyst_sp_text.Text;
          this.textBoxSyst_sp_text.Select();
        } else Model.syst_sp_text = null;
      };
      this.textBoxSyst_sp_text.Enabled =
        this.checkBox_textBoxSyst_sp_text.Checked = (Model.syst_sp_text != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSubsp_text, this.labelSubsp_textError);
      // string
      this.textBoxSubsp_text.Text = Model.subsp_text;
      this.checkBox_textBoxSubsp_text.Checked =
        this.textBoxSubsp_text.Enabled = (Model.subsp_text != null);
      this.textBoxSubsp_text.TextChanged += (o, e) => TextBoxSubsp_textChanged();
      this.textBoxSubsp_text.KeyUp += (o, e) => TextBoxSubsp_textChanged();
      this.checkBox_textBoxSubsp_text.CheckedChanged += (e, o) => {
        this.labelSubsp_textError.Visible = this.textBoxSubsp_text.Enabled = this.checkBox_textBoxSubsp_text.Checked; // toggle visibility
        if (this.checkBox_textBoxSubsp_text.Checked) {
          Model.subsp_text = this.textBoxSubsp_text.Text;
          this.textBoxSubsp_text.Select();
        } else Model.subsp_text = null;
      };
      this.textBoxSubsp_text.Enabled =
        this.checkBox_textBoxSubsp_text.Checked = (Model.subsp_text != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateZiskmat_klic, this.labelZiskmat_klicError);
      // string
      this.comboBoxTypedZiskmat_klic.DataSource = Model.ziskmat_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedZiskmat_klic, Model.ziskmat_klic);
      this.checkBox_comboBoxTypedZiskmat_klic.Checked =
        this.comboBoxTypedZiskmat_klic.Visible = (Model.ziskmat_klic != null);
      this.comboBoxTypedZiskmat_klic.TextChanged += (o, e) => ComboBoxTypedZiskmat_klicChanged();
      this.comboBoxTypedZiskmat_klic.SelectedValueChanged += (o, e) => ComboBoxTypedZiskmat_klicChanged();
      // ziskmat_klic is an optional code-list field, so it is hidden rather than disabled. Ticking
      // copies the combo's retained value back into the model.
      this.checkBox_comboBoxTypedZiskmat_klic.CheckedChanged += (e, o) => {
        this.labelZiskmat_klicError.Visible = this.comboBoxTypedZiskmat_klic.Visible = this.checkBox_comboBoxTypedZiskmat_klic.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedZiskmat_klic.Checked) {
          Model.ziskmat_klic = this.comboBoxTypedZiskmat_klic.Value;
          this.comboBoxTypedZiskmat_klic.Select();
        } else Model.ziskmat_klic = null;
      };
      this.comboBoxTypedZiskmat_klic.Visible =
        this.checkBox_comboBoxTypedZiskmat_klic.Checked = (Model.ziskmat_klic != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateZiskmat_text, this.labelZiskmat_textError);
      // string
      this.textBoxZiskmat_text.Text = Model.ziskmat_text;
      this.checkBox_textBoxZiskmat_text.Checked =
        this.textBoxZiskmat_text.Enabled = (Model.ziskmat_text != null);
      this.textBoxZiskmat_text.TextChanged += (o, e) => TextBoxZiskmat_textChanged();
      this.textBoxZiskmat_text.KeyUp += (o, e) => TextBoxZiskmat_textChanged();
      // Follows the same optional text pattern for ziskmat_text, including the retained text on
      // re-tick.
      this.checkBox_textBoxZiskmat_text.CheckedChanged += (e, o) => {
        this.labelZiskmat_textError.Visible = this.textBoxZiskmat_text.Enabled = this.checkBox_textBoxZiskmat_text.Checked; // toggle visibility
        if (this.checkBox_textBoxZiskmat_text.Checked) {
          Model.ziskmat_text = this.textBoxZiskmat_text.Text;
          this.textBoxZiskmat_text.Select();
        } else Model.ziskmat_text = null;
      };
      this.textBoxZiskmat_text.Enabled =
        this.checkBox_textBoxZiskmat_text.Checked = (Model.ziskmat_text != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateKlic_nclp_o, this.labelKlic_nclp_oError);
      // string
      this.comboBoxTypedKlic_nclp_o.DataSource = Model.klic_nclp_o_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedKlic_nclp_o, Model.klic_nclp_o);
      this.checkBox_comboBoxTypedKlic_nclp_o.Checked =
        this.comboBoxTypedKlic_nclp_o.Visible = (Model.klic_nclp_o != null);
      this.comboBoxTypedKlic_nclp_o.TextChanged += (o, e) => ComboBoxTypedKlic_nclp_oChanged();
      this.comboBoxTypedKlic_nclp_o.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclp_oChanged();
      this.checkBox_comboBoxTypedKlic_nclp_o.CheckedChanged += (e, o) => {
        this.labelKlic_nclp_oError.Visible = this.comboBoxTypedKlic_nclp_o.Visible = this.checkBox_comboBoxTypedKlic_nclp_o.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedKlic_nclp_o.Checked) {
          Model.klic_nclp_o = this.comboBoxTypedKlic_nclp_o.Value;
          this.comboBoxTypedKlic_nclp_o.Select();
        } else Model.klic_nclp_o = null;
      };
      this.comboBoxTypedKlic_nclp_o.Visible =
        this.checkBox_comboBoxTypedKlic_nclp_o.Checked = (Model.klic_nclp_o != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateTyp_cispol, this.labelTyp_cispolError);
      // string
      this.comboBoxTypedTyp_cispol.Value = Model.typ_cispol;
      this.comboBoxTypedTyp_cispol.TextChanged += (o, e) => ComboBoxTypedTyp_cispolChanged();
      this.comboBoxTypedTyp_cispol.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_cispolChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateTyppol_fh, this.labelTyppol_fhError);
      // string
      this.comboBoxTypedTyppol_fh.DataSource = Model.typpol_fh_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedTyppol_fh, Model.typpol_fh);
      this.comboBoxTypedTyppol_fh.TextChanged += (o, e) => ComboBoxTypedTyppol_fhChanged();
      this.comboBoxTypedTyppol_fh.SelectedValueChanged += (o, e) => ComboBoxTypedTyppol_fhChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateNahrad_vys, this.labelNahrad_vysError);
      // string
      this.comboBoxTypedNahrad_vys.Value = Model.nahrad_vys;
      // nahrad_vys combines the direct Value assignment with the optional checkbox pattern used
      // for code-list combos.
      this.checkBox_comboBoxTypedNahrad_vys.Checked =
        this.comboBoxTypedNahrad_vys.Visible = (Model.nahrad_vys != null);
      this.comboBoxTypedNahrad_vys.TextChanged += (o, e) => ComboBoxTypedNahrad_vysChanged();
      this.comboBoxTypedNahrad_vys.SelectedValueChanged += (o, e) => ComboBoxTypedNahrad_vysChanged();
      this.checkBox_comboBoxTypedNahrad_vys.CheckedChanged += (e, o) => {
        this.labelNahrad_vysError.Visible = this.comboBoxTypedNahrad_vys.Visible = this.checkBox_comboBoxTypedNahrad_vys.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedNahrad_vys.Checked) {
          Model.nahrad_vys = this.comboBoxTypedNahrad_vys.Value;
          this.comboBoxTypedNahrad_vys.Select();
        } else Model.nahrad_vys = null;
      };
      this.comboBoxTypedNahrad_vys.Visible =
        this.checkBox_comboBoxTypedNahrad_vys.Checked = (Model.nahrad_vys != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateStav_vys, this.labelStav_vysError);
      // string
      this.comboBoxTypedStav_vys.DataSource = Model.stav_vys_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedStav_vys, Model.stav_vys);
      this.comboBoxTypedStav_vys.TextChanged += (o, e) => ComboBoxTypedStav_vysChanged();
      this.comboBoxTypedStav_vys.SelectedValueChanged += (o, e) => ComboBoxTypedStav_vysChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateUrg_info, this.labelUrg_infoError);
      // string
      this.comboBoxTypedUrg_info.DataSource = Model.urg_info_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedUrg_info, Model.urg_info);
      this.checkBox_comboBoxTypedUrg_info.Checked =
        this.comboBoxTypedUrg_info.Visible = (Model.urg_info != null);
      this.comboBoxTypedUrg_info.TextChanged += (o, e) => ComboBoxTypedUrg_infoChanged();
      this.comboBoxTypedUrg_info.SelectedValueChanged += (o, e) => ComboBoxTypedUrg_infoChanged();
      // Follows the same optional combo pattern for urg_info: hide the combo and error label on
      // untick, and restore the retained value on tick.
      this.checkBox_comboBoxTypedUrg_info.CheckedChanged += (e, o) => {
        this.labelUrg_infoError.Visible = this.comboBoxTypedUrg_info.Visible = this.checkBox_comboBoxTypedUrg_info.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedUrg_info.Checked) {
          Model.urg_info = this.comboBoxTypedUrg_info.Value;
          this.comboBoxTypedUrg_info.Select();
        } else Model.urg_info = null;
      };
      this.comboBoxTypedUrg_info.Visible =
        this.checkBox_comboBoxTypedUrg_info.Checked = (Model.urg_info != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateUrg_zprac, this.labelUrg_zpracError);
      // string
      this.comboBoxTypedUrg_zprac.DataSource = Model.urg_zprac_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedUrg_zprac, Model.urg_zprac);
      this.checkBox_comboBoxTypedUrg_zprac.Checked =
        this.comboBoxTypedUrg_zprac.Visible = (Model.urg_zprac != null);
      this.comboBoxTypedUrg_zprac.TextChanged += (o, e) => ComboBoxTypedUrg_zpracChanged();
      this.comboBoxTypedUrg_zprac.SelectedValueChanged += (o, e) => ComboBoxTypedUrg_zpracChanged();
      this.checkBox_comboBoxTypedUrg_zprac.CheckedChanged += (e, o) => {
        this.labelUrg_zpracError.Visible = this.comboBoxTypedUrg_zprac.Visible = this.checkBox_comboBoxTypedUrg_zprac.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedUrg_zprac.Checked) {
          Model.urg_zprac = this.comboBoxTypedUrg_zprac.Value;
          this.comboBoxTypedUrg_zprac.Select();
        } else Model.urg_zprac = null;
      };
      this.comboBoxTypedUrg_zprac.Visible =
        this.checkBox_comboBoxTypedUrg_zprac.Checked = (Model.urg_zprac != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateTyp_sdel_vys, this.labelTyp_sdel_vysError);
      // string
      this.comboBoxTypedTyp_sdel_vys.DataSource = Model.typ_sdel_vys_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedTyp_sdel_vys, Model.typ_sdel_vys);
      this.comboBoxTypedTyp_sdel_vys.TextChanged += (o, e) => ComboBoxTypedTyp_sdel_vysChanged();
      this.comboBoxTypedTyp_sdel_vys.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_sdel_vysChanged();
      // IValidationNotify
      this.SetValidationResult(Model.ValidateInd_vazb_fv, this.labelInd_vazb_fvError);
      // string
      this.comboBoxTypedInd_vazb_fv.DataSource = Model.ind_vazb_fv_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedInd_vazb_fv, Model.ind_vazb_fv);
      this.checkBox_comboBoxTypedInd_vazb_fv.Checked =
        this.comboBoxTypedInd_vazb_fv.Visible = (Model.ind_vazb_fv != null);
      this.comboBoxTypedInd_vazb_fv.TextChanged += (o, e) => ComboBoxTypedInd_vazb_fvChanged();
      this.comboBoxTypedInd_vazb_fv.SelectedValueChanged += (o, e) => ComboBoxTypedInd_vazb_fvChanged();
      this.checkBox_comboBoxTypedInd_vazb_fv.CheckedChanged += (e, o) => {
        this.labelInd_vazb_fvError.Visible = this.comboBoxTypedInd_vazb_fv.Visible = this.checkBox_comboBoxTypedInd_vazb_fv.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedInd_vazb_fv.Checked) {
          Model.ind_vazb_fv = this.comboBoxTypedInd_vazb_fv.Value;
          this.comboBoxTypedInd_vazb_fv.Select();
        } else Model.ind_vazb_fv = null;
      };
      this.comboBoxTypedInd_vazb_fv.Visible =
        this.checkBox_comboBoxTypedInd_vazb_fv.Checked = (Model.ind_vazb_fv != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateInd_test_nf, this.labelInd_test_nfError);
      // string
      this.comboBoxTypedInd_test_nf.Value = Model.ind_test_nf;
      this.checkBox_comboBoxTypedInd_test_nf.Checked =
        this.comboBoxTypedInd_test_nf.Visible = (Model.ind_test_nf != null);
      this.comboBoxTypedInd_test_nf.TextChanged += (o, e) => ComboBoxTypedInd_test_nfChanged();
      this.comboBoxTypedInd_test_nf.SelectedValueChanged += (o, e) => ComboBoxTypedInd_test_nfChanged();
      // Follows the same optional pattern for ind_test_nf, whose combo is filled by direct Value
      // assignment like typ_cispol.
      this.checkBox_comboBoxTypedInd_test_nf.CheckedChanged += (e, o) => {
        this.labelInd_test_nfError.Visible = this.comboBoxTypedInd_test_nf.Visible = this.checkBox_comboBoxTypedInd_test_nf.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedInd_test_nf.Checked) {
          Model.ind_test_nf = this.comboBoxTypedInd_test_nf.Value;
          this.comboBoxTypedInd_test_nf.Select();
        } else Model.ind_test_nf = null;
      };
      this.comboBoxTypedInd_test_nf.Visible =
        this.checkBox_comboBoxTypedInd_test_nf.Checked = (Model.ind_test_nf != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSpec_proc, this.labelSpec_procError);
      // string
      this.comboBoxTypedSpec_proc.DataSource = Model.spec_proc_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedSpec_proc, Model.spec_proc);
      this.checkBox_comboBoxTypedSpec_proc.Checked =
        this.comboBoxTypedSpec_proc.Visible = (Model.spec_proc != null);
      this.comboBoxTypedSpec_proc.TextChanged += (o, e) => ComboBoxTypedSpec_procChanged();
      this.comboBoxTypedSpec_proc.SelectedValueChanged += (o, e) => ComboBoxTypedSpec_procChanged();
      this.checkBox_comboBoxTypedSpec_proc.CheckedChanged += (e, o) => {
        this.labelSpec_procError.Visible = this.comboBoxTypedSpec_proc.Visible = this.checkBox_comboBoxTypedSpec_proc.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedSpec_proc.Checked) {
          Model.spec_proc = this.comboBoxTypedSpec_proc.Value;
          this.comboBoxTypedSpec_proc.Select();
        } else Model.spec_proc = null;
      };
      this.comboBoxTypedSpec_proc.Visible =
        this.checkBox_comboBoxTypedSpec_proc.Checked = (Model.spec_proc != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateKolize, this.labelKolizeError);
      // string
      this.comboBoxTypedKolize.DataSource = Model.kolize_ValueSet.Select(o => new TextValue { Value = o.klic16, Text = o.n55}).ToArray();
      ControlUtil.SetValue(this.comboBoxTypedKolize, Model.kolize);
      this.checkBox_comboBoxTypedKolize.Checked =
        this.comboBoxTypedKolize.Visible = (Model.kolize != null);
      this.comboBoxTypedKolize.TextChanged += (o, e) => ComboBoxTypedKolizeChanged();
      this.comboBoxTypedKolize.SelectedValueChanged += (o, e) => ComboBoxTypedKolizeChanged();
      this.checkBox_comboBoxTypedKolize.CheckedChanged += (e, o) => {
        this.labelKolizeError.Visible = this.comboBoxTypedKolize.Visible = this.checkBox_comboBoxTypedKolize.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedKolize.Checked) {
          Model.kolize = this.comboBoxTypedKolize.Value;
          this.comboBoxTypedKolize.Select();
        } else Model.kolize = null;
      };
      this.comboBoxTypedKolize.Visible =
        this.checkBox_comboBoxTypedKolize.Checked = (Model.kolize != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateAkreditace, this.labelAkreditaceError);
      // string
      this.comboBoxTypedAkreditace.Value = Model.akreditace;
      this.checkBox_comboBoxTypedAkreditace.Checked =
        this.comboBoxTypedAkreditace.Visible = (Model.akreditace != null);
      this.comboBoxTypedAkreditace.TextChanged += (o, e) => ComboBoxTypedAkreditaceChanged();
      this.comboBoxTypedAkreditace.SelectedValueChanged += (o, e) => ComboBoxTypedAkreditaceChanged();
      // Follows the same optional combo pattern for akreditace, with its value set directly rather
      // than from a value set.
      this.checkBox_comboBoxTypedAkreditace.CheckedChanged += (e, o) => {
        this.labelAkreditaceError.Visible = this.comboBoxTypedAkreditace.Visible = this.checkBox_comboBoxTypedAkreditace.Checked; // toggle visibility
        if (this.checkBox_comboBoxTypedAkreditace.Checked) {
          Model.akreditace = this.comboBoxTypedAkreditace.Value;
          this.comboBoxTypedAkreditace.Select();
        } else Model.akreditace = null;
      };
      this.comboBoxTypedAkreditace.Visible =
        this.checkBox_comboBoxTypedAkreditace.Checked = (Model.akreditace != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateAkreditace_t, this.labelAkreditace_tError);
      // string
      this.textBoxAkreditace_t.Text = Model.akreditace_t;
      this.checkBox_textBoxAkreditace_t.Checked =
        this.textBoxAkreditace_t.Enabled = (Model.akreditace_t != null);
      this.textBoxAkreditace_t.TextChanged += (o, e) => TextBoxAkreditace_tChanged();
      this.textBoxAkreditace_t.KeyUp += (o, e) => TextBoxAkreditace_tChanged();
      // Follows the same optional text pattern for akreditace_t.
      this.checkBox_textBoxAkreditace_t.CheckedChanged += (e, o) => {
        this.labelAkreditace_tError.Visible = this.textBoxAkreditace_t.Enabled = this.checkBox_textBoxAkreditace_t.Checked; // toggle visibility
        if (this.checkBox_textBoxAkreditace_t.Checked) {
          Model.akreditace_t = this.textBoxAkreditace_t.Text;
          this.textBoxAkreditace_t.Select();
        } else Model.akreditace_t = null;
      };
      this.textBoxAkreditace_t.Enabled =
        this.checkBox_textBoxAkreditace_t.Checked = (Model.akreditace_t != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateId_jrc, this.labelId_jrcError);
      // string
      this.textBoxId_jrc.Text = Model.id_jrc;
      this.checkBox_textBoxId_jrc.Checked =
        this.textBoxId_jrc.Enabled = (Model.id_jrc != null);
      this.textBoxId_jrc.TextChanged += (o, e) => TextBoxId_jrcChanged();
      this.textBoxId_jrc.KeyUp += (o, e) => TextBoxId_jrcChanged();
      // Follows the same optional text pattern for id_jrc; the following text fields repeat it
      // unchanged.
      this.checkBox_textBoxId_jrc.CheckedChanged += (e, o) => {
        this.labelId_jrcError.Visible = this.textBoxId_jrc.Enabled = this.checkBox_textBoxId_jrc.Checked; // toggle visibility
        if (this.checkBox_textBoxId_jrc.Checked) {
          Model.id_jrc = this.textBoxId_jrc.Text;
          this.textBoxId_jrc.Select();
        } else Model.id_jrc = null;
      };
      this.textBoxId_jrc.Enabled =
        this.checkBox_textBoxId_jrc.Checked = (Model.id_jrc != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateVyrobce_klic, this.labelVyrobce_klicError);
      // string
      this.textBoxVyrobce_klic.Text = Model.vyrobce_klic;
      this.checkBox_textBoxVyrobce_klic.Checked =
        this.textBoxVyrobce_klic.Enabled = (Model.vyrobce_klic != null);
      this.textBoxVyrobce_klic.TextChanged += (o, e) => TextBoxVyrobce_klicChanged();
      this.textBoxVyrobce_klic.KeyUp += (o, e) => TextBoxVyrobce_klicChanged();
      this.checkBox_textBoxVyrobce_klic.CheckedChanged += (e, o) => {
        this.labelVyrobce_klicError.Visible = this.textBoxVyrobce_klic.Enabled = this.checkBox_textBoxVyrobce_klic.Checked; // toggle visibility
        if (this.checkBox_textBoxVyrobce_klic.Checked) {
          Model.vyrobce_klic = this.textBoxVyrobce_klic.Text;
          this.textBoxVyrobce_klic.Select();
        } else Model.vyrobce_klic = null;
      };
      this.textBoxVyrobce_klic.Enabled =
        this.checkBox_textBoxVyrobce_klic.Checked = (Model.vyrobce_klic != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateVyrobce_text, this.labelVyrobce_textError);
      // string
      this.textBoxVyrobce_text.Text = Model.vyrobce_text;
      this.checkBox_textBoxVyrobce_text.Checked =
        this.textBoxVyrobce_text.Enabled = (Model.vyrobce_text != null);
      this.textBoxVyrobce_text.TextChanged += (o, e) => TextBoxVyrobce_textChanged();
      this.textBoxVyrobce_text.KeyUp += (o, e) => TextBoxVyrobce_textChanged();
      this.checkBox_textBoxVyrobce_text.CheckedChanged += (e, o) => {
        this.labelVyrobce_textError.Visible = this.textBoxVyrobce_text.Enabled = this.checkBox_textBoxVyrobce_text.Checked; // toggle visibility
        if (this.checkBox_textBoxVyrobce_text.Checked) {
          Model.vyrobce_text = this.textBoxVyrobce_text.Text;
          this.textBoxVyrobce_text.Select();
        } else Model.vyrobce_text = null;
      };
      this.textBoxVyrobce_text.Enabled =
        this.checkBox_textBoxVyrobce_text.Checked = (Model.vyrobce_text != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSet_klic, this.labelSet_klicError);
      // string
      this.textBoxSet_klic.Text = Model.Set_klic;
      this.checkBox_textBoxSet_klic.Checked =
        this.textBoxSet_klic.Enabled = (Model.Set_klic != null);
      this.textBoxSet_klic.TextChanged += (o, e) => TextBoxSet_klicChanged();
      this.textBoxSet_klic.KeyUp += (o, e) => TextBoxSet_klicChanged();
      this.checkBox_textBoxSet_klic.CheckedChanged += (e, o) => {
        this.labelSet_klicError.Visible = this.textBoxSet_klic.Enabled = this.checkBox_textBoxSet_klic.Checked; // toggle visibility
        if (this.checkBox_textBoxSet_klic.Checked) {
          Model.Set_klic = this.textBoxSet_klic.Text;
          this.textBoxSet_klic.Select();
        } else Model.Set_klic = null;
      };
      this.textBoxSet_klic.Enabled =
        this.checkBox_textBoxSet_klic.Checked = (Model.Set_klic != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateSet_text, this.labelSet_textError);
      // string
      this.textBoxSet_text.Text = Model.Set_text;
      this.checkBox_textBoxSet_text.Checked =
        this.textBoxSet_text.Enabled = (Model.Set_text != null);
      this.textBoxSet_text.TextChanged += (o, e) => TextBoxSet_textChanged();
      this.textBoxSet_text.KeyUp += (o, e) => TextBoxSet_textChanged();
      this.checkBox_textBoxSet_text.CheckedChanged += (e, o) => {
        this.labelSet_textError.Visible = this.textBoxSet_text.Enabled = this.checkBox_textBoxSet_text.Checked; // toggle visibility
        if (this.checkBox_textBoxSet_text.Checked) {
          Model.Set_text = this.textBoxSet_text.Text;
          this.textBoxSet_text.Select();
        } else Model.Set_text = null;
      };
      this.textBoxSet_text.Enabled =
        this.checkBox_textBoxSet_text.Checked = (Model.Set_text != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateDuverne, this.labelDuverneError);
      // string
      this.textBoxDuverne.Text = Model.duverne;
      this.checkBox_textBoxDuverne.Checked =
        this.textBoxDuverne.Enabled = (Model.duverne != null);
      this.textBoxDuverne.TextChanged += (o, e) => TextBoxDuverneChanged();
      this.textBoxDuverne.KeyUp += (o, e) => TextBoxDuverneChanged();
      this.checkBox_textBoxDuverne.CheckedChanged += (e, o) => {
        this.labelDuverneError.Visible = this.textBoxDuverne.Enabled = this.checkBox_textBoxDuverne.Checked; // toggle visibility
        if (this.checkBox_textBoxDuverne.Checked) {
          Model.duverne = this.textBoxDuverne.Text;
          this.textBoxDuverne.Select();
        } else Model.duverne = null;
      };
      this.textBoxDuverne.Enabled =
        this.checkBox_textBoxDuverne.Checked = (Model.duverne != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateId_lis, this.labelId_lisError);
      // string
      this.textBoxId_lis.Text = Model.id_lis;
      this.checkBox_textBoxId_lis.Checked =
        this.textBoxId_lis.Enabled = (Model.id_lis != null);
      this.textBoxId_lis.TextChanged += (o, e) => TextBoxId_lisChanged();
      this.textBoxId_lis.KeyUp += (o, e) => TextBoxId_lisChanged();
      this.checkBox_textBoxId_lis.CheckedChanged += (e, o) => {
        this.labelId_lisError.Visible = this.textBoxId_lis.Enabled = this.checkBox_textBoxId_lis.Checked; // toggle visibility
        if (this.checkBox_textBoxId_lis.Checked) {
          Model.id_lis = this.textBoxId_lis.Text;
          this.textBoxId_lis.Select();
        } else Model.id_lis = null;
      };
      this.textBoxId_lis.Enabled =
        this.checkBox_textBoxId_lis.Checked = (Model.id_lis != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateId_lo_is, this.labelId_lo_isError);
      // string
      this.textBoxId_lo_is.Text = Model.id_lo_is;
      this.checkBox_textBoxId_lo_is.Checked =
        this.textBoxId_lo_is.Enabled = (Model.id_lo_is != null);
      this.textBoxId_lo_is.TextChanged += (o, e) => TextBoxId_lo_isChanged();
      this.textBoxId_lo_is.KeyUp += (o, e) => TextBoxId_lo_isChanged();
      this.checkBox_textBoxId_lo_is.CheckedChanged += (e, o) => {
        this.labelId_lo_isError.Visible = this.textBoxId_lo_is.Enabled = this.checkBox_textBoxId_lo_is.Checked; // toggle visibility
        if (this.checkBox_textBoxId_lo_is.Checked) {
          Model.id_lo_is = this.textBoxId_lo_is.Text;
          this.textBoxId_lo_is.Select();
        } else Model.id_lo_is = null;
      };
      this.textBoxId_lo_is.Enabled =
        this.checkBox_textBoxId_lo_is.Checked = (Model.id_lo_is != null);
      // IValidationNotify
      this.SetValidationResult(Model.ValidateTyp_obalu, this.labelTyp_obaluError);
      // string
      this.comboBoxTypedTyp_obalu.DataSource = Model.typ_obalu_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55}).ToArray();
      // Selecting the stored value comes after DataSource, as for the other code-list combos.
      ControlUtil.SetValue(this.comboBoxTypedTyp_obalu, Model.typ_obalu);
      this.checkBox_comboBoxTypedTyp_obalu.Checked =
        this.comboBoxTypedTyp_obalu.Visible = (Model.typ_obalu != null);
      this.comboBoxTypedTyp_obalu.TextChanged += (o, e) => ComboBoxTypedTyp_obaluChanged();
      this.comboBoxTypedTyp_obalu.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_obaluChanged();
      this.checkBox_comboBoxTypedTyp_obalu.CheckedChanged += (e, o) => {
        this.labelTyp_obaluError.Visible = this.comboBoxTypedTyp_obalu.Visible = this.checkBox_comboBoxTypedTyp_obalu.Checked; // toggle visibility
        // Ticking restores the typ_obalu value the hidden combo kept, and unticking sets the model
        // member to null.
        if (this.checkBox_comboBoxTypedTyp_obalu.Checked) {
          Model.typ_obalu = this.comboBoxTypedTyp_obalu.Value;
          this.comboBoxTypedTyp_obalu.Select();
        } else Model.typ_obalu = null;
      };
      this.comboBoxTypedTyp_obalu.Visible =
        this.checkBox_comboBoxTypedTyp_obalu.Checked = (Model.typ_obalu != null);
      
      // container setup
      this.linkLabelEx.Text = "sci" + (Model.sci.Any() ? " (" + Model.sci.Count() + ")" : "");
      // Refreshing on ListChanged keeps the count correct after entries are added through the list
      // dialog, not only at bind time.
      Model.sci.ListChanged += (o, e) => this.linkLabelEx.Text = "sci" + (Model.sci.Any() ? " (" + Model.sci.Count() + ")" : "");
                
            
          
          
          // Flow layout
          ((INotifyPropertyChanged)model).PropertyChanged += this.ModelPropertyChanged;
          // Layout runs after every checkbox has set its control's visibility, so the placement
          // reflects which optional controls are shown at the end of binding.
          VerticalFlowLayout.DoLayout(this);
      
          
      // Propagate bound
      
      this.OnBound();
    }
  }
}
