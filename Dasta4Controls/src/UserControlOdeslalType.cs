/*
 * Provides a WinForms editor for an odeslalType model with three rows: optional funkce and id_clk
 * fields, each a checkbox plus a text box, and a Value text box with no checkbox, each row ending
 * in a red error label. The constructor builds the controls first, because BindExact reads and
 * wires them. BindExact copies model values into the controls and attaches handlers that write
 * edits back to the model and revalidate. It also subscribes to the model's PropertyChanged event
 * so that outside changes refresh the matching text box and its error label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;


namespace Dasta4
{
	public class UserControlOdeslalType : UserControlBaseWithCtx<Ctx>
	{
        public IContainer components;
        public CheckBox checkBox_textBoxFunkce;
        public TextBox textBoxFunkce;
        public Label labelFunkceError;
        public CheckBox checkBox_textBoxId_clk;
        public TextBox textBoxId_clk;
        public Label labelId_clkError;
        public Label label_textBoxValue;
        public TextBox textBoxValue;
        public Label labelValueError;

        odeslalType model;
        public new odeslalType Model { get => model; set => model = value; }
        public override IValidatable Validatable { get => Model; }
        ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControlOdeslalType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model) { BindExact((odeslalType)model); }
        public void BindExact(odeslalType model) {
			// Rebinding the same model returns here so its event handlers are not attached a
			// second time.
			if (Model == model) return;
			Model = model;

            // funkce

            SetValidationResult(Model.ValidateFunkce, labelFunkceError);
            textBoxFunkce.Text = Model.funkce;
            textBoxFunkce.Enabled = checkBox_textBoxFunkce.Checked = Model.funkce != null;
            textBoxFunkce.TextChanged += (o, e) => TextBoxFunkceChanged();
            textBoxFunkce.KeyUp       += (o, e) => TextBoxFunkceChanged();
            // Unchecking sets the field to null and hides the error label. Checking copies the
            // current text into the model and focuses the box, so checking with an empty box
            // stores "" rather than null.
            checkBox_textBoxFunkce.CheckedChanged += (e, o) => { labelFunkceError.Visible = textBoxFunkce.Enabled = checkBox_textBoxFunkce.Checked;
                if (checkBox_textBoxFunkce.Checked) { Model.funkce = textBoxFunkce.Text; textBoxFunkce.Select(); } else Model.funkce = null; };
            textBoxFunkce.Enabled = checkBox_textBoxFunkce.Checked = Model.funkce != null;

            // id_clk

            SetValidationResult(Model.ValidateId_clk, labelId_clkError);
            textBoxId_clk.Text = Model.id_clk;
            textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked = Model.id_clk != null;
            textBoxId_clk.TextChanged += (o, e) => TextBoxId_clkChanged();
            textBoxId_clk.KeyUp       += (o, e) => TextBoxId_clkChanged();
            checkBox_textBoxId_clk.CheckedChanged += (e, o) => { labelId_clkError.Visible = textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked;
                if (checkBox_textBoxId_clk.Checked) { Model.id_clk = textBoxId_clk.Text; textBoxId_clk.Select(); } else Model.id_clk = null; };
            textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked = Model.id_clk != null;

            // value

            SetValidationResult(Model.Validate_Value, labelValueError);
            textBoxValue.Text = Model.Value;
            textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
            textBoxValue.KeyUp       += (o, e) => TextBoxValueChanged();
            // The property names compared below must match the model's property names exactly, or
            // outside changes will not refresh the text boxes.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "funkce") {
                    textBoxFunkce.Text = Model.funkce; SetValidationResult(Model.ValidateFunkce, labelFunkceError);
                }
                else if (e.PropertyName == "id_clk") {
                    textBoxId_clk.Text = Model.id_clk; SetValidationResult(Model.ValidateId_clk, labelId_clkError);
                }
 else if (e.PropertyName == "Value") {
                    textBoxValue.Text = Model.Value; SetValidationResult(Model.Validate_Value, labelValueError);
                }
            };

			// Layout runs only after every control holds its bound value.
			VerticalFlowLayout.DoLayout(this);
            OnBound();
		}

        /// <summary>
        /// An empty box is stored as null, which unchecks the checkbox and disables the box through
        /// the CheckedChanged handler. For example, typing "a" stores "a" and checks the box, and
        /// deleting it stores null and unchecks it.
        /// </summary>
        public void TextBoxFunkceChanged() { Model.funkce = textBoxFunkce.Text == "" ? null : textBoxFunkce.Text; checkBox_textBoxFunkce.Checked = Model.funkce != null; SetValidationResult(Model.ValidateFunkce, labelFunkceError); }
        public void TextBoxId_clkChanged() { Model.id_clk = textBoxId_clk.Text == "" ? null : textBoxId_clk.Text; checkBox_textBoxId_clk.Checked = Model.id_clk != null; SetValidationResult(Model.ValidateId_clk, labelId_clkError); }
        /// <summary>
        /// Value has no checkbox, but empty text still becomes null before validation.
        /// </summary>
        public void TextBoxValueChanged() { Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text; SetValidationResult(Model.Validate_Value, labelValueError); }

        /// <summary>
        /// Places the controls on a fixed grid of 21-pixel rows at y 5, 26 and 47, with columns
        /// starting at x 5, 156 and 457.
        /// </summary>
        public void InitializeComponent()
        {
            checkBox_textBoxFunkce = new CheckBox();
            textBoxFunkce = new TextBox();
            labelFunkceError = new Label();
            checkBox_textBoxId_clk = new CheckBox();
            textBoxId_clk = new TextBox();
            labelId_clkError = new Label();
            label_textBoxValue = new Label();
            textBoxValue = new TextBox();
            labelValueError = new Label();
            SuspendLayout();

            Controls.Add(checkBox_textBoxFunkce);
            Controls.Add(textBoxFunkce);
            Controls.Add(labelFunkceError);
            Controls.Add(checkBox_textBoxId_clk);
            Controls.Add(textBoxId_clk);
            Controls.Add(labelId_clkError);
            Controls.Add(label_textBoxValue);
            Controls.Add(textBoxValue);
            Controls.Add(labelValueError);

            checkBox_textBoxFunkce.Name = "checkBox_textBoxFunkce";
            checkBox_textBoxFunkce.Location = new Point(5, 5);
            checkBox_textBoxFunkce.Size = new Size(150, 21);
            checkBox_textBoxFunkce.Text = "funkce pracovníka";
            checkBox_textBoxFunkce.AutoEllipsis = true;
            checkBox_textBoxFunkce.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDI.htm#funkce_pok\">funkce - pokyny</a>");
            checkBox_textBoxFunkce.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxFunkce.Margin = new Padding(0, 0, 0, 0);

            textBoxFunkce.Name = "textBoxFunkce";
            textBoxFunkce.Location = new Point(156, 5);
            textBoxFunkce.Size = new Size(300, 21);
            textBoxFunkce.BorderStyle = BorderStyle.FixedSingle;
            textBoxFunkce.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDI.htm#funkce_pok\">funkce - pokyny</a>");
            textBoxFunkce.Padding = new Padding(0, 0, 0, 0);
            textBoxFunkce.Margin = new Padding(0, 0, 0, 0);

            labelFunkceError.Name = "labelFunkceError";
            labelFunkceError.Location = new Point(457, 5);
            labelFunkceError.Size = new Size(150, 21);
            labelFunkceError.AutoEllipsis = true;
            labelFunkceError.ForeColor = Color.Red;
            labelFunkceError.Padding = new Padding(0, 0, 0, 0);
            labelFunkceError.Margin = new Padding(0, 0, 0, 0);

            checkBox_textBoxId_clk.Name = "checkBox_textBoxId_clk";
            checkBox_textBoxId_clk.Location = new Point(5, 26);
            checkBox_textBoxId_clk.Size = new Size(150, 21);
            checkBox_textBoxId_clk.Text = "ID přidělované ČLK";
            checkBox_textBoxId_clk.AutoEllipsis = true;
            checkBox_textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj");
            checkBox_textBoxId_clk.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxId_clk.Margin = new Padding(0, 0, 0, 0);

            textBoxId_clk.Name = "textBoxId_clk";
            textBoxId_clk.Location = new Point(156, 26);
            textBoxId_clk.Size = new Size(300, 21);
            textBoxId_clk.BorderStyle = BorderStyle.FixedSingle;
            textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj");
            textBoxId_clk.Padding = new Padding(0, 0, 0, 0);
            textBoxId_clk.Margin = new Padding(0, 0, 0, 0);

            labelId_clkError.Name = "labelId_clkError";
            labelId_clkError.Location = new Point(457, 26);
            labelId_clkError.Size = new Size(150, 21);
            labelId_clkError.AutoEllipsis = true;
            labelId_clkError.ForeColor = Color.Red;
            labelId_clkError.Padding = new Padding(0, 0, 0, 0);
            labelId_clkError.Margin = new Padding(0, 0, 0, 0);

            label_textBoxValue.Name = "label_textBoxValue";
            label_textBoxValue.Location = new Point(5, 47);
            label_textBoxValue.Size = new Size(150, 21);
            label_textBoxValue.Text = "Value";
            label_textBoxValue.AutoEllipsis = true;
            label_textBoxValue.Padding = new Padding(0, 0, 0, 0);
            label_textBoxValue.Margin = new Padding(0, 0, 0, 0);

            textBoxValue.Name = "textBoxValue";
            textBoxValue.Location = new Point(156, 47);
            textBoxValue.Size = new Size(300, 21);
            textBoxValue.BorderStyle = BorderStyle.FixedSingle;
            textBoxValue.Padding = new Padding(0, 0, 0, 0);
            textBoxValue.Margin = new Padding(0, 0, 0, 0);

            labelValueError.Name = "labelValueError";
            labelValueError.Location = new Point(457, 47);
            labelValueError.Size = new Size(150, 21);
            labelValueError.AutoEllipsis = true;
            labelValueError.ForeColor = Color.Red;
            labelValueError.Padding = new Padding(0, 0, 0, 0);
            labelValueError.Margin = new Padding(0, 0, 0, 0);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 73);
            Name = "userControlOdeslalType";
            Text = "userControlOdeslalType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string forms of the controls, leaving out any that come out empty.
        /// </summary>
        public override string ToString() { return new[]{
            components + "",
            checkBox_textBoxFunkce + "",
            textBoxFunkce + "",
            labelFunkceError + "",
            checkBox_textBoxId_clk + "",
            textBoxId_clk + "",
            labelId_clkError + "",
            label_textBoxValue + "",
            textBoxValue + "",
            labelValueError + "",
        }.Where(o => o != "").Join(", "); }
	}
}
