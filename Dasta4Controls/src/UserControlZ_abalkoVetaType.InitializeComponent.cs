/*
 * Builds the fixed grid of eighteen controls in six rows 21 pixels apart (y 5 to 110). Each row
 * has a caption at x 5, an editor at x 156 and a red error label at x 457. The klic caption is a
 * plain label; every other caption is a check box. All of it sits in a 610 by 136 client area.
 */
#pragma warning disable 109

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlZ_abalkoVetaType
    {
        public new void InitializeComponent()
        {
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
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Controls.Add(label_textBoxKlic);
            this.Controls.Add(textBoxKlic);
            this.Controls.Add(labelKlicError);
            this.Controls.Add(checkBox_textBoxN32);
            this.Controls.Add(textBoxN32);
            this.Controls.Add(labelN32Error);
            this.Controls.Add(checkBox_textBoxN55);
            this.Controls.Add(textBoxN55);
            this.Controls.Add(labelN55Error);
            this.Controls.Add(checkBox_textBoxPoradi);
            this.Controls.Add(textBoxPoradi);
            this.Controls.Add(labelPoradiError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(nullableDatePickerPlati_od);
            this.Controls.Add(labelPlati_odError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(nullableDatePickerPlati_do);
            this.Controls.Add(labelPlati_doError);

            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new System.Drawing.Point(156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new System.Drawing.Point(457, 5);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new System.Drawing.Point(156, 26);
            textBoxN32.Size = new System.Drawing.Size(300, 21);
            textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new System.Drawing.Point(457, 26);
            labelN32Error.Size = new System.Drawing.Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = System.Drawing.Color.Red;
            labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new System.Drawing.Point(156, 47);
            textBoxN55.Size = new System.Drawing.Size(300, 21);
            textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new System.Drawing.Point(457, 47);
            labelN55Error.Size = new System.Drawing.Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = System.Drawing.Color.Red;
            labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(457, 68);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlZ_abalkoVetaType";
            this.Text = "userControlZ_abalkoVetaType";
            this.ResumeLayout(false);
        }
        #pragma warning restore 109
        /// <summary>
        /// Takes the string form of components and each control, drops the empty ones, and joins
        /// the rest with a comma and a space.
        /// </summary>
        public override string ToString() => 
            (new[] { 
                $"{components}", 
                $"{label_textBoxKlic}", 
                $"{textBoxKlic}", 
                $"{labelKlicError}", 
                $"{checkBox_textBoxN32}", 
                $"{textBoxN32}", 
                $"{labelN32Error}", 
                $"{checkBox_textBoxN55}", 
                $"{textBoxN55}", 
                $"{labelN55Error}", 
                $"{checkBox_textBoxPoradi}", 
                $"{textBoxPoradi}", 
                $"{labelPoradiError}", 
                $"{checkBox_nullableDatePickerPlati_od}", 
                $"{nullableDatePickerPlati_od}", 
                $"{labelPlati_odError}", 
                $"{checkBox_nullableDatePickerPlati_do}", 
                $"{nullableDatePickerPlati_do}", 
                $"{labelPlati_doError}" 
                }).Where(o => o != "").Join(", ");
    }
}
