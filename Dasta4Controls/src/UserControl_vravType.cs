/*
 * Edits one _vravType record in a Windows Forms panel. InitializeComponent builds the controls at
 * fixed positions, and BindExact then fills them from the model and wires two-way sync. A user
 * edit goes through one of the *Changed methods, which writes the model (empty text is stored as
 * null) and refreshes that field's red error label through SetValidationResult. Model
 * PropertyChanged events flow back into the controls, so values set by the Vybrat links or by
 * other code appear here. The author list and the vendor block open in FormDialog windows that
 * host nested editors, and each nested editor receives this control's Profile and Ctx.
 */
namespace Dasta4 
{
 using obvaRel.Controls;
 using obvaRel.Util;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Linq;
 using System.Windows.Forms;
 using _vravType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType;

 /// <summary>
 /// An editor for one _vravType. Each control writes back to the model on every change, and model
 /// PropertyChanged events push values back to the controls.
 /// </summary>
 public class UserControl_vravType: UserControlBaseWithCtx<Ctx>
 {
  public System.ComponentModel.IContainer components;
  /// <summary>
  /// Opens the author list dialog when clicked. Its text also shows how many authors there are.
  /// </summary>
  public obvaRel.Controls.LinkLabelEx linkLabelEx;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_autor;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text;
  public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
  /// <summary>
  /// The author grid. InitializeComponent gives it columns but does not add it to this control's
  /// Controls, so it appears only after the linkLabelEx handler moves it into a dialog.
  /// </summary>
  public obvaRel.Controls.DataGridViewEx dataGridViewExAutor;
  /// <summary>
  /// Decides whether Model.vravAny exists at all; linkLabelExVravAny is visible only while it is
  /// checked.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_linkLabelExVravAny;
  public obvaRel.Controls.LinkLabelEx linkLabelExVravAny;
  public System.Windows.Forms.Label labelVravAnyError;
  public System.Windows.Forms.Label label_comboBoxTypedVl_kod;
  public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedVl_kod;
  /// <summary>
  /// The "Zobrazit" link opens the record that the code refers to, and the "Vybrat" link next to it
  /// picks a code from the value set.
  /// </summary>
  public System.Windows.Forms.LinkLabel linkLabelVl_kod_RefResolver;
  public System.Windows.Forms.LinkLabel linkLabelVl_kod_RefResolver2;
  public System.Windows.Forms.Label labelVl_kodError;
  public System.Windows.Forms.Label label_textBoxVl_text;
  public System.Windows.Forms.TextBox textBoxVl_text;
  public System.Windows.Forms.Label labelVl_textError;
  public System.Windows.Forms.Label label_comboBoxTypedPritomnost;
  public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPritomnost;
  public System.Windows.Forms.LinkLabel linkLabelPritomnost_RefResolver;
  public System.Windows.Forms.LinkLabel linkLabelPritomnost_RefResolver2;
  public System.Windows.Forms.Label labelPritomnostError;
  public System.Windows.Forms.CheckBox checkBox_textBoxDodatek;
  public System.Windows.Forms.TextBox textBoxDodatek;
  public System.Windows.Forms.Label labelDodatekError;

  /// <summary>
  /// These hooks are static, so they are shared by every instance of this control.
  /// </summary>
  public static System.Action<_vravType> autorAdd { get; set; }
  public static System.Func<_vravType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType, System.Threading.Tasks.Task<bool>> autorRemove { get; set; }

  /// <summary>
  /// Base-class validation works on whatever BindExact last stored, and it is null before the first
  /// bind.
  /// </summary>
  public override obvaRel.Xsd.IValidatable Validatable => Model;

  /// <summary>
  /// Passed on to every nested editor this control opens, so those editors validate with the same
  /// profile.
  /// </summary>
  public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

  /// <summary>
  /// Every handler reads this property when it runs, not when it is attached, so it always sees the
  /// model stored most recently.
  /// </summary>
  public _vravType Model { get; set; }

  /// <summary>
  /// Only builds and places the controls; nothing holds data until Bind or BindExact runs.
  /// </summary>
  public UserControl_vravType()
  {
   this.InitializeComponent();
  }

  /// <summary>
  /// The model must be a _vravType; any other type makes the cast throw.
  /// </summary>
  public override void Bind(obvaRel.Xsd.IValidatable model)
  {
   // Routing through BindExact means both entry points share its same-model check.
   this.BindExact((_vravType)model);
  }

