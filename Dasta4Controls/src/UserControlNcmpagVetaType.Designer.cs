namespace Dasta4
{
    using System.Linq;
    using obvaRel.Controls;
    using obvaRel.Util;

    partial class UserControlNcmpagVetaType
    {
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

        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
        public System.Windows.Forms.Label labelAktualError;

        public System.Windows.Forms.CheckBox checkBox_textBoxNmin;
        public System.Windows.Forms.TextBox textBoxNmin;
        public System.Windows.Forms.Label labelNminError;

        public System.Windows.Forms.CheckBox checkBox_textBoxSynon;
        public System.Windows.Forms.TextBox textBoxSynon;
        public System.Windows.Forms.Label labelSynonError;

        public System.Windows.Forms.CheckBox checkBox_textBoxTrida;
        public System.Windows.Forms.TextBox textBoxTrida;
        public System.Windows.Forms.Label labelTridaError;

        public System.Windows.Forms.CheckBox checkBox_textBoxSnomed;
        public System.Windows.Forms.TextBox textBoxSnomed;
        public System.Windows.Forms.Label labelSnomedError;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelAktualError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNmin = new System.Windows.Forms.CheckBox();
            this.textBoxNmin = new System.Windows.Forms.TextBox();
            this.labelNminError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSynon = new System.Windows.Forms.CheckBox();
            this.textBoxSynon = new System.Windows.Forms.TextBox();
            this.labelSynonError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTrida = new System.Windows.Forms.CheckBox();
            this.textBoxTrida = new System.Windows.Forms.TextBox();
            this.labelTridaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSnomed = new System.Windows.Forms.CheckBox();
            this.textBoxSnomed = new System.Windows.Forms.TextBox();
            this.labelSnomedError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.label_textBoxKlic);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxKlic);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelKlicError);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxN32);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelN32Error);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxN55);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelN55Error);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxPoradi);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelPoradiError);
            this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
            this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
            this.labelAktualError.Name = "labelAktualError";
            this.labelAktualError.Location = new System.Drawing.Point(457, 89);
            this.labelAktualError.Size = new System.Drawing.Size(150, 21);
            this.labelAktualError.AutoEllipsis = true;
            this.labelAktualError.ForeColor = System.Drawing.Color.Red;
            this.labelAktualError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAktualError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelAktualError);
            this.checkBox_textBoxNmin.Name = "checkBox_textBoxNmin";
            this.checkBox_textBoxNmin.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxNmin.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNmin.Text = "nmin";
            this.checkBox_textBoxNmin.AutoEllipsis = true;
            this.checkBox_textBoxNmin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNmin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxNmin);
            this.textBoxNmin.Name = "textBoxNmin";
            this.textBoxNmin.Location = new System.Drawing.Point(156, 110);
            this.textBoxNmin.Size = new System.Drawing.Size(300, 21);
            this.textBoxNmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNmin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNmin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxNmin);
            this.labelNminError.Name = "labelNminError";
            this.labelNminError.Location = new System.Drawing.Point(457, 110);
            this.labelNminError.Size = new System.Drawing.Size(150, 21);
            this.labelNminError.AutoEllipsis = true;
            this.labelNminError.ForeColor = System.Drawing.Color.Red;
            this.labelNminError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNminError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelNminError);
            this.checkBox_textBoxSynon.Name = "checkBox_textBoxSynon";
            this.checkBox_textBoxSynon.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxSynon.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSynon.Text = "synon";
            this.checkBox_textBoxSynon.AutoEllipsis = true;
            this.checkBox_textBoxSynon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSynon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxSynon);
            this.textBoxSynon.Name = "textBoxSynon";
            this.textBoxSynon.Location = new System.Drawing.Point(156, 131);
            this.textBoxSynon.Size = new System.Drawing.Size(300, 21);
            this.textBoxSynon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSynon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSynon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxSynon);
            this.labelSynonError.Name = "labelSynonError";
            this.labelSynonError.Location = new System.Drawing.Point(457, 131);
            this.labelSynonError.Size = new System.Drawing.Size(150, 21);
            this.labelSynonError.AutoEllipsis = true;
            this.labelSynonError.ForeColor = System.Drawing.Color.Red;
            this.labelSynonError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSynonError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelSynonError);
            this.checkBox_textBoxTrida.Name = "checkBox_textBoxTrida";
            this.checkBox_textBoxTrida.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxTrida.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTrida.Text = "trida";
            this.checkBox_textBoxTrida.AutoEllipsis = true;
            this.checkBox_textBoxTrida.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTrida.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxTrida);
            this.textBoxTrida.Name = "textBoxTrida";
            this.textBoxTrida.Location = new System.Drawing.Point(156, 152);
            this.textBoxTrida.Size = new System.Drawing.Size(300, 21);
            this.textBoxTrida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTrida.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTrida.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxTrida);
            this.labelTridaError.Name = "labelTridaError";
            this.labelTridaError.Location = new System.Drawing.Point(457, 152);
            this.labelTridaError.Size = new System.Drawing.Size(150, 21);
            this.labelTridaError.AutoEllipsis = true;
            this.labelTridaError.ForeColor = System.Drawing.Color.Red;
            this.labelTridaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTridaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelTridaError);
            this.checkBox_textBoxSnomed.Name = "checkBox_textBoxSnomed";
            this.checkBox_textBoxSnomed.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxSnomed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSnomed.Text = "snomed";
            this.checkBox_textBoxSnomed.AutoEllipsis = true;
            this.checkBox_textBoxSnomed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSnomed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxSnomed);
            this.textBoxSnomed.Name = "textBoxSnomed";
            this.textBoxSnomed.Location = new System.Drawing.Point(156, 173);
            this.textBoxSnomed.Size = new System.Drawing.Size(300, 21);
            this.textBoxSnomed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSnomed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSnomed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxSnomed);
            this.labelSnomedError.Name = "labelSnomedError";
            this.labelSnomedError.Location = new System.Drawing.Point(457, 173);
            this.labelSnomedError.Size = new System.Drawing.Size(150, 21);
            this.labelSnomedError.AutoEllipsis = true;
            this.labelSnomedError.ForeColor = System.Drawing.Color.Red;
            this.labelSnomedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSnomedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelSnomedError);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelPlati_odError);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 215);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 215);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelPlati_doError);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlNcmpagVetaType";
            this.Text = "userControlNcmpagVetaType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            return LinqUtil.Join(new string[] {
                this.components + "" ,
                this.label_textBoxKlic + "" ,
                this.textBoxKlic + "" ,
                this.labelKlicError + "" ,
                this.checkBox_textBoxN32 + "" ,
                this.textBoxN32 + "" ,
                this.labelN32Error + "" ,
                this.checkBox_textBoxN55 + "" ,
                this.textBoxN55 + "" ,
                this.labelN55Error + "" ,
                this.checkBox_textBoxPoradi + "" ,
                this.textBoxPoradi + "" ,
                this.labelPoradiError + "" ,
                this.checkBox_nullableBigIntegerTextBoxAktual + "" ,
                this.nullableBigIntegerTextBoxAktual + "" ,
                this.labelAktualError + "" ,
                this.checkBox_textBoxNmin + "" ,
                this.textBoxNmin + "" ,
                this.labelNminError + "" ,
                this.checkBox_textBoxSynon + "" ,
                this.textBoxSynon + "" ,
                this.labelSynonError + "" ,
                this.checkBox_textBoxTrida + "" ,
                this.textBoxTrida + "" ,
                this.labelTridaError + "" ,
                this.checkBox_textBoxSnomed + "" ,
                this.textBoxSnomed + "" ,
                this.labelSnomedError + "" ,
                this.checkBox_nullableDatePickerPlati_od + "" ,
                this.nullableDatePickerPlati_od + "" ,
                this.labelPlati_odError + "" ,
                this.checkBox_nullableDatePickerPlati_do + "" ,
                this.nullableDatePickerPlati_do + "" ,
                this.labelPlati_doError + "" }.Where((o) => o != ""), ", ");
        }
    }
}
