/*
 * Edits one record in a Windows Forms panel: two dates/times, two version strings and two optional
 * text fields, plus a list of rows shown in a grid that opens in a dialog. BindExact is the entry
 * point: it copies each model value into its editor, attaches control handlers only on the first
 * call, subscribes to the model's list and property events, and then lays out the panel. After
 * that, edits flow from a control's event through one of the *Changed methods into Model, followed
 * by SetValidationResult on that field's red error label. Model changes made elsewhere flow back
 * through PropertyChanged. The handlers read the Model property at run time, so a later bind
 * redirects them to the new record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4;
using Dasta4.Nclp;
using obvaRel.Util;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _nclppolrType record. The header fields are edited inline, and the VETA
    /// rows are edited in dialogs opened from the link label.
    /// </summary>
    public class UserControl_nclppolrType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components = null;
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column's DataPropertyName, set in InitializeComponent, names the row property it
        /// shows. The columns are added to dataGridViewExVETA in this order.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsyst;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkomp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlicproc;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodproc;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNproc;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNjedn;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVznik;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDseobj;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMd;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMin;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMax;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMh;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMtv1;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKatnal;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlicmat;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruhotna;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNahr_pol;
        /// <summary>
        /// Its DataSource is Model.VETA, so rows removed through the grid are removed from that
        /// list and counted by the ListChanged handler in BindExact.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each header field has a caption at x 5, an editor at x 156 and a red error label at x
        /// 457, one row per field. Optional fields use a check box as the caption, and ver_nclp and
        /// ver_ds use a plain label.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label labelDat_genError;
        public CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label labelCas_genError;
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
        private static Action<_nclppolrType> _VETAAdd;
        /// <summary>
        /// Static, so one handler is shared by every instance of this control.
        /// </summary>
        public static Action<_nclppolrType> VETAAdd
        {
            get { return _VETAAdd; }
            set { _VETAAdd = value; }
        }
        private static Func<_nclppolrType, nclppolrVetaType, System.Threading.Tasks.Task<bool>> _VETARemove;
        /// <summary>
        /// Static, like VETAAdd. The handler receives the parent record and the row, and its task
        /// result is a bool.
        /// </summary>
        public static Func<_nclppolrType, nclppolrVetaType, System.Threading.Tasks.Task<bool>> VETARemove
        {
            get { return _VETARemove; }
            set { _VETARemove = value; }
        }
        /// <summary>
        /// Becomes true at the end of the first BindExact. Every step guarded by it is skipped on
        /// later binds, because the handlers already attached read Model and so act on whatever
        /// record is bound.
        /// </summary>
        private bool _handlersAttached;
        private _nclppolrType _Model;
        /// <summary>
        /// Setting Model directly only stores the record. The controls are filled and wired only by
        /// BindExact.
        /// </summary>
        public _nclppolrType Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        /// <summary>
        /// The base class reaches the bound record through this property. It is null until the
        /// first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        private ValidationProfile _Profile;
        public override ValidationProfile Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }
        /// <summary>
        /// Only builds the controls. No record is shown and no handler runs until Bind or BindExact
        /// is called.
        /// </summary>
        public UserControl_nclppolrType()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Throws InvalidCastException if the model is not a _nclppolrType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // Goes through BindExact, so rebinding the same instance does nothing.
            BindExact((_nclppolrType)model);
        }
        /// <summary>
        /// If model is null while nothing is bound yet, the method returns at once. If a record is
        /// bound, Model becomes null and Model.VETA then throws NullReferenceException.
        /// </summary>
        public void BindExact(_nclppolrType model)
        {
            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time.
            if (Model == model) return;
            Model = model;
            // The row grid is never added to this control's Controls. It is seen only inside the
            // dialog built here, and it is moved into dgv.PanelDgv each time the label is clicked.
            if (!_handlersAttached) linkLabelEx.Click += (o2, e2) =>
            {
                // Only the first selected row is edited, even when several are selected. With no
                // selection, nothing opens.
                Action edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // Edits go straight into the bound row object. The dialog result is not
                        // checked, so closing the dialog does not undo changes made in it.
                        nclppolrVetaType a = (nclppolrVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The row editor gets this control's Profile and Ctx.
                        UserControlNclppolrVetaType b = new UserControlNclppolrVetaType() { Profile = Profile, Ctx = Ctx };
                        b.BindExact(a);
                        FormDialog dg = new FormDialog(b);
                        dg.Text = "VETA";
                        dg.ShowDialog();
                    }
                };
                // A new wrapper and dialog are built on every click. The grid itself is reused and
                // moved into each new wrapper's panel.
                UserControlDataGridView dgv = new UserControlDataGridView();
                dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // The double-click handler is kept in a variable so it can be detached once the
                // dialog closes. Otherwise each click would add one more handler, and a single
                // double-click would open several editors.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    UserControlNclppolrVetaType plc = new UserControlNclppolrVetaType() { Profile = Profile, Ctx = Ctx };
                    // __Parent is set before the row is added, so the new row's own editor can
                    // reach this record.
                    plc.BindExact(new nclppolrVetaType() { __Parent = Model });
                    FormDialog fd = new FormDialog(plc);
                    fd.Text = "VETA";
                    // The row is added to Model.VETA only when the dialog returns OK. Because the
                    // grid is bound to that list, the new row appears without a refresh.
                    if (fd.ShowDialog() == DialogResult.OK) Model.VETA.Add(plc.Model);
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    // ToArray copies the selection first. Removing a row changes SelectedRows,
                    // which would break the enumeration if it ran over the live collection.
                    foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                // Fill sizes the grid to the panel, because its designer height is 0.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                FormDialog fdg = new FormDialog(dgv);
                fdg.Text = "VETA";
                // ShowDialog blocks until the dialog closes, so the handler removal below runs
                // only then.
                fdg.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // Model.VETA must not be null here. It is also used for ListChanged below, so it has
            // to be a list type that raises that event.
            dataGridViewExVETA.DataSource = Model.VETA;
            // The date, time and two optional text fields all follow one order: show the
            // validation result, write the value to the editor, set the check box, attach handlers
            // once, then set the check box again.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // The picker is written only when a date exists. A null date leaves whatever the
            // picker already shows.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
            // The check box and the picker's visibility both reflect whether dat_gen is present.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // On later binds this handler is already attached, so writing the picker above runs it
            // and stores that same value back into the new model.
            if (!_handlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Ticking the box copies the picker's current value into the model. Unticking it sets
            // dat_gen to null, so the field is left out rather than cleared to a default.
            if (!_handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the picker when the box is unticked.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // The picker may still hold a value from an earlier record, because a null
                    // date does not clear it. Ticking the box after binding a record with no date
                    // stores that leftover value.
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // This is repeated after the handler is attached. The handler runs only if the value
            // differs from the one set above.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // cas_gen goes through the same steps as dat_gen, using the time picker.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            if (!_handlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            if (!_handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            // ver_nclp and ver_ds have no check box, so their text boxes always stay enabled. An
            // empty box still stores null through the change handler.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // A null ver_nclp shows as an empty box, because TextBox turns null Text into "".
            textBoxVer_nclp.Text = Model.ver_nclp;
            if (!_handlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp is handled as well as TextChanged. Both call the same method, which writes the
            // same value, so a repeat call has no further effect.
            if (!_handlersAttached) textBoxVer_nclp.KeyUp += (o, e) => { TextBoxVer_nclpChanged(); };
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (!_handlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            if (!_handlersAttached) textBoxVer_ds.KeyUp += (o, e) => { TextBoxVer_dsChanged(); };
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // The optional text fields are enabled and disabled rather than hidden, unlike the
            // optional date and time pickers.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (!_handlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            if (!_handlersAttached) textBoxUzivatel.KeyUp += (o, e) => { TextBoxUzivatelChanged(); };
            if (!_handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                // Unticking disables the box but keeps its text, so ticking it again copies that
                // text back into uzivatel.
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Ticking with an empty box stores "" here rather than null. The next
                    // keystroke replaces it through TextBoxUzivatelChanged.
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (!_handlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            if (!_handlersAttached) textBoxCis_klic.KeyUp += (o, e) => { TextBoxCis_klicChanged(); };
            if (!_handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                // Same rules as uzivatel: unticking keeps the text, and ticking copies it back,
                // including "".
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            // Shows the row count, for example three rows give "VETA (3)" and an empty list gives
            // "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Keeps the count current when rows are added or removed, including removals made
            // through the grid.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Sends model changes made elsewhere back to the controls. Writing a text box here
            // raises TextChanged, which stores the same value again and stops there.
            model.PropertyChanged += (o, e) =>
            {
                // Names are compared as plain strings, so they must match the names the model
                // raises. Any other property name is ignored.
                if (e.PropertyName == "dat_gen")
                {
                    // Here a null dat_gen is written to the picker too, unlike the bind path,
                    // which skips null.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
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
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic")
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
            };
            // Set only after every guarded handler above has been attached.
            _handlersAttached = true;
            // Runs after every control has its value and visibility, so hidden pickers are laid
            // out as they are.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Called from the picker's ValueChanged handler. Setting Checked to a value it already has
        /// raises no CheckedChanged, so an ordinary date change only stores the value and refreshes
        /// the error label.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // A null picker value unticks the box. Through CheckedChanged this hides the picker
            // and its error label.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        /// <summary>
        /// Same steps as the date handler, for cas_gen and the time picker.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// ver_nclp has no check box, so only the model value and its error label change.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, not as "".
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        public void TextBoxUzivatelChanged()
        {
            // For example, deleting the last character of "a" leaves "", so uzivatel becomes null.
            // The box is then unticked, which also disables the text box until it is ticked again.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Typing into the field ticks its box. Clearing the text unticks it, which disables
            // the box and leaves uzivatel null.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        /// <summary>
        /// Same steps as TextBoxUzivatelChanged, for cis_klic and its check box.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            // Same rule as uzivatel: empty text means an absent cis_klic.
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNsyst = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNkomp = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKlicproc = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKodproc = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNproc = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNjedn = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTyp = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVznik = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDseobj = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMd = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMin = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMax = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMh = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMtv1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKatnal = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKlicmat = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDruhotna = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnAktual = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNahr_pol = new DataGridViewTextBoxColumn();
            dataGridViewExVETA = new DataGridViewEx();
            checkBox_nullableDatePickerDat_gen = new CheckBox();
            nullableDatePickerDat_gen = new NullableDatePicker();
            labelDat_genError = new Label();
            checkBox_nullableTimePickerCas_gen = new CheckBox();
            nullableTimePickerCas_gen = new NullableTimePicker();
            labelCas_genError = new Label();
            label_textBoxVer_nclp = new Label();
            textBoxVer_nclp = new TextBox();
            labelVer_nclpError = new Label();
            label_textBoxVer_ds = new Label();
            textBoxVer_ds = new TextBox();
            labelVer_dsError = new Label();
            checkBox_textBoxUzivatel = new CheckBox();
            textBoxUzivatel = new TextBox();
            labelUzivatelError = new Label();
            checkBox_textBoxCis_klic = new CheckBox();
            textBoxCis_klic = new TextBox();
            labelCis_klicError = new Label();
            SuspendLayout();
            // 
            // linkLabelEx
            // 
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5, 5);
            linkLabelEx.Size = new Size(300, 21);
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
            // dataGridViewTextBoxColumnNsyst
            // 
            dataGridViewTextBoxColumnNsyst.Name = "dataGridViewTextBoxColumnNsyst";
            dataGridViewTextBoxColumnNsyst.HeaderText = "nsyst";
            dataGridViewTextBoxColumnNsyst.DataPropertyName = "nsyst";
            // 
            // dataGridViewTextBoxColumnNkomp
            // 
            dataGridViewTextBoxColumnNkomp.Name = "dataGridViewTextBoxColumnNkomp";
            dataGridViewTextBoxColumnNkomp.HeaderText = "nkomp";
            dataGridViewTextBoxColumnNkomp.DataPropertyName = "nkomp";
            // 
            // dataGridViewTextBoxColumnKlicproc
            // 
            dataGridViewTextBoxColumnKlicproc.Name = "dataGridViewTextBoxColumnKlicproc";
            dataGridViewTextBoxColumnKlicproc.HeaderText = "klicproc";
            dataGridViewTextBoxColumnKlicproc.DataPropertyName = "klicproc";
            // 
            // dataGridViewTextBoxColumnKodproc
            // 
            dataGridViewTextBoxColumnKodproc.Name = "dataGridViewTextBoxColumnKodproc";
            dataGridViewTextBoxColumnKodproc.HeaderText = "kodproc";
            dataGridViewTextBoxColumnKodproc.DataPropertyName = "kodproc";
            // 
            // dataGridViewTextBoxColumnNproc
            // 
            dataGridViewTextBoxColumnNproc.Name = "dataGridViewTextBoxColumnNproc";
            dataGridViewTextBoxColumnNproc.HeaderText = "nproc";
            dataGridViewTextBoxColumnNproc.DataPropertyName = "nproc";
            // 
            // dataGridViewTextBoxColumnNjedn
            // 
            dataGridViewTextBoxColumnNjedn.Name = "dataGridViewTextBoxColumnNjedn";
            dataGridViewTextBoxColumnNjedn.HeaderText = "njedn";
            dataGridViewTextBoxColumnNjedn.DataPropertyName = "njedn";
            // 
            // dataGridViewTextBoxColumnNazev
            // 
            dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
            dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            // 
            // dataGridViewTextBoxColumnTyp
            // 
            dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            dataGridViewTextBoxColumnTyp.HeaderText = "typ";
            dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnVznik
            // 
            dataGridViewTextBoxColumnVznik.Name = "dataGridViewTextBoxColumnVznik";
            dataGridViewTextBoxColumnVznik.HeaderText = "vznik";
            dataGridViewTextBoxColumnVznik.DataPropertyName = "vznik";
            // 
            // dataGridViewTextBoxColumnDseobj
            // 
            dataGridViewTextBoxColumnDseobj.Name = "dataGridViewTextBoxColumnDseobj";
            dataGridViewTextBoxColumnDseobj.HeaderText = "dseobj";
            dataGridViewTextBoxColumnDseobj.DataPropertyName = "dseobj";
            // 
            // dataGridViewTextBoxColumnMd
            // 
            dataGridViewTextBoxColumnMd.Name = "dataGridViewTextBoxColumnMd";
            dataGridViewTextBoxColumnMd.HeaderText = "md";
            dataGridViewTextBoxColumnMd.DataPropertyName = "md";
            // 
            // dataGridViewTextBoxColumnMin
            // 
            dataGridViewTextBoxColumnMin.Name = "dataGridViewTextBoxColumnMin";
            dataGridViewTextBoxColumnMin.HeaderText = "min";
            dataGridViewTextBoxColumnMin.DataPropertyName = "min";
            // 
            // dataGridViewTextBoxColumnMax
            // 
            dataGridViewTextBoxColumnMax.Name = "dataGridViewTextBoxColumnMax";
            dataGridViewTextBoxColumnMax.HeaderText = "max";
            dataGridViewTextBoxColumnMax.DataPropertyName = "max";
            // 
            // dataGridViewTextBoxColumnMh
            // 
            dataGridViewTextBoxColumnMh.Name = "dataGridViewTextBoxColumnMh";
            dataGridViewTextBoxColumnMh.HeaderText = "mh";
            dataGridViewTextBoxColumnMh.DataPropertyName = "mh";
            // 
            // dataGridViewTextBoxColumnMtv1
            // 
            dataGridViewTextBoxColumnMtv1.Name = "dataGridViewTextBoxColumnMtv1";
            dataGridViewTextBoxColumnMtv1.HeaderText = "mtv1";
            dataGridViewTextBoxColumnMtv1.DataPropertyName = "mtv1";
            // 
            // dataGridViewTextBoxColumnKatnal
            // 
            dataGridViewTextBoxColumnKatnal.Name = "dataGridViewTextBoxColumnKatnal";
            dataGridViewTextBoxColumnKatnal.HeaderText = "katnal";
            dataGridViewTextBoxColumnKatnal.DataPropertyName = "katnal";
            // 
            // dataGridViewTextBoxColumnKlicmat
            // 
            dataGridViewTextBoxColumnKlicmat.Name = "dataGridViewTextBoxColumnKlicmat";
            dataGridViewTextBoxColumnKlicmat.HeaderText = "klicmat";
            dataGridViewTextBoxColumnKlicmat.DataPropertyName = "klicmat";
            // 
            // dataGridViewTextBoxColumnDruhotna
            // 
            dataGridViewTextBoxColumnDruhotna.Name = "dataGridViewTextBoxColumnDruhotna";
            dataGridViewTextBoxColumnDruhotna.HeaderText = "druhotna";
            dataGridViewTextBoxColumnDruhotna.DataPropertyName = "druhotna";
            // 
            // dataGridViewTextBoxColumnAktual
            // 
            dataGridViewTextBoxColumnAktual.Name = "dataGridViewTextBoxColumnAktual";
            dataGridViewTextBoxColumnAktual.HeaderText = "aktual";
            dataGridViewTextBoxColumnAktual.DataPropertyName = "aktual";
            // 
            // dataGridViewTextBoxColumnNahr_pol
            // 
            dataGridViewTextBoxColumnNahr_pol.Name = "dataGridViewTextBoxColumnNahr_pol";
            dataGridViewTextBoxColumnNahr_pol.HeaderText = "nahr_pol";
            dataGridViewTextBoxColumnNahr_pol.DataPropertyName = "nahr_pol";
            // 
            // dataGridViewExVETA
            // 
            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new Point(5, 26);
            dataGridViewExVETA.Size = new Size(550, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumnKlic,
            dataGridViewTextBoxColumnNsyst,
            dataGridViewTextBoxColumnNkomp,
            dataGridViewTextBoxColumnKlicproc,
            dataGridViewTextBoxColumnKodproc,
            dataGridViewTextBoxColumnNproc,
            dataGridViewTextBoxColumnNjedn,
            dataGridViewTextBoxColumnNazev,
            dataGridViewTextBoxColumnTyp,
            dataGridViewTextBoxColumnVznik,
            dataGridViewTextBoxColumnDseobj,
            dataGridViewTextBoxColumnMd,
            dataGridViewTextBoxColumnMin,
            dataGridViewTextBoxColumnMax,
            dataGridViewTextBoxColumnMh,
            dataGridViewTextBoxColumnMtv1,
            dataGridViewTextBoxColumnKatnal,
            dataGridViewTextBoxColumnKlicmat,
            dataGridViewTextBoxColumnDruhotna,
            dataGridViewTextBoxColumnAktual,
            dataGridViewTextBoxColumnNahr_pol
            });
            dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
            checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new Point(156, 26);
            nullableDatePickerDat_gen.Size = new Size(300, 21);
            nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            labelDat_genError.Name = "labelDat_genError";
            labelDat_genError.Location = new Point(457, 26);
            labelDat_genError.Size = new Size(150, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = Color.Red;
            labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new Point(156, 47);
            nullableTimePickerCas_gen.Size = new Size(300, 21);
            nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            labelCas_genError.Name = "labelCas_genError";
            labelCas_genError.Location = new Point(457, 47);
            labelCas_genError.Size = new Size(150, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = Color.Red;
            labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new Point(5, 68);
            label_textBoxVer_nclp.Size = new Size(150, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            textBoxVer_nclp.Location = new Point(156, 68);
            textBoxVer_nclp.Size = new Size(300, 21);
            textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            labelVer_nclpError.Name = "labelVer_nclpError";
            labelVer_nclpError.Location = new Point(457, 68);
            labelVer_nclpError.Size = new Size(150, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = Color.Red;
            labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new Point(5, 89);
            label_textBoxVer_ds.Size = new Size(150, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            textBoxVer_ds.Name = "textBoxVer_ds";
            textBoxVer_ds.Location = new Point(156, 89);
            textBoxVer_ds.Size = new Size(300, 21);
            textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            labelVer_dsError.Name = "labelVer_dsError";
            labelVer_dsError.Location = new Point(457, 89);
            labelVer_dsError.Size = new Size(150, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = Color.Red;
            labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            checkBox_textBoxUzivatel.Location = new Point(5, 110);
            checkBox_textBoxUzivatel.Size = new Size(150, 21);
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            textBoxUzivatel.Name = "textBoxUzivatel";
            textBoxUzivatel.Location = new Point(156, 110);
            textBoxUzivatel.Size = new Size(300, 21);
            textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            labelUzivatelError.Name = "labelUzivatelError";
            labelUzivatelError.Location = new Point(457, 110);
            labelUzivatelError.Size = new Size(150, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = Color.Red;
            labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            checkBox_textBoxCis_klic.Location = new Point(5, 131);
            checkBox_textBoxCis_klic.Size = new Size(150, 21);
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            textBoxCis_klic.Name = "textBoxCis_klic";
            textBoxCis_klic.Location = new Point(156, 131);
            textBoxCis_klic.Size = new Size(300, 21);
            textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            labelCis_klicError.Name = "labelCis_klicError";
            labelCis_klicError.Location = new Point(457, 131);
            labelCis_klicError.Size = new Size(150, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = Color.Red;
            labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // UserControl_nclppolrType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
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
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 157);
            Name = "userControl_nclppolrType";
            Text = "userControl_nclppolrType";
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Builds one entry per field in declaration order, each from that field's own ToString,
        /// and joins the non-empty entries with ", ". For example, two non-null controls whose
        /// texts are A and B give "A, B".
        /// </summary>
        public override string ToString()
        {
            // The "" + x form calls x.ToString() for a non-null x and gives "" for null, without
            // throwing. A control whose ToString returns "" is dropped later in the same way as a
            // null field.
            string[] sb = new string[] {
                "" + components,
                "" + linkLabelEx,
                "" + dataGridViewTextBoxColumnKlic,
                "" + dataGridViewTextBoxColumnNsyst,
                "" + dataGridViewTextBoxColumnNkomp,
                "" + dataGridViewTextBoxColumnKlicproc,
                "" + dataGridViewTextBoxColumnKodproc,
                "" + dataGridViewTextBoxColumnNproc,
                "" + dataGridViewTextBoxColumnNjedn,
                "" + dataGridViewTextBoxColumnNazev,
                "" + dataGridViewTextBoxColumnTyp,
                "" + dataGridViewTextBoxColumnVznik,
                "" + dataGridViewTextBoxColumnDseobj,
                "" + dataGridViewTextBoxColumnMd,
                "" + dataGridViewTextBoxColumnMin,
                "" + dataGridViewTextBoxColumnMax,
                "" + dataGridViewTextBoxColumnMh,
                "" + dataGridViewTextBoxColumnMtv1,
                "" + dataGridViewTextBoxColumnKatnal,
                "" + dataGridViewTextBoxColumnKlicmat,
                "" + dataGridViewTextBoxColumnDruhotna,
                "" + dataGridViewTextBoxColumnAktual,
                "" + dataGridViewTextBoxColumnNahr_pol,
                "" + dataGridViewExVETA,
                "" + checkBox_nullableDatePickerDat_gen,
                "" + nullableDatePickerDat_gen,
                "" + labelDat_genError,
                "" + checkBox_nullableTimePickerCas_gen,
                "" + nullableTimePickerCas_gen,
                "" + labelCas_genError,
                "" + label_textBoxVer_nclp,
                "" + textBoxVer_nclp,
                "" + labelVer_nclpError,
                "" + label_textBoxVer_ds,
                "" + textBoxVer_ds,
                "" + labelVer_dsError,
                "" + checkBox_textBoxUzivatel,
                "" + textBoxUzivatel,
                "" + labelUzivatelError,
                "" + checkBox_textBoxCis_klic,
                "" + textBoxCis_klic,
                "" + labelCis_klicError,
            };
            // Null fields turn into "" through concatenation and are then left out of the joined
            // list.
            return LinqUtil.Join(sb.Where(o => o != ""), ", ");
        }
    } // UserControl
} // Dasta4