  public void BindExact(_vravType model)
  {
   // Binding the same model again returns here, so the handlers below are attached only once for
   // that model.
   if (this.Model == model) return;
   // Stored first because the fill steps and handlers below all read this.Model.
   this.Model = model;

    // Each click builds a new host dialog, so the handlers on its buttons belong to that dialog
    // alone. The grid is shared between clicks, so its double-click handler has to be removed
    // again after the dialog closes.
    linkLabelEx.Click += (o2, e2) => 
     {
      obvaRel.Controls.UserControlDataGridView dg = new obvaRel.Controls.UserControlDataGridView()             
     {                                                                                                             
      Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,                    
     };                                                                                                             
  System.Action edit = () =>                                                                                        
     {                                                                                                             
      // Only the first selected row is edited; with no selection nothing opens. The row's
      // DataBoundItem is the author object inside Model.autor, so changes made in the dialog land
      // directly in the list.
      if (dataGridViewExAutor.SelectedRows.Count > 0)                                                              
      {                                                                                                            
       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType linkLabelExValue = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)dataGridViewExAutor.SelectedRows[0].DataBoundItem;
       var ucv = new UserControlAutorType() { Profile = Profile, Ctx = this.Ctx };                                
                                ucv.BindExact(linkLabelExValue);
       var fd = new obvaRel.Controls.FormDialog(ucv) { Text = "autor" };
       fd.ShowDialog();                                                                                            
      }                                                                                                            
     };                                                                                                             
  // Kept in a variable so the same delegate can be detached after the dialog closes. Without that,
  // each opening would add another handler and one double-click would open several editors.
  System.EventHandler gridDoubleClick = (o, e) => edit();
  dataGridViewExAutor.DoubleClick += gridDoubleClick;                                                     
  dg.ButtonEdit.Click += (o, e) => edit();                                                                       
  dg.ButtonAdd.Click += (o, e) =>                                                                                
     {                                                                                                             
       var ucv = new UserControlAutorType() { Profile = Profile, Ctx = this.Ctx };                                
                                             // __Parent is set before binding so the new author
                                             // knows its owner. It joins Model.autor only if the
                                             // dialog returns OK.
                                             ucv.BindExact(new  Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType{ __Parent = this.Model });
      var fd = new obvaRel.Controls.FormDialog(ucv) { Text = "autor" };
      if(fd.ShowDialog() == DialogResult.OK) Model.autor.Add(ucv.Model);                                           
     };                                                                                                             
  dg.ButtonDelete.Click += (o, e) =>                                                                            
     {                                                                                                             
      // Removing a row from the grid bound to Model.autor removes that author from the list, whose
      // ListChanged handler then updates the author count in the link text.
      foreach (DataGridViewRow i in dataGridViewExAutor.SelectedRows)                                              
      {                                                                                                            
       dataGridViewExAutor.Rows.Remove(i);                                                                          
      }                                                                                                            
     };                                                                                                             
    // Makes the reparented grid fill the dialog's panel; in this control it is laid out with a
    // height of 0.
    dataGridViewExAutor.Dock = System.Windows.Forms.DockStyle.Fill;
      // Moves the shared author grid into the dialog's panel. The grid is reparented, not copied,
      // so the same instance and its DataSource are reused on every click.
      dg.PanelDgv.Controls.Add(dataGridViewExAutor);
      var fdg = new obvaRel.Controls.FormDialog(dg) { Text = "autor" };
      // ShowDialog blocks until the dialog closes, so the double-click handler is detached only
      // after the user is done.
      fdg.ShowDialog(); dataGridViewExAutor.DoubleClick -= gridDoubleClick;                                                                                                 

     };
   
  // The grid is bound directly to Model.autor, so edits in the author dialogs show up in the list
  // without copying.
  dataGridViewExAutor.DataSource = Model.autor;

    // The nested editor receives the model's own AnyType object, so edits made in the dialog need
    // no copy back.
    this.linkLabelExVravAny.Click += (o, e) =>
     {
   // There is nothing to open while the vendor block is unset.
   if (Model.vravAny == null) return;
       var ucv = new UserControlAnyType() { Profile = Profile, Ctx = this.Ctx };
       ucv.BindExact(Model.vravAny);
       var fd = new obvaRel.Controls.FormDialog(ucv) { Text = "firemní blok" };
       fd.ShowDialog();
     };
  // Binds the vendor link only when a block exists; otherwise the link keeps whatever it held
  // before.
  if (Model.vravAny != null)
  {
   linkLabelExVravAny.BindExact(Model.vravAny);
  }
  // This runs before the CheckedChanged handler is attached, so it sets only the checkbox and the
  // visibility and writes nothing to the model.
  this.linkLabelExVravAny.Visible = checkBox_linkLabelExVravAny.Checked = Model.vravAny != null;
  this.checkBox_linkLabelExVravAny.CheckedChanged += (o, e) =>
  {
   if (this.checkBox_linkLabelExVravAny.Checked)
   {
    this.linkLabelExVravAny.Visible = true;
    // Reuses the AnyType the link label still holds from an earlier check, so unchecking and then
    // checking again brings back the earlier vendor block instead of an empty one.
    if (this.Model.vravAny == null) this.Model.vravAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)this.linkLabelExVravAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
    this.linkLabelExVravAny.BindExact(Model.vravAny);
   }
   else
   {
    // Unchecking drops the vendor block from the model, but the link label keeps its last binding
    // for the reuse above.
    this.Model.vravAny = null;
    this.linkLabelExVravAny.Visible = false;
   }
  };

