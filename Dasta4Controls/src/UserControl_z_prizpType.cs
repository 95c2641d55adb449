/*
 * Edits one _z_prizpType record in a WinForms user control: a date, a time and seven text values,
 * plus a child list VETA that a link opens as a grid inside a modal dialog. The constructor runs
 * InitializeComponent, which creates and places the controls; Bind or BindExact then stores the
 * model, copies each value into its control, runs validation into the red error labels and
 * attaches the event handlers. After that, data flows both ways: the ...Changed methods and the
 * checkbox handlers write control values into the model and revalidate, and the model's
 * PropertyChanged handler pushes changed properties back into their controls. The date, the time
 * and five of the text fields have a checkbox that stands for "value present", and the value is
 * null when it is cleared; ver_nclp and ver_ds have a plain caption and no checkbox. The public
 * ...Changed methods read Model, so they need a bound model before they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using Dasta4;

namespace Dasta4
{
   /// <summary>
   /// Formulář pro ciselnikovy_popisny_prizp
   /// </summary>
   public class UserControl_z_prizpType : UserControlBaseWithCtx<Ctx>
   {
      public System.ComponentModel.IContainer components;
      /// <summary>
      /// Its click handler, set up in BindExact, is the only place in this class where the VETA
      /// grid is shown. Its text also carries the current row count.
      /// </summary>
      public obvaRel.Controls.LinkLabelEx linkLabelEx;
      /// <summary>
      /// Each column takes its cell value from the row object through its DataPropertyName.
      /// InitializeComponent adds the six columns in declaration order: klic, n32, n55, poradi,
      /// plati_od, plati_do.
      /// </summary>
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
      /// <summary>
      /// InitializeComponent sets it to full-row selection with no new-row line. The edit and
      /// delete handlers depend on this, because they read SelectedRows, which is filled by
      /// selecting whole rows.
      /// </summary>
      public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
      /// <summary>
      /// Checked stands for dat_gen having a value, and it also decides whether the picker and its
      /// error label are visible.
      /// </summary>
      public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
      public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
      /// <summary>
      /// This red label is passed to SetValidationResult together with the model's ValidateDat_gen,
      /// at bind time and after each change.
      /// </summary>
      public System.Windows.Forms.Label labelDat_genError;
      public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
      public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
      public System.Windows.Forms.Label labelCas_genError;
      /// <summary>
      /// ver_nclp and ver_ds get a plain caption instead of a checkbox, so no box can switch them
      /// to null; only empty text makes them null.
      /// </summary>
      public System.Windows.Forms.Label label_textBoxVer_nclp;
      public System.Windows.Forms.TextBox textBoxVer_nclp;
      public System.Windows.Forms.Label labelVer_nclpError;
      public System.Windows.Forms.Label label_textBoxVer_ds;
      public System.Windows.Forms.TextBox textBoxVer_ds;
      public System.Windows.Forms.Label labelVer_dsError;
      /// <summary>
      /// For this field and the other optional text fields, Checked stands for a non-null value and
      /// also decides whether the textbox is enabled.
      /// </summary>
      public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
      public System.Windows.Forms.TextBox textBoxUzivatel;
      public System.Windows.Forms.Label labelUzivatelError;
      public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
      public System.Windows.Forms.TextBox textBoxCis_klic;
      public System.Windows.Forms.Label labelCis_klicError;
      public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
      public System.Windows.Forms.TextBox textBoxE_vsid;
      public System.Windows.Forms.Label labelE_vsidError;
      public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
      public System.Windows.Forms.TextBox textBoxE_vsname;
      public System.Windows.Forms.Label labelE_vsnameError;
      public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
      public System.Windows.Forms.TextBox textBoxE_vsverid;
      public System.Windows.Forms.Label labelE_vsveridError;

      /// <summary>
      /// Event volaný pro prvek VETAAdd
      /// </summary>
      public static Action<_z_prizpType> VETAAdd { get; set; }

      /// <summary>
      /// Event volaný pro prvek VETARemove
      /// </summary>
      public static Func<_z_prizpType, z_prizpVetaType, Task<bool>> VETARemove { get; set; }

      /// <summary>
      /// Vytvoří nový objekt
      /// </summary>
      public UserControl_z_prizpType()
      {
         // This only creates and lays out the controls. No model is bound, so Model and
         // Validatable stay null and no handlers are attached until Bind or BindExact runs.
         InitializeComponent();
      }

      /// <summary>
      /// Backing field for Model, which stays null until the first bind.
      /// </summary>
      private _z_prizpType model;

      /// <summary>
      /// Holds the click handler attached by the last BindExact, so a later bind can take it off
      /// the link before attaching a new one. Without it, one click would open a dialog for each
      /// bind that has ever run.
      /// </summary>
      private EventHandler linkLabelExClick;

      /// <summary>
      /// Objekt <see cref="_z_prizpType"/> pro prvek z_prizpType
      /// </summary>
      public _z_prizpType Model
      {
         // The setter only stores the model. Handlers are attached by BindExact, not here.
         get => model;
         // Assigning Model directly skips BindExact, so the controls keep their old values. A
         // later BindExact with the same instance then returns early and wires nothing.
         set => model = value;
      }

      /// <summary>
      /// Validovatelný model z_prizpType
      /// </summary>
      public override IValidatable Validatable
      {
         get
         {
            // This is null until a model has been bound.
            return Model;
         }
      }

      /// <summary>
      /// Read each time a row editor is created in the VETA dialog, so a profile set after binding
      /// still reaches editors opened afterwards.
      /// </summary>
      private ValidationProfile profile;

      /// <summary>
      /// <see cref="ValidationProfile"/> použitý pro některé validace v tomto formuláři.
      /// </summary>
      public override ValidationProfile Profile
      {
         get => profile;
         set => profile = value;
      }

      /// <summary>
      /// Naváže na aktuální instanci modelu <see cref="_z_prizpType"/>
      /// </summary>
      public override void Bind(IValidatable model)
      {
         // The cast throws when the model is not a _z_prizpType.
         BindExact((_z_prizpType) model);
      }

      /// <summary>
      /// Naváže interaktivní prvky na instanci modelu <see cref="_z_prizpType"/>
      /// </summary>
      public void BindExact(_z_prizpType model)
      {
         // Passing the instance that is already bound returns at once, so that model's handlers
         // are attached only once.
         if (this.Model == model) return;
         // Model is assigned first because the steps and handlers below read this.Model instead of
         // the parameter.
         this.Model = model;
         // This handler is attached at bind time but only runs when the link is clicked. The grid
         // is never added to this control's own Controls, so it is only seen inside the dialog
         // built here.
         if (linkLabelExClick != null) linkLabelEx.Click -= linkLabelExClick;
         // Each click builds a new UserControlDataGridView, so the Edit, Add and Delete handlers
         // below are attached to a fresh form every time the link is clicked.
         linkLabelExClick = (o2, e2) =>
         {
            // Anchored on all four sides so it stretches with the dialog that hosts it.
            var form = new UserControlDataGridView()
            {
               Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            // Shared by the grid's double-click and the Edit button, so both open the same row
            // editor.
            Action edit = () =>
            {
               // Edit does nothing when no row is selected. With several rows selected, only the
               // first one is opened.
               if (this.dataGridViewExVETA.SelectedRows.Count > 0)
               {
                  // DataBoundItem is the object held in Model.VETA itself, so the editor changes
                  // that row in place.
                  var item = (z_prizpVetaType) this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                  // The row editor gets this control's Profile and Ctx as they are at the moment
                  // of the click.
                  var frm = new UserControlZ_prizpVetaType()
                  {
                     Profile = Profile,
                     Ctx = this.Ctx
                  };
                  frm.BindExact(item);
                  // ShowDialog blocks until this editor closes, so a second edit cannot start
                  // while one is open.
                  var dg = new FormDialog(frm) { Text = "VETA" };
                  // The dialog result is not checked, because any edits have already been applied
                  // to the bound item.
                  dg.ShowDialog();
               }
            };
            // Kept in a variable so it can be detached once the dialog closes. Otherwise each
            // opening would add another handler to the shared grid, and one double-click would
            // open several editors.
            System.EventHandler gridDoubleClick = (o, e) => edit();
            this.dataGridViewExVETA.DoubleClick += gridDoubleClick;
            // These button handlers are not removed, because they belong to this click's form,
            // which is not reused.
            form.ButtonEdit.Click += (o, e) => edit();
            form.ButtonAdd.Click += (o, e) =>
            {
               // Same editor type and settings as for an edit, but bound to a new, empty row.
               var frm = new UserControlZ_prizpVetaType()
               {
                  Profile = Profile,
                  Ctx = this.Ctx,
               };
               // The new row gets its __Parent set before its editor binds, so it refers back to
               // this header while it is being edited.
               frm.BindExact(new z_prizpVetaType()
               {
                  __Parent = this.Model
               });
               var dg = new FormDialog(frm) { Text = "VETA" };
               // The row joins Model.VETA only when the dialog closes with OK. On any other result
               // the new object is dropped.
               if (dg.ShowDialog() == DialogResult.OK)
                  this.Model.VETA.Add(frm.Model);
            };
            // With no rows selected the loop body never runs and nothing is removed. With several
            // rows selected, all of them are removed.
            form.ButtonDelete.Click += (o, e) =>
            {
               // The rows are taken from the grid, which is bound to Model.VETA, so removing them
               // goes through that data source.
               foreach (DataGridViewRow row in this.dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
               {
                  this.dataGridViewExVETA.Rows.Remove(row);
               }
            };
            // The grid is reparented into the dialog's panel and filled to it, because its
            // designer height is 0.
            this.dataGridViewExVETA.Dock = DockStyle.Fill;
            // A control has only one parent at a time, so this moves the grid out of whatever
            // panel held it after an earlier click.
            form.PanelDgv.Controls.Add(dataGridViewExVETA);
            // The grid form gets its own FormDialog, so the row editors open as further dialogs on
            // top of it.
            var dlg = new FormDialog(form) { Text = "VETA" };
            dlg.ShowDialog();
            // This runs after ShowDialog returns. Only the double-click handler is taken off,
            // because it is the only one attached to the grid, which outlives this dialog.
            this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
         };
         // Attached once per bind, after the previous bind's handler was removed above.
         linkLabelEx.Click += linkLabelExClick;
         // The grid is bound to the live list, so adding or removing rows in either place shows up
         // in the other.
         this.dataGridViewExVETA.DataSource = Model.VETA;
         // The error label is filled from the model's value before the control shows that value.
         SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
         // The picker is assigned only when a date exists. Otherwise it keeps its own value until
         // the box is checked.
         if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
         // The checkbox means "value present". Checked and picker visibility both follow HasValue.
         this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
         // Picking a value writes it to the model and sets the checkbox to match.
         this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
         this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
         {
            // Unchecking hides the error label together with the picker, so a stale error is not
            // shown for an absent value.
            this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
            // Focus moves to the picker so the restored date can be changed at once.
            if (this.checkBox_nullableDatePickerDat_gen.Checked)
            {
               // Re-checking copies the value currently shown in the picker into the model, so an
               // earlier date comes back.
               Model.dat_gen = this.nullableDatePickerDat_gen.Value;
               nullableDatePickerDat_gen.Select();
            }
            else
            {
               // Unchecking clears only the model. The picker keeps its last value, which a later
               // re-check copies back.
               Model.dat_gen = null;
            }
         };
         // This is set again now that CheckedChanged is subscribed, so any change in state runs
         // the handler above.
         this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
         SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
         // The time field follows the same rules as dat_gen: it is assigned only when present, and
         // the checkbox tracks HasValue.
         if (Model.cas_gen.HasValue) this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
         this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
         // As with the date picker, a value change writes the model and resyncs the checkbox.
         this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
         this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
         {
            // Unchecking hides the picker and its error label together.
            this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
            if (this.checkBox_nullableTimePickerCas_gen.Checked)
            {
               // Re-checking restores the time shown in the picker into the model.
               Model.cas_gen = this.nullableTimePickerCas_gen.Value;
               // Focus moves to the time picker after a re-check, as with the date.
               nullableTimePickerCas_gen.Select();
            }
            else
            {
               // The time picker keeps its value while the model holds null.
               Model.cas_gen = null;
            }
         };
         // This is set again after subscribing, for the same reason as dat_gen.
         this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
         SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
         // ver_nclp has no checkbox, so the field is always editable and empty text is stored as
         // null.
         this.textBoxVer_nclp.Text = Model.ver_nclp;
         // The initial Text is set before this subscription, so filling the box at bind time does
         // not write back to the model or revalidate.
         this.textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
         // KeyUp is handled as well as TextChanged. Both call the same method, which is
         // idempotent.
         this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
         // ver_ds follows the ver_nclp rules: always editable, with empty text stored as null.
         SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
         this.textBoxVer_ds.Text = Model.ver_ds;
         this.textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
         this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
         SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
         // Text is set before the checkbox state, and a null uzivatel gives an empty textbox that
         // the next line disables.
         this.textBoxUzivatel.Text = Model.uzivatel;
         // For the optional text fields, a checked box means a non-null value and is required for
         // the textbox to be enabled.
         this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = Model.uzivatel != null;
         this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
         this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
         // Example: with uzivatel "abc", clearing the text sets the model to null and unchecks the
         // box. This handler then disables the textbox, hides the error label and writes null
         // again. Re-checking enables the textbox and stores "" in the model, because the text is
         // empty at that moment.
         this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
         {
            this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
            if (this.checkBox_textBoxUzivatel.Checked)
            {
               // Re-checking copies the current text as it is, even "". Typing still maps empty
               // text to null.
               Model.uzivatel = this.textBoxUzivatel.Text;
               textBoxUzivatel.Select();
            }
            else
            {
               Model.uzivatel = null;
            }
         };
         // This is set again after the CheckedChanged handler is attached.
         this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
         SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
         // As with uzivatel, a null cis_klic shows as an empty textbox that the next line
         // disables.
         this.textBoxCis_klic.Text = Model.cis_klic;
         // cis_klic follows the same optional-field rules as uzivatel.
         this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = Model.cis_klic != null;
         this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
         this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
         this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
         {
            this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
            if (this.checkBox_textBoxCis_klic.Checked)
            {
               // Re-checking stores the current text even when it is "".
               Model.cis_klic = this.textBoxCis_klic.Text;
               textBoxCis_klic.Select();
            }
            else
            {
               Model.cis_klic = null;
            }
         };
         this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
         SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
         // A null e_vsid shows as an empty, disabled textbox.
         this.textBoxE_vsid.Text = Model.e_vsid;
         // e_vsid follows the same optional-field rules.
         this.checkBox_textBoxE_vsid.Checked = this.textBoxE_vsid.Enabled = Model.e_vsid != null;
         this.textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
         this.textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
         this.checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
         {
            this.labelE_vsidError.Visible = this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked;
            if (this.checkBox_textBoxE_vsid.Checked)
            {
               Model.e_vsid = this.textBoxE_vsid.Text;
               textBoxE_vsid.Select();
            }
            else
            {
               Model.e_vsid = null;
            }
         };
         this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
         SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
         // A null e_vsname shows as an empty, disabled textbox.
         this.textBoxE_vsname.Text = Model.e_vsname;
         // e_vsname follows the same optional-field rules.
         this.checkBox_textBoxE_vsname.Checked = this.textBoxE_vsname.Enabled = Model.e_vsname != null;
         this.textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
         this.textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
         this.checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
         {
            this.labelE_vsnameError.Visible = this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked;
            if (this.checkBox_textBoxE_vsname.Checked)
            {
               Model.e_vsname = this.textBoxE_vsname.Text;
               textBoxE_vsname.Select();
            }
            else
            {
               Model.e_vsname = null;
            }
         };
         this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
         SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
         // A null e_vsverid shows as an empty, disabled textbox.
         this.textBoxE_vsverid.Text = Model.e_vsverid;
         // e_vsverid follows the same optional-field rules.
         this.checkBox_textBoxE_vsverid.Checked = this.textBoxE_vsverid.Enabled = Model.e_vsverid != null;
         this.textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
         this.textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
         this.checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
         {
            this.labelE_vsveridError.Visible = this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked;
            if (this.checkBox_textBoxE_vsverid.Checked)
            {
               Model.e_vsverid = this.textBoxE_vsverid.Text;
               textBoxE_vsverid.Select();
            }
            else
            {
               Model.e_vsverid = null;
            }
         };
         this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
         // The link shows the row count, for example "VETA (3)" for three rows and plain "VETA"
         // when the list is empty.
         linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
         // ListChanged keeps the count in the link text current after each add, remove or edit.
         Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
         ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
         {
            // This pushes each changed model property back into its control and revalidates it.
            // Setting a control raises its change event again, which writes the same value back to
            // the model.
            if (e.PropertyName == nameof(Model.dat_gen))
            {
               // The picker takes the nullable value as it is, so a null here clears it. The
               // bind-time path, by contrast, assigns only a present date.
               this.nullableDatePickerDat_gen.Value = Model.dat_gen;
               // Validation runs after the control update, so the label matches the value just
               // shown.
               SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            }
            else if (e.PropertyName == nameof(Model.cas_gen))
            {
               // A null time clears the time picker in the same way.
               this.nullableTimePickerCas_gen.Value = Model.cas_gen;
               SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            }
            else if (e.PropertyName == nameof(Model.ver_nclp))
            {
               // A null model value shows as an empty box, since a TextBox turns null Text into
               // "".
               this.textBoxVer_nclp.Text = Model.ver_nclp;
               SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            }
            else if (e.PropertyName == nameof(Model.ver_ds))
            {
               this.textBoxVer_ds.Text = Model.ver_ds;
               SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            }
            else if (e.PropertyName == nameof(Model.uzivatel))
            {
               this.textBoxUzivatel.Text = Model.uzivatel;
               SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else if (e.PropertyName == nameof(Model.cis_klic))
            {
               this.textBoxCis_klic.Text = Model.cis_klic;
               SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
            else if (e.PropertyName == nameof(Model.e_vsid))
            {
               this.textBoxE_vsid.Text = Model.e_vsid;
               SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            }
            else if (e.PropertyName == nameof(Model.e_vsname))
            {
               this.textBoxE_vsname.Text = Model.e_vsname;
               SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            }
            else if (e.PropertyName == nameof(Model.e_vsverid))
            {
               // Any other property name, VETA included, matches no branch and changes no control.
               // The link's row count is kept current by ListChanged instead.
               this.textBoxE_vsverid.Text = Model.e_vsverid;
               SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            }
         };
         // Layout runs last, after every visibility and enabled state has been settled.
         VerticalFlowLayout.DoLayout(this);
         // OnBound is raised only once all controls are filled and wired.
         OnBound();
      }



      /// <summary>
      /// Based on nullableDatePickerDat_gen.Value event handler.
      /// </summary>
      public void NullableDatePickerDat_genChanged()
      {
         // A null from the picker unchecks the box, which hides the picker and clears the model
         // value.
         Model.dat_gen = this.nullableDatePickerDat_gen.Value;
         // When the box is already checked and a date arrives, setting Checked to true again
         // raises no CheckedChanged, so only the model write above has an effect.
         this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
         // Validation runs last, after the checkbox handler may have set the model to null.
         SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      }


      /// <summary>
      /// Based on nullableTimePickerCas_gen.Value event handler.
      /// </summary>
      public void NullableTimePickerCas_genChanged()
      {
         // A null time unchecks its box in the same way.
         Model.cas_gen = this.nullableTimePickerCas_gen.Value;
         // A picked time leaves the box checked. A null time unchecks it, and the checkbox handler
         // hides the picker.
         this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
         SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      }


      /// <summary>
      /// Based on textBoxVer_nclp.TextChanged event handler.
      /// </summary>
      public void TextBoxVer_nclpChanged()
      {
         // Empty text is stored as null rather than "".
         Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
         // For example, "" becomes null while " " is stored as a single space, because only the
         // exact empty string is mapped.
         SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      }


      /// <summary>
      /// Based on textBoxVer_ds.TextChanged event handler.
      /// </summary>
      public void TextBoxVer_dsChanged()
      {
         // Empty text is stored as null.
         Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
         // Like ver_nclp, there is no checkbox to update here, so only the model and its
         // validation change.
         SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      }


      /// <summary>
      /// Based on textBoxUzivatel.TextChanged event handler.
      /// </summary>
      public void TextBoxUzivatelChanged()
      {
         // Typing checks the box. Clearing the text unchecks it, which disables the textbox and
         // leaves the model null.
         Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
         // While the box is already checked, typing changes only the model, because Checked stays
         // true and raises no CheckedChanged.
         this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
         SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      }


      /// <summary>
      /// Based on textBoxCis_klic.TextChanged event handler.
      /// </summary>
      public void TextBoxCis_klicChanged()
      {
         // Empty text becomes null and unchecks the box.
         Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
         // The first character typed into an empty box gives a non-null value, but the box must
         // already be checked for the textbox to accept input.
         this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
         SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      }


      /// <summary>
      /// Based on textBoxE_vsid.TextChanged event handler.
      /// </summary>
      public void TextBoxE_vsidChanged()
      {
         // Empty text becomes null and unchecks the box.
         Model.e_vsid = this.textBoxE_vsid.Text == "" ? null : this.textBoxE_vsid.Text;
         this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
         // Revalidation comes after the checkbox update, so it sees the final model value.
         SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      }


      /// <summary>
      /// Based on textBoxE_vsname.TextChanged event handler.
      /// </summary>
      public void TextBoxE_vsnameChanged()
      {
         // Empty text becomes null and unchecks the box.
         Model.e_vsname = this.textBoxE_vsname.Text == "" ? null : this.textBoxE_vsname.Text;
         this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
         // Validation reflects null when the text was cleared.
         SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      }


      /// <summary>
      /// Based on textBoxE_vsverid.TextChanged event handler.
      /// </summary>
      public void TextBoxE_vsveridChanged()
      {
         // Empty text becomes null and unchecks the box.
         Model.e_vsverid = this.textBoxE_vsverid.Text == "" ? null : this.textBoxE_vsverid.Text;
         this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
         // This runs on every TextChanged and KeyUp, so a keystroke can validate the same value
         // twice.
         SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      }

      /// <summary>
      /// Inicializace komponent. Metodu není třeba programovat, je volána v konstruktoru.
      /// </summary>
      public void InitializeComponent()
      {
         this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
         this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
         this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
         this.textBoxE_vsid = new System.Windows.Forms.TextBox();
         this.labelE_vsidError = new System.Windows.Forms.Label();
         this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
         this.textBoxE_vsname = new System.Windows.Forms.TextBox();
         this.labelE_vsnameError = new System.Windows.Forms.Label();
         this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
         this.textBoxE_vsverid = new System.Windows.Forms.TextBox();
         this.labelE_vsveridError = new System.Windows.Forms.Label();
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
         // 
         // linkLabelEx
         // 
         this.linkLabelEx.Name = "linkLabelEx";
         this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
         this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
         this.linkLabelEx.Text = "VETA";
         this.linkLabelEx.AutoEllipsis = true;
         this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // dataGridViewTextBoxColumnKlic
         // 
         this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
         this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
         this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
         // 
         // dataGridViewTextBoxColumnN32
         // 
         this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
         this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
         this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
         // 
         // dataGridViewTextBoxColumnN55
         // 
         this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
         this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
         this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
         // 
         // dataGridViewTextBoxColumnPoradi
         // 
         this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
         this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
         this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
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
         // dataGridViewExVETA
         // 
         this.dataGridViewExVETA.Name = "dataGridViewExVETA";
         this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
         this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
         this.dataGridViewExVETA.AllowUserToAddRows = false;
         this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         dataGridViewExVETA.InitDragDropSupport();
         this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {dataGridViewTextBoxColumnKlic,dataGridViewTextBoxColumnN32,dataGridViewTextBoxColumnN55,dataGridViewTextBoxColumnPoradi,dataGridViewTextBoxColumnPlati_od,dataGridViewTextBoxColumnPlati_do});
         this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_nullableDatePickerDat_gen
         // 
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
         this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
         this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
         this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
         this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelDat_genError
         // 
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
         this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
         this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
         this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
         this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelCas_genError
         // 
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
         this.textBoxVer_nclp.Name = "textBoxVer_nclp";
         this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
         this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
         this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelVer_nclpError
         // 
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
         this.textBoxVer_ds.Name = "textBoxVer_ds";
         this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
         this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
         this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelVer_dsError
         // 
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
         this.textBoxUzivatel.Name = "textBoxUzivatel";
         this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
         this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
         this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelUzivatelError
         // 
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
         this.textBoxCis_klic.Name = "textBoxCis_klic";
         this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
         this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
         this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelCis_klicError
         // 
         this.labelCis_klicError.Name = "labelCis_klicError";
         this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
         this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
         this.labelCis_klicError.AutoEllipsis = true;
         this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
         this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxE_vsid
         // 
         this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
         this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
         this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
         this.checkBox_textBoxE_vsid.Text = "e_vsid";
         this.checkBox_textBoxE_vsid.AutoEllipsis = true;
         this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxE_vsid
         // 
         this.textBoxE_vsid.Name = "textBoxE_vsid";
         this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
         this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
         this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelE_vsidError
         // 
         this.labelE_vsidError.Name = "labelE_vsidError";
         this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
         this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
         this.labelE_vsidError.AutoEllipsis = true;
         this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
         this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxE_vsname
         // 
         this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
         this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
         this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
         this.checkBox_textBoxE_vsname.Text = "e_vsname";
         this.checkBox_textBoxE_vsname.AutoEllipsis = true;
         this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxE_vsname
         // 
         this.textBoxE_vsname.Name = "textBoxE_vsname";
         this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
         this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
         this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelE_vsnameError
         // 
         this.labelE_vsnameError.Name = "labelE_vsnameError";
         this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
         this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
         this.labelE_vsnameError.AutoEllipsis = true;
         this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
         this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxE_vsverid
         // 
         this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
         this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
         this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
         this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
         this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
         this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxE_vsverid
         // 
         this.textBoxE_vsverid.Name = "textBoxE_vsverid";
         this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
         this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
         this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelE_vsveridError
         // 
         this.labelE_vsveridError.Name = "labelE_vsveridError";
         this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
         this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
         this.labelE_vsveridError.AutoEllipsis = true;
         this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
         this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // UserControl_z_prizpType
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
         this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.ClientSize = new System.Drawing.Size(610, 220);
         this.Name = "userControl_z_prizpType";
         this.Text = "userControl_z_prizpType";
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Joins the string forms of the designer fields in declaration order, separated by ", ".
      /// components comes first and adds nothing while it is null.
      /// </summary>
      public override string ToString()
      {
         // Each null field becomes "" here, and the filter in the return statement then drops it.
         var parts = new[] {this.components==null ? "" : this.components.ToString(),
this.linkLabelEx==null ? "" : this.linkLabelEx.ToString(),
this.dataGridViewTextBoxColumnKlic==null ? "" : this.dataGridViewTextBoxColumnKlic.ToString(),
this.dataGridViewTextBoxColumnN32==null ? "" : this.dataGridViewTextBoxColumnN32.ToString(),
this.dataGridViewTextBoxColumnN55==null ? "" : this.dataGridViewTextBoxColumnN55.ToString(),
this.dataGridViewTextBoxColumnPoradi==null ? "" : this.dataGridViewTextBoxColumnPoradi.ToString(),
this.dataGridViewTextBoxColumnPlati_od==null ? "" : this.dataGridViewTextBoxColumnPlati_od.ToString(),
this.dataGridViewTextBoxColumnPlati_do==null ? "" : this.dataGridViewTextBoxColumnPlati_do.ToString(),
this.dataGridViewExVETA==null ? "" : this.dataGridViewExVETA.ToString(),
this.checkBox_nullableDatePickerDat_gen==null ? "" : this.checkBox_nullableDatePickerDat_gen.ToString(),
this.nullableDatePickerDat_gen==null ? "" : this.nullableDatePickerDat_gen.ToString(),
this.labelDat_genError==null ? "" : this.labelDat_genError.ToString(),
this.checkBox_nullableTimePickerCas_gen==null ? "" : this.checkBox_nullableTimePickerCas_gen.ToString(),
this.nullableTimePickerCas_gen==null ? "" : this.nullableTimePickerCas_gen.ToString(),
this.labelCas_genError==null ? "" : this.labelCas_genError.ToString(),
this.label_textBoxVer_nclp==null ? "" : this.label_textBoxVer_nclp.ToString(),
this.textBoxVer_nclp==null ? "" : this.textBoxVer_nclp.ToString(),
this.labelVer_nclpError==null ? "" : this.labelVer_nclpError.ToString(),
this.label_textBoxVer_ds==null ? "" : this.label_textBoxVer_ds.ToString(),
this.textBoxVer_ds==null ? "" : this.textBoxVer_ds.ToString(),
this.labelVer_dsError==null ? "" : this.labelVer_dsError.ToString(),
this.checkBox_textBoxUzivatel==null ? "" : this.checkBox_textBoxUzivatel.ToString(),
this.textBoxUzivatel==null ? "" : this.textBoxUzivatel.ToString(),
this.labelUzivatelError==null ? "" : this.labelUzivatelError.ToString(),
this.checkBox_textBoxCis_klic==null ? "" : this.checkBox_textBoxCis_klic.ToString(),
this.textBoxCis_klic==null ? "" : this.textBoxCis_klic.ToString(),
this.labelCis_klicError==null ? "" : this.labelCis_klicError.ToString(),
this.checkBox_textBoxE_vsid==null ? "" : this.checkBox_textBoxE_vsid.ToString(),
this.textBoxE_vsid==null ? "" : this.textBoxE_vsid.ToString(),
this.labelE_vsidError==null ? "" : this.labelE_vsidError.ToString(),
this.checkBox_textBoxE_vsname==null ? "" : this.checkBox_textBoxE_vsname.ToString(),
this.textBoxE_vsname==null ? "" : this.textBoxE_vsname.ToString(),
this.labelE_vsnameError==null ? "" : this.labelE_vsnameError.ToString(),
this.checkBox_textBoxE_vsverid==null ? "" : this.checkBox_textBoxE_vsverid.ToString(),
this.textBoxE_vsverid==null ? "" : this.textBoxE_vsverid.ToString(),
this.labelE_vsveridError==null ? "" : this.labelE_vsveridError.ToString()};
         // Null or empty parts are skipped, so there are no doubled separators.
         return LinqUtil.Join(parts.Where(o => o != ""), ", ");
      }
   }
}
