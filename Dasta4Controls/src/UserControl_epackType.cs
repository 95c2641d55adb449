/*
 * Keeps one _epackType and a set of WinForms controls in step in both directions. BindExact fills
 * each control from the model, then attaches handlers that write user edits back, turn empty text
 * into null and refresh the field's validation label. When the model raises PropertyChanged, the
 * matching control is rewritten instead. The VETA list is shared by reference with a grid that is
 * shown only inside a dialog opened from the link label. In that dialog rows are added, edited
 * through their own editor panel, or deleted, and the link caption follows the row count. The
 * constructor must run InitializeComponent before BindExact, because binding relies on every
 * control already existing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4;
using obvaRel.Util;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _epackType. Each header field has an editor, a red error label to its
    /// right, and, for optional fields, a checkbox that decides whether the field is null. The VETA
    /// rows open in a separate grid dialog.
    /// </summary>
    public class UserControl_epackType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Holds the click handler attached by the latest bind, so the next BindExact can remove
        /// exactly that delegate from linkLabelEx before it attaches a new one.
        /// </summary>
        EventHandler linkLabelExClick;
        /// <summary>
        /// Holds the ListChanged handler attached to the current model's VETA list. BindExact
        /// removes it from that list before switching models, so the old list stops rewriting this
        /// panel's caption.
        /// </summary>
        ListChangedEventHandler vetaListChanged;
        public static Action<_epackType> VETAAdd { get; set; }
        public static Func<_epackType, epackVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
        _epackType model;
        public _epackType Model { get => model; set => model = value; }
        /// <summary>
        /// Returns the bound model, so it is null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get => Model; }
        ValidationProfile profile;
        /// <summary>
        /// The profile is passed to every row editor that the VETA dialog creates, so rows validate
        /// under the same profile as this panel.
        /// </summary>
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        public System.ComponentModel.IContainer components;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each grid column reads the epackVetaType property named by its DataPropertyName, which
        /// is set in InitializeComponent.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
        /// <summary>
        /// InitializeComponent does not add this grid to the panel's Controls. It appears only
        /// after a link click moves it into the dialog's panel.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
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
        /// Only builds the controls. No values or handlers exist until BindExact runs.
        /// </summary>
        public UserControl_epackType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // A model of any type other than _epackType makes this cast throw
            // InvalidCastException.
            BindExact((_epackType)model);
        }
        /// <summary>
        /// Works in a fixed order. It detaches the old model and sets up the VETA dialog. Then,
        /// field by field, it shows validation, fills the control, attaches handlers and sets the
        /// checkbox again. Last it sets the caption, subscribes to PropertyChanged, runs layout and
        /// calls OnBound.
        /// </summary>
        public void BindExact(_epackType model)
        {
            // Binding the same instance twice would attach every handler below a second time, so
            // it returns early. Binding a different model first detaches the previous model's
            // handlers and the link handler; the control handlers are added again.
            if (Model == model) return;
            // On the first bind Model is null, so there is nothing to detach.
            if (Model != null)
            {
                Model.PropertyChanged -= ModelPropertyChanged;
                Model.VETA.ListChanged -= vetaListChanged;
            }
            // On the first bind linkLabelExClick is still null, and removing a null handler from
            // an event does nothing.
            linkLabelEx.Click -= linkLabelExClick;
            // Model has to be set here because the lambdas below read Model when they run, not
            // when they are created.
            Model = model;
            // Each click builds a new dialog and hooks the grid's DoubleClick and the button
            // handlers; the DoubleClick handler is unhooked when the dialog closes.
            linkLabelEx.Click += linkLabelExClick = (o2, e2) =>
            {
                // Declared before assignment so that the grid's DoubleClick and the Edit button
                // can share one delegate.
                Action edit;
                // A new host control is built on every click. It is anchored on all four sides so
                // it resizes with its container.
                var userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)
                };
                edit
                    = () =>
                    {
                        // Only the first selected row is edited, even with several selected. With
                        // no selection nothing happens.
                        if (dataGridViewExVETA.SelectedRows.Count > 0)
                        {
                            // The cast holds because the grid's DataSource is Model.VETA, whose
                            // items are epackVetaType rows.
                            var row = (epackVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                            // The row is bound directly, so the dialog edits the live list item
                            // whatever the dialog result.
                            var ucEdit = new UserControlEpackVetaType { Profile = Profile, Ctx=Ctx };
                            ucEdit.BindExact(row);
                            var dg = new FormDialog(ucEdit) { Text = "VETA" };
                            // The dialog result is ignored because the edits have already gone
                            // into the row itself.
                            dg.ShowDialog();
                        }
                    };
                // Kept in a local so that this exact delegate can be removed once the dialog
                // closes.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    var ucEdit = new UserControlEpackVetaType { Profile = Profile, Ctx=Ctx };
                    // __Parent is set before binding so the new row's validation can reach this
                    // package. The row joins VETA only when the dialog returns OK, so a cancelled
                    // add leaves the list unchanged.
                    ucEdit.BindExact(new epackVetaType { __Parent = Model });
                    // ucEdit.Model is the object bound a few lines above, now carrying whatever
                    // the user entered.
                    if (new FormDialog(ucEdit) { Text = "VETA" }.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(ucEdit.Model);
                };
                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    // Removing rows through the bound grid removes them from Model.VETA. Deleting
                    // 3 selected rows leaves Count 3 lower, and ListChanged updates the link
                    // caption each time.
                    foreach (var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                // The grid is moved into the dialog's panel. A control has only one parent, so it
                // leaves this panel while it sits there.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
                // ShowDialog blocks until the dialog closes, so the unhook below runs only after
                // the user has finished.
                new FormDialog(userControlDataGridView) { Text = "VETA" }.ShowDialog();
                // The grid outlives each dialog, so its DoubleClick handler must go. Without this,
                // every later opening would call edit once more per earlier opening. The button
                // handlers need no removal because their host is new on each click.
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The grid shares Model.VETA as its data source, so its edits and ListChanged events
            // act on the model's own list.
            dataGridViewExVETA.DataSource = Model.VETA;
            // The validation label is set first, from the model value as it stands, before any
            // control is filled.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // The picker is only written when there is a value, so a null model date leaves its
            // previous value in place. Unchecking hides it rather than clearing it.
            if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // The CheckedChanged handler is not attached yet at this point, so this write only
            // sets control state.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            // These handlers are attached after the initial values are written, so setting up the
            // controls does not write back to the model.
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                // Checking the box copies the picker's current value into the model. Unchecking
                // sets the model to null.
                if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); }
                else Model.dat_gen = null;
            };
            // This runs after the CheckedChanged handler is attached, so a changed state also
            // makes the handler run. It leaves the model as it is and sets visibility, including
            // the error label, to match.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            // cas_gen repeats the dat_gen sequence with the time picker.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); }
                else Model.cas_gen = null;
            };
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            // ver_nclp and ver_ds have a plain label instead of a checkbox. The user can make them
            // null only by clearing the text.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // Text is written before TextChanged is attached, so an empty string in the model
            // stays "" during setup instead of becoming null.
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp repeats the TextChanged update, so the model and error label keep up with
            // every keystroke. Running it twice sets the same value.
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            // Same sequence as ver_nclp.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            // Assigning null to TextBox.Text shows an empty box.
            textBoxUzivatel.Text = Model.uzivatel;
            // For optional text fields, a null model value shows as an unchecked box and a
            // disabled box. An empty string counts as present here, but typing "" later stores
            // null.
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            // Attached after Enabled and Checked have been set from the model, so those first
            // writes leave the model untouched.
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                // Checking the box stores the current text even when it is empty. The TextChanged
                // path instead turns "" into null.
                if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); }
                else Model.uzivatel = null;
            };
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            // cis_klic, e_vsid, e_vsname and e_vsverid each repeat the uzivatel sequence in full.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); }
                else Model.cis_klic = null;
            };
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
            {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); }
                else Model.e_vsid = null;
            };
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
            {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); }
                else Model.e_vsname = null;
            };
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
            {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); }
                else Model.e_vsverid = null;
            };
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            // The caption shows the row count only when rows exist, for example "VETA (4)" or just
            // "VETA" when there are none.
            linkLabelEx.Text = "VETA" + (Model.VETA.Any()
                ? " (" + Model.VETA.Count + ")"
                : "");
            // This handler keeps the caption in step with additions and deletions made through the
            // grid dialog.
            Model.VETA.ListChanged += vetaListChanged = (o, e) =>
                linkLabelEx.Text = "VETA" + (Model.VETA.Any()
                    ? " (" + Model.VETA.Count + ")"
                    : "");
            // The lower-case field is used here and points to the same object as Model.
            model.PropertyChanged += ModelPropertyChanged;
            // Layout runs after visibility is set from the model, so hidden pickers are laid out
            // in their hidden state.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, once every control reflects the model.
            OnBound();
        }
        /// <summary>
        /// Pushes model changes made outside this panel back into the controls. Writing a control
        /// raises its change event, which writes the same value back to the model. That ends there
        /// only if the model skips unchanged values.
        /// </summary>
        void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Matching is by exact property name. Any other name, including a change to the VETA
            // list itself, is ignored here.
            if (e.PropertyName == "dat_gen")
            {
                // Assigning null to the picker is allowed here, unlike the HasValue guard used
                // while binding.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                // The label is refreshed after the control, so the error text matches the value
                // just shown.
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            }
            else if (e.PropertyName == "cas_gen")
            {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            }
            else if (e.PropertyName == "ver_nclp")
            {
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
                // For optional fields the checkbox is not set here. Writing the text raises
                // TextChanged, and TextBoxUzivatelChanged sets it. For example, if uzivatel is set
                // to null elsewhere, "abc" becomes "". That stores null, unchecks the box,
                // disables the text box and hides its error label.
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic")
            {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
            else if (e.PropertyName == "e_vsid")
            {
                textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            }
            else if (e.PropertyName == "e_vsname")
            {
                textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            }
            else if (e.PropertyName == "e_vsverid")
            {
                textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            }
        }
        /// <summary>
        /// The checkbox follows the picker, so a picker cleared to null also unchecks its box.
        /// Unchecking sets the model to null again and hides the picker.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // The picker's Value is nullable, so this can write null as well as a date.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // Checking the box runs the CheckedChanged handler, which writes the same picker value
            // to the model again and focuses the picker.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        public void NullableTimePickerCas_genChanged()
        {
            // Same steps as the dat_gen method, using the time picker.
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// Called from both TextChanged and KeyUp, so one typed character can run it twice with the
        /// same text.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, never as "". Required version fields therefore
            // validate as absent rather than blank.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            // Same empty-to-null rule as ver_nclp. There is no checkbox to update.
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        public void TextBoxUzivatelChanged()
        {
            // Clearing the text sets the model to null. That unchecks the box, which disables the
            // text box and hides the error label.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Because KeyUp also leads here, releasing any key in an empty box, even an arrow key,
            // stores null and unchecks the box. That then disables the text box.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        public void TextBoxCis_klicChanged()
        {
            // Same rule as uzivatel: "" becomes null and unchecks the box.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }
        /// <summary>
        /// Places controls on a fixed grid. Labels or checkboxes sit at x 5, editors at x 156 and
        /// error labels at x 457, in rows 21 pixels high from y 26. The ninth row, e_vsverid, sits
        /// at 26 + 8 × 21 = 194, and 194 + 21 plus the bottom padding of 5 gives the client height
        /// of 220. The grid uses FullRowSelect, so a cell click fills the SelectedRows that edit
        /// and delete read. With AllowUserToAddRows off, new rows come only from the Add button.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_ccode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_csver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNe_epscis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNe_dasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.SuspendLayout();
            // linkLabelEx
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // dataGridViewTextBoxColumnKlic
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // dataGridViewTextBoxColumnNazev
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
            this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            // dataGridViewTextBoxColumnE_ccode
            this.dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode";
            this.dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode";
            this.dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";
            // dataGridViewTextBoxColumnE_desc
            this.dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc";
            this.dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc";
            this.dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";
            // dataGridViewTextBoxColumnE_csid
            this.dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid";
            this.dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid";
            this.dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";
            // dataGridViewTextBoxColumnE_csver
            this.dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver";
            this.dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver";
            this.dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";
            // dataGridViewTextBoxColumnPlati_od
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // dataGridViewTextBoxColumnPlati_do
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // dataGridViewTextBoxColumnPoradi
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // dataGridViewTextBoxColumnNe_epscis
            this.dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis";
            this.dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis";
            this.dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";
            // dataGridViewTextBoxColumnNe_dasta
            this.dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta";
            this.dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta";
            this.dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";
            // dataGridViewExVETA
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnNazev, dataGridViewTextBoxColumnE_ccode, dataGridViewTextBoxColumnE_desc, dataGridViewTextBoxColumnE_csid, dataGridViewTextBoxColumnE_csver, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnNe_epscis, dataGridViewTextBoxColumnNe_dasta});
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_nullableDatePickerDat_gen
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // nullableDatePickerDat_gen
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDat_genError
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_nullableTimePickerCas_gen
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // nullableTimePickerCas_gen
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelCas_genError
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxVer_nclp
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxVer_nclp
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVer_nclpError
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxVer_ds
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxVer_ds
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVer_dsError
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxUzivatel
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxUzivatel
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelUzivatelError
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxCis_klic
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxCis_klic
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelCis_klicError
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxE_vsid
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxE_vsid
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelE_vsidError
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxE_vsname
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxE_vsname
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelE_vsnameError
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxE_vsverid
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxE_vsverid
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelE_vsveridError
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // UserControl_epackType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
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
            this.Name = "userControl_epackType";
            this.Text = "userControl_epackType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Joins the string forms of all member controls, skipping empty ones. Null members, such
        /// as components, which is never assigned, become "" and are left out. The result looks
        /// like "a, b, c".
        /// </summary>
        public override string ToString()
        {
            // Members appear in field declaration order, so the joined text follows the same
            // order.
            var strs = new[] { components+"", linkLabelEx+"", dataGridViewTextBoxColumnKlic+"", dataGridViewTextBoxColumnNazev+"", dataGridViewTextBoxColumnE_ccode+"", dataGridViewTextBoxColumnE_desc+"", dataGridViewTextBoxColumnE_csid+"", dataGridViewTextBoxColumnE_csver+"", dataGridViewTextBoxColumnPlati_od+"", dataGridViewTextBoxColumnPlati_do+"", dataGridViewTextBoxColumnPoradi+"", dataGridViewTextBoxColumnNe_epscis+"", dataGridViewTextBoxColumnNe_dasta+"", dataGridViewExVETA+"", checkBox_nullableDatePickerDat_gen+"", nullableDatePickerDat_gen+"", labelDat_genError+"", checkBox_nullableTimePickerCas_gen+"", nullableTimePickerCas_gen+"", labelCas_genError+"", label_textBoxVer_nclp+"", textBoxVer_nclp+"", labelVer_nclpError+"", label_textBoxVer_ds+"", textBoxVer_ds+"", labelVer_dsError+"", checkBox_textBoxUzivatel+"", textBoxUzivatel+"", labelUzivatelError+"", checkBox_textBoxCis_klic+"", textBoxCis_klic+"", labelCis_klicError+"", checkBox_textBoxE_vsid+"", textBoxE_vsid+"", labelE_vsidError+"", checkBox_textBoxE_vsname+"", textBoxE_vsname+"", labelE_vsnameError+"", checkBox_textBoxE_vsverid+"", textBoxE_vsverid+"", labelE_vsveridError+""};
            return LinqUtil.Join(strs.Where(o => o != ""), ", ");
        }
    }
}