   linkLabelVl_kod_RefResolver.Click += (o, e) =>
     {
   // Without a resolved reference there is nothing to show.
   if (Model.vl_kod_RefResolver == null) return;
       // The resolved record is shown in its own editor, which gets the same Profile and Ctx.
       var ucv = new UserControlNcmpagvVetaType() { Profile = Profile, Ctx = this.Ctx };
       ucv.BindExact(Model.vl_kod_RefResolver);
       var fd = new obvaRel.Controls.FormDialog(ucv) { Text = "testovaná vlastnost - kód" };
       fd.ShowDialog();
     };
     // Validation runs before the control is filled, so the error label reflects the model as it
     // is at bind time.
     SetValidationResult(Model.ValidateVl_kod, labelVl_kodError);
   // Each entry keeps its key (klic) as the value and n55 as the shown text. The model stores only
   // the key.
   comboBoxTypedVl_kod.DataSource = Model.vl_kod_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
   // The initial selection is set before the change handlers are attached, so filling the combo
   // does not write back to the model.
   ControlUtil.SetValue(comboBoxTypedVl_kod, Model.vl_kod);
   // Both events are handled, so one change can call the method twice; the second call stores the
   // same value and validates again.
   comboBoxTypedVl_kod.TextChanged += (o, e) => ComboBoxTypedVl_kodChanged();                                                        
   comboBoxTypedVl_kod.SelectedValueChanged += (o, e) => ComboBoxTypedVl_kodChanged();                                               


   // Works like the vl_kod Zobrazit link, but for the pritomnost reference.
   linkLabelPritomnost_RefResolver.Click += (o, e) =>
     {
   if (Model.pritomnost_RefResolver == null) return;
       var ucv = new UserControlLmhpuvnVetaType() { Profile = Profile, Ctx = this.Ctx };
       ucv.BindExact(Model.pritomnost_RefResolver);
       var fd = new obvaRel.Controls.FormDialog(ucv) { Text = "hodnocení přítomnosti uvedené vlastnosti" };
       fd.ShowDialog();
     };
     // vl_text has no value set: the box shows the raw string, and a null model value shows as an
     // empty box.
     SetValidationResult(Model.ValidateVl_text, labelVl_textError);
   textBoxVl_text.Text = Model.vl_text;
   textBoxVl_text.TextChanged += (o, e) => TextBoxVl_textChanged();                                                                   
   // KeyUp fires after each key release, in addition to TextChanged, so the model and the error
   // label follow every keystroke.
   textBoxVl_text.KeyUp += (o, e) => TextBoxVl_textChanged();                                                                         

     SetValidationResult(Model.ValidatePritomnost, labelPritomnostError);
   // Uses the same key/text mapping as vl_kod, so the model stores only the klic of the chosen
   // entry.
   comboBoxTypedPritomnost.DataSource = Model.pritomnost_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
   ControlUtil.SetValue(comboBoxTypedPritomnost, Model.pritomnost);
   comboBoxTypedPritomnost.TextChanged += (o, e) => ComboBoxTypedPritomnostChanged();                                                
   comboBoxTypedPritomnost.SelectedValueChanged += (o, e) => ComboBoxTypedPritomnostChanged();                                       

     SetValidationResult(Model.ValidateDodatek, labelDodatekError);
   // Filled before the TextChanged and KeyUp handlers exist, so this does not run
   // TextBoxDodatekChanged.
   textBoxDodatek.Text = Model.dodatek;
   // This runs before the CheckedChanged handler exists, so setting Checked here does not write
   // the model.
   checkBox_textBoxDodatek.Checked = textBoxDodatek.Enabled= Model.dodatek != null;
   textBoxDodatek.TextChanged += (o, e) => TextBoxDodatekChanged();                                                                   
   textBoxDodatek.KeyUp += (o, e) => TextBoxDodatekChanged();                                                                         
   // When checked, the model takes the text box content at that moment, which may be the empty
   // string. Focus moves to the box so the user can type at once.
   checkBox_textBoxDodatek.CheckedChanged += (o, e) => { labelDodatekError.Visible = textBoxDodatek.Enabled = checkBox_textBoxDodatek.Checked; if (checkBox_textBoxDodatek.Checked){  Model.dodatek = textBoxDodatek.Text; textBoxDodatek.Select();} else Model.dodatek = null; }; 
   // Repeats the state from line 177 after the handler is attached. The values are unchanged, so
   // no CheckedChanged fires.
   textBoxDodatek.Enabled = checkBox_textBoxDodatek.Checked = Model.dodatek != null;


