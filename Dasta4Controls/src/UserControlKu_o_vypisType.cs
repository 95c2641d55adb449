/*
 * Edits one ku_o_vypisType model through a WinForms control whose rows each pair a check box, an
 * editor and an error label. The constructor builds the fixed controls. BindExact then loads the
 * model's values into them, attaches handlers that write every edit straight back to the model,
 * and subscribes to the model's PropertyChanged so that outside changes reach the screen. The two
 * string lists open modal list dialogs whose add and edit steps use small wrapper editors, while
 * the two date pickers are created only on demand by the Init methods. BindExact must run after
 * InitializeComponent and before the user edits anything, because no handler exists until then.
 */
namespace Dasta4
{
	using System.Linq;
	using System.Windows.Forms;
	using System;
	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;
	/// <summary>
	/// Edits a ku_o_vypisType. Each optional field pairs a check box with an editor and a red error
	/// label. A checked box means the model holds a value and an unchecked box means null.
	/// </summary>
	public class UserControlKu_o_vypisType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// InitializeComponent has to run first because BindExact reads and subscribes to the
		/// controls it creates. Only the two date pickers are left null for later.
		/// </summary>
		public UserControlKu_o_vypisType() 
		{
InitializeComponent();
		}
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_vypis_od;
		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_vypisType _model;
		/// <summary>
		/// A plain property with no change event and no handler wiring. Assigning it directly swaps
		/// the edited object without updating any control, so BindExact is the way to switch
		/// models.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_vypisType Model
		{
			get => _model;
			set => _model = value;
		}
		/// <summary>
		/// Stays null until one of the Init methods creates it, which is why BindExact creates it
		/// before its first use.
		/// </summary>
		public DatXxPicker dateTimePickerWithPrecisionDat_vypis_od;
		/// <summary>
		/// Passed to each sub-editor opened from the list and block dialogs, so they get the same
		/// profile as this control.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile _profile;
		/// <summary>
		/// Gives the base class the bound model to validate. It is null until BindExact has run.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		public override obvaRel.Xsd.ValidationProfile Profile { get => _profile; set => _profile = value; }
		public Label labelDat_vypis_odError;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_vypis_do;
		public DatXxPicker dateTimePickerWithPrecisionDat_vypis_do;
		public Label labelDat_vypis_doError;
		/// <summary>
		/// Opens the typ_ku list dialog. BindExact replaces its designer text with a caption that
		/// counts the list items.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public CheckBox checkBox_nullableBigIntegerTextBoxMax_pocet;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxMax_pocet;
		public Label labelMax_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxMin_pocet;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxMin_pocet;
		public Label labelMin_pocetError;
		/// <summary>
		/// Opens the idku list dialog and, like linkLabelEx, gets a counting caption from
		/// BindExact.
		/// </summary>
		public LinkLabelEx linkLabelEx2;
		public CheckBox checkBox_linkLabelExKuovypisAny;
		public LinkLabelEx linkLabelExKuovypisAny;
		public Label labelKuovypisAnyError;
		public CheckBox checkBox_comboBoxTypedTyp_puvod;
		/// <summary>
		/// Offers a fixed list whose first entry has a null value and empty text, so the blank
		/// choice stands for an unset field.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_puvod;
		public Label labelTyp_puvodError;
		public CheckBox checkBox_comboBoxTypedTyp_urg;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_urg;
		public Label labelTyp_urgError;
		/// <summary>
		/// Untyped entry point used through the base class. All the work is done by BindExact.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) 
		{
// The cast throws InvalidCastException when the model is not a ku_o_vypisType.
BindExact(((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_vypisType)model));
		}
		/// <summary>
		/// The steps run in a fixed order. The model is stored, the three link labels are wired,
		/// and then for each optional field the value is loaded and the check box set before that
		/// field's handlers are attached, so loading does not run them. The lambdas read Model when
		/// they run, not the parameter, so they act on whichever model is current at that moment.
		/// </summary>
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_vypisType model) 
		{
// Every call attaches new event handlers to the controls and to the model. The early return for
// the same model keeps a repeat bind from running each handler twice.
if (Model == model)
{
    // A same-model call also skips the layout pass and OnBound at the end.
    return;
}
// Must be set before any handler or initial load below, since all of them go through Model.
Model = model;
// The list dialog works directly on Model.typ_ku, so Add, Edit and Delete change the model right
// away. Only the edit and add sub-dialogs can be cancelled.
linkLabelEx.Click += (System.EventHandler)((o2, e2) => 
{
    // A fresh list control and dialog are built on each click, so no state carries over between
    // openings.
    obvaRel.Controls.UserControlListBox listBox = new obvaRel.Controls.UserControlListBox();
    listBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    var lb = listBox.ListBox;
    // The list box is bound to the model's list itself, not a copy, so every change made below
    // edits the model.
    lb.DataSource = Model.typ_ku;
    Action edit = (System.Action)(() =>
    {
        // With nothing selected the action does nothing. With several selected, SelectedItem and
        // SelectedIndex refer to the first of them, so only that item is edited.
        if (lb.SelectedItems.Count > 0)
        {
            UserControlTyp_kuWrapper uc = new UserControlTyp_kuWrapper();
            uc.Profile = Profile;
            uc.Ctx = Ctx;
            // The dialog edits a wrapper that holds a copy of the string. Cancel leaves the list
            // untouched, and OK writes the result back at the selected index.
            Typ_kuWrapper m = new Typ_kuWrapper() { typ_ku = ((string)lb.SelectedItem), };
            uc.BindExact(m);
            FormDialog dlg = new FormDialog(uc) { Text = ("typ_ku"), };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // SelectedIndex is read after the modal sub-dialog closes. The list dialog gets no
                // input in the meantime, so the index still names the item that was copied into m.
                Model.typ_ku[lb.SelectedIndex] = m.typ_ku;
            }
        }
    });
    // Double-click and the Edit button share one action, so both follow the same selection rule.
    lb.DoubleClick += ((o__, e__) => edit());
    listBox.ButtonEdit.Click += ((o__, e__) => edit());
    listBox.ButtonAdd.Click += ((o__, e__) =>
{
    UserControlTyp_kuWrapper uc = new UserControlTyp_kuWrapper();
    uc.Profile = Profile;
    uc.Ctx = Ctx;
    // A new entry gets only its parent, so its value starts unset. It reaches the list only if the
    // dialog closes with OK.
    Typ_kuWrapper m = new Typ_kuWrapper() { __Parent = Model, };
    uc.BindExact(m);
    FormDialog dlg = new FormDialog(uc) { Text = ("typ_ku"), };
    if (dlg.ShowDialog() == DialogResult.OK)
    {
        Model.typ_ku.Add(m.typ_ku);
    }
});
    listBox.ButtonDelete.Click += ((o__, e__) =>
    {
        // Indices are removed from highest to lowest so each RemoveAt leaves the positions still
        // to be removed unchanged. Ascending order would delete the wrong items or run past the
        // end. The array is taken first because removal changes SelectedIndices while it is being
        // iterated.
        foreach (var i in lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray())
        {
            Model.typ_ku.RemoveAt(i);
        }
    });
    // The caption on linkLabelEx is refreshed by the ListChanged handler attached later in
    // BindExact, not when this dialog closes.
    FormDialog dlg2 = new FormDialog(listBox) { Text = ("typ_ku"), };
    dlg2.ShowDialog();
});
linkLabelEx2.Click += (System.EventHandler)((o2, e2) => 
{
    obvaRel.Controls.UserControlListBox listBox = new obvaRel.Controls.UserControlListBox();
    listBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    var lb = listBox.ListBox;
    // Same flow as the typ_ku dialog, applied to the idku list with the idku wrapper editor.
    lb.DataSource = Model.idku;
    Action edit = (System.Action)(() =>
    {
        if (lb.SelectedItems.Count > 0)
        {
            UserControlIdkuWrapper uc = new UserControlIdkuWrapper();
            uc.Profile = Profile;
            uc.Ctx = Ctx;
            IdkuWrapper m = new IdkuWrapper() { idku = ((string)lb.SelectedItem), };
            uc.BindExact(m);
            FormDialog dlg = new FormDialog(uc) { Text = ("idku"), };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // OK overwrites the first selected ID with the wrapper's value. Cancel leaves the
                // list as it was.
                Model.idku[lb.SelectedIndex] = m.idku;
            }
        }
    });
    lb.DoubleClick += ((o__, e__) => edit());
    listBox.ButtonEdit.Click += ((o__, e__) => edit());
    listBox.ButtonAdd.Click += ((o__, e__) =>
{
    UserControlIdkuWrapper uc = new UserControlIdkuWrapper();
    uc.Profile = Profile;
    uc.Ctx = Ctx;
    // A new ID starts empty and is appended only on OK.
    IdkuWrapper m = new IdkuWrapper() { __Parent = Model, };
    uc.BindExact(m);
    FormDialog dlg = new FormDialog(uc) { Text = ("idku"), };
    if (dlg.ShowDialog() == DialogResult.OK)
    {
        Model.idku.Add(m.idku);
    }
});
    listBox.ButtonDelete.Click += ((o__, e__) => 
    {
        // Removal goes from highest to lowest index for the same reason as the typ_ku list, so
        // earlier removals do not shift later ones.
        foreach (var i in lb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray())
        {
            Model.idku.RemoveAt(i);
        }
    });
    FormDialog dlg2 = new FormDialog(listBox) { Text = ("idku"), };
    dlg2.ShowDialog();
});
linkLabelExKuovypisAny.Click += (System.EventHandler)((o, e) => 
{
    // The link does nothing while the block is absent. It only opens a block already created
    // through its check box.
    if (Model.kuovypisAny == null)
    {
        return;
    }
    // The block editor is bound to the model's own instance, not a copy, and the dialog result is
    // not checked.
    UserControlAnyType uc = new UserControlAnyType();
    uc.Profile = Profile;
    uc.Ctx = Ctx;
    uc.BindExact(Model.kuovypisAny);
    FormDialog dlg = new FormDialog(uc) { Text = ("firemní blok"), };
    dlg.ShowDialog();
});
// The date picker is created lazily, only when a value exists at bind time or when the box is
// first checked.
if (Model.dat_vypis_od != null)
{
    if (dateTimePickerWithPrecisionDat_vypis_od == null)
        Init_dateTimePickerWithPrecisionDat_vypis_od();
    dateTimePickerWithPrecisionDat_vypis_od.BindExact(Model.dat_vypis_od);
    // This runs before the CheckedChanged handler below is attached, so it only ticks the box, and
    // the picker created above stays visible as created. When the value is null the box stays
    // unchecked and the picker stays null.
    checkBox_dateTimePickerWithPrecisionDat_vypis_od.Checked = true;
}
// Checking the box shows a picker, creating it on first use, and makes sure the model holds a date
// object before the picker is bound to it.
checkBox_dateTimePickerWithPrecisionDat_vypis_od.CheckedChanged += ((o, e) => 
{
    if (checkBox_dateTimePickerWithPrecisionDat_vypis_od.Checked)
    {
        if (dateTimePickerWithPrecisionDat_vypis_od == null)
        {
            Init_dateTimePickerWithPrecisionDat_vypis_od();
        }
        dateTimePickerWithPrecisionDat_vypis_od.Visible = true;
        if (Model.dat_vypis_od == null)
        {
            // When a picker already holds a model from an earlier check, that model is reused.
            // Unchecking and checking again then brings back the previous date instead of a blank
            // one.
            Model.dat_vypis_od = dateTimePickerWithPrecisionDat_vypis_od.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
        dateTimePickerWithPrecisionDat_vypis_od.BindExact(Model.dat_vypis_od);
    }
    else
    {
        // Unchecking nulls the model value but keeps the picker and its model hidden for a later
        // re-check.
        Model.dat_vypis_od = null;
        dateTimePickerWithPrecisionDat_vypis_od.Visible = false;
    }
});
// dat_vypis_do follows the same load and check-box rules as dat_vypis_od, with its own picker in
// the second row.
if (Model.dat_vypis_do != null)
{
    if (dateTimePickerWithPrecisionDat_vypis_do == null)
        Init_dateTimePickerWithPrecisionDat_vypis_do();
    dateTimePickerWithPrecisionDat_vypis_do.BindExact(Model.dat_vypis_do);
    checkBox_dateTimePickerWithPrecisionDat_vypis_do.Checked = true;
}
checkBox_dateTimePickerWithPrecisionDat_vypis_do.CheckedChanged += ((o, e) => 
{
    if (checkBox_dateTimePickerWithPrecisionDat_vypis_do.Checked)
    {
        if (dateTimePickerWithPrecisionDat_vypis_do == null)
        {
            Init_dateTimePickerWithPrecisionDat_vypis_do();
        }
        dateTimePickerWithPrecisionDat_vypis_do.Visible = true;
        if (Model.dat_vypis_do == null)
        {
            Model.dat_vypis_do = dateTimePickerWithPrecisionDat_vypis_do.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
        dateTimePickerWithPrecisionDat_vypis_do.BindExact(Model.dat_vypis_do);
    }
    else
    {
        Model.dat_vypis_do = null;
        dateTimePickerWithPrecisionDat_vypis_do.Visible = false;
    }
});
// The error label is filled from the model's stored max_pocet before any editing, so a failing
// stored value shows at once.
SetValidationResult(Model.ValidateMax_pocet, labelMax_pocetError);
// Only a stored value is copied. For a null count the text box keeps whatever text it already had.
if (Model.max_pocet != null)
    nullableBigIntegerTextBoxMax_pocet.Value = Model.max_pocet.Value;
// This is set before the CheckedChanged handler is attached, so binding does not run the handler
// or move focus.
checkBox_nullableBigIntegerTextBoxMax_pocet.Checked = nullableBigIntegerTextBoxMax_pocet.Enabled = Model.max_pocet != null;
// Both events go to the same method, so one typed key can update the model twice with the same
// value.
nullableBigIntegerTextBoxMax_pocet.TextChanged += ((o, e) => NullableBigIntegerTextBoxMax_pocetChanged());
nullableBigIntegerTextBoxMax_pocet.KeyUp += ((o, e) => NullableBigIntegerTextBoxMax_pocetChanged());
checkBox_nullableBigIntegerTextBoxMax_pocet.CheckedChanged += ((o, e) => 
{
    // The count editors are disabled rather than hidden when unchecked, unlike the combo boxes and
    // the date pickers.
    nullableBigIntegerTextBoxMax_pocet.Enabled = checkBox_nullableBigIntegerTextBoxMax_pocet.Checked;
    // The error label is shown only while the field is in use.
    labelMax_pocetError.Visible = checkBox_nullableBigIntegerTextBoxMax_pocet.Checked;
    if (checkBox_nullableBigIntegerTextBoxMax_pocet.Checked)
    {
        // Re-checking takes whatever number is still in the box, so a count typed earlier comes
        // back. An empty box gives null.
        Model.max_pocet = nullableBigIntegerTextBoxMax_pocet.Value;
        // Focus moves to the text box so the user can type the count at once.
        nullableBigIntegerTextBoxMax_pocet.Select();
    }
    else Model.max_pocet = null;
});
checkBox_nullableBigIntegerTextBoxMax_pocet.Checked = nullableBigIntegerTextBoxMax_pocet.Enabled = Model.max_pocet != null;
// min_pocet repeats the max_pocet sequence: validate, load, set the check box before the handlers
// exist, then wire them.
SetValidationResult(Model.ValidateMin_pocet, labelMin_pocetError);
if (Model.min_pocet != null)
    nullableBigIntegerTextBoxMin_pocet.Value = Model.min_pocet.Value;
checkBox_nullableBigIntegerTextBoxMin_pocet.Checked = nullableBigIntegerTextBoxMin_pocet.Enabled = Model.min_pocet != null;
nullableBigIntegerTextBoxMin_pocet.TextChanged += ((o, e) => NullableBigIntegerTextBoxMin_pocetChanged());
nullableBigIntegerTextBoxMin_pocet.KeyUp += ((o, e) => NullableBigIntegerTextBoxMin_pocetChanged());
checkBox_nullableBigIntegerTextBoxMin_pocet.CheckedChanged += ((o, e) => 
{
    nullableBigIntegerTextBoxMin_pocet.Enabled = checkBox_nullableBigIntegerTextBoxMin_pocet.Checked;
    labelMin_pocetError.Visible = checkBox_nullableBigIntegerTextBoxMin_pocet.Checked;
    if (checkBox_nullableBigIntegerTextBoxMin_pocet.Checked)
    {
        Model.min_pocet = nullableBigIntegerTextBoxMin_pocet.Value;
        nullableBigIntegerTextBoxMin_pocet.Select();
    }
    else Model.min_pocet = null;
});
checkBox_nullableBigIntegerTextBoxMin_pocet.Checked = nullableBigIntegerTextBoxMin_pocet.Enabled = Model.min_pocet != null;
// With no block, the link stays unbound and, through the next line, hidden with its box unticked.
if (Model.kuovypisAny != null)
{
    linkLabelExKuovypisAny.BindExact(Model.kuovypisAny);
}
checkBox_linkLabelExKuovypisAny.Checked = linkLabelExKuovypisAny.Visible = Model.kuovypisAny != null;
checkBox_linkLabelExKuovypisAny.CheckedChanged += ((o, e) => 
{
    if (checkBox_linkLabelExKuovypisAny.Checked)
    {
        linkLabelExKuovypisAny.Visible = true;
        if (Model.kuovypisAny == null)
        {
            // A block the link still holds from before is reused, so unchecking and re-checking
            // keeps its content.
            Model.kuovypisAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuovypisAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
        }
        linkLabelExKuovypisAny.BindExact(Model.kuovypisAny);
    }
    else
    {
        Model.kuovypisAny = null;
        linkLabelExKuovypisAny.Visible = false;
    }
});
// typ_puvod loads like the counts, but its combo box is hidden rather than disabled when
// unchecked.
SetValidationResult(Model.ValidateTyp_puvod, labelTyp_puvodError);
// The value is set before the TextChanged and SelectedValueChanged handlers exist, so loading does
// not run ComboBoxTypedTyp_puvodChanged.
comboBoxTypedTyp_puvod.Value = Model.typ_puvod;
checkBox_comboBoxTypedTyp_puvod.Checked = comboBoxTypedTyp_puvod.Visible = Model.typ_puvod != null;
comboBoxTypedTyp_puvod.TextChanged += ((o, e) => ComboBoxTypedTyp_puvodChanged());
comboBoxTypedTyp_puvod.SelectedValueChanged += ((o, e) => ComboBoxTypedTyp_puvodChanged());
checkBox_comboBoxTypedTyp_puvod.CheckedChanged += ((o, e) => 
{
    comboBoxTypedTyp_puvod.Visible = checkBox_comboBoxTypedTyp_puvod.Checked;
    labelTyp_puvodError.Visible = checkBox_comboBoxTypedTyp_puvod.Checked;
    if (checkBox_comboBoxTypedTyp_puvod.Checked)
    {
        // Re-checking copies the combo's current choice into the model, so a value picked before
        // unchecking returns.
        Model.typ_puvod = comboBoxTypedTyp_puvod.Value;
        comboBoxTypedTyp_puvod.Select();
    }
    else Model.typ_puvod = null;
});
checkBox_comboBoxTypedTyp_puvod.Checked = comboBoxTypedTyp_puvod.Visible = Model.typ_puvod != null;
// typ_urg uses the same load, wiring and visibility rules as typ_puvod.
SetValidationResult(Model.ValidateTyp_urg, labelTyp_urgError);
comboBoxTypedTyp_urg.Value = Model.typ_urg;
checkBox_comboBoxTypedTyp_urg.Checked = comboBoxTypedTyp_urg.Visible = Model.typ_urg != null;
comboBoxTypedTyp_urg.TextChanged += ((o, e) => ComboBoxTypedTyp_urgChanged());
comboBoxTypedTyp_urg.SelectedValueChanged += ((o, e) => ComboBoxTypedTyp_urgChanged());
checkBox_comboBoxTypedTyp_urg.CheckedChanged += ((o, e) => 
{
    comboBoxTypedTyp_urg.Visible = checkBox_comboBoxTypedTyp_urg.Checked;
    labelTyp_urgError.Visible = checkBox_comboBoxTypedTyp_urg.Checked;
    if (checkBox_comboBoxTypedTyp_urg.Checked)
    {
        Model.typ_urg = comboBoxTypedTyp_urg.Value;
        comboBoxTypedTyp_urg.Select();
    }
    else Model.typ_urg = null;
});
checkBox_comboBoxTypedTyp_urg.Checked = comboBoxTypedTyp_urg.Visible = Model.typ_urg != null;
// The caption shows the item count only when the list is non-empty. For example, three items give
// "typ_ku (3)" and an empty list gives "typ_ku". ListChanged keeps the count current.
linkLabelEx.Text = ("typ_ku") + (Model.typ_ku.Any() ? ((" (") + (Model.typ_ku.Count()) + (")")) : "");
Model.typ_ku.ListChanged += ((o, e) => linkLabelEx.Text = ("typ_ku") + (Model.typ_ku.Any() ? ((" (") + (Model.typ_ku.Count()) + (")")) : ""));
// Like the typ_ku caption, this replaces the longer text set in InitializeComponent. Two IDs give
// "idku (2)".
linkLabelEx2.Text = ("idku") + (Model.idku.Any() ? ((" (") + (Model.idku.Count()) + (")")) : "");
Model.idku.ListChanged += ((o, e) => linkLabelEx2.Text = ("idku") + (Model.idku.Any() ? ((" (") + (Model.idku.Count()) + (")")) : ""));
(model).PropertyChanged += ((o, e) => 
{
    // Each branch pushes one changed property back to its editor. typ_ku and idku have empty
    // branches because their captions follow ListChanged instead.
    if (e.PropertyName == (nameof(Model.dat_vypis_od)))
    {
        // Setting Checked here runs the CheckedChanged handler, which creates the picker if it is
        // missing before BindExact is called.
        checkBox_dateTimePickerWithPrecisionDat_vypis_od.Checked = Model.dat_vypis_od != null;
        if (Model.dat_vypis_od != null) dateTimePickerWithPrecisionDat_vypis_od.BindExact(Model.dat_vypis_od);
    }
    else
        if (e.PropertyName == (nameof(Model.dat_vypis_do)))
    {
        checkBox_dateTimePickerWithPrecisionDat_vypis_do.Checked = Model.dat_vypis_do != null;
        if (Model.dat_vypis_do != null) dateTimePickerWithPrecisionDat_vypis_do.BindExact(Model.dat_vypis_do);
    }
    else
        if (e.PropertyName == (nameof(Model.typ_ku)))
    {
    }
    else
        if (e.PropertyName == (nameof(Model.max_pocet)))
    {
        // Unlike the bind-time load, null is passed to the box here as well, and the error label
        // is refreshed for the new value.
        nullableBigIntegerTextBoxMax_pocet.Value = Model.max_pocet;
        SetValidationResult(Model.ValidateMax_pocet, labelMax_pocetError);
    }
    else
        if (e.PropertyName == (nameof(Model.min_pocet)))
    {
        nullableBigIntegerTextBoxMin_pocet.Value = Model.min_pocet;
        SetValidationResult(Model.ValidateMin_pocet, labelMin_pocetError);
    }
    else
        if (e.PropertyName == (nameof(Model.idku)))
    {
    }
    else
        if (e.PropertyName == (nameof(Model.kuovypisAny)))
    {
        // Ticking or clearing the box runs its CheckedChanged handler, which shows or hides the
        // link and binds it to the block.
        checkBox_linkLabelExKuovypisAny.Checked = Model.kuovypisAny != null;
        if (Model.kuovypisAny != null) linkLabelExKuovypisAny.BindExact(Model.kuovypisAny);
    }
    else
        if (e.PropertyName == (nameof(Model.typ_puvod)))
    {
        comboBoxTypedTyp_puvod.Value = Model.typ_puvod;
        SetValidationResult(Model.ValidateTyp_puvod, labelTyp_puvodError);
    }
    else
        if (e.PropertyName == (nameof(Model.typ_urg)))
    {
        comboBoxTypedTyp_urg.Value = Model.typ_urg;
        SetValidationResult(Model.ValidateTyp_urg, labelTyp_urgError);
    }
});
// Layout runs after binding because a lazily created picker may have been added to Controls.
VerticalFlowLayout.DoLayout(this);
// Called last, once the model is set, every handler is attached and layout has run.
this.OnBound();
		}
		/// <summary>
		/// Both TextChanged and KeyUp call this method. An empty or unparsable entry gives null,
		/// which clears the check box. That runs the CheckedChanged handler, which disables the box
		/// and keeps the model null.
		/// </summary>
		public void NullableBigIntegerTextBoxMax_pocetChanged() 
		{
// For the text 15 the model gets 15, and the next line keeps the box ticked.
Model.max_pocet = nullableBigIntegerTextBoxMax_pocet.Value;
checkBox_nullableBigIntegerTextBoxMax_pocet.Checked = (Model.max_pocet != null);
// Validation runs last so the label reflects the value just stored.
SetValidationResult(Model.ValidateMax_pocet, labelMax_pocetError);
		}
		/// <summary>
		/// Counterpart of the max_pocet method for min_pocet. It stores the parsed value, ties the
		/// check box to that value being non-null and refreshes the error label.
		/// </summary>
		public void NullableBigIntegerTextBoxMin_pocetChanged() 
		{
Model.min_pocet = nullableBigIntegerTextBoxMin_pocet.Value;
checkBox_nullableBigIntegerTextBoxMin_pocet.Checked = (Model.min_pocet != null);
SetValidationResult(Model.ValidateMin_pocet, labelMin_pocetError);
		}
		/// <summary>
		/// Runs for both TextChanged and SelectedValueChanged, so one pick may run it twice with
		/// the same result.
		/// </summary>
		public void ComboBoxTypedTyp_puvodChanged() 
		{
// The blank list entry counts as no value, so choosing it clears typ_puvod and unchecks the box.
Model.typ_puvod = comboBoxTypedTyp_puvod.Value == "" ? null : comboBoxTypedTyp_puvod.Value;
// Picking "I" keeps the box ticked. Picking the blank entry clears the box, and its CheckedChanged
// handler then hides the combo and its error label.
checkBox_comboBoxTypedTyp_puvod.Checked = (Model.typ_puvod != null);
SetValidationResult(Model.ValidateTyp_puvod, labelTyp_puvodError);
		}
		/// <summary>
		/// Counterpart of the typ_puvod method for typ_urg, with the same blank-entry rule.
		/// </summary>
		public void ComboBoxTypedTyp_urgChanged() 
		{
// The blank entry means no urgency filter. It nulls typ_urg and unchecks the box.
Model.typ_urg = comboBoxTypedTyp_urg.Value == "" ? null : comboBoxTypedTyp_urg.Value;
checkBox_comboBoxTypedTyp_urg.Checked = (Model.typ_urg != null);
SetValidationResult(Model.ValidateTyp_urg, labelTyp_urgError);
		}
		/// <summary>
		/// Creates every control except the two date pickers and lays them out in a grid of nine
		/// 21-pixel rows, with check boxes at x 5 and width 150, editors at x 156 and width 300,
		/// and error labels at x 457 and width 150. Row n starts at y 5 + 21·(n−1), so the fourth
		/// row, max_pocet, sits at y 68 and the last row at y 173. That row's bottom at 194 plus
		/// the 5-pixel padding gives the client height of 199. The combo boxes use DropDownList, so
		/// only the listed entries can be chosen.
		/// </summary>
		public void InitializeComponent() 
		{
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od = new System.Windows.Forms.CheckBox();
this.labelDat_vypis_odError = new System.Windows.Forms.Label();
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do = new System.Windows.Forms.CheckBox();
this.labelDat_vypis_doError = new System.Windows.Forms.Label();
this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
this.checkBox_nullableBigIntegerTextBoxMax_pocet = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxMax_pocet = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelMax_pocetError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxMin_pocet = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxMin_pocet = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelMin_pocetError = new System.Windows.Forms.Label();
this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
this.checkBox_linkLabelExKuovypisAny = new System.Windows.Forms.CheckBox();
this.linkLabelExKuovypisAny = new obvaRel.Controls.LinkLabelEx();
this.labelKuovypisAnyError = new System.Windows.Forms.Label();
this.checkBox_comboBoxTypedTyp_puvod = new System.Windows.Forms.CheckBox();
this.comboBoxTypedTyp_puvod = new obvaRel.Controls.ComboBoxTyped<string>();
this.labelTyp_puvodError = new System.Windows.Forms.Label();
this.checkBox_comboBoxTypedTyp_urg = new System.Windows.Forms.CheckBox();
this.comboBoxTypedTyp_urg = new obvaRel.Controls.ComboBoxTyped<string>();
this.labelTyp_urgError = new System.Windows.Forms.Label();
this.SuspendLayout();
this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vypis_od);
this.Controls.Add(this.dateTimePickerWithPrecisionDat_vypis_od);
this.Controls.Add(this.labelDat_vypis_odError);
this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vypis_do);
this.Controls.Add(this.dateTimePickerWithPrecisionDat_vypis_do);
this.Controls.Add(this.labelDat_vypis_doError);
this.Controls.Add(this.linkLabelEx);
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMax_pocet);
this.Controls.Add(this.nullableBigIntegerTextBoxMax_pocet);
this.Controls.Add(this.labelMax_pocetError);
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMin_pocet);
this.Controls.Add(this.nullableBigIntegerTextBoxMin_pocet);
this.Controls.Add(this.labelMin_pocetError);
this.Controls.Add(this.linkLabelEx2);
this.Controls.Add(this.checkBox_linkLabelExKuovypisAny);
this.Controls.Add(this.linkLabelExKuovypisAny);
this.Controls.Add(this.labelKuovypisAnyError);
this.Controls.Add(this.checkBox_comboBoxTypedTyp_puvod);
this.Controls.Add(this.comboBoxTypedTyp_puvod);
this.Controls.Add(this.labelTyp_puvodError);
this.Controls.Add(this.checkBox_comboBoxTypedTyp_urg);
this.Controls.Add(this.comboBoxTypedTyp_urg);
this.Controls.Add(this.labelTyp_urgError);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.Name = ("checkBox_dateTimePickerWithPrecisionDat_vypis_od");
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.Location = new System.Drawing.Point(5, 5);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.Size = new System.Drawing.Size(150, 21);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.Text = ("datum a čas počátku výpisů");
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.AutoEllipsis = true;
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok\">datumy a časy - pokyny</a>"));
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDat_vypis_odError.Name = ("labelDat_vypis_odError");
this.labelDat_vypis_odError.Location = new System.Drawing.Point(457, 5);
this.labelDat_vypis_odError.Size = new System.Drawing.Size(150, 21);
this.labelDat_vypis_odError.AutoEllipsis = true;
this.labelDat_vypis_odError.ForeColor = System.Drawing.Color.Red;
this.labelDat_vypis_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDat_vypis_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.Name = ("checkBox_dateTimePickerWithPrecisionDat_vypis_do");
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.Location = new System.Drawing.Point(5, 26);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.Size = new System.Drawing.Size(150, 21);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.Text = ("datum a čas ukončení výpisů");
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.AutoEllipsis = true;
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok\">datumy a časy - pokyny</a>"));
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_dateTimePickerWithPrecisionDat_vypis_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDat_vypis_doError.Name = ("labelDat_vypis_doError");
this.labelDat_vypis_doError.Location = new System.Drawing.Point(457, 26);
this.labelDat_vypis_doError.Size = new System.Drawing.Size(150, 21);
this.labelDat_vypis_doError.AutoEllipsis = true;
this.labelDat_vypis_doError.ForeColor = System.Drawing.Color.Red;
this.labelDat_vypis_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDat_vypis_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelEx.Name = ("linkLabelEx");
this.linkLabelEx.Location = new System.Drawing.Point(5, 47);
this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
this.linkLabelEx.Text = ("výčet typů klinických událostí");
this.linkLabelEx.AutoEllipsis = true;
this.linkLabelEx.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_ku_pok\">typ_ku - pokyny</a>"));
this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxMax_pocet.Name = ("checkBox_nullableBigIntegerTextBoxMax_pocet");
this.checkBox_nullableBigIntegerTextBoxMax_pocet.Location = new System.Drawing.Point(5, 68);
this.checkBox_nullableBigIntegerTextBoxMax_pocet.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxMax_pocet.Text = ("maximální počet zpráv");
this.checkBox_nullableBigIntegerTextBoxMax_pocet.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxMax_pocet.SetToolTip(("pokyny: nezasílat více zpráv, než uvedený maximální počet - potlačují se zprávy starší"));
this.checkBox_nullableBigIntegerTextBoxMax_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxMax_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxMax_pocet.Name = ("nullableBigIntegerTextBoxMax_pocet");
this.nullableBigIntegerTextBoxMax_pocet.Location = new System.Drawing.Point(156, 68);
this.nullableBigIntegerTextBoxMax_pocet.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxMax_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxMax_pocet.SetToolTip(("pokyny: nezasílat více zpráv, než uvedený maximální počet - potlačují se zprávy starší"));
this.nullableBigIntegerTextBoxMax_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxMax_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMax_pocetError.Name = ("labelMax_pocetError");
this.labelMax_pocetError.Location = new System.Drawing.Point(457, 68);
this.labelMax_pocetError.Size = new System.Drawing.Size(150, 21);
this.labelMax_pocetError.AutoEllipsis = true;
this.labelMax_pocetError.ForeColor = System.Drawing.Color.Red;
this.labelMax_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMax_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxMin_pocet.Name = ("checkBox_nullableBigIntegerTextBoxMin_pocet");
this.checkBox_nullableBigIntegerTextBoxMin_pocet.Location = new System.Drawing.Point(5, 89);
this.checkBox_nullableBigIntegerTextBoxMin_pocet.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxMin_pocet.Text = ("minimální počet zpráv");
this.checkBox_nullableBigIntegerTextBoxMin_pocet.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxMin_pocet.SetToolTip(("pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit další z množiny starších"));
this.checkBox_nullableBigIntegerTextBoxMin_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxMin_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxMin_pocet.Name = ("nullableBigIntegerTextBoxMin_pocet");
this.nullableBigIntegerTextBoxMin_pocet.Location = new System.Drawing.Point(156, 89);
this.nullableBigIntegerTextBoxMin_pocet.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxMin_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxMin_pocet.SetToolTip(("pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit další z množiny starších"));
this.nullableBigIntegerTextBoxMin_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxMin_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMin_pocetError.Name = ("labelMin_pocetError");
this.labelMin_pocetError.Location = new System.Drawing.Point(457, 89);
this.labelMin_pocetError.Size = new System.Drawing.Size(150, 21);
this.labelMin_pocetError.AutoEllipsis = true;
this.labelMin_pocetError.ForeColor = System.Drawing.Color.Red;
this.labelMin_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMin_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelEx2.Name = ("linkLabelEx2");
this.linkLabelEx2.Location = new System.Drawing.Point(5, 110);
this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
this.linkLabelEx2.Text = ("výčet ID klinických událostí žádaných zpráv pacienta");
this.linkLabelEx2.AutoEllipsis = true;
this.linkLabelEx2.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok\">idku - pokyny</a>"));
this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_linkLabelExKuovypisAny.Name = ("checkBox_linkLabelExKuovypisAny");
this.checkBox_linkLabelExKuovypisAny.Location = new System.Drawing.Point(5, 131);
this.checkBox_linkLabelExKuovypisAny.Size = new System.Drawing.Size(150, 21);
this.checkBox_linkLabelExKuovypisAny.Text = ("firemní blok");
this.checkBox_linkLabelExKuovypisAny.AutoEllipsis = true;
this.checkBox_linkLabelExKuovypisAny.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"));
this.checkBox_linkLabelExKuovypisAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_linkLabelExKuovypisAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelExKuovypisAny.Name = ("linkLabelExKuovypisAny");
this.linkLabelExKuovypisAny.Location = new System.Drawing.Point(156, 131);
this.linkLabelExKuovypisAny.Size = new System.Drawing.Size(300, 21);
this.linkLabelExKuovypisAny.Text = ("Zobrazit");
this.linkLabelExKuovypisAny.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"));
this.linkLabelExKuovypisAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelExKuovypisAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelKuovypisAnyError.Name = ("labelKuovypisAnyError");
this.labelKuovypisAnyError.Location = new System.Drawing.Point(457, 131);
this.labelKuovypisAnyError.Size = new System.Drawing.Size(150, 21);
this.labelKuovypisAnyError.AutoEllipsis = true;
this.labelKuovypisAnyError.ForeColor = System.Drawing.Color.Red;
this.labelKuovypisAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelKuovypisAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_comboBoxTypedTyp_puvod.Name = ("checkBox_comboBoxTypedTyp_puvod");
this.checkBox_comboBoxTypedTyp_puvod.Location = new System.Drawing.Point(5, 152);
this.checkBox_comboBoxTypedTyp_puvod.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedTyp_puvod.Text = ("typ - původ zprávy");
this.checkBox_comboBoxTypedTyp_puvod.AutoEllipsis = true;
this.checkBox_comboBoxTypedTyp_puvod.SetToolTip(("pokyny: 1. sdělovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, sděluje se bez ohledu na původ 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_puvod_pok\">typ_puvod - pokyny</a>"));
this.checkBox_comboBoxTypedTyp_puvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_comboBoxTypedTyp_puvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.comboBoxTypedTyp_puvod.Name = ("comboBoxTypedTyp_puvod");
this.comboBoxTypedTyp_puvod.Location = new System.Drawing.Point(156, 152);
this.comboBoxTypedTyp_puvod.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedTyp_puvod.DataSource = (new obvaRel.Controls.TextValue[] 
{
new obvaRel.Controls.TextValue { Value = (null), Text = (""), }, 
new obvaRel.Controls.TextValue { Value = ("I"), Text = (("požadují se jen zprávy vzniklé v\u00A0IS odesílatele")), }, 
new obvaRel.Controls.TextValue { Value = ("E"), Text = (("požadují se jen zprávy vzniklé mimo systém odesílatele, přejaté z\u00A0jiných IS (externí)")), }, 
});
this.comboBoxTypedTyp_puvod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedTyp_puvod.DisplayMember = ("Text");
this.comboBoxTypedTyp_puvod.ValueMember = ("Value");
this.comboBoxTypedTyp_puvod.SetToolTip(("pokyny: 1. sdělovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, sděluje se bez ohledu na původ 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_puvod_pok\">typ_puvod - pokyny</a>"));
this.comboBoxTypedTyp_puvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.comboBoxTypedTyp_puvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelTyp_puvodError.Name = ("labelTyp_puvodError");
this.labelTyp_puvodError.Location = new System.Drawing.Point(457, 152);
this.labelTyp_puvodError.Size = new System.Drawing.Size(150, 21);
this.labelTyp_puvodError.AutoEllipsis = true;
this.labelTyp_puvodError.ForeColor = System.Drawing.Color.Red;
this.labelTyp_puvodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelTyp_puvodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_comboBoxTypedTyp_urg.Name = ("checkBox_comboBoxTypedTyp_urg");
this.checkBox_comboBoxTypedTyp_urg.Location = new System.Drawing.Point(5, 173);
this.checkBox_comboBoxTypedTyp_urg.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedTyp_urg.Text = ("typ - urgentnost zprávy");
this.checkBox_comboBoxTypedTyp_urg.AutoEllipsis = true;
this.checkBox_comboBoxTypedTyp_urg.SetToolTip(("pokyny: 1. sdělovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_urg_pok\">typ_urg - pokyny</a>"));
this.checkBox_comboBoxTypedTyp_urg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_comboBoxTypedTyp_urg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.comboBoxTypedTyp_urg.Name = ("comboBoxTypedTyp_urg");
this.comboBoxTypedTyp_urg.Location = new System.Drawing.Point(156, 173);
this.comboBoxTypedTyp_urg.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedTyp_urg.DataSource = (new obvaRel.Controls.TextValue[] 
{
new obvaRel.Controls.TextValue { Value = (null), Text = (""), }, 
new obvaRel.Controls.TextValue { Value = ("V"), Text = (("požadují se urgentní zprávy typu \"vitální indikace\"")), }, 
new obvaRel.Controls.TextValue { Value = ("S"), Text = (("požadují se urgentní zprávy typu \"statim\"")), }, 
new obvaRel.Controls.TextValue { Value = ("A"), Text = (("požadují se urgentní zprávy - varianta V\u00A0i S (všechny typy urgentních)")), }, 
new obvaRel.Controls.TextValue { Value = ("N"), Text = (("požadují se neurgentní zprávy")), }, 
});
this.comboBoxTypedTyp_urg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedTyp_urg.DisplayMember = ("Text");
this.comboBoxTypedTyp_urg.ValueMember = ("Value");
this.comboBoxTypedTyp_urg.SetToolTip(("pokyny: 1. sdělovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_urg_pok\">typ_urg - pokyny</a>"));
this.comboBoxTypedTyp_urg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.comboBoxTypedTyp_urg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelTyp_urgError.Name = ("labelTyp_urgError");
this.labelTyp_urgError.Location = new System.Drawing.Point(457, 173);
this.labelTyp_urgError.Size = new System.Drawing.Size(150, 21);
this.labelTyp_urgError.AutoEllipsis = true;
this.labelTyp_urgError.ForeColor = System.Drawing.Color.Red;
this.labelTyp_urgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelTyp_urgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 199);
this.Name = ("userControlKu_o_vypisType");
this.Text = ("userControlKu_o_vypisType");
this.ResumeLayout(false);
		}
		/// <summary>
		/// The picker goes in the same row as its check box, in the editor column at x 156. Only
		/// one picker may exist per field, so callers check for null first.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_vypis_od() 
		{
{
    dateTimePickerWithPrecisionDat_vypis_od = new DatXxPicker();
    this.Controls.Add(dateTimePickerWithPrecisionDat_vypis_od);
    dateTimePickerWithPrecisionDat_vypis_od.Name = ("dateTimePickerWithPrecisionDat_vypis_od");
    dateTimePickerWithPrecisionDat_vypis_od.Location = new System.Drawing.Point(156, 5);
    dateTimePickerWithPrecisionDat_vypis_od.Size = new System.Drawing.Size(300, 21);
    dateTimePickerWithPrecisionDat_vypis_od.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok\">datumy a časy - pokyny</a>"));
    dateTimePickerWithPrecisionDat_vypis_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    dateTimePickerWithPrecisionDat_vypis_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
}
		}
		/// <summary>
		/// Same as the dat_vypis_od initializer, for the picker in the second row at y 26. Its
		/// callers apply the same null check.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_vypis_do() 
		{
{
    dateTimePickerWithPrecisionDat_vypis_do = new DatXxPicker();
    this.Controls.Add(dateTimePickerWithPrecisionDat_vypis_do);
    dateTimePickerWithPrecisionDat_vypis_do.Name = ("dateTimePickerWithPrecisionDat_vypis_do");
    dateTimePickerWithPrecisionDat_vypis_do.Location = new System.Drawing.Point(156, 26);
    dateTimePickerWithPrecisionDat_vypis_do.Size = new System.Drawing.Size(300, 21);
    dateTimePickerWithPrecisionDat_vypis_do.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok\">datumy a časy - pokyny</a>"));
    dateTimePickerWithPrecisionDat_vypis_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    dateTimePickerWithPrecisionDat_vypis_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
}
		}
		/// <summary>
		/// Joins the text of the non-empty child controls with ", ". Controls that are null or have
		/// empty text are left out.
		/// </summary>
		public override string ToString() 
		{
			// string.Concat with one argument turns a null control into an empty string, so
			// pickers that were never created drop out at the Where filter. The other entries are
			// whatever each control's ToString returns.
			var text = new []
			{
string.Concat(components), 
				string.Concat(checkBox_dateTimePickerWithPrecisionDat_vypis_od), 
				string.Concat(dateTimePickerWithPrecisionDat_vypis_od), 
				string.Concat(labelDat_vypis_odError), 
				string.Concat(checkBox_dateTimePickerWithPrecisionDat_vypis_do), 
				string.Concat(dateTimePickerWithPrecisionDat_vypis_do), 
				string.Concat(labelDat_vypis_doError), 
				string.Concat(linkLabelEx), 
				string.Concat(checkBox_nullableBigIntegerTextBoxMax_pocet), 
				string.Concat(nullableBigIntegerTextBoxMax_pocet), 
				string.Concat(labelMax_pocetError), 
				string.Concat(checkBox_nullableBigIntegerTextBoxMin_pocet), 
				string.Concat(nullableBigIntegerTextBoxMin_pocet), 
				string.Concat(labelMin_pocetError), 
				string.Concat(linkLabelEx2), 
				string.Concat(checkBox_linkLabelExKuovypisAny), 
				string.Concat(linkLabelExKuovypisAny), 
				string.Concat(labelKuovypisAnyError), 
				string.Concat(checkBox_comboBoxTypedTyp_puvod), 
				string.Concat(comboBoxTypedTyp_puvod), 
				string.Concat(labelTyp_puvodError), 
				string.Concat(checkBox_comboBoxTypedTyp_urg), 
				string.Concat(comboBoxTypedTyp_urg), 
				string.Concat(labelTyp_urgError), 
			}.Where(o => o != "");
			return text.Join(", ");
		}
	}
}
