/*
 * Edits one _eactingType record in a Windows Forms control. The record is shown as a date picker
 * and a time picker, five text boxes that each sit behind a presence checkbox, two text boxes
 * without one, and a link that opens the record's VETA list in a dialog grid. Bind casts and
 * forwards to BindExact, which copies model values into the controls, shows each validation
 * message, attaches control handlers once per control instance and subscribes to the model's
 * PropertyChanged and the list's ListChanged. The per-field Changed methods carry edits back: each
 * writes the model, syncs the checkbox and revalidates.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Ctx, SetValidationResult and OnBound are inherited from the generic base, and this class
    /// overrides Validatable and Profile from it.
    /// </summary>
    public class UserControl_eactingType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// These are eleven grid columns, one per VETA entry property. InitializeComponent gives
        /// each column a DataPropertyName equal to its header, and the binding uses that name to
        /// pick the property from each eactingVetaType.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
        /// <summary>
        /// This is a static backing field, so a value set through VETAAdd is shared by every
        /// instance of this control.
        /// </summary>
        private static Action<_eactingType> _VETAAdd;
        public static Action<_eactingType> VETAAdd { get => _VETAAdd; set => _VETAAdd = value; }
        /// <summary>
        /// It receives the parent record and one entry and completes with a bool. Like VETAAdd it
        /// is static and so shared across instances.
        /// </summary>
        private static Func<_eactingType, eactingVetaType, Task<bool>> _VETARemove;
        public static Func<_eactingType, eactingVetaType, Task<bool>> VETARemove { get => _VETARemove; set => _VETARemove = value; }
        /// <summary>
        /// Null until the first bind. The Changed methods and all handlers read it at call time, so
        /// none of them may run before BindExact has set it.
        /// </summary>
        private _eactingType _Model;
        public _eactingType Model { get => _Model; set => _Model = value; }
        /// <summary>
        /// Becomes true on the first BindExact and is never reset, so the guarded control handlers
        /// are attached once per instance, however many models are bound.
        /// </summary>
        private bool _handlersAttached;
        /// <summary>
        /// Gives the base the bound record as its validation target, and is null before the first
        /// bind.
        /// </summary>
        public override IValidatable Validatable => Model;
        /// <summary>
        /// Handed on to every VETA sub-editor opened from the dialog, so entries are checked with
        /// the same profile as this record.
        /// </summary>
        private ValidationProfile _Profile;
        public override ValidationProfile Profile { get => _Profile; set => _Profile = value; }

        public UserControl_eactingType()
            : base()
        {
            // This must run before any bind, because BindExact touches every control and column
            // field created there.
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // Any model that is not an _eactingType throws InvalidCastException here. Binding null
            // before any model is bound returns at once, since Model is also null and the equality
            // check in BindExact matches.
            BindExact((_eactingType)model);
        }

        public void BindExact(_eactingType model)
        {
            // Binding the same instance again returns here. The control handlers below are
            // attached on the first bind only and read the current Model, so a different model
            // reuses them.
            if (Model == model) return;
            // Model is assigned before any control is touched, because on later binds the Text and
            // Checked assignments below already raise the attached handlers, and those write into
            // Model.
            Model = model;
            // The flag is read before it is set, so the rest of this call still knows whether it
            // is the first bind.
            var attachHandlers = !_handlersAttached;
            _handlersAttached = true;
            
            // The click handler is added on the first bind only. The grid's double-click handler
            // lasts while the dialog is open, and the panel's add, edit and delete handlers are
            // wired anew on every click.
            if (attachHandlers) linkLabelEx.Click += (o2, e2) =>
            {
                // A fresh panel and dialog are built on each click, but the grid field is the same
                // object every time, so adding it below moves it out of the previous panel.
                var panel = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };
                // Edit opens the first selected row only and binds the live list item, so changes
                // in the sub-dialog apply to the model whether or not that dialog is confirmed.
                Action edit = () =>
                {
                    // With no row selected, Edit and double-click do nothing.
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var item = (eactingVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // Profile and Ctx are passed on so the sub-editor works with the same
                        // profile and context as this control.
                        var userControl = new UserControlEactingVetaType { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(item);
                        var formDialog = new FormDialog(userControl) { Text = "VETA" };
                        formDialog.ShowDialog();
                    }
                };
                // Kept in a local variable so the same delegate can be removed once the dialog
                // closes. An inline lambda could not be unsubscribed.
                System.EventHandler gridDoubleClick = delegate { edit(); };
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                panel.ButtonEdit.Click += delegate { edit(); };

                panel.ButtonAdd.Click += (o, e) =>
                {
                    var userControl = new UserControlEactingVetaType { Profile = Profile, Ctx = Ctx };
                    // The new entry gets its parent before editing so its own validation can reach
                    // this record. It is added to the list only when the dialog returns OK, and a
                    // cancelled entry is simply dropped.
                    userControl.BindExact(new eactingVetaType { __Parent = Model });
                    var formDialog = new FormDialog(userControl) { Text = "VETA" };
                    // Adding to the bound list raises ListChanged, so the new row appears in the
                    // grid and the link count goes up by one, for example from "VETA (2)" to "VETA
                    // (3)".
                    if (formDialog.ShowDialog() == DialogResult.OK) Model.VETA.Add(userControl.Model);
                };
                panel.ButtonDelete.Click += (o, e) =>
                {
                    // The selection is copied by Cast while rows are removed, and with a bound
                    // source each row removal also removes the item from Model.VETA, firing
                    // ListChanged.
                    foreach (var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove((DataGridViewRow)row);
                    }
                };
                // Fill overrides the location and zero-height size from InitializeComponent, so
                // the grid takes the whole area of the panel it is placed in.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // The grid created in InitializeComponent is reparented into the dialog panel
                // here. It is never added to this control's own Controls, so it is visible only
                // inside the dialog.
                panel.PanelDgv.Controls.Add(dataGridViewExVETA);
                // ShowDialog blocks until the dialog closes, so the double-click handler is
                // detached only after the user is done with the list.
                new FormDialog(panel) { Text = "VETA" }.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The grid binds straight to Model.VETA, so grid edits, drag-drop reordering and
            // deletions act on the model list itself.
            dataGridViewExVETA.DataSource = Model.VETA;
            // Validation runs on the stored value before the controls are filled, so the error
            // label reflects the model as received, not what the picker happens to show.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // The picker is only given a value when one exists, so a null date keeps whatever the
            // picker already shows. The checkbox then decides whether that field is in use.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
            // On the first bind, checking the box here raises CheckedChanged before its handler is
            // attached, so this initial state does not write back to the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // This handler is attached after the picker value is set above, so on the first bind
            // that assignment is not written back to the model.
            if (attachHandlers) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            if (attachHandlers) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // The error label follows the checkbox, so an unticked field hides any message
                // that validation had shown for it.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Re-checking takes the picker's current value, which may be a date left over
                    // from before it was unchecked, not a blank.
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    // Focus goes to the picker so the user can choose a date right after ticking
                    // the box.
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // This repeats the state of the earlier assignment after the handler is attached.
            // Because Checked does not change, CheckedChanged does not fire.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // The time field repeats the date field's steps: validate, set the picker only when a
            // value exists, mirror presence into the checkbox, attach handlers once, then restate
            // the checkbox.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            if (attachHandlers) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            if (attachHandlers) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // A null model value shows as an empty box. On a later bind this assignment raises
            // TextChanged, which stores the empty box back as null, so the model value is
            // unchanged.
            textBoxVer_nclp.Text = Model.ver_nclp;
            if (attachHandlers) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // TextChanged and KeyUp both call the same update, so every keystroke writes the model
            // and validates twice. Both calls store the same text.
            if (attachHandlers) textBoxVer_nclp.KeyUp += (o, e) => { TextBoxVer_nclpChanged(); };
            // This field is validated and filled like ver_nclp and wired to the same two events.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (attachHandlers) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            if (attachHandlers) textBoxVer_ds.KeyUp += (o, e) => { TextBoxVer_dsChanged(); };
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // For the optional text fields, unchecked means the box is disabled and the model
            // holds null, not an empty string.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            // On the first bind these handlers are attached only after the Text assignment above,
            // so filling the box does not pass through TextBoxUzivatelChanged.
            if (attachHandlers) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            if (attachHandlers) textBoxUzivatel.KeyUp += (o, e) => { TextBoxUzivatelChanged(); };
            if (attachHandlers) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Checking the box with empty text stores an empty string, but the next change
                    // through TextBoxUzivatelChanged turns it into null and clears the box again.
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel steps one for one. Each
            // one validates, fills the box, sets the checkbox and Enabled, attaches the text and
            // checkbox handlers, then restates the state.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (attachHandlers) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            if (attachHandlers) textBoxCis_klic.KeyUp += (o, e) => { TextBoxCis_klicChanged(); };
            if (attachHandlers) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            if (attachHandlers) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            if (attachHandlers) textBoxE_vsid.KeyUp += (o, e) => { TextBoxE_vsidChanged(); };
            if (attachHandlers) checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
            {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else Model.e_vsid = null;
            };
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            if (attachHandlers) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            if (attachHandlers) textBoxE_vsname.KeyUp += (o, e) => { TextBoxE_vsnameChanged(); };
            if (attachHandlers) checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
            {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else Model.e_vsname = null;
            };
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            if (attachHandlers) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            if (attachHandlers) textBoxE_vsverid.KeyUp += (o, e) => { TextBoxE_vsveridChanged(); };
            if (attachHandlers) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
            {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else Model.e_vsverid = null;
            };
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            // The label shows the entry count only when there are entries, for example "VETA (3)".
            // With none it shows just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // Any add or removal in the bound list rewrites the link text, whether it comes from
            // the grid, the dialog buttons or other code. The shown count therefore stays equal to
            // the list's.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // This subscribes to the method parameter, which equals Model at this point. Changes
            // made elsewhere flow back into the controls and re-run validation.
            model.PropertyChanged += (o, e) =>
            {
                // Property names are compared with nameof, so renaming a model property keeps
                // these branches in step. A name matching none of the nine branches is ignored.
                if (e.PropertyName == nameof(Model.dat_gen))
                {
                    // Setting the picker here raises ValueChanged, which writes the same value
                    // back to the model. The loop ends only if the model raises PropertyChanged
                    // only on a real change.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == nameof(Model.cas_gen))
                {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == nameof(Model.ver_nclp))
                {
                    // Assigning Text raises TextChanged, so an external change also runs
                    // TextBoxVer_nclpChanged. A null value becomes an empty box and then null
                    // again.
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == nameof(Model.ver_ds))
                {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e.PropertyName == nameof(Model.uzivatel))
                {
                    // Assigning Text raises TextChanged when the text differs, which runs
                    // TextBoxUzivatelChanged and so also ticks or unticks the checkbox. Ticking it
                    // re-enables the box through its CheckedChanged handler.
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == nameof(Model.cis_klic))
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == nameof(Model.e_vsid))
                {
                    textBoxE_vsid.Text = Model.e_vsid;
                    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
                else if (e.PropertyName == nameof(Model.e_vsname))
                {
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                }
                else if (e.PropertyName == nameof(Model.e_vsverid))
                {
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
            };
            // Layout runs after all visibility states are set, because hidden pickers and disabled
            // boxes affect how the vertical flow arranges the rows.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is raised last, so listeners see a control whose model, values and
            // validation labels are all set.
            OnBound();
        }

        /// <summary>
        /// Any value the picker produces ticks the box, and a null value unticks it. The checkbox
        /// handler then sets the model again to the same value.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // The picker's value is taken as is, including null, so clearing the picker clears the
            // model field.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// This follows the same flow as the date handler, for cas_gen. For example, a null picker
        /// value stores null and sets Checked to false. The checkbox handler then hides the picker
        /// and its error label and stores null again.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// This is wired to both TextChanged and KeyUp. It also runs indirectly when the model
        /// handler or a rebind assigns new text to the box.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, so for this mandatory field clearing the text means
            // absent rather than "". There is no checkbox to signal that state.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// The same empty-to-null rule applies as for ver_nclp. For example, deleting the last
        /// character "2" leaves Model.ver_ds null, and ValidateVer_ds then judges that null.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Typing into the box ticks the checkbox, and deleting every character unticks it.
            // Unticking disables the box, so a user who clears the field has to re-check it to
            // type again.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // Validation runs last, after any checkbox handler has run, so the label shows the
            // result for the final stored value.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// For example, typing "7" into an empty box stores "7" and ticks the checkbox. Deleting it
        /// stores null and unticks it, and the CheckedChanged handler then disables the box and
        /// hides labelCis_klicError.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// The same pattern applies to e_vsid: empty text becomes null, and the checkbox follows
        /// whether a value exists.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        /// <summary>
        /// The same pattern applies to e_vsname. Setting Checked to the value it already has raises
        /// no CheckedChanged, so typing further characters only writes and revalidates.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        /// <summary>
        /// The same pattern applies to e_vsverid, and only changes between empty and non-empty text
        /// reach the checkbox handler.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

        public IContainer components = null;
        public LinkLabelEx linkLabelEx;
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each edited field has a row of three controls: a checkbox or plain label at x = 5, the
        /// editor at x = 156 and a red error label at x = 457.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label labelDat_genError;
        public CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label labelCas_genError;
        /// <summary>
        /// ver_nclp and ver_ds use plain labels instead of checkboxes, so their boxes are never
        /// disabled by this control.
        /// </summary>
        public Label label_textBoxVer_nclp;
        public TextBox textBoxVer_nclp;
        public Label labelVer_nclpError;
        public Label label_textBoxVer_ds;
        public TextBox textBoxVer_ds;
        public Label labelVer_dsError;
        public CheckBox checkBox_textBoxUzivatel;
        public TextBox textBoxUzivatel;
        public Label labelUzivatelError;
        public CheckBox checkBox_textBoxCis_klic;
        public TextBox textBoxCis_klic;
        public Label labelCis_klicError;
        public CheckBox checkBox_textBoxE_vsid;
        public TextBox textBoxE_vsid;
        public Label labelE_vsidError;
        public CheckBox checkBox_textBoxE_vsname;
        public TextBox textBoxE_vsname;
        public Label labelE_vsnameError;
        public CheckBox checkBox_textBoxE_vsverid;
        public TextBox textBoxE_vsverid;
        public Label labelE_vsveridError;
        /// <summary>
        /// Creates every control, adds all but the grid to this control's Controls inside a
        /// SuspendLayout/ResumeLayout pair, puts the columns into the grid, then sets names,
        /// positions and sizes. Rows are 21 pixels apart from y = 26, so the ninth row, e_vsverid,
        /// sits at 26 + 8 × 21 = 194. The 220-pixel client height leaves room beneath it. The grid
        /// shares the first row's position with zero height, but it is only shown docked inside the
        /// dialog.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();

            this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_ccode = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_desc = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_csid = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_csver = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNe_epscis = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNe_dasta = new DataGridViewTextBoxColumn();

            this.dataGridViewExVETA = new DataGridViewEx();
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
            this.checkBox_textBoxE_vsid = new CheckBox();
            this.textBoxE_vsid = new TextBox();
            this.labelE_vsidError = new Label();
            this.checkBox_textBoxE_vsname = new CheckBox();
            this.textBoxE_vsname = new TextBox();
            this.labelE_vsnameError = new Label();
            this.checkBox_textBoxE_vsverid = new CheckBox();
            this.textBoxE_vsverid = new TextBox();
            this.labelE_vsveridError = new Label();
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
            this.Controls.Add(this.checkBox_textBoxE_vsid);
            this.Controls.Add(this.textBoxE_vsid);
            this.Controls.Add(this.labelE_vsidError);
            this.Controls.Add(this.checkBox_textBoxE_vsname);
            this.Controls.Add(this.textBoxE_vsname);
            this.Controls.Add(this.labelE_vsnameError);
            this.Controls.Add(this.checkBox_textBoxE_vsverid);
            this.Controls.Add(this.textBoxE_vsverid);
            this.Controls.Add(this.labelE_vsveridError);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new Point(5, 5);
            this.linkLabelEx.Size = new Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic"; this.dataGridViewTextBoxColumnKlic.HeaderText = "klic"; this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev"; this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev"; this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            this.dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode"; this.dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode"; this.dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";
            this.dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc"; this.dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc"; this.dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";
            this.dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid"; this.dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid"; this.dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";
            this.dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver"; this.dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver"; this.dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od"; this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od"; this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do"; this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do"; this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi"; this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi"; this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            this.dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis"; this.dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis"; this.dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";
            this.dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta"; this.dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta"; this.dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";

            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new Point(5, 26);
            this.dataGridViewExVETA.Size = new Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnKlic,
                this.dataGridViewTextBoxColumnNazev,
                this.dataGridViewTextBoxColumnE_ccode,
                this.dataGridViewTextBoxColumnE_desc,
                this.dataGridViewTextBoxColumnE_csid,
                this.dataGridViewTextBoxColumnE_csver,
                this.dataGridViewTextBoxColumnPlati_od,
                this.dataGridViewTextBoxColumnPlati_do,
                this.dataGridViewTextBoxColumnPoradi,
                this.dataGridViewTextBoxColumnNe_epscis,
                this.dataGridViewTextBoxColumnNe_dasta
            });
            this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new Point(457, 26);
            this.labelDat_genError.Size = new Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = Color.Red;
            this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new Point(457, 47);
            this.labelCas_genError.Size = new Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = Color.Red;
            this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new Point(5, 68);
            this.label_textBoxVer_nclp.Size = new Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new Point(156, 68);
            this.textBoxVer_nclp.Size = new Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new Point(457, 68);
            this.labelVer_nclpError.Size = new Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = Color.Red;
            this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new Point(5, 89);
            this.label_textBoxVer_ds.Size = new Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new Point(156, 89);
            this.textBoxVer_ds.Size = new Size(300, 21);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new Point(457, 89);
            this.labelVer_dsError.Size = new Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = Color.Red;
            this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new Point(156, 110);
            this.textBoxUzivatel.Size = new Size(300, 21);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new Point(457, 110);
            this.labelUzivatelError.Size = new Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = Color.Red;
            this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new Point(156, 131);
            this.textBoxCis_klic.Size = new Size(300, 21);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new Point(457, 131);
            this.labelCis_klicError.Size = new Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = Color.Red;
            this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new Point(156, 152);
            this.textBoxE_vsid.Size = new Size(300, 21);
            this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new Point(457, 152);
            this.labelE_vsidError.Size = new Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = Color.Red;
            this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new Point(156, 173);
            this.textBoxE_vsname.Size = new Size(300, 21);
            this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new Point(457, 173);
            this.labelE_vsnameError.Size = new Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = Color.Red;
            this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new Point(156, 194);
            this.textBoxE_vsverid.Size = new Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new Point(457, 194);
            this.labelE_vsveridError.Size = new Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = Color.Red;
            this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 220);
            this.Name = "userControl_eactingType";
            this.Text = "userControl_eactingType";
            ResumeLayout(false);

        }
        /// <summary>
        /// Joins the string forms of all child controls, skipping empty ones. A null field such as
        /// components formats as "" and is left out.
        /// </summary>
        public override string ToString()
        {
            // Entries follow field order: components, the link, the eleven columns, the grid, then
            // each field's controls.
            var arr = new string[] {
                $"{ this.components}",
                $"{ this.linkLabelEx}",
                $"{ this.dataGridViewTextBoxColumnKlic}",
                $"{ this.dataGridViewTextBoxColumnNazev}",
                $"{ this.dataGridViewTextBoxColumnE_ccode}",
                $"{ this.dataGridViewTextBoxColumnE_desc}",
                $"{ this.dataGridViewTextBoxColumnE_csid}",
                $"{ this.dataGridViewTextBoxColumnE_csver}",
                $"{ this.dataGridViewTextBoxColumnPlati_od}",
                $"{ this.dataGridViewTextBoxColumnPlati_do}",
                $"{ this.dataGridViewTextBoxColumnPoradi}",
                $"{ this.dataGridViewTextBoxColumnNe_epscis}",
                $"{ this.dataGridViewTextBoxColumnNe_dasta}",
                $"{ this.dataGridViewExVETA}",
                $"{ this.checkBox_nullableDatePickerDat_gen}",
                $"{ this.nullableDatePickerDat_gen}",
                $"{ this.labelDat_genError}",
                $"{ this.checkBox_nullableTimePickerCas_gen}",
                $"{ this.nullableTimePickerCas_gen}",
                $"{ this.labelCas_genError}",
                $"{ this.label_textBoxVer_nclp}",
                $"{ this.textBoxVer_nclp}",
                $"{ this.labelVer_nclpError}",
                $"{ this.label_textBoxVer_ds}",
                $"{ this.textBoxVer_ds}",
                $"{ this.labelVer_dsError}",
                $"{ this.checkBox_textBoxUzivatel}",
                $"{ this.textBoxUzivatel}",
                $"{ this.labelUzivatelError}",
                $"{ this.checkBox_textBoxCis_klic}",
                $"{ this.textBoxCis_klic}",
                $"{ this.labelCis_klicError}",
                $"{ this.checkBox_textBoxE_vsid}",
                $"{ this.textBoxE_vsid}",
                $"{ this.labelE_vsidError}",
                $"{ this.checkBox_textBoxE_vsname}",
                $"{ this.textBoxE_vsname}",
                $"{ this.labelE_vsnameError}",
                $"{ this.checkBox_textBoxE_vsverid}",
                $"{ this.textBoxE_vsverid}",
                $"{ this.labelE_vsveridError}",
            };
            // Empty strings are dropped before joining, so no empty slot appears between
            // separators. With three non-empty entries the result has two ", " separators.
            return obvaRel.Util.LinqUtil.Join(arr.Where((o) => o != ""), ", ");
        }
    }
}
