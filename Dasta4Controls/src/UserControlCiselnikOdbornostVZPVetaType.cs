/*
 * A WinForms user control edits one ciselnikOdbornostVZPVetaType record, laid out as rows of
 * caption, input and red error label. The constructor builds every child control through
 * InitializeComponent, and BindExact then links the controls to a model. BindExact fills the
 * inputs, attaches handlers that push edits into the model, and subscribes to the model's
 * PropertyChanged so that outside changes flow back into the inputs. The per-field Changed methods
 * are the shared write path. Each one copies a control value into Model, may switch the enabling
 * checkbox, and refreshes that field's error label through SetValidationResult. They dereference
 * Model, so they need a bound model before they are called.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using Dasta4;
using Dasta4.Uzis;

namespace Dasta4
{
    /// <summary>
    /// Editor for one ciselnikOdbornostVZPVetaType record. Text and date inputs write straight into
    /// the bound model, and a checkbox beside each optional field switches that field between a
    /// value and null.
    /// </summary>
    public class UserControlCiselnikOdbornostVZPVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Nothing here assigns this, so it stays null, and ToString drops it because null
        /// concatenated with an empty string gives an empty string.
        /// </summary>
        public System.ComponentModel.IContainer components = null;
        #region GUI
        // < ciselnikOdbornostVZPVetaType
        public Label label_textBoxKod;
        public TextBox textBoxKod;
        /// <summary>
        /// Each error label is refreshed by SetValidationResult with the matching Model.ValidateX
        /// method, both at bind time and after every edit or model change.
        /// </summary>
        public Label labelKodError;
        public Label label_textBoxPopis;
        public TextBox textBoxPopis;
        public Label labelPopisError;
        /// <summary>
        /// Optional fields use a CheckBox in place of the caption label, so the same control names
        /// the field and switches it between a value and null.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_textBoxNazev;
        public TextBox textBoxNazev;
        public Label labelNazevError;
        public CheckBox checkBox_textBoxKategorie;
        public TextBox textBoxKategorie;
        public Label labelKategorieError;
        public CheckBox checkBox_textBoxTrida;
        public TextBox textBoxTrida;
        public Label labelTridaError;
        public CheckBox checkBox_textBoxTyp;
        public TextBox textBoxTyp;
        public Label labelTypError;
        /// <summary>
        /// Its Checked accepts the model's nullable value directly, because the PropertyChanged
        /// handler assigns Model.hospitalizace to it, null included.
        /// </summary>
        public NullableCheckBoxEx nullableCheckBoxExHospitalizace;
        public Label labelHospitalizaceError;

        #endregion

        #region C# API
        // < ciselnikOdbornostVZPVetaType

        private ciselnikOdbornostVZPVetaType modelValue;

        /// <summary>
        /// The record being edited. Setting it directly does not wire any events; use Bind or
        /// BindExact for that.
        /// </summary>
        public ciselnikOdbornostVZPVetaType Model
        {
            get { return modelValue; }
            // BindExact compares the new model against this backing field to detect a rebind, so
            // assigning Model directly first makes a later BindExact with the same instance do
            // nothing.
            set { modelValue = value; }
        }

        /// <summary>
        /// Validation runs against the bound model itself, so it is null until a model is bound.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        private ValidationProfile validationProfile = null;

        public override ValidationProfile Profile
        {
            get { return validationProfile; }
            set { validationProfile = value; }
        }

        /// <summary>
        /// All control fields are created here, so they are non-null before any Bind call and
        /// before ToString.
        /// </summary>
        public UserControlCiselnikOdbornostVZPVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The model must be a ciselnikOdbornostVZPVetaType; any other IValidatable fails the cast
        /// with an InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A null model passes the cast; on an unbound control it then matches the null Model
            // and BindExact returns without doing anything.
            BindExact((ciselnikOdbornostVZPVetaType)model);
        }

        /// <summary>
        /// Pushes the model values into the controls, then attaches handlers in both directions.
        /// The model must not be null, because it is dereferenced straight away.
        /// </summary>
        public void BindExact(ciselnikOdbornostVZPVetaType model)
        {
            // Rebinding the same instance returns early, so the handlers below are attached only
            // once per model; binding a different model attaches a further set of handlers on top
            // of those already on the controls.
            if (Model == model)
                return;
            // Only a model different from the current one gets here, so a null model arriving
            // while another is bound fails on the first use of Model below.
            Model = model;

            // Each field shows its validation result as soon as it is bound, not only after the
            // first edit.
            SetValidationResult(Model.ValidateKod, labelKodError);
            // Text is set before the TextChanged handler is attached, so this initial fill does
            // not write back into the model.
            textBoxKod.Text = Model.kod;
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            // KeyUp also fires for keys that change no text, such as arrow keys, and those rerun
            // the handler with the unchanged text.
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);

            // A null plati_od leaves the picker at whatever value it already holds, and the picker
            // is hidden below instead.
            if (Model.plati_od.HasValue)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;

            bool hasValue;
            // hasValue is captured before the CheckedChanged handler is attached, because the
            // handler writes to Model.plati_od and would otherwise change what the initial state
            // is read from.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = hasValue =
                Model.plati_od.HasValue;
            // ValueChanged is attached after the picker value was set above, so that assignment
            // does not reach the model.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // While the box is unchecked the model holds null for plati_od, whatever date the
            // picker still shows.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the input, so a switched-off optional
                // field shows no validation message.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible =
                    checkBox_nullableDatePickerPlati_od.Checked;

                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Re-enabling the field writes whatever value the picker still holds back to
                    // the model, rather than leaving it null.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    // Focus moves to the picker so the user can edit the date right after ticking
                    // the box.
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            // Reassigning the same value after the handler is attached keeps the checkbox, the
            // picker's visibility and the model consistent; a change of Checked at this point
            // would run the handler and copy the picker value into the model.
            checkBox_nullableDatePickerPlati_od.Checked =
            nullableDatePickerPlati_od.Visible =
            hasValue;

            // plati_do repeats the plati_od wiring step for step with its own controls and model
            // property.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);

            if (Model.plati_do.HasValue)
                nullableDatePickerPlati_do.Value = Model.plati_do.Value;

            // hasValue is reused for each optional field; it must be reassigned here before the
            // handler is attached, as the same pattern as plati_od requires.
            checkBox_nullableDatePickerPlati_do.Checked =
            nullableDatePickerPlati_do.Visible = hasValue =
                Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible =
                    checkBox_nullableDatePickerPlati_do.Checked;

                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            // Only the CheckedChanged handlers set an error label's Visible, so at bind time each
            // error label keeps its designer visibility whatever hasValue is.
            checkBox_nullableDatePickerPlati_do.Checked =
            nullableDatePickerPlati_do.Visible =
            hasValue;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            // A null poradi assigned to Text shows an empty box.
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            // For optional text fields the box is disabled rather than hidden, unlike the date
            // pickers, so the text stays visible while the field is switched off.
            checkBox_textBoxPoradi.Checked =
            textBoxPoradi.Enabled = hasValue =
                Model.poradi != null;
            // Toggling the box only enables or disables the text box and never clears its text, so
            // the old text is still there to copy back when the box is ticked again.
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled =
                    checkBox_textBoxPoradi.Checked;

                if (checkBox_textBoxPoradi.Checked)
                {
                    // Checking the box copies the current text even if it is empty, so the model
                    // can hold an empty string here, whereas typing into the box maps empty text
                    // to null.
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            // Worked case: poradi null gives hasValue false, so the box starts unticked and the
            // text box disabled; poradi "12" gives both ticked and enabled.
            checkBox_textBoxPoradi.Checked =
            textBoxPoradi.Enabled =
            hasValue;

            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
            // nazev, kategorie, trida and typ repeat the poradi wiring exactly, each with its own
            // checkbox, text box, error label and model property.
            checkBox_textBoxNazev.Checked =
            textBoxNazev.Enabled = hasValue =
                Model.nazev != null;
            checkBox_textBoxNazev.CheckedChanged += (e, o) =>
            {
                labelNazevError.Visible = textBoxNazev.Enabled =
                    checkBox_textBoxNazev.Checked;

                if (checkBox_textBoxNazev.Checked)
                {
                    Model.nazev = textBoxNazev.Text;
                    textBoxNazev.Select();
                }
                else
                    Model.nazev = null;
            };
            checkBox_textBoxNazev.Checked =
            textBoxNazev.Enabled =
            hasValue;

            SetValidationResult(Model.ValidateKategorie, labelKategorieError);
            textBoxKategorie.Text = Model.kategorie;
            textBoxKategorie.TextChanged += (o, e) => TextBoxKategorieChanged();
            textBoxKategorie.KeyUp += (o, e) => TextBoxKategorieChanged();
            checkBox_textBoxKategorie.Checked =
            textBoxKategorie.Enabled = hasValue =
                Model.kategorie != null;
            checkBox_textBoxKategorie.CheckedChanged += (e, o) =>
            {
                labelKategorieError.Visible = textBoxKategorie.Enabled =
                    checkBox_textBoxKategorie.Checked;

                if (checkBox_textBoxKategorie.Checked)
                {
                    Model.kategorie = textBoxKategorie.Text;
                    textBoxKategorie.Select();
                }
                else
                    Model.kategorie = null;
            };
            checkBox_textBoxKategorie.Checked =
            textBoxKategorie.Enabled =
            hasValue;

            SetValidationResult(Model.ValidateTrida, labelTridaError);
            textBoxTrida.Text = Model.trida;
            textBoxTrida.TextChanged += (o, e) => TextBoxTridaChanged();
            textBoxTrida.KeyUp += (o, e) => TextBoxTridaChanged();
            checkBox_textBoxTrida.Checked =
            textBoxTrida.Enabled = hasValue =
                Model.trida != null;
            checkBox_textBoxTrida.CheckedChanged += (e, o) =>
            {
                labelTridaError.Visible = textBoxTrida.Enabled =
                    checkBox_textBoxTrida.Checked;

                if (checkBox_textBoxTrida.Checked)
                {
                    Model.trida = textBoxTrida.Text;
                    textBoxTrida.Select();
                }
                else
                    Model.trida = null;
            };
            checkBox_textBoxTrida.Checked =
            textBoxTrida.Enabled =
            hasValue;

            SetValidationResult(Model.ValidateTyp, labelTypError);
            textBoxTyp.Text = Model.typ;
            textBoxTyp.TextChanged += (o, e) => TextBoxTypChanged();
            textBoxTyp.KeyUp += (o, e) => TextBoxTypChanged();
            checkBox_textBoxTyp.Checked =
            textBoxTyp.Enabled = hasValue =
                Model.typ != null;
            checkBox_textBoxTyp.CheckedChanged += (e, o) =>
            {
                labelTypError.Visible = textBoxTyp.Enabled =
                    checkBox_textBoxTyp.Checked;

                if (checkBox_textBoxTyp.Checked)
                {
                    Model.typ = textBoxTyp.Text;
                    textBoxTyp.Select();
                }
                else
                    Model.typ = null;
            };
            checkBox_textBoxTyp.Checked =
            textBoxTyp.Enabled =
            hasValue;

            SetValidationResult(Model.ValidateHospitalizace, labelHospitalizaceError);

            // A null hospitalizace leaves the control in its initial state; only a model that has
            // a value sets it.
            if (Model.hospitalizace.HasValue)
                nullableCheckBoxExHospitalizace.Checked = Model.hospitalizace.Value;

            // This is attached after the initial Checked assignment, so binding does not write the
            // value back into the model.
            nullableCheckBoxExHospitalizace.CheckedChanged += (o, e) => NullableCheckBoxExHospitalizaceChanged();

            // This keeps the controls in step with changes made to the model from elsewhere. Each
            // branch writes to a control whose change handler writes the value back to the model,
            // so the property setter is expected to stop the loop when the value is unchanged.
            Model.PropertyChanged += (o, e) =>
                {
                    // Property names are matched as literal strings, so they must match the names
                    // the model raises, and any other name is ignored.
                    if (e.PropertyName == "kod")
                    {
                        textBoxKod.Text = Model.kod;
                        SetValidationResult(Model.ValidateKod, labelKodError);
                    }
                    else
                    if (e.PropertyName == "popis")
                    {
                        textBoxPopis.Text = Model.popis;
                        SetValidationResult(Model.ValidatePopis, labelPopisError);
                    }
                    else
                    if (e.PropertyName == "plati_od")
                    {
                        // The picker gets the nullable value directly, and this branch does not
                        // touch the checkbox, which follows only through the picker's own
                        // ValueChanged path.
                        nullableDatePickerPlati_od.Value = Model.plati_od;
                        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    }
                    else
                    if (e.PropertyName == "plati_do")
                    {
                        nullableDatePickerPlati_do.Value = Model.plati_do;
                        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    }
                    else
                    if (e.PropertyName == "poradi")
                    {
                        // When poradi becomes null and the box held text, the Text change fires
                        // TextChanged, and TextBoxPoradiChanged then stores null and unticks the
                        // checkbox. If the box was already empty, Text does not change and the
                        // checkbox stays as it was.
                        textBoxPoradi.Text = Model.poradi;
                        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                    }
                    else
                    if (e.PropertyName == "nazev")
                    {
                        textBoxNazev.Text = Model.nazev;
                        SetValidationResult(Model.ValidateNazev, labelNazevError);
                    }
                    else
                    if (e.PropertyName == "kategorie")
                    {
                        textBoxKategorie.Text = Model.kategorie;
                        SetValidationResult(Model.ValidateKategorie, labelKategorieError);
                    }
                    else
                    if (e.PropertyName == "trida")
                    {
                        textBoxTrida.Text = Model.trida;
                        SetValidationResult(Model.ValidateTrida, labelTridaError);
                    }
                    else
                    if (e.PropertyName == "typ")
                    {
                        textBoxTyp.Text = Model.typ;
                        SetValidationResult(Model.ValidateTyp, labelTypError);
                    }
                    else
                    if (e.PropertyName == "hospitalizace")
                    {
                        // A null value is passed through as well, unlike at bind time, where null
                        // left the control untouched.
                        nullableCheckBoxExHospitalizace.Checked = Model.hospitalizace;
                        SetValidationResult(Model.ValidateHospitalizace, labelHospitalizaceError);
                    }
                };
            // Layout runs after all values and visibilities are set, because the visible state of
            // the optional fields affects the flow.
            VerticalFlowLayout.DoLayout(this);

            // OnBound runs last, so it sees a fully populated and wired control.
            OnBound();
        }
        /// <summary>
        /// Every keystroke writes to the model and revalidates; KeyUp also calls this, so the model
        /// gets the same value twice per key.
        /// </summary>
        public void TextBoxKodChanged()
        {
            // Empty text is stored as null, so a required field left blank validates as missing
            // rather than as an empty string.
            Model.kod = (textBoxKod.Text == "") ? null : textBoxKod.Text;
            // Validation is read after the assignment, so the label reflects the new value. If the
            // setter raises PropertyChanged, the bound handler refreshes the same label again.
            SetValidationResult(Model.ValidateKod, labelKodError);
        }

        /// <summary>
        /// popis has no enabling checkbox, so blank text only makes the model value null and leaves
        /// the box editable.
        /// </summary>
        public void TextBoxPopisChanged()
        {
            Model.popis = (textBoxPopis.Text == "") ? null : textBoxPopis.Text;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }

        /// <summary>
        /// Clearing the picker unchecks the checkbox. That runs the CheckedChanged handler, which
        /// hides the picker and sets the model to null again.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // Picking a date while the checkbox is unchecked switches the field on.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// Same flow as plati_od. Picking a date while the box is unticked stores the date and
        /// ticks the box, and the CheckedChanged handler then shows the picker and writes the same
        /// date again.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = (textBoxPoradi.Text == "") ? null : textBoxPoradi.Text;
            // Deleting all the text unchecks the box, which disables the text box and hides its
            // error label; the user has to tick it again to keep typing.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// Follows TextBoxPoradiChanged. Typing "A" into an empty ticked box stores "A" and keeps
        /// it ticked, and deleting that character stores null and unticks it.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            Model.nazev = (textBoxNazev.Text == "") ? null : textBoxNazev.Text;
            checkBox_textBoxNazev.Checked = Model.nazev != null;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        /// <summary>
        /// Same pattern as TextBoxNazevChanged, applied to kategorie.
        /// </summary>
        public void TextBoxKategorieChanged()
        {
            Model.kategorie = (textBoxKategorie.Text == "") ? null : textBoxKategorie.Text;
            checkBox_textBoxKategorie.Checked = Model.kategorie != null;
            SetValidationResult(Model.ValidateKategorie, labelKategorieError);
        }

        /// <summary>
        /// Same pattern as TextBoxNazevChanged, applied to trida.
        /// </summary>
        public void TextBoxTridaChanged()
        {
            Model.trida = (textBoxTrida.Text == "") ? null : textBoxTrida.Text;
            checkBox_textBoxTrida.Checked = Model.trida != null;
            SetValidationResult(Model.ValidateTrida, labelTridaError);
        }

        /// <summary>
        /// Same pattern as TextBoxNazevChanged, applied to typ.
        /// </summary>
        public void TextBoxTypChanged()
        {
            Model.typ = (textBoxTyp.Text == "") ? null : textBoxTyp.Text;
            checkBox_textBoxTyp.Checked = Model.typ != null;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }

        /// <summary>
        /// Hospitalizace has no enabling checkbox; the nullable checkbox carries the null state
        /// itself.
        /// </summary>
        public void NullableCheckBoxExHospitalizaceChanged()
        {
            Model.hospitalizace = nullableCheckBoxExHospitalizace.Checked;
            // Revalidation runs after every change, including a change to null when the control is
            // in its null state.
            SetValidationResult(Model.ValidateHospitalizace, labelHospitalizaceError);
        }
        #endregion

        #region Designer
        // < ciselnikOdbornostVZPVetaType
        public void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // label_textBoxKod
            // 
            label_textBoxKod = new Label();
            this.Controls.Add(label_textBoxKod);
            label_textBoxKod.Name = "label_textBoxKod";
            label_textBoxKod.Location = new Point(5, 5);
            label_textBoxKod.Size = new Size(150, 21);
            label_textBoxKod.Text = "kod";
            label_textBoxKod.AutoEllipsis = true;
            label_textBoxKod.SetToolTip("Kód položky");
            label_textBoxKod.Padding = new Padding(0);
            label_textBoxKod.Margin = new Padding(0);
            // 
            // textBoxKod
            // 
            textBoxKod = new TextBox();
            this.Controls.Add(textBoxKod);
            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new Point(156, 5);
            textBoxKod.Size = new Size(300, 21);
            textBoxKod.BorderStyle = BorderStyle.FixedSingle;
            textBoxKod.SetToolTip("Kód položky");
            textBoxKod.Padding = new Padding(0);
            textBoxKod.Margin = new Padding(0);
            // 
            // labelKodError
            // 
            labelKodError = new Label();
            this.Controls.Add(labelKodError);
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new Point(457, 5);
            labelKodError.Size = new Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = Color.Red;
            labelKodError.Padding = new Padding(0);
            labelKodError.Margin = new Padding(0);
            // 
            // label_textBoxPopis
            // 
            label_textBoxPopis = new Label();
            this.Controls.Add(label_textBoxPopis);
            label_textBoxPopis.Name = "label_textBoxPopis";
            label_textBoxPopis.Location = new Point(5, 26);
            label_textBoxPopis.Size = new Size(150, 21);
            label_textBoxPopis.Text = "popis";
            label_textBoxPopis.AutoEllipsis = true;
            label_textBoxPopis.SetToolTip("Popis položky");
            label_textBoxPopis.Padding = new Padding(0);
            label_textBoxPopis.Margin = new Padding(0);
            // 
            // textBoxPopis
            // 
            textBoxPopis = new TextBox();
            this.Controls.Add(textBoxPopis);
            textBoxPopis.Name = "textBoxPopis";
            textBoxPopis.Location = new Point(156, 26);
            textBoxPopis.Size = new Size(300, 21);
            textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
            textBoxPopis.SetToolTip("Popis položky");
            textBoxPopis.Padding = new Padding(0);
            textBoxPopis.Margin = new Padding(0);
            // 
            // labelPopisError
            // 
            labelPopisError = new Label();
            this.Controls.Add(labelPopisError);
            labelPopisError.Name = "labelPopisError";
            labelPopisError.Location = new Point(457, 26);
            labelPopisError.Size = new Size(150, 21);
            labelPopisError.AutoEllipsis = true;
            labelPopisError.ForeColor = Color.Red;
            labelPopisError.Padding = new Padding(0);
            labelPopisError.Margin = new Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            this.Controls.Add(checkBox_nullableDatePickerPlati_od);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 47);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0);
            // 
            // nullableDatePickerPlati_od
            // 
            nullableDatePickerPlati_od = new NullableDatePicker();
            this.Controls.Add(nullableDatePickerPlati_od);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 47);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.SetToolTip("Platnost od");
            nullableDatePickerPlati_od.Padding = new Padding(0);
            nullableDatePickerPlati_od.Margin = new Padding(0);
            // 
            // labelPlati_odError
            // 
            labelPlati_odError = new Label();
            this.Controls.Add(labelPlati_odError);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 47);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0);
            labelPlati_odError.Margin = new Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            this.Controls.Add(checkBox_nullableDatePickerPlati_do);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 68);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0);
            // 
            // nullableDatePickerPlati_do
            // 
            nullableDatePickerPlati_do = new NullableDatePicker();
            this.Controls.Add(nullableDatePickerPlati_do);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 68);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0);
            nullableDatePickerPlati_do.Margin = new Padding(0);
            // 
            // labelPlati_doError
            // 
            labelPlati_doError = new Label();
            this.Controls.Add(labelPlati_doError);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 68);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0);
            labelPlati_doError.Margin = new Padding(0);
            // 
            // checkBox_textBoxPoradi
            // 
            checkBox_textBoxPoradi = new CheckBox();
            this.Controls.Add(checkBox_textBoxPoradi);
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 89);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
            checkBox_textBoxPoradi.Padding = new Padding(0);
            checkBox_textBoxPoradi.Margin = new Padding(0);
            // 
            // textBoxPoradi
            // 
            textBoxPoradi = new TextBox();
            this.Controls.Add(textBoxPoradi);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 89);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.SetToolTip("Logické pořadí");
            textBoxPoradi.Padding = new Padding(0);
            textBoxPoradi.Margin = new Padding(0);
            // 
            // labelPoradiError
            // 
            labelPoradiError = new Label();
            this.Controls.Add(labelPoradiError);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 89);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = Color.Red;
            labelPoradiError.Padding = new Padding(0);
            labelPoradiError.Margin = new Padding(0);
            // 
            // checkBox_textBoxNazev
            // 
            checkBox_textBoxNazev = new CheckBox();
            this.Controls.Add(checkBox_textBoxNazev);
            checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            checkBox_textBoxNazev.Location = new Point(5, 110);
            checkBox_textBoxNazev.Size = new Size(150, 21);
            checkBox_textBoxNazev.Text = "nazev";
            checkBox_textBoxNazev.AutoEllipsis = true;
            checkBox_textBoxNazev.SetToolTip("Zkrácený název");
            checkBox_textBoxNazev.Padding = new Padding(0);
            checkBox_textBoxNazev.Margin = new Padding(0);
            // 
            // textBoxNazev
            // 
            textBoxNazev = new TextBox();
            this.Controls.Add(textBoxNazev);
            textBoxNazev.Name = "textBoxNazev";
            textBoxNazev.Location = new Point(156, 110);
            textBoxNazev.Size = new Size(300, 21);
            textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
            textBoxNazev.SetToolTip("Zkrácený název");
            textBoxNazev.Padding = new Padding(0);
            textBoxNazev.Margin = new Padding(0);
            // 
            // labelNazevError
            // 
            labelNazevError = new Label();
            this.Controls.Add(labelNazevError);
            labelNazevError.Name = "labelNazevError";
            labelNazevError.Location = new Point(457, 110);
            labelNazevError.Size = new Size(150, 21);
            labelNazevError.AutoEllipsis = true;
            labelNazevError.ForeColor = Color.Red;
            labelNazevError.Padding = new Padding(0);
            labelNazevError.Margin = new Padding(0);
            // 
            // checkBox_textBoxKategorie
            // 
            checkBox_textBoxKategorie = new CheckBox();
            this.Controls.Add(checkBox_textBoxKategorie);
            checkBox_textBoxKategorie.Name = "checkBox_textBoxKategorie";
            checkBox_textBoxKategorie.Location = new Point(5, 131);
            checkBox_textBoxKategorie.Size = new Size(150, 21);
            checkBox_textBoxKategorie.Text = "kategorie";
            checkBox_textBoxKategorie.AutoEllipsis = true;
            checkBox_textBoxKategorie.Padding = new Padding(0);
            checkBox_textBoxKategorie.Margin = new Padding(0);
            // 
            // textBoxKategorie
            // 
            textBoxKategorie = new TextBox();
            this.Controls.Add(textBoxKategorie);
            textBoxKategorie.Name = "textBoxKategorie";
            textBoxKategorie.Location = new Point(156, 131);
            textBoxKategorie.Size = new Size(300, 21);
            textBoxKategorie.BorderStyle = BorderStyle.FixedSingle;
            textBoxKategorie.Padding = new Padding(0);
            textBoxKategorie.Margin = new Padding(0);
            // 
            // labelKategorieError
            // 
            labelKategorieError = new Label();
            this.Controls.Add(labelKategorieError);
            labelKategorieError.Name = "labelKategorieError";
            labelKategorieError.Location = new Point(457, 131);
            labelKategorieError.Size = new Size(150, 21);
            labelKategorieError.AutoEllipsis = true;
            labelKategorieError.ForeColor = Color.Red;
            labelKategorieError.Padding = new Padding(0);
            labelKategorieError.Margin = new Padding(0);
            // 
            // checkBox_textBoxTrida
            // 
            checkBox_textBoxTrida = new CheckBox();
            this.Controls.Add(checkBox_textBoxTrida);
            checkBox_textBoxTrida.Name = "checkBox_textBoxTrida";
            checkBox_textBoxTrida.Location = new Point(5, 152);
            checkBox_textBoxTrida.Size = new Size(150, 21);
            checkBox_textBoxTrida.Text = "trida";
            checkBox_textBoxTrida.AutoEllipsis = true;
            checkBox_textBoxTrida.Padding = new Padding(0);
            checkBox_textBoxTrida.Margin = new Padding(0);
            // 
            // textBoxTrida
            // 
            textBoxTrida = new TextBox();
            this.Controls.Add(textBoxTrida);
            textBoxTrida.Name = "textBoxTrida";
            textBoxTrida.Location = new Point(156, 152);
            textBoxTrida.Size = new Size(300, 21);
            textBoxTrida.BorderStyle = BorderStyle.FixedSingle;
            textBoxTrida.Padding = new Padding(0);
            textBoxTrida.Margin = new Padding(0);
            // 
            // labelTridaError
            // 
            labelTridaError = new Label();
            this.Controls.Add(labelTridaError);
            labelTridaError.Name = "labelTridaError";
            labelTridaError.Location = new Point(457, 152);
            labelTridaError.Size = new Size(150, 21);
            labelTridaError.AutoEllipsis = true;
            labelTridaError.ForeColor = Color.Red;
            labelTridaError.Padding = new Padding(0);
            labelTridaError.Margin = new Padding(0);
            // 
            // checkBox_textBoxTyp
            // 
            checkBox_textBoxTyp = new CheckBox();
            this.Controls.Add(checkBox_textBoxTyp);
            checkBox_textBoxTyp.Name = "checkBox_textBoxTyp";
            checkBox_textBoxTyp.Location = new Point(5, 173);
            checkBox_textBoxTyp.Size = new Size(150, 21);
            checkBox_textBoxTyp.Text = "typ";
            checkBox_textBoxTyp.AutoEllipsis = true;
            checkBox_textBoxTyp.Padding = new Padding(0);
            checkBox_textBoxTyp.Margin = new Padding(0);
            // 
            // textBoxTyp
            // 
            textBoxTyp = new TextBox();
            this.Controls.Add(textBoxTyp);
            textBoxTyp.Name = "textBoxTyp";
            textBoxTyp.Location = new Point(156, 173);
            textBoxTyp.Size = new Size(300, 21);
            textBoxTyp.BorderStyle = BorderStyle.FixedSingle;
            textBoxTyp.Padding = new Padding(0);
            textBoxTyp.Margin = new Padding(0);
            // 
            // labelTypError
            // 
            labelTypError = new Label();
            this.Controls.Add(labelTypError);
            labelTypError.Name = "labelTypError";
            labelTypError.Location = new Point(457, 173);
            labelTypError.Size = new Size(150, 21);
            labelTypError.AutoEllipsis = true;
            labelTypError.ForeColor = Color.Red;
            labelTypError.Padding = new Padding(0);
            labelTypError.Margin = new Padding(0);
            // 
            // nullableCheckBoxExHospitalizace
            // 
            nullableCheckBoxExHospitalizace = new NullableCheckBoxEx();
            this.Controls.Add(nullableCheckBoxExHospitalizace);
            nullableCheckBoxExHospitalizace.Name = "nullableCheckBoxExHospitalizace";
            nullableCheckBoxExHospitalizace.Location = new Point(5, 194);
            nullableCheckBoxExHospitalizace.Size = new Size(450, 21);
            nullableCheckBoxExHospitalizace.Text = "hospitalizace";
            nullableCheckBoxExHospitalizace.Padding = new Padding(0);
            nullableCheckBoxExHospitalizace.Margin = new Padding(0);
            // 
            // labelHospitalizaceError
            // 
            labelHospitalizaceError = new Label();
            this.Controls.Add(labelHospitalizaceError);
            labelHospitalizaceError.Name = "labelHospitalizaceError";
            labelHospitalizaceError.Location = new Point(456, 194);
            labelHospitalizaceError.Size = new Size(150, 21);
            labelHospitalizaceError.AutoEllipsis = true;
            labelHospitalizaceError.ForeColor = Color.Red;
            labelHospitalizaceError.Padding = new Padding(0);
            labelHospitalizaceError.Margin = new Padding(0);
            // 
            // this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0);
            this.ClientSize = new Size(610, 220);
            this.Name = "userControlCiselnikOdbornostVZPVetaType";
            this.Text = "userControlCiselnikOdbornostVZPVetaType";
			this.ResumeLayout(false);
		}
        #endregion

        /// <summary>
        /// Joins the string form of every control and skips null fields, which concatenate to an
        /// empty string. An unbound control still lists its controls, because they are created in
        /// the constructor.
        /// </summary>
        public override string ToString()
        {
            // Entries follow the field declaration order: components first, then each field's
            // caption or checkbox, input and error label.
            string[] texts = 
            {       components + ""
                    ,label_textBoxKod + ""
                    ,textBoxKod + ""
                    ,labelKodError + ""
                    ,label_textBoxPopis + ""
                    ,textBoxPopis + ""
                    ,labelPopisError + ""
                    ,checkBox_nullableDatePickerPlati_od + ""
                    ,nullableDatePickerPlati_od + ""
                    ,labelPlati_odError + ""
                    ,checkBox_nullableDatePickerPlati_do + ""
                    ,nullableDatePickerPlati_do + ""
                    ,labelPlati_doError + ""
                    ,checkBox_textBoxPoradi + ""
                    ,textBoxPoradi + ""
                    ,labelPoradiError + ""
                    ,checkBox_textBoxNazev + ""
                    ,textBoxNazev + ""
                    ,labelNazevError + ""
                    ,checkBox_textBoxKategorie + ""
                    ,textBoxKategorie + ""
                    ,labelKategorieError + ""
                    ,checkBox_textBoxTrida + ""
                    ,textBoxTrida + ""
                    ,labelTridaError + ""
                    ,checkBox_textBoxTyp + ""
                    ,textBoxTyp + ""
                    ,labelTypError + ""
                    ,nullableCheckBoxExHospitalizace + ""
                    ,labelHospitalizaceError + ""
            };
            // The Where also drops a control whose own ToString returns an empty string, just like
            // a null field. The remaining strings are joined with a comma and a space.
            return obvaRel.Util.LinqUtil.Join(texts.Where(o => o != ""), ", ");
        }

    }

}
