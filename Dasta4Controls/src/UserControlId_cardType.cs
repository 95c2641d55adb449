/*
 * Edits an id_cardType model through a card number text box and an optional expiry date picker
 * that a checkbox turns on. BindExact copies the model's values into the controls and then wires
 * three paths. Text box edits write id_number back and refresh its error label. The checkbox
 * creates, shows or hides the picker and sets or clears dat_pl. The model's PropertyChanged pushes
 * outside changes back into the controls. The picker is built lazily, so code that touches it must
 * allow for null until a date exists or the box is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    /// <summary>
    /// Editor for id_cardType: a validated card number text box and an optional expiry date behind
    /// a checkbox.
    /// </summary>
    public class UserControlId_cardType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public Label label_textBoxId_number;
        public TextBox textBoxId_number;
        public Label labelId_numberError;
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_pl;
        public DatXxPicker dateTimePickerWithPrecisionDat_pl;
        public Label labelDat_plError;

        public id_cardType Model { get; set; }
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        public override ValidationProfile Profile { get; set; }
        public UserControlId_cardType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException if a different model type is passed, so callers
            // must pass an id_cardType.
            BindExact((id_cardType)model);
        }
        public void BindExact(id_cardType model)
        {
            // Rebinding the same model is skipped so the text, checkbox and model handlers are not
            // attached twice.
            if (Model == model) return;
            Model = model;

            // id_number
            SetValidationResult(Model.ValidateId_number, labelId_numberError);
            textBoxId_number.Text = Model.id_number;
            // The text is filled before the handlers are attached, so the initial fill does not
            // write back into the model or rerun validation.
            textBoxId_number.TextChanged += (object o, EventArgs e) =>  TextBoxId_numberChanged();
            // KeyUp as well as TextChanged keeps the model and the error label in step on every
            // keystroke; both paths run the same update.
            textBoxId_number.KeyUp += (object o, KeyEventArgs e) => TextBoxId_numberChanged();

            // dat_pl
            if (Model.dat_pl != null)
            {
                // The picker is created only when a date exists or the box is first checked, so a
                // card without a date gets no picker.
                if (dateTimePickerWithPrecisionDat_pl == null)
                    Init_dateTimePickerWithPrecisionDat_pl();
                dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
                checkBox_dateTimePickerWithPrecisionDat_pl.Checked = true;
            }
            else
            {
                checkBox_dateTimePickerWithPrecisionDat_pl.Checked = false;
                if (dateTimePickerWithPrecisionDat_pl != null) dateTimePickerWithPrecisionDat_pl.Visible = false;
            }
            // The picker is never null when the box is unchecked. Before this handler exists,
            // Checked becomes true only on the branch that creates the picker, and afterwards only
            // through this handler, which also creates it.
            checkBox_dateTimePickerWithPrecisionDat_pl.CheckedChanged += (object o, EventArgs e) =>
            {
                if (checkBox_dateTimePickerWithPrecisionDat_pl.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_pl == null)
                    {
                        Init_dateTimePickerWithPrecisionDat_pl();
                    }
                    dateTimePickerWithPrecisionDat_pl.Visible = true;
                    // A previously picked value is reused when the box is checked again; otherwise
                    // an empty dat_xxType is created.
                    if (Model.dat_pl == null) Model.dat_pl = dateTimePickerWithPrecisionDat_pl.Model ?? new dat_xxType();
                    dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
                }
                else
                {
                    // Unchecking clears the date from the model and only hides the picker, so it
                    // can be shown again later.
                    Model.dat_pl = null;
                    dateTimePickerWithPrecisionDat_pl.Visible = false;
                }
            };

            // attributes
            model.PropertyChanged += (o, e) =>
            {
                // These strings must match the model's property names exactly, or outside changes
                // are silently ignored.
                if (e.PropertyName == "id_number")
                {
                    textBoxId_number.Text = Model.id_number;
                    SetValidationResult(Model.ValidateId_number, labelId_numberError);
                }
                else if (e.PropertyName == "dat_pl")
                {
                    // Setting Checked raises CheckedChanged, which creates or clears the picker as
                    // needed before the new date is bound.
                    checkBox_dateTimePickerWithPrecisionDat_pl.Checked = Model.dat_pl != null;
                    // If the box was unchecked, the CheckedChanged it raises keeps the existing
                    // dat_pl because the model date is no longer null. If the box was already
                    // checked, no event fires and only this rebind runs.
                    if (Model.dat_pl != null) dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
                }
            };

            // Layout runs after binding because the picker may have just been added to the
            // controls.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxId_numberChanged()
        {
            // An empty box is stored as null rather than as an empty string, so a blank field
            // counts as absent.
            Model.id_number = textBoxId_number.Text == "" ? null : textBoxId_number.Text;
            // The KeyUp and TextChanged paths often both run for one keystroke, which only
            // reassigns the same value and revalidates.
            SetValidationResult(Model.ValidateId_number, labelId_numberError);
        }

        /// <summary>
        /// Controls sit on a fixed grid of two rows at y 5 and 26, each 21 high. The columns start
        /// at x 5, 156 and 457, with widths of 150, 300 and 150: 5+150+1 gives 156, and 156+300+1
        /// gives 457.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxId_number = new Label();
            textBoxId_number = new TextBox();
            labelId_numberError = new Label();
            checkBox_dateTimePickerWithPrecisionDat_pl = new CheckBox();
            labelDat_plError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxId_number);
            this.Controls.Add(this.textBoxId_number);
            this.Controls.Add(this.labelId_numberError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_pl);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_pl);
            this.Controls.Add(this.labelDat_plError);
            //
            // label_textBoxId_number
            //
            this.label_textBoxId_number.Name = "label_textBoxId_number";
            this.label_textBoxId_number.Location = new Point(5, 5);
            this.label_textBoxId_number.Size = new Size(150, 21);
            this.label_textBoxId_number.Text = "číslo občanského průkazu";
            this.label_textBoxId_number.AutoEllipsis = true;
            this.label_textBoxId_number.SetToolTip("pokyny: uvádí se jen u občanů ČR");
            this.label_textBoxId_number.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxId_number.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxId_number
            //
            this.textBoxId_number.Name = "textBoxId_number";
            this.textBoxId_number.Location = new Point(156, 5);
            this.textBoxId_number.Size = new Size(300, 21);
            this.textBoxId_number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_number.SetToolTip("pokyny: uvádí se jen u občanů ČR");
            this.textBoxId_number.Padding = new Padding(0, 0, 0, 0);
            this.textBoxId_number.Margin = new Padding(0, 0, 0, 0);
            //
            // labelId_numberError
            //
            this.labelId_numberError.Name = "labelId_numberError";
            this.labelId_numberError.Location = new Point(457, 5);
            this.labelId_numberError.Size = new Size(150, 21);
            this.labelId_numberError.AutoEllipsis = true;
            this.labelId_numberError.ForeColor = Color.Red;
            this.labelId_numberError.Padding = new Padding(0, 0, 0, 0);
            this.labelId_numberError.Margin = new Padding(0, 0, 0, 0);
            //
            // dat_pl
            //
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Name = "checkBox_dateTimePickerWithPrecisionDat_pl";
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Location = new Point(5, 26);
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Size = new Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Text = "konec platnosti občanského průkazu";
            this.checkBox_dateTimePickerWithPrecisionDat_pl.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_plError
            //
            this.labelDat_plError.Name = "labelDat_plError";
            this.labelDat_plError.Location = new Point(457, 26);
            this.labelDat_plError.Size = new Size(150, 21);
            this.labelDat_plError.AutoEllipsis = true;
            this.labelDat_plError.ForeColor = Color.Red;
            this.labelDat_plError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_plError.Margin = new Padding(0, 0, 0, 0);
            //
            // userControlId_cardType
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 52);
            this.Name = "userControlId_cardType";
            this.Text = "userControlId_cardType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Places the picker in the checkbox row, between the label column and the error column.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_pl()
        {
            // Each call creates a new picker and adds it to Controls, so callers check for null
            // first to avoid a duplicate.
            dateTimePickerWithPrecisionDat_pl = new DatXxPicker();
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_pl);
            //
            // dateTimePickerWithPrecisionDat_pl
            //
            this.dateTimePickerWithPrecisionDat_pl.Name = "dateTimePickerWithPrecisionDat_pl";
            this.dateTimePickerWithPrecisionDat_pl.Location = new Point(156, 26);
            this.dateTimePickerWithPrecisionDat_pl.Size = new Size(300, 21);
            this.dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.dateTimePickerWithPrecisionDat_pl.Padding = new Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_pl.Margin = new Padding(0, 0, 0, 0);
        }
        public override string ToString()
        {
            // A null field concatenated with "" becomes an empty string and is filtered out, so a
            // picker that was never created is left out of the list.
            var a = new []
            {
                components + "",
                label_textBoxId_number + "",
                textBoxId_number + "",
                labelId_numberError + "",
                checkBox_dateTimePickerWithPrecisionDat_pl + "",
                dateTimePickerWithPrecisionDat_pl + "",
                labelDat_plError + "",
            }.Where(o => o != "");
            return obvaRel.Util.LinqUtil.Join(a, ", ");
        }
    }
}
