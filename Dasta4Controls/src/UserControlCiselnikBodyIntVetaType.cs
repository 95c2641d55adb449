/*
 * Edits one ciselnikBodyIntVetaType in six rows: kod and popis are always editable, while
 * plati_od, plati_do, poradi and body each sit behind a checkbox that switches the value between
 * set and null. BindExact loads the model into the controls and wires two-way sync. Control events
 * write to the model and refresh that row's red error label, and the model's PropertyChanged
 * pushes changes back into the controls. The constructor runs InitializeComponent so the controls
 * exist before binding, and Bind must run before any change handler fires, because every handler
 * writes through Model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public class UserControlCiselnikBodyIntVetaType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxKod;
        public TextBox textBoxKod;
        public Label labelKodError;
        public Label label_textBoxPopis;
        public TextBox textBoxPopis;
        public Label labelPopisError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableInt32TextBoxBody;
        public NullableInt32TextBox nullableInt32TextBoxBody;
        public Label labelBodyError;

        /// <summary>
        /// The bound record; null until BindExact runs, and every change handler below dereferences
        /// it.
        /// </summary>
        private ciselnikBodyIntVetaType _model;

        public ciselnikBodyIntVetaType Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Returns the bound model, so it is null before the first bind.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// Only stored and returned here; nothing in this class reads it.
        /// </summary>
        private ValidationProfile _profile;

        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        public UserControlCiselnikBodyIntVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other model type.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((ciselnikBodyIntVetaType)model);
        }

        public void BindExact(ciselnikBodyIntVetaType model)
        {
            // Binding the same instance again returns here, so its event handlers are not attached
            // a second time.
            if (Model == model) return;

            Model = model;

            // Each row follows the same order: show the current validation result, fill the
            // control, then subscribe, so loading values does not run the change handlers.
            SetValidationResult(Model.ValidateKod, labelKodError);

            textBoxKod.Text = Model.kod;
            // TextChanged and KeyUp both call the same handler, so one keystroke may write the
            // same value twice; the write is repeatable.
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

            SetValidationResult(Model.ValidatePopis, labelPopisError);

            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);

            // When plati_od is null the picker keeps whatever value it held, and checking the box
            // later copies that value into the model.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // Unchecking hides the picker and its error label and nulls the model field; checking
            // shows them, copies the picker value and moves focus to it.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible =
                    checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);

            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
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
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);

            textBoxPoradi.Text = Model.poradi;
            // Unlike the date rows, poradi and body are disabled rather than hidden when unset, so
            // the box stays visible but greyed.
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    // The text is copied as it is, so checking an empty box stores the empty
                    // string, not null.
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

            SetValidationResult(Model.ValidateBody, labelBodyError);

            // As with the dates, a null body leaves the box's old value in place for when the
            // checkbox is checked.
            if (Model.body.HasValue) nullableInt32TextBoxBody.Value = Model.body.Value;
            checkBox_nullableInt32TextBoxBody.Checked = nullableInt32TextBoxBody.Enabled = Model.body.HasValue;
            nullableInt32TextBoxBody.TextChanged += (o, e) => NullableInt32TextBoxBodyChanged();
            nullableInt32TextBoxBody.KeyUp += (o, e) => NullableInt32TextBoxBodyChanged();
            checkBox_nullableInt32TextBoxBody.CheckedChanged += (e, o) =>
            {
                labelBodyError.Visible = nullableInt32TextBoxBody.Enabled =
                    checkBox_nullableInt32TextBoxBody.Checked;
                if (checkBox_nullableInt32TextBoxBody.Checked)
                {
                    Model.body = nullableInt32TextBoxBody.Value;
                    nullableInt32TextBoxBody.Select();
                }
                else
                    Model.body = null;
            };
            checkBox_nullableInt32TextBoxBody.Checked = nullableInt32TextBoxBody.Enabled = Model.body.HasValue;

            ((INotifyPropertyChanged)Model).PropertyChanged += (o, e) =>
            {
                // The cast above requires the model to implement INotifyPropertyChanged. Names are
                // compared as literal strings, so they must match the model's property names
                // exactly; any other name is ignored.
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
                    // Unlike the bind step, this assigns the nullable value directly, so a null
                    // model value reaches the picker too.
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
                else if (e.PropertyName == "body")
                {
                    nullableInt32TextBoxBody.Value = Model.body;
                    SetValidationResult(Model.ValidateBody, labelBodyError);
                }
            };

            // Runs only after every control has its value and visibility, so the layout sees the
            // final state.
            VerticalFlowLayout.DoLayout(this);

            OnBound();
        }

        public void TextBoxKodChanged()
        {
            // An emptied box is stored as null, never as the empty string.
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
            // A null picker value unchecks the box. Its CheckedChanged handler then hides the
            // picker and the error label and writes null again.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Clearing the text traces as "" to null, then the checkbox goes false, and its
            // handler disables the box. The user must tick it again to type.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableInt32TextBoxBodyChanged()
        {
            Model.body = nullableInt32TextBoxBody.Value;
            // Whenever the box's Value is null, the checkbox clears and its handler disables the
            // box and nulls body.
            checkBox_nullableInt32TextBoxBody.Checked = Model.body.HasValue;
            SetValidationResult(Model.ValidateBody, labelBodyError);
        }

        /// <summary>
        /// Lays out a three-column grid: caption or checkbox at x=5 and 150 wide, editor at x=156
        /// and 300 wide, red error label at x=457 and 150 wide. Rows start at y=5 and step by 21
        /// (5, 26, 47, 68, 89, 110). The last row ends at 131, and the 5-pixel padding gives the
        /// 136 client height. Required rows use plain labels and optional rows use checkboxes as
        /// captions.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKod = new Label();
            textBoxKod = new TextBox();
            labelKodError = new Label();
            label_textBoxPopis = new Label();
            textBoxPopis = new TextBox();
            labelPopisError = new Label();
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();
            checkBox_textBoxPoradi = new CheckBox();
            textBoxPoradi = new TextBox();
            labelPoradiError = new Label();
            checkBox_nullableInt32TextBoxBody = new CheckBox();
            nullableInt32TextBoxBody = new NullableInt32TextBox();
            labelBodyError = new Label();

            SuspendLayout();
            Controls.Add(label_textBoxKod);
            Controls.Add(textBoxKod);
            Controls.Add(labelKodError);
            Controls.Add(label_textBoxPopis);
            Controls.Add(textBoxPopis);
            Controls.Add(labelPopisError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);
            Controls.Add(checkBox_textBoxPoradi);
            Controls.Add(textBoxPoradi);
            Controls.Add(labelPoradiError);
            Controls.Add(checkBox_nullableInt32TextBoxBody);
            Controls.Add(nullableInt32TextBoxBody);
            Controls.Add(labelBodyError);
            //
            // label_textBoxKod
            //
            label_textBoxKod.Name = "label_textBoxKod";
            label_textBoxKod.Location = new Point(5, 5);
            label_textBoxKod.Size = new Size(150, 21);
            label_textBoxKod.Text = "kod";
            label_textBoxKod.AutoEllipsis = true;
            label_textBoxKod.SetToolTip("Kód položky");
            label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
            label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxKod
            //
            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new Point(156, 5);
            textBoxKod.Size = new Size(300, 21);
            textBoxKod.BorderStyle = BorderStyle.FixedSingle;
            textBoxKod.SetToolTip("Kód položky");
            textBoxKod.Padding = new Padding(0, 0, 0, 0);
            textBoxKod.Margin = new Padding(0, 0, 0, 0);
            //
            // labelKodError
            //
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new Point(457, 5);
            labelKodError.Size = new Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = Color.Red;
            labelKodError.Padding = new Padding(0, 0, 0, 0);
            labelKodError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_textBoxPopis
            //
            label_textBoxPopis.Name = "label_textBoxPopis";
            label_textBoxPopis.Location = new Point(5, 26);
            label_textBoxPopis.Size = new Size(150, 21);
            label_textBoxPopis.Text = "popis";
            label_textBoxPopis.AutoEllipsis = true;
            label_textBoxPopis.SetToolTip("Popis položky");
            label_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
            label_textBoxPopis.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxPopis
            //
            textBoxPopis.Name = "textBoxPopis";
            textBoxPopis.Location = new Point(156, 26);
            textBoxPopis.Size = new Size(300, 21);
            textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
            textBoxPopis.SetToolTip("Popis položky");
            textBoxPopis.Padding = new Padding(0, 0, 0, 0);
            textBoxPopis.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPopisError
            //
            labelPopisError.Name = "labelPopisError";
            labelPopisError.Location = new Point(457, 26);
            labelPopisError.Size = new Size(150, 21);
            labelPopisError.AutoEllipsis = true;
            labelPopisError.ForeColor = Color.Red;
            labelPopisError.Padding = new Padding(0, 0, 0, 0);
            labelPopisError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerPlati_od
            //
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 47);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            //
            // nullableDatePickerPlati_od
            //
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 47);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.SetToolTip("Platnost od");
            nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPlati_odError
            //
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 47);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerPlati_do
            //
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 68);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            //
            // nullableDatePickerPlati_do
            //
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 68);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPlati_doError
            //
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 68);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxPoradi
            //
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 89);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
            checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxPoradi
            //
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 89);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.SetToolTip("Logické pořadí");
            textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPoradiError
            //
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 89);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = Color.Red;
            labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableInt32TextBoxBody
            //
            checkBox_nullableInt32TextBoxBody.Name = "checkBox_nullableInt32TextBoxBody";
            checkBox_nullableInt32TextBoxBody.Location = new Point(5, 110);
            checkBox_nullableInt32TextBoxBody.Size = new Size(150, 21);
            checkBox_nullableInt32TextBoxBody.Text = "body";
            checkBox_nullableInt32TextBoxBody.AutoEllipsis = true;
            checkBox_nullableInt32TextBoxBody.SetToolTip("Bodové ohodnocení položky (součást skóre)");
            checkBox_nullableInt32TextBoxBody.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableInt32TextBoxBody.Margin = new Padding(0, 0, 0, 0);
            //
            // nullableInt32TextBoxBody
            //
            nullableInt32TextBoxBody.Name = "nullableInt32TextBoxBody";
            nullableInt32TextBoxBody.Location = new Point(156, 110);
            nullableInt32TextBoxBody.Size = new Size(300, 21);
            nullableInt32TextBoxBody.BorderStyle = BorderStyle.FixedSingle;
            nullableInt32TextBoxBody.SetToolTip("Bodové ohodnocení položky (součást skóre)");
            nullableInt32TextBoxBody.Padding = new Padding(0, 0, 0, 0);
            nullableInt32TextBoxBody.Margin = new Padding(0, 0, 0, 0);
            //
            // labelBodyError
            //
            labelBodyError.Name = "labelBodyError";
            labelBodyError.Location = new Point(457, 110);
            labelBodyError.Size = new Size(150, 21);
            labelBodyError.AutoEllipsis = true;
            labelBodyError.ForeColor = Color.Red;
            labelBodyError.Padding = new Padding(0, 0, 0, 0);
            labelBodyError.Margin = new Padding(0, 0, 0, 0);
            //
            // this
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 136);
            Name = "userControlCiselnikBodyIntVetaType";
            Text = "userControlCiselnikBodyIntVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// string.Concat turns each field into its ToString text, or into an empty string when the
        /// field is null.
        /// </summary>
        public override string ToString()
        {
            var elements = new[]
            {
                string.Concat(components),
                string.Concat(label_textBoxKod),
                string.Concat(textBoxKod),
                string.Concat(labelKodError),
                string.Concat(label_textBoxPopis),
                string.Concat(textBoxPopis),
                string.Concat(labelPopisError),
                string.Concat(checkBox_nullableDatePickerPlati_od),
                string.Concat(nullableDatePickerPlati_od),
                string.Concat(labelPlati_odError),
                string.Concat(checkBox_nullableDatePickerPlati_do),
                string.Concat(nullableDatePickerPlati_do),
                string.Concat(labelPlati_doError),
                string.Concat(checkBox_textBoxPoradi),
                string.Concat(textBoxPoradi),
                string.Concat(labelPoradiError),
                string.Concat(checkBox_nullableInt32TextBoxBody),
                string.Concat(nullableInt32TextBoxBody),
                string.Concat(labelBodyError)
            };
            // Empty entries are dropped before joining with ", ", so null fields leave no gaps; if
            // every field is null the result is empty.
            return elements.Where(o => o != "").Join(", ");
        }
    }
}
