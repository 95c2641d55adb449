#pragma warning disable 0612

namespace Dasta4
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;

    public partial class UserControlZ_obdobiVetaType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        public CheckBox checkBox_textBoxN32;
        public TextBox textBoxN32;
        public Label labelN32Error;
        public CheckBox checkBox_textBoxN55;
        public TextBox textBoxN55;
        public Label labelN55Error;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        public void InitializeComponent()
        {
            label_textBoxKlic = new Label();
            textBoxKlic = new TextBox();
            labelKlicError = new Label();
            checkBox_textBoxN32 = new CheckBox();
            textBoxN32 = new TextBox();
            labelN32Error = new Label();
            checkBox_textBoxN55 = new CheckBox();
            textBoxN55 = new TextBox();
            labelN55Error = new Label();
            checkBox_textBoxPoradi = new CheckBox();
            textBoxPoradi = new TextBox();
            labelPoradiError = new Label();
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();
            SuspendLayout();


            Controls.Add(label_textBoxKlic);
            Controls.Add(textBoxKlic);
            Controls.Add(labelKlicError);
            Controls.Add(checkBox_textBoxN32);
            Controls.Add(textBoxN32);
            Controls.Add(labelN32Error);
            Controls.Add(checkBox_textBoxN55);
            Controls.Add(textBoxN55);
            Controls.Add(labelN55Error);
            Controls.Add(checkBox_textBoxPoradi);
            Controls.Add(textBoxPoradi);
            Controls.Add(labelPoradiError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);


            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new Point(5, 5);
            label_textBoxKlic.Size = new Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new Padding(0,0,0,0);
            label_textBoxKlic.Margin = new Padding(0,0,0,0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new Point(156, 5);
            textBoxKlic.Size = new Size(300, 21);
            textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKlic.Padding = new Padding(0,0,0,0);
            textBoxKlic.Margin = new Padding(0,0,0,0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new Point(457, 5);
            labelKlicError.Size = new Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = Color.Red;
            labelKlicError.Padding = new Padding(0,0,0,0);
            labelKlicError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new Point(5, 26);
            checkBox_textBoxN32.Size = new Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new Padding(0,0,0,0);
            checkBox_textBoxN32.Margin = new Padding(0,0,0,0);
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new Point(156, 26);
            textBoxN32.Size = new Size(300, 21);
            textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN32.Padding = new Padding(0,0,0,0);
            textBoxN32.Margin = new Padding(0,0,0,0);
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new Point(457, 26);
            labelN32Error.Size = new Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = Color.Red;
            labelN32Error.Padding = new Padding(0,0,0,0);
            labelN32Error.Margin = new Padding(0,0,0,0);
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new Point(5, 47);
            checkBox_textBoxN55.Size = new Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new Padding(0,0,0,0);
            checkBox_textBoxN55.Margin = new Padding(0,0,0,0);
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new Point(156, 47);
            textBoxN55.Size = new Size(300, 21);
            textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN55.Padding = new Padding(0,0,0,0);
            textBoxN55.Margin = new Padding(0,0,0,0);
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new Point(457, 47);
            labelN55Error.Size = new Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = Color.Red;
            labelN55Error.Padding = new Padding(0,0,0,0);
            labelN55Error.Margin = new Padding(0,0,0,0);
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 68);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new Padding(0,0,0,0);
            checkBox_textBoxPoradi.Margin = new Padding(0,0,0,0);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 68);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new Padding(0,0,0,0);
            textBoxPoradi.Margin = new Padding(0,0,0,0);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 68);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = Color.Red;
            labelPoradiError.Padding = new Padding(0,0,0,0);
            labelPoradiError.Margin = new Padding(0,0,0,0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0,0,0,0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0,0,0,0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 89);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0,0,0,0);
            nullableDatePickerPlati_od.Margin = new Padding(0,0,0,0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 89);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0,0,0,0);
            labelPlati_odError.Margin = new Padding(0,0,0,0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0,0,0,0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0,0,0,0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 110);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0,0,0,0);
            nullableDatePickerPlati_do.Margin = new Padding(0,0,0,0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 110);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0,0,0,0);
            labelPlati_doError.Margin = new Padding(0,0,0,0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5,5,5,5);
            this.Margin = new Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlZ_obdobiVetaType";
            this.Text = "userControlZ_obdobiVetaType";

            ResumeLayout(false);
        }


        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(new[] { components+"", label_textBoxKlic+"", textBoxKlic+"", labelKlicError+"", checkBox_textBoxN32+"", textBoxN32+"", labelN32Error+"", checkBox_textBoxN55+"", textBoxN55+"", labelN55Error+"", checkBox_textBoxPoradi+"", textBoxPoradi+"", labelPoradiError+"", checkBox_nullableDatePickerPlati_od+"", nullableDatePickerPlati_od+"", labelPlati_odError+"", checkBox_nullableDatePickerPlati_do+"", nullableDatePickerPlati_do+"", labelPlati_doError+"" }.Where(o => o != ""), ", ");
        }
    }
}
