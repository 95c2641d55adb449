/*
 * Edits one salkomplType record in a WinForms panel with one row per model field: a check box
 * saying whether the field is present, an editor (a TextBox for the eight string fields, a
 * NullableBigIntegerTextBox for the three integer ones) and a red label for that field's
 * validation message. The constructor runs InitializeComponent, which only builds and positions
 * the controls; nothing is tied to data until Bind or BindExact supplies a model. Binding copies
 * each model value into its editor, then attaches handlers so that typing, ticking a box and model
 * PropertyChanged notifications keep the model, the check box and the error label in step. Every
 * handler and every public *Changed method dereferences the Model property at call time, so none
 * of them may run before a model is bound.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using System.Windows.Forms;
using System.Numerics;

namespace Dasta4
{
    /// <summary>
    /// SetValidationResult and OnBound are not declared here and come from the generic base, which
    /// also defines the Validatable, Profile and Bind members overridden below.
    /// </summary>
    public class UserControlSalkomplType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each model field gets such a triple: the check box mirrors whether the model value is
        /// present, the editor is enabled only while the box is ticked, and the label to the right
        /// shows that field's validation message.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_komplikace;
        public System.Windows.Forms.TextBox textBoxSal_komplikace;
        public System.Windows.Forms.Label labelSal_komplikaceError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxSal_tamponada;
        /// <summary>
        /// Editor for an integer field; its Value is nullable and is copied to and from the model
        /// as it is, without the empty-string rule that the string rows apply.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSal_tamponada;
        public System.Windows.Forms.Label labelSal_tamponadaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_kardiosok;
        public System.Windows.Forms.TextBox textBoxSal_kardiosok;
        public System.Windows.Forms.Label labelSal_kardiosokError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_im;
        public System.Windows.Forms.TextBox textBoxSal_im;
        public System.Windows.Forms.Label labelSal_imError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_pci;
        public System.Windows.Forms.TextBox textBoxSal_pci;
        public System.Windows.Forms.Label labelSal_pciError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_konverze;
        public System.Windows.Forms.TextBox textBoxSal_konverze;
        public System.Windows.Forms.Label labelSal_konverzeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_krvaceni;
        public System.Windows.Forms.TextBox textBoxSal_krvaceni;
        public System.Windows.Forms.Label labelSal_krvaceniError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSal_krvaceni_trida;
        public System.Windows.Forms.Label labelSal_krvaceni_tridaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_transfuze;
        public System.Windows.Forms.TextBox textBoxSal_transfuze;
        public System.Windows.Forms.Label labelSal_transfuzeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxSal_cmp;
        public System.Windows.Forms.TextBox textBoxSal_cmp;
        public System.Windows.Forms.Label labelSal_cmpError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSal_cmp_etiologie;
        public System.Windows.Forms.Label labelSal_cmp_etiologieError;

        /// <summary>
        /// The bound record, null until the first BindExact; it is the only object that the
        /// handlers read from and write to.
        /// </summary>
        private salkomplType model;
        /// <summary>
        /// Only stored and returned through the Profile override; nothing else in this control
        /// reads it.
        /// </summary>
        private ValidationProfile profile;

        /// <summary>
        /// Plain accessor with no side effects: assigning it refreshes no control, and if it
        /// already holds the object later passed to BindExact, that call returns early without
        /// wiring anything.
        /// </summary>
        public salkomplType Model
        {
            get => model;
            set => model = value;
        }

        /// <summary>
        /// Hands the bound record to the base class as the object to validate; it is null before
        /// binding.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override ValidationProfile Profile
        {
            get => profile;
            set => profile = value;
        }

        /// <summary>
        /// Creates and places the controls only; values and event handlers arrive with Bind.
        /// </summary>
        public UserControlSalkomplType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point for callers that only know IValidatable; the cast throws
        /// InvalidCastException for any other model type.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((salkomplType)model);
        }

        /// <summary>
        /// Fills and wires every row in field order, then lays the panel out and calls OnBound. A
        /// null model returns quietly only while nothing is bound yet, because it then equals Model
        /// at the first check; after a model is bound, a null argument is stored and the next Model
        /// access throws NullReferenceException.
        /// </summary>
        public void BindExact(salkomplType model)
        {
            // Binding the record already shown stops here, so repeated Bind calls with the same
            // object do not attach a second set of handlers.
            if (Model == model) return;
            Model = model;
            // Shows the initial message; the model's validator is passed as a method group
            // together with the label that displays its outcome.
            SetValidationResult(Model.ValidateSal_komplikace, labelSal_komplikaceError);
            // The text is assigned before TextChanged is subscribed, so loading the value does not
            // run TextBoxSal_komplikaceChanged and cannot rewrite the model during binding.
            textBoxSal_komplikace.Text = Model.sal_komplikace;
            // For string fields only null means absent; an empty string loaded from the model
            // still leaves the box ticked.
            textBoxSal_komplikace.Enabled = checkBox_textBoxSal_komplikace.Checked = Model.sal_komplikace != null;
            textBoxSal_komplikace.TextChanged += (o, e) => TextBoxSal_komplikaceChanged();
            // KeyUp calls the same method as TextChanged, so one keystroke usually runs it twice;
            // the second run copies the same state and changes nothing.
            textBoxSal_komplikace.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_komplikaceChanged();
            // Ticking makes the field present with whatever the editor holds, even an empty
            // string, because this path skips the empty-to-null rule; it also moves focus to the
            // editor. Unticking hides the error label, disables the editor and sets the field to
            // null.
            checkBox_textBoxSal_komplikace.CheckedChanged += (e, o) =>
            {
                labelSal_komplikaceError.Visible = textBoxSal_komplikace.Enabled = checkBox_textBoxSal_komplikace.Checked;
                if (checkBox_textBoxSal_komplikace.Checked)
                {
                    Model.sal_komplikace = textBoxSal_komplikace.Text;
                    textBoxSal_komplikace.Select();
                }
                else
                    Model.sal_komplikace = null;
            };
            // Reapplies the model's presence state now that CheckedChanged is attached; a CheckBox
            // raises CheckedChanged only when Checked actually changes, and it already holds this
            // value.
            textBoxSal_komplikace.Enabled = checkBox_textBoxSal_komplikace.Checked = Model.sal_komplikace != null;
            SetValidationResult(Model.ValidateSal_tamponada, labelSal_tamponadaError);
            // The editor's Value is only written when the model holds a number; when it does not,
            // the editor keeps whatever it showed before.
            if (Model.sal_tamponada.HasValue)
                nullableBigIntegerTextBoxSal_tamponada.Value = Model.sal_tamponada.Value;
            // For integer fields, presence is tested with HasValue rather than a null check.
            nullableBigIntegerTextBoxSal_tamponada.Enabled = checkBox_nullableBigIntegerTextBoxSal_tamponada.Checked = Model.sal_tamponada.HasValue;
            nullableBigIntegerTextBoxSal_tamponada.TextChanged += (o, e) => NullableBigIntegerTextBoxSal_tamponadaChanged();
            nullableBigIntegerTextBoxSal_tamponada.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxSal_tamponadaChanged();
            checkBox_nullableBigIntegerTextBoxSal_tamponada.CheckedChanged += (e, o) =>
            {
                labelSal_tamponadaError.Visible = nullableBigIntegerTextBoxSal_tamponada.Enabled = checkBox_nullableBigIntegerTextBoxSal_tamponada.Checked;
                if (checkBox_nullableBigIntegerTextBoxSal_tamponada.Checked)
                {
                    // Ticking copies the editor's current Value, which may itself be null, so the
                    // box can be ticked while the model still holds no number.
                    Model.sal_tamponada = nullableBigIntegerTextBoxSal_tamponada.Value;
                    nullableBigIntegerTextBoxSal_tamponada.Select();
                }
                else
                    Model.sal_tamponada = null;
            };
            nullableBigIntegerTextBoxSal_tamponada.Enabled = checkBox_nullableBigIntegerTextBoxSal_tamponada.Checked = Model.sal_tamponada.HasValue;
            SetValidationResult(Model.ValidateSal_kardiosok, labelSal_kardiosokError);
            textBoxSal_kardiosok.Text = Model.sal_kardiosok;
            textBoxSal_kardiosok.Enabled = checkBox_textBoxSal_kardiosok.Checked = Model.sal_kardiosok != null;
            textBoxSal_kardiosok.TextChanged += (o, e) => TextBoxSal_kardiosokChanged();
            textBoxSal_kardiosok.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_kardiosokChanged();
            checkBox_textBoxSal_kardiosok.CheckedChanged += (e, o) =>
            {
                labelSal_kardiosokError.Visible = textBoxSal_kardiosok.Enabled = checkBox_textBoxSal_kardiosok.Checked;
                if (checkBox_textBoxSal_kardiosok.Checked)
                {
                    Model.sal_kardiosok = textBoxSal_kardiosok.Text;
                    textBoxSal_kardiosok.Select();
                }
                else
                    Model.sal_kardiosok = null;
            };
            textBoxSal_kardiosok.Enabled = checkBox_textBoxSal_kardiosok.Checked = Model.sal_kardiosok != null;
            SetValidationResult(Model.ValidateSal_im, labelSal_imError);
            textBoxSal_im.Text = Model.sal_im;
            textBoxSal_im.Enabled = checkBox_textBoxSal_im.Checked = Model.sal_im != null;
            textBoxSal_im.TextChanged += (o, e) => TextBoxSal_imChanged();
            textBoxSal_im.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_imChanged();
            checkBox_textBoxSal_im.CheckedChanged += (e, o) =>
            {
                labelSal_imError.Visible = textBoxSal_im.Enabled = checkBox_textBoxSal_im.Checked;
                if (checkBox_textBoxSal_im.Checked)
                {
                    Model.sal_im = textBoxSal_im.Text;
                    textBoxSal_im.Select();
                }
                else
                    Model.sal_im = null;
            };
            textBoxSal_im.Enabled = checkBox_textBoxSal_im.Checked = Model.sal_im != null;
            SetValidationResult(Model.ValidateSal_pci, labelSal_pciError);
            textBoxSal_pci.Text = Model.sal_pci;
            textBoxSal_pci.Enabled = checkBox_textBoxSal_pci.Checked = Model.sal_pci != null;
            textBoxSal_pci.TextChanged += (o, e) => TextBoxSal_pciChanged();
            textBoxSal_pci.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_pciChanged();
            checkBox_textBoxSal_pci.CheckedChanged += (e, o) =>
            {
                labelSal_pciError.Visible = textBoxSal_pci.Enabled = checkBox_textBoxSal_pci.Checked;
                if (checkBox_textBoxSal_pci.Checked)
                {
                    Model.sal_pci = textBoxSal_pci.Text;
                    textBoxSal_pci.Select();
                }
                else
                    Model.sal_pci = null;
            };
            textBoxSal_pci.Enabled = checkBox_textBoxSal_pci.Checked = Model.sal_pci != null;
            SetValidationResult(Model.ValidateSal_konverze, labelSal_konverzeError);
            textBoxSal_konverze.Text = Model.sal_konverze;
            textBoxSal_konverze.Enabled = checkBox_textBoxSal_konverze.Checked = Model.sal_konverze != null;
            textBoxSal_konverze.TextChanged += (o, e) => TextBoxSal_konverzeChanged();
            textBoxSal_konverze.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_konverzeChanged();
            checkBox_textBoxSal_konverze.CheckedChanged += (e, o) =>
            {
                labelSal_konverzeError.Visible = textBoxSal_konverze.Enabled = checkBox_textBoxSal_konverze.Checked;
                if (checkBox_textBoxSal_konverze.Checked)
                {
                    Model.sal_konverze = textBoxSal_konverze.Text;
                    textBoxSal_konverze.Select();
                }
                else
                    Model.sal_konverze = null;
            };
            textBoxSal_konverze.Enabled = checkBox_textBoxSal_konverze.Checked = Model.sal_konverze != null;
            SetValidationResult(Model.ValidateSal_krvaceni, labelSal_krvaceniError);
            textBoxSal_krvaceni.Text = Model.sal_krvaceni;
            textBoxSal_krvaceni.Enabled = checkBox_textBoxSal_krvaceni.Checked = Model.sal_krvaceni != null;
            textBoxSal_krvaceni.TextChanged += (o, e) => TextBoxSal_krvaceniChanged();
            textBoxSal_krvaceni.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_krvaceniChanged();
            checkBox_textBoxSal_krvaceni.CheckedChanged += (e, o) =>
            {
                labelSal_krvaceniError.Visible = textBoxSal_krvaceni.Enabled = checkBox_textBoxSal_krvaceni.Checked;
                if (checkBox_textBoxSal_krvaceni.Checked)
                {
                    Model.sal_krvaceni = textBoxSal_krvaceni.Text;
                    textBoxSal_krvaceni.Select();
                }
                else
                    Model.sal_krvaceni = null;
            };
            textBoxSal_krvaceni.Enabled = checkBox_textBoxSal_krvaceni.Checked = Model.sal_krvaceni != null;
            // Same pattern as the sal_tamponada row; integer rows differ from string rows only in
            // how presence is tested and in having no empty-to-null step.
            SetValidationResult(Model.ValidateSal_krvaceni_trida, labelSal_krvaceni_tridaError);
            if (Model.sal_krvaceni_trida.HasValue)
                nullableBigIntegerTextBoxSal_krvaceni_trida.Value = Model.sal_krvaceni_trida.Value;
            nullableBigIntegerTextBoxSal_krvaceni_trida.Enabled = checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Checked = Model.sal_krvaceni_trida.HasValue;
            nullableBigIntegerTextBoxSal_krvaceni_trida.TextChanged += (o, e) => NullableBigIntegerTextBoxSal_krvaceni_tridaChanged();
            nullableBigIntegerTextBoxSal_krvaceni_trida.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxSal_krvaceni_tridaChanged();
            checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.CheckedChanged += (e, o) =>
            {
                labelSal_krvaceni_tridaError.Visible = nullableBigIntegerTextBoxSal_krvaceni_trida.Enabled = checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Checked;
                if (checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Checked)
                {
                    Model.sal_krvaceni_trida = nullableBigIntegerTextBoxSal_krvaceni_trida.Value;
                    nullableBigIntegerTextBoxSal_krvaceni_trida.Select();
                }
                else
                    Model.sal_krvaceni_trida = null;
            };
            nullableBigIntegerTextBoxSal_krvaceni_trida.Enabled = checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Checked = Model.sal_krvaceni_trida.HasValue;
            SetValidationResult(Model.ValidateSal_transfuze, labelSal_transfuzeError);
            textBoxSal_transfuze.Text = Model.sal_transfuze;
            textBoxSal_transfuze.Enabled = checkBox_textBoxSal_transfuze.Checked = Model.sal_transfuze != null;
            textBoxSal_transfuze.TextChanged += (o, e) => TextBoxSal_transfuzeChanged();
            textBoxSal_transfuze.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_transfuzeChanged();
            checkBox_textBoxSal_transfuze.CheckedChanged += (e, o) =>
            {
                labelSal_transfuzeError.Visible = textBoxSal_transfuze.Enabled = checkBox_textBoxSal_transfuze.Checked;
                if (checkBox_textBoxSal_transfuze.Checked)
                {
                    Model.sal_transfuze = textBoxSal_transfuze.Text;
                    textBoxSal_transfuze.Select();
                }
                else
                    Model.sal_transfuze = null;
            };
            textBoxSal_transfuze.Enabled = checkBox_textBoxSal_transfuze.Checked = Model.sal_transfuze != null;
            SetValidationResult(Model.ValidateSal_cmp, labelSal_cmpError);
            textBoxSal_cmp.Text = Model.sal_cmp;
            textBoxSal_cmp.Enabled = checkBox_textBoxSal_cmp.Checked = Model.sal_cmp != null;
            textBoxSal_cmp.TextChanged += (o, e) => TextBoxSal_cmpChanged();
            textBoxSal_cmp.KeyUp += (object o, KeyEventArgs e) => TextBoxSal_cmpChanged();
            checkBox_textBoxSal_cmp.CheckedChanged += (e, o) =>
            {
                labelSal_cmpError.Visible = textBoxSal_cmp.Enabled = checkBox_textBoxSal_cmp.Checked;
                if (checkBox_textBoxSal_cmp.Checked)
                {
                    Model.sal_cmp = textBoxSal_cmp.Text;
                    textBoxSal_cmp.Select();
                }
                else
                    Model.sal_cmp = null;
            };
            textBoxSal_cmp.Enabled = checkBox_textBoxSal_cmp.Checked = Model.sal_cmp != null;
            SetValidationResult(Model.ValidateSal_cmp_etiologie, labelSal_cmp_etiologieError);
            if (Model.sal_cmp_etiologie.HasValue)
                nullableBigIntegerTextBoxSal_cmp_etiologie.Value = Model.sal_cmp_etiologie.Value;
            nullableBigIntegerTextBoxSal_cmp_etiologie.Enabled = checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Checked = Model.sal_cmp_etiologie.HasValue;
            nullableBigIntegerTextBoxSal_cmp_etiologie.TextChanged += (o, e) => NullableBigIntegerTextBoxSal_cmp_etiologieChanged();
            nullableBigIntegerTextBoxSal_cmp_etiologie.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxSal_cmp_etiologieChanged();
            checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.CheckedChanged += (e, o) =>
            {
                labelSal_cmp_etiologieError.Visible = nullableBigIntegerTextBoxSal_cmp_etiologie.Enabled = checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Checked;
                if (checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Checked)
                {
                    Model.sal_cmp_etiologie = nullableBigIntegerTextBoxSal_cmp_etiologie.Value;
                    nullableBigIntegerTextBoxSal_cmp_etiologie.Select();
                }
                else
                    Model.sal_cmp_etiologie = null;
            };
            nullableBigIntegerTextBoxSal_cmp_etiologie.Enabled = checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Checked = Model.sal_cmp_etiologie.HasValue;
            ((INotifyPropertyChanged)model).PropertyChanged += (object o, PropertyChangedEventArgs e) =>
            {
                // Runs on every PropertyChanged raised by the record that was bound; the cast in
                // the subscription throws InvalidCastException if that record does not implement
                // INotifyPropertyChanged. Each branch pushes the new value into its row's editor
                // and re-runs that row's validation, and names that match no branch are ignored.
                if (e.PropertyName == nameof(salkomplType.sal_komplikace))
                {
                    // When the new text differs, assigning it raises TextChanged, so
                    // TextBoxSal_komplikaceChanged also runs and turns an empty string into null;
                    // a null value shows as an empty text box.
                    textBoxSal_komplikace.Text = Model.sal_komplikace;
                    SetValidationResult(Model.ValidateSal_komplikace, labelSal_komplikaceError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_tamponada))
                {
                    // Here the nullable value is passed through with null included, unlike the
                    // binding step above, which skips an absent number.
                    nullableBigIntegerTextBoxSal_tamponada.Value = Model.sal_tamponada;
                    SetValidationResult(Model.ValidateSal_tamponada, labelSal_tamponadaError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_kardiosok))
                {
                    textBoxSal_kardiosok.Text = Model.sal_kardiosok;
                    SetValidationResult(Model.ValidateSal_kardiosok, labelSal_kardiosokError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_im))
                {
                    textBoxSal_im.Text = Model.sal_im;
                    SetValidationResult(Model.ValidateSal_im, labelSal_imError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_pci))
                {
                    textBoxSal_pci.Text = Model.sal_pci;
                    SetValidationResult(Model.ValidateSal_pci, labelSal_pciError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_konverze))
                {
                    textBoxSal_konverze.Text = Model.sal_konverze;
                    SetValidationResult(Model.ValidateSal_konverze, labelSal_konverzeError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_krvaceni))
                {
                    textBoxSal_krvaceni.Text = Model.sal_krvaceni;
                    SetValidationResult(Model.ValidateSal_krvaceni, labelSal_krvaceniError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_krvaceni_trida))
                {
                    nullableBigIntegerTextBoxSal_krvaceni_trida.Value = Model.sal_krvaceni_trida;
                    SetValidationResult(Model.ValidateSal_krvaceni_trida, labelSal_krvaceni_tridaError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_transfuze))
                {
                    textBoxSal_transfuze.Text = Model.sal_transfuze;
                    SetValidationResult(Model.ValidateSal_transfuze, labelSal_transfuzeError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_cmp))
                {
                    textBoxSal_cmp.Text = Model.sal_cmp;
                    SetValidationResult(Model.ValidateSal_cmp, labelSal_cmpError);
                }
                else if (e.PropertyName == nameof(salkomplType.sal_cmp_etiologie))
                {
                    nullableBigIntegerTextBoxSal_cmp_etiologie.Value = Model.sal_cmp_etiologie;
                    SetValidationResult(Model.ValidateSal_cmp_etiologie, labelSal_cmp_etiologieError);
                }
            };
            // Runs the shared vertical layout over this control only after every row has been
            // filled.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called last, once values, handlers and layout are all in place.
            OnBound();
        }

        /// <summary>
        /// Editor-to-model path for a string row. Example: the user deletes the last character,
        /// Text becomes "", the model gets null, the box is unticked, and its CheckedChanged
        /// handler then disables the editor and hides the error label.
        /// </summary>
        public void TextBoxSal_komplikaceChanged()
        {
            // Empty text is stored as null, so typing never leaves "" in the model.
            Model.sal_komplikace = textBoxSal_komplikace.Text == "" ? null : textBoxSal_komplikace.Text;
            checkBox_textBoxSal_komplikace.Checked = Model.sal_komplikace != null;
            // Validation runs after the model has been updated, so the label reflects the stored
            // value.
            SetValidationResult(Model.ValidateSal_komplikace, labelSal_komplikaceError);
        }

        /// <summary>
        /// Integer counterpart: whatever the editor's Value reports, null included, goes straight
        /// into the model, and the box follows HasValue. A null Value unticks the box, whose
        /// handler then disables the editor and sets the field to null again.
        /// </summary>
        public void NullableBigIntegerTextBoxSal_tamponadaChanged()
        {
            Model.sal_tamponada = nullableBigIntegerTextBoxSal_tamponada.Value;
            checkBox_nullableBigIntegerTextBoxSal_tamponada.Checked = Model.sal_tamponada.HasValue;
            SetValidationResult(Model.ValidateSal_tamponada, labelSal_tamponadaError);
        }

        public void TextBoxSal_kardiosokChanged()
        {
            Model.sal_kardiosok = textBoxSal_kardiosok.Text == "" ? null : textBoxSal_kardiosok.Text;
            checkBox_textBoxSal_kardiosok.Checked = Model.sal_kardiosok != null;
            SetValidationResult(Model.ValidateSal_kardiosok, labelSal_kardiosokError);
        }

        public void TextBoxSal_imChanged()
        {
            Model.sal_im = textBoxSal_im.Text == "" ? null : textBoxSal_im.Text;
            checkBox_textBoxSal_im.Checked = Model.sal_im != null;
            SetValidationResult(Model.ValidateSal_im, labelSal_imError);
        }

        public void TextBoxSal_pciChanged()
        {
            Model.sal_pci = textBoxSal_pci.Text == "" ? null : textBoxSal_pci.Text;
            checkBox_textBoxSal_pci.Checked = Model.sal_pci != null;
            SetValidationResult(Model.ValidateSal_pci, labelSal_pciError);
        }

        public void TextBoxSal_konverzeChanged()
        {
            Model.sal_konverze = textBoxSal_konverze.Text == "" ? null : textBoxSal_konverze.Text;
            checkBox_textBoxSal_konverze.Checked = Model.sal_konverze != null;
            SetValidationResult(Model.ValidateSal_konverze, labelSal_konverzeError);
        }

        public void TextBoxSal_krvaceniChanged()
        {
            Model.sal_krvaceni = textBoxSal_krvaceni.Text == "" ? null : textBoxSal_krvaceni.Text;
            checkBox_textBoxSal_krvaceni.Checked = Model.sal_krvaceni != null;
            SetValidationResult(Model.ValidateSal_krvaceni, labelSal_krvaceniError);
        }

        /// <summary>
        /// Same flow as the sal_tamponada handler, for the sal_krvaceni_trida row.
        /// </summary>
        public void NullableBigIntegerTextBoxSal_krvaceni_tridaChanged()
        {
            Model.sal_krvaceni_trida = nullableBigIntegerTextBoxSal_krvaceni_trida.Value;
            checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Checked = Model.sal_krvaceni_trida.HasValue;
            SetValidationResult(Model.ValidateSal_krvaceni_trida, labelSal_krvaceni_tridaError);
        }

        public void TextBoxSal_transfuzeChanged()
        {
            Model.sal_transfuze = textBoxSal_transfuze.Text == "" ? null : textBoxSal_transfuze.Text;
            checkBox_textBoxSal_transfuze.Checked = Model.sal_transfuze != null;
            SetValidationResult(Model.ValidateSal_transfuze, labelSal_transfuzeError);
        }

        public void TextBoxSal_cmpChanged()
        {
            Model.sal_cmp = textBoxSal_cmp.Text == "" ? null : textBoxSal_cmp.Text;
            checkBox_textBoxSal_cmp.Checked = Model.sal_cmp != null;
            SetValidationResult(Model.ValidateSal_cmp, labelSal_cmpError);
        }

        /// <summary>
        /// Same flow again, for the sal_cmp_etiologie row, the last row of the panel.
        /// </summary>
        public void NullableBigIntegerTextBoxSal_cmp_etiologieChanged()
        {
            Model.sal_cmp_etiologie = nullableBigIntegerTextBoxSal_cmp_etiologie.Value;
            checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Checked = Model.sal_cmp_etiologie.HasValue;
            SetValidationResult(Model.ValidateSal_cmp_etiologie, labelSal_cmp_etiologieError);
        }

        /// <summary>
        /// Creates the 33 row controls and adds them to Controls, then sets their geometry with
        /// layout suspended so the many property changes do not trigger repeated layout passes.
        /// Rows are 21 px tall and start at y = 5 + 21 × row; columns start at x = 5, 156 and 457
        /// with widths 150, 300 and 150. The last row (index 10) starts at 215 and ends at 236, and
        /// the 5 px padding brings the client height to 241. Check box captions show the raw field
        /// names, and the readable descriptions go into tooltips. ResumeLayout(false) skips an
        /// immediate layout pass.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_textBoxSal_komplikace = new CheckBox();
            this.textBoxSal_komplikace = new TextBox();
            this.labelSal_komplikaceError = new Label();
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada = new CheckBox();
            this.nullableBigIntegerTextBoxSal_tamponada = new NullableBigIntegerTextBox();
            this.labelSal_tamponadaError = new Label();
            this.checkBox_textBoxSal_kardiosok = new CheckBox();
            this.textBoxSal_kardiosok = new TextBox();
            this.labelSal_kardiosokError = new Label();
            this.checkBox_textBoxSal_im = new CheckBox();
            this.textBoxSal_im = new TextBox();
            this.labelSal_imError = new Label();
            this.checkBox_textBoxSal_pci = new CheckBox();
            this.textBoxSal_pci = new TextBox();
            this.labelSal_pciError = new Label();
            this.checkBox_textBoxSal_konverze = new CheckBox();
            this.textBoxSal_konverze = new TextBox();
            this.labelSal_konverzeError = new Label();
            this.checkBox_textBoxSal_krvaceni = new CheckBox();
            this.textBoxSal_krvaceni = new TextBox();
            this.labelSal_krvaceniError = new Label();
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida = new CheckBox();
            this.nullableBigIntegerTextBoxSal_krvaceni_trida = new NullableBigIntegerTextBox();
            this.labelSal_krvaceni_tridaError = new Label();
            this.checkBox_textBoxSal_transfuze = new CheckBox();
            this.textBoxSal_transfuze = new TextBox();
            this.labelSal_transfuzeError = new Label();
            this.checkBox_textBoxSal_cmp = new CheckBox();
            this.textBoxSal_cmp = new TextBox();
            this.labelSal_cmpError = new Label();
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie = new CheckBox();
            this.nullableBigIntegerTextBoxSal_cmp_etiologie = new NullableBigIntegerTextBox();
            this.labelSal_cmp_etiologieError = new Label();
            this.SuspendLayout();
            this.Controls.Add(checkBox_textBoxSal_komplikace);
            this.Controls.Add(this.textBoxSal_komplikace);
            this.Controls.Add(this.labelSal_komplikaceError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxSal_tamponada);
            this.Controls.Add(this.nullableBigIntegerTextBoxSal_tamponada);
            this.Controls.Add(this.labelSal_tamponadaError);
            this.Controls.Add(checkBox_textBoxSal_kardiosok);
            this.Controls.Add(this.textBoxSal_kardiosok);
            this.Controls.Add(this.labelSal_kardiosokError);
            this.Controls.Add(checkBox_textBoxSal_im);
            this.Controls.Add(this.textBoxSal_im);
            this.Controls.Add(this.labelSal_imError);
            this.Controls.Add(checkBox_textBoxSal_pci);
            this.Controls.Add(this.textBoxSal_pci);
            this.Controls.Add(this.labelSal_pciError);
            this.Controls.Add(checkBox_textBoxSal_konverze);
            this.Controls.Add(this.textBoxSal_konverze);
            this.Controls.Add(this.labelSal_konverzeError);
            this.Controls.Add(checkBox_textBoxSal_krvaceni);
            this.Controls.Add(this.textBoxSal_krvaceni);
            this.Controls.Add(this.labelSal_krvaceniError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida);
            this.Controls.Add(this.nullableBigIntegerTextBoxSal_krvaceni_trida);
            this.Controls.Add(this.labelSal_krvaceni_tridaError);
            this.Controls.Add(checkBox_textBoxSal_transfuze);
            this.Controls.Add(this.textBoxSal_transfuze);
            this.Controls.Add(this.labelSal_transfuzeError);
            this.Controls.Add(checkBox_textBoxSal_cmp);
            this.Controls.Add(this.textBoxSal_cmp);
            this.Controls.Add(this.labelSal_cmpError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie);
            this.Controls.Add(this.nullableBigIntegerTextBoxSal_cmp_etiologie);
            this.Controls.Add(this.labelSal_cmp_etiologieError);
            // 
            // checkBox_textBoxSal_komplikace
            // 
            this.checkBox_textBoxSal_komplikace.Name = "checkBox_textBoxSal_komplikace";
            this.checkBox_textBoxSal_komplikace.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxSal_komplikace.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_komplikace.Text = "sal_komplikace";
            this.checkBox_textBoxSal_komplikace.AutoEllipsis = true;
            this.checkBox_textBoxSal_komplikace.SetToolTip("Komplikace na sále (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_komplikace.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_komplikace.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_komplikace
            // 
            this.textBoxSal_komplikace.Name = "textBoxSal_komplikace";
            this.textBoxSal_komplikace.Location = new System.Drawing.Point(156, 5);
            this.textBoxSal_komplikace.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_komplikace.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_komplikace.SetToolTip("Komplikace na sále (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_komplikace.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_komplikace.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_komplikaceError
            // 
            this.labelSal_komplikaceError.Name = "labelSal_komplikaceError";
            this.labelSal_komplikaceError.Location = new System.Drawing.Point(457, 5);
            this.labelSal_komplikaceError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_komplikaceError.AutoEllipsis = true;
            this.labelSal_komplikaceError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_komplikaceError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_komplikaceError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxSal_tamponada
            // 
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.Name = "checkBox_nullableBigIntegerTextBoxSal_tamponada";
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.Text = "sal_tamponada";
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.SetToolTip("Tamponáda, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxSal_tamponada.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxSal_tamponada
            // 
            this.nullableBigIntegerTextBoxSal_tamponada.Name = "nullableBigIntegerTextBoxSal_tamponada";
            this.nullableBigIntegerTextBoxSal_tamponada.Location = new System.Drawing.Point(156, 26);
            this.nullableBigIntegerTextBoxSal_tamponada.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxSal_tamponada.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxSal_tamponada.SetToolTip("Tamponáda, dle číselníku");
            this.nullableBigIntegerTextBoxSal_tamponada.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxSal_tamponada.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_tamponadaError
            // 
            this.labelSal_tamponadaError.Name = "labelSal_tamponadaError";
            this.labelSal_tamponadaError.Location = new System.Drawing.Point(457, 26);
            this.labelSal_tamponadaError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_tamponadaError.AutoEllipsis = true;
            this.labelSal_tamponadaError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_tamponadaError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_tamponadaError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_kardiosok
            // 
            this.checkBox_textBoxSal_kardiosok.Name = "checkBox_textBoxSal_kardiosok";
            this.checkBox_textBoxSal_kardiosok.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxSal_kardiosok.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_kardiosok.Text = "sal_kardiosok";
            this.checkBox_textBoxSal_kardiosok.AutoEllipsis = true;
            this.checkBox_textBoxSal_kardiosok.SetToolTip("Kardiogenní šok (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_kardiosok.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_kardiosok.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_kardiosok
            // 
            this.textBoxSal_kardiosok.Name = "textBoxSal_kardiosok";
            this.textBoxSal_kardiosok.Location = new System.Drawing.Point(156, 47);
            this.textBoxSal_kardiosok.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_kardiosok.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_kardiosok.SetToolTip("Kardiogenní šok (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_kardiosok.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_kardiosok.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_kardiosokError
            // 
            this.labelSal_kardiosokError.Name = "labelSal_kardiosokError";
            this.labelSal_kardiosokError.Location = new System.Drawing.Point(457, 47);
            this.labelSal_kardiosokError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_kardiosokError.AutoEllipsis = true;
            this.labelSal_kardiosokError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_kardiosokError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_kardiosokError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_im
            // 
            this.checkBox_textBoxSal_im.Name = "checkBox_textBoxSal_im";
            this.checkBox_textBoxSal_im.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxSal_im.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_im.Text = "sal_im";
            this.checkBox_textBoxSal_im.AutoEllipsis = true;
            this.checkBox_textBoxSal_im.SetToolTip("Infarkt myokardu (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_im.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_im.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_im
            // 
            this.textBoxSal_im.Name = "textBoxSal_im";
            this.textBoxSal_im.Location = new System.Drawing.Point(156, 68);
            this.textBoxSal_im.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_im.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_im.SetToolTip("Infarkt myokardu (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_im.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_im.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_imError
            // 
            this.labelSal_imError.Name = "labelSal_imError";
            this.labelSal_imError.Location = new System.Drawing.Point(457, 68);
            this.labelSal_imError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_imError.AutoEllipsis = true;
            this.labelSal_imError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_imError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_imError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_pci
            // 
            this.checkBox_textBoxSal_pci.Name = "checkBox_textBoxSal_pci";
            this.checkBox_textBoxSal_pci.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxSal_pci.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_pci.Text = "sal_pci";
            this.checkBox_textBoxSal_pci.AutoEllipsis = true;
            this.checkBox_textBoxSal_pci.SetToolTip("Záchranný PCI (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_pci.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_pci.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_pci
            // 
            this.textBoxSal_pci.Name = "textBoxSal_pci";
            this.textBoxSal_pci.Location = new System.Drawing.Point(156, 89);
            this.textBoxSal_pci.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_pci.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_pci.SetToolTip("Záchranný PCI (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_pci.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_pci.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_pciError
            // 
            this.labelSal_pciError.Name = "labelSal_pciError";
            this.labelSal_pciError.Location = new System.Drawing.Point(457, 89);
            this.labelSal_pciError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_pciError.AutoEllipsis = true;
            this.labelSal_pciError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_pciError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_pciError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_konverze
            // 
            this.checkBox_textBoxSal_konverze.Name = "checkBox_textBoxSal_konverze";
            this.checkBox_textBoxSal_konverze.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxSal_konverze.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_konverze.Text = "sal_konverze";
            this.checkBox_textBoxSal_konverze.AutoEllipsis = true;
            this.checkBox_textBoxSal_konverze.SetToolTip("Konverze na operaci chlopně (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_konverze.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_konverze.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_konverze
            // 
            this.textBoxSal_konverze.Name = "textBoxSal_konverze";
            this.textBoxSal_konverze.Location = new System.Drawing.Point(156, 110);
            this.textBoxSal_konverze.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_konverze.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_konverze.SetToolTip("Konverze na operaci chlopně (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_konverze.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_konverze.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_konverzeError
            // 
            this.labelSal_konverzeError.Name = "labelSal_konverzeError";
            this.labelSal_konverzeError.Location = new System.Drawing.Point(457, 110);
            this.labelSal_konverzeError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_konverzeError.AutoEllipsis = true;
            this.labelSal_konverzeError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_konverzeError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_konverzeError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_krvaceni
            // 
            this.checkBox_textBoxSal_krvaceni.Name = "checkBox_textBoxSal_krvaceni";
            this.checkBox_textBoxSal_krvaceni.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxSal_krvaceni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_krvaceni.Text = "sal_krvaceni";
            this.checkBox_textBoxSal_krvaceni.AutoEllipsis = true;
            this.checkBox_textBoxSal_krvaceni.SetToolTip("Krvácení (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_krvaceni.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_krvaceni.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_krvaceni
            // 
            this.textBoxSal_krvaceni.Name = "textBoxSal_krvaceni";
            this.textBoxSal_krvaceni.Location = new System.Drawing.Point(156, 131);
            this.textBoxSal_krvaceni.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_krvaceni.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_krvaceni.SetToolTip("Krvácení (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_krvaceni.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_krvaceni.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_krvaceniError
            // 
            this.labelSal_krvaceniError.Name = "labelSal_krvaceniError";
            this.labelSal_krvaceniError.Location = new System.Drawing.Point(457, 131);
            this.labelSal_krvaceniError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_krvaceniError.AutoEllipsis = true;
            this.labelSal_krvaceniError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_krvaceniError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_krvaceniError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida
            // 
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Name = "checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida";
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Text = "sal_krvaceni_trida";
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.SetToolTip("Třída krvácení, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxSal_krvaceni_trida
            // 
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.Name = "nullableBigIntegerTextBoxSal_krvaceni_trida";
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.SetToolTip("Třída krvácení, dle číselníku");
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxSal_krvaceni_trida.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_krvaceni_tridaError
            // 
            this.labelSal_krvaceni_tridaError.Name = "labelSal_krvaceni_tridaError";
            this.labelSal_krvaceni_tridaError.Location = new System.Drawing.Point(457, 152);
            this.labelSal_krvaceni_tridaError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_krvaceni_tridaError.AutoEllipsis = true;
            this.labelSal_krvaceni_tridaError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_krvaceni_tridaError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_krvaceni_tridaError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_transfuze
            // 
            this.checkBox_textBoxSal_transfuze.Name = "checkBox_textBoxSal_transfuze";
            this.checkBox_textBoxSal_transfuze.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxSal_transfuze.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_transfuze.Text = "sal_transfuze";
            this.checkBox_textBoxSal_transfuze.AutoEllipsis = true;
            this.checkBox_textBoxSal_transfuze.SetToolTip("Transfuze červených krvinek (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_transfuze.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_transfuze.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_transfuze
            // 
            this.textBoxSal_transfuze.Name = "textBoxSal_transfuze";
            this.textBoxSal_transfuze.Location = new System.Drawing.Point(156, 173);
            this.textBoxSal_transfuze.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_transfuze.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_transfuze.SetToolTip("Transfuze červených krvinek (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_transfuze.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_transfuze.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_transfuzeError
            // 
            this.labelSal_transfuzeError.Name = "labelSal_transfuzeError";
            this.labelSal_transfuzeError.Location = new System.Drawing.Point(457, 173);
            this.labelSal_transfuzeError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_transfuzeError.AutoEllipsis = true;
            this.labelSal_transfuzeError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_transfuzeError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_transfuzeError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSal_cmp
            // 
            this.checkBox_textBoxSal_cmp.Name = "checkBox_textBoxSal_cmp";
            this.checkBox_textBoxSal_cmp.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxSal_cmp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSal_cmp.Text = "sal_cmp";
            this.checkBox_textBoxSal_cmp.AutoEllipsis = true;
            this.checkBox_textBoxSal_cmp.SetToolTip("CMP (pro typ výkonů 4, 5 a 6)");
            this.checkBox_textBoxSal_cmp.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxSal_cmp.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSal_cmp
            // 
            this.textBoxSal_cmp.Name = "textBoxSal_cmp";
            this.textBoxSal_cmp.Location = new System.Drawing.Point(156, 194);
            this.textBoxSal_cmp.Size = new System.Drawing.Size(300, 21);
            this.textBoxSal_cmp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSal_cmp.SetToolTip("CMP (pro typ výkonů 4, 5 a 6)");
            this.textBoxSal_cmp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSal_cmp.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_cmpError
            // 
            this.labelSal_cmpError.Name = "labelSal_cmpError";
            this.labelSal_cmpError.Location = new System.Drawing.Point(457, 194);
            this.labelSal_cmpError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_cmpError.AutoEllipsis = true;
            this.labelSal_cmpError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_cmpError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_cmpError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie
            // 
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Name = "checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie";
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Text = "sal_cmp_etiologie";
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.SetToolTip("Etiologie CMP, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxSal_cmp_etiologie
            // 
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.Name = "nullableBigIntegerTextBoxSal_cmp_etiologie";
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.Location = new System.Drawing.Point(156, 215);
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.SetToolTip("Etiologie CMP, dle číselníku");
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxSal_cmp_etiologie.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSal_cmp_etiologieError
            // 
            this.labelSal_cmp_etiologieError.Name = "labelSal_cmp_etiologieError";
            this.labelSal_cmp_etiologieError.Location = new System.Drawing.Point(457, 215);
            this.labelSal_cmp_etiologieError.Size = new System.Drawing.Size(150, 21);
            this.labelSal_cmp_etiologieError.AutoEllipsis = true;
            this.labelSal_cmp_etiologieError.ForeColor = System.Drawing.Color.Red;
            this.labelSal_cmp_etiologieError.Padding = new Padding(0, 0, 0, 0);
            this.labelSal_cmp_etiologieError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlSalkomplType";
            this.Text = "userControlSalkomplType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists every child field in declaration order using each control's WinForms ToString
        /// output.
        /// </summary>
        public override string ToString()
        {
            // A null field interpolates to an empty string instead of throwing.
            string[] arr = new string[] { $"{components}", $"{checkBox_textBoxSal_komplikace}", $"{textBoxSal_komplikace}", $"{labelSal_komplikaceError}", $"{checkBox_nullableBigIntegerTextBoxSal_tamponada}", $"{nullableBigIntegerTextBoxSal_tamponada}", $"{labelSal_tamponadaError}", $"{checkBox_textBoxSal_kardiosok}", $"{textBoxSal_kardiosok}", $"{labelSal_kardiosokError}", $"{checkBox_textBoxSal_im}", $"{textBoxSal_im}", $"{labelSal_imError}", $"{checkBox_textBoxSal_pci}", $"{textBoxSal_pci}", $"{labelSal_pciError}", $"{checkBox_textBoxSal_konverze}", $"{textBoxSal_konverze}", $"{labelSal_konverzeError}", $"{checkBox_textBoxSal_krvaceni}", $"{textBoxSal_krvaceni}", $"{labelSal_krvaceniError}", $"{checkBox_nullableBigIntegerTextBoxSal_krvaceni_trida}", $"{nullableBigIntegerTextBoxSal_krvaceni_trida}", $"{labelSal_krvaceni_tridaError}", $"{checkBox_textBoxSal_transfuze}", $"{textBoxSal_transfuze}", $"{labelSal_transfuzeError}", $"{checkBox_textBoxSal_cmp}", $"{textBoxSal_cmp}", $"{labelSal_cmpError}", $"{checkBox_nullableBigIntegerTextBoxSal_cmp_etiologie}", $"{nullableBigIntegerTextBoxSal_cmp_etiologie}", $"{labelSal_cmp_etiologieError}" };
            // Empty entries are removed before joining, so fields that are absent leave no doubled
            // separators.
            return obvaRel.Util.LinqUtil.Join(arr.Where(o => o != ""), ", ");
        }
    }
}
