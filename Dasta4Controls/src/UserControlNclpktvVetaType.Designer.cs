using obvaRel.Util;
using System.Drawing;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
    partial class UserControlNclpktvVetaType {
        /// <summary>
        /// Variable 'components'.
        /// </summary>
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        /// <summary>
        /// Initialize UserControlNclpktvVetaType UI components.
        /// </summary>
        public void InitializeComponent() {
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            textBoxN32 = new System.Windows.Forms.TextBox();
            labelN32Error = new System.Windows.Forms.Label();
            checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            textBoxN55 = new System.Windows.Forms.TextBox();
            labelN55Error = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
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
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new Point(156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new Point(457, 5);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new Point(5, 26);
            checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new Point(156, 26);
            textBoxN32.Size = new System.Drawing.Size(300, 21);
            textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new Point(457, 26);
            labelN32Error.Size = new System.Drawing.Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = System.Drawing.Color.Red;
            labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new Point(5, 47);
            checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new Point(156, 47);
            textBoxN55.Size = new System.Drawing.Size(300, 21);
            textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new Point(457, 47);
            labelN55Error.Size = new System.Drawing.Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = System.Drawing.Color.Red;
            labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 68);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 68);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 68);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 89);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 89);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 110);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 110);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 136);
            Name = "userControlNclpktvVetaType";
            this.Text = "userControlNclpktvVetaType";
            ResumeLayout(false);
        }

        public override string ToString() {
            return LinqUtil.Join(new[]{
                string.Concat((object)components),
                string.Concat((object)label_textBoxKlic),
                string.Concat((object)textBoxKlic),
                string.Concat((object)labelKlicError),
                string.Concat((object)checkBox_textBoxN32),
                string.Concat((object)textBoxN32),
                string.Concat((object)labelN32Error),
                string.Concat((object)checkBox_textBoxN55),
                string.Concat((object)textBoxN55),
                string.Concat((object)labelN55Error),
                string.Concat((object)checkBox_textBoxPoradi),
                string.Concat((object)textBoxPoradi),
                string.Concat((object)labelPoradiError),
                string.Concat((object)checkBox_nullableDatePickerPlati_od),
                string.Concat((object)nullableDatePickerPlati_od),
                string.Concat((object)labelPlati_odError),
                string.Concat((object)checkBox_nullableDatePickerPlati_do),
                string.Concat((object)nullableDatePickerPlati_do),
                string.Concat((object)labelPlati_doError),
            }.Where(o => o != ""), ", ");
        }
    }
}
