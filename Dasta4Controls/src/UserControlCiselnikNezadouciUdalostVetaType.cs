/*
 * Edits one ciselnikNezadouciUdalostVetaType record as rows of caption, editor and red error
 * label. BindExact loads the record's eight fields into their editors. It wires each editor's
 * change events to a handler that writes the value back to the model and re-runs that field's
 * validator. It also subscribes to the model's PropertyChanged event, so changes made elsewhere
 * flow back into the editors. Four fields are optional: a checkbox enables or shows the editor,
 * and unchecking it nulls the field. The handlers are attached only inside BindExact, so edits
 * made before a bind change the controls alone.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4.Uzis;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Resources;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Dasta4 {
    /// <summary>
    /// Validatable, Profile and Bind override members of UserControlBaseWithCtx&lt;Ctx&gt;, which
    /// exposes the bound record through the IValidatable interface and hides its concrete type from
    /// the base.
    /// </summary>
    public class UserControlCiselnikNezadouciUdalostVetaType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Backing field for Model. It stays null until the first BindExact, so a first Bind(null)
        /// returns at once, because null == null.
        /// </summary>
        private ciselnikNezadouciUdalostVetaType model;
        /// <summary>
        /// Profile is only stored and returned here; nothing in this class reads it.
        /// </summary>
        private ValidationProfile profile;
        public ciselnikNezadouciUdalostVetaType Model { get => model; set => model = value; }
        /// <summary>
        /// Returns the same instance as Model, so it is null until a model is bound.
        /// </summary>
        public override IValidatable Validatable => Model;

        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControlCiselnikNezadouciUdalostVetaType() {
            // Builds and places all child controls. No model is loaded and no handlers are
            // attached here, so a new control shows empty editors until BindExact runs.
            InitializeComponent();
        }

        public override void Bind(IValidatable model) {
            // The cast throws InvalidCastException for any other IValidatable type, while a null
            // model passes the cast and reaches BindExact.
            BindExact((ciselnikNezadouciUdalostVetaType)model);
        }

        public void BindExact(ciselnikNezadouciUdalostVetaType model) {
            // Binding the same instance again returns here, so the handlers below are attached
            // only once per model. Binding a different model attaches a second set of handlers
            // that still run alongside the first.
            if(Model == model) return;
            // Model is assigned first, because every validator call and handler below reads the
            // record through this property.
            Model = model;
            // Each field follows the same order: show its validation result, load the editor, then
            // attach handlers. On the first bind, loading the text before attaching the handlers
            // means that assignment does not run the field's change handler.
            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice.
            // The second run reads the same text and writes the same value again.
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            // The checkbox is checked whenever the model value is not null, so an empty string
            // still counts as present and checks the box.
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
            textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
            // Unchecking sets the model field to null and hides the error label. Checking copies
            // whatever text the box holds back into the model, so text typed before unchecking
            // comes back.
            checkBox_textBoxZkratka.CheckedChanged += (e, o) => {
                // The error label is shown and hidden together with the editor, so an unchecked
                // optional field never displays its error.
                labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
                if(checkBox_textBoxZkratka.Checked) {
                    Model.zkratka = textBoxZkratka.Text;
                    // Select moves focus into the box, so the user can type straight after
                    // checking it.
                    textBoxZkratka.Select();
                } else
                    Model.zkratka = null;
            };
            // This repeats the assignment from above after the CheckedChanged handler is attached.
            // It runs that handler once for the loaded value, so the error label's visibility and
            // the model field agree with the checkbox from the start.
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            // kategorie has no checkbox and its box is never disabled here. A cleared box just
            // leaves the field null for the validator to judge.
            SetValidationResult(Model.ValidateKategorie, labelKategorieError);
            textBoxKategorie.Text = Model.kategorie;
            textBoxKategorie.TextChanged += (o, e) => TextBoxKategorieChanged();
            textBoxKategorie.KeyUp += (o, e) => TextBoxKategorieChanged();
            SetValidationResult(Model.ValidateTyp_dimenze, labelTyp_dimenzeError);
            textBoxTyp_dimenze.Text = Model.typ_dimenze;
            // typ_dimenze repeats the zkratka pattern with its own checkbox, handlers and repeated
            // assignment.
            textBoxTyp_dimenze.Enabled = checkBox_textBoxTyp_dimenze.Checked = Model.typ_dimenze != null;
            textBoxTyp_dimenze.TextChanged += (o, e) => TextBoxTyp_dimenzeChanged();
            textBoxTyp_dimenze.KeyUp += (o, e) => TextBoxTyp_dimenzeChanged();
            checkBox_textBoxTyp_dimenze.CheckedChanged += (e, o) => {
                labelTyp_dimenzeError.Visible = textBoxTyp_dimenze.Enabled = checkBox_textBoxTyp_dimenze.Checked;
                if(checkBox_textBoxTyp_dimenze.Checked) {
                    Model.typ_dimenze = textBoxTyp_dimenze.Text;
                    textBoxTyp_dimenze.Select();
                } else
                    Model.typ_dimenze = null;
            };
            textBoxTyp_dimenze.Enabled = checkBox_textBoxTyp_dimenze.Checked = Model.typ_dimenze != null;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
            SetValidationResult(Model.ValidatePlny_nazev, labelPlny_nazevError);
            textBoxPlny_nazev.Text = Model.plny_nazev;
            textBoxPlny_nazev.TextChanged += (o, e) => TextBoxPlny_nazevChanged();
            textBoxPlny_nazev.KeyUp += (o, e) => TextBoxPlny_nazevChanged();
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The guard keeps a null date from being pushed into the picker while the model is
            // loaded.
            if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // The picker is only given the model date when one is set. Otherwise it keeps its own
            // value, which checking the box would then copy into the model.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if(checkBox_nullableDatePickerPlati_od.Checked) {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                } else
                    Model.plati_od = null;
            };
            // As at line 55, this runs the new CheckedChanged handler once so the picker, its
            // error label and plati_od match the loaded value.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // plati_do mirrors plati_od step for step. This control checks each date on its own
            // and never compares the two with each other.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if(checkBox_nullableDatePickerPlati_do.Checked) {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                } else
                    Model.plati_do = null;
            };
            // As at line 55, this makes the picker, its error label and plati_do match the loaded
            // value.
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                // Dispatches on the property name, compared against nameof of each model member.
                // Any name not listed here is ignored.
                if(e.PropertyName == nameof(Model.kod)) {
                    // Assigning a different Text raises TextChanged, which runs TextBoxKodChanged
                    // and writes the value back to the model. When the text is already equal, no
                    // event fires.
                    textBoxKod.Text = Model.kod;
                    SetValidationResult(Model.ValidateKod, labelKodError);
                } else if(e.PropertyName == nameof(Model.zkratka)) {
                    // A null zkratka turns into empty text; if the box held text, this runs
                    // TextBoxZkratkaChanged, which also unchecks the box.
                    textBoxZkratka.Text = Model.zkratka;
                    SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                } else if(e.PropertyName == nameof(Model.kategorie)) {
                    textBoxKategorie.Text = Model.kategorie;
                    SetValidationResult(Model.ValidateKategorie, labelKategorieError);
                } else if(e.PropertyName == nameof(Model.typ_dimenze)) {
                    textBoxTyp_dimenze.Text = Model.typ_dimenze;
                    SetValidationResult(Model.ValidateTyp_dimenze, labelTyp_dimenzeError);
                } else if(e.PropertyName == nameof(Model.nazev)) {
                    textBoxNazev.Text = Model.nazev;
                    SetValidationResult(Model.ValidateNazev, labelNazevError);
                } else if(e.PropertyName == nameof(Model.plny_nazev)) {
                    textBoxPlny_nazev.Text = Model.plny_nazev;
                    SetValidationResult(Model.ValidatePlny_nazev, labelPlny_nazevError);
                } else if(e.PropertyName == nameof(Model.plati_od)) {
                    // Unlike the load in BindExact, a null date is passed straight to the picker
                    // here.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                } else if(e.PropertyName == nameof(Model.plati_do)) {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            // Layout runs only after the optional fields have been shown or hidden, so hidden rows
            // are taken into account.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, once every handler is attached and the layout is done.
            this.OnBound();
        }

        /// <summary>
        /// The text box's change events call this handler. An empty box is stored as null, not "",
        /// so a cleared required field validates as missing.
        /// </summary>
        public void TextBoxKodChanged() {
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // The validator runs again after each write, so this field's error reflects the text
            // as it now stands.
            SetValidationResult(Model.ValidateKod, labelKodError);
        }
        /// <summary>
        /// Emptying the box also unchecks the optional field, which runs the CheckedChanged handler
        /// and nulls the model field and hides the error label. Typing into a field that was null
        /// checks the box again.
        /// </summary>
        public void TextBoxZkratkaChanged() {
            Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
            // Changing Checked from true to false runs the CheckedChanged handler, which hides the
            // box and its error label. Assigning the value Checked already has raises nothing.
            checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }
        /// <summary>
        /// Same null-for-empty rule as kod, with no checkbox to update.
        /// </summary>
        public void TextBoxKategorieChanged() {
            Model.kategorie = textBoxKategorie.Text == "" ? null : textBoxKategorie.Text;
            SetValidationResult(Model.ValidateKategorie, labelKategorieError);
        }
        /// <summary>
        /// Works the same way as TextBoxZkratkaChanged: empty text clears typ_dimenze and unchecks
        /// its box.
        /// </summary>
        public void TextBoxTyp_dimenzeChanged() {
            // For example, deleting the last character leaves "" and stores null. It then unchecks
            // the box, which disables the text box, so typing again needs the box checked first.
            Model.typ_dimenze = textBoxTyp_dimenze.Text == "" ? null : textBoxTyp_dimenze.Text;
            checkBox_textBoxTyp_dimenze.Checked = Model.typ_dimenze != null;
            SetValidationResult(Model.ValidateTyp_dimenze, labelTyp_dimenzeError);
        }
        /// <summary>
        /// Works like TextBoxKodChanged, for nazev.
        /// </summary>
        public void TextBoxNazevChanged() {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }
        public void TextBoxPlny_nazevChanged() {
            // Empty text is stored as null here as well, so a cleared plny_nazev reads as absent.
            Model.plny_nazev = textBoxPlny_nazev.Text == "" ? null : textBoxPlny_nazev.Text;
            SetValidationResult(Model.ValidatePlny_nazev, labelPlny_nazevError);
        }
        /// <summary>
        /// A null value from the picker unchecks the box, which hides the picker itself and sets
        /// plati_od to null again.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // The model value is read back after assignment, so the checkbox follows whatever the
            // picker reported, including null.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        /// <summary>
        /// Works the same way as NullableDatePickerPlati_odChanged, for plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            // A null value from this picker unchecks plati_do in the same way.
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        public System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each row has a caption, an editor and a red error label, declared in that order here and
        /// added to Controls in the same order. The caption is a Label for fields that cannot be
        /// switched off and a CheckBox for optional ones.
        /// </summary>
        public Label label_textBoxKod;
        public TextBox textBoxKod;
        public Label labelKodError;
        public CheckBox checkBox_textBoxZkratka;
        public TextBox textBoxZkratka;
        public Label labelZkratkaError;
        public Label label_textBoxKategorie;
        public TextBox textBoxKategorie;
        public Label labelKategorieError;
        public CheckBox checkBox_textBoxTyp_dimenze;
        public TextBox textBoxTyp_dimenze;
        public Label labelTyp_dimenzeError;
        public Label label_textBoxNazev;
        public TextBox textBoxNazev;
        public Label labelNazevError;
        public Label label_textBoxPlny_nazev;
        public TextBox textBoxPlny_nazev;
        public Label labelPlny_nazevError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// The date rows use NullableDatePicker. Its Value is assigned both from the model's
        /// nullable dates and to them.
        /// </summary>
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        /// <summary>
        /// Rows are 21 px high and start at y = 5, so row n sits at y = 5 + 21n. For example,
        /// plati_do is row 7 at y = 152. The columns are the label at x = 5, the editor at x = 156
        /// and the error at x = 457, each 1 px after the previous one ends (5 + 150 = 155, 156 +
        /// 300 = 456).
        /// </summary>
        public void InitializeComponent() {
            label_textBoxKod = new Label();
            textBoxKod = new TextBox();
            labelKodError = new Label();
            checkBox_textBoxZkratka = new CheckBox();
            textBoxZkratka = new TextBox();
            labelZkratkaError = new Label();
            label_textBoxKategorie = new Label();
            textBoxKategorie = new TextBox();
            labelKategorieError = new Label();
            checkBox_textBoxTyp_dimenze = new CheckBox();
            textBoxTyp_dimenze = new TextBox();
            labelTyp_dimenzeError = new Label();
            label_textBoxNazev = new Label();
            textBoxNazev = new TextBox();
            labelNazevError = new Label();
            label_textBoxPlny_nazev = new Label();
            textBoxPlny_nazev = new TextBox();
            labelPlny_nazevError = new Label();
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();
            SuspendLayout();
            Controls.Add(label_textBoxKod);
            Controls.Add(textBoxKod);
            Controls.Add(labelKodError);
            Controls.Add(checkBox_textBoxZkratka);
            Controls.Add(textBoxZkratka);
            Controls.Add(labelZkratkaError);
            Controls.Add(label_textBoxKategorie);
            Controls.Add(textBoxKategorie);
            Controls.Add(labelKategorieError);
            Controls.Add(checkBox_textBoxTyp_dimenze);
            Controls.Add(textBoxTyp_dimenze);
            Controls.Add(labelTyp_dimenzeError);
            Controls.Add(label_textBoxNazev);
            Controls.Add(textBoxNazev);
            Controls.Add(labelNazevError);
            Controls.Add(label_textBoxPlny_nazev);
            Controls.Add(textBoxPlny_nazev);
            Controls.Add(labelPlny_nazevError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);



            label_textBoxKod.Name = "label_textBoxKod";
            label_textBoxKod.Location = new System.Drawing.Point(5, 5);
            label_textBoxKod.Size = new System.Drawing.Size(150, 21);
            label_textBoxKod.Text = "kod";
            label_textBoxKod.AutoEllipsis = true;
            label_textBoxKod.SetToolTip("Kód nežádoucí události");
            label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
            label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new System.Drawing.Point(156, 5);
            textBoxKod.Size = new System.Drawing.Size(300, 21);
            textBoxKod.BorderStyle = BorderStyle.FixedSingle;
            textBoxKod.SetToolTip("Kód nežádoucí události");
            textBoxKod.Padding = new Padding(0, 0, 0, 0);
            textBoxKod.Margin = new Padding(0, 0, 0, 0);
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new System.Drawing.Point(457, 5);
            labelKodError.Size = new System.Drawing.Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = Color.Red;
            labelKodError.Padding = new Padding(0, 0, 0, 0);
            labelKodError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxZkratka.Text = "zkratka";
            checkBox_textBoxZkratka.AutoEllipsis = true;
            checkBox_textBoxZkratka.SetToolTip("Zkratka nežádoucí události");
            checkBox_textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
            textBoxZkratka.Name = "textBoxZkratka";
            textBoxZkratka.Location = new System.Drawing.Point(156, 26);
            textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            textBoxZkratka.BorderStyle = BorderStyle.FixedSingle;
            textBoxZkratka.SetToolTip("Zkratka nežádoucí události");
            textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
            textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
            labelZkratkaError.Name = "labelZkratkaError";
            labelZkratkaError.Location = new System.Drawing.Point(457, 26);
            labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            labelZkratkaError.AutoEllipsis = true;
            labelZkratkaError.ForeColor = Color.Red;
            labelZkratkaError.Padding = new Padding(0, 0, 0, 0);
            labelZkratkaError.Margin = new Padding(0, 0, 0, 0);
            label_textBoxKategorie.Name = "label_textBoxKategorie";
            label_textBoxKategorie.Location = new System.Drawing.Point(5, 47);
            label_textBoxKategorie.Size = new System.Drawing.Size(150, 21);
            label_textBoxKategorie.Text = "kategorie";
            label_textBoxKategorie.AutoEllipsis = true;
            label_textBoxKategorie.SetToolTip("Kategorie nežádoucí události");
            label_textBoxKategorie.Padding = new Padding(0, 0, 0, 0);
            label_textBoxKategorie.Margin = new Padding(0, 0, 0, 0);
            textBoxKategorie.Name = "textBoxKategorie";
            textBoxKategorie.Location = new System.Drawing.Point(156, 47);
            textBoxKategorie.Size = new System.Drawing.Size(300, 21);
            textBoxKategorie.BorderStyle = BorderStyle.FixedSingle;
            textBoxKategorie.SetToolTip("Kategorie nežádoucí události");
            textBoxKategorie.Padding = new Padding(0, 0, 0, 0);
            textBoxKategorie.Margin = new Padding(0, 0, 0, 0);
            labelKategorieError.Name = "labelKategorieError";
            labelKategorieError.Location = new System.Drawing.Point(457, 47);
            labelKategorieError.Size = new System.Drawing.Size(150, 21);
            labelKategorieError.AutoEllipsis = true;
            labelKategorieError.ForeColor = Color.Red;
            labelKategorieError.Padding = new Padding(0, 0, 0, 0);
            labelKategorieError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxTyp_dimenze.Name = "checkBox_textBoxTyp_dimenze";
            checkBox_textBoxTyp_dimenze.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxTyp_dimenze.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxTyp_dimenze.Text = "typ_dimenze";
            checkBox_textBoxTyp_dimenze.AutoEllipsis = true;
            checkBox_textBoxTyp_dimenze.SetToolTip("Hlavní kategorie nežádoucí události");
            checkBox_textBoxTyp_dimenze.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxTyp_dimenze.Margin = new Padding(0, 0, 0, 0);
            textBoxTyp_dimenze.Name = "textBoxTyp_dimenze";
            textBoxTyp_dimenze.Location = new System.Drawing.Point(156, 68);
            textBoxTyp_dimenze.Size = new System.Drawing.Size(300, 21);
            textBoxTyp_dimenze.BorderStyle = BorderStyle.FixedSingle;
            textBoxTyp_dimenze.SetToolTip("Hlavní kategorie nežádoucí události");
            textBoxTyp_dimenze.Padding = new Padding(0, 0, 0, 0);
            textBoxTyp_dimenze.Margin = new Padding(0, 0, 0, 0);
            labelTyp_dimenzeError.Name = "labelTyp_dimenzeError";
            labelTyp_dimenzeError.Location = new System.Drawing.Point(457, 68);
            labelTyp_dimenzeError.Size = new System.Drawing.Size(150, 21);
            labelTyp_dimenzeError.AutoEllipsis = true;
            labelTyp_dimenzeError.ForeColor = Color.Red;
            labelTyp_dimenzeError.Padding = new Padding(0, 0, 0, 0);
            labelTyp_dimenzeError.Margin = new Padding(0, 0, 0, 0);
            label_textBoxNazev.Name = "label_textBoxNazev";
            label_textBoxNazev.Location = new System.Drawing.Point(5, 89);
            label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            label_textBoxNazev.Text = "nazev";
            label_textBoxNazev.AutoEllipsis = true;
            label_textBoxNazev.SetToolTip("Název položky");
            label_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            label_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
            textBoxNazev.Name = "textBoxNazev";
            textBoxNazev.Location = new System.Drawing.Point(156, 89);
            textBoxNazev.Size = new System.Drawing.Size(300, 21);
            textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
            textBoxNazev.SetToolTip("Název položky");
            textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            textBoxNazev.Margin = new Padding(0, 0, 0, 0);
            labelNazevError.Name = "labelNazevError";
            labelNazevError.Location = new System.Drawing.Point(457, 89);
            labelNazevError.Size = new System.Drawing.Size(150, 21);
            labelNazevError.AutoEllipsis = true;
            labelNazevError.ForeColor = Color.Red;
            labelNazevError.Padding = new Padding(0, 0, 0, 0);
            labelNazevError.Margin = new Padding(0, 0, 0, 0);
            label_textBoxPlny_nazev.Name = "label_textBoxPlny_nazev";
            label_textBoxPlny_nazev.Location = new System.Drawing.Point(5, 110);
            label_textBoxPlny_nazev.Size = new System.Drawing.Size(150, 21);
            label_textBoxPlny_nazev.Text = "plny_nazev";
            label_textBoxPlny_nazev.AutoEllipsis = true;
            label_textBoxPlny_nazev.SetToolTip("Plný název položky");
            label_textBoxPlny_nazev.Padding = new Padding(0, 0, 0, 0);
            label_textBoxPlny_nazev.Margin = new Padding(0, 0, 0, 0);
            textBoxPlny_nazev.Name = "textBoxPlny_nazev";
            textBoxPlny_nazev.Location = new System.Drawing.Point(156, 110);
            textBoxPlny_nazev.Size = new System.Drawing.Size(300, 21);
            textBoxPlny_nazev.BorderStyle = BorderStyle.FixedSingle;
            textBoxPlny_nazev.SetToolTip("Plný název položky");
            textBoxPlny_nazev.Padding = new Padding(0, 0, 0, 0);
            textBoxPlny_nazev.Margin = new Padding(0, 0, 0, 0);
            labelPlny_nazevError.Name = "labelPlny_nazevError";
            labelPlny_nazevError.Location = new System.Drawing.Point(457, 110);
            labelPlny_nazevError.Size = new System.Drawing.Size(150, 21);
            labelPlny_nazevError.AutoEllipsis = true;
            labelPlny_nazevError.ForeColor = Color.Red;
            labelPlny_nazevError.Padding = new Padding(0, 0, 0, 0);
            labelPlny_nazevError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 131);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 152);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 178);
            Name = "userControlCiselnikNezadouciUdalostVetaType";
            this.Text = "userControlCiselnikNezadouciUdalostVetaType";
            


            ResumeLayout(false);
        }
        /// <summary>
        /// Lists each child control's string form, skipping empty ones. components is never
        /// assigned here, so null + "" yields "" and it drops out.
        /// </summary>
        public override string ToString() => LinqUtil.Join((new string[]{
            components+"",label_textBoxKod+"",textBoxKod+"",labelKodError+"",checkBox_textBoxZkratka+"",textBoxZkratka+"",labelZkratkaError+"",label_textBoxKategorie+"",textBoxKategorie+"",labelKategorieError+"",checkBox_textBoxTyp_dimenze+"",textBoxTyp_dimenze+"",labelTyp_dimenzeError+"",label_textBoxNazev+"",textBoxNazev+"",labelNazevError+"",label_textBoxPlny_nazev+"",textBoxPlny_nazev+"",labelPlny_nazevError+"",checkBox_nullableDatePickerPlati_od+"",nullableDatePickerPlati_od+"",labelPlati_odError+"",checkBox_nullableDatePickerPlati_do+"",nullableDatePickerPlati_do+"",labelPlati_doError+""
        }).Where(o => o != ""), ", ");
    }
}
