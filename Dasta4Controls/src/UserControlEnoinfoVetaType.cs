/*
 * Shows one enoinfoVetaType record as a form of eleven rows, each with a caption or checkbox, an
 * input and a red error label, and keeps the record and the inputs in step both ways.
 * InitializeComponent builds and places the controls, and BindExact (directly or through Bind)
 * then loads a model, sets each row's checked, enabled or visible state and attaches the event
 * handlers. Edits go from an input through its ...Changed method into the model and are
 * revalidated with SetValidationResult. Model PropertyChanged notifications come back through
 * PropertyChanged into the inputs. In every optional row, an unchecked box means null in the
 * model.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Each of the ten optional fields has the same three parts: a checkbox that says whether the
    /// field is present, an input that is usable only while it is checked, and an error label fed
    /// by the model's matching Validate member.
    /// </summary>
    public class UserControlEnoinfoVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Not assigned anywhere in this class, so ToString gets an empty string for it and drops
        /// it.
        /// </summary>
        public IContainer components;

        /// <summary>
        /// The klic row has a plain caption instead of a checkbox, so it has no off state here and
        /// its text box stays enabled.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;

        /// <summary>
        /// Unchecking this box sets the model's nazev to null, disables the box and hides the error
        /// label. Checking it copies the box's text into the model.
        /// </summary>
        public CheckBox checkBox_textBoxNazev;
        public TextBox textBoxNazev;
        public Label labelNazevError;

        public CheckBox checkBox_textBoxE_ccode;
        public TextBox textBoxE_ccode;
        public Label labelE_ccodeError;

        public CheckBox checkBox_textBoxE_desc;
        public TextBox textBoxE_desc;
        public Label labelE_descError;

        public CheckBox checkBox_textBoxE_csid;
        public TextBox textBoxE_csid;
        public Label labelE_csidError;

        public CheckBox checkBox_textBoxE_csver;
        public TextBox textBoxE_csver;
        public Label labelE_csverError;

        /// <summary>
        /// The date rows hide the picker through Visible, where the text rows only disable their
        /// box through Enabled.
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

        /// <summary>
        /// The big-integer rows follow the text-box pattern but compare on HasValue, because their
        /// Value is nullable.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
        public Label labelNe_epscisError;

        public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
        public Label labelNe_dastaError;

        /// <summary>
        /// Set only by BindExact. The event handlers read Model each time they run, so they act on
        /// whichever model is bound at that moment.
        /// </summary>
        enoinfoVetaType boundModel;
        public enoinfoVetaType Model
        {
            get { return boundModel; }
            set { boundModel = value; }
        }

        /// <summary>
        /// Returns the bound model, so validation in the base class runs against the record being
        /// edited.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        ValidationProfile validationProfile;
        public override ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

        /// <summary>
        /// Used by ToString to drop the empty strings that string.Concat returns for null controls.
        /// </summary>
        static Func<string, bool> nonEmpty = delegate (string o) {
                return o != "";
            };

        public UserControlEnoinfoVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts to enoinfoVetaType, so a model of any other type throws InvalidCastException
        /// before anything is bound.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((enoinfoVetaType)model);
        }

        public void BindExact(enoinfoVetaType model)
        {
            // Rebinding the model that is already shown returns here, so the same model does not
            // get a second set of handlers. Binding null while nothing is bound also stops here.
            if (Model == model) return;
            Model = model;

            // Validation runs first on the model as given, so the error label reflects the stored
            // value before the inputs are filled.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // TextChanged is attached only after Text has been filled, so filling the box does not
            // call TextBoxKlicChanged or write back into the model.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            // In the chained assignment, the box is checked and the input enabled exactly when the
            // model holds a non-null nazev. No CheckedChanged handler is attached yet, so this
            // line cannot rewrite the model.
            checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
            checkBox_textBoxNazev.CheckedChanged += delegate (object e, EventArgs o) {
                    labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
                    if (checkBox_textBoxNazev.Checked)
                    {
                        // The text is copied as it is, so checking the box over an empty text box
                        // stores "" rather than the null that TextBoxNazevChanged would store.
                        Model.nazev = textBoxNazev.Text;
                        textBoxNazev.Select();
                    }
                    else
                    {
                        Model.nazev = null;
                    }
                };
            checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;

            SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
            textBoxE_ccode.Text = Model.e_ccode;
            checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
            textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
            textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
            checkBox_textBoxE_ccode.CheckedChanged += delegate (object e, EventArgs o) {
                    labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
                    if (checkBox_textBoxE_ccode.Checked)
                    {
                        Model.e_ccode = textBoxE_ccode.Text;
                        textBoxE_ccode.Select();
                    }
                    else
                    {
                        Model.e_ccode = null;
                    }
                };
            checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;

            SetValidationResult(Model.ValidateE_desc, labelE_descError);
            textBoxE_desc.Text = Model.e_desc;
            checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
            textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
            textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
            checkBox_textBoxE_desc.CheckedChanged += delegate (object e, EventArgs o) {
                    labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
                    if (checkBox_textBoxE_desc.Checked)
                    {
                        Model.e_desc = textBoxE_desc.Text;
                        textBoxE_desc.Select();
                    }
                    else
                    {
                        Model.e_desc = null;
                    }
                };
            checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;

            SetValidationResult(Model.ValidateE_csid, labelE_csidError);
            textBoxE_csid.Text = Model.e_csid;
            checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
            textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
            textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
            checkBox_textBoxE_csid.CheckedChanged += delegate (object e, EventArgs o) {
                    labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
                    if (checkBox_textBoxE_csid.Checked)
                    {
                        Model.e_csid = textBoxE_csid.Text;
                        textBoxE_csid.Select();
                    }
                    else
                    {
                        Model.e_csid = null;
                    }
                };
            checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;

            SetValidationResult(Model.ValidateE_csver, labelE_csverError);
            textBoxE_csver.Text = Model.e_csver;
            checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
            textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
            textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
            checkBox_textBoxE_csver.CheckedChanged += delegate (object e, EventArgs o) {
                    labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
                    if (checkBox_textBoxE_csver.Checked)
                    {
                        Model.e_csver = textBoxE_csver.Text;
                        textBoxE_csver.Select();
                    }
                    else
                    {
                        Model.e_csver = null;
                    }
                };
            checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker's Value is assigned only when the model has a date. Otherwise the picker
            // keeps its current value and stays hidden.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate (object e, EventArgs o) {
                    labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                    if (checkBox_nullableDatePickerPlati_od.Checked)
                    {
                        // Checking the box takes whatever date the picker already holds, which may
                        // be a value left from an earlier bind.
                        Model.plati_od = nullableDatePickerPlati_od.Value;
                        nullableDatePickerPlati_od.Select();
                    }
                    else
                    {
                        Model.plati_od = null;
                    }
                };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate (object e, EventArgs o) {
                    labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                    if (checkBox_nullableDatePickerPlati_do.Checked)
                    {
                        Model.plati_do = nullableDatePickerPlati_do.Value;
                        nullableDatePickerPlati_do.Select();
                    }
                    else
                    {
                        Model.plati_do = null;
                    }
                };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += delegate (object e, EventArgs o) {
                    labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                    if (checkBox_textBoxPoradi.Checked)
                    {
                        Model.poradi = textBoxPoradi.Text;
                        textBoxPoradi.Select();
                    }
                    else
                    {
                        Model.poradi = null;
                    }
                };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

            SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
            // As with the dates, an absent ne_epscis leaves the box's current Value untouched and
            // disables the box.
            if (Model.ne_epscis.HasValue) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
            checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;
            nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
            nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
            checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += delegate (object e, EventArgs o) {
                    labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
                    if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
                    {
                        Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
                        nullableBigIntegerTextBoxNe_epscis.Select();
                    }
                    else
                    {
                        Model.ne_epscis = null;
                    }
                };
            checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;

            SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
            if (Model.ne_dasta.HasValue) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
            checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;
            nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
            nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
            checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += delegate (object e, EventArgs o) {
                    labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
                    if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
                    {
                        Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
                        nullableBigIntegerTextBoxNe_dasta.Select();
                    }
                    else
                    {
                        Model.ne_dasta = null;
                    }
                };
            checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;
            // Subscribed last, after every input has been filled. Model changes from then on are
            // pushed into the inputs by PropertyChanged.
            model.PropertyChanged += PropertyChanged;
            // Runs once every row has its final enabled and visible state.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        /// <summary>
        /// Both TextChanged and KeyUp call this method, so it can run more than once for a single
        /// keystroke. It only copies and revalidates, so a repeated run leaves the same state.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // An empty box is stored as null. There is no checkbox to update, because klic has
            // none.
            var value = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            Model.klic = value;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxNazevChanged()
        {
            // For example, clearing the box stores null and unchecks the checkbox. The
            // CheckedChanged handler then disables the box and hides the error label, so the field
            // must be checked again before new text can be typed.
            var value = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            Model.nazev = value;
            // Typing into an unchecked field is blocked because its box is disabled. This line
            // matters when the text changes while the box is still enabled, or when
            // PropertyChanged sets it.
            checkBox_textBoxNazev.Checked = Model.nazev != null;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        public void TextBoxE_ccodeChanged()
        {
            var value = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
            Model.e_ccode = value;
            checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
            SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
        }

        public void TextBoxE_descChanged()
        {
            var value = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
            Model.e_desc = value;
            checkBox_textBoxE_desc.Checked = Model.e_desc != null;
            SetValidationResult(Model.ValidateE_desc, labelE_descError);
        }

        public void TextBoxE_csidChanged()
        {
            var value = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
            Model.e_csid = value;
            checkBox_textBoxE_csid.Checked = Model.e_csid != null;
            SetValidationResult(Model.ValidateE_csid, labelE_csidError);
        }

        public void TextBoxE_csverChanged()
        {
            var value = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
            Model.e_csver = value;
            checkBox_textBoxE_csver.Checked = Model.e_csver != null;
            SetValidationResult(Model.ValidateE_csver, labelE_csverError);
        }

        /// <summary>
        /// The picker's value passes straight into the model without an empty-string step. A null
        /// value unchecks the box, and CheckedChanged then hides the picker.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            var value = nullableDatePickerPlati_od.Value;
            Model.plati_od = value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            var value = nullableDatePickerPlati_do.Value;
            Model.plati_do = value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Same pattern as TextBoxNazevChanged: "" becomes null, and the checkbox follows whether
        /// the value is null.
        /// </summary>
        public void TextBoxPoradiChanged()
        {
            var value = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            Model.poradi = value;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// A null Value from the box clears ne_epscis and unchecks the row. Any value checks it.
        /// </summary>
        public void NullableBigIntegerTextBoxNe_epscisChanged()
        {
            var value = nullableBigIntegerTextBoxNe_epscis.Value;
            Model.ne_epscis = value;
            checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis.HasValue;
            SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
        }

        public void NullableBigIntegerTextBoxNe_dastaChanged()
        {
            var value = nullableBigIntegerTextBoxNe_dasta.Value;
            Model.ne_dasta = value;
            checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta.HasValue;
            SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
        }

        /// <summary>
        /// Builds all 33 child controls inside SuspendLayout and ResumeLayout, so they are placed
        /// in one batch. Rows are 21 px tall and start at y = 5 + 21·n: for example, the eleventh
        /// row (n = 10) sits at y = 215 and ends at 236, which together with the 5 px padding gives
        /// the 241 px client height. The columns are 150 px at x = 5, 300 px at x = 156 and 150 px
        /// at x = 457, so the width reaches 607 inside a 610 px client area.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new Label();
            textBoxKlic = new TextBox();
            labelKlicError = new Label();

            checkBox_textBoxNazev = new CheckBox();
            textBoxNazev = new TextBox();
            labelNazevError = new Label();

            checkBox_textBoxE_ccode = new CheckBox();
            textBoxE_ccode = new TextBox();
            labelE_ccodeError = new Label();

            checkBox_textBoxE_desc = new CheckBox();
            textBoxE_desc = new TextBox();
            labelE_descError = new Label();

            checkBox_textBoxE_csid = new CheckBox();
            textBoxE_csid = new TextBox();
            labelE_csidError = new Label();

            checkBox_textBoxE_csver = new CheckBox();
            textBoxE_csver = new TextBox();
            labelE_csverError = new Label();

            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();

            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();

            checkBox_textBoxPoradi = new CheckBox();
            textBoxPoradi = new TextBox();
            labelPoradiError = new Label();

            checkBox_nullableBigIntegerTextBoxNe_epscis = new CheckBox();
            nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
            labelNe_epscisError = new Label();

            checkBox_nullableBigIntegerTextBoxNe_dasta = new CheckBox();
            nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
            labelNe_dastaError = new Label();
            SuspendLayout();

            Controls.Add(label_textBoxKlic);
            Controls.Add(textBoxKlic);
            Controls.Add(labelKlicError);

            Controls.Add(checkBox_textBoxNazev);
            Controls.Add(textBoxNazev);
            Controls.Add(labelNazevError);

            Controls.Add(checkBox_textBoxE_ccode);
            Controls.Add(textBoxE_ccode);
            Controls.Add(labelE_ccodeError);

            Controls.Add(checkBox_textBoxE_desc);
            Controls.Add(textBoxE_desc);
            Controls.Add(labelE_descError);

            Controls.Add(checkBox_textBoxE_csid);
            Controls.Add(textBoxE_csid);
            Controls.Add(labelE_csidError);

            Controls.Add(checkBox_textBoxE_csver);
            Controls.Add(textBoxE_csver);
            Controls.Add(labelE_csverError);

            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);

            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);

            Controls.Add(checkBox_textBoxPoradi);
            Controls.Add(textBoxPoradi);
            Controls.Add(labelPoradiError);

            Controls.Add(checkBox_nullableBigIntegerTextBoxNe_epscis);
            Controls.Add(nullableBigIntegerTextBoxNe_epscis);
            Controls.Add(labelNe_epscisError);

            Controls.Add(checkBox_nullableBigIntegerTextBoxNe_dasta);
            Controls.Add(nullableBigIntegerTextBoxNe_dasta);
            Controls.Add(labelNe_dastaError);
            
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new Point(5, 5);
            label_textBoxKlic.Size = new Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);

            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new Point(156, 5);
            textBoxKlic.Size = new Size(300, 21);
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            textBoxKlic.Margin = new Padding(0, 0, 0, 0);

            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new Point(457, 5);
            labelKlicError.Size = new Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = Color.Red;
            labelKlicError.Padding = new Padding(0, 0, 0, 0);
            labelKlicError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            checkBox_textBoxNazev.Location = new Point(5, 26);
            checkBox_textBoxNazev.Size = new Size(150, 21);
            checkBox_textBoxNazev.Text = "nazev";
            checkBox_textBoxNazev.AutoEllipsis = true;
            checkBox_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxNazev.Margin = new Padding(0, 0, 0, 0);

            textBoxNazev.Name = "textBoxNazev";
            textBoxNazev.Location = new Point(156, 26);
            textBoxNazev.Size = new Size(300, 21);
            textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
            textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            textBoxNazev.Margin = new Padding(0, 0, 0, 0);

            labelNazevError.Name = "labelNazevError";
            labelNazevError.Location = new Point(457, 26);
            labelNazevError.Size = new Size(150, 21);
            labelNazevError.AutoEllipsis = true;
            labelNazevError.ForeColor = Color.Red;
            labelNazevError.Padding = new Padding(0, 0, 0, 0);
            labelNazevError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
            checkBox_textBoxE_ccode.Location = new Point(5, 47);
            checkBox_textBoxE_ccode.Size = new Size(150, 21);
            checkBox_textBoxE_ccode.Text = "e_ccode";
            checkBox_textBoxE_ccode.AutoEllipsis = true;
            checkBox_textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);

            textBoxE_ccode.Name = "textBoxE_ccode";
            textBoxE_ccode.Location = new Point(156, 47);
            textBoxE_ccode.Size = new Size(300, 21);
            textBoxE_ccode.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
            textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);

            labelE_ccodeError.Name = "labelE_ccodeError";
            labelE_ccodeError.Location = new Point(457, 47);
            labelE_ccodeError.Size = new Size(150, 21);
            labelE_ccodeError.AutoEllipsis = true;
            labelE_ccodeError.ForeColor = Color.Red;
            labelE_ccodeError.Padding = new Padding(0, 0, 0, 0);
            labelE_ccodeError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
            checkBox_textBoxE_desc.Location = new Point(5, 68);
            checkBox_textBoxE_desc.Size = new Size(150, 21);
            checkBox_textBoxE_desc.Text = "e_desc";
            checkBox_textBoxE_desc.AutoEllipsis = true;
            checkBox_textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_desc.Margin = new Padding(0, 0, 0, 0);

            textBoxE_desc.Name = "textBoxE_desc";
            textBoxE_desc.Location = new Point(156, 68);
            textBoxE_desc.Size = new Size(300, 21);
            textBoxE_desc.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
            textBoxE_desc.Margin = new Padding(0, 0, 0, 0);

            labelE_descError.Name = "labelE_descError";
            labelE_descError.Location = new Point(457, 68);
            labelE_descError.Size = new Size(150, 21);
            labelE_descError.AutoEllipsis = true;
            labelE_descError.ForeColor = Color.Red;
            labelE_descError.Padding = new Padding(0, 0, 0, 0);
            labelE_descError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
            checkBox_textBoxE_csid.Location = new Point(5, 89);
            checkBox_textBoxE_csid.Size = new Size(150, 21);
            checkBox_textBoxE_csid.Text = "e_csid";
            checkBox_textBoxE_csid.AutoEllipsis = true;
            checkBox_textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_csid.Margin = new Padding(0, 0, 0, 0);

            textBoxE_csid.Name = "textBoxE_csid";
            textBoxE_csid.Location = new Point(156, 89);
            textBoxE_csid.Size = new Size(300, 21);
            textBoxE_csid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_csid.Margin = new Padding(0, 0, 0, 0);

            labelE_csidError.Name = "labelE_csidError";
            labelE_csidError.Location = new Point(457, 89);
            labelE_csidError.Size = new Size(150, 21);
            labelE_csidError.AutoEllipsis = true;
            labelE_csidError.ForeColor = Color.Red;
            labelE_csidError.Padding = new Padding(0, 0, 0, 0);
            labelE_csidError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
            checkBox_textBoxE_csver.Location = new Point(5, 110);
            checkBox_textBoxE_csver.Size = new Size(150, 21);
            checkBox_textBoxE_csver.Text = "e_csver";
            checkBox_textBoxE_csver.AutoEllipsis = true;
            checkBox_textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_csver.Margin = new Padding(0, 0, 0, 0);

            textBoxE_csver.Name = "textBoxE_csver";
            textBoxE_csver.Location = new Point(156, 110);
            textBoxE_csver.Size = new Size(300, 21);
            textBoxE_csver.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
            textBoxE_csver.Margin = new Padding(0, 0, 0, 0);

            labelE_csverError.Name = "labelE_csverError";
            labelE_csverError.Location = new Point(457, 110);
            labelE_csverError.Size = new Size(150, 21);
            labelE_csverError.AutoEllipsis = true;
            labelE_csverError.ForeColor = Color.Red;
            labelE_csverError.Padding = new Padding(0, 0, 0, 0);
            labelE_csverError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 131);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);

            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 131);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);

            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 131);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 152);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);

            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 152);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);

            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 152);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 173);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);

            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 173);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new Padding(0, 0, 0, 0);

            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 173);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = Color.Red;
            labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
            checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new Point(5, 194);
            checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new Size(150, 21);
            checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
            checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);

            nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
            nullableBigIntegerTextBoxNe_epscis.Location = new Point(156, 194);
            nullableBigIntegerTextBoxNe_epscis.Size = new Size(300, 21);
            nullableBigIntegerTextBoxNe_epscis.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);

            labelNe_epscisError.Name = "labelNe_epscisError";
            labelNe_epscisError.Location = new Point(457, 194);
            labelNe_epscisError.Size = new Size(150, 21);
            labelNe_epscisError.AutoEllipsis = true;
            labelNe_epscisError.ForeColor = Color.Red;
            labelNe_epscisError.Padding = new Padding(0, 0, 0, 0);
            labelNe_epscisError.Margin = new Padding(0, 0, 0, 0);
            
            checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
            checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new Point(5, 215);
            checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new Size(150, 21);
            checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
            checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);

            nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
            nullableBigIntegerTextBoxNe_dasta.Location = new Point(156, 215);
            nullableBigIntegerTextBoxNe_dasta.Size = new Size(300, 21);
            nullableBigIntegerTextBoxNe_dasta.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);

            labelNe_dastaError.Name = "labelNe_dastaError";
            labelNe_dastaError.Location = new Point(457, 215);
            labelNe_dastaError.Size = new Size(150, 21);
            labelNe_dastaError.AutoEllipsis = true;
            labelNe_dastaError.ForeColor = Color.Red;
            labelNe_dastaError.Padding = new Padding(0, 0, 0, 0);
            labelNe_dastaError.Margin = new Padding(0, 0, 0, 0);
            
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 241);
            Name = "userControlEnoinfoVetaType";
            Text = "userControlEnoinfoVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Concatenates the string form of every control field with ", ", skipping null fields
        /// because they become "" and are removed by nonEmpty.
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join((new string[]{string.Concat(components), string.Concat(label_textBoxKlic), string.Concat(textBoxKlic), string.Concat(labelKlicError), string.Concat(checkBox_textBoxNazev), string.Concat(textBoxNazev), string.Concat(labelNazevError), string.Concat(checkBox_textBoxE_ccode), string.Concat(textBoxE_ccode), string.Concat(labelE_ccodeError), string.Concat(checkBox_textBoxE_desc), string.Concat(textBoxE_desc), string.Concat(labelE_descError), string.Concat(checkBox_textBoxE_csid), string.Concat(textBoxE_csid), string.Concat(labelE_csidError), string.Concat(checkBox_textBoxE_csver), string.Concat(textBoxE_csver), string.Concat(labelE_csverError), string.Concat(checkBox_nullableDatePickerPlati_od), string.Concat(nullableDatePickerPlati_od), string.Concat(labelPlati_odError), string.Concat(checkBox_nullableDatePickerPlati_do), string.Concat(nullableDatePickerPlati_do), string.Concat(labelPlati_doError), string.Concat(checkBox_textBoxPoradi), string.Concat(textBoxPoradi), string.Concat(labelPoradiError), string.Concat(checkBox_nullableBigIntegerTextBoxNe_epscis), string.Concat(nullableBigIntegerTextBoxNe_epscis), string.Concat(labelNe_epscisError), string.Concat(checkBox_nullableBigIntegerTextBoxNe_dasta), string.Concat(nullableBigIntegerTextBoxNe_dasta), string.Concat(labelNe_dastaError)}).Where<string>(nonEmpty), ", ");
        }

        /// <summary>
        /// Each branch checks a different property name, so a notification updates at most one row.
        /// When the new text differs, setting Text on a text box raises TextChanged. The matching
        /// ...Changed method then runs as well and writes the value back into the model and its
        /// checkbox.
        /// </summary>
        void PropertyChanged(object _, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "klic")
            {
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            if (e.PropertyName == "nazev")
            {
                textBoxNazev.Text = Model.nazev;
                SetValidationResult(Model.ValidateNazev, labelNazevError);
            }
            if (e.PropertyName == "e_ccode")
            {
                textBoxE_ccode.Text = Model.e_ccode;
                SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
            }
            if (e.PropertyName == "e_desc")
            {
                textBoxE_desc.Text = Model.e_desc;
                SetValidationResult(Model.ValidateE_desc, labelE_descError);
            }
            if (e.PropertyName == "e_csid")
            {
                textBoxE_csid.Text = Model.e_csid;
                SetValidationResult(Model.ValidateE_csid, labelE_csidError);
            }
            if (e.PropertyName == "e_csver")
            {
                textBoxE_csver.Text = Model.e_csver;
                SetValidationResult(Model.ValidateE_csver, labelE_csverError);
            }
            if (e.PropertyName == "plati_od")
            {
                // Here the picker's Value is set even when the model's date is null, unlike
                // BindExact, which skips the assignment in that case.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            if (e.PropertyName == "plati_do")
            {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
            if (e.PropertyName == "poradi")
            {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            if (e.PropertyName == "ne_epscis")
            {
                nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
                SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
            }
            if (e.PropertyName == "ne_dasta")
            {
                nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
                SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
            }
        }
    }
}
