/*
 * A WinForms panel that edits the twelve optional members of one aenergieType record: eight text
 * members and four nullable numeric members, the numbers entered through
 * NullableBigIntegerTextBox. The constructor builds the controls, and BindExact then loads a
 * record and wires sync in three directions. Input events call the matching *Changed method, which
 * writes into the model. Checkbox changes store or clear the member. The model's PropertyChanged
 * pushes values back into the inputs. Each path ends by passing that member's Validate* method and
 * its row's error label to SetValidationResult.
 */
using System.Linq;
using System.Numerics;
using obvaRel.Controls;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one aenergieType record. Each field is a row of three controls: a checkbox
    /// that switches the field on, an input box, and a red error label. A null model member means
    /// the field is absent; its checkbox is then unchecked and its input is disabled.
    /// </summary>
    public class UserControlAenergieType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each row is three public fields in a fixed order: checkbox, input, error label. The
        /// checkbox name is "checkBox_" followed by its input's name. BindExact, the *Changed
        /// methods and InitializeComponent all reach a row through these fields.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxRadio_energie;
        public System.Windows.Forms.TextBox textBoxRadio_energie;
        /// <summary>
        /// Every error label has its Visible tied to its checkbox by the CheckedChanged handler: it
        /// is hidden when the row is unchecked and shown again when checked.
        /// </summary>
        public System.Windows.Forms.Label labelRadio_energieError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxRadio_cas;
        /// <summary>
        /// The number rows use NullableBigIntegerTextBox, and the sync code reads and writes its
        /// nullable Value, never its Text.
        /// </summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxRadio_cas;
        public System.Windows.Forms.Label labelRadio_casError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPulzni_energ;
        public System.Windows.Forms.TextBox textBoxPulzni_energ;
        public System.Windows.Forms.Label labelPulzni_energError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPulzni_cas;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPulzni_cas;
        public System.Windows.Forms.Label labelPulzni_casError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKryo_energie;
        public System.Windows.Forms.TextBox textBoxKryo_energie;
        public System.Windows.Forms.Label labelKryo_energieError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxKryo_cas;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxKryo_cas;
        public System.Windows.Forms.Label labelKryo_casError;
        public System.Windows.Forms.CheckBox checkBox_textBoxLaser_energie;
        public System.Windows.Forms.TextBox textBoxLaser_energie;
        public System.Windows.Forms.Label labelLaser_energieError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxLaser_cas;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxLaser_cas;
        public System.Windows.Forms.Label labelLaser_casError;
        /// <summary>
        /// From Alkohol on, the rows have only a text input. The four number rows all come earlier,
        /// each after its energy row.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxAlkohol_energie;
        public System.Windows.Forms.TextBox textBoxAlkohol_energie;
        public System.Windows.Forms.Label labelAlkohol_energieError;
        public System.Windows.Forms.CheckBox checkBox_textBoxEnerg_jina;
        public System.Windows.Forms.TextBox textBoxEnerg_jina;
        public System.Windows.Forms.Label labelEnerg_jinaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxEnerg_jina_upr;
        public System.Windows.Forms.TextBox textBoxEnerg_jina_upr;
        public System.Windows.Forms.Label labelEnerg_jina_uprError;
        public System.Windows.Forms.CheckBox checkBox_textBoxAnestezie_celkova;
        public System.Windows.Forms.TextBox textBoxAnestezie_celkova;
        public System.Windows.Forms.Label labelAnestezie_celkovaError;
        /// <summary>
        /// Backing field for Model. BindExact compares the incoming record against it by reference
        /// to detect a repeat bind of the same instance.
        /// </summary>
        urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aenergieType boundModel;
        /// <summary>
        /// Setting Model directly only swaps the reference. No input is refilled, but every handler
        /// added by an earlier BindExact reads this property, so those handlers then write into the
        /// new object. To load a record, go through Bind or BindExact.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aenergieType Model { get => boundModel; set => boundModel = value; }
        /// <summary>
        /// Validation is run against the bound model, so this is null until Bind has been called.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Profile only stores and returns this value. Nothing in this class reads it apart from
        /// that getter.
        /// </summary>
        obvaRel.Xsd.ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }
        /// <summary>
        /// The controls must exist before any bind, because BindExact writes to every one of them.
        /// Until bound, each input keeps the WinForms defaults: enabled, with its checkbox
        /// unchecked.
        /// </summary>
        public UserControlAenergieType() { InitializeComponent(); }
        /// <summary>
        /// The cast throws InvalidCastException if the model passed in is not an aenergieType. A
        /// null model gets through the cast but then fails inside BindExact on its first member
        /// access, unless the control is already bound to null.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aenergieType)model);
        }
        /// <summary>
        /// Fills the panel from one record and attaches every handler. Each row runs the same seven
        /// steps in the same order: validate, fill the input, set Checked and Enabled, subscribe
        /// TextChanged, subscribe KeyUp, subscribe CheckedChanged, then restate Checked and
        /// Enabled. Moving a subscription above the fill step would make loading the record write
        /// straight back into it.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aenergieType model)
        {
            // Binding the same instance again returns at once. Nothing is re-read from the model
            // and no handlers are attached again.
            if (Model == model) return;
            // Model is assigned before any control is touched, because every validator call and
            // every handler below reads the property, not the parameter.
            Model = model;
            // Each row's validation uses the model's own Validate* method together with the label
            // of that row. It runs on the stored value before the input is filled, so a record
            // loaded with a bad value is checked at once.
            SetValidationResult(Model.ValidateRadio_energie, labelRadio_energieError);
            // The text is filled before TextChanged is subscribed, so loading the model does not
            // write straight back into it.
            textBoxRadio_energie.Text = Model.radio_energie;
            // The checkbox mirrors whether the model holds a value. It is set here, before its
            // CheckedChanged handler exists, so this first assignment never touches the model.
            checkBox_textBoxRadio_energie.Checked = textBoxRadio_energie.Enabled = Model.radio_energie != null;
            // TextChanged covers edits made from code and by pasting. KeyUp also fires for keys
            // that leave the text unchanged, such as the arrow keys, and then simply repeats the
            // same sync with the same result.
            textBoxRadio_energie.TextChanged += (object o, System.EventArgs e) => TextBoxRadio_energieChanged();
            textBoxRadio_energie.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxRadio_energieChanged();
            // Checking the box copies the current text into the model even when that text is "",
            // so the model then holds "" rather than null. Unchecking always stores null and hides
            // the error label. Either way the input's Enabled follows the box.
            checkBox_textBoxRadio_energie.CheckedChanged += (object e, System.EventArgs o) => {  labelRadio_energieError.Visible = textBoxRadio_energie.Enabled = checkBox_textBoxRadio_energie.Checked; if (checkBox_textBoxRadio_energie.Checked) { Model.radio_energie = textBoxRadio_energie.Text; textBoxRadio_energie.Select(); } else Model.radio_energie = null; };
            // The checkbox already has this value from the assignment above. Because CheckBox
            // raises CheckedChanged only when the value changes, this line does not run the
            // handler just attached.
            textBoxRadio_energie.Enabled = checkBox_textBoxRadio_energie.Checked = Model.radio_energie != null;
            // Number rows follow the same seven steps as text rows, with Value in place of Text
            // and HasValue in place of the null test.
            SetValidationResult(Model.ValidateRadio_cas, labelRadio_casError);
            // Value is always assigned from the model. For a null member the box is cleared, and
            // the checkbox below is left unchecked.
            nullableBigIntegerTextBoxRadio_cas.Value = Model.radio_cas;
            // Worked case: a stored value of 30 gives Value 30, HasValue true, a checked box and
            // an enabled input. Because only HasValue is tested, a stored 0 is treated as present
            // and checked too.
            nullableBigIntegerTextBoxRadio_cas.Enabled = checkBox_nullableBigIntegerTextBoxRadio_cas.Checked = Model.radio_cas.HasValue;
            nullableBigIntegerTextBoxRadio_cas.TextChanged += (object o, System.EventArgs e) => NullableBigIntegerTextBoxRadio_casChanged();
            nullableBigIntegerTextBoxRadio_cas.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxRadio_casChanged();
            // Checking the box takes the box's current Value, which may itself be null. In that
            // case the model stays null even though the box is checked.
            checkBox_nullableBigIntegerTextBoxRadio_cas.CheckedChanged += (object e, System.EventArgs o) => {  labelRadio_casError.Visible = nullableBigIntegerTextBoxRadio_cas.Enabled = checkBox_nullableBigIntegerTextBoxRadio_cas.Checked; if (checkBox_nullableBigIntegerTextBoxRadio_cas.Checked) { Model.radio_cas = nullableBigIntegerTextBoxRadio_cas.Value; nullableBigIntegerTextBoxRadio_cas.Select(); } else Model.radio_cas = null; };
            // As in the text row above, this repeat assignment matches the state already set.
            // CheckedChanged therefore does not fire, and the model is left untouched.
            nullableBigIntegerTextBoxRadio_cas.Enabled = checkBox_nullableBigIntegerTextBoxRadio_cas.Checked = Model.radio_cas.HasValue;
            // The pulzni_energ row is the same text-row pattern as radio_energie, bound to its own
            // member, validator and label.
            SetValidationResult(Model.ValidatePulzni_energ, labelPulzni_energError);
            // A null member sets Text to null, which a WinForms TextBox shows as an empty string.
            // The next line then leaves the box unchecked and the input disabled.
            textBoxPulzni_energ.Text = Model.pulzni_energ;
            checkBox_textBoxPulzni_energ.Checked = textBoxPulzni_energ.Enabled = Model.pulzni_energ != null;
            textBoxPulzni_energ.TextChanged += (object o, System.EventArgs e) => TextBoxPulzni_energChanged();
            textBoxPulzni_energ.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxPulzni_energChanged();
            checkBox_textBoxPulzni_energ.CheckedChanged += (object e, System.EventArgs o) => {  labelPulzni_energError.Visible = textBoxPulzni_energ.Enabled = checkBox_textBoxPulzni_energ.Checked; if (checkBox_textBoxPulzni_energ.Checked) { Model.pulzni_energ = textBoxPulzni_energ.Text; textBoxPulzni_energ.Select(); } else Model.pulzni_energ = null; };
            textBoxPulzni_energ.Enabled = checkBox_textBoxPulzni_energ.Checked = Model.pulzni_energ != null;
            // The pulzni_cas row is the same number-row pattern as radio_cas.
            SetValidationResult(Model.ValidatePulzni_cas, labelPulzni_casError);
            nullableBigIntegerTextBoxPulzni_cas.Value = Model.pulzni_cas;
            nullableBigIntegerTextBoxPulzni_cas.Enabled = checkBox_nullableBigIntegerTextBoxPulzni_cas.Checked = Model.pulzni_cas.HasValue;
            nullableBigIntegerTextBoxPulzni_cas.TextChanged += (object o, System.EventArgs e) => NullableBigIntegerTextBoxPulzni_casChanged();
            nullableBigIntegerTextBoxPulzni_cas.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxPulzni_casChanged();
            checkBox_nullableBigIntegerTextBoxPulzni_cas.CheckedChanged += (object e, System.EventArgs o) => {  labelPulzni_casError.Visible = nullableBigIntegerTextBoxPulzni_cas.Enabled = checkBox_nullableBigIntegerTextBoxPulzni_cas.Checked; if (checkBox_nullableBigIntegerTextBoxPulzni_cas.Checked) { Model.pulzni_cas = nullableBigIntegerTextBoxPulzni_cas.Value; nullableBigIntegerTextBoxPulzni_cas.Select(); } else Model.pulzni_cas = null; };
            nullableBigIntegerTextBoxPulzni_cas.Enabled = checkBox_nullableBigIntegerTextBoxPulzni_cas.Checked = Model.pulzni_cas.HasValue;
            // The kryo_energie row repeats the text-row steps. Only the member, validator and
            // label differ.
            SetValidationResult(Model.ValidateKryo_energie, labelKryo_energieError);
            textBoxKryo_energie.Text = Model.kryo_energie;
            checkBox_textBoxKryo_energie.Checked = textBoxKryo_energie.Enabled = Model.kryo_energie != null;
            textBoxKryo_energie.TextChanged += (object o, System.EventArgs e) => TextBoxKryo_energieChanged();
            textBoxKryo_energie.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxKryo_energieChanged();
            checkBox_textBoxKryo_energie.CheckedChanged += (object e, System.EventArgs o) => {  labelKryo_energieError.Visible = textBoxKryo_energie.Enabled = checkBox_textBoxKryo_energie.Checked; if (checkBox_textBoxKryo_energie.Checked) { Model.kryo_energie = textBoxKryo_energie.Text; textBoxKryo_energie.Select(); } else Model.kryo_energie = null; };
            textBoxKryo_energie.Enabled = checkBox_textBoxKryo_energie.Checked = Model.kryo_energie != null;
            // The kryo_cas row repeats the number-row steps.
            SetValidationResult(Model.ValidateKryo_cas, labelKryo_casError);
            nullableBigIntegerTextBoxKryo_cas.Value = Model.kryo_cas;
            nullableBigIntegerTextBoxKryo_cas.Enabled = checkBox_nullableBigIntegerTextBoxKryo_cas.Checked = Model.kryo_cas.HasValue;
            nullableBigIntegerTextBoxKryo_cas.TextChanged += (object o, System.EventArgs e) => NullableBigIntegerTextBoxKryo_casChanged();
            nullableBigIntegerTextBoxKryo_cas.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxKryo_casChanged();
            checkBox_nullableBigIntegerTextBoxKryo_cas.CheckedChanged += (object e, System.EventArgs o) => {  labelKryo_casError.Visible = nullableBigIntegerTextBoxKryo_cas.Enabled = checkBox_nullableBigIntegerTextBoxKryo_cas.Checked; if (checkBox_nullableBigIntegerTextBoxKryo_cas.Checked) { Model.kryo_cas = nullableBigIntegerTextBoxKryo_cas.Value; nullableBigIntegerTextBoxKryo_cas.Select(); } else Model.kryo_cas = null; };
            nullableBigIntegerTextBoxKryo_cas.Enabled = checkBox_nullableBigIntegerTextBoxKryo_cas.Checked = Model.kryo_cas.HasValue;
            // The laser_energie row repeats the text-row steps.
            SetValidationResult(Model.ValidateLaser_energie, labelLaser_energieError);
            textBoxLaser_energie.Text = Model.laser_energie;
            checkBox_textBoxLaser_energie.Checked = textBoxLaser_energie.Enabled = Model.laser_energie != null;
            textBoxLaser_energie.TextChanged += (object o, System.EventArgs e) => TextBoxLaser_energieChanged();
            textBoxLaser_energie.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxLaser_energieChanged();
            checkBox_textBoxLaser_energie.CheckedChanged += (object e, System.EventArgs o) => {  labelLaser_energieError.Visible = textBoxLaser_energie.Enabled = checkBox_textBoxLaser_energie.Checked; if (checkBox_textBoxLaser_energie.Checked) { Model.laser_energie = textBoxLaser_energie.Text; textBoxLaser_energie.Select(); } else Model.laser_energie = null; };
            textBoxLaser_energie.Enabled = checkBox_textBoxLaser_energie.Checked = Model.laser_energie != null;
            // The laser_cas row repeats the number-row steps. It is the last number row.
            SetValidationResult(Model.ValidateLaser_cas, labelLaser_casError);
            nullableBigIntegerTextBoxLaser_cas.Value = Model.laser_cas;
            nullableBigIntegerTextBoxLaser_cas.Enabled = checkBox_nullableBigIntegerTextBoxLaser_cas.Checked = Model.laser_cas.HasValue;
            nullableBigIntegerTextBoxLaser_cas.TextChanged += (object o, System.EventArgs e) => NullableBigIntegerTextBoxLaser_casChanged();
            nullableBigIntegerTextBoxLaser_cas.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxLaser_casChanged();
            checkBox_nullableBigIntegerTextBoxLaser_cas.CheckedChanged += (object e, System.EventArgs o) => {  labelLaser_casError.Visible = nullableBigIntegerTextBoxLaser_cas.Enabled = checkBox_nullableBigIntegerTextBoxLaser_cas.Checked; if (checkBox_nullableBigIntegerTextBoxLaser_cas.Checked) { Model.laser_cas = nullableBigIntegerTextBoxLaser_cas.Value; nullableBigIntegerTextBoxLaser_cas.Select(); } else Model.laser_cas = null; };
            nullableBigIntegerTextBoxLaser_cas.Enabled = checkBox_nullableBigIntegerTextBoxLaser_cas.Checked = Model.laser_cas.HasValue;
            // Every row from here to the end is a text row using the same seven steps.
            SetValidationResult(Model.ValidateAlkohol_energie, labelAlkohol_energieError);
            textBoxAlkohol_energie.Text = Model.alkohol_energie;
            checkBox_textBoxAlkohol_energie.Checked = textBoxAlkohol_energie.Enabled = Model.alkohol_energie != null;
            textBoxAlkohol_energie.TextChanged += (object o, System.EventArgs e) => TextBoxAlkohol_energieChanged();
            textBoxAlkohol_energie.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxAlkohol_energieChanged();
            checkBox_textBoxAlkohol_energie.CheckedChanged += (object e, System.EventArgs o) => {  labelAlkohol_energieError.Visible = textBoxAlkohol_energie.Enabled = checkBox_textBoxAlkohol_energie.Checked; if (checkBox_textBoxAlkohol_energie.Checked) { Model.alkohol_energie = textBoxAlkohol_energie.Text; textBoxAlkohol_energie.Select(); } else Model.alkohol_energie = null; };
            textBoxAlkohol_energie.Enabled = checkBox_textBoxAlkohol_energie.Checked = Model.alkohol_energie != null;
            SetValidationResult(Model.ValidateEnerg_jina, labelEnerg_jinaError);
            textBoxEnerg_jina.Text = Model.energ_jina;
            checkBox_textBoxEnerg_jina.Checked = textBoxEnerg_jina.Enabled = Model.energ_jina != null;
            textBoxEnerg_jina.TextChanged += (object o, System.EventArgs e) => TextBoxEnerg_jinaChanged();
            textBoxEnerg_jina.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxEnerg_jinaChanged();
            checkBox_textBoxEnerg_jina.CheckedChanged += (object e, System.EventArgs o) => {  labelEnerg_jinaError.Visible = textBoxEnerg_jina.Enabled = checkBox_textBoxEnerg_jina.Checked; if (checkBox_textBoxEnerg_jina.Checked) { Model.energ_jina = textBoxEnerg_jina.Text; textBoxEnerg_jina.Select(); } else Model.energ_jina = null; };
            textBoxEnerg_jina.Enabled = checkBox_textBoxEnerg_jina.Checked = Model.energ_jina != null;
            // energ_jina_upr is bound on its own. Nothing here links its checkbox or value to the
            // energ_jina row above.
            SetValidationResult(Model.ValidateEnerg_jina_upr, labelEnerg_jina_uprError);
            textBoxEnerg_jina_upr.Text = Model.energ_jina_upr;
            checkBox_textBoxEnerg_jina_upr.Checked = textBoxEnerg_jina_upr.Enabled = Model.energ_jina_upr != null;
            textBoxEnerg_jina_upr.TextChanged += (object o, System.EventArgs e) => TextBoxEnerg_jina_uprChanged();
            textBoxEnerg_jina_upr.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxEnerg_jina_uprChanged();
            checkBox_textBoxEnerg_jina_upr.CheckedChanged += (object e, System.EventArgs o) => {  labelEnerg_jina_uprError.Visible = textBoxEnerg_jina_upr.Enabled = checkBox_textBoxEnerg_jina_upr.Checked; if (checkBox_textBoxEnerg_jina_upr.Checked) { Model.energ_jina_upr = textBoxEnerg_jina_upr.Text; textBoxEnerg_jina_upr.Select(); } else Model.energ_jina_upr = null; };
            textBoxEnerg_jina_upr.Enabled = checkBox_textBoxEnerg_jina_upr.Checked = Model.energ_jina_upr != null;
            // The last row. Its checkbox and input carry a tooltip set in InitializeComponent,
            // which plays no part in binding.
            SetValidationResult(Model.ValidateAnestezie_celkova, labelAnestezie_celkovaError);
            textBoxAnestezie_celkova.Text = Model.anestezie_celkova;
            checkBox_textBoxAnestezie_celkova.Checked = textBoxAnestezie_celkova.Enabled = Model.anestezie_celkova != null;
            textBoxAnestezie_celkova.TextChanged += (object o, System.EventArgs e) => TextBoxAnestezie_celkovaChanged();
            textBoxAnestezie_celkova.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxAnestezie_celkovaChanged();
            checkBox_textBoxAnestezie_celkova.CheckedChanged += (object e, System.EventArgs o) => {  labelAnestezie_celkovaError.Visible = textBoxAnestezie_celkova.Enabled = checkBox_textBoxAnestezie_celkova.Checked; if (checkBox_textBoxAnestezie_celkova.Checked) { Model.anestezie_celkova = textBoxAnestezie_celkova.Text; textBoxAnestezie_celkova.Select(); } else Model.anestezie_celkova = null; };
            // After this line every input, checkbox and label reflects the model, and all
            // user-driven handlers are live. Only the model-to-UI subscription is still to come.
            textBoxAnestezie_celkova.Enabled = checkBox_textBoxAnestezie_celkova.Checked = Model.anestezie_celkova != null;
            ((System.ComponentModel.INotifyPropertyChanged)Model).PropertyChanged += (object o, System.ComponentModel.PropertyChangedEventArgs e) =>
            {
                // The property-name strings must match the model's member names exactly. An
                // unmatched name is silently ignored, and the UI then stops following changes made
                // from code for that field. Writing Text or Value here raises the input's change
                // event, which calls the matching *Changed method and writes the same value back
                // to the model.
                if (e.PropertyName == "radio_energie") { textBoxRadio_energie.Text = Model.radio_energie; SetValidationResult(Model.ValidateRadio_energie, labelRadio_energieError); }
                else if (e.PropertyName == "radio_cas") { nullableBigIntegerTextBoxRadio_cas.Value = Model.radio_cas; SetValidationResult(Model.ValidateRadio_cas, labelRadio_casError); }
                else if (e.PropertyName == "pulzni_energ") { textBoxPulzni_energ.Text = Model.pulzni_energ; SetValidationResult(Model.ValidatePulzni_energ, labelPulzni_energError); }
                else if (e.PropertyName == "pulzni_cas") { nullableBigIntegerTextBoxPulzni_cas.Value = Model.pulzni_cas; SetValidationResult(Model.ValidatePulzni_cas, labelPulzni_casError); }
                else if (e.PropertyName == "kryo_energie") { textBoxKryo_energie.Text = Model.kryo_energie; SetValidationResult(Model.ValidateKryo_energie, labelKryo_energieError); }
                else if (e.PropertyName == "kryo_cas") { nullableBigIntegerTextBoxKryo_cas.Value = Model.kryo_cas; SetValidationResult(Model.ValidateKryo_cas, labelKryo_casError); }
                else if (e.PropertyName == "laser_energie") { textBoxLaser_energie.Text = Model.laser_energie; SetValidationResult(Model.ValidateLaser_energie, labelLaser_energieError); }
                else if (e.PropertyName == "laser_cas") { nullableBigIntegerTextBoxLaser_cas.Value = Model.laser_cas; SetValidationResult(Model.ValidateLaser_cas, labelLaser_casError); }
                else if (e.PropertyName == "alkohol_energie") { textBoxAlkohol_energie.Text = Model.alkohol_energie; SetValidationResult(Model.ValidateAlkohol_energie, labelAlkohol_energieError); }
                else if (e.PropertyName == "energ_jina") { textBoxEnerg_jina.Text = Model.energ_jina; SetValidationResult(Model.ValidateEnerg_jina, labelEnerg_jinaError); }
                else if (e.PropertyName == "energ_jina_upr") { textBoxEnerg_jina_upr.Text = Model.energ_jina_upr; SetValidationResult(Model.ValidateEnerg_jina_upr, labelEnerg_jina_uprError); }
                else if (e.PropertyName == "anestezie_celkova") { textBoxAnestezie_celkova.Text = Model.anestezie_celkova; SetValidationResult(Model.ValidateAnestezie_celkova, labelAnestezie_celkovaError); }
            };
            // Layout runs only after every row's Enabled and Checked state is final, so the
            // vertical flow sees the bound state.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // OnBound is raised last, so anything listening sees a fully wired control.
            this.OnBound();
        }
        /// <summary>
        /// Pushes the text into the model, keeps the checkbox in step with null versus non-null,
        /// and refreshes the error label. The same pattern repeats for every text field below.
        /// </summary>
        public void TextBoxRadio_energieChanged()
        {
            // An empty input is stored as null, not "". The next line then unchecks the box, so
            // clearing the text removes the field rather than sending an empty value. This method
            // runs on both TextChanged and KeyUp, so it fires twice per keystroke and must give
            // the same result when repeated.
            Model.radio_energie = textBoxRadio_energie.Text == "" ? null : textBoxRadio_energie.Text;
            // Setting Checked to a value it already has raises nothing. After the text is cleared,
            // though, this sets it to false, which raises CheckedChanged. That handler stores null
            // again, hides the label and disables the input, so the user must recheck the box
            // before typing again. Rechecking stores the current empty text, as described in
            // BindExact.
            checkBox_textBoxRadio_energie.Checked = Model.radio_energie != null;
            // Validation runs after the checkbox update, so it sees the value the model finally
            // holds after any CheckedChanged side effect.
            SetValidationResult(Model.ValidateRadio_energie, labelRadio_energieError);
        }
        /// <summary>
        /// The number-field version of the same sync. The checkbox follows HasValue instead of a
        /// null test.
        /// </summary>
        public void NullableBigIntegerTextBoxRadio_casChanged()
        {
            // The box's Value is nullable. Empty or unparsable text is expected to come back as
            // null, which unchecks the box below.
            Model.radio_cas = nullableBigIntegerTextBoxRadio_cas.Value;
            // When Value comes back null, this unchecks the box, and CheckedChanged then stores
            // null again and disables the input. A value such as 0 keeps HasValue true, so the box
            // stays checked.
            checkBox_nullableBigIntegerTextBoxRadio_cas.Checked = Model.radio_cas.HasValue;
            // The label is refreshed on every call, so a value rejected by ValidateRadio_cas shows
            // its error while the user is still typing.
            SetValidationResult(Model.ValidateRadio_cas, labelRadio_casError);
        }
        /// <summary>
        /// The same text sync as TextBoxRadio_energieChanged, applied to pulzni_energ.
        /// </summary>
        public void TextBoxPulzni_energChanged()
        {
            // Only an exactly empty text maps to null. A single space is stored as " " and keeps
            // the box checked.
            Model.pulzni_energ = textBoxPulzni_energ.Text == "" ? null : textBoxPulzni_energ.Text;
            checkBox_textBoxPulzni_energ.Checked = Model.pulzni_energ != null;
            SetValidationResult(Model.ValidatePulzni_energ, labelPulzni_energError);
        }
        /// <summary>
        /// The same number sync as NullableBigIntegerTextBoxRadio_casChanged, applied to
        /// pulzni_cas.
        /// </summary>
        public void NullableBigIntegerTextBoxPulzni_casChanged()
        {
            Model.pulzni_cas = nullableBigIntegerTextBoxPulzni_cas.Value;
            checkBox_nullableBigIntegerTextBoxPulzni_cas.Checked = Model.pulzni_cas.HasValue;
            SetValidationResult(Model.ValidatePulzni_cas, labelPulzni_casError);
        }
        /// <summary>
        /// The same text sync, applied to kryo_energie. It is called from both TextChanged and
        /// KeyUp, and from PropertyChanged through the Text write.
        /// </summary>
        public void TextBoxKryo_energieChanged()
        {
            Model.kryo_energie = textBoxKryo_energie.Text == "" ? null : textBoxKryo_energie.Text;
            checkBox_textBoxKryo_energie.Checked = Model.kryo_energie != null;
            SetValidationResult(Model.ValidateKryo_energie, labelKryo_energieError);
        }
        /// <summary>
        /// The same number sync, applied to kryo_cas.
        /// </summary>
        public void NullableBigIntegerTextBoxKryo_casChanged()
        {
            Model.kryo_cas = nullableBigIntegerTextBoxKryo_cas.Value;
            checkBox_nullableBigIntegerTextBoxKryo_cas.Checked = Model.kryo_cas.HasValue;
            SetValidationResult(Model.ValidateKryo_cas, labelKryo_casError);
        }
        /// <summary>
        /// The same text sync, applied to laser_energie.
        /// </summary>
        public void TextBoxLaser_energieChanged()
        {
            Model.laser_energie = textBoxLaser_energie.Text == "" ? null : textBoxLaser_energie.Text;
            checkBox_textBoxLaser_energie.Checked = Model.laser_energie != null;
            SetValidationResult(Model.ValidateLaser_energie, labelLaser_energieError);
        }
        /// <summary>
        /// The same number sync, applied to laser_cas.
        /// </summary>
        public void NullableBigIntegerTextBoxLaser_casChanged()
        {
            Model.laser_cas = nullableBigIntegerTextBoxLaser_cas.Value;
            checkBox_nullableBigIntegerTextBoxLaser_cas.Checked = Model.laser_cas.HasValue;
            SetValidationResult(Model.ValidateLaser_cas, labelLaser_casError);
        }
        /// <summary>
        /// The same text sync, applied to alkohol_energie. This row has no number row after it.
        /// </summary>
        public void TextBoxAlkohol_energieChanged()
        {
            Model.alkohol_energie = textBoxAlkohol_energie.Text == "" ? null : textBoxAlkohol_energie.Text;
            checkBox_textBoxAlkohol_energie.Checked = Model.alkohol_energie != null;
            SetValidationResult(Model.ValidateAlkohol_energie, labelAlkohol_energieError);
        }
        /// <summary>
        /// The same text sync, applied to energ_jina. It does not touch energ_jina_upr.
        /// </summary>
        public void TextBoxEnerg_jinaChanged()
        {
            Model.energ_jina = textBoxEnerg_jina.Text == "" ? null : textBoxEnerg_jina.Text;
            checkBox_textBoxEnerg_jina.Checked = Model.energ_jina != null;
            SetValidationResult(Model.ValidateEnerg_jina, labelEnerg_jinaError);
        }
        /// <summary>
        /// The same text sync, applied to energ_jina_upr. It is independent of the energ_jina row.
        /// </summary>
        public void TextBoxEnerg_jina_uprChanged()
        {
            Model.energ_jina_upr = textBoxEnerg_jina_upr.Text == "" ? null : textBoxEnerg_jina_upr.Text;
            checkBox_textBoxEnerg_jina_upr.Checked = Model.energ_jina_upr != null;
            SetValidationResult(Model.ValidateEnerg_jina_upr, labelEnerg_jina_uprError);
        }
        /// <summary>
        /// The same text sync, applied to anestezie_celkova, the last row. Its tooltip has no
        /// effect on what is stored.
        /// </summary>
        public void TextBoxAnestezie_celkovaChanged()
        {
            // Whatever the user types here is stored as entered. Only an empty input is turned
            // into null.
            Model.anestezie_celkova = textBoxAnestezie_celkova.Text == "" ? null : textBoxAnestezie_celkova.Text;
            // Unchecking here through CheckedChanged also hides labelAnestezie_celkovaError before
            // the validation call below.
            checkBox_textBoxAnestezie_celkova.Checked = Model.anestezie_celkova != null;
            // This is the last step of the sync, so the label always reflects the value left in
            // the model.
            SetValidationResult(Model.ValidateAnestezie_celkova, labelAnestezie_celkovaError);
        }
        /// <summary>
        /// Rows are laid out on a 21-pixel pitch starting at y = 5, so row n sits at 5 + 21·n. For
        /// example, the last row, index 11, is at 5 + 231 = 236. The columns are at x = 5
        /// (checkbox, 150 wide), 156 (input, 300 wide) and 457 (error label, 150 wide), each
        /// leaving a one-pixel gap. The client height of 262 is 236 + 21 + 5 of padding. Adding a
        /// row means moving every later row down by 21 and growing ClientSize to match.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_textBoxRadio_energie = new System.Windows.Forms.CheckBox();
            this.textBoxRadio_energie = new System.Windows.Forms.TextBox();
            this.labelRadio_energieError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRadio_cas = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRadio_cas = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRadio_casError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPulzni_energ = new System.Windows.Forms.CheckBox();
            this.textBoxPulzni_energ = new System.Windows.Forms.TextBox();
            this.labelPulzni_energError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPulzni_cas = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPulzni_casError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKryo_energie = new System.Windows.Forms.CheckBox();
            this.textBoxKryo_energie = new System.Windows.Forms.TextBox();
            this.labelKryo_energieError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxKryo_cas = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxKryo_cas = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelKryo_casError = new System.Windows.Forms.Label();
            this.checkBox_textBoxLaser_energie = new System.Windows.Forms.CheckBox();
            this.textBoxLaser_energie = new System.Windows.Forms.TextBox();
            this.labelLaser_energieError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxLaser_cas = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxLaser_cas = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelLaser_casError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAlkohol_energie = new System.Windows.Forms.CheckBox();
            this.textBoxAlkohol_energie = new System.Windows.Forms.TextBox();
            this.labelAlkohol_energieError = new System.Windows.Forms.Label();
            this.checkBox_textBoxEnerg_jina = new System.Windows.Forms.CheckBox();
            this.textBoxEnerg_jina = new System.Windows.Forms.TextBox();
            this.labelEnerg_jinaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxEnerg_jina_upr = new System.Windows.Forms.CheckBox();
            this.textBoxEnerg_jina_upr = new System.Windows.Forms.TextBox();
            this.labelEnerg_jina_uprError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAnestezie_celkova = new System.Windows.Forms.CheckBox();
            this.textBoxAnestezie_celkova = new System.Windows.Forms.TextBox();
            this.labelAnestezie_celkovaError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_textBoxRadio_energie
            // 
            this.checkBox_textBoxRadio_energie.Name = "checkBox_textBoxRadio_energie";
            this.checkBox_textBoxRadio_energie.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxRadio_energie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRadio_energie.Text = "Radiofrekvenční energie";
            this.checkBox_textBoxRadio_energie.AutoEllipsis = true;
            this.checkBox_textBoxRadio_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRadio_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxRadio_energie
            // 
            this.textBoxRadio_energie.Name = "textBoxRadio_energie";
            this.textBoxRadio_energie.Location = new System.Drawing.Point(156, 5);
            this.textBoxRadio_energie.Size = new System.Drawing.Size(300, 21);
            this.textBoxRadio_energie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRadio_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRadio_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRadio_energieError
            // 
            this.labelRadio_energieError.Name = "labelRadio_energieError";
            this.labelRadio_energieError.Location = new System.Drawing.Point(457, 5);
            this.labelRadio_energieError.Size = new System.Drawing.Size(150, 21);
            this.labelRadio_energieError.AutoEllipsis = true;
            this.labelRadio_energieError.ForeColor = System.Drawing.Color.Red;
            this.labelRadio_energieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRadio_energieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRadio_cas
            // 
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.Name = "checkBox_nullableBigIntegerTextBoxRadio_cas";
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.Text = "Čas - radiofrekvenční [sekundy]";
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRadio_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRadio_cas
            // 
            this.nullableBigIntegerTextBoxRadio_cas.Name = "nullableBigIntegerTextBoxRadio_cas";
            this.nullableBigIntegerTextBoxRadio_cas.Location = new System.Drawing.Point(156, 26);
            this.nullableBigIntegerTextBoxRadio_cas.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRadio_cas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRadio_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRadio_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRadio_casError
            // 
            this.labelRadio_casError.Name = "labelRadio_casError";
            this.labelRadio_casError.Location = new System.Drawing.Point(457, 26);
            this.labelRadio_casError.Size = new System.Drawing.Size(150, 21);
            this.labelRadio_casError.AutoEllipsis = true;
            this.labelRadio_casError.ForeColor = System.Drawing.Color.Red;
            this.labelRadio_casError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRadio_casError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPulzni_energ
            // 
            this.checkBox_textBoxPulzni_energ.Name = "checkBox_textBoxPulzni_energ";
            this.checkBox_textBoxPulzni_energ.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxPulzni_energ.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPulzni_energ.Text = "Pulzní elektrické pole";
            this.checkBox_textBoxPulzni_energ.AutoEllipsis = true;
            this.checkBox_textBoxPulzni_energ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPulzni_energ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPulzni_energ
            // 
            this.textBoxPulzni_energ.Name = "textBoxPulzni_energ";
            this.textBoxPulzni_energ.Location = new System.Drawing.Point(156, 47);
            this.textBoxPulzni_energ.Size = new System.Drawing.Size(300, 21);
            this.textBoxPulzni_energ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPulzni_energ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPulzni_energ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPulzni_energError
            // 
            this.labelPulzni_energError.Name = "labelPulzni_energError";
            this.labelPulzni_energError.Location = new System.Drawing.Point(457, 47);
            this.labelPulzni_energError.Size = new System.Drawing.Size(150, 21);
            this.labelPulzni_energError.AutoEllipsis = true;
            this.labelPulzni_energError.ForeColor = System.Drawing.Color.Red;
            this.labelPulzni_energError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPulzni_energError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPulzni_cas
            // 
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.Name = "checkBox_nullableBigIntegerTextBoxPulzni_cas";
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.Text = "Čas - pulzní elektrické pole [sekundy]";
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPulzni_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPulzni_cas
            // 
            this.nullableBigIntegerTextBoxPulzni_cas.Name = "nullableBigIntegerTextBoxPulzni_cas";
            this.nullableBigIntegerTextBoxPulzni_cas.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxPulzni_cas.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPulzni_cas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPulzni_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPulzni_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPulzni_casError
            // 
            this.labelPulzni_casError.Name = "labelPulzni_casError";
            this.labelPulzni_casError.Location = new System.Drawing.Point(457, 68);
            this.labelPulzni_casError.Size = new System.Drawing.Size(150, 21);
            this.labelPulzni_casError.AutoEllipsis = true;
            this.labelPulzni_casError.ForeColor = System.Drawing.Color.Red;
            this.labelPulzni_casError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPulzni_casError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKryo_energie
            // 
            this.checkBox_textBoxKryo_energie.Name = "checkBox_textBoxKryo_energie";
            this.checkBox_textBoxKryo_energie.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxKryo_energie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKryo_energie.Text = "Kryoenergie";
            this.checkBox_textBoxKryo_energie.AutoEllipsis = true;
            this.checkBox_textBoxKryo_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKryo_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKryo_energie
            // 
            this.textBoxKryo_energie.Name = "textBoxKryo_energie";
            this.textBoxKryo_energie.Location = new System.Drawing.Point(156, 89);
            this.textBoxKryo_energie.Size = new System.Drawing.Size(300, 21);
            this.textBoxKryo_energie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKryo_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKryo_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKryo_energieError
            // 
            this.labelKryo_energieError.Name = "labelKryo_energieError";
            this.labelKryo_energieError.Location = new System.Drawing.Point(457, 89);
            this.labelKryo_energieError.Size = new System.Drawing.Size(150, 21);
            this.labelKryo_energieError.AutoEllipsis = true;
            this.labelKryo_energieError.ForeColor = System.Drawing.Color.Red;
            this.labelKryo_energieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKryo_energieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxKryo_cas
            // 
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.Name = "checkBox_nullableBigIntegerTextBoxKryo_cas";
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.Text = "Čas - kryoenergie [sekundy]";
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxKryo_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxKryo_cas
            // 
            this.nullableBigIntegerTextBoxKryo_cas.Name = "nullableBigIntegerTextBoxKryo_cas";
            this.nullableBigIntegerTextBoxKryo_cas.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxKryo_cas.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxKryo_cas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxKryo_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxKryo_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKryo_casError
            // 
            this.labelKryo_casError.Name = "labelKryo_casError";
            this.labelKryo_casError.Location = new System.Drawing.Point(457, 110);
            this.labelKryo_casError.Size = new System.Drawing.Size(150, 21);
            this.labelKryo_casError.AutoEllipsis = true;
            this.labelKryo_casError.ForeColor = System.Drawing.Color.Red;
            this.labelKryo_casError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKryo_casError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxLaser_energie
            // 
            this.checkBox_textBoxLaser_energie.Name = "checkBox_textBoxLaser_energie";
            this.checkBox_textBoxLaser_energie.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxLaser_energie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxLaser_energie.Text = "Laserová energie";
            this.checkBox_textBoxLaser_energie.AutoEllipsis = true;
            this.checkBox_textBoxLaser_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxLaser_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxLaser_energie
            // 
            this.textBoxLaser_energie.Name = "textBoxLaser_energie";
            this.textBoxLaser_energie.Location = new System.Drawing.Point(156, 131);
            this.textBoxLaser_energie.Size = new System.Drawing.Size(300, 21);
            this.textBoxLaser_energie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLaser_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxLaser_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLaser_energieError
            // 
            this.labelLaser_energieError.Name = "labelLaser_energieError";
            this.labelLaser_energieError.Location = new System.Drawing.Point(457, 131);
            this.labelLaser_energieError.Size = new System.Drawing.Size(150, 21);
            this.labelLaser_energieError.AutoEllipsis = true;
            this.labelLaser_energieError.ForeColor = System.Drawing.Color.Red;
            this.labelLaser_energieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLaser_energieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxLaser_cas
            // 
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.Name = "checkBox_nullableBigIntegerTextBoxLaser_cas";
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.Text = "Čas - laserová energie [sekundy";
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxLaser_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxLaser_cas
            // 
            this.nullableBigIntegerTextBoxLaser_cas.Name = "nullableBigIntegerTextBoxLaser_cas";
            this.nullableBigIntegerTextBoxLaser_cas.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxLaser_cas.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxLaser_cas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxLaser_cas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxLaser_cas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLaser_casError
            // 
            this.labelLaser_casError.Name = "labelLaser_casError";
            this.labelLaser_casError.Location = new System.Drawing.Point(457, 152);
            this.labelLaser_casError.Size = new System.Drawing.Size(150, 21);
            this.labelLaser_casError.AutoEllipsis = true;
            this.labelLaser_casError.ForeColor = System.Drawing.Color.Red;
            this.labelLaser_casError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLaser_casError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAlkohol_energie
            // 
            this.checkBox_textBoxAlkohol_energie.Name = "checkBox_textBoxAlkohol_energie";
            this.checkBox_textBoxAlkohol_energie.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxAlkohol_energie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAlkohol_energie.Text = "Alkohol";
            this.checkBox_textBoxAlkohol_energie.AutoEllipsis = true;
            this.checkBox_textBoxAlkohol_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAlkohol_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAlkohol_energie
            // 
            this.textBoxAlkohol_energie.Name = "textBoxAlkohol_energie";
            this.textBoxAlkohol_energie.Location = new System.Drawing.Point(156, 173);
            this.textBoxAlkohol_energie.Size = new System.Drawing.Size(300, 21);
            this.textBoxAlkohol_energie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAlkohol_energie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAlkohol_energie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAlkohol_energieError
            // 
            this.labelAlkohol_energieError.Name = "labelAlkohol_energieError";
            this.labelAlkohol_energieError.Location = new System.Drawing.Point(457, 173);
            this.labelAlkohol_energieError.Size = new System.Drawing.Size(150, 21);
            this.labelAlkohol_energieError.AutoEllipsis = true;
            this.labelAlkohol_energieError.ForeColor = System.Drawing.Color.Red;
            this.labelAlkohol_energieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAlkohol_energieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxEnerg_jina
            // 
            this.checkBox_textBoxEnerg_jina.Name = "checkBox_textBoxEnerg_jina";
            this.checkBox_textBoxEnerg_jina.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxEnerg_jina.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxEnerg_jina.Text = "Jiná energie";
            this.checkBox_textBoxEnerg_jina.AutoEllipsis = true;
            this.checkBox_textBoxEnerg_jina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxEnerg_jina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxEnerg_jina
            // 
            this.textBoxEnerg_jina.Name = "textBoxEnerg_jina";
            this.textBoxEnerg_jina.Location = new System.Drawing.Point(156, 194);
            this.textBoxEnerg_jina.Size = new System.Drawing.Size(300, 21);
            this.textBoxEnerg_jina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEnerg_jina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxEnerg_jina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEnerg_jinaError
            // 
            this.labelEnerg_jinaError.Name = "labelEnerg_jinaError";
            this.labelEnerg_jinaError.Location = new System.Drawing.Point(457, 194);
            this.labelEnerg_jinaError.Size = new System.Drawing.Size(150, 21);
            this.labelEnerg_jinaError.AutoEllipsis = true;
            this.labelEnerg_jinaError.ForeColor = System.Drawing.Color.Red;
            this.labelEnerg_jinaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEnerg_jinaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxEnerg_jina_upr
            // 
            this.checkBox_textBoxEnerg_jina_upr.Name = "checkBox_textBoxEnerg_jina_upr";
            this.checkBox_textBoxEnerg_jina_upr.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxEnerg_jina_upr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxEnerg_jina_upr.Text = "Jiná energie - upřesnění";
            this.checkBox_textBoxEnerg_jina_upr.AutoEllipsis = true;
            this.checkBox_textBoxEnerg_jina_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxEnerg_jina_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxEnerg_jina_upr
            // 
            this.textBoxEnerg_jina_upr.Name = "textBoxEnerg_jina_upr";
            this.textBoxEnerg_jina_upr.Location = new System.Drawing.Point(156, 215);
            this.textBoxEnerg_jina_upr.Size = new System.Drawing.Size(300, 21);
            this.textBoxEnerg_jina_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEnerg_jina_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxEnerg_jina_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEnerg_jina_uprError
            // 
            this.labelEnerg_jina_uprError.Name = "labelEnerg_jina_uprError";
            this.labelEnerg_jina_uprError.Location = new System.Drawing.Point(457, 215);
            this.labelEnerg_jina_uprError.Size = new System.Drawing.Size(150, 21);
            this.labelEnerg_jina_uprError.AutoEllipsis = true;
            this.labelEnerg_jina_uprError.ForeColor = System.Drawing.Color.Red;
            this.labelEnerg_jina_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEnerg_jina_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAnestezie_celkova
            // 
            this.checkBox_textBoxAnestezie_celkova.Name = "checkBox_textBoxAnestezie_celkova";
            this.checkBox_textBoxAnestezie_celkova.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxAnestezie_celkova.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAnestezie_celkova.Text = "Celková anestezie (ano/ne)";
            this.checkBox_textBoxAnestezie_celkova.AutoEllipsis = true;
            this.checkBox_textBoxAnestezie_celkova.SetToolTip("pouze pro typ výkonu 8", null);
            this.checkBox_textBoxAnestezie_celkova.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAnestezie_celkova.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAnestezie_celkova
            // 
            this.textBoxAnestezie_celkova.Name = "textBoxAnestezie_celkova";
            this.textBoxAnestezie_celkova.Location = new System.Drawing.Point(156, 236);
            this.textBoxAnestezie_celkova.Size = new System.Drawing.Size(300, 21);
            this.textBoxAnestezie_celkova.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAnestezie_celkova.SetToolTip("pouze pro typ výkonu 8", null);
            this.textBoxAnestezie_celkova.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAnestezie_celkova.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAnestezie_celkovaError
            // 
            this.labelAnestezie_celkovaError.Name = "labelAnestezie_celkovaError";
            this.labelAnestezie_celkovaError.Location = new System.Drawing.Point(457, 236);
            this.labelAnestezie_celkovaError.Size = new System.Drawing.Size(150, 21);
            this.labelAnestezie_celkovaError.AutoEllipsis = true;
            this.labelAnestezie_celkovaError.ForeColor = System.Drawing.Color.Red;
            this.labelAnestezie_celkovaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAnestezie_celkovaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlAenergieType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_textBoxRadio_energie);
            this.Controls.Add(this.textBoxRadio_energie);
            this.Controls.Add(this.labelRadio_energieError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRadio_cas);
            this.Controls.Add(this.nullableBigIntegerTextBoxRadio_cas);
            this.Controls.Add(this.labelRadio_casError);
            this.Controls.Add(this.checkBox_textBoxPulzni_energ);
            this.Controls.Add(this.textBoxPulzni_energ);
            this.Controls.Add(this.labelPulzni_energError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPulzni_cas);
            this.Controls.Add(this.nullableBigIntegerTextBoxPulzni_cas);
            this.Controls.Add(this.labelPulzni_casError);
            this.Controls.Add(this.checkBox_textBoxKryo_energie);
            this.Controls.Add(this.textBoxKryo_energie);
            this.Controls.Add(this.labelKryo_energieError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKryo_cas);
            this.Controls.Add(this.nullableBigIntegerTextBoxKryo_cas);
            this.Controls.Add(this.labelKryo_casError);
            this.Controls.Add(this.checkBox_textBoxLaser_energie);
            this.Controls.Add(this.textBoxLaser_energie);
            this.Controls.Add(this.labelLaser_energieError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxLaser_cas);
            this.Controls.Add(this.nullableBigIntegerTextBoxLaser_cas);
            this.Controls.Add(this.labelLaser_casError);
            this.Controls.Add(this.checkBox_textBoxAlkohol_energie);
            this.Controls.Add(this.textBoxAlkohol_energie);
            this.Controls.Add(this.labelAlkohol_energieError);
            this.Controls.Add(this.checkBox_textBoxEnerg_jina);
            this.Controls.Add(this.textBoxEnerg_jina);
            this.Controls.Add(this.labelEnerg_jinaError);
            this.Controls.Add(this.checkBox_textBoxEnerg_jina_upr);
            this.Controls.Add(this.textBoxEnerg_jina_upr);
            this.Controls.Add(this.labelEnerg_jina_uprError);
            this.Controls.Add(this.checkBox_textBoxAnestezie_celkova);
            this.Controls.Add(this.textBoxAnestezie_celkova);
            this.Controls.Add(this.labelAnestezie_celkovaError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 262);
            this.Name = "userControlAenergieType";
            this.Text = "userControlAenergieType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Lists the string form of every child control, skipping those that come out empty.
        /// </summary>
        public override string ToString()
        {
            // components is never assigned in this class, so it is null here. Concatenating a null
            // with "" gives "", and that entry is then filtered out by the Where below.
            string[] os = new string[] { ""+components, ""+checkBox_textBoxRadio_energie, ""+textBoxRadio_energie, ""+labelRadio_energieError, ""+checkBox_nullableBigIntegerTextBoxRadio_cas, ""+nullableBigIntegerTextBoxRadio_cas, ""+labelRadio_casError, ""+checkBox_textBoxPulzni_energ, ""+textBoxPulzni_energ, ""+labelPulzni_energError, ""+checkBox_nullableBigIntegerTextBoxPulzni_cas, ""+nullableBigIntegerTextBoxPulzni_cas, ""+labelPulzni_casError, ""+checkBox_textBoxKryo_energie, ""+textBoxKryo_energie, ""+labelKryo_energieError, ""+checkBox_nullableBigIntegerTextBoxKryo_cas, ""+nullableBigIntegerTextBoxKryo_cas, ""+labelKryo_casError, ""+checkBox_textBoxLaser_energie, ""+textBoxLaser_energie, ""+labelLaser_energieError, ""+checkBox_nullableBigIntegerTextBoxLaser_cas, ""+nullableBigIntegerTextBoxLaser_cas, ""+labelLaser_casError, ""+checkBox_textBoxAlkohol_energie, ""+textBoxAlkohol_energie, ""+labelAlkohol_energieError, ""+checkBox_textBoxEnerg_jina, ""+textBoxEnerg_jina, ""+labelEnerg_jinaError, ""+checkBox_textBoxEnerg_jina_upr, ""+textBoxEnerg_jina_upr, ""+labelEnerg_jina_uprError, ""+checkBox_textBoxAnestezie_celkova, ""+textBoxAnestezie_celkova, ""+labelAnestezie_celkovaError };
            // Only empty strings are dropped. A control whose ToString returns whitespace is still
            // included.
            return obvaRel.Util.LinqUtil.Join(os.Where(o => o != ""), ", ");
        }
    }
}
