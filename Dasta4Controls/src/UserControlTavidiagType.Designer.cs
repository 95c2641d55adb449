using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlTavidiagType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        // ---------------------------------------- controls

        public CheckBox checkBox_nullableBigIntegerTextBoxPostiz_tepen;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPostiz_tepen;
        public Label labelPostiz_tepenError;
        public CheckBox checkBox_textBoxPostiz_kmene;
        public TextBox textBoxPostiz_kmene;
        public Label labelPostiz_kmeneError;
        public CheckBox checkBox_nullableDecimalTextBoxAva;
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxAva;
        public Label labelAvaError;
        public CheckBox checkBox_nullableBigIntegerTextBoxGradient_ao;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_ao;
        public Label labelGradient_aoError;
        public CheckBox checkBox_nullableDecimalTextBoxVmax_ao;
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxVmax_ao;
        public Label labelVmax_aoError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_ao;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_ao;
        public Label labelRegur_aoError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_mi;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_mi;
        public Label labelRegur_miError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_tr;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_tr;
        public Label labelRegur_trError;
        public CheckBox checkBox_nullableBigIntegerTextBoxEf;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxEf;
        public Label labelEfError;
        public CheckBox checkBox_nullableBigIntegerTextBoxDiast_lv;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxDiast_lv;
        public Label labelDiast_lvError;
        public CheckBox checkBox_nullableBigIntegerTextBoxSyst_pa;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxSyst_pa;
        public Label labelSyst_paError;
        public CheckBox checkBox_nullableBigIntegerTextBoxPerikard_vypotek;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPerikard_vypotek;
        public Label labelPerikard_vypotekError;
        public CheckBox checkBox_nullableBigIntegerTextBoxHroty_ao;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxHroty_ao;
        public Label labelHroty_aoError;
        public CheckBox checkBox_nullableDecimalTextBoxObvod_anul;
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxObvod_anul;
        public Label labelObvod_anulError;
        public CheckBox checkBox_nullableDecimalTextBoxPlocha_anul;
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxPlocha_anul;
        public Label labelPlocha_anulError;
        public CheckBox checkBox_nullableDecimalTextBoxKalcifikace_ao;
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxKalcifikace_ao;
        public Label labelKalcifikace_aoError;

        // ---------------------------------------- Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPostiz_tepen = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPostiz_tepenError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPostiz_kmene = new System.Windows.Forms.CheckBox();
            this.textBoxPostiz_kmene = new System.Windows.Forms.TextBox();
            this.labelPostiz_kmeneError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxAva = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxAva = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelAvaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxGradient_ao = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxGradient_ao = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelGradient_aoError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxVmax_ao = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxVmax_ao = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelVmax_aoError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRegur_ao = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRegur_ao = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRegur_aoError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRegur_mi = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRegur_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRegur_miError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRegur_tr = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRegur_tr = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRegur_trError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxEf = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxEf = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelEfError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDiast_lv = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDiast_lv = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelDiast_lvError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxSyst_pa = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxSyst_pa = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelSyst_paError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPerikard_vypotek = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPerikard_vypotekError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxHroty_ao = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxHroty_ao = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelHroty_aoError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxObvod_anul = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxObvod_anul = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelObvod_anulError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxPlocha_anul = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxPlocha_anul = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelPlocha_anulError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxKalcifikace_ao = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelKalcifikace_aoError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_nullableBigIntegerTextBoxPostiz_tepen
            // 
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Name = "checkBox_nullableBigIntegerTextBoxPostiz_tepen";
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Text = "postiz_tepen";
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.SetToolTip("Počet postižených koronárních tepen, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPostiz_tepen
            // 
            this.nullableBigIntegerTextBoxPostiz_tepen.Name = "nullableBigIntegerTextBoxPostiz_tepen";
            this.nullableBigIntegerTextBoxPostiz_tepen.Location = new System.Drawing.Point(156, 5);
            this.nullableBigIntegerTextBoxPostiz_tepen.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPostiz_tepen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPostiz_tepen.SetToolTip("Počet postižených koronárních tepen, dle číselníku", null);
            this.nullableBigIntegerTextBoxPostiz_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPostiz_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPostiz_tepenError
            // 
            this.labelPostiz_tepenError.Name = "labelPostiz_tepenError";
            this.labelPostiz_tepenError.Location = new System.Drawing.Point(457, 5);
            this.labelPostiz_tepenError.Size = new System.Drawing.Size(150, 21);
            this.labelPostiz_tepenError.AutoEllipsis = true;
            this.labelPostiz_tepenError.ForeColor = System.Drawing.Color.Red;
            this.labelPostiz_tepenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPostiz_tepenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPostiz_kmene
            // 
            this.checkBox_textBoxPostiz_kmene.Name = "checkBox_textBoxPostiz_kmene";
            this.checkBox_textBoxPostiz_kmene.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxPostiz_kmene.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPostiz_kmene.Text = "postiz_kmene";
            this.checkBox_textBoxPostiz_kmene.AutoEllipsis = true;
            this.checkBox_textBoxPostiz_kmene.SetToolTip("Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", null);
            this.checkBox_textBoxPostiz_kmene.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPostiz_kmene.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPostiz_kmene
            // 
            this.textBoxPostiz_kmene.Name = "textBoxPostiz_kmene";
            this.textBoxPostiz_kmene.Location = new System.Drawing.Point(156, 26);
            this.textBoxPostiz_kmene.Size = new System.Drawing.Size(300, 21);
            this.textBoxPostiz_kmene.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPostiz_kmene.SetToolTip("Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", null);
            this.textBoxPostiz_kmene.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPostiz_kmene.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPostiz_kmeneError
            // 
            this.labelPostiz_kmeneError.Name = "labelPostiz_kmeneError";
            this.labelPostiz_kmeneError.Location = new System.Drawing.Point(457, 26);
            this.labelPostiz_kmeneError.Size = new System.Drawing.Size(150, 21);
            this.labelPostiz_kmeneError.AutoEllipsis = true;
            this.labelPostiz_kmeneError.ForeColor = System.Drawing.Color.Red;
            this.labelPostiz_kmeneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPostiz_kmeneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxAva
            // 
            this.checkBox_nullableDecimalTextBoxAva.Name = "checkBox_nullableDecimalTextBoxAva";
            this.checkBox_nullableDecimalTextBoxAva.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableDecimalTextBoxAva.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxAva.Text = "ava";
            this.checkBox_nullableDecimalTextBoxAva.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxAva.SetToolTip("Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDecimalTextBoxAva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxAva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxAva
            // 
            this.nullableDecimalTextBoxAva.Name = "nullableDecimalTextBoxAva";
            this.nullableDecimalTextBoxAva.Location = new System.Drawing.Point(156, 47);
            this.nullableDecimalTextBoxAva.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxAva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxAva.SetToolTip("Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", null);
            this.nullableDecimalTextBoxAva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxAva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAvaError
            // 
            this.labelAvaError.Name = "labelAvaError";
            this.labelAvaError.Location = new System.Drawing.Point(457, 47);
            this.labelAvaError.Size = new System.Drawing.Size(150, 21);
            this.labelAvaError.AutoEllipsis = true;
            this.labelAvaError.ForeColor = System.Drawing.Color.Red;
            this.labelAvaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAvaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxGradient_ao
            // 
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.Name = "checkBox_nullableBigIntegerTextBoxGradient_ao";
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.Text = "gradient_ao";
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.SetToolTip("Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", null);
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxGradient_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxGradient_ao
            // 
            this.nullableBigIntegerTextBoxGradient_ao.Name = "nullableBigIntegerTextBoxGradient_ao";
            this.nullableBigIntegerTextBoxGradient_ao.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxGradient_ao.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxGradient_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxGradient_ao.SetToolTip("Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", null);
            this.nullableBigIntegerTextBoxGradient_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxGradient_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelGradient_aoError
            // 
            this.labelGradient_aoError.Name = "labelGradient_aoError";
            this.labelGradient_aoError.Location = new System.Drawing.Point(457, 68);
            this.labelGradient_aoError.Size = new System.Drawing.Size(150, 21);
            this.labelGradient_aoError.AutoEllipsis = true;
            this.labelGradient_aoError.ForeColor = System.Drawing.Color.Red;
            this.labelGradient_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGradient_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxVmax_ao
            // 
            this.checkBox_nullableDecimalTextBoxVmax_ao.Name = "checkBox_nullableDecimalTextBoxVmax_ao";
            this.checkBox_nullableDecimalTextBoxVmax_ao.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDecimalTextBoxVmax_ao.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxVmax_ao.Text = "vmax_ao";
            this.checkBox_nullableDecimalTextBoxVmax_ao.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxVmax_ao.SetToolTip("Vmax aortální chlopně [m/s] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDecimalTextBoxVmax_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxVmax_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxVmax_ao
            // 
            this.nullableDecimalTextBoxVmax_ao.Name = "nullableDecimalTextBoxVmax_ao";
            this.nullableDecimalTextBoxVmax_ao.Location = new System.Drawing.Point(156, 89);
            this.nullableDecimalTextBoxVmax_ao.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxVmax_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxVmax_ao.SetToolTip("Vmax aortální chlopně [m/s] (pouze pro typ výkonu 4)", null);
            this.nullableDecimalTextBoxVmax_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxVmax_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVmax_aoError
            // 
            this.labelVmax_aoError.Name = "labelVmax_aoError";
            this.labelVmax_aoError.Location = new System.Drawing.Point(457, 89);
            this.labelVmax_aoError.Size = new System.Drawing.Size(150, 21);
            this.labelVmax_aoError.AutoEllipsis = true;
            this.labelVmax_aoError.ForeColor = System.Drawing.Color.Red;
            this.labelVmax_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVmax_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRegur_ao
            // 
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.Name = "checkBox_nullableBigIntegerTextBoxRegur_ao";
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.Text = "regur_ao";
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.SetToolTip("Závažnost aortální regurgitace, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRegur_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRegur_ao
            // 
            this.nullableBigIntegerTextBoxRegur_ao.Name = "nullableBigIntegerTextBoxRegur_ao";
            this.nullableBigIntegerTextBoxRegur_ao.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxRegur_ao.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRegur_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRegur_ao.SetToolTip("Závažnost aortální regurgitace, dle číselníku", null);
            this.nullableBigIntegerTextBoxRegur_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRegur_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRegur_aoError
            // 
            this.labelRegur_aoError.Name = "labelRegur_aoError";
            this.labelRegur_aoError.Location = new System.Drawing.Point(457, 110);
            this.labelRegur_aoError.Size = new System.Drawing.Size(150, 21);
            this.labelRegur_aoError.AutoEllipsis = true;
            this.labelRegur_aoError.ForeColor = System.Drawing.Color.Red;
            this.labelRegur_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRegur_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRegur_mi
            // 
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.Name = "checkBox_nullableBigIntegerTextBoxRegur_mi";
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.Text = "regur_mi";
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.SetToolTip("Závažnost mitrální regurgitace, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRegur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRegur_mi
            // 
            this.nullableBigIntegerTextBoxRegur_mi.Name = "nullableBigIntegerTextBoxRegur_mi";
            this.nullableBigIntegerTextBoxRegur_mi.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxRegur_mi.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRegur_mi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRegur_mi.SetToolTip("Závažnost mitrální regurgitace, dle číselníku", null);
            this.nullableBigIntegerTextBoxRegur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRegur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRegur_miError
            // 
            this.labelRegur_miError.Name = "labelRegur_miError";
            this.labelRegur_miError.Location = new System.Drawing.Point(457, 131);
            this.labelRegur_miError.Size = new System.Drawing.Size(150, 21);
            this.labelRegur_miError.AutoEllipsis = true;
            this.labelRegur_miError.ForeColor = System.Drawing.Color.Red;
            this.labelRegur_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRegur_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRegur_tr
            // 
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.Name = "checkBox_nullableBigIntegerTextBoxRegur_tr";
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.Text = "regur_tr";
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.SetToolTip("Závažnost trikuspidální regurgitace, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRegur_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRegur_tr
            // 
            this.nullableBigIntegerTextBoxRegur_tr.Name = "nullableBigIntegerTextBoxRegur_tr";
            this.nullableBigIntegerTextBoxRegur_tr.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxRegur_tr.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRegur_tr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRegur_tr.SetToolTip("Závažnost trikuspidální regurgitace, dle číselníku", null);
            this.nullableBigIntegerTextBoxRegur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRegur_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRegur_trError
            // 
            this.labelRegur_trError.Name = "labelRegur_trError";
            this.labelRegur_trError.Location = new System.Drawing.Point(457, 152);
            this.labelRegur_trError.Size = new System.Drawing.Size(150, 21);
            this.labelRegur_trError.AutoEllipsis = true;
            this.labelRegur_trError.ForeColor = System.Drawing.Color.Red;
            this.labelRegur_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRegur_trError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxEf
            // 
            this.checkBox_nullableBigIntegerTextBoxEf.Name = "checkBox_nullableBigIntegerTextBoxEf";
            this.checkBox_nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxEf.Text = "ef";
            this.checkBox_nullableBigIntegerTextBoxEf.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxEf.SetToolTip("Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", null);
            this.checkBox_nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxEf
            // 
            this.nullableBigIntegerTextBoxEf.Name = "nullableBigIntegerTextBoxEf";
            this.nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(156, 173);
            this.nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxEf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxEf.SetToolTip("Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", null);
            this.nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEfError
            // 
            this.labelEfError.Name = "labelEfError";
            this.labelEfError.Location = new System.Drawing.Point(457, 173);
            this.labelEfError.Size = new System.Drawing.Size(150, 21);
            this.labelEfError.AutoEllipsis = true;
            this.labelEfError.ForeColor = System.Drawing.Color.Red;
            this.labelEfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxDiast_lv
            // 
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.Name = "checkBox_nullableBigIntegerTextBoxDiast_lv";
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.Text = "diast_lv";
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.SetToolTip("Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", null);
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxDiast_lv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxDiast_lv
            // 
            this.nullableBigIntegerTextBoxDiast_lv.Name = "nullableBigIntegerTextBoxDiast_lv";
            this.nullableBigIntegerTextBoxDiast_lv.Location = new System.Drawing.Point(156, 194);
            this.nullableBigIntegerTextBoxDiast_lv.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxDiast_lv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxDiast_lv.SetToolTip("Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", null);
            this.nullableBigIntegerTextBoxDiast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxDiast_lv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiast_lvError
            // 
            this.labelDiast_lvError.Name = "labelDiast_lvError";
            this.labelDiast_lvError.Location = new System.Drawing.Point(457, 194);
            this.labelDiast_lvError.Size = new System.Drawing.Size(150, 21);
            this.labelDiast_lvError.AutoEllipsis = true;
            this.labelDiast_lvError.ForeColor = System.Drawing.Color.Red;
            this.labelDiast_lvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiast_lvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxSyst_pa
            // 
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.Name = "checkBox_nullableBigIntegerTextBoxSyst_pa";
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.Text = "syst_pa";
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.SetToolTip("Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkonu 4, 5 a 6)", null);
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxSyst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxSyst_pa
            // 
            this.nullableBigIntegerTextBoxSyst_pa.Name = "nullableBigIntegerTextBoxSyst_pa";
            this.nullableBigIntegerTextBoxSyst_pa.Location = new System.Drawing.Point(156, 215);
            this.nullableBigIntegerTextBoxSyst_pa.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxSyst_pa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxSyst_pa.SetToolTip("Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkonu 4, 5 a 6)", null);
            this.nullableBigIntegerTextBoxSyst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxSyst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSyst_paError
            // 
            this.labelSyst_paError.Name = "labelSyst_paError";
            this.labelSyst_paError.Location = new System.Drawing.Point(457, 215);
            this.labelSyst_paError.Size = new System.Drawing.Size(150, 21);
            this.labelSyst_paError.AutoEllipsis = true;
            this.labelSyst_paError.ForeColor = System.Drawing.Color.Red;
            this.labelSyst_paError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSyst_paError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPerikard_vypotek
            // 
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Name = "checkBox_nullableBigIntegerTextBoxPerikard_vypotek";
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Location = new System.Drawing.Point(5, 236);
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Text = "perikard_vypotek";
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.SetToolTip("Perikardiální výpotek [mm] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPerikard_vypotek
            // 
            this.nullableBigIntegerTextBoxPerikard_vypotek.Name = "nullableBigIntegerTextBoxPerikard_vypotek";
            this.nullableBigIntegerTextBoxPerikard_vypotek.Location = new System.Drawing.Point(156, 236);
            this.nullableBigIntegerTextBoxPerikard_vypotek.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPerikard_vypotek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPerikard_vypotek.SetToolTip("Perikardiální výpotek [mm] (pouze pro typ výkonu 4)", null);
            this.nullableBigIntegerTextBoxPerikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPerikard_vypotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPerikard_vypotekError
            // 
            this.labelPerikard_vypotekError.Name = "labelPerikard_vypotekError";
            this.labelPerikard_vypotekError.Location = new System.Drawing.Point(457, 236);
            this.labelPerikard_vypotekError.Size = new System.Drawing.Size(150, 21);
            this.labelPerikard_vypotekError.AutoEllipsis = true;
            this.labelPerikard_vypotekError.ForeColor = System.Drawing.Color.Red;
            this.labelPerikard_vypotekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPerikard_vypotekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxHroty_ao
            // 
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.Name = "checkBox_nullableBigIntegerTextBoxHroty_ao";
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.Location = new System.Drawing.Point(5, 257);
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.Text = "hroty_ao";
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.SetToolTip("Počet hrotů Ao chlopně (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxHroty_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxHroty_ao
            // 
            this.nullableBigIntegerTextBoxHroty_ao.Name = "nullableBigIntegerTextBoxHroty_ao";
            this.nullableBigIntegerTextBoxHroty_ao.Location = new System.Drawing.Point(156, 257);
            this.nullableBigIntegerTextBoxHroty_ao.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxHroty_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxHroty_ao.SetToolTip("Počet hrotů Ao chlopně (pouze pro typ výkonu 4)", null);
            this.nullableBigIntegerTextBoxHroty_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxHroty_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelHroty_aoError
            // 
            this.labelHroty_aoError.Name = "labelHroty_aoError";
            this.labelHroty_aoError.Location = new System.Drawing.Point(457, 257);
            this.labelHroty_aoError.Size = new System.Drawing.Size(150, 21);
            this.labelHroty_aoError.AutoEllipsis = true;
            this.labelHroty_aoError.ForeColor = System.Drawing.Color.Red;
            this.labelHroty_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHroty_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxObvod_anul
            // 
            this.checkBox_nullableDecimalTextBoxObvod_anul.Name = "checkBox_nullableDecimalTextBoxObvod_anul";
            this.checkBox_nullableDecimalTextBoxObvod_anul.Location = new System.Drawing.Point(5, 278);
            this.checkBox_nullableDecimalTextBoxObvod_anul.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxObvod_anul.Text = "obvod_anul";
            this.checkBox_nullableDecimalTextBoxObvod_anul.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxObvod_anul.SetToolTip("Obvod aortálního anulu [mm] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDecimalTextBoxObvod_anul.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxObvod_anul.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxObvod_anul
            // 
            this.nullableDecimalTextBoxObvod_anul.Name = "nullableDecimalTextBoxObvod_anul";
            this.nullableDecimalTextBoxObvod_anul.Location = new System.Drawing.Point(156, 278);
            this.nullableDecimalTextBoxObvod_anul.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxObvod_anul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxObvod_anul.SetToolTip("Obvod aortálního anulu [mm] (pouze pro typ výkonu 4)", null);
            this.nullableDecimalTextBoxObvod_anul.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxObvod_anul.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelObvod_anulError
            // 
            this.labelObvod_anulError.Name = "labelObvod_anulError";
            this.labelObvod_anulError.Location = new System.Drawing.Point(457, 278);
            this.labelObvod_anulError.Size = new System.Drawing.Size(150, 21);
            this.labelObvod_anulError.AutoEllipsis = true;
            this.labelObvod_anulError.ForeColor = System.Drawing.Color.Red;
            this.labelObvod_anulError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelObvod_anulError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxPlocha_anul
            // 
            this.checkBox_nullableDecimalTextBoxPlocha_anul.Name = "checkBox_nullableDecimalTextBoxPlocha_anul";
            this.checkBox_nullableDecimalTextBoxPlocha_anul.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableDecimalTextBoxPlocha_anul.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxPlocha_anul.Text = "plocha_anul";
            this.checkBox_nullableDecimalTextBoxPlocha_anul.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxPlocha_anul.SetToolTip("Plocha aortálního anulu [mm2] (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDecimalTextBoxPlocha_anul.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxPlocha_anul.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxPlocha_anul
            // 
            this.nullableDecimalTextBoxPlocha_anul.Name = "nullableDecimalTextBoxPlocha_anul";
            this.nullableDecimalTextBoxPlocha_anul.Location = new System.Drawing.Point(156, 299);
            this.nullableDecimalTextBoxPlocha_anul.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxPlocha_anul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxPlocha_anul.SetToolTip("Plocha aortálního anulu [mm2] (pouze pro typ výkonu 4)", null);
            this.nullableDecimalTextBoxPlocha_anul.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxPlocha_anul.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlocha_anulError
            // 
            this.labelPlocha_anulError.Name = "labelPlocha_anulError";
            this.labelPlocha_anulError.Location = new System.Drawing.Point(457, 299);
            this.labelPlocha_anulError.Size = new System.Drawing.Size(150, 21);
            this.labelPlocha_anulError.AutoEllipsis = true;
            this.labelPlocha_anulError.ForeColor = System.Drawing.Color.Red;
            this.labelPlocha_anulError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlocha_anulError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxKalcifikace_ao
            // 
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.Name = "checkBox_nullableDecimalTextBoxKalcifikace_ao";
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.Location = new System.Drawing.Point(5, 320);
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.Text = "kalcifikace_ao";
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.SetToolTip("Score kalcifikace v Ao chlopni (pouze pro typ výkonu 4)", null);
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxKalcifikace_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxKalcifikace_ao
            // 
            this.nullableDecimalTextBoxKalcifikace_ao.Name = "nullableDecimalTextBoxKalcifikace_ao";
            this.nullableDecimalTextBoxKalcifikace_ao.Location = new System.Drawing.Point(156, 320);
            this.nullableDecimalTextBoxKalcifikace_ao.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxKalcifikace_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxKalcifikace_ao.SetToolTip("Score kalcifikace v Ao chlopni (pouze pro typ výkonu 4)", null);
            this.nullableDecimalTextBoxKalcifikace_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxKalcifikace_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKalcifikace_aoError
            // 
            this.labelKalcifikace_aoError.Name = "labelKalcifikace_aoError";
            this.labelKalcifikace_aoError.Location = new System.Drawing.Point(457, 320);
            this.labelKalcifikace_aoError.Size = new System.Drawing.Size(150, 21);
            this.labelKalcifikace_aoError.AutoEllipsis = true;
            this.labelKalcifikace_aoError.ForeColor = System.Drawing.Color.Red;
            this.labelKalcifikace_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKalcifikace_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlTavidiagType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 346);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPostiz_tepen);
            this.Controls.Add(this.nullableBigIntegerTextBoxPostiz_tepen);
            this.Controls.Add(this.labelPostiz_tepenError);
            this.Controls.Add(this.checkBox_textBoxPostiz_kmene);
            this.Controls.Add(this.textBoxPostiz_kmene);
            this.Controls.Add(this.labelPostiz_kmeneError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxAva);
            this.Controls.Add(this.nullableDecimalTextBoxAva);
            this.Controls.Add(this.labelAvaError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxGradient_ao);
            this.Controls.Add(this.nullableBigIntegerTextBoxGradient_ao);
            this.Controls.Add(this.labelGradient_aoError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxVmax_ao);
            this.Controls.Add(this.nullableDecimalTextBoxVmax_ao);
            this.Controls.Add(this.labelVmax_aoError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_ao);
            this.Controls.Add(this.nullableBigIntegerTextBoxRegur_ao);
            this.Controls.Add(this.labelRegur_aoError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_mi);
            this.Controls.Add(this.nullableBigIntegerTextBoxRegur_mi);
            this.Controls.Add(this.labelRegur_miError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_tr);
            this.Controls.Add(this.nullableBigIntegerTextBoxRegur_tr);
            this.Controls.Add(this.labelRegur_trError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEf);
            this.Controls.Add(this.nullableBigIntegerTextBoxEf);
            this.Controls.Add(this.labelEfError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDiast_lv);
            this.Controls.Add(this.nullableBigIntegerTextBoxDiast_lv);
            this.Controls.Add(this.labelDiast_lvError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxSyst_pa);
            this.Controls.Add(this.nullableBigIntegerTextBoxSyst_pa);
            this.Controls.Add(this.labelSyst_paError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPerikard_vypotek);
            this.Controls.Add(this.nullableBigIntegerTextBoxPerikard_vypotek);
            this.Controls.Add(this.labelPerikard_vypotekError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxHroty_ao);
            this.Controls.Add(this.nullableBigIntegerTextBoxHroty_ao);
            this.Controls.Add(this.labelHroty_aoError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxObvod_anul);
            this.Controls.Add(this.nullableDecimalTextBoxObvod_anul);
            this.Controls.Add(this.labelObvod_anulError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxPlocha_anul);
            this.Controls.Add(this.nullableDecimalTextBoxPlocha_anul);
            this.Controls.Add(this.labelPlocha_anulError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxKalcifikace_ao);
            this.Controls.Add(this.nullableDecimalTextBoxKalcifikace_ao);
            this.Controls.Add(this.labelKalcifikace_aoError);
            this.Name = "userControlTavidiagType";
            this.Text = "userControlTavidiagType";
            this.ResumeLayout(false);

        }

        public override string ToString()
        {
            return new[]
            {
				"" + components,
				"" + checkBox_nullableBigIntegerTextBoxPostiz_tepen,
				"" + nullableBigIntegerTextBoxPostiz_tepen,
				"" + labelPostiz_tepenError,
				"" + checkBox_textBoxPostiz_kmene,
				"" + textBoxPostiz_kmene,
				"" + labelPostiz_kmeneError,
				"" + checkBox_nullableDecimalTextBoxAva,
				"" + nullableDecimalTextBoxAva,
				"" + labelAvaError,
				"" + checkBox_nullableBigIntegerTextBoxGradient_ao,
				"" + nullableBigIntegerTextBoxGradient_ao,
				"" + labelGradient_aoError,
				"" + checkBox_nullableDecimalTextBoxVmax_ao,
				"" + nullableDecimalTextBoxVmax_ao,
				"" + labelVmax_aoError,
				"" + checkBox_nullableBigIntegerTextBoxRegur_ao,
				"" + nullableBigIntegerTextBoxRegur_ao,
				"" + labelRegur_aoError,
				"" + checkBox_nullableBigIntegerTextBoxRegur_mi,
				"" + nullableBigIntegerTextBoxRegur_mi,
				"" + labelRegur_miError,
				"" + checkBox_nullableBigIntegerTextBoxRegur_tr,
				"" + nullableBigIntegerTextBoxRegur_tr,
				"" + labelRegur_trError,
				"" + checkBox_nullableBigIntegerTextBoxEf,
				"" + nullableBigIntegerTextBoxEf,
				"" + labelEfError,
				"" + checkBox_nullableBigIntegerTextBoxDiast_lv,
				"" + nullableBigIntegerTextBoxDiast_lv,
				"" + labelDiast_lvError,
				"" + checkBox_nullableBigIntegerTextBoxSyst_pa,
				"" + nullableBigIntegerTextBoxSyst_pa,
				"" + labelSyst_paError,
				"" + checkBox_nullableBigIntegerTextBoxPerikard_vypotek,
				"" + nullableBigIntegerTextBoxPerikard_vypotek,
				"" + labelPerikard_vypotekError,
				"" + checkBox_nullableBigIntegerTextBoxHroty_ao,
				"" + nullableBigIntegerTextBoxHroty_ao,
				"" + labelHroty_aoError,
				"" + checkBox_nullableDecimalTextBoxObvod_anul,
				"" + nullableDecimalTextBoxObvod_anul,
				"" + labelObvod_anulError,
				"" + checkBox_nullableDecimalTextBoxPlocha_anul,
				"" + nullableDecimalTextBoxPlocha_anul,
				"" + labelPlocha_anulError,
				"" + checkBox_nullableDecimalTextBoxKalcifikace_ao,
				"" + nullableDecimalTextBoxKalcifikace_ao,
				"" + labelKalcifikace_aoError,
			}.Where(o => o != "").Join(", ");
        }
    }
}
