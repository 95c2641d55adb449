/*
 * Edits one ciselnikSpecifickaStadiaVetaType record in a WinForms form. InitializeComponent builds
 * one row per field, made of a label or checkbox, an input and a red error label. BindExact copies
 * the model into the inputs and wires each input to a *Changed method, which writes the value back
 * to the model and refreshes that field's error label. It also subscribes to the model's
 * PropertyChanged so that outside changes flow back into the inputs. For the optional fields
 * plati_od, plati_do and poradi, a checkbox shows or enables the input and sets the model value to
 * null when cleared.
 */
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// The base class is given the edited record through Validatable and the validation rules
    /// through Profile. Until Bind runs, Model is null and no input is wired to it.
    /// </summary>
    public class UserControlCiselnikSpecifickaStadiaVetaType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.Label label_textBoxDgSkupina;
        public System.Windows.Forms.TextBox textBoxDgSkupina;
        public System.Windows.Forms.Label labelDgSkupinaError;
        public System.Windows.Forms.Label label_textBoxKodStadia;
        public System.Windows.Forms.TextBox textBoxKodStadia;
        public System.Windows.Forms.Label labelKodStadiaError;
        /// <summary>
        /// Set only by BindExact. Every handler reads Model, so it must be assigned before any
        /// handler is attached.
        /// </summary>
        Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType _model;
        public Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType Model { get => _model; set => _model = value; }
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        obvaRel.Xsd.ValidationProfile _profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get => _profile; set => _profile = value; }
        public UserControlCiselnikSpecifickaStadiaVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the general model to this record type, so a model of any other type fails with
        /// InvalidCastException.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType)model);
        }

        public void BindExact(Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType model)
        {
            // Binding the model that is already bound returns at once, so its handlers are not
            // attached a second time.
            if (Model == model) return;    // No rebind
            Model = model;
            // BIND!
            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // KeyUp calls the same handler as TextChanged, so each keystroke writes the same text
            // to the model twice.
            textBoxKod.TextChanged       += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp       += (o, e) => TextBoxKodChanged();
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged       += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp       += (o, e) => TextBoxPopisChanged();
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // A null date is not copied, so the picker keeps its own value and is hidden instead.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // The checkbox state is set before its CheckedChanged handler exists, so it does not
            // write to the model.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
            nullableDatePickerPlati_od.ValueChanged       += (o, e) => NullableDatePickerPlati_odChanged();
            // Checking the box shows the picker and its error label and copies the picker's
            // current value into the model. Unchecking hides both and stores null.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible
                    = nullableDatePickerPlati_od.Visible
                        = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            // Repeats the earlier assignment with the same value. CheckedChanged is raised only
            // when the value changes, so this step does not touch the model.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
            nullableDatePickerPlati_do.ValueChanged       += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible
                    = nullableDatePickerPlati_do.Visible
                        = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
            // poradi is disabled rather than hidden when absent. A null value leaves the text box
            // empty.
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
            textBoxPoradi.TextChanged       += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp       += (o, e) => TextBoxPoradiChanged();
            // Checking the box copies the current text as it stands, so an empty box stores ""
            // rather than null until the text is edited.
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible
                    = textBoxPoradi.Enabled
                        = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
            SetValidationResult(Model.ValidateDgSkupina, labelDgSkupinaError);
            textBoxDgSkupina.Text = Model.DgSkupina;
            textBoxDgSkupina.TextChanged       += (o, e) => TextBoxDgSkupinaChanged();
            textBoxDgSkupina.KeyUp       += (o, e) => TextBoxDgSkupinaChanged();
            SetValidationResult(Model.ValidateKodStadia, labelKodStadiaError);
            textBoxKodStadia.Text = Model.KodStadia;
            textBoxKodStadia.TextChanged       += (o, e) => TextBoxKodStadiaChanged();
            textBoxKodStadia.KeyUp       += (o, e) => TextBoxKodStadiaChanged();
            // Handles changes made to the model outside this control. Each branch writes the
            // control, and then its error label. Writing a text box raises TextChanged whenever
            // the text differs, and that runs the matching *Changed method, which assigns the
            // value back to the model.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "kod")
                {
                    textBoxKod.Text = Model.kod;
                    SetValidationResult(Model.ValidateKod, labelKodError);
                }
                else if (e.PropertyName == "popis")
                {
                    textBoxPopis.Text = Model.popis;
                    SetValidationResult(Model.ValidatePopis, labelPopisError);
                }
                else if (e.PropertyName == "plati_od")
                {
                    // Unlike the initial load, null is passed straight to the picker here.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
                else if (e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "DgSkupina")
                {
                    textBoxDgSkupina.Text = Model.DgSkupina;
                    SetValidationResult(Model.ValidateDgSkupina, labelDgSkupinaError);
                }
                else if (e.PropertyName == "KodStadia")
                {
                    textBoxKodStadia.Text = Model.KodStadia;
                    SetValidationResult(Model.ValidateKodStadia, labelKodStadiaError);
                }
            };
            // Runs after every input holds its value, so the layout sees the final visibility of
            // the optional pickers.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxKodChanged()
        {
            // An empty box is stored as null. Deleting every character clears kod instead of
            // leaving "".
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }

        public void TextBoxPopisChanged()
        {
            Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // Keeps the checkbox in step with the picker. If the picker yields null, the checkbox
            // is cleared, and its handler then hides the picker and stores null again. A picked
            // date checks the box.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Clearing the text box unchecks poradi. For example, deleting the last character
            // gives "", then poradi is set to null, then Checked becomes false, and the handler
            // disables the box. Typing into an enabled box re-checks it.
            checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void TextBoxDgSkupinaChanged()
        {
            Model.DgSkupina = textBoxDgSkupina.Text == "" ? null : textBoxDgSkupina.Text;
            SetValidationResult(Model.ValidateDgSkupina, labelDgSkupinaError);
        }

        public void TextBoxKodStadiaChanged()
        {
            Model.KodStadia = textBoxKodStadia.Text == "" ? null : textBoxKodStadia.Text;
            SetValidationResult(Model.ValidateKodStadia, labelKodStadiaError);
        }

        /// <summary>
        /// Creates every control and adds each to Controls in row order. Each row is 21 px high,
        /// rows start at y=5 and step by 21, and the columns sit at x=5, 156 and 457. The last row
        /// ends at 131+21=152, and with the bottom padding of 5 that gives the client height of
        /// 157. The third column ends at 457+150=607, inside the client width of 610.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKod = new System.Windows.Forms.Label();
            textBoxKod = new System.Windows.Forms.TextBox();
            labelKodError = new System.Windows.Forms.Label();
            label_textBoxPopis = new System.Windows.Forms.Label();
            textBoxPopis = new System.Windows.Forms.TextBox();
            labelPopisError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            label_textBoxDgSkupina = new System.Windows.Forms.Label();
            textBoxDgSkupina = new System.Windows.Forms.TextBox();
            labelDgSkupinaError = new System.Windows.Forms.Label();
            label_textBoxKodStadia = new System.Windows.Forms.Label();
            textBoxKodStadia = new System.Windows.Forms.TextBox();
            labelKodStadiaError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(label_textBoxKod);
            this.Controls.Add(textBoxKod);
            this.Controls.Add(labelKodError);
            this.Controls.Add(label_textBoxPopis);
            this.Controls.Add(textBoxPopis);
            this.Controls.Add(labelPopisError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(nullableDatePickerPlati_od);
            this.Controls.Add(labelPlati_odError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(nullableDatePickerPlati_do);
            this.Controls.Add(labelPlati_doError);
            this.Controls.Add(checkBox_textBoxPoradi);
            this.Controls.Add(textBoxPoradi);
            this.Controls.Add(labelPoradiError);
            this.Controls.Add(label_textBoxDgSkupina);
            this.Controls.Add(textBoxDgSkupina);
            this.Controls.Add(labelDgSkupinaError);
            this.Controls.Add(label_textBoxKodStadia);
            this.Controls.Add(textBoxKodStadia);
            this.Controls.Add(labelKodStadiaError);
            //===============
            // label_textBoxKod
            label_textBoxKod.Name = "label_textBoxKod";
            label_textBoxKod.Location = new System.Drawing.Point(5, 5);
            label_textBoxKod.Size = new System.Drawing.Size(150, 21);
            label_textBoxKod.Text = "kod";
            label_textBoxKod.AutoEllipsis = true;
            label_textBoxKod.SetToolTip("Kód položky");
            label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // textBoxKod
            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new System.Drawing.Point(156, 5);
            textBoxKod.Size = new System.Drawing.Size(300, 21);
            textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKod.SetToolTip("Kód položky");
            textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelKodError
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new System.Drawing.Point(457, 5);
            labelKodError.Size = new System.Drawing.Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = System.Drawing.Color.Red;
            labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // label_textBoxPopis
            label_textBoxPopis.Name = "label_textBoxPopis";
            label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
            label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            label_textBoxPopis.Text = "popis";
            label_textBoxPopis.AutoEllipsis = true;
            label_textBoxPopis.SetToolTip("Popis položky");
            label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // textBoxPopis
            textBoxPopis.Name = "textBoxPopis";
            textBoxPopis.Location = new System.Drawing.Point(156, 26);
            textBoxPopis.Size = new System.Drawing.Size(300, 21);
            textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPopis.SetToolTip("Popis položky");
            textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelPopisError
            labelPopisError.Name = "labelPopisError";
            labelPopisError.Location = new System.Drawing.Point(457, 26);
            labelPopisError.Size = new System.Drawing.Size(150, 21);
            labelPopisError.AutoEllipsis = true;
            labelPopisError.ForeColor = System.Drawing.Color.Red;
            labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // checkBox_nullableDatePickerPlati_od
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
            checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // nullableDatePickerPlati_od
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.SetToolTip("Platnost od");
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelPlati_odError
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 47);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // checkBox_nullableDatePickerPlati_do
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // nullableDatePickerPlati_do
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelPlati_doError
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 68);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // checkBox_textBoxPoradi
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
            checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // textBoxPoradi
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(156, 89);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.SetToolTip("Logické pořadí");
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelPoradiError
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(457, 89);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // label_textBoxDgSkupina
            label_textBoxDgSkupina.Name = "label_textBoxDgSkupina";
            label_textBoxDgSkupina.Location = new System.Drawing.Point(5, 110);
            label_textBoxDgSkupina.Size = new System.Drawing.Size(150, 21);
            label_textBoxDgSkupina.Text = "DgSkupina";
            label_textBoxDgSkupina.AutoEllipsis = true;
            label_textBoxDgSkupina.SetToolTip("Diagnostická skupina");
            label_textBoxDgSkupina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxDgSkupina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // textBoxDgSkupina
            textBoxDgSkupina.Name = "textBoxDgSkupina";
            textBoxDgSkupina.Location = new System.Drawing.Point(156, 110);
            textBoxDgSkupina.Size = new System.Drawing.Size(300, 21);
            textBoxDgSkupina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxDgSkupina.SetToolTip("Diagnostická skupina");
            textBoxDgSkupina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxDgSkupina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelDgSkupinaError
            labelDgSkupinaError.Name = "labelDgSkupinaError";
            labelDgSkupinaError.Location = new System.Drawing.Point(457, 110);
            labelDgSkupinaError.Size = new System.Drawing.Size(150, 21);
            labelDgSkupinaError.AutoEllipsis = true;
            labelDgSkupinaError.ForeColor = System.Drawing.Color.Red;
            labelDgSkupinaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDgSkupinaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // label_textBoxKodStadia
            label_textBoxKodStadia.Name = "label_textBoxKodStadia";
            label_textBoxKodStadia.Location = new System.Drawing.Point(5, 131);
            label_textBoxKodStadia.Size = new System.Drawing.Size(150, 21);
            label_textBoxKodStadia.Text = "KodStadia";
            label_textBoxKodStadia.AutoEllipsis = true;
            label_textBoxKodStadia.SetToolTip("Kód stádia specifcký pro danou skupinu");
            label_textBoxKodStadia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxKodStadia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // textBoxKodStadia
            textBoxKodStadia.Name = "textBoxKodStadia";
            textBoxKodStadia.Location = new System.Drawing.Point(156, 131);
            textBoxKodStadia.Size = new System.Drawing.Size(300, 21);
            textBoxKodStadia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKodStadia.SetToolTip("Kód stádia specifcký pro danou skupinu");
            textBoxKodStadia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKodStadia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // labelKodStadiaError
            labelKodStadiaError.Name = "labelKodStadiaError";
            labelKodStadiaError.Location = new System.Drawing.Point(457, 131);
            labelKodStadiaError.Size = new System.Drawing.Size(150, 21);
            labelKodStadiaError.AutoEllipsis = true;
            labelKodStadiaError.ForeColor = System.Drawing.Color.Red;
            labelKodStadiaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKodStadiaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //===============
            // userControlCiselnikSpecifickaStadiaVetaType
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 157);
            Name = "userControlCiselnikSpecifickaStadiaVetaType";
            Text = "userControlCiselnikSpecifickaStadiaVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string form of every field with ", ". A field that is null turns into "" and
        /// is left out; components is never assigned here, so it is always left out.
        /// </summary>
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(
                from o in new string[]{
                    components+"",
                    label_textBoxKod+"",
                    textBoxKod+"",
                    labelKodError+"",
                    label_textBoxPopis+"",
                    textBoxPopis+"",
                    labelPopisError+"",
                    checkBox_nullableDatePickerPlati_od+"",
                    nullableDatePickerPlati_od+"",
                    labelPlati_odError+"",
                    checkBox_nullableDatePickerPlati_do+"",
                    nullableDatePickerPlati_do+"",
                    labelPlati_doError+"",
                    checkBox_textBoxPoradi+"",
                    textBoxPoradi+"",
                    labelPoradiError+"",
                    label_textBoxDgSkupina+"",
                    textBoxDgSkupina+"",
                    labelDgSkupinaError+"",
                    label_textBoxKodStadia+"",
                    textBoxKodStadia+"",
                    labelKodStadiaError+"",
                }
                where o != ""
                select o, ", ");
        }
    }
}