   linkLabelEx.Text = "autor"+  (Model.autor.Any() ? " (" + Model.autor.Count() + ")" : "");
   // Keeps the link text in step with the list. For example, with 3 authors it shows "autor (3)",
   // and with none it shows just "autor".
   Model.autor.ListChanged += (o,e) => linkLabelEx.Text = "autor" +  (Model.autor.Any() ? " (" + Model.autor.Count() + ")" : "");
   ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
   {
    // Keeps the controls in step when the model changes elsewhere, for example when a Vybrat link
    // sets Model.vl_kod. Each branch also re-runs that field's validation.
    if (e.PropertyName == "vravAny")
    { 
     // Changing Checked runs the checkbox handler. Because vravAny is already set or already null
     // by then, that handler only rebinds the link or writes null again.
     checkBox_linkLabelExVravAny.Checked = Model.vravAny != null; 
     if (Model.vravAny != null) linkLabelExVravAny.BindExact(Model.vravAny);
    }
    else if (e.PropertyName == "vl_kod")
    { 
     // Writing the combo raises its change events, which write the same value back to the model
     // and validate again.
     comboBoxTypedVl_kod.Value = Model.vl_kod;
     SetValidationResult(Model.ValidateVl_kod, labelVl_kodError);
    }
    else if (e.PropertyName == "vl_text")
    { 
     // Setting Text raises TextChanged, which calls TextBoxVl_textChanged and stores the same
     // value again.
     textBoxVl_text.Text = Model.vl_text;
     SetValidationResult(Model.ValidateVl_text, labelVl_textError);
    }
    else if (e.PropertyName == "pritomnost")
    { 
     comboBoxTypedPritomnost.Value = Model.pritomnost;
     SetValidationResult(Model.ValidatePritomnost, labelPritomnostError);
    }
    else if (e.PropertyName == "dodatek")
    { 
     // Setting Text here runs TextBoxDodatekChanged, which also sets the checkbox to match, so an
     // external null unchecks the box and disables the text box.
     textBoxDodatek.Text = Model.dodatek;
     SetValidationResult(Model.ValidateDodatek, labelDodatekError);
    }                 

   };
   // Runs after every field is filled and the vendor link's visibility is set; OnBound is called
   // last.
   VerticalFlowLayout.DoLayout(this);
   this.OnBound();
  }




        /// <summary>
        /// Runs from both combo events. Writing Model.vl_kod raises PropertyChanged, whose vl_kod
        /// branch puts the same key back into the combo. For example, choosing an entry whose klic
        /// is "K1" stores "K1", and an empty Value stores null.
        /// </summary>
        public void ComboBoxTypedVl_kodChanged()
        {                                                             
            // An empty value becomes null, so clearing the selection removes vl_kod rather than
            // storing an empty code.
            Model.vl_kod = comboBoxTypedVl_kod.Value == "" ? null : comboBoxTypedVl_kod.Value;
            SetValidationResult(Model.ValidateVl_kod, labelVl_kodError);
        }                                                                      




        /// <summary>
        /// Runs on both TextChanged and KeyUp, so one keystroke can call it twice with the same
        /// text.
        /// </summary>
        public void TextBoxVl_textChanged()
        {                                                             
            // An empty box stores null, so the required-field validation sees the value as
            // missing.
            Model.vl_text = textBoxVl_text.Text == "" ? null : textBoxVl_text.Text;
            SetValidationResult(Model.ValidateVl_text, labelVl_textError);
        }                                                                      




        /// <summary>
        /// Follows the same pattern as vl_kod: a chosen klic is stored as it is, and an empty Value
        /// is stored as null, after which ValidatePritomnost is run again.
        /// </summary>
        public void ComboBoxTypedPritomnostChanged()
        {                                                             
            Model.pritomnost = comboBoxTypedPritomnost.Value == "" ? null : comboBoxTypedPritomnost.Value;
            SetValidationResult(Model.ValidatePritomnost, labelPritomnostError);
        }                                                                      




        public void TextBoxDodatekChanged()
        {                                                             
            Model.dodatek = textBoxDodatek.Text == "" ? null : textBoxDodatek.Text;
   // Clearing the text sets dodatek to null, which unchecks the box; the box's handler then
   // disables the text box. Typing into an enabled box checks it again, and the handler copies the
   // current text back into the model.
   checkBox_textBoxDodatek.Checked = Model.dodatek != null;            
            // Validation runs after the checkbox sync, so the error label reflects the final value
            // of dodatek.
            SetValidationResult(Model.ValidateDodatek, labelDodatekError);
        }                                                                      




  /// <summary>
  /// Creates every control and gives each a fixed position, with rows 21 pixels apart at y = 5, 26,
  /// 47, 68, 89 and 110. It also attaches the two Vybrat handlers, which read Model only when
  /// clicked. Those handlers store the klic of the first chosen item, and a null or empty selection
  /// leaves the field unchanged. Every control is added to this control except the author grid and
  /// its columns.
  /// </summary>
  public void InitializeComponent()
  {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
   this.dataGridViewTextBoxColumnId_zp = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewTextBoxColumnId_autor = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewTextBoxColumnOdbornost = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewTextBoxColumnId_clk = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewTextBoxColumnRole_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewTextBoxColumnRole_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.dataGridViewExAutor = new obvaRel.Controls.DataGridViewEx();
   this.checkBox_linkLabelExVravAny = new System.Windows.Forms.CheckBox();
   this.linkLabelExVravAny = new obvaRel.Controls.LinkLabelEx();
   this.labelVravAnyError = new System.Windows.Forms.Label();
   this.label_comboBoxTypedVl_kod = new System.Windows.Forms.Label();
            this.comboBoxTypedVl_kod = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelVl_kod_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelVl_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
   this.labelVl_kodError = new System.Windows.Forms.Label();
   this.label_textBoxVl_text = new System.Windows.Forms.Label();
   this.textBoxVl_text = new System.Windows.Forms.TextBox();
   this.labelVl_textError = new System.Windows.Forms.Label();
   this.label_comboBoxTypedPritomnost = new System.Windows.Forms.Label();
            this.comboBoxTypedPritomnost = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelPritomnost_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPritomnost_RefResolver2 = new System.Windows.Forms.LinkLabel();
   this.labelPritomnostError = new System.Windows.Forms.Label();
   this.checkBox_textBoxDodatek = new System.Windows.Forms.CheckBox();
   this.textBoxDodatek = new System.Windows.Forms.TextBox();
   this.labelDodatekError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "autor";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: Doporučené.", null);
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // dataGridViewTextBoxColumnId_zp
   // 
   this.dataGridViewTextBoxColumnId_zp.Name = "dataGridViewTextBoxColumnId_zp";
   this.dataGridViewTextBoxColumnId_zp.HeaderText = "identifikace ZP";
   this.dataGridViewTextBoxColumnId_zp.DataPropertyName = "id_zp";
   // 
   // dataGridViewTextBoxColumnId_autor
   // 
   this.dataGridViewTextBoxColumnId_autor.Name = "dataGridViewTextBoxColumnId_autor";
   this.dataGridViewTextBoxColumnId_autor.HeaderText = "identifikace autora";
   this.dataGridViewTextBoxColumnId_autor.DataPropertyName = "id_autor";
   // 
   // dataGridViewTextBoxColumnOdbornost
   // 
   this.dataGridViewTextBoxColumnOdbornost.Name = "dataGridViewTextBoxColumnOdbornost";
   this.dataGridViewTextBoxColumnOdbornost.HeaderText = "odbornost autora";
   this.dataGridViewTextBoxColumnOdbornost.DataPropertyName = "odbornost";
   // 
   // dataGridViewTextBoxColumnId_clk
   // 
   this.dataGridViewTextBoxColumnId_clk.Name = "dataGridViewTextBoxColumnId_clk";
   this.dataGridViewTextBoxColumnId_clk.HeaderText = "ID přidělované ČLK";
   this.dataGridViewTextBoxColumnId_clk.DataPropertyName = "id_clk";
   // 
   // dataGridViewTextBoxColumnRole_klic
   // 
   this.dataGridViewTextBoxColumnRole_klic.Name = "dataGridViewTextBoxColumnRole_klic";
   this.dataGridViewTextBoxColumnRole_klic.HeaderText = "profesionální role autora - klíč";
   this.dataGridViewTextBoxColumnRole_klic.DataPropertyName = "role_klic";
   // 
   // dataGridViewTextBoxColumnRole_text
   // 
   this.dataGridViewTextBoxColumnRole_text.Name = "dataGridViewTextBoxColumnRole_text";
   this.dataGridViewTextBoxColumnRole_text.HeaderText = "profesionální role autora - text";
   this.dataGridViewTextBoxColumnRole_text.DataPropertyName = "role_text";
   // 
   // dataGridViewTextBoxColumnValue
   // 
   this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
   this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
   this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
   // 
   // dataGridViewExAutor
   // 
   this.dataGridViewExAutor.Name = "dataGridViewExAutor";
   this.dataGridViewExAutor.Location = new System.Drawing.Point(5, 26);
   this.dataGridViewExAutor.Size = new System.Drawing.Size(550, 0);
   this.dataGridViewExAutor.AllowUserToAddRows = false;
   this.dataGridViewExAutor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
   this.dataGridViewExAutor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   this.dataGridViewExAutor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
   this.dataGridViewExAutor.InitDragDropSupport();
   this.dataGridViewExAutor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
   this.dataGridViewTextBoxColumnId_zp,
   this.dataGridViewTextBoxColumnId_autor,
   this.dataGridViewTextBoxColumnOdbornost,
   this.dataGridViewTextBoxColumnId_clk,
   this.dataGridViewTextBoxColumnRole_klic,
   this.dataGridViewTextBoxColumnRole_text,
   this.dataGridViewTextBoxColumnValue});
            this.dataGridViewExAutor.SetToolTip("pokyny: Doporučené.", null);
            this.dataGridViewExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
   // checkBox_linkLabelExVravAny
   // 
   this.checkBox_linkLabelExVravAny.Name = "checkBox_linkLabelExVravAny";
   this.checkBox_linkLabelExVravAny.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExVravAny.Size = new System.Drawing.Size(150, 21);
   this.checkBox_linkLabelExVravAny.Text = "firemní blok";
            this.checkBox_linkLabelExVravAny.AutoEllipsis = true;
            this.checkBox_linkLabelExVravAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.checkBox_linkLabelExVravAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVravAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // linkLabelExVravAny
   // 
   this.linkLabelExVravAny.Name = "linkLabelExVravAny";
   this.linkLabelExVravAny.Location = new System.Drawing.Point(156, 26);
   this.linkLabelExVravAny.Size = new System.Drawing.Size(300, 21);
   this.linkLabelExVravAny.Text = "Zobrazit";
            this.linkLabelExVravAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.linkLabelExVravAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVravAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelVravAnyError
   // 
   this.labelVravAnyError.Name = "labelVravAnyError";
   this.labelVravAnyError.Location = new System.Drawing.Point(457, 26);
            this.labelVravAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelVravAnyError.AutoEllipsis = true;
            this.labelVravAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelVravAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVravAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // label_comboBoxTypedVl_kod
   // 
   this.label_comboBoxTypedVl_kod.Name = "label_comboBoxTypedVl_kod";
   this.label_comboBoxTypedVl_kod.Location = new System.Drawing.Point(5, 47);
            this.label_comboBoxTypedVl_kod.Size = new System.Drawing.Size(150, 21);
   this.label_comboBoxTypedVl_kod.Text = "testovaná vlastnost - kód";
            this.label_comboBoxTypedVl_kod.AutoEllipsis = true;
            this.label_comboBoxTypedVl_kod.SetToolTip("pokyny: Vlastnost (rezistence) zjištěná či testovaná a nezjištěná - viz atribut pritomnost. Pokud není vlastnost v číselníku, zadá se „XXXXXXXX“ = jiné. Povinné.", null);
            this.label_comboBoxTypedVl_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedVl_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // comboBoxTypedVl_kod
   // 
   this.comboBoxTypedVl_kod.Name = "comboBoxTypedVl_kod";
   this.comboBoxTypedVl_kod.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedVl_kod.Size = new System.Drawing.Size(300, 21);
   this.comboBoxTypedVl_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.comboBoxTypedVl_kod.DisplayMember = "Text";
   this.comboBoxTypedVl_kod.ValueMember = "Value";
            this.comboBoxTypedVl_kod.SetToolTip("pokyny: Vlastnost (rezistence) zjištěná či testovaná a nezjištěná - viz atribut pritomnost. Pokud není vlastnost v číselníku, zadá se „XXXXXXXX“ = jiné. Povinné.", null);
            this.comboBoxTypedVl_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedVl_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // linkLabelVl_kod
   // 
   this.linkLabelVl_kod_RefResolver.Name = "linkLabelVl_kod_RefResolver";
   this.linkLabelVl_kod_RefResolver.Location = new System.Drawing.Point(457, 47);
            this.linkLabelVl_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelVl_kod_RefResolver.Text = "Zobrazit";
            this.linkLabelVl_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelVl_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // linkLabelVl_kod2
   // 
   this.linkLabelVl_kod_RefResolver2.Name = "linkLabelVl_kod_RefResolver2";
   this.linkLabelVl_kod_RefResolver2.Location = new System.Drawing.Point(503, 47);
            this.linkLabelVl_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelVl_kod_RefResolver2.Text = "Vybrat";
   this.linkLabelVl_kod_RefResolver2.Click += (o, e) =>
   {
   var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.vl_kod_ValueSet, "vl_kod");
   if (items != null && items.Any()) Model.vl_kod = items.Select(x=>x.klic).First();
   };
            this.linkLabelVl_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelVl_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelVl_kodError
   // 
   this.labelVl_kodError.Name = "labelVl_kodError";
   this.labelVl_kodError.Location = new System.Drawing.Point(549, 47);
            this.labelVl_kodError.Size = new System.Drawing.Size(150, 21);
            this.labelVl_kodError.AutoEllipsis = true;
            this.labelVl_kodError.ForeColor = System.Drawing.Color.Red;
            this.labelVl_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVl_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // label_textBoxVl_text
   // 
   this.label_textBoxVl_text.Name = "label_textBoxVl_text";
   this.label_textBoxVl_text.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVl_text.Size = new System.Drawing.Size(150, 21);
   this.label_textBoxVl_text.Text = "testovaná vlastnost - text";
            this.label_textBoxVl_text.AutoEllipsis = true;
            this.label_textBoxVl_text.SetToolTip("pokyny: Text je svázaný s kódem ”vl_kod“, pokud je vl_kod = XXXXXXXX, zapíše se vlastnost (rezistence) volným textem. Povinné.", null);
            this.label_textBoxVl_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVl_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // textBoxVl_text
   // 
   this.textBoxVl_text.Name = "textBoxVl_text";
   this.textBoxVl_text.Location = new System.Drawing.Point(156, 68);
            this.textBoxVl_text.Size = new System.Drawing.Size(300, 21);
   this.textBoxVl_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVl_text.SetToolTip("pokyny: Text je svázaný s kódem ”vl_kod“, pokud je vl_kod = XXXXXXXX, zapíše se vlastnost (rezistence) volným textem. Povinné.", null);
            this.textBoxVl_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVl_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelVl_textError
   // 
   this.labelVl_textError.Name = "labelVl_textError";
   this.labelVl_textError.Location = new System.Drawing.Point(457, 68);
            this.labelVl_textError.Size = new System.Drawing.Size(150, 21);
            this.labelVl_textError.AutoEllipsis = true;
            this.labelVl_textError.ForeColor = System.Drawing.Color.Red;
            this.labelVl_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVl_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // label_comboBoxTypedPritomnost
   // 
   this.label_comboBoxTypedPritomnost.Name = "label_comboBoxTypedPritomnost";
   this.label_comboBoxTypedPritomnost.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedPritomnost.Size = new System.Drawing.Size(150, 21);
   this.label_comboBoxTypedPritomnost.Text = "hodnocení přítomnosti uvedené vlastnosti";
            this.label_comboBoxTypedPritomnost.AutoEllipsis = true;
            this.label_comboBoxTypedPritomnost.SetToolTip("pokyny: Vztahuje se k vlastnosti uvedené v atributech vl_kod a vl_text. Povinné.", null);
            this.label_comboBoxTypedPritomnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedPritomnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // comboBoxTypedPritomnost
   // 
   this.comboBoxTypedPritomnost.Name = "comboBoxTypedPritomnost";
   this.comboBoxTypedPritomnost.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedPritomnost.Size = new System.Drawing.Size(300, 21);
   this.comboBoxTypedPritomnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.comboBoxTypedPritomnost.DisplayMember = "Text";
   this.comboBoxTypedPritomnost.ValueMember = "Value";
            this.comboBoxTypedPritomnost.SetToolTip("pokyny: Vztahuje se k vlastnosti uvedené v atributech vl_kod a vl_text. Povinné.", null);
            this.comboBoxTypedPritomnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPritomnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // linkLabelPritomnost
   // 
   this.linkLabelPritomnost_RefResolver.Name = "linkLabelPritomnost_RefResolver";
   this.linkLabelPritomnost_RefResolver.Location = new System.Drawing.Point(457, 89);
            this.linkLabelPritomnost_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPritomnost_RefResolver.Text = "Zobrazit";
            this.linkLabelPritomnost_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPritomnost_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // linkLabelPritomnost2
   // 
   this.linkLabelPritomnost_RefResolver2.Name = "linkLabelPritomnost_RefResolver2";
   this.linkLabelPritomnost_RefResolver2.Location = new System.Drawing.Point(503, 89);
            this.linkLabelPritomnost_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPritomnost_RefResolver2.Text = "Vybrat";
   this.linkLabelPritomnost_RefResolver2.Click += (o, e) =>
   {
   var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.pritomnost_ValueSet, "pritomnost");
   if (items != null && items.Any()) Model.pritomnost = items.Select(x=>x.klic).First();
   };
            this.linkLabelPritomnost_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPritomnost_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelPritomnostError
   // 
   this.labelPritomnostError.Name = "labelPritomnostError";
   this.labelPritomnostError.Location = new System.Drawing.Point(549, 89);
            this.labelPritomnostError.Size = new System.Drawing.Size(150, 21);
            this.labelPritomnostError.AutoEllipsis = true;
            this.labelPritomnostError.ForeColor = System.Drawing.Color.Red;
            this.labelPritomnostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPritomnostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // checkBox_textBoxDodatek
   // 
   this.checkBox_textBoxDodatek.Name = "checkBox_textBoxDodatek";
   this.checkBox_textBoxDodatek.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxDodatek.Size = new System.Drawing.Size(150, 21);
   this.checkBox_textBoxDodatek.Text = "dodatkový text";
            this.checkBox_textBoxDodatek.AutoEllipsis = true;
            this.checkBox_textBoxDodatek.SetToolTip("pokyny: Další informace ke sdělované vlastnosti volným textem. Fakultativní.", null);
            this.checkBox_textBoxDodatek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDodatek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // textBoxDodatek
   // 
   this.textBoxDodatek.Name = "textBoxDodatek";
   this.textBoxDodatek.Location = new System.Drawing.Point(156, 110);
            this.textBoxDodatek.Size = new System.Drawing.Size(300, 21);
   this.textBoxDodatek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDodatek.SetToolTip("pokyny: Další informace ke sdělované vlastnosti volným textem. Fakultativní.", null);
            this.textBoxDodatek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDodatek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelDodatekError
   // 
   this.labelDodatekError.Name = "labelDodatekError";
   this.labelDodatekError.Location = new System.Drawing.Point(457, 110);
            this.labelDodatekError.Size = new System.Drawing.Size(150, 21);
            this.labelDodatekError.AutoEllipsis = true;
            this.labelDodatekError.ForeColor = System.Drawing.Color.Red;
            this.labelDodatekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDodatekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // userControl_vravType
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.Controls.Add(this.linkLabelEx);
   this.Controls.Add(this.checkBox_linkLabelExVravAny);
   this.Controls.Add(this.linkLabelExVravAny);
   this.Controls.Add(this.labelVravAnyError);
   this.Controls.Add(this.label_comboBoxTypedVl_kod);
   this.Controls.Add(this.comboBoxTypedVl_kod);
   this.Controls.Add(this.linkLabelVl_kod_RefResolver);
   this.Controls.Add(this.linkLabelVl_kod_RefResolver2);
   this.Controls.Add(this.labelVl_kodError);
   this.Controls.Add(this.label_textBoxVl_text);
   this.Controls.Add(this.textBoxVl_text);
   this.Controls.Add(this.labelVl_textError);
   this.Controls.Add(this.label_comboBoxTypedPritomnost);
   this.Controls.Add(this.comboBoxTypedPritomnost);
   this.Controls.Add(this.linkLabelPritomnost_RefResolver);
   this.Controls.Add(this.linkLabelPritomnost_RefResolver2);
   this.Controls.Add(this.labelPritomnostError);
   this.Controls.Add(this.checkBox_textBoxDodatek);
   this.Controls.Add(this.textBoxDodatek);
   this.Controls.Add(this.labelDodatekError);
   this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 136);
            this.Name = "userControl_vravType";
   this.Text = "userControl_vravType";
            this.ResumeLayout(false);
        }

  /// <summary>
  /// Joins the controls' own ToString texts in field order, starting with components.
  /// </summary>
  public override string ToString()
  {
   var kk = new string[] { this.components + "" , this.linkLabelEx + "" , this.dataGridViewTextBoxColumnId_zp + "" , this.dataGridViewTextBoxColumnId_autor + "" , this.dataGridViewTextBoxColumnOdbornost + "" , this.dataGridViewTextBoxColumnId_clk + "" , this.dataGridViewTextBoxColumnRole_klic + "" , this.dataGridViewTextBoxColumnRole_text + "" , this.dataGridViewTextBoxColumnValue + "" , this.dataGridViewExAutor + "" , this.checkBox_linkLabelExVravAny + "" , this.linkLabelExVravAny + "" , this.labelVravAnyError + "" , this.label_comboBoxTypedVl_kod + "" , this.comboBoxTypedVl_kod + "" , this.linkLabelVl_kod_RefResolver + "" , this.linkLabelVl_kod_RefResolver2 + "" , this.labelVl_kodError + "" , this.label_textBoxVl_text + "" , this.textBoxVl_text + "" , this.labelVl_textError + "" , this.label_comboBoxTypedPritomnost + "" , this.comboBoxTypedPritomnost + "" , this.linkLabelPritomnost_RefResolver + "" , this.linkLabelPritomnost_RefResolver2 + "" , this.labelPritomnostError + "" , this.checkBox_textBoxDodatek + "" , this.textBoxDodatek + "" , this.labelDodatekError + ""  };
   // Controls that are null turn into empty strings through the concatenation and are skipped
   // here. The result is a comma-separated list of the remaining ones.
   return LinqUtil.Join(kk.Where(o => o != "") ,", ");
  }

 }

}
