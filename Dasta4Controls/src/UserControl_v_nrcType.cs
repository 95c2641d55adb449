/*
 * Edits one _v_nrcType record in a WinForms panel. The constructor runs InitializeComponent, which
 * builds fixed rows of caption, editor and red error label; BindExact then loads the model into
 * those editors and wires both directions. An edit in a picker or text box goes through its
 * matching ...Changed method, which writes the model, keeps the presence checkbox in step and
 * refreshes the error label through SetValidationResult. The model's PropertyChanged pushes
 * changes made elsewhere back into the editors. The VETA list is bound to a grid that lives in a
 * modal dialog opened from the link label, and single entries are added or edited in nested
 * dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.Xml.XPath;
using System.Xml.Schema;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _v_nrcType. Optional fields pair a checkbox with an editor: unticked
    /// means the model value is null. The VETA entries are edited in pop-up dialogs opened from the
    /// link label.
    /// </summary>
    public class UserControl_v_nrcType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the VETA entry count in its text, and its Click handler opens the grid dialog.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column finds its value in a v_nrcVetaType entry by DataPropertyName, so these names
        /// must match that type's property names.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Never added to this panel's Controls; the link click moves it into the dialog it opens.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Optional fields use a checkbox, an editor and an error label. A ticked box means the
        /// model holds a value.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// ver_nclp and ver_ds have a plain caption instead of a checkbox, so they cannot be
        /// switched off; only an empty box makes them null.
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
        /// Static, so one hook is shared by every instance of this panel.
        /// </summary>
        public static Action<_v_nrcType> VETAAdd { get; set; }

        /// <summary>
        /// Static like VETAAdd. It returns a task whose bool result is produced by whoever assigns
        /// it.
        /// </summary>
        public static Func<_v_nrcType, v_nrcVetaType, Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Null until BindExact stores the instance. Every event handler reads it through Model
        /// when it runs.
        /// </summary>
        _v_nrcType model;
        /// <summary>
        /// The setter only stores the value and wires nothing. If code assigns a model here, a
        /// later BindExact with that same instance stops at its identity check and leaves the
        /// editors unbound.
        /// </summary>
        public _v_nrcType Model { get { return model; } set { model = value; } }

        public override IValidatable Validatable
        {
            // Returns null before the first bind.
            get { return Model; }
        }

        /// <summary>
        /// Passed on, with Ctx, to each entry editor opened from the VETA dialogs.
        /// </summary>
        ValidationProfile profile;
        public override ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        public UserControl_v_nrcType()
        {
            // Creates every control field. BindExact attaches handlers to these fields, so it can
            // only run after this.
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for any model that is not a _v_nrcType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_v_nrcType)model);
        }

        public void BindExact(_v_nrcType model)
        {
            // A second bind with the same instance returns here. Every pass below adds event
            // handlers, so binding the same model again would make each edit run twice.
            if (Model == model) return;
            // On the first call Model is still null, so BindExact(null) stops at the check above
            // and binds nothing. Model is set before any wiring because the handlers and the loads
            // below all read it.
            Model = model;

            {
                // The grid dialog is built anew on each click, and its handlers are attached at
                // that time.
                linkLabelEx.Click += (o2, e2) =>
                {
                    // A fresh dialog body is built on each click, so its button handlers are
                    // discarded with it and need no detaching.
                    var uc = new obvaRel.Controls.UserControlDataGridView
                    {
                        Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    };

                    // Shared by the grid's double-click and the dialog's Edit button, so both open
                    // the same entry editor.
                    Action edit = () =>
                    {
                        // With no row selected, Edit and double-click do nothing.
                        if (dataGridViewExVETA.SelectedRows.Count > 0)
                        {
                            // The grid is bound to Model.VETA with full-row selection, so
                            // DataBoundItem is the entry itself and edits in the dialog go
                            // straight into the list. Only the first selected row is opened.
                            var selectedModel = (v_nrcVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                            var userControl = new UserControlV_nrcVetaType { Profile = Profile, Ctx = Ctx };
                            userControl.BindExact(selectedModel);
                            // The entry editor is bound to the list item itself, not to a copy.
                            var dg = new obvaRel.Controls.FormDialog(userControl)
                            {
                                Text = "VETA",
                            };
                            // The dialog result is not checked here.
                            dg.ShowDialog();
                        }
                    };

                    // Kept in a variable so it can be detached after the dialog closes. The grid
                    // outlives the dialog, so a handler left attached would pile up, and after
                    // three clicks of the link one double-click would open three editors.
                    System.EventHandler gridDoubleClick = (o, e) => edit();
                    dataGridViewExVETA.DoubleClick += gridDoubleClick;

                    // Attached to the per-click dialog body, unlike the grid's own event above.
                    uc.ButtonEdit.Click += (o, e) => edit();

                    // The Add button builds an entry editor the same way Edit does.
                    uc.ButtonAdd.Click += (o, e) =>
                    {
                        var userControl = new UserControlV_nrcVetaType { Profile = Profile, Ctx = Ctx };
                        // The new entry gets its parent before it is edited, so its validation can
                        // see this record. It joins Model.VETA only when the dialog returns OK; on
                        // any other result it is dropped.
                        userControl.BindExact(new v_nrcVetaType { __Parent = Model });
                        var fd = new obvaRel.Controls.FormDialog(userControl)
                        {
                            Text = "VETA",
                        };
                        // Adding to the bound list makes the grid show the new row and updates the
                        // link label through ListChanged.
                        if (fd.ShowDialog() == DialogResult.OK)
                            Model.VETA.Add(userControl.Model);
                    };

                    uc.ButtonDelete.Click += (o, e) =>
                    {
                        // Every selected row is removed, not just the first one that Edit would
                        // open.
                        foreach (DataGridViewRow a in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                        {
                            // The grid is bound to Model.VETA, so removing a row also removes its
                            // entry from the list. That raises ListChanged, which refreshes the
                            // link label count.
                            dataGridViewExVETA.Rows.Remove(a);
                        }
                    };

                    // Set on each click because the grid is re-parented each time.
                    dataGridViewExVETA.Dock = DockStyle.Fill;
                    // A control has only one parent, so adding the grid to the dialog's panel
                    // moves it out of this panel. It stays hosted there after the dialog closes.
                    uc.PanelDgv.Controls.Add(dataGridViewExVETA);
                    var d = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "VETA"
                    };
                    // ShowDialog blocks until the dialog closes, so the detach below only runs
                    // after the user is done with the grid.
                    d.ShowDialog();
                    dataGridViewExVETA.DoubleClick -= gridDoubleClick;
                };

                // Set once per bind. The link-click handler reuses this binding each time it opens
                // the dialog.
                dataGridViewExVETA.DataSource = Model.VETA;

                // Shows the result for the value as loaded, before any edit.
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                // The picker is only written when there is a value, so a null model leaves the
                // picker's own default in place for when the box is ticked.
                if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
                // This runs before the handlers below are attached, so setting Checked here does
                // not write back into the model.
                checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
                // Attached after the initial value is loaded, so loading does not call the change
                // method.
                nullableDatePickerDat_gen.ValueChanged += (o, e) => { NullableDatePickerDat_genChanged(); };
                checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
                {
                    // The picker and its error label are shown and hidden together, so a cleared
                    // field shows no message.
                    labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                    if (checkBox_nullableDatePickerDat_gen.Checked)
                    {
                        // Re-ticking copies the picker's current value back into the model. A date
                        // shown before unticking therefore returns instead of staying null.
                        Model.dat_gen = nullableDatePickerDat_gen.Value;
                        // Focus moves into the picker so the user can set the value at once.
                        nullableDatePickerDat_gen.Select();
                    }
                    else
                        Model.dat_gen = null;
                };
                // The value equals what was set above, so CheckedChanged does not fire and the
                // model is left as loaded.
                nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
                // cas_gen repeats the dat_gen sequence with the time picker: validate, load if
                // non-null, set visibility, attach handlers, then reassign.
                SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                // As with the date, a null time leaves the picker's own value for when the box is
                // ticked.
                if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
                checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
                nullableTimePickerCas_gen.ValueChanged += (o, e) => { NullableTimePickerCas_genChanged(); };
                checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
                {
                    // The label and picker again share the checkbox state.
                    labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                    if (checkBox_nullableTimePickerCas_gen.Checked)
                    {
                        // Re-ticking restores the picker's current time into the model.
                        Model.cas_gen = nullableTimePickerCas_gen.Value;
                        nullableTimePickerCas_gen.Select();
                    }
                    else
                        Model.cas_gen = null;
                };
                nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
                // ver_nclp is always present in the form. Its error label is set once here and
                // then by each edit.
                SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                // A null model value becomes an empty box; the change handlers attached next store
                // an empty box back as null.
                textBoxVer_nclp.Text = Model.ver_nclp;
                // Both TextChanged and KeyUp call the same update. Re-running it with unchanged
                // text stores the same value and validates again.
                textBoxVer_nclp.TextChanged += (o, e) => { TextBoxVer_nclpChanged(); }; textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
                // ver_ds follows the same always-enabled pattern as ver_nclp.
                SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                textBoxVer_ds.Text = Model.ver_ds;
                textBoxVer_ds.TextChanged += (o, e) => { TextBoxVer_dsChanged(); }; textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
                // uzivatel is optional like dat_gen, but its text box is disabled rather than
                // hidden, so an omitted value is still visible in grey.
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                textBoxUzivatel.Text = Model.uzivatel;
                // Set before the handlers are attached, so this does not write back into the
                // model.
                checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
                textBoxUzivatel.TextChanged += (o, e) => { TextBoxUzivatelChanged(); }; textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
                checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
                {
                    // Unticking also hides the error label, so a message about an omitted field is
                    // not shown.
                    labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                    // When the model raises PropertyChanged for uzivatel, unticking also clears
                    // the box: the handler below sets Text to null, which empties it.
                    if (checkBox_textBoxUzivatel.Checked)
                    {
                        // Re-ticking an empty box stores "" here rather than null; the box's
                        // change method turns it into null only after the next edit.
                        Model.uzivatel = textBoxUzivatel.Text;
                        textBoxUzivatel.Select();
                    }
                    else
                        Model.uzivatel = null;
                };
                // Reassigns the same state, so CheckedChanged does not fire.
                textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
                // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel sequence exactly:
                // validate, load text, set checkbox and Enabled, attach text handlers, attach the
                // checkbox handler, then reassign.
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                textBoxCis_klic.Text = Model.cis_klic;
                checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
                textBoxCis_klic.TextChanged += (o, e) => { TextBoxCis_klicChanged(); }; textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
                checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
                {
                    // Unticking disables the box and hides its error label.
                    labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                    if (checkBox_textBoxCis_klic.Checked)
                    {
                        // Re-ticking copies the box's current text, so a value shown before
                        // unticking returns.
                        Model.cis_klic = textBoxCis_klic.Text;
                        textBoxCis_klic.Select();
                    }
                    else
                        Model.cis_klic = null;
                };
                textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
                // e_vsid follows the same optional text pattern.
                SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                textBoxE_vsid.Text = Model.e_vsid;
                checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
                textBoxE_vsid.TextChanged += (o, e) => { TextBoxE_vsidChanged(); }; textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
                checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
                {
                    // Enabled and error-label visibility follow the checkbox together.
                    labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                    if (checkBox_textBoxE_vsid.Checked)
                    {
                        Model.e_vsid = textBoxE_vsid.Text;
                        textBoxE_vsid.Select();
                    }
                    else
                        Model.e_vsid = null;
                };
                textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
                // e_vsname follows the same optional text pattern.
                SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                textBoxE_vsname.Text = Model.e_vsname;
                checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
                textBoxE_vsname.TextChanged += (o, e) => { TextBoxE_vsnameChanged(); }; textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
                checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
                {
                    labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                    if (checkBox_textBoxE_vsname.Checked)
                    {
                        Model.e_vsname = textBoxE_vsname.Text;
                        textBoxE_vsname.Select();
                    }
                    else
                        Model.e_vsname = null;
                };
                textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
                // e_vsverid follows the same optional text pattern.
                SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                textBoxE_vsverid.Text = Model.e_vsverid;
                checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
                textBoxE_vsverid.TextChanged += (o, e) => { TextBoxE_vsveridChanged(); }; textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
                checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
                {
                    labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                    if (checkBox_textBoxE_vsverid.Checked)
                    {
                        Model.e_vsverid = textBoxE_vsverid.Text;
                        textBoxE_vsverid.Select();
                    }
                    else
                        Model.e_vsverid = null;
                };
                // Last reassignment; it matches the state set above and raises no event.
                textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            }

            // The count is added only when there are entries. For example, 3 entries give "VETA
            // (3)" and none give "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // The handler is attached to the list held at bind time. A list replaced later on the
            // model is not followed.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            // Changes made to the model elsewhere are pushed back into the editors. Setting Text
            // raises TextChanged, which writes the same value to the model and validates again. A
            // null string clears the box.
            model.PropertyChanged += new PropertyChangedEventHandler((o, e) =>
            {
                // Names are compared as exact strings, so they must match the model's property
                // names. Any other name, VETA included, falls through all branches and is ignored;
                // VETA changes reach the link label through ListChanged instead.
                if (e.PropertyName == "dat_gen")
                {
                    // Unlike the load in binding, a null value is passed to the picker here too.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == "cas_gen")
                {
                    // The time picker takes the same path as the date picker, null included.
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == "ver_nclp")
                {
                    // An empty box goes back through the change method, which stores null.
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == "ver_ds")
                {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e.PropertyName == "uzivatel")
                {
                    // For optional fields, a value set elsewhere ticks the box through the change
                    // method. For example, when cis_klic is set to "A1", Text becomes "A1", the
                    // change method stores "A1" and ticks the box, and its CheckedChanged enables
                    // the box and focuses it.
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic")
                {
                    // Same round trip as uzivatel.
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == "e_vsid")
                {
                    // Same round trip as uzivatel.
                    textBoxE_vsid.Text = Model.e_vsid;
                    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
                else if (e.PropertyName == "e_vsname")
                {
                    // Same round trip as uzivatel.
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                }
                else if (e.PropertyName == "e_vsverid")
                {
                    // Same round trip as uzivatel.
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
});
            // Layout runs after binding because pickers and labels were shown or hidden above, and
            // the vertical flow must close the gaps.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called only after wiring, initial values and layout are all in place.
            OnBound();
        }

        /// <summary>
        /// Called from the picker's ValueChanged; it is public, so it can also be called directly.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // The picker value goes straight to the model, null included.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // Clearing the picker unticks the box. Through its CheckedChanged handler that hides
            // the picker and its error label and sets the model value to null again.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// Time counterpart of NullableDatePickerDat_genChanged.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            // A non-null time ticks the box, whose handler shows the picker and writes the same
            // value again.
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            // Validation runs after the checkbox is updated, so it sees the final model value.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null rather than as an empty string. ver_nclp and ver_ds
            // have no checkbox, so their boxes are always enabled.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            // The error label is refreshed on every keystroke and text change.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        public void TextBoxVer_dsChanged()
        {
            // Same empty-to-null rule as ver_nclp.
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            // Validates the stored value, which may be null.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            // Same empty-to-null rule as ver_nclp.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Emptying the box unticks the checkbox, which disables the box and hides its error
            // label. The user must tick it again to type a value.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // Runs even after unticking, although the label is hidden then.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            // An empty box becomes null.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            // A non-empty value ticks the box; an empty one unticks it and disables it.
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            // Keeps the checkbox in step with presence.
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            // Keeps the checkbox in step with presence.
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            // Keeps the checkbox in step with presence.
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

        /// <summary>
        /// Rows are 21 px high, starting at y = 26 below the link label, which sits at y = 5. Each
        /// row has a 150 px caption at x = 5, a 300 px editor at x = 5 + 150 + 1 = 156, and a 150
        /// px red error label at x = 156 + 300 + 1 = 457. The grid is not added to Controls here;
        /// it is placed in the dialog when the link is clicked.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            labelDat_genError = new System.Windows.Forms.Label();
            checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            labelCas_genError = new System.Windows.Forms.Label();
            label_textBoxVer_nclp = new System.Windows.Forms.Label();
            textBoxVer_nclp = new System.Windows.Forms.TextBox();
            labelVer_nclpError = new System.Windows.Forms.Label();
            label_textBoxVer_ds = new System.Windows.Forms.Label();
            textBoxVer_ds = new System.Windows.Forms.TextBox();
            labelVer_dsError = new System.Windows.Forms.Label();
            checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            textBoxUzivatel = new System.Windows.Forms.TextBox();
            labelUzivatelError = new System.Windows.Forms.Label();
            checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            textBoxCis_klic = new System.Windows.Forms.TextBox();
            labelCis_klicError = new System.Windows.Forms.Label();
            checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
            textBoxE_vsid = new System.Windows.Forms.TextBox();
            labelE_vsidError = new System.Windows.Forms.Label();
            checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
            textBoxE_vsname = new System.Windows.Forms.TextBox();
            labelE_vsnameError = new System.Windows.Forms.Label();
            checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
            textBoxE_vsverid = new System.Windows.Forms.TextBox();
            labelE_vsveridError = new System.Windows.Forms.Label();

            SuspendLayout();

            //
            // userControl_v_nrcType
            //
            Controls.Add(linkLabelEx);
            Controls.Add(checkBox_nullableDatePickerDat_gen);
            Controls.Add(nullableDatePickerDat_gen);
            Controls.Add(labelDat_genError);
            Controls.Add(checkBox_nullableTimePickerCas_gen);
            Controls.Add(nullableTimePickerCas_gen);
            Controls.Add(labelCas_genError);
            Controls.Add(label_textBoxVer_nclp);
            Controls.Add(textBoxVer_nclp);
            Controls.Add(labelVer_nclpError);
            Controls.Add(label_textBoxVer_ds);
            Controls.Add(textBoxVer_ds);
            Controls.Add(labelVer_dsError);
            Controls.Add(checkBox_textBoxUzivatel);
            Controls.Add(textBoxUzivatel);
            Controls.Add(labelUzivatelError);
            Controls.Add(checkBox_textBoxCis_klic);
            Controls.Add(textBoxCis_klic);
            Controls.Add(labelCis_klicError);
            Controls.Add(checkBox_textBoxE_vsid);
            Controls.Add(textBoxE_vsid);
            Controls.Add(labelE_vsidError);
            Controls.Add(checkBox_textBoxE_vsname);
            Controls.Add(textBoxE_vsname);
            Controls.Add(labelE_vsnameError);
            Controls.Add(checkBox_textBoxE_vsverid);
            Controls.Add(textBoxE_vsverid);
            Controls.Add(labelE_vsveridError);
            //
            // linkLabelEx
            //
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5 + 0, 5 + 0);
            linkLabelEx.Size = new Size(300 - 0 * 2, 21);
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            //
            // dataGridViewTextBoxColumnKlic
            //
            dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            //
            // dataGridViewTextBoxColumnN32
            //
            dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            dataGridViewTextBoxColumnN32.HeaderText = "n32";
            dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            //
            // dataGridViewTextBoxColumnN55
            //
            dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            dataGridViewTextBoxColumnN55.HeaderText = "n55";
            dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            //
            // dataGridViewTextBoxColumnPoradi
            //
            dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            //
            // dataGridViewTextBoxColumnPlati_od
            //
            dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            //
            // dataGridViewTextBoxColumnPlati_do
            //
            dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            //
            // dataGridViewExVETA
            //
            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new Point(5 + 0, 26 + 0);
            dataGridViewExVETA.Size = new Size(550 - 0 * 2, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumnKlic,dataGridViewTextBoxColumnN32,dataGridViewTextBoxColumnN55,dataGridViewTextBoxColumnPoradi,dataGridViewTextBoxColumnPlati_od,dataGridViewTextBoxColumnPlati_do});
            dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerDat_gen
            //
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            checkBox_nullableDatePickerDat_gen.Location = new Point(5 + 0, 26 + 0);
            checkBox_nullableDatePickerDat_gen.Size = new Size(150 - 0 * 2, 21);
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);

            //
            // nullableDatePickerDat_gen
            //
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new Point(5 + 150 + 1, 26 + 0);
            nullableDatePickerDat_gen.Size = new Size(300 - 0 * 2, 21);
            nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_genError
            //
            labelDat_genError.Name = "labelDat_genError";
            labelDat_genError.Location = new Point(5 + 150 + 1 + 300 + 1, 26 + 0);
            labelDat_genError.Size = new Size(150 - 0 * 2, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = Color.Red;
            labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableTimePickerCas_gen
            //
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            checkBox_nullableTimePickerCas_gen.Location = new Point(5 + 0, 47 + 0);
            checkBox_nullableTimePickerCas_gen.Size = new Size(150 - 0 * 2, 21);
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);

            //
            // nullableTimePickerCas_gen
            //
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new Point(5 + 150 + 1, 47 + 0);
            nullableTimePickerCas_gen.Size = new Size(300 - 0 * 2, 21);
            nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            //
            // labelCas_genError
            //
            labelCas_genError.Name = "labelCas_genError";
            labelCas_genError.Location = new Point(5 + 150 + 1 + 300 + 1, 47 + 0);
            labelCas_genError.Size = new Size(150 - 0 * 2, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = Color.Red;
            labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_textBoxVer_nclp
            //
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new Point(5 + 0, 68 + 0);
            label_textBoxVer_nclp.Size = new Size(150 - 0 * 2, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxVer_nclp
            //
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            textBoxVer_nclp.Location = new Point(5 + 150 + 1, 68 + 0);
            textBoxVer_nclp.Size = new Size(300 - 0 * 2, 21);
            textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            //
            // labelVer_nclpError
            //
            labelVer_nclpError.Name = "labelVer_nclpError";
            labelVer_nclpError.Location = new Point(5 + 150 + 1 + 300 + 1, 68 + 0);
            labelVer_nclpError.Size = new Size(150 - 0 * 2, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = Color.Red;
            labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_textBoxVer_ds
            //
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new Point(5 + 0, 89 + 0);
            label_textBoxVer_ds.Size = new Size(150 - 0 * 2, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxVer_ds
            //
            textBoxVer_ds.Name = "textBoxVer_ds";
            textBoxVer_ds.Location = new Point(5 + 150 + 1, 89 + 0);
            textBoxVer_ds.Size = new Size(300 - 0 * 2, 21);
            textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            //
            // labelVer_dsError
            //
            labelVer_dsError.Name = "labelVer_dsError";
            labelVer_dsError.Location = new Point(5 + 150 + 1 + 300 + 1, 89 + 0);
            labelVer_dsError.Size = new Size(150 - 0 * 2, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = Color.Red;
            labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxUzivatel
            //
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            checkBox_textBoxUzivatel.Location = new Point(5 + 0, 110 + 0);
            checkBox_textBoxUzivatel.Size = new Size(150 - 0 * 2, 21);
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxUzivatel
            //
            textBoxUzivatel.Name = "textBoxUzivatel";
            textBoxUzivatel.Location = new Point(5 + 150 + 1, 110 + 0);
            textBoxUzivatel.Size = new Size(300 - 0 * 2, 21);
            textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            //
            // labelUzivatelError
            //
            labelUzivatelError.Name = "labelUzivatelError";
            labelUzivatelError.Location = new Point(5 + 150 + 1 + 300 + 1, 110 + 0);
            labelUzivatelError.Size = new Size(150 - 0 * 2, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = Color.Red;
            labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxCis_klic
            //
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            checkBox_textBoxCis_klic.Location = new Point(5 + 0, 131 + 0);
            checkBox_textBoxCis_klic.Size = new Size(150 - 0 * 2, 21);
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxCis_klic
            //
            textBoxCis_klic.Name = "textBoxCis_klic";
            textBoxCis_klic.Location = new Point(5 + 150 + 1, 131 + 0);
            textBoxCis_klic.Size = new Size(300 - 0 * 2, 21);
            textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            //
            // labelCis_klicError
            //
            labelCis_klicError.Name = "labelCis_klicError";
            labelCis_klicError.Location = new Point(5 + 150 + 1 + 300 + 1, 131 + 0);
            labelCis_klicError.Size = new Size(150 - 0 * 2, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = Color.Red;
            labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxE_vsid
            //
            checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            checkBox_textBoxE_vsid.Location = new Point(5 + 0, 152 + 0);
            checkBox_textBoxE_vsid.Size = new Size(150 - 0 * 2, 21);
            checkBox_textBoxE_vsid.Text = "e_vsid";
            checkBox_textBoxE_vsid.AutoEllipsis = true;
            checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxE_vsid
            //
            textBoxE_vsid.Name = "textBoxE_vsid";
            textBoxE_vsid.Location = new Point(5 + 150 + 1, 152 + 0);
            textBoxE_vsid.Size = new Size(300 - 0 * 2, 21);
            textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            //
            // labelE_vsidError
            //
            labelE_vsidError.Name = "labelE_vsidError";
            labelE_vsidError.Location = new Point(5 + 150 + 1 + 300 + 1, 152 + 0);
            labelE_vsidError.Size = new Size(150 - 0 * 2, 21);
            labelE_vsidError.AutoEllipsis = true;
            labelE_vsidError.ForeColor = Color.Red;
            labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxE_vsname
            //
            checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            checkBox_textBoxE_vsname.Location = new Point(5 + 0, 173 + 0);
            checkBox_textBoxE_vsname.Size = new Size(150 - 0 * 2, 21);
            checkBox_textBoxE_vsname.Text = "e_vsname";
            checkBox_textBoxE_vsname.AutoEllipsis = true;
            checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxE_vsname
            //
            textBoxE_vsname.Name = "textBoxE_vsname";
            textBoxE_vsname.Location = new Point(5 + 150 + 1, 173 + 0);
            textBoxE_vsname.Size = new Size(300 - 0 * 2, 21);
            textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            //
            // labelE_vsnameError
            //
            labelE_vsnameError.Name = "labelE_vsnameError";
            labelE_vsnameError.Location = new Point(5 + 150 + 1 + 300 + 1, 173 + 0);
            labelE_vsnameError.Size = new Size(150 - 0 * 2, 21);
            labelE_vsnameError.AutoEllipsis = true;
            labelE_vsnameError.ForeColor = Color.Red;
            labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxE_vsverid
            //
            checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            checkBox_textBoxE_vsverid.Location = new Point(5 + 0, 194 + 0);
            checkBox_textBoxE_vsverid.Size = new Size(150 - 0 * 2, 21);
            checkBox_textBoxE_vsverid.Text = "e_vsverid";
            checkBox_textBoxE_vsverid.AutoEllipsis = true;
            checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxE_vsverid
            //
            textBoxE_vsverid.Name = "textBoxE_vsverid";
            textBoxE_vsverid.Location = new Point(5 + 150 + 1, 194 + 0);
            textBoxE_vsverid.Size = new Size(300 - 0 * 2, 21);
            textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            //
            // labelE_vsveridError
            //
            labelE_vsveridError.Name = "labelE_vsveridError";
            labelE_vsveridError.Location = new Point(5 + 150 + 1 + 300 + 1, 194 + 0);
            labelE_vsveridError.Size = new Size(150 - 0 * 2, 21);
            labelE_vsveridError.AutoEllipsis = true;
            labelE_vsveridError.ForeColor = Color.Red;
            labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            // the user control
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 220);
            Name = "userControl_v_nrcType";
            Text = "userControl_v_nrcType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Lists the text of every control field. A null field concatenated with "" gives an empty
        /// string, and those are filtered out before joining with ", ".
        /// </summary>
        public override string ToString()
        {
            // Entries follow the field declaration order. components is included too; when it is
            // null, its entry is empty and is filtered out.
            string[] a = new[] {
                components + "",
                linkLabelEx + "",
                dataGridViewTextBoxColumnKlic + "",
                dataGridViewTextBoxColumnN32 + "",
                dataGridViewTextBoxColumnN55 + "",
                dataGridViewTextBoxColumnPoradi + "",
                dataGridViewTextBoxColumnPlati_od + "",
                dataGridViewTextBoxColumnPlati_do + "",
                dataGridViewExVETA + "",
                checkBox_nullableDatePickerDat_gen + "",
                nullableDatePickerDat_gen + "",
                labelDat_genError + "",
                checkBox_nullableTimePickerCas_gen + "",
                nullableTimePickerCas_gen + "",
                labelCas_genError + "",
                label_textBoxVer_nclp + "",
                textBoxVer_nclp + "",
                labelVer_nclpError + "",
                label_textBoxVer_ds + "",
                textBoxVer_ds + "",
                labelVer_dsError + "",
                checkBox_textBoxUzivatel + "",
                textBoxUzivatel + "",
                labelUzivatelError + "",
                checkBox_textBoxCis_klic + "",
                textBoxCis_klic + "",
                labelCis_klicError + "",
                checkBox_textBoxE_vsid + "",
                textBoxE_vsid + "",
                labelE_vsidError + "",
                checkBox_textBoxE_vsname + "",
                textBoxE_vsname + "",
                labelE_vsnameError + "",
                checkBox_textBoxE_vsverid + "",
                textBoxE_vsverid + "",
                labelE_vsveridError + "",
            };
            // Empty strings are removed before joining, so null fields leave no stray ", "
            // separators.
            return obvaRel.Util.LinqUtil.Join(a.Where(o => o != ""), ", ");
        }
    }
}
