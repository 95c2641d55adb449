/*
 * Edits one _etermporType in a WinForms panel. InitializeComponent builds a fixed grid of caption,
 * input and red error label for each scalar field, and BindExact loads a model, fills the inputs
 * and then hooks the input events, the model's PropertyChanged and the VETA list's ListChanged.
 * Edits flow from an input's event through the field's Changed method into the model property,
 * followed by SetValidationResult with that field's error label, while model notifications flow
 * back through ModelPropertyChanged into the inputs. Optional fields pair each input with a
 * checkbox whose handler stores null when unchecked and the input's current value when checked.
 * The VETA entries are not shown in the panel itself: clicking the link moves the bound grid into
 * a modal dialog with Add, Edit and Delete buttons, each of which opens a further
 * UserControlEtermporVetaType dialog. Bind or BindExact must run before the inputs can affect any
 * model, since no input handler is attached until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _etermporType. Each scalar field has an input, an optional include
    /// checkbox or caption label, and a red error label. The VETA entries are edited in a separate
    /// grid dialog.
    /// </summary>
    public class UserControl_etermporType : UserControlBaseWithCtx<Ctx>
    {
        #region Events

        /// <summary>
        /// This hook is static, so every instance of this control shares one handler for adding
        /// entries.
        /// </summary>
        public static Action<_etermporType> VETAAdd
        {
            // The accessors read and write the static backing field with no check, so a later
            // assignment from any instance replaces the earlier delegate rather than combining
            // with it, and assigning null clears it for every instance.
            get { return vetaAdd; }
            set { vetaAdd = value; }
        }

        /// <summary>
        /// This hook is static and shared by all instances. It receives the owning header and the
        /// entry, and completes asynchronously with a bool.
        /// </summary>
        public static Func<_etermporType, etermporVetaType, Task<bool>> VETARemove
        {
            // Like VETAAdd, this is a plain replace: the delegate kept is whichever one was
            // assigned last, from whichever instance.
            get { return vetaRemove; }
            set { vetaRemove = value; }
        }

        /// <summary>
        /// The setter only swaps the backing reference; it does not unhook the old model, hook the
        /// new one or refresh any input. BindExact does those, and it unhooks from whatever Model
        /// holds at the moment it is called, so a model assigned here directly is the one that
        /// BindExact would later try to detach from.
        /// </summary>
        public _etermporType Model
        {
            get { return currentModel; }
            set { currentModel = value; }
        }

        /// <summary>
        /// Validation runs on the bound model, so this is null until Bind has been called.
        /// </summary>
        public override IValidatable
            Validatable
            => Model;

        /// <summary>
        /// Profile is stored here and handed to each UserControlEtermporVetaType that
        /// LinkLabelExClick creates, so the child editors validate under the same profile as this
        /// panel.
        /// </summary>
        public override ValidationProfile
            Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor only builds and positions controls. None of the input handlers are
        /// attached until BindExact runs, so anything typed or picked before binding reaches no
        /// model.
        /// </summary>
        public
            UserControl_etermporType
            ()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// This is the base-class entry point that takes any IValidatable; it narrows to
        /// _etermporType and leaves all the work to BindExact. A null model casts to null and is
        /// passed through unchanged.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A model of any other type throws InvalidCastException here.
            BindExact((_etermporType) model);
        }

        /// <summary>
        /// BindExact detaches from the previous model, loads every field into its input, attaches
        /// the handlers and finishes with a layout pass. The argument must not be null unless Model
        /// is also null, because Model.VETA is read right after the swap; when both are null the
        /// early return below ends the call first.
        /// </summary>
        public void
            BindExact
            (_etermporType
                 model)
        {
            // Rebinding the same instance returns before any handler is attached, so a repeated
            // Bind of one model adds no duplicate subscriptions.
            if (Model == model)
                return;
            // Every handler that is attached later in this method is removed here in the same
            // pairs, so the old model's events stop writing into these inputs and the inputs stop
            // writing into the old model. On the first bind Model is null and this block is
            // skipped, which is fine because nothing has been attached yet.
            if (Model != null)
            {
                Model.VETA.ListChanged -= VetaListChanged;
                Model.PropertyChanged -= ModelPropertyChanged;
                linkLabelEx.Click -= LinkLabelExClick;
                nullableDatePickerDat_gen.ValueChanged -= NullableDatePickerDat_genValueChanged;
                checkBox_nullableDatePickerDat_gen.CheckedChanged -= CheckBoxDat_genCheckedChanged;
                nullableTimePickerCas_gen.ValueChanged -= NullableTimePickerCas_genValueChanged;
                checkBox_nullableTimePickerCas_gen.CheckedChanged -= CheckBoxCas_genCheckedChanged;
                textBoxVer_nclp.TextChanged -= TextBoxVer_nclpTextChanged;
                textBoxVer_nclp.KeyUp -= TextBoxVer_nclpKeyUp;
                textBoxVer_ds.TextChanged -= TextBoxVer_dsTextChanged;
                textBoxVer_ds.KeyUp -= TextBoxVer_dsKeyUp;
                textBoxUzivatel.TextChanged -= TextBoxUzivatelTextChanged;
                textBoxUzivatel.KeyUp -= TextBoxUzivatelKeyUp;
                checkBox_textBoxUzivatel.CheckedChanged -= CheckBoxUzivatelCheckedChanged;
                textBoxCis_klic.TextChanged -= TextBoxCis_klicTextChanged;
                textBoxCis_klic.KeyUp -= TextBoxCis_klicKeyUp;
                checkBox_textBoxCis_klic.CheckedChanged -= CheckBoxCis_klicCheckedChanged;
                textBoxE_vsid.TextChanged -= TextBoxE_vsidTextChanged;
                textBoxE_vsid.KeyUp -= TextBoxE_vsidKeyUp;
                checkBox_textBoxE_vsid.CheckedChanged -= CheckBoxE_vsidCheckedChanged;
                textBoxE_vsname.TextChanged -= TextBoxE_vsnameTextChanged;
                textBoxE_vsname.KeyUp -= TextBoxE_vsnameKeyUp;
                checkBox_textBoxE_vsname.CheckedChanged -= CheckBoxE_vsnameCheckedChanged;
                textBoxE_vsverid.TextChanged -= TextBoxE_vsveridTextChanged;
                textBoxE_vsverid.KeyUp -= TextBoxE_vsveridKeyUp;
                checkBox_textBoxE_vsverid.CheckedChanged -= CheckBoxE_vsveridCheckedChanged;
            }
            // The field is written directly rather than through Model. From here on Model refers
            // to the new instance, and every line below reads from it.
            currentModel = model;

            // This is re-added on every bind that gets this far. Since the block above removes it
            // whenever a previous model existed, the link ends up with exactly one Click handler.
            linkLabelEx.Click += LinkLabelExClick;

            // The grid binds directly to Model.VETA. Row removals and cell edits in the grid act
            // on the model's list itself.
            dataGridViewExVETA.DataSource = Model.VETA;

            // Each field is validated once at load, before its input is filled, so the error label
            // starts out reflecting the model's stored value.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);

            // The picker value is set before ValueChanged is hooked below, so loading a model does
            // not write the value back into Model or trigger validation.
            if (Model.dat_gen != null)
                nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // This runs before CheckedChanged is hooked, so the initial check state does not
            // assign dat_gen. When dat_gen is null the picker keeps its previous value and is only
            // hidden.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible =
                                                             Model.dat_gen != null;

            nullableDatePickerDat_gen.ValueChanged += NullableDatePickerDat_genValueChanged;
            checkBox_nullableDatePickerDat_gen.CheckedChanged += CheckBoxDat_genCheckedChanged;
            // The second assignment gives the same value as above. CheckBox raises CheckedChanged
            // only when Checked actually changes, so the new handler does not fire here.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked =
                                                    Model.dat_gen != null;

            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);

            // This follows the same order as dat_gen: the value is set first, then handlers are
            // hooked, so loading does not write back into the model.
            if (Model.cas_gen != null)
                nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            // The chained assignment sets the checkbox first and then copies its value to Visible.
            // For example, a null cas_gen gives Checked false and a hidden picker, while the
            // picker keeps whatever time it held before.
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked =
                                                    Model.cas_gen != null;

            nullableTimePickerCas_gen.ValueChanged += NullableTimePickerCas_genValueChanged;
            checkBox_nullableTimePickerCas_gen.CheckedChanged += CheckBoxCas_genCheckedChanged;
            // As with dat_gen, re-applying the same boolean after the hook changes nothing, so no
            // CheckedChanged is raised.
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked =
                                                    Model.cas_gen != null;

            // ver_nclp and ver_ds have no checkbox. Their caption is a plain Label, so their boxes
            // stay enabled and the only way to make either field null is to empty the text.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // Text is assigned before TextChanged is hooked, so filling the box does not send the
            // value back through TextBoxVer_nclpChanged.
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += TextBoxVer_nclpTextChanged;
            textBoxVer_nclp.KeyUp += TextBoxVer_nclpKeyUp;

            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += TextBoxVer_dsTextChanged;
            textBoxVer_ds.KeyUp += TextBoxVer_dsKeyUp;

            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            // Text is filled even when uzivatel is null; a null Text shows an empty box, and the
            // disabled state set below is what marks the field as absent.
            textBoxUzivatel.Text = Model.uzivatel;
            // The checkbox state and Enabled are set before the handlers are hooked, so the
            // initial state does not write uzivatel back. A null value leaves the box empty and
            // disabled.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled =
                                                   Model.uzivatel != null;

            textBoxUzivatel.TextChanged += TextBoxUzivatelTextChanged;
            textBoxUzivatel.KeyUp += TextBoxUzivatelKeyUp;

            checkBox_textBoxUzivatel.CheckedChanged += CheckBoxUzivatelCheckedChanged;
            // This repeats the state set above. The value is unchanged, so CheckedChanged does not
            // fire.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel sequence exactly:
            // validate, fill the text, set Checked and Enabled from a null test, hook the text
            // handlers, hook the checkbox, then re-apply the same state.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            // An empty string in the model still counts as present here: "" gives a checked,
            // enabled, empty box, while null gives an unchecked, disabled one.
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled =
                                                   Model.cis_klic != null;

            textBoxCis_klic.TextChanged += TextBoxCis_klicTextChanged;
            textBoxCis_klic.KeyUp += TextBoxCis_klicKeyUp;

            checkBox_textBoxCis_klic.CheckedChanged += CheckBoxCis_klicCheckedChanged;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled =
                                                 Model.e_vsid != null;

            textBoxE_vsid.TextChanged += TextBoxE_vsidTextChanged;
            textBoxE_vsid.KeyUp += TextBoxE_vsidKeyUp;

            checkBox_textBoxE_vsid.CheckedChanged += CheckBoxE_vsidCheckedChanged;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;

            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;

            textBoxE_vsname.TextChanged += TextBoxE_vsnameTextChanged;
            textBoxE_vsname.KeyUp += TextBoxE_vsnameKeyUp;

            checkBox_textBoxE_vsname.CheckedChanged += CheckBoxE_vsnameCheckedChanged;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;

            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled =
                                                    Model.e_vsverid != null;

            textBoxE_vsverid.TextChanged += TextBoxE_vsveridTextChanged;
            textBoxE_vsverid.KeyUp += TextBoxE_vsveridKeyUp;

            checkBox_textBoxE_vsverid.CheckedChanged += CheckBoxE_vsveridCheckedChanged;
            // After this last re-application every checkbox matches its field, so the layout pass
            // below sees the final Enabled and Visible states.
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;

            // The link caption shows the entry count, for example three entries give "VETA (3)"
            // and an empty list gives just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // This keeps the caption in step with any list change, whether it comes from the
            // dialog's Add button or from deleting rows in the bound grid.
            Model.VETA.ListChanged += VetaListChanged;

            // Model notifications are hooked last, so the loads above do not bounce back through
            // ModelPropertyChanged.
            model.PropertyChanged += ModelPropertyChanged;

            // Layout runs only after visibility and Enabled are final, so hidden pickers are
            // accounted for.
            VerticalFlowLayout.DoLayout(this);
            // OnBound comes from the base class. It runs only after all the handlers are attached
            // and layout is done, so anything it triggers sees a fully wired panel.
            OnBound();
        }

        /// <summary>
        /// Called from the picker's ValueChanged handler, this copies the picker into the model,
        /// mirrors presence into the checkbox and then revalidates. The checkbox step can re-enter
        /// CheckBoxDat_genCheckedChanged, which writes dat_gen again from the same picker value, or
        /// null when unchecking a null value, so the value finally stored is the picker's either
        /// way.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // The picker may return null. The checkbox then unchecks, which hides the picker
            // through CheckBoxDat_genCheckedChanged.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// This is the time-picker counterpart of NullableDatePickerDat_genChanged, in the same
        /// order: model, then checkbox, then validation.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// ver_nclp has no checkbox, so this only converts and revalidates. For example, text "1.0"
        /// stores "1.0", and deleting all of it stores null.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, so clearing the text means the field is absent. A
            // single space is kept as " ".
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// Uses the same conversion as ver_nclp: an empty box stores null, and anything else is
        /// stored as typed, spaces included.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        /// <summary>
        /// Trace for deleting the last character of "x": the text becomes "", uzivatel becomes
        /// null, Checked goes false, the checkbox handler disables the box, hides the error label
        /// and stores null again, and then validation runs with the field absent.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // The checkbox follows the text. Emptying the box sets uzivatel to null and unchecks
            // it, and CheckBoxUzivatelCheckedChanged then disables the box and hides its error
            // label.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// This has the same shape as TextBoxUzivatelChanged for cis_klic: store the text or null,
        /// bring the checkbox in line, then revalidate.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// e_vsid follows the same three steps. Clearing the box therefore also unchecks it and
        /// disables it through CheckBoxE_vsidCheckedChanged.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        /// <summary>
        /// e_vsname works the same way. Because a disabled box takes no typing, the field can only
        /// become present again through its checkbox.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        /// <summary>
        /// e_vsverid is the last of the checkbox-backed text fields and follows the identical
        /// store, check, validate order.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

        /// <summary>
        /// Produces a comma-separated summary of the control fields in their declaration order,
        /// joined with ", " by LinqUtil.Join.
        /// </summary>
        public override string ToString()
        {
            var values = new[]
                         {
                             string.Concat(components),
                             string.Concat(linkLabelEx),
                             string.Concat(dataGridViewTextBoxColumnKlic),
                             string.Concat(dataGridViewTextBoxColumnNazev),
                             string.Concat(dataGridViewTextBoxColumnE_ccode),
                             string.Concat(dataGridViewTextBoxColumnE_desc),
                             string.Concat(dataGridViewTextBoxColumnE_csid),
                             string.Concat(dataGridViewTextBoxColumnE_csver),
                             string.Concat(dataGridViewTextBoxColumnPlati_od),
                             string.Concat(dataGridViewTextBoxColumnPlati_do),
                             string.Concat(dataGridViewTextBoxColumnPoradi),
                             string.Concat(dataGridViewTextBoxColumnNe_epscis),
                             string.Concat(dataGridViewTextBoxColumnNe_dasta),
                             string.Concat(dataGridViewExVETA),
                             string.Concat(checkBox_nullableDatePickerDat_gen),
                             string.Concat(nullableDatePickerDat_gen),
                             string.Concat(labelDat_genError),
                             string.Concat(checkBox_nullableTimePickerCas_gen),
                             string.Concat(nullableTimePickerCas_gen),
                             string.Concat(labelCas_genError),
                             string.Concat(label_textBoxVer_nclp),
                             string.Concat(textBoxVer_nclp),
                             string.Concat(labelVer_nclpError),
                             string.Concat(label_textBoxVer_ds),
                             string.Concat(textBoxVer_ds),
                             string.Concat(labelVer_dsError),
                             string.Concat(checkBox_textBoxUzivatel),
                             string.Concat(textBoxUzivatel),
                             string.Concat(labelUzivatelError),
                             string.Concat(checkBox_textBoxCis_klic),
                             string.Concat(textBoxCis_klic),
                             string.Concat(labelCis_klicError),
                             string.Concat(checkBox_textBoxE_vsid),
                             string.Concat(textBoxE_vsid),
                             string.Concat(labelE_vsidError),
                             string.Concat(checkBox_textBoxE_vsname),
                             string.Concat(textBoxE_vsname),
                             string.Concat(labelE_vsnameError),
                             string.Concat(checkBox_textBoxE_vsverid),
                             string.Concat(textBoxE_vsverid),
                             string.Concat(labelE_vsveridError)
                         };
            // string.Concat of a control yields its ToString, or "" for null. Empty results are
            // dropped, so the output lists only the values that have text.
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, adds all of them except the grid and its columns to this panel,
        /// then places them on a three-column layout. Captions sit at x 5 with width 150, inputs at
        /// x 156 with width 300, and error labels at x 457 with width 150, so the last column ends
        /// at 607, inside the 610 width.
        /// </summary>
        public void
            InitializeComponent
            ()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_ccode = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_desc = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_csid = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_csver = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNe_epscis = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNe_dasta = new DataGridViewTextBoxColumn();
            // The grid is created here but is not added to this panel's Controls. It only appears
            // when LinkLabelExClick moves it into the dialog.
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
            checkBox_textBoxE_vsid = new CheckBox();
            textBoxE_vsid = new TextBox();
            labelE_vsidError = new Label();
            checkBox_textBoxE_vsname = new CheckBox();
            textBoxE_vsname = new TextBox();
            labelE_vsnameError = new Label();
            checkBox_textBoxE_vsverid = new CheckBox();
            textBoxE_vsverid = new TextBox();
            labelE_vsveridError = new Label();
            // Layout is suspended while the controls are added and positioned, and
            // ResumeLayout(false) at the end skips an immediate layout pass.
            SuspendLayout();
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
            //Name
            linkLabelEx.Name = "linkLabelEx";
            //Location
            linkLabelEx.Location = new Point(5, 5);
            //Size
            linkLabelEx.Size = new Size(300, 21);
            //Text
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // Name
            dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            // HeaderText is what the user sees; DataPropertyName picks the property read from each
            // row's bound etermporVetaType. The same pairing repeats for every column below.
            dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // Name
            dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
            dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            // Name
            dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode";
            dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode";
            dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";
            // Name
            dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc";
            dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc";
            dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";
            // Name
            dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid";
            dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid";
            dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";
            // Name
            dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver";
            dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver";
            dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";
            // Name
            dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // Name
            dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // Name
            dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // Name
            dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis";
            dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis";
            dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";
            // Name
            dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta";
            dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta";
            dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";
            //Name
            dataGridViewExVETA.Name = "dataGridViewExVETA";
            //Location
            dataGridViewExVETA.Location = new Point(5, 26);
            //Size
            dataGridViewExVETA.Size = new Size(550, 0);
            // Rows can only be added through the dialog's Add button, which creates the entry with
            // its parent set.
            dataGridViewExVETA.AllowUserToAddRows = false;
            // Once LinkLabelExClick sets Dock to Fill inside the dialog panel, that docking takes
            // over from this Anchor and from the zero-height Size.
            dataGridViewExVETA.Anchor = AnchorStyles.Top |
                                        AnchorStyles.Bottom |
                                        AnchorStyles.Left |
                                        AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // With full-row selection, clicking any cell puts its row in SelectedRows, and both
            // the Edit action and Delete read that collection.
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            // DataPropertyName must match the etermporVetaType property names exactly, otherwise a
            // column stays empty.
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]
                                                {
                                                    dataGridViewTextBoxColumnKlic,
                                                    dataGridViewTextBoxColumnNazev,
                                                    dataGridViewTextBoxColumnE_ccode,
                                                    dataGridViewTextBoxColumnE_desc,
                                                    dataGridViewTextBoxColumnE_csid,
                                                    dataGridViewTextBoxColumnE_csver,
                                                    dataGridViewTextBoxColumnPlati_od,
                                                    dataGridViewTextBoxColumnPlati_do,
                                                    dataGridViewTextBoxColumnPoradi,
                                                    dataGridViewTextBoxColumnNe_epscis,
                                                    dataGridViewTextBoxColumnNe_dasta
                                                });
            dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            //Location
            checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
            //Size
            checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
            //Text
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            //Name
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            //Location
            nullableDatePickerDat_gen.Location = new Point(156, 26);
            //Size
            nullableDatePickerDat_gen.Size = new Size(300, 21);
            nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelDat_genError.Name = "labelDat_genError";
            //Location
            labelDat_genError.Location = new Point(457, 26);
            //Size
            labelDat_genError.Size = new Size(150, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = Color.Red;
            labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            //Location
            checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            //Size
            checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
            //Text
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            //Name
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            //Location
            nullableTimePickerCas_gen.Location = new Point(156, 47);
            //Size
            nullableTimePickerCas_gen.Size = new Size(300, 21);
            nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelCas_genError.Name = "labelCas_genError";
            //Location
            labelCas_genError.Location = new Point(457, 47);
            //Size
            labelCas_genError.Size = new Size(150, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = Color.Red;
            labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            //Name
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            //Location
            label_textBoxVer_nclp.Location = new Point(5, 68);
            //Size
            label_textBoxVer_nclp.Size = new Size(150, 21);
            //Text
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            //Location
            textBoxVer_nclp.Location = new Point(156, 68);
            //Size
            textBoxVer_nclp.Size = new Size(300, 21);
            textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelVer_nclpError.Name = "labelVer_nclpError";
            //Location
            labelVer_nclpError.Location = new Point(457, 68);
            //Size
            labelVer_nclpError.Size = new Size(150, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = Color.Red;
            labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            //Name
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            //Location
            label_textBoxVer_ds.Location = new Point(5, 89);
            //Size
            label_textBoxVer_ds.Size = new Size(150, 21);
            //Text
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxVer_ds.Name = "textBoxVer_ds";
            //Location
            textBoxVer_ds.Location = new Point(156, 89);
            //Size
            textBoxVer_ds.Size = new Size(300, 21);
            textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelVer_dsError.Name = "labelVer_dsError";
            //Location
            labelVer_dsError.Location = new Point(457, 89);
            //Size
            labelVer_dsError.Size = new Size(150, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = Color.Red;
            labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            //Location
            checkBox_textBoxUzivatel.Location = new Point(5, 110);
            //Size
            checkBox_textBoxUzivatel.Size = new Size(150, 21);
            //Text
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxUzivatel.Name = "textBoxUzivatel";
            //Location
            textBoxUzivatel.Location = new Point(156, 110);
            //Size
            textBoxUzivatel.Size = new Size(300, 21);
            textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelUzivatelError.Name = "labelUzivatelError";
            //Location
            labelUzivatelError.Location = new Point(457, 110);
            //Size
            labelUzivatelError.Size = new Size(150, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = Color.Red;
            labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            //Location
            checkBox_textBoxCis_klic.Location = new Point(5, 131);
            //Size
            checkBox_textBoxCis_klic.Size = new Size(150, 21);
            //Text
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxCis_klic.Name = "textBoxCis_klic";
            //Location
            textBoxCis_klic.Location = new Point(156, 131);
            //Size
            textBoxCis_klic.Size = new Size(300, 21);
            textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelCis_klicError.Name = "labelCis_klicError";
            //Location
            labelCis_klicError.Location = new Point(457, 131);
            //Size
            labelCis_klicError.Size = new Size(150, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = Color.Red;
            labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            //Location
            checkBox_textBoxE_vsid.Location = new Point(5, 152);
            //Size
            checkBox_textBoxE_vsid.Size = new Size(150, 21);
            //Text
            checkBox_textBoxE_vsid.Text = "e_vsid";
            checkBox_textBoxE_vsid.AutoEllipsis = true;
            checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxE_vsid.Name = "textBoxE_vsid";
            //Location
            textBoxE_vsid.Location = new Point(156, 152);
            //Size
            textBoxE_vsid.Size = new Size(300, 21);
            textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelE_vsidError.Name = "labelE_vsidError";
            //Location
            labelE_vsidError.Location = new Point(457, 152);
            //Size
            labelE_vsidError.Size = new Size(150, 21);
            labelE_vsidError.AutoEllipsis = true;
            labelE_vsidError.ForeColor = Color.Red;
            labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            //Location
            checkBox_textBoxE_vsname.Location = new Point(5, 173);
            //Size
            checkBox_textBoxE_vsname.Size = new Size(150, 21);
            //Text
            checkBox_textBoxE_vsname.Text = "e_vsname";
            checkBox_textBoxE_vsname.AutoEllipsis = true;
            checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxE_vsname.Name = "textBoxE_vsname";
            //Location
            textBoxE_vsname.Location = new Point(156, 173);
            //Size
            textBoxE_vsname.Size = new Size(300, 21);
            textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelE_vsnameError.Name = "labelE_vsnameError";
            //Location
            labelE_vsnameError.Location = new Point(457, 173);
            //Size
            labelE_vsnameError.Size = new Size(150, 21);
            labelE_vsnameError.AutoEllipsis = true;
            labelE_vsnameError.ForeColor = Color.Red;
            labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            //Name
            checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            //Location
            checkBox_textBoxE_vsverid.Location = new Point(5, 194);
            //Size
            checkBox_textBoxE_vsverid.Size = new Size(150, 21);
            //Text
            checkBox_textBoxE_vsverid.Text = "e_vsverid";
            checkBox_textBoxE_vsverid.AutoEllipsis = true;
            checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            //Name
            textBoxE_vsverid.Name = "textBoxE_vsverid";
            //Location
            textBoxE_vsverid.Location = new Point(156, 194);
            //Size
            textBoxE_vsverid.Size = new Size(300, 21);
            textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            //Name
            labelE_vsveridError.Name = "labelE_vsveridError";
            //Location
            labelE_vsveridError.Location = new Point(457, 194);
            //Size
            labelE_vsveridError.Size = new Size(150, 21);
            labelE_vsveridError.AutoEllipsis = true;
            labelE_vsveridError.ForeColor = Color.Red;
            labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            // Autoscaling is based on a 6×13 font unit, so the fixed pixel positions below scale
            // with the system font.
            AutoScaleDimensions = new SizeF(6, 13);
            AutoScaleMode = AutoScaleMode.Font;
            // The 5-pixel padding matches the x 5 and y 5 origin used for the first column and for
            // the link.
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            // Rows are spaced 21 pixels apart, starting at y 5. The last row, at y 194, ends at
            // 215, which fits the 220-pixel height.
            ClientSize = new Size(610, 220);
            Name = "userControl_etermporType";
            Text = "userControl_etermporType";
            // The real positioning pass comes later, from VerticalFlowLayout.DoLayout in
            // BindExact, once visibility is known.
            ResumeLayout(false);
        }

        #endregion

        #region Other

        #region Fields

        /// <summary>
        /// InitializeComponent leaves components unset, so while it is null ToString gets an empty
        /// string for it.
        /// </summary>
        public IContainer
            components;

        /// <summary>
        /// The link's Click opens the VETA dialog, and its Text carries the entry count that
        /// BindExact and VetaListChanged keep up to date.
        /// </summary>
        public LinkLabelEx
            linkLabelEx;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnKlic;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnNazev;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnE_ccode;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnE_desc;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnE_csid;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnE_csver;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnPlati_od;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnPlati_do;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnPoradi;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnNe_epscis;

        public DataGridViewTextBoxColumn
            dataGridViewTextBoxColumnNe_dasta;

        /// <summary>
        /// The grid is bound to Model.VETA in BindExact and reparented into the dialog panel by
        /// LinkLabelExClick, which does not move it back after the dialog closes.
        /// </summary>
        public DataGridViewEx
            dataGridViewExVETA;

        /// <summary>
        /// The checkbox captions double as include toggles; the CheckedChanged handlers decide what
        /// checking and unchecking write into the model.
        /// </summary>
        public CheckBox
            checkBox_nullableDatePickerDat_gen;

        public NullableDatePicker
            nullableDatePickerDat_gen;

        /// <summary>
        /// Each error label receives its validation output through SetValidationResult. For the
        /// checkbox-backed fields it is also hidden while the field is unchecked.
        /// </summary>
        public Label
            labelDat_genError;

        public CheckBox
            checkBox_nullableTimePickerCas_gen;

        public NullableTimePicker
            nullableTimePickerCas_gen;

        public Label
            labelCas_genError;

        public Label
            label_textBoxVer_nclp;

        public TextBox
            textBoxVer_nclp;

        public Label
            labelVer_nclpError;

        public Label
            label_textBoxVer_ds;

        public TextBox
            textBoxVer_ds;

        public Label
            labelVer_dsError;

        public CheckBox
            checkBox_textBoxUzivatel;

        public TextBox
            textBoxUzivatel;

        public Label
            labelUzivatelError;

        public CheckBox
            checkBox_textBoxCis_klic;

        public TextBox
            textBoxCis_klic;

        public Label
            labelCis_klicError;

        public CheckBox
            checkBox_textBoxE_vsid;

        public TextBox
            textBoxE_vsid;

        public Label
            labelE_vsidError;

        public CheckBox
            checkBox_textBoxE_vsname;

        public TextBox
            textBoxE_vsname;

        public Label
            labelE_vsnameError;

        public CheckBox
            checkBox_textBoxE_vsverid;

        public TextBox
            textBoxE_vsverid;

        public Label
            labelE_vsveridError;

        #endregion

        #region Private and Internal

        /// <summary>
        /// This is the static storage behind VETAAdd, shared by every instance and every bound
        /// model.
        /// </summary>
        private static Action<_etermporType> vetaAdd;

        /// <summary>
        /// This is the static storage behind VETARemove, shared in the same way.
        /// </summary>
        private static Func<_etermporType, etermporVetaType, Task<bool>> vetaRemove;

        /// <summary>
        /// Holds the bound model. It is null until the first BindExact call with a non-null
        /// argument.
        /// </summary>
        private _etermporType currentModel;

        /// <summary>
        /// Set only through Profile and read when the child editors are built.
        /// </summary>
        private ValidationProfile profile;

        /// <summary>
        /// Each click builds a fresh dialog with new Add, Edit and Delete handlers, so those
        /// handlers are never carried from one click to the next. Only the DoubleClick hook lives
        /// on the long-lived grid, which is why it is removed once ShowDialog returns.
        /// </summary>
        private void LinkLabelExClick(object o2, EventArgs e2)
        {
            // The edit action is kept in one object so that double-clicking a row and pressing the
            // Edit button open the same editor.
            var ed = new
                     {
                         edit = new Action(
                                () =>
                                {
                                    // Only the first selected row is edited. With no selection
                                    // nothing opens.
                                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                                    {
                                        // The cast assumes that each row's DataBoundItem is an
                                        // etermporVetaType.
                                        var item =
                                            (etermporVetaType)
                                            dataGridViewExVETA.SelectedRows[0]
                                              .DataBoundItem;
                                        // The child editor shares this panel's Profile and Ctx.
                                        var uc = new UserControlEtermporVetaType
                                                 {
                                                     Profile =
                                                         Profile,
                                                     Ctx = Ctx
                                                 };
                                        // The existing entry is bound directly rather than copied,
                                        // so changes in the dialog reach the list item whatever
                                        // button closes the dialog.
                                        uc.BindExact(item);
                                        var dg = new
                                                 FormDialog(uc)
                                                 {
                                                     Text = "VETA"
                                                 };
                                        // ShowDialog blocks until the editor closes, and its
                                        // result is not read.
                                        dg.ShowDialog();
                                    }
                                })
                     };

            // The delegate is stored in a local so that the same instance can be unsubscribed
            // after the dialog closes.
            EventHandler gridDoubleClick = (o, e) => ed.edit();
            dataGridViewExVETA.DoubleClick += gridDoubleClick;
            // UserControlDataGridView supplies the buttons and PanelDgv, and this control's grid
            // is placed into that panel below.
            var ucdgv =
                new
                    UserControlDataGridView
                {
                    Anchor =
                        AnchorStyles.Top |
                        AnchorStyles.Bottom |
                        AnchorStyles.Left |
                        AnchorStyles.Right
                };
            // Edit and double-click share ed.edit, so both act on the first selected row.
            ucdgv.ButtonEdit.Click += (o, e) => ed.edit();
            ucdgv.ButtonAdd.Click +=
                (o,
                 e) =>
                {
                    var uc =
                        new UserControlEtermporVetaType
                        {
                            Profile = Profile,
                            Ctx = Ctx
                        };
                    // The new entry gets its __Parent before binding, so the editor sees the
                    // owning header during validation. It joins Model.VETA only when the dialog
                    // returns OK, and Cancel discards it.
                    uc.BindExact(new etermporVetaType {__Parent = Model});
                    var dg = new FormDialog(uc) {Text = "VETA"};
                    // Only OK commits. Model.VETA.Add raises ListChanged, which refreshes the link
                    // caption through VetaListChanged.
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(uc.Model);
                };
            // Every selected row is removed, so a selection of several rows deletes several
            // entries in one click, and with no selection nothing happens.
            ucdgv.ButtonDelete.Click +=
                (o, e) =>
                {
                    // The grid is bound to Model.VETA, so removing a row removes that entry from
                    // the list. The ListChanged handler then updates the caption.
                    foreach (
                        DataGridViewRow item in
                        dataGridViewExVETA.SelectedRows.Cast
                            <DataGridViewRow>()
                    ) {dataGridViewExVETA.Rows.Remove(item);}
                };

            // Adding the grid to the dialog panel reparents it, so while the dialog is open the
            // grid belongs to the dialog instead of this control.
            dataGridViewExVETA.Dock = DockStyle.Fill;
            ucdgv.PanelDgv.Controls.Add(dataGridViewExVETA);
            var dlg = new FormDialog(ucdgv) {Text = "VETA"};
            // ShowDialog blocks, so the DoubleClick unhook after it runs only when the dialog
            // closes. Until then, double-clicking a row opens the editor.
            dlg.ShowDialog();
            dataGridViewExVETA.DoubleClick -= gridDoubleClick;
        }

        /// <summary>
        /// A thin adapter from the picker event to NullableDatePickerDat_genChanged.
        /// </summary>
        private void NullableDatePickerDat_genValueChanged(object o, EventArgs e)
        {
            NullableDatePickerDat_genChanged();
        }

        /// <summary>
        /// The picker and its error label are shown only while the field is included. Unchecking
        /// sets dat_gen to null even though the picker keeps its value.
        /// </summary>
        private void CheckBoxDat_genCheckedChanged(object e, EventArgs o)
        {
            labelDat_genError.Visible =
                nullableDatePickerDat_gen.Visible =
                    checkBox_nullableDatePickerDat_gen.Checked;
            if (checkBox_nullableDatePickerDat_gen.Checked)
            {
                // Re-checking restores whatever the picker still shows, so a previously cleared
                // date comes back with the picker's last value.
                Model.dat_gen = nullableDatePickerDat_gen.Value;
                // Select moves focus to the picker that has just been made visible, so the user
                // can pick a date right after checking.
                nullableDatePickerDat_gen.Select();
            }
            else
                Model.dat_gen = null;
        }

        /// <summary>
        /// A thin adapter from the time picker's ValueChanged to NullableTimePickerCas_genChanged.
        /// </summary>
        private void NullableTimePickerCas_genValueChanged(object o, EventArgs e)
        {
            NullableTimePickerCas_genChanged();
        }

        /// <summary>
        /// Time counterpart of CheckBoxDat_genCheckedChanged. Checked drives the visibility of the
        /// picker and its error label; true restores the picker's value into cas_gen, and false
        /// stores null.
        /// </summary>
        private void CheckBoxCas_genCheckedChanged(object e, EventArgs o)
        {
            labelCas_genError.Visible =
                nullableTimePickerCas_gen.Visible =
                    checkBox_nullableTimePickerCas_gen.Checked;
            if (checkBox_nullableTimePickerCas_gen.Checked)
            {
                Model.cas_gen = nullableTimePickerCas_gen.Value;
                // Select runs after Visible has become true, so the shown picker can take focus.
                nullableTimePickerCas_gen.Select();
            }
            else
                Model.cas_gen = null;
        }

        private void TextBoxVer_nclpTextChanged(object o, EventArgs e)
        {
            TextBoxVer_nclpChanged();
        }

        /// <summary>
        /// KeyUp repeats the TextChanged sync, so every keystroke revalidates even when TextChanged
        /// has already run.
        /// </summary>
        private void TextBoxVer_nclpKeyUp(object o, KeyEventArgs e)
        {
            TextBoxVer_nclpChanged();
        }

        private void TextBoxVer_dsTextChanged(object o, EventArgs e)
        {
            TextBoxVer_dsChanged();
        }

        private void TextBoxVer_dsKeyUp(object o, KeyEventArgs e)
        {
            TextBoxVer_dsChanged();
        }

        private void TextBoxUzivatelTextChanged(object o, EventArgs e)
        {
            TextBoxUzivatelChanged();
        }

        /// <summary>
        /// KeyUp runs the full uzivatel sync again, including the checkbox update. On that second
        /// run the values already match, so Checked does not change and no CheckedChanged follows.
        /// </summary>
        private void TextBoxUzivatelKeyUp(object o, KeyEventArgs e)
        {
            TextBoxUzivatelChanged();
        }

        private void CheckBoxUzivatelCheckedChanged(object e, EventArgs o)
        {
            // The error label is hidden while the field is excluded, so a stale message for an
            // absent value is not shown.
            labelUzivatelError.Visible =
                textBoxUzivatel.Enabled =
                    checkBox_textBoxUzivatel.Checked;
            if (checkBox_textBoxUzivatel.Checked)
            {
                // Checking the box stores the text exactly as it is. An empty box therefore yields
                // "" here, while the TextChanged path turns "" into null.
                Model.uzivatel = textBoxUzivatel.Text;
                // Enabled is set to true above before Select, since a disabled box cannot take
                // focus.
                textBoxUzivatel.Select();
            }
            else
                Model.uzivatel = null;
        }

        private void TextBoxCis_klicTextChanged(object o, EventArgs e)
        {
            TextBoxCis_klicChanged();
        }

        private void TextBoxCis_klicKeyUp(object o, KeyEventArgs e)
        {
            TextBoxCis_klicChanged();
        }

        /// <summary>
        /// cis_klic follows the uzivatel rules: Checked drives Enabled and the error label, and
        /// checking in an empty box stores "" rather than null.
        /// </summary>
        private void CheckBoxCis_klicCheckedChanged(object e, EventArgs o)
        {
            labelCis_klicError.Visible =
                textBoxCis_klic.Enabled =
                    checkBox_textBoxCis_klic.Checked;
            if (checkBox_textBoxCis_klic.Checked)
            {
                // Checking stores the current text unchanged. Unchecking clears cis_klic to null
                // but leaves the text in the disabled box.
                Model.cis_klic = textBoxCis_klic.Text;
                textBoxCis_klic.Select();
            }
            else
                Model.cis_klic = null;
        }

        private void TextBoxE_vsidTextChanged(object o, EventArgs e)
        {
            TextBoxE_vsidChanged();
        }

        private void TextBoxE_vsidKeyUp(object o, KeyEventArgs e)
        {
            TextBoxE_vsidChanged();
        }

        /// <summary>
        /// For e_vsid, unchecking stores null but leaves the text in the disabled box, so a later
        /// re-check stores that same text again.
        /// </summary>
        private void CheckBoxE_vsidCheckedChanged(object e, EventArgs o)
        {
            labelE_vsidError.Visible =
                textBoxE_vsid.Enabled =
                    checkBox_textBoxE_vsid.Checked;
            if (checkBox_textBoxE_vsid.Checked)
            {
                Model.e_vsid = textBoxE_vsid.Text;
                textBoxE_vsid.Select();
            }
            else
                Model.e_vsid = null;
        }

        private void TextBoxE_vsnameTextChanged(object o, EventArgs e)
        {
            TextBoxE_vsnameChanged();
        }

        private void TextBoxE_vsnameKeyUp(object o, KeyEventArgs e)
        {
            TextBoxE_vsnameChanged();
        }

        /// <summary>
        /// e_vsname uses the same include toggle: checked stores the box text as it stands,
        /// unchecked stores null.
        /// </summary>
        private void CheckBoxE_vsnameCheckedChanged(object e, EventArgs o)
        {
            labelE_vsnameError.Visible =
                textBoxE_vsname.Enabled =
                    checkBox_textBoxE_vsname.Checked;
            if (checkBox_textBoxE_vsname.Checked)
            {
                Model.e_vsname = textBoxE_vsname.Text;
                textBoxE_vsname.Select();
            }
            else
                Model.e_vsname = null;
        }

        private void TextBoxE_vsveridTextChanged(object o, EventArgs e)
        {
            TextBoxE_vsveridChanged();
        }

        private void TextBoxE_vsveridKeyUp(object o, KeyEventArgs e)
        {
            TextBoxE_vsveridChanged();
        }

        /// <summary>
        /// e_vsverid is the last include toggle and behaves like the others, including storing ""
        /// when an empty box is checked.
        /// </summary>
        private void CheckBoxE_vsveridCheckedChanged(object e, EventArgs o)
        {
            labelE_vsveridError.Visible =
                textBoxE_vsverid.Enabled =
                    checkBox_textBoxE_vsverid.Checked;
            if (checkBox_textBoxE_vsverid.Checked)
            {
                Model.e_vsverid = textBoxE_vsverid.Text;
                textBoxE_vsverid.Select();
            }
            else
                Model.e_vsverid = null;
        }

        /// <summary>
        /// Every ListChanged notification rebuilds the caption, whatever its ListChangedType,
        /// because the event arguments are not inspected.
        /// </summary>
        private void VetaListChanged(object o, ListChangedEventArgs e)
        {
            // This builds the same caption as BindExact: "VETA (n)" when entries
            // exist, otherwise "VETA".
            linkLabelEx.Text = "VETA" +
                               (Model.VETA.Any()
                                    ? " (" + Model.VETA.Count() + ")"
                                    : "");
        }

        /// <summary>
        /// Routes a model property notification back into its input by name. A name that matches
        /// none of the branches, including null or an empty string, updates nothing, and changes to
        /// the VETA list arrive through VetaListChanged instead.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(_etermporType.dat_gen))
            {
                // Writing the picker raises ValueChanged, which assigns the same value back to
                // Model.dat_gen through NullableDatePickerDat_genChanged.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(
                    Model.ValidateDat_gen,
                    labelDat_genError);
            }
            else if (e.PropertyName == nameof(_etermporType.cas_gen))
            {
                // Mirrors the dat_gen branch for the time picker and its error label.
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(
                    Model.ValidateCas_gen,
                    labelCas_genError);
            }
            else if (e.PropertyName == nameof(_etermporType.ver_nclp))
            {
                // Setting Text raises TextChanged, which writes the text back to ver_nclp. Because
                // of that, a null from the model stays null, and "" is also stored as null.
                textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(
                    Model.ValidateVer_nclp,
                    labelVer_nclpError);
            }
            else if (e.PropertyName == nameof(_etermporType.ver_ds))
            {
                // ver_ds is a plain text field with no checkbox, so only the text and its
                // validation label are refreshed.
                textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(
                    Model.ValidateVer_ds,
                    labelVer_dsError);
            }
            else if (e.PropertyName == nameof(_etermporType.uzivatel))
            {
                // Setting Text here runs TextBoxUzivatelChanged, which also updates the checkbox,
                // so a null from the model ends up unchecked and disabled.
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(
                    Model.ValidateUzivatel,
                    labelUzivatelError);
            }
            else if (e.PropertyName == nameof(_etermporType.cis_klic))
            {
                // For cis_klic, e_vsid, e_vsname and e_vsverid the checkbox is not set here
                // directly; when the Text assignment raises TextChanged, the field's Changed
                // method brings the checkbox in line, as it does for uzivatel.
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(
                    Model.ValidateCis_klic,
                    labelCis_klicError);
            }
            else if (e.PropertyName == nameof(_etermporType.e_vsid))
            {
                textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(
                    Model.ValidateE_vsid,
                    labelE_vsidError);
            }
            else if (e.PropertyName == nameof(_etermporType.e_vsname))
            {
                textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(
                    Model.ValidateE_vsname,
                    labelE_vsnameError);
            }
            else if (e.PropertyName == nameof(_etermporType.e_vsverid))
            {
                // Like every branch, this revalidates after updating the input, so the label
                // matches the value now held in the model.
                textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(
                    Model.ValidateE_vsverid,
                    labelE_vsveridError);
            }
        }

        #endregion

        #endregion
    }
}
