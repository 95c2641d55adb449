/*
 * Binds one _nclpazType object to a WinForms panel with six header fields and a link that opens
 * its VETA entry list. BindExact first copies each model value into its control, then attaches
 * handlers so edits flow back. Each change handler stores the control's value in the model, syncs
 * the field's presence checkbox and reruns that field's validation into its red label.
 * ModelPropertyChanged carries changes the other way, from model to control. The VETA grid is
 * created in InitializeComponent but is never added to this panel; it appears only inside the
 * dialog opened from the link, where entries are added, edited or removed.
 */
using obvaRel.Controls; using obvaRel.Util; using obvaRel.Xsd; using obvaRel.Xsd.AtomicTypes; using System; using System.Collections; using System.Collections.Generic; using System.Linq; using System.Windows.Forms; using Dasta4.Nclp; namespace Dasta4 { 
/// <summary>
/// Editor panel for a _nclpazType header: each field is a control paired with a red error label,
/// and optional fields also have a checkbox that marks them as present.
/// </summary>
public class UserControl_nclpazType : UserControlBaseWithCtx<Ctx>
{
public System.ComponentModel.IContainer components;
/// <summary>
/// Opens the VETA list dialog when clicked, and its text shows how many entries the list holds.
/// </summary>
public LinkLabelEx linkLabelEx;
/// <summary>
/// The six columns show the klic, n32, n55, poradi, plati_od and plati_do properties of each bound
/// entry, matched by DataPropertyName.
/// </summary>
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
/// <summary>
/// Bound to Model.VETA and shown only inside the list dialog, where it is docked to fill the
/// dialog's panel.
/// </summary>
public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
/// <summary>
/// Ticked means dat_gen is present. While unticked, the picker and its error label are hidden.
/// </summary>
public CheckBox checkBox_nullableDatePickerDat_gen;
public NullableDatePicker nullableDatePickerDat_gen;
public Label labelDat_genError;
public CheckBox checkBox_nullableTimePickerCas_gen;
public NullableTimePicker nullableTimePickerCas_gen;
public Label labelCas_genError;
/// <summary>
/// ver_nclp and ver_ds get plain labels rather than checkboxes, so they can't be switched off; only
/// an empty box makes them null.
/// </summary>
public Label label_textBoxVer_nclp;
public TextBox textBoxVer_nclp;
public Label labelVer_nclpError;
public Label label_textBoxVer_ds;
public TextBox textBoxVer_ds;
public Label labelVer_dsError;
/// <summary>
/// For uzivatel and cis_klic the checkbox disables the text box instead of hiding it, so the text
/// stays visible.
/// </summary>
public CheckBox checkBox_textBoxUzivatel;
public TextBox textBoxUzivatel;
public Label labelUzivatelError;
public CheckBox checkBox_textBoxCis_klic;
public TextBox textBoxCis_klic;
public Label labelCis_klicError;
/// <summary>
/// Static hooks, shared by every instance of this control.
/// </summary>
static Action<_nclpazType> vetaAdd; public static Action<_nclpazType> VETAAdd { get => vetaAdd; set => vetaAdd = value; } static Func<_nclpazType, nclpazVetaType, System.Threading.Tasks.Task<bool>> vetaRemove; public static Func<_nclpazType, nclpazVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get => vetaRemove; set => vetaRemove = value; }
/// <summary>
/// Assigning Model directly attaches no handlers; BindExact is what wires the controls to it.
/// </summary>
_nclpazType boundModel; public _nclpazType Model { get => boundModel; set => boundModel = value; }
public override IValidatable Validatable => Model;
ValidationProfile profile; public override ValidationProfile Profile { get => profile; set => profile = value; }
/// <summary>
/// The constructor builds the controls only. Nothing is shown from a model until Bind or BindExact
/// runs.
/// </summary>
public UserControl_nclpazType() {
InitializeComponent();
}public override void Bind(IValidatable model)
{
// The cast throws InvalidCastException when the model is any other IValidatable type.
BindExact((_nclpazType)model);
}
public void BindExact(_nclpazType model)
{
// Rebinding the same model returns early. Otherwise every handler below would be subscribed a
// second time.
if (Model ==model) return;
Model=model;
// The grid is moved out of this panel into the dialog's panel, because a control can have only one
// parent. It stays docked in the dialog's panel after the dialog closes.
linkLabelEx.Click += (o2, e2) =>
{
    // edit opens a dialog for the selected entry. It is shared by a double-click on the grid and
    // the Edit button.
    UserControlDataGridView dgv; void edit()
    {
        // With no row selected, a double-click or Edit does nothing.
        if (dataGridViewExVETA.SelectedRows.Count > 0)
        {
            var veta = (nclpazVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            // Binds the selected entry object itself rather than a new one.
            var control = new UserControlNclpazVetaType(){Profile=Profile,Ctx=Ctx}; control.BindExact(veta);
            // The dialog's result is not read here. The edit control is bound to the entry object
            // that is already in the list.
            var form = new FormDialog(control) { Text = "VETA" }; form.ShowDialog();
        }
    }
    // The double-click handler is kept in a variable so that it can be detached once the dialog
    // closes.
    dgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right}; System.EventHandler gridDoubleClick = (o, e) => edit(); dataGridViewExVETA.DoubleClick += gridDoubleClick; dgv.ButtonEdit.Click += (o, e) => edit();
    dgv.ButtonAdd.Click += (o, e) =>
    {
        // The new entry gets this model as __Parent before it is edited.
        var control = new UserControlNclpazVetaType(){Profile=Profile,Ctx=Ctx}; control.BindExact(new nclpazVetaType() {__Parent=Model});
        // The entry is added only when the dialog returns OK. Cancelling discards it.
        var form = new FormDialog(control) { Text = "VETA" }; if (form.ShowDialog() == DialogResult.OK) Model.VETA.Add(control.Model);
    };
    // Rows are removed through the grid, which is bound to Model.VETA as its DataSource.
    dgv.ButtonDelete.Click += (o, e) => { foreach(var i in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) { dataGridViewExVETA.Rows.Remove(i); } };
    // Filling the dialog's panel lets the grid grow and shrink with the dialog.
    dataGridViewExVETA.Dock = DockStyle.Fill; dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
    // ShowDialog blocks until the dialog closes, so the line below runs only after the user is
    // done with the list.
    var dialog = new FormDialog(dgv) { Text= "VETA" }; dialog.ShowDialog();
    // The grid outlives each dialog. Without this step, every later click on the link would add
    // one more double-click handler, and one double-click would open several edit dialogs.
    dataGridViewExVETA.DoubleClick -= gridDoubleClick;
    
};
dataGridViewExVETA.DataSource=Model.VETA;SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
// A null dat_gen leaves the picker at its previous value. Ticking the box later copies that value
// into the model.
if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
// The checkbox and visibility are set before the CheckedChanged handler is attached. This way the
// initial state doesn't write back into the model.
var n=checkBox_nullableDatePickerDat_gen; n.Checked=nullableDatePickerDat_gen.Visible=Model.dat_gen != null;
// Picking a value stores it and ticks the checkbox. Clearing the picker to null unticks it, and
// the checkbox handler then hides the picker.
nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
// Unchecking sets dat_gen to null and hides both the picker and its error label. Checking copies
// the picker's current value into the model.
checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => { labelDat_genError.Visible=nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked; if(checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen=nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); } else Model.dat_gen=null; }; var p=nullableDatePickerDat_gen; checkBox_nullableDatePickerDat_gen.Checked=p.Visible=Model.dat_gen != null;SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
// Same order as dat_gen. The state is set before the handler is attached, so binding a model with
// no cas_gen leaves it null.
var q=checkBox_nullableTimePickerCas_gen; q.Checked=nullableTimePickerCas_gen.Visible=Model.cas_gen != null;
nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => { labelCas_genError.Visible=nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked; if(checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen=nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); } else Model.cas_gen=null; }; var r=nullableTimePickerCas_gen; checkBox_nullableTimePickerCas_gen.Checked=r.Visible=Model.cas_gen != null;SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
textBoxVer_nclp.Text = Model.ver_nclp; 
textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
// KeyUp also calls the handler on keys that don't change the text, such as arrow keys. That call
// stores the same value again and reruns validation.
textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
textBoxVer_ds.Text = Model.ver_ds; 
textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
textBoxUzivatel.Text = Model.uzivatel;
// Example: a model with uzivatel null binds with an empty box, disabled and unticked.
var s=checkBox_textBoxUzivatel; s.Checked=textBoxUzivatel.Enabled=Model.uzivatel != null; 
textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
checkBox_textBoxUzivatel.CheckedChanged += (e, o) => { labelUzivatelError.Visible=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked; if(checkBox_textBoxUzivatel.Checked) { Model.uzivatel=textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel=null; };
var t=textBoxUzivatel; checkBox_textBoxUzivatel.Checked=t.Enabled=Model.uzivatel != null;SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
textBoxCis_klic.Text = Model.cis_klic;
var u=checkBox_textBoxCis_klic; u.Checked=textBoxCis_klic.Enabled=Model.cis_klic != null; 
textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
checkBox_textBoxCis_klic.CheckedChanged += (e, o) => { labelCis_klicError.Visible=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked; if(checkBox_textBoxCis_klic.Checked) { Model.cis_klic=textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic=null; };
var v=textBoxCis_klic; checkBox_textBoxCis_klic.Checked=v.Enabled=Model.cis_klic != null;
// The label shows the entry count. Three entries give "VETA (3)", and an empty list gives plain
// "VETA".
linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
// Refreshed on every list change so the count follows adds and removals made in the dialog.
Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
// This subscription is on the bound model and is removed nowhere in this class.
model.PropertyChanged += ModelPropertyChanged;
// Layout runs after all values and visibilities are set, because hidden pickers change which rows
// are shown.
VerticalFlowLayout.DoLayout(this);this.OnBound();
}void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
{
    // Changes made to the model elsewhere are pushed back into the controls. Writing Text raises
    // TextChanged, which stores the same value again, so the loop stops there.
    if (e.PropertyName == nameof(Model.dat_gen))
    {
        // Setting the picker raises its ValueChanged. NullableDatePickerDat_genChanged then writes
        // the same value back and syncs the checkbox.
        nullableDatePickerDat_gen.Value = Model.dat_gen;SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    else if (e.PropertyName == nameof(Model.cas_gen))
    {
        nullableTimePickerCas_gen.Value = Model.cas_gen;SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    else if (e.PropertyName == nameof(Model.ver_nclp))
    {
        textBoxVer_nclp.Text = Model.ver_nclp;SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    else if (e.PropertyName == nameof(Model.ver_ds))
    {
        textBoxVer_ds.Text = Model.ver_ds;SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    else if (e.PropertyName == nameof(Model.uzivatel))
    {
        // If uzivatel became null, the box is cleared. TextBoxUzivatelChanged then unticks the
        // checkbox, which also disables the box.
        textBoxUzivatel.Text = Model.uzivatel;SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    else if (e.PropertyName == nameof(Model.cis_klic))
    {
        textBoxCis_klic.Text = Model.cis_klic;SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
}
/// <summary>
/// Example: the picker changed to null stores null and unticks the checkbox. The checkbox handler
/// hides the picker and error label and stores null again.
/// </summary>
public void NullableDatePickerDat_genChanged()
{
	Model.dat_gen = nullableDatePickerDat_gen.Value;
	// Ticking from here also runs the checkbox handler, which copies the picker value into the
	// model a second time and moves focus to the picker.
	checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
	SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
}public void NullableTimePickerCas_genChanged()
{
	// The time picker follows the same rules as dat_gen: a null value makes cas_gen absent and
	// unticks its checkbox.
	Model.cas_gen = nullableTimePickerCas_gen.Value;
	checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
	SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
}public void TextBoxVer_nclpChanged()
{
	// An empty box is stored as null, so clearing the field reads as absent rather than as an
	// empty string.
	Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
	SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
}public void TextBoxVer_dsChanged()
{
	// Example: "2.0" is stored as "2.0" and "" is stored as null. Whitespace such as " " is kept
	// as it is.
	Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
	SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
}public void TextBoxUzivatelChanged()
{
	// The text is stored before the checkbox is synced. That way, when the checkbox handler reads
	// Text after being ticked, it stores the same value.
	Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
	// Typing text ticks the checkbox and clearing it unticks it. Unticking fires CheckedChanged,
	// which sets uzivatel to null and disables the box.
	checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
	SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
}public void TextBoxCis_klicChanged()
{
	// An empty box gives null here, before the checkbox is synced.
	Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
	// Same rule as uzivatel. An empty cis_klic unticks the checkbox, and the handler on that
	// checkbox then nulls the value and disables the box.
	checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
	SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
}public void InitializeComponent()
{
this.linkLabelEx = new LinkLabelEx();
this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
this.checkBox_nullableDatePickerDat_gen = new CheckBox();
this.nullableDatePickerDat_gen = new NullableDatePicker();
this.labelDat_genError = new Label();
this.checkBox_nullableTimePickerCas_gen = new CheckBox();
this.nullableTimePickerCas_gen = new NullableTimePicker();
this.labelCas_genError = new Label();
this.label_textBoxVer_nclp = new Label();
this.textBoxVer_nclp = new TextBox();
this.labelVer_nclpError = new Label();
this.label_textBoxVer_ds = new Label();
this.textBoxVer_ds = new TextBox();
this.labelVer_dsError = new Label();
this.checkBox_textBoxUzivatel = new CheckBox();
this.textBoxUzivatel = new TextBox();
this.labelUzivatelError = new Label();
this.checkBox_textBoxCis_klic = new CheckBox();
this.textBoxCis_klic = new TextBox();
this.labelCis_klicError = new Label();
SuspendLayout();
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
// 
// linkLabelEx
// 
this.linkLabelEx.Name="linkLabelEx";
this.linkLabelEx.Location=new System.Drawing.Point(5, 5);
this.linkLabelEx.Size=new System.Drawing.Size(300, 21);
this.linkLabelEx.Text="VETA";
this.linkLabelEx.AutoEllipsis=true;
this.linkLabelEx.Padding=new Padding(0, 0, 0, 0); 
this.linkLabelEx.Margin=new Padding(0, 0, 0, 0);
// 
// dataGridViewTextBoxColumnKlic
// 
this.dataGridViewTextBoxColumnKlic.Name="dataGridViewTextBoxColumnKlic";this.dataGridViewTextBoxColumnKlic.HeaderText="klic";this.dataGridViewTextBoxColumnKlic.DataPropertyName="klic";this.dataGridViewTextBoxColumnN32.Name="dataGridViewTextBoxColumnN32";this.dataGridViewTextBoxColumnN32.HeaderText="n32";this.dataGridViewTextBoxColumnN32.DataPropertyName="n32";this.dataGridViewTextBoxColumnN55.Name="dataGridViewTextBoxColumnN55";this.dataGridViewTextBoxColumnN55.HeaderText="n55";this.dataGridViewTextBoxColumnN55.DataPropertyName="n55";this.dataGridViewTextBoxColumnPoradi.Name="dataGridViewTextBoxColumnPoradi";this.dataGridViewTextBoxColumnPoradi.HeaderText="poradi";this.dataGridViewTextBoxColumnPoradi.DataPropertyName="poradi";this.dataGridViewTextBoxColumnPlati_od.Name="dataGridViewTextBoxColumnPlati_od";this.dataGridViewTextBoxColumnPlati_od.HeaderText="plati_od";this.dataGridViewTextBoxColumnPlati_od.DataPropertyName="plati_od";this.dataGridViewTextBoxColumnPlati_do.Name="dataGridViewTextBoxColumnPlati_do";this.dataGridViewTextBoxColumnPlati_do.HeaderText="plati_do";this.dataGridViewTextBoxColumnPlati_do.DataPropertyName="plati_do";
// 
// dataGridViewExVETA
// 
this.dataGridViewExVETA.Name="dataGridViewExVETA";
this.dataGridViewExVETA.Location=new System.Drawing.Point(5, 26);
this.dataGridViewExVETA.Size=new System.Drawing.Size(550, 0);
this.dataGridViewExVETA.AllowUserToAddRows=false; 
this.dataGridViewExVETA.Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right; 
this.dataGridViewExVETA.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize; 
this.dataGridViewExVETA.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
this.dataGridViewExVETA.InitDragDropSupport();
this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do});
this.dataGridViewExVETA.Padding=new Padding(0, 0, 0, 0); 
this.dataGridViewExVETA.Margin=new Padding(0, 0, 0, 0);
// 
// checkBox_nullableDatePickerDat_gen
// 
this.checkBox_nullableDatePickerDat_gen.Name="checkBox_nullableDatePickerDat_gen";
this.checkBox_nullableDatePickerDat_gen.Location=new System.Drawing.Point(5, 26);
this.checkBox_nullableDatePickerDat_gen.Size=new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerDat_gen.Text="dat_gen";
this.checkBox_nullableDatePickerDat_gen.AutoEllipsis=true;
this.checkBox_nullableDatePickerDat_gen.Padding=new Padding(0, 0, 0, 0); 
this.checkBox_nullableDatePickerDat_gen.Margin=new Padding(0, 0, 0, 0);
// 
// nullableDatePickerDat_gen
// 
this.nullableDatePickerDat_gen.Name="nullableDatePickerDat_gen";
this.nullableDatePickerDat_gen.Location=new System.Drawing.Point(156, 26);
this.nullableDatePickerDat_gen.Size=new System.Drawing.Size(300, 21);
this.nullableDatePickerDat_gen.Padding=new Padding(0, 0, 0, 0); 
this.nullableDatePickerDat_gen.Margin=new Padding(0, 0, 0, 0);
// 
// labelDat_genError
// 
this.labelDat_genError.Name="labelDat_genError";
this.labelDat_genError.Location=new System.Drawing.Point(457, 26);
this.labelDat_genError.Size=new System.Drawing.Size(150, 21);
this.labelDat_genError.AutoEllipsis=true;
this.labelDat_genError.ForeColor=System.Drawing.Color.Red;
this.labelDat_genError.Padding=new Padding(0, 0, 0, 0); 
this.labelDat_genError.Margin=new Padding(0, 0, 0, 0);
// 
// checkBox_nullableTimePickerCas_gen
// 
this.checkBox_nullableTimePickerCas_gen.Name="checkBox_nullableTimePickerCas_gen";
this.checkBox_nullableTimePickerCas_gen.Location=new System.Drawing.Point(5, 47);
this.checkBox_nullableTimePickerCas_gen.Size=new System.Drawing.Size(150, 21);
this.checkBox_nullableTimePickerCas_gen.Text="cas_gen";
this.checkBox_nullableTimePickerCas_gen.AutoEllipsis=true;
this.checkBox_nullableTimePickerCas_gen.Padding=new Padding(0, 0, 0, 0); 
this.checkBox_nullableTimePickerCas_gen.Margin=new Padding(0, 0, 0, 0);
// 
// nullableTimePickerCas_gen
// 
this.nullableTimePickerCas_gen.Name="nullableTimePickerCas_gen";
this.nullableTimePickerCas_gen.Location=new System.Drawing.Point(156, 47);
this.nullableTimePickerCas_gen.Size=new System.Drawing.Size(300, 21);
this.nullableTimePickerCas_gen.Padding=new Padding(0, 0, 0, 0); 
this.nullableTimePickerCas_gen.Margin=new Padding(0, 0, 0, 0);
// 
// labelCas_genError
// 
this.labelCas_genError.Name="labelCas_genError";
this.labelCas_genError.Location=new System.Drawing.Point(457, 47);
this.labelCas_genError.Size=new System.Drawing.Size(150, 21);
this.labelCas_genError.AutoEllipsis=true;
this.labelCas_genError.ForeColor=System.Drawing.Color.Red;
this.labelCas_genError.Padding=new Padding(0, 0, 0, 0); 
this.labelCas_genError.Margin=new Padding(0, 0, 0, 0);
// 
// label_textBoxVer_nclp
// 
this.label_textBoxVer_nclp.Name="label_textBoxVer_nclp";
this.label_textBoxVer_nclp.Location=new System.Drawing.Point(5, 68);
this.label_textBoxVer_nclp.Size=new System.Drawing.Size(150, 21);
this.label_textBoxVer_nclp.Text="ver_nclp";
this.label_textBoxVer_nclp.AutoEllipsis=true;
this.label_textBoxVer_nclp.Padding=new Padding(0, 0, 0, 0); 
this.label_textBoxVer_nclp.Margin=new Padding(0, 0, 0, 0);
// 
// textBoxVer_nclp
// 
this.textBoxVer_nclp.Name="textBoxVer_nclp";
this.textBoxVer_nclp.Location=new System.Drawing.Point(156, 68);
this.textBoxVer_nclp.Size=new System.Drawing.Size(300, 21);
this.textBoxVer_nclp.BorderStyle=BorderStyle.FixedSingle; 
this.textBoxVer_nclp.Padding=new Padding(0, 0, 0, 0); 
this.textBoxVer_nclp.Margin=new Padding(0, 0, 0, 0);
// 
// labelVer_nclpError
// 
this.labelVer_nclpError.Name="labelVer_nclpError";
this.labelVer_nclpError.Location=new System.Drawing.Point(457, 68);
this.labelVer_nclpError.Size=new System.Drawing.Size(150, 21);
this.labelVer_nclpError.AutoEllipsis=true;
this.labelVer_nclpError.ForeColor=System.Drawing.Color.Red;
this.labelVer_nclpError.Padding=new Padding(0, 0, 0, 0); 
this.labelVer_nclpError.Margin=new Padding(0, 0, 0, 0);
// 
// label_textBoxVer_ds
// 
this.label_textBoxVer_ds.Name="label_textBoxVer_ds";
this.label_textBoxVer_ds.Location=new System.Drawing.Point(5, 89);
this.label_textBoxVer_ds.Size=new System.Drawing.Size(150, 21);
this.label_textBoxVer_ds.Text="ver_ds";
this.label_textBoxVer_ds.AutoEllipsis=true;
this.label_textBoxVer_ds.Padding=new Padding(0, 0, 0, 0); 
this.label_textBoxVer_ds.Margin=new Padding(0, 0, 0, 0);
// 
// textBoxVer_ds
// 
this.textBoxVer_ds.Name="textBoxVer_ds";
this.textBoxVer_ds.Location=new System.Drawing.Point(156, 89);
this.textBoxVer_ds.Size=new System.Drawing.Size(300, 21);
this.textBoxVer_ds.BorderStyle=BorderStyle.FixedSingle; 
this.textBoxVer_ds.Padding=new Padding(0, 0, 0, 0); 
this.textBoxVer_ds.Margin=new Padding(0, 0, 0, 0);
// 
// labelVer_dsError
// 
this.labelVer_dsError.Name="labelVer_dsError";
this.labelVer_dsError.Location=new System.Drawing.Point(457, 89);
this.labelVer_dsError.Size=new System.Drawing.Size(150, 21);
this.labelVer_dsError.AutoEllipsis=true;
this.labelVer_dsError.ForeColor=System.Drawing.Color.Red;
this.labelVer_dsError.Padding=new Padding(0, 0, 0, 0); 
this.labelVer_dsError.Margin=new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxUzivatel
// 
this.checkBox_textBoxUzivatel.Name="checkBox_textBoxUzivatel";
this.checkBox_textBoxUzivatel.Location=new System.Drawing.Point(5, 110);
this.checkBox_textBoxUzivatel.Size=new System.Drawing.Size(150, 21);
this.checkBox_textBoxUzivatel.Text="uzivatel";
this.checkBox_textBoxUzivatel.AutoEllipsis=true;
this.checkBox_textBoxUzivatel.Padding=new Padding(0, 0, 0, 0); 
this.checkBox_textBoxUzivatel.Margin=new Padding(0, 0, 0, 0);
// 
// textBoxUzivatel
// 
this.textBoxUzivatel.Name="textBoxUzivatel";
this.textBoxUzivatel.Location=new System.Drawing.Point(156, 110);
this.textBoxUzivatel.Size=new System.Drawing.Size(300, 21);
this.textBoxUzivatel.BorderStyle=BorderStyle.FixedSingle; 
this.textBoxUzivatel.Padding=new Padding(0, 0, 0, 0); 
this.textBoxUzivatel.Margin=new Padding(0, 0, 0, 0);
// 
// labelUzivatelError
// 
this.labelUzivatelError.Name="labelUzivatelError";
this.labelUzivatelError.Location=new System.Drawing.Point(457, 110);
this.labelUzivatelError.Size=new System.Drawing.Size(150, 21);
this.labelUzivatelError.AutoEllipsis=true;
this.labelUzivatelError.ForeColor=System.Drawing.Color.Red;
this.labelUzivatelError.Padding=new Padding(0, 0, 0, 0); 
this.labelUzivatelError.Margin=new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxCis_klic
// 
this.checkBox_textBoxCis_klic.Name="checkBox_textBoxCis_klic";
this.checkBox_textBoxCis_klic.Location=new System.Drawing.Point(5, 131);
this.checkBox_textBoxCis_klic.Size=new System.Drawing.Size(150, 21);
this.checkBox_textBoxCis_klic.Text="cis_klic";
this.checkBox_textBoxCis_klic.AutoEllipsis=true;
this.checkBox_textBoxCis_klic.Padding=new Padding(0, 0, 0, 0); 
this.checkBox_textBoxCis_klic.Margin=new Padding(0, 0, 0, 0);
// 
// textBoxCis_klic
// 
this.textBoxCis_klic.Name="textBoxCis_klic";
this.textBoxCis_klic.Location=new System.Drawing.Point(156, 131);
this.textBoxCis_klic.Size=new System.Drawing.Size(300, 21);
this.textBoxCis_klic.BorderStyle=BorderStyle.FixedSingle; 
this.textBoxCis_klic.Padding=new Padding(0, 0, 0, 0); 
this.textBoxCis_klic.Margin=new Padding(0, 0, 0, 0);
// 
// labelCis_klicError
// 
this.labelCis_klicError.Name="labelCis_klicError";
this.labelCis_klicError.Location=new System.Drawing.Point(457, 131);
this.labelCis_klicError.Size=new System.Drawing.Size(150, 21);
this.labelCis_klicError.AutoEllipsis=true;
this.labelCis_klicError.ForeColor=System.Drawing.Color.Red;
this.labelCis_klicError.Padding=new Padding(0, 0, 0, 0); 
this.labelCis_klicError.Margin=new Padding(0, 0, 0, 0);
// 
// UserControl_nclpazType
// 
this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode=AutoScaleMode.Font;
this.Padding=new Padding(5, 5, 5, 5); 
this.Margin=new Padding(0, 0, 0, 0);
this.ClientSize=new System.Drawing.Size(610, 157);
this.Name="userControl_nclpazType";
this.Text="userControl_nclpazType";
ResumeLayout(false);}
/// <summary>
/// Joins the string form of each field with ", ", skipping the ones that are empty.
/// </summary>
public override string ToString() => LinqUtil.Join(new object[] {
components,
linkLabelEx,
dataGridViewTextBoxColumnKlic,
dataGridViewTextBoxColumnN32,
dataGridViewTextBoxColumnN55,
dataGridViewTextBoxColumnPoradi,
dataGridViewTextBoxColumnPlati_od,
dataGridViewTextBoxColumnPlati_do,
dataGridViewExVETA,
checkBox_nullableDatePickerDat_gen,
nullableDatePickerDat_gen,
labelDat_genError,
checkBox_nullableTimePickerCas_gen,
nullableTimePickerCas_gen,
labelCas_genError,
label_textBoxVer_nclp,
textBoxVer_nclp,
labelVer_nclpError,
label_textBoxVer_ds,
textBoxVer_ds,
labelVer_dsError,
checkBox_textBoxUzivatel,
textBoxUzivatel,
labelUzivatelError,
checkBox_textBoxCis_klic,
textBoxCis_klic,
labelCis_klicError}
.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
};
}
