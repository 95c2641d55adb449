/*
 * Gives a WinForms editor for one exelType record. Each optional scalar property has a row of
 * three controls: a checkbox, an editor and a red error label. The checkbox state tracks whether
 * the model value is non-null. The two code-list collections, ex_duvod and extrakce_zpusob, are
 * edited in pop-up dialogs that host their grids. The nested elektroda object opens in its own
 * dialog from a link label. The control must be constructed, which runs InitializeComponent,
 * before Bind or BindExact is called. BindExact then wires control events into the model.
 * ModelPropertyChanged carries later model changes back into the controls, and each edit reruns
 * the matching Validate member through SetValidationResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using System.Numerics;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
/// <summary>
/// Binds to a context of type Ctx through its base class and exposes the record being edited as
/// Model.
/// </summary>
public class UserControlExelType: UserControlBaseWithCtx<Ctx>
{
   public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType> ex_duvodAdd { get; set; } = null;
   public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType,urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, Task<bool>> ex_duvodRemove { get; set; } = null;
   public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType> extrakce_zpusobAdd { get; set; } = null;
   public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType,urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, Task<bool>> extrakce_zpusobRemove { get; set; } = null;
   #region Model
   /// <summary>
   /// Stays null until BindExact receives a model different from the current one. Every handler
   /// wired in BindExact reads this property when it runs, not the value it had when it was wired.
   /// </summary>
   public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType Model { get; set; } = null;
   
   /// <summary>
   /// Validation of this control is the model's own validation, so it is null before the first
   /// bind.
   /// </summary>
   public override IValidatable Validatable { get { return Model; } }
   
   /// <summary>
   /// Passed on unchanged to every child editor that the dialogs create, so nested records are
   /// validated under the same profile.
   /// </summary>
   public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
   #endregion
   
   #region Constructor
   /// <summary>
   /// Creates and positions all child controls. Nothing is bound until BindExact runs.
   /// </summary>
   public UserControlExelType()
   {
      InitializeComponent();
   }
   #endregion

   /// <summary>
   /// Entry point used through the base type. The cast throws if the object is not an exelType,
   /// while a null passes the cast and reaches BindExact.
   /// </summary>
   public override void Bind(IValidatable model)
   {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType) model);
   }
   
   /// <summary>
   /// Calling this again with the model already bound does nothing, so handlers are not wired twice
   /// for the same object. Passing null while Model is still null is also a no-op.
   /// </summary>
   public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.exelType model)
   {
      if(Model!=model)
      {
      Model = model;
      // Opens a dialog listing ex_duvod. A fresh grid host is built on each click, and the
      // existing grid, already bound to Model.ex_duvod, is moved into it.
      linkLabelEx.Click += (o2, e2) =>
      {
      UserControlDataGridView c;
      Action edit;
      c = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
      // Opens the first selected item in its own editor. The editor is bound to that same object,
      // so changes apply in place. The dialog result is not checked.
      edit = () => {
         if(dataGridViewExEx_duvod.SelectedRows.Count>0)
         {
            var detail = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType) dataGridViewExEx_duvod.SelectedRows[0].DataBoundItem;
            var uc1 = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
            uc1.BindExact(detail);
            var form = new FormDialog(uc1) {Text="ex_duvod"};
            form.ShowDialog();
         }
      };
      // Kept in a variable so the same delegate can be detached after the dialog closes. Otherwise
      // each opening would add another double-click handler to the shared grid.
      EventHandler doubleClick = (o,e) => edit();
      dataGridViewExEx_duvod.DoubleClick += doubleClick;
      c.ButtonEdit.Click += (o,e) => edit();
      c.ButtonAdd.Click += (o,e) => {
         var uc1 = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
         // The new item gets Model as its __Parent. It joins the list only when the dialog returns
         // OK, so a cancelled add leaves ex_duvod unchanged.
         uc1.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType{__Parent=Model});
         var form = new FormDialog(uc1) {Text="ex_duvod"};
         if (form.ShowDialog() == DialogResult.OK) Model.ex_duvod.Add(uc1.Model);
      };
      c.ButtonDelete.Click += (o,e) => {
         // Removes every selected row through the grid. Because the grid's DataSource is the model
         // list, this works through the grid's data binding instead of editing the list directly.
         foreach (DataGridViewRow row in dataGridViewExEx_duvod.SelectedRows.Cast<DataGridViewRow>())
         {
            dataGridViewExEx_duvod.Rows.Remove(row);
         }
      };
      // The grid is not among this control's own Controls. It becomes visible only inside this
      // dialog, docked to fill the host's panel.
      dataGridViewExEx_duvod.Dock = DockStyle.Fill;
      c.PanelDgv.Controls.Add(dataGridViewExEx_duvod);
      // ShowDialog blocks until the user closes the dialog, so the detach on the next line runs
      // only afterwards.
      new FormDialog(c) {Text="ex_duvod"}.ShowDialog();
      dataGridViewExEx_duvod.DoubleClick -= doubleClick;
      };
      // Shows the nested elektroda in a dialog, but only when one exists. When the checkbox is
      // unchecked the link is hidden and the property is null.
      linkLabelExElektroda.Click += (o,e) => 
      {
      if(Model.elektroda!=null)
      {
         var uc1 = new UserControlZprostredekType {Profile = Profile, Ctx = Ctx};
         uc1.BindExact(Model.elektroda);
         var form = new FormDialog(uc1) {Text="elektroda"};
         form.ShowDialog();
      }
      };
      // Same flow as the ex_duvod dialog, applied to extrakce_zpusob and its own grid.
      linkLabelEx2.Click += (o2, e2) =>
      {
      UserControlDataGridView c;
      Action edit;
      c = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
      edit = () => {
         if(dataGridViewExExtrakce_zpusob.SelectedRows.Count>0)
         {
            var detail = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType) dataGridViewExExtrakce_zpusob.SelectedRows[0].DataBoundItem;
            var uc1 = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
            uc1.BindExact(detail);
            var form = new FormDialog(uc1) {Text="extrakce_zpusob"};
            form.ShowDialog();
         }
      };
      System.EventHandler gridDoubleClick = (o,e) => edit();
      dataGridViewExExtrakce_zpusob.DoubleClick += gridDoubleClick;
      c.ButtonEdit.Click += (o,e) => edit();
      c.ButtonAdd.Click += (o,e) => {
         var uc1 = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
         // New code-list items are parented to Model and added to extrakce_zpusob only after an OK
         // result.
         uc1.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType{__Parent=Model});
         var form = new FormDialog(uc1) {Text="extrakce_zpusob"};
         if (form.ShowDialog() == DialogResult.OK) Model.extrakce_zpusob.Add(uc1.Model);
      };
      c.ButtonDelete.Click += (o,e) => {
         foreach (DataGridViewRow row in dataGridViewExExtrakce_zpusob.SelectedRows.Cast<DataGridViewRow>())
         {
            dataGridViewExExtrakce_zpusob.Rows.Remove(row);
         }
      };
      dataGridViewExExtrakce_zpusob.Dock = DockStyle.Fill;
      c.PanelDgv.Controls.Add(dataGridViewExExtrakce_zpusob);
      new FormDialog(c) {Text="extrakce_zpusob"}.ShowDialog();
      dataGridViewExExtrakce_zpusob.DoubleClick -= gridDoubleClick;
      };
      // Binding here means items added to Model.ex_duvod appear in the grid without further code.
      dataGridViewExEx_duvod.DataSource = Model.ex_duvod;
      if(Model.elektroda!=null)
      {
         linkLabelExElektroda.BindExact(Model.elektroda);
      }
      // Link visibility and checkbox state both start from whether elektroda exists. This is set
      // before the CheckedChanged handler is attached, so the initial state does not run that
      // handler.
      linkLabelExElektroda.Visible = checkBox_linkLabelExElektroda.Checked = Model.elektroda!=null;
      checkBox_linkLabelExElektroda.CheckedChanged += (o,e) => 
      {
      if(checkBox_linkLabelExElektroda.Checked)
      {
         linkLabelExElektroda.Visible = true;
         // Reuses the object the link label still holds from earlier, and creates a new
         // zprostredekType only if it holds none. For example, unchecking sets Model.elektroda to
         // null but leaves the label's model alone, so checking again restores the same object.
         if(Model.elektroda==null) Model.elektroda = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType) linkLabelExElektroda.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType();
         linkLabelExElektroda.BindExact(Model.elektroda);
      }
      else 
      {
         Model.elektroda = null;
         linkLabelExElektroda.Visible = false;
      }
      };
      dataGridViewExExtrakce_zpusob.DataSource = Model.extrakce_zpusob;
      // Every scalar property follows the same order. First it validates and fills the editor.
      // Then it sets the checkbox before attaching TextChanged, so loading values does not call
      // the change handlers. Only after that is the checkbox handler attached.
      SetValidationResult(Model.ValidateExtrakce, labelExtrakceError);
      textBoxExtrakce.Text = Model.extrakce;
      textBoxExtrakce.Enabled = checkBox_textBoxExtrakce.Checked = (Model.extrakce!=null);
      textBoxExtrakce.TextChanged += (o,e) => TextBoxExtrakceChanged();
      // KeyUp is wired as well as TextChanged, so the model and error label are refreshed on each
      // key release.
      textBoxExtrakce.KeyUp += (o,e) => TextBoxExtrakceChanged();
      checkBox_textBoxExtrakce.CheckedChanged += (e,o) => 
       {
         // One checkbox drives both the editor's enabled state and the error label's visibility,
         // so a cleared optional field shows no stale error.
         labelExtrakceError.Visible = textBoxExtrakce.Enabled = checkBox_textBoxExtrakce.Checked;
         if(checkBox_textBoxExtrakce.Checked) 
         {
            // Checking the box copies whatever text the disabled box kept. A value the user typed
            // before unchecking therefore comes back.
            Model.extrakce = textBoxExtrakce.Text;
            textBoxExtrakce.Select();
          }
         else Model.extrakce = null;
       };
      textBoxExtrakce.Enabled = checkBox_textBoxExtrakce.Checked = (Model.extrakce!=null);
      SetValidationResult(Model.ValidateEx_duvod_jiny, labelEx_duvod_jinyError);
      textBoxEx_duvod_jiny.Text = Model.ex_duvod_jiny;
      textBoxEx_duvod_jiny.Enabled = checkBox_textBoxEx_duvod_jiny.Checked = (Model.ex_duvod_jiny!=null);
      textBoxEx_duvod_jiny.TextChanged += (o,e) => TextBoxEx_duvod_jinyChanged();
      textBoxEx_duvod_jiny.KeyUp += (o,e) => TextBoxEx_duvod_jinyChanged();
      checkBox_textBoxEx_duvod_jiny.CheckedChanged += (e,o) => 
       {
         labelEx_duvod_jinyError.Visible = textBoxEx_duvod_jiny.Enabled = checkBox_textBoxEx_duvod_jiny.Checked;
         if(checkBox_textBoxEx_duvod_jiny.Checked) 
         {
            Model.ex_duvod_jiny = textBoxEx_duvod_jiny.Text;
            textBoxEx_duvod_jiny.Select();
          }
         else Model.ex_duvod_jiny = null;
       };
      textBoxEx_duvod_jiny.Enabled = checkBox_textBoxEx_duvod_jiny.Checked = (Model.ex_duvod_jiny!=null);
      SetValidationResult(Model.ValidateTyp_exel, labelTyp_exelError);
      if(Model.typ_exel.HasValue)
      {
         // The number box is filled only when typ_exel has a value. For a null model value, the
         // box keeps whatever the designer or an earlier bind left in it.
         nullableBigIntegerTextBoxTyp_exel.Value = Model.typ_exel.Value;
      }
      nullableBigIntegerTextBoxTyp_exel.Enabled = checkBox_nullableBigIntegerTextBoxTyp_exel.Checked = Model.typ_exel.HasValue;
      // The same row pattern as the text fields. The model receives the box's Value directly, with
      // no empty-string mapping.
      nullableBigIntegerTextBoxTyp_exel.TextChanged += (o,e) => NullableBigIntegerTextBoxTyp_exelChanged();
      nullableBigIntegerTextBoxTyp_exel.KeyUp += (o,e) => NullableBigIntegerTextBoxTyp_exelChanged();
      checkBox_nullableBigIntegerTextBoxTyp_exel.CheckedChanged += (e,o) => 
       {
         labelTyp_exelError.Visible = nullableBigIntegerTextBoxTyp_exel.Enabled = checkBox_nullableBigIntegerTextBoxTyp_exel.Checked;
         if(checkBox_nullableBigIntegerTextBoxTyp_exel.Checked) 
         {
            Model.typ_exel = nullableBigIntegerTextBoxTyp_exel.Value;
            nullableBigIntegerTextBoxTyp_exel.Select();
          }
         else Model.typ_exel = null;
       };
      nullableBigIntegerTextBoxTyp_exel.Enabled = checkBox_nullableBigIntegerTextBoxTyp_exel.Checked = Model.typ_exel.HasValue;
      SetValidationResult(Model.ValidateFixace, labelFixaceError);
      textBoxFixace.Text = Model.fixace;
      textBoxFixace.Enabled = checkBox_textBoxFixace.Checked = (Model.fixace!=null);
      textBoxFixace.TextChanged += (o,e) => TextBoxFixaceChanged();
      textBoxFixace.KeyUp += (o,e) => TextBoxFixaceChanged();
      checkBox_textBoxFixace.CheckedChanged += (e,o) => 
       {
         labelFixaceError.Visible = textBoxFixace.Enabled = checkBox_textBoxFixace.Checked;
         if(checkBox_textBoxFixace.Checked) 
         {
            Model.fixace = textBoxFixace.Text;
            textBoxFixace.Select();
          }
         else Model.fixace = null;
       };
      textBoxFixace.Enabled = checkBox_textBoxFixace.Checked = (Model.fixace!=null);
      SetValidationResult(Model.ValidateImplantace_d, labelImplantace_dError);
      if(Model.implantace_d.HasValue)
      {
         nullableDatePickerImplantace_d.Value = Model.implantace_d.Value;
      }
      // The date row hides and shows the picker through Visible instead of Enabled, unlike the
      // text and number rows.
      nullableDatePickerImplantace_d.Visible = checkBox_nullableDatePickerImplantace_d.Checked = Model.implantace_d.HasValue;
      nullableDatePickerImplantace_d.ValueChanged += (o,e) => NullableDatePickerImplantace_dChanged();
      checkBox_nullableDatePickerImplantace_d.CheckedChanged += (e,o) => 
       {
         labelImplantace_dError.Visible = nullableDatePickerImplantace_d.Visible = checkBox_nullableDatePickerImplantace_d.Checked;
         if(checkBox_nullableDatePickerImplantace_d.Checked) 
         {
            // Checking the box stores the picker's current Value, which may be a date the user
            // chose before the row was turned off.
            Model.implantace_d = nullableDatePickerImplantace_d.Value;
            nullableDatePickerImplantace_d.Select();
          }
         else Model.implantace_d = null;
       };
      nullableDatePickerImplantace_d.Visible = checkBox_nullableDatePickerImplantace_d.Checked = Model.implantace_d.HasValue;
      SetValidationResult(Model.ValidateIntegrita, labelIntegritaError);
      textBoxIntegrita.Text = Model.integrita;
      textBoxIntegrita.Enabled = checkBox_textBoxIntegrita.Checked = (Model.integrita!=null);
      textBoxIntegrita.TextChanged += (o,e) => TextBoxIntegritaChanged();
      textBoxIntegrita.KeyUp += (o,e) => TextBoxIntegritaChanged();
      checkBox_textBoxIntegrita.CheckedChanged += (e,o) => 
       {
         labelIntegritaError.Visible = textBoxIntegrita.Enabled = checkBox_textBoxIntegrita.Checked;
         if(checkBox_textBoxIntegrita.Checked) 
         {
            Model.integrita = textBoxIntegrita.Text;
            textBoxIntegrita.Select();
          }
         else Model.integrita = null;
       };
      textBoxIntegrita.Enabled = checkBox_textBoxIntegrita.Checked = (Model.integrita!=null);
      SetValidationResult(Model.ValidatePristup, labelPristupError);
      if(Model.pristup.HasValue)
      {
         nullableBigIntegerTextBoxPristup.Value = Model.pristup.Value;
      }
      nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup.HasValue;
      nullableBigIntegerTextBoxPristup.TextChanged += (o,e) => NullableBigIntegerTextBoxPristupChanged();
      nullableBigIntegerTextBoxPristup.KeyUp += (o,e) => NullableBigIntegerTextBoxPristupChanged();
      checkBox_nullableBigIntegerTextBoxPristup.CheckedChanged += (e,o) => 
       {
         labelPristupError.Visible = nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked;
         if(checkBox_nullableBigIntegerTextBoxPristup.Checked) 
         {
            Model.pristup = nullableBigIntegerTextBoxPristup.Value;
            nullableBigIntegerTextBoxPristup.Select();
          }
         else Model.pristup = null;
       };
      nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup.HasValue;
      SetValidationResult(Model.ValidateBalon_svj, labelBalon_svjError);
      textBoxBalon_svj.Text = Model.balon_svj;
      textBoxBalon_svj.Enabled = checkBox_textBoxBalon_svj.Checked = (Model.balon_svj!=null);
      textBoxBalon_svj.TextChanged += (o,e) => TextBoxBalon_svjChanged();
      textBoxBalon_svj.KeyUp += (o,e) => TextBoxBalon_svjChanged();
      checkBox_textBoxBalon_svj.CheckedChanged += (e,o) => 
       {
         labelBalon_svjError.Visible = textBoxBalon_svj.Enabled = checkBox_textBoxBalon_svj.Checked;
         if(checkBox_textBoxBalon_svj.Checked) 
         {
            Model.balon_svj = textBoxBalon_svj.Text;
            textBoxBalon_svj.Select();
          }
         else Model.balon_svj = null;
       };
      textBoxBalon_svj.Enabled = checkBox_textBoxBalon_svj.Checked = (Model.balon_svj!=null);
      SetValidationResult(Model.ValidateVysledek, labelVysledekError);
      if(Model.vysledek.HasValue)
      {
         nullableBigIntegerTextBoxVysledek.Value = Model.vysledek.Value;
      }
      nullableBigIntegerTextBoxVysledek.Enabled = checkBox_nullableBigIntegerTextBoxVysledek.Checked = Model.vysledek.HasValue;
      nullableBigIntegerTextBoxVysledek.TextChanged += (o,e) => NullableBigIntegerTextBoxVysledekChanged();
      nullableBigIntegerTextBoxVysledek.KeyUp += (o,e) => NullableBigIntegerTextBoxVysledekChanged();
      checkBox_nullableBigIntegerTextBoxVysledek.CheckedChanged += (e,o) => 
       {
         labelVysledekError.Visible = nullableBigIntegerTextBoxVysledek.Enabled = checkBox_nullableBigIntegerTextBoxVysledek.Checked;
         if(checkBox_nullableBigIntegerTextBoxVysledek.Checked) 
         {
            Model.vysledek = nullableBigIntegerTextBoxVysledek.Value;
            nullableBigIntegerTextBoxVysledek.Select();
          }
         else Model.vysledek = null;
       };
      nullableBigIntegerTextBoxVysledek.Enabled = checkBox_nullableBigIntegerTextBoxVysledek.Checked = Model.vysledek.HasValue;
      // Builds the link caption from the list size. For example, three reasons give "ex_duvod (3)"
      // and an empty list gives plain "ex_duvod".
      linkLabelEx.Text = "ex_duvod" + (Model.ex_duvod.Any() ? $" ({Model.ex_duvod.Count()})" : "");
      // ListChanged keeps the caption current after adds and deletes made in the dialog.
      Model.ex_duvod.ListChanged += (o,e) => linkLabelEx.Text = "ex_duvod" + (Model.ex_duvod.Any() ? $" ({Model.ex_duvod.Count()})" : "");
      linkLabelEx2.Text = "extrakce_zpusob" + (Model.extrakce_zpusob.Any() ? $" ({Model.extrakce_zpusob.Count()})" : "");
      Model.extrakce_zpusob.ListChanged += (o,e) => linkLabelEx2.Text = "extrakce_zpusob" + (Model.extrakce_zpusob.Any() ? $" ({Model.extrakce_zpusob.Count()})" : "");
      // Attached last, after every control has its first value, so changes made to the model from
      // outside are pushed back into the editors.
      model.PropertyChanged += ModelPropertyChanged;
      // Arranges the child controls and then calls OnBound once wiring is complete.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
      }
   }
   
   #region Event handlers
   /// <summary>
   /// An empty box is stored as null, which unchecks the row. For example, clearing "abc" sets
   /// extrakce to null, and the CheckedChanged handler then disables the box and hides its error
   /// label.
   /// </summary>
   public void TextBoxExtrakceChanged()
   {
      Model.extrakce = textBoxExtrakce.Text=="" ? null : textBoxExtrakce.Text;
      checkBox_textBoxExtrakce.Checked = Model.extrakce != null;
      SetValidationResult(Model.ValidateExtrakce, labelExtrakceError);
   }
   /// <summary>
   /// Same empty-to-null rule for ex_duvod_jiny, followed by revalidation so the error label
   /// matches the new value.
   /// </summary>
   public void TextBoxEx_duvod_jinyChanged()
   {
      Model.ex_duvod_jiny = textBoxEx_duvod_jiny.Text=="" ? null : textBoxEx_duvod_jiny.Text;
      checkBox_textBoxEx_duvod_jiny.Checked = Model.ex_duvod_jiny != null;
      SetValidationResult(Model.ValidateEx_duvod_jiny, labelEx_duvod_jinyError);
   }
   /// <summary>
   /// Takes the box's Value as it stands. When the box yields no value the property becomes null
   /// and the row's checkbox clears.
   /// </summary>
   public void NullableBigIntegerTextBoxTyp_exelChanged()
   {
      Model.typ_exel = nullableBigIntegerTextBoxTyp_exel.Value;
      checkBox_nullableBigIntegerTextBoxTyp_exel.Checked = Model.typ_exel.HasValue;
      SetValidationResult(Model.ValidateTyp_exel, labelTyp_exelError);
   }
   /// <summary>
   /// Empty text clears fixace and unchecks its row. Any other text is stored unchanged and then
   /// validated.
   /// </summary>
   public void TextBoxFixaceChanged()
   {
      Model.fixace = textBoxFixace.Text=="" ? null : textBoxFixace.Text;
      checkBox_textBoxFixace.Checked = Model.fixace != null;
      SetValidationResult(Model.ValidateFixace, labelFixaceError);
   }
   /// <summary>
   /// A null picker value clears implantace_d and unchecks its row, and the checkbox handler then
   /// hides the picker.
   /// </summary>
   public void NullableDatePickerImplantace_dChanged()
   {
      Model.implantace_d = nullableDatePickerImplantace_d.Value;
      checkBox_nullableDatePickerImplantace_d.Checked = Model.implantace_d.HasValue;
      SetValidationResult(Model.ValidateImplantace_d, labelImplantace_dError);
   }
   /// <summary>
   /// Maps empty text to null for integrita, keeps the checkbox in step with whether a value
   /// exists, and refreshes the error label.
   /// </summary>
   public void TextBoxIntegritaChanged()
   {
      Model.integrita = textBoxIntegrita.Text=="" ? null : textBoxIntegrita.Text;
      checkBox_textBoxIntegrita.Checked = Model.integrita != null;
      SetValidationResult(Model.ValidateIntegrita, labelIntegritaError);
   }
   /// <summary>
   /// Copies the number box's Value into pristup. The row's checkbox follows whether that value is
   /// present.
   /// </summary>
   public void NullableBigIntegerTextBoxPristupChanged()
   {
      Model.pristup = nullableBigIntegerTextBoxPristup.Value;
      checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup.HasValue;
      SetValidationResult(Model.ValidatePristup, labelPristupError);
   }
   /// <summary>
   /// Same text-row rule for balon_svj: empty means null and an unchecked row, otherwise the text
   /// is kept.
   /// </summary>
   public void TextBoxBalon_svjChanged()
   {
      Model.balon_svj = textBoxBalon_svj.Text=="" ? null : textBoxBalon_svj.Text;
      checkBox_textBoxBalon_svj.Checked = Model.balon_svj != null;
      SetValidationResult(Model.ValidateBalon_svj, labelBalon_svjError);
   }
   /// <summary>
   /// Copies the number box's Value into vysledek, syncs the row checkbox and revalidates.
   /// </summary>
   public void NullableBigIntegerTextBoxVysledekChanged()
   {
      Model.vysledek = nullableBigIntegerTextBoxVysledek.Value;
      checkBox_nullableBigIntegerTextBoxVysledek.Checked = Model.vysledek.HasValue;
      SetValidationResult(Model.ValidateVysledek, labelVysledekError);
   }
   /// <summary>
   /// Pushes a single changed model property back into its control and error label, chosen by the
   /// property name the event reports. Names with no branch here are ignored, including both
   /// collections, whose captions are kept current by ListChanged instead.
   /// </summary>
   private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
   {
      if(e.PropertyName == "elektroda")
      {
         // Setting Checked runs the checkbox handler when the state actually changes. A null
         // elektroda therefore hides the link, and a non-null one is bound again on the next line.
         checkBox_linkLabelExElektroda.Checked = Model.elektroda != null;
         if(Model.elektroda != null) linkLabelExElektroda.BindExact(Model.elektroda);
      }
      else if(e.PropertyName == "extrakce")
      {
         // When this text differs from what the box shows, TextChanged runs
         // TextBoxExtrakceChanged. That handler writes the value back to the model and syncs the
         // row's checkbox.
         textBoxExtrakce.Text = Model.extrakce;
         SetValidationResult(Model.ValidateExtrakce, labelExtrakceError);
      }
      else if(e.PropertyName == "ex_duvod_jiny")
      {
         textBoxEx_duvod_jiny.Text = Model.ex_duvod_jiny;
         SetValidationResult(Model.ValidateEx_duvod_jiny, labelEx_duvod_jinyError);
      }
      else if(e.PropertyName == "typ_exel")
      {
         // Assigning the nullable value directly lets a null from the model reach the box as well.
         nullableBigIntegerTextBoxTyp_exel.Value = Model.typ_exel;
         SetValidationResult(Model.ValidateTyp_exel, labelTyp_exelError);
      }
      else if(e.PropertyName == "fixace")
      {
         textBoxFixace.Text = Model.fixace;
         SetValidationResult(Model.ValidateFixace, labelFixaceError);
      }
      else if(e.PropertyName == "implantace_d")
      {
         // The picker takes the nullable date as is, including null.
         nullableDatePickerImplantace_d.Value = Model.implantace_d;
         SetValidationResult(Model.ValidateImplantace_d, labelImplantace_dError);
      }
      else if(e.PropertyName == "integrita")
      {
         textBoxIntegrita.Text = Model.integrita;
         SetValidationResult(Model.ValidateIntegrita, labelIntegritaError);
      }
      else if(e.PropertyName == "pristup")
      {
         nullableBigIntegerTextBoxPristup.Value = Model.pristup;
         SetValidationResult(Model.ValidatePristup, labelPristupError);
      }
      else if(e.PropertyName == "balon_svj")
      {
         textBoxBalon_svj.Text = Model.balon_svj;
         SetValidationResult(Model.ValidateBalon_svj, labelBalon_svjError);
      }
      else if(e.PropertyName == "vysledek")
      {
         nullableBigIntegerTextBoxVysledek.Value = Model.vysledek;
         SetValidationResult(Model.ValidateVysledek, labelVysledekError);
      }
   }

   #endregion
#region Designer
    /// <summary>
    /// Filled in nowhere in this class. Like every other field listed up to the end of the designer
    /// block, it is read by ToString.
    /// </summary>
    public IContainer components;
    public LinkLabelEx linkLabelEx;
    /// <summary>
    /// Shows the kod property of each ex_duvod item, as named by DataPropertyName.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    /// <summary>
    /// Starts at zero height and is never added to this control's Controls. It only appears when
    /// the ex_duvod dialog docks it.
    /// </summary>
    public DataGridViewEx dataGridViewExEx_duvod;
    public CheckBox checkBox_linkLabelExElektroda;
    public LinkLabelEx linkLabelExElektroda;
    /// <summary>
    /// Placed in the elektroda row at x 457, the error-label column.
    /// </summary>
    public Label labelElektrodaError;
    public LinkLabelEx linkLabelEx2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
    /// <summary>
    /// Like the ex_duvod grid, it is shown only inside its pop-up dialog.
    /// </summary>
    public DataGridViewEx dataGridViewExExtrakce_zpusob;
    public CheckBox checkBox_textBoxExtrakce;
    public TextBox textBoxExtrakce;
    public Label labelExtrakceError;
    public CheckBox checkBox_textBoxEx_duvod_jiny;
    public TextBox textBoxEx_duvod_jiny;
    public Label labelEx_duvod_jinyError;
    public CheckBox checkBox_nullableBigIntegerTextBoxTyp_exel;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_exel;
    public Label labelTyp_exelError;
    public CheckBox checkBox_textBoxFixace;
    public TextBox textBoxFixace;
    public Label labelFixaceError;
    public CheckBox checkBox_nullableDatePickerImplantace_d;
    public NullableDatePicker nullableDatePickerImplantace_d;
    public Label labelImplantace_dError;
    public CheckBox checkBox_textBoxIntegrita;
    public TextBox textBoxIntegrita;
    public Label labelIntegritaError;
    public CheckBox checkBox_nullableBigIntegerTextBoxPristup;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxPristup;
    public Label labelPristupError;
    public CheckBox checkBox_textBoxBalon_svj;
    public TextBox textBoxBalon_svj;
    public Label labelBalon_svjError;
    public CheckBox checkBox_nullableBigIntegerTextBoxVysledek;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxVysledek;
    public Label labelVysledekError;
    /// <summary>
    /// Lays the rows out 21 pixels apart, from y 5 down to y 236. The columns are derived from the
    /// widths: a 150-wide checkbox at x 5, then the editor at 5+150+1 = 156 with width 300, then
    /// the error label at 156+300+1 = 457. The two grids are created and configured here, but only
    /// the rows' own controls are added.
    /// </summary>
    public void InitializeComponent()
    {         
       linkLabelEx = new obvaRel.Controls.LinkLabelEx();
       dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
       dataGridViewExEx_duvod = new obvaRel.Controls.DataGridViewEx();
       checkBox_linkLabelExElektroda = new System.Windows.Forms.CheckBox();
       linkLabelExElektroda = new obvaRel.Controls.LinkLabelEx();
       labelElektrodaError = new System.Windows.Forms.Label();
       linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
       dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
       dataGridViewExExtrakce_zpusob = new obvaRel.Controls.DataGridViewEx();
       checkBox_textBoxExtrakce = new System.Windows.Forms.CheckBox();
       textBoxExtrakce = new System.Windows.Forms.TextBox();
       labelExtrakceError = new System.Windows.Forms.Label();
       checkBox_textBoxEx_duvod_jiny = new System.Windows.Forms.CheckBox();
       textBoxEx_duvod_jiny = new System.Windows.Forms.TextBox();
       labelEx_duvod_jinyError = new System.Windows.Forms.Label();
       checkBox_nullableBigIntegerTextBoxTyp_exel = new System.Windows.Forms.CheckBox();
       nullableBigIntegerTextBoxTyp_exel = new obvaRel.Controls.NullableBigIntegerTextBox();
       labelTyp_exelError = new System.Windows.Forms.Label();
       checkBox_textBoxFixace = new System.Windows.Forms.CheckBox();
       textBoxFixace = new System.Windows.Forms.TextBox();
       labelFixaceError = new System.Windows.Forms.Label();
       checkBox_nullableDatePickerImplantace_d = new System.Windows.Forms.CheckBox();
       nullableDatePickerImplantace_d = new obvaRel.Controls.NullableDatePicker();
       labelImplantace_dError = new System.Windows.Forms.Label();
       checkBox_textBoxIntegrita = new System.Windows.Forms.CheckBox();
       textBoxIntegrita = new System.Windows.Forms.TextBox();
       labelIntegritaError = new System.Windows.Forms.Label();
       checkBox_nullableBigIntegerTextBoxPristup = new System.Windows.Forms.CheckBox();
       nullableBigIntegerTextBoxPristup = new obvaRel.Controls.NullableBigIntegerTextBox();
       labelPristupError = new System.Windows.Forms.Label();
       checkBox_textBoxBalon_svj = new System.Windows.Forms.CheckBox();
       textBoxBalon_svj = new System.Windows.Forms.TextBox();
       labelBalon_svjError = new System.Windows.Forms.Label();
       checkBox_nullableBigIntegerTextBoxVysledek = new System.Windows.Forms.CheckBox();
       nullableBigIntegerTextBoxVysledek = new obvaRel.Controls.NullableBigIntegerTextBox();
       labelVysledekError = new System.Windows.Forms.Label();
       SuspendLayout();
       // 
       // linkLabelEx
       // 
       linkLabelEx.Name = "linkLabelEx";
       linkLabelEx.Location = new System.Drawing.Point(5, 5);
       linkLabelEx.Size = new System.Drawing.Size(300, 21);
       linkLabelEx.Text = "ex_duvod";
       linkLabelEx.AutoEllipsis = true;
       linkLabelEx.SetToolTip("Důvody pro explantaci elektrody, dle číselníku");
       linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // dataGridViewTextBoxColumnKod
       // 
       dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
       dataGridViewTextBoxColumnKod.HeaderText = "kod";
       dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
       dataGridViewTextBoxColumnKod.Width = 300;
       // 
       // dataGridViewExEx_duvod
       // 
       dataGridViewExEx_duvod.Name = "dataGridViewExEx_duvod";
       dataGridViewExEx_duvod.Location = new System.Drawing.Point(5, 26);
       dataGridViewExEx_duvod.Size = new System.Drawing.Size(550, 0);
       dataGridViewExEx_duvod.AllowUserToAddRows = false;
       dataGridViewExEx_duvod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
       dataGridViewExEx_duvod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
       dataGridViewExEx_duvod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
       dataGridViewExEx_duvod.InitDragDropSupport();
       dataGridViewExEx_duvod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumnKod});
       dataGridViewExEx_duvod.SetToolTip("Důvody pro explantaci elektrody, dle číselníku");
       dataGridViewExEx_duvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       dataGridViewExEx_duvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_linkLabelExElektroda
       // 
       checkBox_linkLabelExElektroda.Name = "checkBox_linkLabelExElektroda";
       checkBox_linkLabelExElektroda.Location = new System.Drawing.Point(5, 26);
       checkBox_linkLabelExElektroda.Size = new System.Drawing.Size(150, 21);
       checkBox_linkLabelExElektroda.Text = "elektroda";
       checkBox_linkLabelExElektroda.AutoEllipsis = true;
       checkBox_linkLabelExElektroda.SetToolTip("Typ a popis explantované/extrahované elektrody");
       checkBox_linkLabelExElektroda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_linkLabelExElektroda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // linkLabelExElektroda
       // 
       linkLabelExElektroda.Name = "linkLabelExElektroda";
       linkLabelExElektroda.Location = new System.Drawing.Point(156, 26);
       linkLabelExElektroda.Size = new System.Drawing.Size(300, 21);
       linkLabelExElektroda.Text = "Zobrazit";
       linkLabelExElektroda.SetToolTip("Typ a popis explantované/extrahované elektrody");
       linkLabelExElektroda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       linkLabelExElektroda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelElektrodaError
       // 
       labelElektrodaError.Name = "labelElektrodaError";
       labelElektrodaError.Location = new System.Drawing.Point(457, 26);
       labelElektrodaError.Size = new System.Drawing.Size(150, 21);
       labelElektrodaError.AutoEllipsis = true;
       labelElektrodaError.ForeColor = System.Drawing.Color.Red;
       labelElektrodaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelElektrodaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // linkLabelEx2
       // 
       linkLabelEx2.Name = "linkLabelEx2";
       linkLabelEx2.Location = new System.Drawing.Point(5, 47);
       linkLabelEx2.Size = new System.Drawing.Size(300, 21);
       linkLabelEx2.Text = "extrakce_zpusob";
       linkLabelEx2.AutoEllipsis = true;
       linkLabelEx2.SetToolTip("Způsob extrakce, dle číselníku");
       linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // dataGridViewTextBoxColumnKod2
       // 
       dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
       dataGridViewTextBoxColumnKod2.HeaderText = "kod";
       dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
       dataGridViewTextBoxColumnKod2.Width = 300;
       // 
       // dataGridViewExExtrakce_zpusob
       // 
       dataGridViewExExtrakce_zpusob.Name = "dataGridViewExExtrakce_zpusob";
       dataGridViewExExtrakce_zpusob.Location = new System.Drawing.Point(5, 68);
       dataGridViewExExtrakce_zpusob.Size = new System.Drawing.Size(550, 0);
       dataGridViewExExtrakce_zpusob.AllowUserToAddRows = false;
       dataGridViewExExtrakce_zpusob.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
       dataGridViewExExtrakce_zpusob.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
       dataGridViewExExtrakce_zpusob.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
       dataGridViewExExtrakce_zpusob.InitDragDropSupport();
       dataGridViewExExtrakce_zpusob.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumnKod2});
       dataGridViewExExtrakce_zpusob.SetToolTip("Způsob extrakce, dle číselníku");
       dataGridViewExExtrakce_zpusob.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       dataGridViewExExtrakce_zpusob.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_textBoxExtrakce
       // 
       checkBox_textBoxExtrakce.Name = "checkBox_textBoxExtrakce";
       checkBox_textBoxExtrakce.Location = new System.Drawing.Point(5, 68);
       checkBox_textBoxExtrakce.Size = new System.Drawing.Size(150, 21);
       checkBox_textBoxExtrakce.Text = "extrakce";
       checkBox_textBoxExtrakce.AutoEllipsis = true;
       checkBox_textBoxExtrakce.SetToolTip("Extrakce elektrody (je elektroda starší než 1 rok?)");
       checkBox_textBoxExtrakce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_textBoxExtrakce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // textBoxExtrakce
       // 
       textBoxExtrakce.Name = "textBoxExtrakce";
       textBoxExtrakce.Location = new System.Drawing.Point(156, 68);
       textBoxExtrakce.Size = new System.Drawing.Size(300, 21);
       textBoxExtrakce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       textBoxExtrakce.SetToolTip("Extrakce elektrody (je elektroda starší než 1 rok?)");
       textBoxExtrakce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       textBoxExtrakce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelExtrakceError
       // 
       labelExtrakceError.Name = "labelExtrakceError";
       labelExtrakceError.Location = new System.Drawing.Point(457, 68);
       labelExtrakceError.Size = new System.Drawing.Size(150, 21);
       labelExtrakceError.AutoEllipsis = true;
       labelExtrakceError.ForeColor = System.Drawing.Color.Red;
       labelExtrakceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelExtrakceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_textBoxEx_duvod_jiny
       // 
       checkBox_textBoxEx_duvod_jiny.Name = "checkBox_textBoxEx_duvod_jiny";
       checkBox_textBoxEx_duvod_jiny.Location = new System.Drawing.Point(5, 89);
       checkBox_textBoxEx_duvod_jiny.Size = new System.Drawing.Size(150, 21);
       checkBox_textBoxEx_duvod_jiny.Text = "ex_duvod_jiny";
       checkBox_textBoxEx_duvod_jiny.AutoEllipsis = true;
       checkBox_textBoxEx_duvod_jiny.SetToolTip("Jiné důvody pro explantaci");
       checkBox_textBoxEx_duvod_jiny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_textBoxEx_duvod_jiny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // textBoxEx_duvod_jiny
       // 
       textBoxEx_duvod_jiny.Name = "textBoxEx_duvod_jiny";
       textBoxEx_duvod_jiny.Location = new System.Drawing.Point(156, 89);
       textBoxEx_duvod_jiny.Size = new System.Drawing.Size(300, 21);
       textBoxEx_duvod_jiny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       textBoxEx_duvod_jiny.SetToolTip("Jiné důvody pro explantaci");
       textBoxEx_duvod_jiny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       textBoxEx_duvod_jiny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelEx_duvod_jinyError
       // 
       labelEx_duvod_jinyError.Name = "labelEx_duvod_jinyError";
       labelEx_duvod_jinyError.Location = new System.Drawing.Point(457, 89);
       labelEx_duvod_jinyError.Size = new System.Drawing.Size(150, 21);
       labelEx_duvod_jinyError.AutoEllipsis = true;
       labelEx_duvod_jinyError.ForeColor = System.Drawing.Color.Red;
       labelEx_duvod_jinyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelEx_duvod_jinyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_nullableBigIntegerTextBoxTyp_exel
       // 
       checkBox_nullableBigIntegerTextBoxTyp_exel.Name = "checkBox_nullableBigIntegerTextBoxTyp_exel";
       checkBox_nullableBigIntegerTextBoxTyp_exel.Location = new System.Drawing.Point(5, 110);
       checkBox_nullableBigIntegerTextBoxTyp_exel.Size = new System.Drawing.Size(150, 21);
       checkBox_nullableBigIntegerTextBoxTyp_exel.Text = "typ_exel";
       checkBox_nullableBigIntegerTextBoxTyp_exel.AutoEllipsis = true;
       checkBox_nullableBigIntegerTextBoxTyp_exel.SetToolTip("Typ explantované elektrody, dle číselníku");
       checkBox_nullableBigIntegerTextBoxTyp_exel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_nullableBigIntegerTextBoxTyp_exel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // nullableBigIntegerTextBoxTyp_exel
       // 
       nullableBigIntegerTextBoxTyp_exel.Name = "nullableBigIntegerTextBoxTyp_exel";
       nullableBigIntegerTextBoxTyp_exel.Location = new System.Drawing.Point(156, 110);
       nullableBigIntegerTextBoxTyp_exel.Size = new System.Drawing.Size(300, 21);
       nullableBigIntegerTextBoxTyp_exel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       nullableBigIntegerTextBoxTyp_exel.SetToolTip("Typ explantované elektrody, dle číselníku");
       nullableBigIntegerTextBoxTyp_exel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       nullableBigIntegerTextBoxTyp_exel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelTyp_exelError
       // 
       labelTyp_exelError.Name = "labelTyp_exelError";
       labelTyp_exelError.Location = new System.Drawing.Point(457, 110);
       labelTyp_exelError.Size = new System.Drawing.Size(150, 21);
       labelTyp_exelError.AutoEllipsis = true;
       labelTyp_exelError.ForeColor = System.Drawing.Color.Red;
       labelTyp_exelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelTyp_exelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_textBoxFixace
       // 
       checkBox_textBoxFixace.Name = "checkBox_textBoxFixace";
       checkBox_textBoxFixace.Location = new System.Drawing.Point(5, 131);
       checkBox_textBoxFixace.Size = new System.Drawing.Size(150, 21);
       checkBox_textBoxFixace.Text = "fixace";
       checkBox_textBoxFixace.AutoEllipsis = true;
       checkBox_textBoxFixace.SetToolTip("Fixace elektrody (hodnoty: 1- aktivní, 2 - pasivní)");
       checkBox_textBoxFixace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_textBoxFixace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // textBoxFixace
       // 
       textBoxFixace.Name = "textBoxFixace";
       textBoxFixace.Location = new System.Drawing.Point(156, 131);
       textBoxFixace.Size = new System.Drawing.Size(300, 21);
       textBoxFixace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       textBoxFixace.SetToolTip("Fixace elektrody (hodnoty: 1- aktivní, 2 - pasivní)");
       textBoxFixace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       textBoxFixace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelFixaceError
       // 
       labelFixaceError.Name = "labelFixaceError";
       labelFixaceError.Location = new System.Drawing.Point(457, 131);
       labelFixaceError.Size = new System.Drawing.Size(150, 21);
       labelFixaceError.AutoEllipsis = true;
       labelFixaceError.ForeColor = System.Drawing.Color.Red;
       labelFixaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelFixaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_nullableDatePickerImplantace_d
       // 
       checkBox_nullableDatePickerImplantace_d.Name = "checkBox_nullableDatePickerImplantace_d";
       checkBox_nullableDatePickerImplantace_d.Location = new System.Drawing.Point(5, 152);
       checkBox_nullableDatePickerImplantace_d.Size = new System.Drawing.Size(150, 21);
       checkBox_nullableDatePickerImplantace_d.Text = "implantace_d";
       checkBox_nullableDatePickerImplantace_d.AutoEllipsis = true;
       checkBox_nullableDatePickerImplantace_d.SetToolTip("Datum implantace (pouze pro typ výkonu 7)");
       checkBox_nullableDatePickerImplantace_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_nullableDatePickerImplantace_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // nullableDatePickerImplantace_d
       // 
       nullableDatePickerImplantace_d.Name = "nullableDatePickerImplantace_d";
       nullableDatePickerImplantace_d.Location = new System.Drawing.Point(156, 152);
       nullableDatePickerImplantace_d.Size = new System.Drawing.Size(300, 21);
       nullableDatePickerImplantace_d.SetToolTip("Datum implantace (pouze pro typ výkonu 7)");
       nullableDatePickerImplantace_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       nullableDatePickerImplantace_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelImplantace_dError
       // 
       labelImplantace_dError.Name = "labelImplantace_dError";
       labelImplantace_dError.Location = new System.Drawing.Point(457, 152);
       labelImplantace_dError.Size = new System.Drawing.Size(150, 21);
       labelImplantace_dError.AutoEllipsis = true;
       labelImplantace_dError.ForeColor = System.Drawing.Color.Red;
       labelImplantace_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelImplantace_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_textBoxIntegrita
       // 
       checkBox_textBoxIntegrita.Name = "checkBox_textBoxIntegrita";
       checkBox_textBoxIntegrita.Location = new System.Drawing.Point(5, 173);
       checkBox_textBoxIntegrita.Size = new System.Drawing.Size(150, 21);
       checkBox_textBoxIntegrita.Text = "integrita";
       checkBox_textBoxIntegrita.AutoEllipsis = true;
       checkBox_textBoxIntegrita.SetToolTip("Integrita elektrody zachovalá");
       checkBox_textBoxIntegrita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_textBoxIntegrita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // textBoxIntegrita
       // 
       textBoxIntegrita.Name = "textBoxIntegrita";
       textBoxIntegrita.Location = new System.Drawing.Point(156, 173);
       textBoxIntegrita.Size = new System.Drawing.Size(300, 21);
       textBoxIntegrita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       textBoxIntegrita.SetToolTip("Integrita elektrody zachovalá");
       textBoxIntegrita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       textBoxIntegrita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelIntegritaError
       // 
       labelIntegritaError.Name = "labelIntegritaError";
       labelIntegritaError.Location = new System.Drawing.Point(457, 173);
       labelIntegritaError.Size = new System.Drawing.Size(150, 21);
       labelIntegritaError.AutoEllipsis = true;
       labelIntegritaError.ForeColor = System.Drawing.Color.Red;
       labelIntegritaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelIntegritaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_nullableBigIntegerTextBoxPristup
       // 
       checkBox_nullableBigIntegerTextBoxPristup.Name = "checkBox_nullableBigIntegerTextBoxPristup";
       checkBox_nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(5, 194);
       checkBox_nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(150, 21);
       checkBox_nullableBigIntegerTextBoxPristup.Text = "pristup";
       checkBox_nullableBigIntegerTextBoxPristup.AutoEllipsis = true;
       checkBox_nullableBigIntegerTextBoxPristup.SetToolTip("Přístup, dle číselníku");
       checkBox_nullableBigIntegerTextBoxPristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_nullableBigIntegerTextBoxPristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // nullableBigIntegerTextBoxPristup
       // 
       nullableBigIntegerTextBoxPristup.Name = "nullableBigIntegerTextBoxPristup";
       nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(156, 194);
       nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(300, 21);
       nullableBigIntegerTextBoxPristup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       nullableBigIntegerTextBoxPristup.SetToolTip("Přístup, dle číselníku");
       nullableBigIntegerTextBoxPristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       nullableBigIntegerTextBoxPristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelPristupError
       // 
       labelPristupError.Name = "labelPristupError";
       labelPristupError.Location = new System.Drawing.Point(457, 194);
       labelPristupError.Size = new System.Drawing.Size(150, 21);
       labelPristupError.AutoEllipsis = true;
       labelPristupError.ForeColor = System.Drawing.Color.Red;
       labelPristupError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelPristupError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_textBoxBalon_svj
       // 
       checkBox_textBoxBalon_svj.Name = "checkBox_textBoxBalon_svj";
       checkBox_textBoxBalon_svj.Location = new System.Drawing.Point(5, 215);
       checkBox_textBoxBalon_svj.Size = new System.Drawing.Size(150, 21);
       checkBox_textBoxBalon_svj.Text = "balon_svj";
       checkBox_textBoxBalon_svj.AutoEllipsis = true;
       checkBox_textBoxBalon_svj.SetToolTip("Okluzní balon SVC");
       checkBox_textBoxBalon_svj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_textBoxBalon_svj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // textBoxBalon_svj
       // 
       textBoxBalon_svj.Name = "textBoxBalon_svj";
       textBoxBalon_svj.Location = new System.Drawing.Point(156, 215);
       textBoxBalon_svj.Size = new System.Drawing.Size(300, 21);
       textBoxBalon_svj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       textBoxBalon_svj.SetToolTip("Okluzní balon SVC");
       textBoxBalon_svj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       textBoxBalon_svj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelBalon_svjError
       // 
       labelBalon_svjError.Name = "labelBalon_svjError";
       labelBalon_svjError.Location = new System.Drawing.Point(457, 215);
       labelBalon_svjError.Size = new System.Drawing.Size(150, 21);
       labelBalon_svjError.AutoEllipsis = true;
       labelBalon_svjError.ForeColor = System.Drawing.Color.Red;
       labelBalon_svjError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelBalon_svjError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // checkBox_nullableBigIntegerTextBoxVysledek
       // 
       checkBox_nullableBigIntegerTextBoxVysledek.Name = "checkBox_nullableBigIntegerTextBoxVysledek";
       checkBox_nullableBigIntegerTextBoxVysledek.Location = new System.Drawing.Point(5, 236);
       checkBox_nullableBigIntegerTextBoxVysledek.Size = new System.Drawing.Size(150, 21);
       checkBox_nullableBigIntegerTextBoxVysledek.Text = "vysledek";
       checkBox_nullableBigIntegerTextBoxVysledek.AutoEllipsis = true;
       checkBox_nullableBigIntegerTextBoxVysledek.SetToolTip("Výsledek explantace/extrakce elektrody, dle číselníku");
       checkBox_nullableBigIntegerTextBoxVysledek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       checkBox_nullableBigIntegerTextBoxVysledek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // nullableBigIntegerTextBoxVysledek
       // 
       nullableBigIntegerTextBoxVysledek.Name = "nullableBigIntegerTextBoxVysledek";
       nullableBigIntegerTextBoxVysledek.Location = new System.Drawing.Point(156, 236);
       nullableBigIntegerTextBoxVysledek.Size = new System.Drawing.Size(300, 21);
       nullableBigIntegerTextBoxVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       nullableBigIntegerTextBoxVysledek.SetToolTip("Výsledek explantace/extrakce elektrody, dle číselníku");
       nullableBigIntegerTextBoxVysledek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       nullableBigIntegerTextBoxVysledek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // labelVysledekError
       // 
       labelVysledekError.Name = "labelVysledekError";
       labelVysledekError.Location = new System.Drawing.Point(457, 236);
       labelVysledekError.Size = new System.Drawing.Size(150, 21);
       labelVysledekError.AutoEllipsis = true;
       labelVysledekError.ForeColor = System.Drawing.Color.Red;
       labelVysledekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
       labelVysledekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       // 
       // UserControlExelType
       // 
       AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       ClientSize = new System.Drawing.Size(610, 262);
       Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
       Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       Controls.Add(linkLabelEx);
       Controls.Add(checkBox_linkLabelExElektroda);
       Controls.Add(linkLabelExElektroda);
       Controls.Add(labelElektrodaError);
       Controls.Add(linkLabelEx2);
       Controls.Add(checkBox_textBoxExtrakce);
       Controls.Add(textBoxExtrakce);
       Controls.Add(labelExtrakceError);
       Controls.Add(checkBox_textBoxEx_duvod_jiny);
       Controls.Add(textBoxEx_duvod_jiny);
       Controls.Add(labelEx_duvod_jinyError);
       Controls.Add(checkBox_nullableBigIntegerTextBoxTyp_exel);
       Controls.Add(nullableBigIntegerTextBoxTyp_exel);
       Controls.Add(labelTyp_exelError);
       Controls.Add(checkBox_textBoxFixace);
       Controls.Add(textBoxFixace);
       Controls.Add(labelFixaceError);
       Controls.Add(checkBox_nullableDatePickerImplantace_d);
       Controls.Add(nullableDatePickerImplantace_d);
       Controls.Add(labelImplantace_dError);
       Controls.Add(checkBox_textBoxIntegrita);
       Controls.Add(textBoxIntegrita);
       Controls.Add(labelIntegritaError);
       Controls.Add(checkBox_nullableBigIntegerTextBoxPristup);
       Controls.Add(nullableBigIntegerTextBoxPristup);
       Controls.Add(labelPristupError);
       Controls.Add(checkBox_textBoxBalon_svj);
       Controls.Add(textBoxBalon_svj);
       Controls.Add(labelBalon_svjError);
       Controls.Add(checkBox_nullableBigIntegerTextBoxVysledek);
       Controls.Add(nullableBigIntegerTextBoxVysledek);
       Controls.Add(labelVysledekError);
       Name = "userControlExelType";
       Text = "userControlExelType";
       ResumeLayout(false);
    }
   #endregion
   
   /// <summary>
   /// Joins the string forms of the designer fields with ", ". Any field that turns into an empty
   /// string, such as a null field since null + "" yields "", is left out of the result.
   /// </summary>
   public override string ToString()
   {
      string[] values =
      {
         components+"",linkLabelEx+"",dataGridViewTextBoxColumnKod+"",dataGridViewExEx_duvod+"",checkBox_linkLabelExElektroda+"",linkLabelExElektroda+"",labelElektrodaError+"",linkLabelEx2+"",dataGridViewTextBoxColumnKod2+"",dataGridViewExExtrakce_zpusob+"",checkBox_textBoxExtrakce+"",textBoxExtrakce+"",labelExtrakceError+"",checkBox_textBoxEx_duvod_jiny+"",textBoxEx_duvod_jiny+"",labelEx_duvod_jinyError+"",checkBox_nullableBigIntegerTextBoxTyp_exel+"",nullableBigIntegerTextBoxTyp_exel+"",labelTyp_exelError+"",checkBox_textBoxFixace+"",textBoxFixace+"",labelFixaceError+"",checkBox_nullableDatePickerImplantace_d+"",nullableDatePickerImplantace_d+"",labelImplantace_dError+"",checkBox_textBoxIntegrita+"",textBoxIntegrita+"",labelIntegritaError+"",checkBox_nullableBigIntegerTextBoxPristup+"",nullableBigIntegerTextBoxPristup+"",labelPristupError+"",checkBox_textBoxBalon_svj+"",textBoxBalon_svj+"",labelBalon_svjError+"",checkBox_nullableBigIntegerTextBoxVysledek+"",nullableBigIntegerTextBoxVysledek+"",labelVysledekError+""
      };
      // Filtering before the join keeps absent fields from leaving empty entries between commas.
      return LinqUtil.Join(values.Where(o => o != ""), ", ");
   }
}
}
