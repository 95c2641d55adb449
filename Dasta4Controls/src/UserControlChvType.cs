/*
 * Edits one chvType object in a WinForms panel. BindExact stores the model, wires every editor to
 * it and copies current values into the editors. Each optional field has a checkbox: ticking
 * writes the editor's value into the model, and unticking writes null. Editor change handlers
 * write back the value (an empty string becomes null), keep the checkbox in step and refresh the
 * red error label through SetValidationResult. Nested objects and the three lists are edited in
 * modal FormDialog windows, and the model's PropertyChanged event pushes changes made elsewhere
 * back into the editors.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4
{
  public partial class UserControlChvType
  {
    /// <summary>
    /// Static, so a value assigned here is shared by every instance of this control. The Add hook
    /// receives the owning chvType.
    /// </summary>
    public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType> duvod_kodAdd { get; set; }
    /// <summary>
    /// The Remove hook receives the owning chvType and the mknorphaType item, and returns a
    /// Task&lt;bool&gt;.
    /// </summary>
    public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, System.Threading.Tasks.Task<bool>> duvod_kodRemove { get; set; }
    public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType> komplikaceAdd { get; set; }
    public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType, System.Threading.Tasks.Task<bool>> komplikaceRemove { get; set; }
    /// <summary>
    /// Backing field for Model; it holds the object most recently passed to BindExact.
    /// </summary>
    urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType model;
    /// <summary>
    /// Plain property with no change notification; assigning it alone wires nothing, so callers
    /// bind through Bind or BindExact.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType Model { get => model; set => model = value; }
    obvaRel.Xsd.ValidationProfile profile;
    /// <summary>
    /// Hands the bound model to the base class as the object to validate, so it is null until the
    /// first bind.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable { get => Model; }
    /// <summary>
    /// Profile is copied into every nested editor this control opens, so all dialogs validate
    /// against the same profile.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }
    /// <summary>
    /// InitializeComponent creates every editor except the dat_vyk picker, which is created later
    /// and only when it is needed.
    /// </summary>
    public UserControlChvType()
    { InitializeComponent(); }
    /// <summary>
    /// A direct cast: an object of any other type throws InvalidCastException, while null passes
    /// the cast unchanged.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType)model); }
    /// <summary>
    /// The order below matters: each editor is filled from the model before its change handlers are
    /// attached, so filling it does not write back into the model.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType model)
    {
      // Binding the same instance a second time returns immediately, so its handlers are not
      // attached twice.
      if (Model == model) return; Model = model;
      // The dialog edits the same alv_form object, not a copy, so changes apply as soon as they
      // are made. Nothing opens while alv_form is null, which is the case whenever its checkbox is
      // unticked.
      linkLabelExAlv_form.Click += (o, e) => { if(Model.alv_form == null) return; UserControlTextType tmp = new UserControlTextType{ Profile = this.Profile, Ctx = Ctx }; tmp.BindExact(Model.alv_form); var dg = new obvaRel.Controls.FormDialog(tmp) { Text = "anatomická lokalizace výkonu - formalizovaně" }; dg.ShowDialog(); };
      // The shared grid is moved out of this panel into the dialog's panel and docked to fill it;
      // it is not put back after the dialog closes. Each click adds a DoubleClick handler to the
      // grid and removes it again once the dialog closes.
      linkLabelEx.Click += (o2, e2) =>
      { var tmp = new obvaRel.Controls.UserControlDataGridView { Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top, }; System.Action edit = () => { if(dataGridViewExDuvod_kod.SelectedRows.Count > 0) { var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType)dataGridViewExDuvod_kod.SelectedRows[0].DataBoundItem; var userControl = new UserControlMknorphaType{ Profile = this.Profile, Ctx = Ctx }; userControl.BindExact(item); var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "důvod provedení výkonu - kód" }; dg.ShowDialog(); } }; System.EventHandler gridDoubleClick = (o, e) => edit(); dataGridViewExDuvod_kod.DoubleClick += gridDoubleClick; tmp.ButtonEdit.Click += (o, e) => edit();
        // The new item gets this model as __Parent before it is edited, and it is appended only
        // when the dialog returns OK; cancelling discards it. Appending raises ListChanged, which
        // refreshes the count shown on the link label.
        tmp.ButtonAdd.Click += (o, e) =>
        { var userControl = new UserControlMknorphaType{ Profile = this.Profile, Ctx = Ctx }; userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType{ __Parent = Model }); var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "důvod provedení výkonu - kód" }; if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.duvod_kod.Add(userControl.Model); };
        // Delete acts on the rows of the grid that is data-bound to Model.duvod_kod. The
        // double-click handler is removed only after the modal dialog returns, so it stays active
        // for exactly as long as the dialog is open.
        tmp.ButtonDelete.Click += (o, e) => { foreach(var item in dataGridViewExDuvod_kod.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) { dataGridViewExDuvod_kod.Rows.Remove(item); } }; dataGridViewExDuvod_kod.Dock = System.Windows.Forms.DockStyle.Fill; tmp.PanelDgv.Controls.Add(dataGridViewExDuvod_kod); new obvaRel.Controls.FormDialog(tmp) { Text = "důvod provedení výkonu - kód" }.ShowDialog(); dataGridViewExDuvod_kod.DoubleClick -= gridDoubleClick; };
      // Same flow as duvod_kod, applied to the komplikace grid and list, with its own dialog
      // title.
      linkLabelEx2.Click += (o2, e2) =>
      { var tmp = new obvaRel.Controls.UserControlDataGridView { Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top, }; System.Action edit = () => { if(dataGridViewExKomplikace.SelectedRows.Count > 0) { var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType)dataGridViewExKomplikace.SelectedRows[0].DataBoundItem; var userControl = new UserControlMknorphaType{ Profile = this.Profile, Ctx = Ctx }; userControl.BindExact(item); var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "komplikace výkonu" }; dg.ShowDialog(); } }; System.EventHandler gridDoubleClick = (o, e) => edit(); dataGridViewExKomplikace.DoubleClick += gridDoubleClick; tmp.ButtonEdit.Click += (o, e) => edit();
        // As for duvod_kod: the new mknorphaType is parented to this model and added to komplikace
        // only when the dialog returns OK.
        tmp.ButtonAdd.Click += (o, e) =>
        { var userControl = new UserControlMknorphaType{ Profile = this.Profile, Ctx = Ctx }; userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType{ __Parent = Model }); var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "komplikace výkonu" }; if(dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.komplikace.Add(userControl.Model); };
        tmp.ButtonDelete.Click += (o, e) => { foreach(var item in dataGridViewExKomplikace.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) { dataGridViewExKomplikace.Rows.Remove(item); } }; dataGridViewExKomplikace.Dock = System.Windows.Forms.DockStyle.Fill; tmp.PanelDgv.Controls.Add(dataGridViewExKomplikace); new obvaRel.Controls.FormDialog(tmp) { Text = "komplikace výkonu" }.ShowDialog(); dataGridViewExKomplikace.DoubleClick -= gridDoubleClick; };
      // zdrav_prost holds plain strings, so editing wraps the selected string in a
      // Zdrav_prostWrapper for the editor. On OK it writes the wrapper's value back at the same
      // index. Double-click and the Edit button share this path, and both do nothing when no item
      // is selected.
      linkLabelEx3.Click += (o2, e2) =>
      { var tmp = new obvaRel.Controls.UserControlListBox { Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top, }; System.Windows.Forms.ListBox lb = tmp.ListBox; lb.DataSource = Model.zdrav_prost; System.Action edit = () => { if(lb.SelectedItems.Count > 0) { var userControl = new UserControlZdrav_prostWrapper(){ Profile = this.Profile, Ctx = Ctx }; var dg = new Zdrav_prostWrapper { zdrav_prost = (string)lb.SelectedItem }; userControl.BindExact(dg); if (new obvaRel.Controls.FormDialog(userControl) { Text = "zdrav_prost" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.zdrav_prost[lb.SelectedIndex] = dg.zdrav_prost; } }; lb.DoubleClick += (o, e) => edit(); tmp.ButtonEdit.Click += (o, e) => edit();
        // Add builds a new wrapper parented to this model and appends its string only on OK.
        // Delete takes a snapshot of the selected indices and removes them from highest to lowest,
        // so each removal leaves the lower indices valid. For example, with {1, 3} selected it
        // removes 3 and then 1; in ascending order the old item 3 would shift to index 2 after the
        // first removal, and the wrong item would be removed.
        tmp.ButtonAdd.Click += (o, e) =>
        {var userControl = new UserControlZdrav_prostWrapper(){ Profile = this.Profile, Ctx = Ctx }; var dg = new Zdrav_prostWrapper{ __Parent = Model }; userControl.BindExact(dg);if (new obvaRel.Controls.FormDialog(userControl) { Text = "zdrav_prost" }.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.zdrav_prost.Add(dg.zdrav_prost); };tmp.ButtonDelete.Click += (o, e) =>
        { foreach(var index in lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray()) Model.zdrav_prost.RemoveAt(index); }; new obvaRel.Controls.FormDialog(tmp) { Text = "zdrav_prost" }.ShowDialog(); };
      // Same pattern as alv_form: the dialog edits the live autor object and does nothing while it
      // is null.
      linkLabelExAutor.Click += (o, e) => { if(Model.autor == null) return; UserControlAutorType tmp = new UserControlAutorType{ Profile = this.Profile, Ctx = Ctx }; tmp.BindExact(Model.autor); var dg = new obvaRel.Controls.FormDialog(tmp) { Text = "autor vložení nebo aktualizace údaje" }; dg.ShowDialog(); };
      // Opens the live iid object in its own editor; nothing happens while iid is null.
      linkLabelExIid.Click += (o, e) => { if(Model.iid == null) return; UserControlIidType tmp = new UserControlIidType{ Profile = this.Profile, Ctx = Ctx }; tmp.BindExact(Model.iid); var dg = new obvaRel.Controls.FormDialog(tmp) { Text = "instance identifikátor" }; dg.ShowDialog(); };
      // Opens the live chvAny object in its own editor; nothing happens while chvAny is null.
      linkLabelExChvAny.Click += (o, e) => { if(Model.chvAny == null) return; UserControlAnyType tmp = new UserControlAnyType{ Profile = this.Profile, Ctx = Ctx }; tmp.BindExact(Model.chvAny); var dg = new obvaRel.Controls.FormDialog(tmp) { Text = "firemní blok" }; dg.ShowDialog(); };
      // Shows the object that Model.chvps_klic_RefResolver returns for the current key; nothing
      // happens when that is null. The "Vybrat" link next to it sets chvps_klic instead.
      linkLabelChvps_klic_RefResolver.Click += (o, e) => { if(Model.chvps_klic_RefResolver == null) return; UserControlEprocVetaType tmp = new UserControlEprocVetaType{ Profile = this.Profile, Ctx = Ctx }; tmp.BindExact(Model.chvps_klic_RefResolver); var dg = new obvaRel.Controls.FormDialog(tmp) { Text = "chirurgický či jiný významný výkon dle PS - klíč" }; dg.ShowDialog(); };
      // Validation runs on the current model value before the text box is filled, so an error
      // shows immediately on bind.
      SetValidationResult(Model.ValidateAlv_text, labelAlv_textError); textBoxAlv_text.Text = Model.alv_text; 
          // result carries each optional field's "present" state from its first assignment to the
          // final checkbox assignment, and it is reused for every field that follows.
          bool result;
          // An empty string counts as present, so "" ticks the checkbox; only null leaves it
          // unticked.
          checkBox_textBoxAlv_text.Checked = result = Model.alv_text != null;
          textBoxAlv_text.Enabled = result;
        // TextChanged and KeyUp run the same write-back. Running it twice stores the same value,
        // so the second run has no further effect.
        textBoxAlv_text.TextChanged += (o, e) => TextBoxAlv_textChanged();
        // Ticking copies the box's current text into the model, even if it is empty, and focuses
        // the box. Unticking sets the model to null and hides the error label. The reassignment
        // after the handler uses the value already set, so CheckedChanged does not fire.
        textBoxAlv_text.KeyUp += (o, e) => TextBoxAlv_textChanged();        checkBox_textBoxAlv_text.CheckedChanged += (e, o) =>
        { labelAlv_textError.Visible = textBoxAlv_text.Enabled = checkBox_textBoxAlv_text.Checked; if(checkBox_textBoxAlv_text.Checked) { Model.alv_text = textBoxAlv_text.Text; textBoxAlv_text.Select(); } else Model.alv_text = null; };          checkBox_textBoxAlv_text.Checked = textBoxAlv_text.Enabled = result;
      // The link label itself is bound to alv_form, and both the checkbox and the link's
      // visibility follow whether alv_form is present.
      if(Model.alv_form != null) { linkLabelExAlv_form.BindExact(Model.alv_form); }checkBox_linkLabelExAlv_form.Checked = linkLabelExAlv_form.Visible = result = Model.alv_form != null;
        // Unticking nulls Model.alv_form but leaves the link label bound to the old object.
        // Ticking again therefore restores that object, with its content, before it falls back to
        // a new empty textType.
        checkBox_linkLabelExAlv_form.CheckedChanged += (o, e) =>
        { if (checkBox_linkLabelExAlv_form.Checked) { linkLabelExAlv_form.Visible = true; if (Model.alv_form == null) Model.alv_form = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExAlv_form.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(); linkLabelExAlv_form.BindExact(Model.alv_form); } else { Model.alv_form = null; linkLabelExAlv_form.Visible = false; }};
      // duvod_text follows the same text-box pattern as alv_text: validate, fill, then attach
      // handlers.
      SetValidationResult(Model.ValidateDuvod_text, labelDuvod_textError); textBoxDuvod_text.Text = Model.duvod_text; 
          checkBox_textBoxDuvod_text.Checked = result = Model.duvod_text != null;
          textBoxDuvod_text.Enabled = result;
        textBoxDuvod_text.TextChanged += (o, e) => TextBoxDuvod_textChanged();
        textBoxDuvod_text.KeyUp += (o, e) => TextBoxDuvod_textChanged();        checkBox_textBoxDuvod_text.CheckedChanged += (e, o) =>
        { labelDuvod_textError.Visible = textBoxDuvod_text.Enabled = checkBox_textBoxDuvod_text.Checked; if(checkBox_textBoxDuvod_text.Checked) { Model.duvod_text = textBoxDuvod_text.Text; textBoxDuvod_text.Select(); } else Model.duvod_text = null; };          checkBox_textBoxDuvod_text.Checked = textBoxDuvod_text.Enabled = result;
      // The grid shows the live duvod_kod list, so items added to the list appear in the grid.
      dataGridViewExDuvod_kod.DataSource = Model.duvod_kod; 
// Validate and fill before any handlers are attached, as for the text fields.
SetValidationResult(Model.ValidateVysledek, labelVysledekError);
comboBoxTypedVysledek.Value = Model.vysledek; 
          // Combo fields toggle Visible rather than Enabled, so an unticked combo is hidden
          // instead of greyed out.
          checkBox_comboBoxTypedVysledek.Checked = comboBoxTypedVysledek.Visible = result = Model.vysledek != null;
        comboBoxTypedVysledek.TextChanged += (o, e) => ComboBoxTypedVysledekChanged();
        // The blank first item has a null Value; the change handler maps both null and "" to null,
        // so picking it unticks the checkbox.
        comboBoxTypedVysledek.SelectedValueChanged += (o, e) => ComboBoxTypedVysledekChanged();        checkBox_comboBoxTypedVysledek.CheckedChanged += (e, o) =>
        { labelVysledekError.Visible = comboBoxTypedVysledek.Visible = checkBox_comboBoxTypedVysledek.Checked; if(checkBox_comboBoxTypedVysledek.Checked) { Model.vysledek = comboBoxTypedVysledek.Value; comboBoxTypedVysledek.Select(); } else Model.vysledek = null; };          checkBox_comboBoxTypedVysledek.Checked = comboBoxTypedVysledek.Visible = result;
      // komplikace is bound like duvod_kod. autor then follows the alv_form pattern: bind the link
      // label when autor is present, and show it only then.
      dataGridViewExKomplikace.DataSource = Model.komplikace; if(Model.autor != null) { linkLabelExAutor.BindExact(Model.autor); }checkBox_linkLabelExAutor.Checked = linkLabelExAutor.Visible = result = Model.autor != null;
        // Ticking reuses the object the link label last held, or else creates an empty autorType.
        checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
        { if (checkBox_linkLabelExAutor.Checked) { linkLabelExAutor.Visible = true; if (Model.autor == null) Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(); linkLabelExAutor.BindExact(Model.autor); } else { Model.autor = null; linkLabelExAutor.Visible = false; }};
      // The picker is created only when the model already has a date or when the user ticks the
      // checkbox. Otherwise the field stays null and the checkbox stays unticked.
      if(Model.dat_vyk != null) { if (dateTimePickerWithPrecisionDat_vyk is null) Init_dateTimePickerWithPrecisionDat_vyk(); dateTimePickerWithPrecisionDat_vyk.BindExact(Model.dat_vyk); checkBox_dateTimePickerWithPrecisionDat_vyk.Checked = true; }
        // Ticking creates the picker on first use, shows it, and reuses its previous model before
        // creating a new dat_duType. Unticking hides the picker but keeps it.
        checkBox_dateTimePickerWithPrecisionDat_vyk.CheckedChanged += (o, e) => 
        { if (checkBox_dateTimePickerWithPrecisionDat_vyk.Checked) { if (dateTimePickerWithPrecisionDat_vyk is null) { Init_dateTimePickerWithPrecisionDat_vyk(); } dateTimePickerWithPrecisionDat_vyk.Visible = true; if (Model.dat_vyk == null) Model.dat_vyk = dateTimePickerWithPrecisionDat_vyk.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(); dateTimePickerWithPrecisionDat_vyk.BindExact(Model.dat_vyk); } else { Model.dat_vyk = null; dateTimePickerWithPrecisionDat_vyk.Visible = false; }};
      // iid uses the same bind, tick and untick pattern as autor.
      if(Model.iid != null) { linkLabelExIid.BindExact(Model.iid); }checkBox_linkLabelExIid.Checked = linkLabelExIid.Visible = result = Model.iid != null;
        checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
        { if (checkBox_linkLabelExIid.Checked) { linkLabelExIid.Visible = true; if (Model.iid == null) Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType(); linkLabelExIid.BindExact(Model.iid); } else { Model.iid = null; linkLabelExIid.Visible = false; }};
      // chvAny uses the same bind, tick and untick pattern as autor.
      if(Model.chvAny != null) { linkLabelExChvAny.BindExact(Model.chvAny); }checkBox_linkLabelExChvAny.Checked = linkLabelExChvAny.Visible = result = Model.chvAny != null;
        checkBox_linkLabelExChvAny.CheckedChanged += (o, e) =>
        { if (checkBox_linkLabelExChvAny.Checked) { linkLabelExChvAny.Visible = true; if (Model.chvAny == null) Model.chvAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExChvAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType(); linkLabelExChvAny.BindExact(Model.chvAny); } else { Model.chvAny = null; linkLabelExChvAny.Visible = false; }};
      // typ has a plain label and no checkbox, so it is always shown, and its handler only writes
      // the value and revalidates.
      SetValidationResult(Model.ValidateTyp, labelTypError);
      comboBoxTypedTyp.Value = Model.typ; 
        comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
        comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
      SetValidationResult(Model.ValidateChvps_klic, labelChvps_klicError);
          // The choices come from Model.chvps_klic_ValueSet: each entry's klic becomes the Value
          // and its nazev the Text. That set must be non-null, because LINQ Select throws
          // ArgumentNullException on null. SetValue then selects the current key.
          comboBoxTypedChvps_klic.DataSource = Model.chvps_klic_ValueSet.Select(o => new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.nazev }).ToArray(); obvaRel.Util.ControlUtil.SetValue(comboBoxTypedChvps_klic, Model.chvps_klic);          checkBox_comboBoxTypedChvps_klic.Checked = comboBoxTypedChvps_klic.Visible = result = Model.chvps_klic != null;
        comboBoxTypedChvps_klic.TextChanged += (o, e) => ComboBoxTypedChvps_klicChanged();
        // Same pattern as vysledek: ticking writes the combo's Value and focuses it, and unticking
        // writes null and hides it.
        comboBoxTypedChvps_klic.SelectedValueChanged += (o, e) => ComboBoxTypedChvps_klicChanged();        checkBox_comboBoxTypedChvps_klic.CheckedChanged += (e, o) =>
        { labelChvps_klicError.Visible = comboBoxTypedChvps_klic.Visible = checkBox_comboBoxTypedChvps_klic.Checked; if(checkBox_comboBoxTypedChvps_klic.Checked) { Model.chvps_klic = comboBoxTypedChvps_klic.Value; comboBoxTypedChvps_klic.Select(); } else Model.chvps_klic = null; };          checkBox_comboBoxTypedChvps_klic.Checked = comboBoxTypedChvps_klic.Visible = result;
      // chvps_text follows the same text-box pattern as alv_text.
      SetValidationResult(Model.ValidateChvps_text, labelChvps_textError); textBoxChvps_text.Text = Model.chvps_text; 
          checkBox_textBoxChvps_text.Checked = result = Model.chvps_text != null;
          textBoxChvps_text.Enabled = result;
        textBoxChvps_text.TextChanged += (o, e) => TextBoxChvps_textChanged();
        textBoxChvps_text.KeyUp += (o, e) => TextBoxChvps_textChanged();        checkBox_textBoxChvps_text.CheckedChanged += (e, o) =>
        { labelChvps_textError.Visible = textBoxChvps_text.Enabled = checkBox_textBoxChvps_text.Checked; if(checkBox_textBoxChvps_text.Checked) { Model.chvps_text = textBoxChvps_text.Text; textBoxChvps_text.Select(); } else Model.chvps_text = null; };          checkBox_textBoxChvps_text.Checked = textBoxChvps_text.Enabled = result;
      // info_text follows the same text-box pattern as alv_text.
      SetValidationResult(Model.ValidateInfo_text, labelInfo_textError); textBoxInfo_text.Text = Model.info_text; 
          checkBox_textBoxInfo_text.Checked = result = Model.info_text != null;
          textBoxInfo_text.Enabled = result;
        textBoxInfo_text.TextChanged += (o, e) => TextBoxInfo_textChanged();
        textBoxInfo_text.KeyUp += (o, e) => TextBoxInfo_textChanged();        checkBox_textBoxInfo_text.CheckedChanged += (e, o) =>
        { labelInfo_textError.Visible = textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked; if(checkBox_textBoxInfo_text.Checked) { Model.info_text = textBoxInfo_text.Text; textBoxInfo_text.Select(); } else Model.info_text = null; };          checkBox_textBoxInfo_text.Checked = textBoxInfo_text.Enabled = result;
      // The picker's value is assigned only when dat_ab has one; otherwise the picker keeps its
      // own value and stays hidden.
      SetValidationResult(Model.ValidateDat_ab, labelDat_abError); if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;          checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = result = Model.dat_ab.HasValue;
        nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
        // Ticking stores whatever the picker currently holds. If that is its default value, that
        // value becomes dat_ab.
        checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
        { labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked; if(checkBox_nullableDateTimePickerExDat_ab.Checked) { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); } else Model.dat_ab = null; };          checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = result;
// ind_oprav_sd has no checkbox, like typ; its choices are blank, N, E and S.
SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd; 
          comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
          // The link labels show the list name plus a count, such as "duvod_kod (3)" for three
          // items or "duvod_kod" when the list is empty, and ListChanged recomputes it. The
          // PropertyChanged handler updates scalar editors and revalidates them. For nested
          // objects it sets the checkbox, which runs its CheckedChanged handler, and rebinds the
          // link label.
          comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();linkLabelEx.Text = "duvod_kod" + (Model.duvod_kod.Any() ? " (" +  Model.duvod_kod.Count() + ")" : ""); Model.duvod_kod.ListChanged += (o, e) => linkLabelEx.Text = "duvod_kod" + (Model.duvod_kod.Any() ? " (" +  Model.duvod_kod.Count() + ")" : "");linkLabelEx2.Text = "komplikace" + (Model.komplikace.Any() ? " (" +  Model.komplikace.Count() + ")" : ""); Model.komplikace.ListChanged += (o, e) => linkLabelEx2.Text = "komplikace" + (Model.komplikace.Any() ? " (" +  Model.komplikace.Count() + ")" : "");linkLabelEx3.Text = "zdrav_prost" + (Model.zdrav_prost.Any() ? " (" +  Model.zdrav_prost.Count() + ")" : ""); Model.zdrav_prost.ListChanged += (o, e) => linkLabelEx3.Text = "zdrav_prost" + (Model.zdrav_prost.Any() ? " (" +  Model.zdrav_prost.Count() + ")" : "");model.PropertyChanged += (o, e) =>
{ if(e.PropertyName == "alv_text") { textBoxAlv_text.Text = Model.alv_text; SetValidationResult(Model.ValidateAlv_text, labelAlv_textError); } else if(e.PropertyName == "alv_form") { checkBox_linkLabelExAlv_form.Checked = Model.alv_form != null; if(Model.alv_form != null) linkLabelExAlv_form.BindExact(Model.alv_form); } else if(e.PropertyName == "duvod_text") { textBoxDuvod_text.Text = Model.duvod_text; SetValidationResult(Model.ValidateDuvod_text, labelDuvod_textError); } else if(e.PropertyName == "vysledek") { comboBoxTypedVysledek.Value = Model.vysledek; SetValidationResult(Model.ValidateVysledek, labelVysledekError); } else if(e.PropertyName == "zdrav_prost") { } else if(e.PropertyName == "autor") { checkBox_linkLabelExAutor.Checked = Model.autor != null; if(Model.autor != null) linkLabelExAutor.BindExact(Model.autor); } else if(e.PropertyName == "dat_vyk") { checkBox_dateTimePickerWithPrecisionDat_vyk.Checked = Model.dat_vyk != null; if(Model.dat_vyk != null) dateTimePickerWithPrecisionDat_vyk.BindExact(Model.dat_vyk); } else if(e.PropertyName == "iid") { checkBox_linkLabelExIid.Checked = Model.iid != null; if(Model.iid != null) linkLabelExIid.BindExact(Model.iid); } else if(e.PropertyName == "chvAny") { checkBox_linkLabelExChvAny.Checked = Model.chvAny != null; if(Model.chvAny != null) linkLabelExChvAny.BindExact(Model.chvAny); } else if(e.PropertyName == "typ") { comboBoxTypedTyp.Value = Model.typ; SetValidationResult(Model.ValidateTyp, labelTypError); } else if(e.PropertyName == "chvps_klic") { comboBoxTypedChvps_klic.Value = Model.chvps_klic; SetValidationResult(Model.ValidateChvps_klic, labelChvps_klicError); } else if(e.PropertyName == "chvps_text") { textBoxChvps_text.Text = Model.chvps_text; SetValidationResult(Model.ValidateChvps_text, labelChvps_textError); } else if(e.PropertyName == "info_text") { textBoxInfo_text.Text = Model.info_text; SetValidationResult(Model.ValidateInfo_text, labelInfo_textError); } else if(e.PropertyName == "dat_ab") { nullableDateTimePickerExDat_ab.Value = Model.dat_ab; SetValidationResult(Model.ValidateDat_ab, labelDat_abError); } else if(e.PropertyName == "ind_oprav_sd") { comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd; SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError); } };
      // Runs after every visibility flag is set and after the picker may have been created, so the
      // layout sees the final set of visible editors.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      // Notifies the base class that binding has finished.
      this.OnBound();
    }
    /// <summary>
    /// Clearing the box makes the value null, which unticks the checkbox. Its handler then disables
    /// the box and writes null again, so typing resumes only after the checkbox is ticked.
    /// </summary>
    public void TextBoxAlv_textChanged() { Model.alv_text = textBoxAlv_text.Text == "" ? null : textBoxAlv_text.Text; checkBox_textBoxAlv_text.Checked = Model.alv_text != null; SetValidationResult(Model.ValidateAlv_text, labelAlv_textError); }
    /// <summary>
    /// Same conversion as alv_text: an empty box stores null and unticks the checkbox.
    /// </summary>
    public void TextBoxDuvod_textChanged() { Model.duvod_text = textBoxDuvod_text.Text == "" ? null : textBoxDuvod_text.Text; checkBox_textBoxDuvod_text.Checked = Model.duvod_text != null; SetValidationResult(Model.ValidateDuvod_text, labelDuvod_textError); }
    /// <summary>
    /// Both "" and the blank item's null Value are stored as null, which unticks the checkbox.
    /// </summary>
    public void ComboBoxTypedVysledekChanged() { Model.vysledek = comboBoxTypedVysledek.Value == "" ? null : comboBoxTypedVysledek.Value; checkBox_comboBoxTypedVysledek.Checked = Model.vysledek != null; SetValidationResult(Model.ValidateVysledek, labelVysledekError); }
    /// <summary>
    /// No checkbox to sync here; only the value and its error label are updated.
    /// </summary>
    public void ComboBoxTypedTypChanged() { Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value; SetValidationResult(Model.ValidateTyp, labelTypError); }
    /// <summary>
    /// A cleared or blank selection stores null and unticks the checkbox.
    /// </summary>
    public void ComboBoxTypedChvps_klicChanged() { Model.chvps_klic = comboBoxTypedChvps_klic.Value == "" ? null : comboBoxTypedChvps_klic.Value; checkBox_comboBoxTypedChvps_klic.Checked = Model.chvps_klic != null; SetValidationResult(Model.ValidateChvps_klic, labelChvps_klicError); }
    /// <summary>
    /// An empty box stores null and unticks the checkbox.
    /// </summary>
    public void TextBoxChvps_textChanged() { Model.chvps_text = textBoxChvps_text.Text == "" ? null : textBoxChvps_text.Text; checkBox_textBoxChvps_text.Checked = Model.chvps_text != null; SetValidationResult(Model.ValidateChvps_text, labelChvps_textError); }
    /// <summary>
    /// An empty box stores null and unticks the checkbox.
    /// </summary>
    public void TextBoxInfo_textChanged() { Model.info_text = textBoxInfo_text.Text == "" ? null : textBoxInfo_text.Text; checkBox_textBoxInfo_text.Checked = Model.info_text != null; SetValidationResult(Model.ValidateInfo_text, labelInfo_textError); }
    /// <summary>
    /// The picker's nullable Value passes through unchanged, with no empty-string mapping, and the
    /// checkbox follows HasValue.
    /// </summary>
    public void NullableDateTimePickerExDat_abChanged() { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue; SetValidationResult(Model.ValidateDat_ab, labelDat_abError); }
    /// <summary>
    /// Like typ, this stores the value and revalidates but touches no checkbox.
    /// </summary>
    public void ComboBoxTypedInd_oprav_sdChanged() { Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value; SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError); }
    /// <summary>
    /// Each field is turned into a string with "" + field, so a null field becomes "" and is
    /// filtered out before joining. For example, components is never assigned in
    /// InitializeComponent, and the dat_vyk picker is absent until it is created, so neither
    /// appears in the output.
    /// </summary>
    public override string ToString() { string[] items = { "" + components, "" + checkBox_textBoxAlv_text, "" + textBoxAlv_text, "" + labelAlv_textError, "" + checkBox_linkLabelExAlv_form, "" + linkLabelExAlv_form, "" + labelAlv_formError, "" + checkBox_textBoxDuvod_text, "" + textBoxDuvod_text, "" + labelDuvod_textError, "" + linkLabelEx, "" + dataGridViewTextBoxColumnKod_syst, "" + dataGridViewTextBoxColumnKod, "" + dataGridViewTextBoxColumnKod_text, "" + dataGridViewExDuvod_kod, "" + checkBox_comboBoxTypedVysledek, "" + comboBoxTypedVysledek, "" + labelVysledekError, "" + linkLabelEx2, "" + dataGridViewTextBoxColumnKod_syst2, "" + dataGridViewTextBoxColumnKod2, "" + dataGridViewTextBoxColumnKod_text2, "" + dataGridViewExKomplikace, "" + linkLabelEx3, "" + checkBox_linkLabelExAutor, "" + linkLabelExAutor, "" + labelAutorError, "" + checkBox_dateTimePickerWithPrecisionDat_vyk, "" + dateTimePickerWithPrecisionDat_vyk, "" + labelDat_vykError, "" + checkBox_linkLabelExIid, "" + linkLabelExIid, "" + labelIidError, "" + checkBox_linkLabelExChvAny, "" + linkLabelExChvAny, "" + labelChvAnyError, "" + label_comboBoxTypedTyp, "" + comboBoxTypedTyp, "" + labelTypError, "" + checkBox_comboBoxTypedChvps_klic, "" + comboBoxTypedChvps_klic, "" + linkLabelChvps_klic_RefResolver, "" + linkLabelChvps_klic_RefResolver2, "" + labelChvps_klicError, "" + checkBox_textBoxChvps_text, "" + textBoxChvps_text, "" + labelChvps_textError, "" + checkBox_textBoxInfo_text, "" + textBoxInfo_text, "" + labelInfo_textError, "" + checkBox_nullableDateTimePickerExDat_ab, "" + nullableDateTimePickerExDat_ab, "" + labelDat_abError, "" + label_comboBoxTypedInd_oprav_sd, "" + comboBoxTypedInd_oprav_sd, "" + labelInd_oprav_sdError }; return obvaRel.Util.LinqUtil.Join(items.Where(o => o != ""), ", "); }
  }
}
