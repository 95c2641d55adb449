using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
namespace Dasta4
{
    public partial class UserControlNclpskalVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.label_textBoxKodskal = new System.Windows.Forms.Label();
            this.textBoxKodskal = new System.Windows.Forms.TextBox();
            this.labelKodskalError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKodskall = new System.Windows.Forms.CheckBox();
            this.textBoxKodskall = new System.Windows.Forms.TextBox();
            this.labelKodskallError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedSex = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedSex = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelSex_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelSex_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelSexError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVekd = new System.Windows.Forms.CheckBox();
            this.textBoxVekd = new System.Windows.Forms.TextBox();
            this.labelVekdError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVekh = new System.Windows.Forms.CheckBox();
            this.textBoxVekh = new System.Windows.Forms.TextBox();
            this.labelVekhError = new System.Windows.Forms.Label();
            this.checkBox_textBoxOdbtd = new System.Windows.Forms.CheckBox();
            this.textBoxOdbtd = new System.Windows.Forms.TextBox();
            this.labelOdbtdError = new System.Windows.Forms.Label();
            this.checkBox_textBoxOdbth = new System.Windows.Forms.CheckBox();
            this.textBoxOdbth = new System.Windows.Forms.TextBox();
            this.labelOdbthError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUdal = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUdal = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelUdal_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelUdal_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelUdalError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUdalj = new System.Windows.Forms.CheckBox();
            this.textBoxUdalj = new System.Windows.Forms.TextBox();
            this.labelUdaljError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUdaltd = new System.Windows.Forms.CheckBox();
            this.textBoxUdaltd = new System.Windows.Forms.TextBox();
            this.labelUdaltdError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUdalth = new System.Windows.Forms.CheckBox();
            this.textBoxUdalth = new System.Windows.Forms.TextBox();
            this.labelUdalthError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedStavtyp = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedStavtyp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelStavtyp_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelStavtyp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelStavtypError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedOdber = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedOdber = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelOdber_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelOdber_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelOdberError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDieta = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDieta = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDieta_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDieta_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDietaError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedAlgskal = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedAlgskal = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelAlgskal_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelAlgskal_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelAlgskalError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPcassb = new System.Windows.Forms.CheckBox();
            this.textBoxPcassb = new System.Windows.Forms.TextBox();
            this.labelPcassbError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPhmot = new System.Windows.Forms.CheckBox();
            this.textBoxPhmot = new System.Windows.Forms.TextBox();
            this.labelPhmotError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPploch = new System.Windows.Forms.CheckBox();
            this.textBoxPploch = new System.Windows.Forms.TextBox();
            this.labelPplochError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVaha = new System.Windows.Forms.CheckBox();
            this.textBoxVaha = new System.Windows.Forms.TextBox();
            this.labelVahaError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS1 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS1 = new obvaRel.Controls.LinkLabelEx();
            this.labelS1Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS2 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS2 = new obvaRel.Controls.LinkLabelEx();
            this.labelS2Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS3 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS3 = new obvaRel.Controls.LinkLabelEx();
            this.labelS3Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS4 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS4 = new obvaRel.Controls.LinkLabelEx();
            this.labelS4Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS5 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS5 = new obvaRel.Controls.LinkLabelEx();
            this.labelS5Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS6 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS6 = new obvaRel.Controls.LinkLabelEx();
            this.labelS6Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS7 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS7 = new obvaRel.Controls.LinkLabelEx();
            this.labelS7Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS8 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS8 = new obvaRel.Controls.LinkLabelEx();
            this.labelS8Error = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDruhz = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDruhz = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDruhz_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDruhz_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDruhzError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerDat_zmen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_zmen = new NullableDatePicker();
            this.labelDat_zmenError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxStav = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxStav = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelStavError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelAktualError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNjl = new System.Windows.Forms.CheckBox();
            this.textBoxNjl = new System.Windows.Forms.TextBox();
            this.labelNjlError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPrepfak = new System.Windows.Forms.CheckBox();
            this.textBoxPrepfak = new System.Windows.Forms.TextBox();
            this.labelPrepfakError = new System.Windows.Forms.Label();
            this.checkBox_textBoxLabl = new System.Windows.Forms.CheckBox();
            this.textBoxLabl = new System.Windows.Forms.TextBox();
            this.labelLablError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedFrml = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedFrml = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelFrml_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelFrml_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelFrmlError = new System.Windows.Forms.Label();
            this.checkBox_textBoxHodtext = new System.Windows.Forms.CheckBox();
            this.textBoxHodtext = new System.Windows.Forms.TextBox();
            this.labelHodtextError = new System.Windows.Forms.Label();
            this.checkBox_textBoxHodod = new System.Windows.Forms.CheckBox();
            this.textBoxHodod = new System.Windows.Forms.TextBox();
            this.labelHododError = new System.Windows.Forms.Label();
            this.checkBox_textBoxHoddo = new System.Windows.Forms.CheckBox();
            this.textBoxHoddo = new System.Windows.Forms.TextBox();
            this.labelHoddoError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(label_textBoxKlic);
            this.Controls.Add(textBoxKlic);
            this.Controls.Add(labelKlicError);
            this.Controls.Add(label_textBoxKodskal);
            this.Controls.Add(textBoxKodskal);
            this.Controls.Add(labelKodskalError);
            this.Controls.Add(checkBox_textBoxKodskall);
            this.Controls.Add(textBoxKodskall);
            this.Controls.Add(labelKodskallError);
            this.Controls.Add(checkBox_comboBoxTypedSex);
            this.Controls.Add(comboBoxTypedSex);
            this.Controls.Add(linkLabelSex_RefResolver);
            this.Controls.Add(linkLabelSex_RefResolver2);
            this.Controls.Add(labelSexError);
            this.Controls.Add(checkBox_textBoxVekd);
            this.Controls.Add(textBoxVekd);
            this.Controls.Add(labelVekdError);
            this.Controls.Add(checkBox_textBoxVekh);
            this.Controls.Add(textBoxVekh);
            this.Controls.Add(labelVekhError);
            this.Controls.Add(checkBox_textBoxOdbtd);
            this.Controls.Add(textBoxOdbtd);
            this.Controls.Add(labelOdbtdError);
            this.Controls.Add(checkBox_textBoxOdbth);
            this.Controls.Add(textBoxOdbth);
            this.Controls.Add(labelOdbthError);
            this.Controls.Add(checkBox_comboBoxTypedUdal);
            this.Controls.Add(comboBoxTypedUdal);
            this.Controls.Add(linkLabelUdal_RefResolver);
            this.Controls.Add(linkLabelUdal_RefResolver2);
            this.Controls.Add(labelUdalError);
            this.Controls.Add(checkBox_textBoxUdalj);
            this.Controls.Add(textBoxUdalj);
            this.Controls.Add(labelUdaljError);
            this.Controls.Add(checkBox_textBoxUdaltd);
            this.Controls.Add(textBoxUdaltd);
            this.Controls.Add(labelUdaltdError);
            this.Controls.Add(checkBox_textBoxUdalth);
            this.Controls.Add(textBoxUdalth);
            this.Controls.Add(labelUdalthError);
            this.Controls.Add(checkBox_comboBoxTypedStavtyp);
            this.Controls.Add(comboBoxTypedStavtyp);
            this.Controls.Add(linkLabelStavtyp_RefResolver);
            this.Controls.Add(linkLabelStavtyp_RefResolver2);
            this.Controls.Add(labelStavtypError);
            this.Controls.Add(checkBox_comboBoxTypedOdber);
            this.Controls.Add(comboBoxTypedOdber);
            this.Controls.Add(linkLabelOdber_RefResolver);
            this.Controls.Add(linkLabelOdber_RefResolver2);
            this.Controls.Add(labelOdberError);
            this.Controls.Add(checkBox_comboBoxTypedDieta);
            this.Controls.Add(comboBoxTypedDieta);
            this.Controls.Add(linkLabelDieta_RefResolver);
            this.Controls.Add(linkLabelDieta_RefResolver2);
            this.Controls.Add(labelDietaError);
            this.Controls.Add(checkBox_comboBoxTypedAlgskal);
            this.Controls.Add(comboBoxTypedAlgskal);
            this.Controls.Add(linkLabelAlgskal_RefResolver);
            this.Controls.Add(linkLabelAlgskal_RefResolver2);
            this.Controls.Add(labelAlgskalError);
            this.Controls.Add(checkBox_textBoxPcassb);
            this.Controls.Add(textBoxPcassb);
            this.Controls.Add(labelPcassbError);
            this.Controls.Add(checkBox_textBoxPhmot);
            this.Controls.Add(textBoxPhmot);
            this.Controls.Add(labelPhmotError);
            this.Controls.Add(checkBox_textBoxPploch);
            this.Controls.Add(textBoxPploch);
            this.Controls.Add(labelPplochError);
            this.Controls.Add(checkBox_textBoxVaha);
            this.Controls.Add(textBoxVaha);
            this.Controls.Add(labelVahaError);
            this.Controls.Add(checkBox_linkLabelExS1);
            this.Controls.Add(linkLabelExS1);
            this.Controls.Add(labelS1Error);
            this.Controls.Add(checkBox_linkLabelExS2);
            this.Controls.Add(linkLabelExS2);
            this.Controls.Add(labelS2Error);
            this.Controls.Add(checkBox_linkLabelExS3);
            this.Controls.Add(linkLabelExS3);
            this.Controls.Add(labelS3Error);
            this.Controls.Add(checkBox_linkLabelExS4);
            this.Controls.Add(linkLabelExS4);
            this.Controls.Add(labelS4Error);
            this.Controls.Add(checkBox_linkLabelExS5);
            this.Controls.Add(linkLabelExS5);
            this.Controls.Add(labelS5Error);
            this.Controls.Add(checkBox_linkLabelExS6);
            this.Controls.Add(linkLabelExS6);
            this.Controls.Add(labelS6Error);
            this.Controls.Add(checkBox_linkLabelExS7);
            this.Controls.Add(linkLabelExS7);
            this.Controls.Add(labelS7Error);
            this.Controls.Add(checkBox_linkLabelExS8);
            this.Controls.Add(linkLabelExS8);
            this.Controls.Add(labelS8Error);
            this.Controls.Add(checkBox_comboBoxTypedDruhz);
            this.Controls.Add(comboBoxTypedDruhz);
            this.Controls.Add(linkLabelDruhz_RefResolver);
            this.Controls.Add(linkLabelDruhz_RefResolver2);
            this.Controls.Add(labelDruhzError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(nullableDatePickerPlati_od);
            this.Controls.Add(labelPlati_odError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(nullableDatePickerPlati_do);
            this.Controls.Add(labelPlati_doError);
            this.Controls.Add(checkBox_nullableDatePickerDat_zmen);
            this.Controls.Add(nullableDatePickerDat_zmen);
            this.Controls.Add(labelDat_zmenError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxStav);
            this.Controls.Add(nullableBigIntegerTextBoxStav);
            this.Controls.Add(labelStavError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxAktual);
            this.Controls.Add(nullableBigIntegerTextBoxAktual);
            this.Controls.Add(labelAktualError);
            this.Controls.Add(checkBox_textBoxNjl);
            this.Controls.Add(textBoxNjl);
            this.Controls.Add(labelNjlError);
            this.Controls.Add(checkBox_textBoxPrepfak);
            this.Controls.Add(textBoxPrepfak);
            this.Controls.Add(labelPrepfakError);
            this.Controls.Add(checkBox_textBoxLabl);
            this.Controls.Add(textBoxLabl);
            this.Controls.Add(labelLablError);
            this.Controls.Add(checkBox_comboBoxTypedFrml);
            this.Controls.Add(comboBoxTypedFrml);
            this.Controls.Add(linkLabelFrml_RefResolver);
            this.Controls.Add(linkLabelFrml_RefResolver2);
            this.Controls.Add(labelFrmlError);
            this.Controls.Add(checkBox_textBoxHodtext);
            this.Controls.Add(textBoxHodtext);
            this.Controls.Add(labelHodtextError);
            this.Controls.Add(checkBox_textBoxHodod);
            this.Controls.Add(textBoxHodod);
            this.Controls.Add(labelHododError);
            this.Controls.Add(checkBox_textBoxHoddo);
            this.Controls.Add(textBoxHoddo);
            this.Controls.Add(labelHoddoError);
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point {X = 5, Y = 5};
            this.label_textBoxKlic.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // textBoxKlic
            //
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point {X = 156, Y = 5};
            this.textBoxKlic.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // labelKlicError
            // 
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point {X = 457, Y = 5};
            this.labelKlicError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelKlicError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // label_textBoxKodskal
            // 
            this.label_textBoxKodskal.Name = "label_textBoxKodskal";
            this.label_textBoxKodskal.Location = new System.Drawing.Point {X = 5, Y = 26};
            this.label_textBoxKodskal.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.label_textBoxKodskal.Text = "kodskal";
            this.label_textBoxKodskal.AutoEllipsis = true;
            this.label_textBoxKodskal.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.label_textBoxKodskal.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // textBoxKodskal
            //
            this.textBoxKodskal.Name = "textBoxKodskal";
            this.textBoxKodskal.Location = new System.Drawing.Point {X = 156, Y = 26};
            this.textBoxKodskal.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxKodskal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodskal.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.textBoxKodskal.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // labelKodskalError
            // 
            this.labelKodskalError.Name = "labelKodskalError";
            this.labelKodskalError.Location = new System.Drawing.Point {X = 457, Y = 26};
            this.labelKodskalError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelKodskalError.AutoEllipsis = true;
            this.labelKodskalError.ForeColor = System.Drawing.Color.Red;
            this.labelKodskalError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelKodskalError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxKodskall
            //
            this.checkBox_textBoxKodskall.Name = "checkBox_textBoxKodskall";
            this.checkBox_textBoxKodskall.Location = new System.Drawing.Point {X = 5, Y = 47};
            this.checkBox_textBoxKodskall.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxKodskall.Text = "kodskall";
            this.checkBox_textBoxKodskall.AutoEllipsis = true;
            this.checkBox_textBoxKodskall.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxKodskall.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxKodskall
            //
            this.textBoxKodskall.Name = "textBoxKodskall";
            this.textBoxKodskall.Location = new System.Drawing.Point {X = 156, Y = 47};
            this.textBoxKodskall.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxKodskall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodskall.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxKodskall.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelKodskallError
            // 
            this.labelKodskallError.Name = "labelKodskallError";
            this.labelKodskallError.Location = new System.Drawing.Point {X = 457, Y = 47};
            this.labelKodskallError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelKodskallError.AutoEllipsis = true;
            this.labelKodskallError.ForeColor = System.Drawing.Color.Red;
            this.labelKodskallError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelKodskallError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedSex
            //
            this.checkBox_comboBoxTypedSex.Name = "checkBox_comboBoxTypedSex";
            this.checkBox_comboBoxTypedSex.Location = new System.Drawing.Point {X = 5, Y = 68};
            this.checkBox_comboBoxTypedSex.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedSex.Text = "sex";
            this.checkBox_comboBoxTypedSex.AutoEllipsis = true;
            this.checkBox_comboBoxTypedSex.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedSex.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedSex
            //
            this.comboBoxTypedSex.Name = "comboBoxTypedSex";
            this.comboBoxTypedSex.Location = new System.Drawing.Point {X = 156, Y = 68};
            this.comboBoxTypedSex.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSex.DisplayMember = "Text";
            this.comboBoxTypedSex.ValueMember = "Value";
            this.comboBoxTypedSex.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedSex.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelSex_RefResolver
            // 
            this.linkLabelSex_RefResolver.Name = "linkLabelSex_RefResolver";
            this.linkLabelSex_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 68};
            this.linkLabelSex_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelSex_RefResolver.Text = "Zobrazit";
            this.linkLabelSex_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelSex_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelSex_RefResolver2
            //
            this.linkLabelSex_RefResolver2.Name = "linkLabelSex_RefResolver2";
            this.linkLabelSex_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 68};
            this.linkLabelSex_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelSex_RefResolver2.Text = "Vybrat";
            this.linkLabelSex_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclptpsVetaType>(this.Model.sex_ValueSet, "sex");
                    if (items != null && items.Any())
                        this.Model.sex = items.Select(x => x.klic).First();
                };
            this.linkLabelSex_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelSex_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelSexError
            // 
            this.labelSexError.Name = "labelSexError";
            this.labelSexError.Location = new System.Drawing.Point {X = 549, Y = 68};
            this.labelSexError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelSexError.AutoEllipsis = true;
            this.labelSexError.ForeColor = System.Drawing.Color.Red;
            this.labelSexError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelSexError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxVekd
            //
            this.checkBox_textBoxVekd.Name = "checkBox_textBoxVekd";
            this.checkBox_textBoxVekd.Location = new System.Drawing.Point {X = 5, Y = 89};
            this.checkBox_textBoxVekd.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxVekd.Text = "vekd";
            this.checkBox_textBoxVekd.AutoEllipsis = true;
            this.checkBox_textBoxVekd.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxVekd.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxVekd
            //
            this.textBoxVekd.Name = "textBoxVekd";
            this.textBoxVekd.Location = new System.Drawing.Point {X = 156, Y = 89};
            this.textBoxVekd.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxVekd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVekd.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxVekd.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelVekdError
            // 
            this.labelVekdError.Name = "labelVekdError";
            this.labelVekdError.Location = new System.Drawing.Point {X = 457, Y = 89};
            this.labelVekdError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelVekdError.AutoEllipsis = true;
            this.labelVekdError.ForeColor = System.Drawing.Color.Red;
            this.labelVekdError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelVekdError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxVekh
            //
            this.checkBox_textBoxVekh.Name = "checkBox_textBoxVekh";
            this.checkBox_textBoxVekh.Location = new System.Drawing.Point {X = 5, Y = 110};
            this.checkBox_textBoxVekh.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxVekh.Text = "vekh";
            this.checkBox_textBoxVekh.AutoEllipsis = true;
            this.checkBox_textBoxVekh.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxVekh.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxVekh
            //
            this.textBoxVekh.Name = "textBoxVekh";
            this.textBoxVekh.Location = new System.Drawing.Point {X = 156, Y = 110};
            this.textBoxVekh.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxVekh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVekh.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxVekh.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelVekhError
            // 
            this.labelVekhError.Name = "labelVekhError";
            this.labelVekhError.Location = new System.Drawing.Point {X = 457, Y = 110};
            this.labelVekhError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelVekhError.AutoEllipsis = true;
            this.labelVekhError.ForeColor = System.Drawing.Color.Red;
            this.labelVekhError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelVekhError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxOdbtd
            //
            this.checkBox_textBoxOdbtd.Name = "checkBox_textBoxOdbtd";
            this.checkBox_textBoxOdbtd.Location = new System.Drawing.Point {X = 5, Y = 131};
            this.checkBox_textBoxOdbtd.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxOdbtd.Text = "odbtd";
            this.checkBox_textBoxOdbtd.AutoEllipsis = true;
            this.checkBox_textBoxOdbtd.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxOdbtd.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxOdbtd
            //
            this.textBoxOdbtd.Name = "textBoxOdbtd";
            this.textBoxOdbtd.Location = new System.Drawing.Point {X = 156, Y = 131};
            this.textBoxOdbtd.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxOdbtd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOdbtd.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxOdbtd.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelOdbtdError
            // 
            this.labelOdbtdError.Name = "labelOdbtdError";
            this.labelOdbtdError.Location = new System.Drawing.Point {X = 457, Y = 131};
            this.labelOdbtdError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelOdbtdError.AutoEllipsis = true;
            this.labelOdbtdError.ForeColor = System.Drawing.Color.Red;
            this.labelOdbtdError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelOdbtdError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxOdbth
            //
            this.checkBox_textBoxOdbth.Name = "checkBox_textBoxOdbth";
            this.checkBox_textBoxOdbth.Location = new System.Drawing.Point {X = 5, Y = 152};
            this.checkBox_textBoxOdbth.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxOdbth.Text = "odbth";
            this.checkBox_textBoxOdbth.AutoEllipsis = true;
            this.checkBox_textBoxOdbth.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxOdbth.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxOdbth
            //
            this.textBoxOdbth.Name = "textBoxOdbth";
            this.textBoxOdbth.Location = new System.Drawing.Point {X = 156, Y = 152};
            this.textBoxOdbth.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxOdbth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOdbth.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxOdbth.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelOdbthError
            // 
            this.labelOdbthError.Name = "labelOdbthError";
            this.labelOdbthError.Location = new System.Drawing.Point {X = 457, Y = 152};
            this.labelOdbthError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelOdbthError.AutoEllipsis = true;
            this.labelOdbthError.ForeColor = System.Drawing.Color.Red;
            this.labelOdbthError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelOdbthError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedUdal
            //
            this.checkBox_comboBoxTypedUdal.Name = "checkBox_comboBoxTypedUdal";
            this.checkBox_comboBoxTypedUdal.Location = new System.Drawing.Point {X = 5, Y = 173};
            this.checkBox_comboBoxTypedUdal.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedUdal.Text = "udal";
            this.checkBox_comboBoxTypedUdal.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUdal.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedUdal.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedUdal
            //
            this.comboBoxTypedUdal.Name = "comboBoxTypedUdal";
            this.comboBoxTypedUdal.Location = new System.Drawing.Point {X = 156, Y = 173};
            this.comboBoxTypedUdal.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedUdal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUdal.DisplayMember = "Text";
            this.comboBoxTypedUdal.ValueMember = "Value";
            this.comboBoxTypedUdal.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedUdal.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelUdal_RefResolver
            // 
            this.linkLabelUdal_RefResolver.Name = "linkLabelUdal_RefResolver";
            this.linkLabelUdal_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 173};
            this.linkLabelUdal_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelUdal_RefResolver.Text = "Zobrazit";
            this.linkLabelUdal_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelUdal_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelUdal_RefResolver2
            //
            this.linkLabelUdal_RefResolver2.Name = "linkLabelUdal_RefResolver2";
            this.linkLabelUdal_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 173};
            this.linkLabelUdal_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelUdal_RefResolver2.Text = "Vybrat";
            this.linkLabelUdal_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclpuvisVetaType>(this.Model.udal_ValueSet, "udal");
                    if (items != null && items.Any())
                        this.Model.udal = items.Select(x => x.klic).First();
                };
            this.linkLabelUdal_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelUdal_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelUdalError
            // 
            this.labelUdalError.Name = "labelUdalError";
            this.labelUdalError.Location = new System.Drawing.Point {X = 549, Y = 173};
            this.labelUdalError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelUdalError.AutoEllipsis = true;
            this.labelUdalError.ForeColor = System.Drawing.Color.Red;
            this.labelUdalError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelUdalError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxUdalj
            //
            this.checkBox_textBoxUdalj.Name = "checkBox_textBoxUdalj";
            this.checkBox_textBoxUdalj.Location = new System.Drawing.Point {X = 5, Y = 194};
            this.checkBox_textBoxUdalj.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxUdalj.Text = "udalj";
            this.checkBox_textBoxUdalj.AutoEllipsis = true;
            this.checkBox_textBoxUdalj.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxUdalj.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxUdalj
            //
            this.textBoxUdalj.Name = "textBoxUdalj";
            this.textBoxUdalj.Location = new System.Drawing.Point {X = 156, Y = 194};
            this.textBoxUdalj.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxUdalj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUdalj.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxUdalj.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelUdaljError
            // 
            this.labelUdaljError.Name = "labelUdaljError";
            this.labelUdaljError.Location = new System.Drawing.Point {X = 457, Y = 194};
            this.labelUdaljError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelUdaljError.AutoEllipsis = true;
            this.labelUdaljError.ForeColor = System.Drawing.Color.Red;
            this.labelUdaljError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelUdaljError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxUdaltd
            //
            this.checkBox_textBoxUdaltd.Name = "checkBox_textBoxUdaltd";
            this.checkBox_textBoxUdaltd.Location = new System.Drawing.Point {X = 5, Y = 215};
            this.checkBox_textBoxUdaltd.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxUdaltd.Text = "udaltd";
            this.checkBox_textBoxUdaltd.AutoEllipsis = true;
            this.checkBox_textBoxUdaltd.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxUdaltd.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxUdaltd
            //
            this.textBoxUdaltd.Name = "textBoxUdaltd";
            this.textBoxUdaltd.Location = new System.Drawing.Point {X = 156, Y = 215};
            this.textBoxUdaltd.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxUdaltd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUdaltd.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxUdaltd.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelUdaltdError
            // 
            this.labelUdaltdError.Name = "labelUdaltdError";
            this.labelUdaltdError.Location = new System.Drawing.Point {X = 457, Y = 215};
            this.labelUdaltdError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelUdaltdError.AutoEllipsis = true;
            this.labelUdaltdError.ForeColor = System.Drawing.Color.Red;
            this.labelUdaltdError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelUdaltdError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxUdalth
            //
            this.checkBox_textBoxUdalth.Name = "checkBox_textBoxUdalth";
            this.checkBox_textBoxUdalth.Location = new System.Drawing.Point {X = 5, Y = 236};
            this.checkBox_textBoxUdalth.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxUdalth.Text = "udalth";
            this.checkBox_textBoxUdalth.AutoEllipsis = true;
            this.checkBox_textBoxUdalth.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxUdalth.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxUdalth
            //
            this.textBoxUdalth.Name = "textBoxUdalth";
            this.textBoxUdalth.Location = new System.Drawing.Point {X = 156, Y = 236};
            this.textBoxUdalth.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxUdalth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUdalth.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxUdalth.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelUdalthError
            // 
            this.labelUdalthError.Name = "labelUdalthError";
            this.labelUdalthError.Location = new System.Drawing.Point {X = 457, Y = 236};
            this.labelUdalthError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelUdalthError.AutoEllipsis = true;
            this.labelUdalthError.ForeColor = System.Drawing.Color.Red;
            this.labelUdalthError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelUdalthError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedStavtyp
            //
            this.checkBox_comboBoxTypedStavtyp.Name = "checkBox_comboBoxTypedStavtyp";
            this.checkBox_comboBoxTypedStavtyp.Location = new System.Drawing.Point {X = 5, Y = 257};
            this.checkBox_comboBoxTypedStavtyp.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedStavtyp.Text = "stavtyp";
            this.checkBox_comboBoxTypedStavtyp.AutoEllipsis = true;
            this.checkBox_comboBoxTypedStavtyp.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedStavtyp.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedStavtyp
            //
            this.comboBoxTypedStavtyp.Name = "comboBoxTypedStavtyp";
            this.comboBoxTypedStavtyp.Location = new System.Drawing.Point {X = 156, Y = 257};
            this.comboBoxTypedStavtyp.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedStavtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedStavtyp.DisplayMember = "Text";
            this.comboBoxTypedStavtyp.ValueMember = "Value";
            this.comboBoxTypedStavtyp.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedStavtyp.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelStavtyp_RefResolver
            // 
            this.linkLabelStavtyp_RefResolver.Name = "linkLabelStavtyp_RefResolver";
            this.linkLabelStavtyp_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 257};
            this.linkLabelStavtyp_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelStavtyp_RefResolver.Text = "Zobrazit";
            this.linkLabelStavtyp_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelStavtyp_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelStavtyp_RefResolver2
            //
            this.linkLabelStavtyp_RefResolver2.Name = "linkLabelStavtyp_RefResolver2";
            this.linkLabelStavtyp_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 257};
            this.linkLabelStavtyp_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelStavtyp_RefResolver2.Text = "Vybrat";
            this.linkLabelStavtyp_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclpstsVetaType>(this.Model.stavtyp_ValueSet, "stavtyp");
                    if (items != null && items.Any())
                        this.Model.stavtyp = items.Select(x => x.klic).First();
                };
            this.linkLabelStavtyp_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelStavtyp_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelStavtypError
            // 
            this.labelStavtypError.Name = "labelStavtypError";
            this.labelStavtypError.Location = new System.Drawing.Point {X = 549, Y = 257};
            this.labelStavtypError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelStavtypError.AutoEllipsis = true;
            this.labelStavtypError.ForeColor = System.Drawing.Color.Red;
            this.labelStavtypError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelStavtypError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedOdber
            //
            this.checkBox_comboBoxTypedOdber.Name = "checkBox_comboBoxTypedOdber";
            this.checkBox_comboBoxTypedOdber.Location = new System.Drawing.Point {X = 5, Y = 278};
            this.checkBox_comboBoxTypedOdber.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedOdber.Text = "odber";
            this.checkBox_comboBoxTypedOdber.AutoEllipsis = true;
            this.checkBox_comboBoxTypedOdber.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedOdber.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedOdber
            //
            this.comboBoxTypedOdber.Name = "comboBoxTypedOdber";
            this.comboBoxTypedOdber.Location = new System.Drawing.Point {X = 156, Y = 278};
            this.comboBoxTypedOdber.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedOdber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedOdber.DisplayMember = "Text";
            this.comboBoxTypedOdber.ValueMember = "Value";
            this.comboBoxTypedOdber.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedOdber.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelOdber_RefResolver
            // 
            this.linkLabelOdber_RefResolver.Name = "linkLabelOdber_RefResolver";
            this.linkLabelOdber_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 278};
            this.linkLabelOdber_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelOdber_RefResolver.Text = "Zobrazit";
            this.linkLabelOdber_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelOdber_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelOdber_RefResolver2
            //
            this.linkLabelOdber_RefResolver2.Name = "linkLabelOdber_RefResolver2";
            this.linkLabelOdber_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 278};
            this.linkLabelOdber_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelOdber_RefResolver2.Text = "Vybrat";
            this.linkLabelOdber_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclptosVetaType>(this.Model.odber_ValueSet, "odber");
                    if (items != null && items.Any())
                        this.Model.odber = items.Select(x => x.klic).First();
                };
            this.linkLabelOdber_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelOdber_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelOdberError
            // 
            this.labelOdberError.Name = "labelOdberError";
            this.labelOdberError.Location = new System.Drawing.Point {X = 549, Y = 278};
            this.labelOdberError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelOdberError.AutoEllipsis = true;
            this.labelOdberError.ForeColor = System.Drawing.Color.Red;
            this.labelOdberError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelOdberError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedDieta
            //
            this.checkBox_comboBoxTypedDieta.Name = "checkBox_comboBoxTypedDieta";
            this.checkBox_comboBoxTypedDieta.Location = new System.Drawing.Point {X = 5, Y = 299};
            this.checkBox_comboBoxTypedDieta.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedDieta.Text = "dieta";
            this.checkBox_comboBoxTypedDieta.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDieta.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedDieta.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedDieta
            //
            this.comboBoxTypedDieta.Name = "comboBoxTypedDieta";
            this.comboBoxTypedDieta.Location = new System.Drawing.Point {X = 156, Y = 299};
            this.comboBoxTypedDieta.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedDieta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDieta.DisplayMember = "Text";
            this.comboBoxTypedDieta.ValueMember = "Value";
            this.comboBoxTypedDieta.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedDieta.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelDieta_RefResolver
            // 
            this.linkLabelDieta_RefResolver.Name = "linkLabelDieta_RefResolver";
            this.linkLabelDieta_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 299};
            this.linkLabelDieta_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelDieta_RefResolver.Text = "Zobrazit";
            this.linkLabelDieta_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelDieta_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelDieta_RefResolver2
            //
            this.linkLabelDieta_RefResolver2.Name = "linkLabelDieta_RefResolver2";
            this.linkLabelDieta_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 299};
            this.linkLabelDieta_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelDieta_RefResolver2.Text = "Vybrat";
            this.linkLabelDieta_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclptdsVetaType>(this.Model.dieta_ValueSet, "dieta");
                    if (items != null && items.Any())
                        this.Model.dieta = items.Select(x => x.klic).First();
                };
            this.linkLabelDieta_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelDieta_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelDietaError
            // 
            this.labelDietaError.Name = "labelDietaError";
            this.labelDietaError.Location = new System.Drawing.Point {X = 549, Y = 299};
            this.labelDietaError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelDietaError.AutoEllipsis = true;
            this.labelDietaError.ForeColor = System.Drawing.Color.Red;
            this.labelDietaError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelDietaError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedAlgskal
            //
            this.checkBox_comboBoxTypedAlgskal.Name = "checkBox_comboBoxTypedAlgskal";
            this.checkBox_comboBoxTypedAlgskal.Location = new System.Drawing.Point {X = 5, Y = 320};
            this.checkBox_comboBoxTypedAlgskal.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedAlgskal.Text = "algskal";
            this.checkBox_comboBoxTypedAlgskal.AutoEllipsis = true;
            this.checkBox_comboBoxTypedAlgskal.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedAlgskal.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedAlgskal
            //
            this.comboBoxTypedAlgskal.Name = "comboBoxTypedAlgskal";
            this.comboBoxTypedAlgskal.Location = new System.Drawing.Point {X = 156, Y = 320};
            this.comboBoxTypedAlgskal.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedAlgskal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedAlgskal.DisplayMember = "Text";
            this.comboBoxTypedAlgskal.ValueMember = "Value";
            this.comboBoxTypedAlgskal.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedAlgskal.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelAlgskal_RefResolver
            // 
            this.linkLabelAlgskal_RefResolver.Name = "linkLabelAlgskal_RefResolver";
            this.linkLabelAlgskal_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 320};
            this.linkLabelAlgskal_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelAlgskal_RefResolver.Text = "Zobrazit";
            this.linkLabelAlgskal_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelAlgskal_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelAlgskal_RefResolver2
            //
            this.linkLabelAlgskal_RefResolver2.Name = "linkLabelAlgskal_RefResolver2";
            this.linkLabelAlgskal_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 320};
            this.linkLabelAlgskal_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelAlgskal_RefResolver2.Text = "Vybrat";
            this.linkLabelAlgskal_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclpavisVetaType>(this.Model.algskal_ValueSet, "algskal");
                    if (items != null && items.Any())
                        this.Model.algskal = items.Select(x => x.klic).First();
                };
            this.linkLabelAlgskal_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelAlgskal_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelAlgskalError
            // 
            this.labelAlgskalError.Name = "labelAlgskalError";
            this.labelAlgskalError.Location = new System.Drawing.Point {X = 549, Y = 320};
            this.labelAlgskalError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelAlgskalError.AutoEllipsis = true;
            this.labelAlgskalError.ForeColor = System.Drawing.Color.Red;
            this.labelAlgskalError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelAlgskalError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxPcassb
            //
            this.checkBox_textBoxPcassb.Name = "checkBox_textBoxPcassb";
            this.checkBox_textBoxPcassb.Location = new System.Drawing.Point {X = 5, Y = 341};
            this.checkBox_textBoxPcassb.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxPcassb.Text = "pcassb";
            this.checkBox_textBoxPcassb.AutoEllipsis = true;
            this.checkBox_textBoxPcassb.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxPcassb.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxPcassb
            //
            this.textBoxPcassb.Name = "textBoxPcassb";
            this.textBoxPcassb.Location = new System.Drawing.Point {X = 156, Y = 341};
            this.textBoxPcassb.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxPcassb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPcassb.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxPcassb.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelPcassbError
            // 
            this.labelPcassbError.Name = "labelPcassbError";
            this.labelPcassbError.Location = new System.Drawing.Point {X = 457, Y = 341};
            this.labelPcassbError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelPcassbError.AutoEllipsis = true;
            this.labelPcassbError.ForeColor = System.Drawing.Color.Red;
            this.labelPcassbError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelPcassbError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxPhmot
            //
            this.checkBox_textBoxPhmot.Name = "checkBox_textBoxPhmot";
            this.checkBox_textBoxPhmot.Location = new System.Drawing.Point {X = 5, Y = 362};
            this.checkBox_textBoxPhmot.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxPhmot.Text = "phmot";
            this.checkBox_textBoxPhmot.AutoEllipsis = true;
            this.checkBox_textBoxPhmot.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxPhmot.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxPhmot
            //
            this.textBoxPhmot.Name = "textBoxPhmot";
            this.textBoxPhmot.Location = new System.Drawing.Point {X = 156, Y = 362};
            this.textBoxPhmot.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxPhmot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPhmot.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxPhmot.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelPhmotError
            // 
            this.labelPhmotError.Name = "labelPhmotError";
            this.labelPhmotError.Location = new System.Drawing.Point {X = 457, Y = 362};
            this.labelPhmotError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelPhmotError.AutoEllipsis = true;
            this.labelPhmotError.ForeColor = System.Drawing.Color.Red;
            this.labelPhmotError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelPhmotError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxPploch
            //
            this.checkBox_textBoxPploch.Name = "checkBox_textBoxPploch";
            this.checkBox_textBoxPploch.Location = new System.Drawing.Point {X = 5, Y = 383};
            this.checkBox_textBoxPploch.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxPploch.Text = "pploch";
            this.checkBox_textBoxPploch.AutoEllipsis = true;
            this.checkBox_textBoxPploch.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxPploch.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxPploch
            //
            this.textBoxPploch.Name = "textBoxPploch";
            this.textBoxPploch.Location = new System.Drawing.Point {X = 156, Y = 383};
            this.textBoxPploch.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxPploch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPploch.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxPploch.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelPplochError
            // 
            this.labelPplochError.Name = "labelPplochError";
            this.labelPplochError.Location = new System.Drawing.Point {X = 457, Y = 383};
            this.labelPplochError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelPplochError.AutoEllipsis = true;
            this.labelPplochError.ForeColor = System.Drawing.Color.Red;
            this.labelPplochError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelPplochError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxVaha
            //
            this.checkBox_textBoxVaha.Name = "checkBox_textBoxVaha";
            this.checkBox_textBoxVaha.Location = new System.Drawing.Point {X = 5, Y = 404};
            this.checkBox_textBoxVaha.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxVaha.Text = "vaha";
            this.checkBox_textBoxVaha.AutoEllipsis = true;
            this.checkBox_textBoxVaha.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxVaha.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxVaha
            //
            this.textBoxVaha.Name = "textBoxVaha";
            this.textBoxVaha.Location = new System.Drawing.Point {X = 156, Y = 404};
            this.textBoxVaha.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxVaha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVaha.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxVaha.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelVahaError
            // 
            this.labelVahaError.Name = "labelVahaError";
            this.labelVahaError.Location = new System.Drawing.Point {X = 457, Y = 404};
            this.labelVahaError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelVahaError.AutoEllipsis = true;
            this.labelVahaError.ForeColor = System.Drawing.Color.Red;
            this.labelVahaError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelVahaError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS1
            //
            this.checkBox_linkLabelExS1.Name = "checkBox_linkLabelExS1";
            this.checkBox_linkLabelExS1.Location = new System.Drawing.Point {X = 5, Y = 425};
            this.checkBox_linkLabelExS1.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS1.Text = "s1";
            this.checkBox_linkLabelExS1.AutoEllipsis = true;
            this.checkBox_linkLabelExS1.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS1.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS1
            //
            this.linkLabelExS1.Name = "linkLabelExS1";
            this.linkLabelExS1.Location = new System.Drawing.Point {X = 156, Y = 425};
            this.linkLabelExS1.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS1.Text = "Zobrazit";
            this.linkLabelExS1.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS1.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS1Error
            // 
            this.labelS1Error.Name = "labelS1Error";
            this.labelS1Error.Location = new System.Drawing.Point {X = 457, Y = 425};
            this.labelS1Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS1Error.AutoEllipsis = true;
            this.labelS1Error.ForeColor = System.Drawing.Color.Red;
            this.labelS1Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS1Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS2
            //
            this.checkBox_linkLabelExS2.Name = "checkBox_linkLabelExS2";
            this.checkBox_linkLabelExS2.Location = new System.Drawing.Point {X = 5, Y = 446};
            this.checkBox_linkLabelExS2.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS2.Text = "s2";
            this.checkBox_linkLabelExS2.AutoEllipsis = true;
            this.checkBox_linkLabelExS2.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS2.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS2
            //
            this.linkLabelExS2.Name = "linkLabelExS2";
            this.linkLabelExS2.Location = new System.Drawing.Point {X = 156, Y = 446};
            this.linkLabelExS2.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS2.Text = "Zobrazit";
            this.linkLabelExS2.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS2.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS2Error
            // 
            this.labelS2Error.Name = "labelS2Error";
            this.labelS2Error.Location = new System.Drawing.Point {X = 457, Y = 446};
            this.labelS2Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS2Error.AutoEllipsis = true;
            this.labelS2Error.ForeColor = System.Drawing.Color.Red;
            this.labelS2Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS2Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS3
            //
            this.checkBox_linkLabelExS3.Name = "checkBox_linkLabelExS3";
            this.checkBox_linkLabelExS3.Location = new System.Drawing.Point {X = 5, Y = 467};
            this.checkBox_linkLabelExS3.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS3.Text = "s3";
            this.checkBox_linkLabelExS3.AutoEllipsis = true;
            this.checkBox_linkLabelExS3.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS3.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS3
            //
            this.linkLabelExS3.Name = "linkLabelExS3";
            this.linkLabelExS3.Location = new System.Drawing.Point {X = 156, Y = 467};
            this.linkLabelExS3.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS3.Text = "Zobrazit";
            this.linkLabelExS3.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS3.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS3Error
            // 
            this.labelS3Error.Name = "labelS3Error";
            this.labelS3Error.Location = new System.Drawing.Point {X = 457, Y = 467};
            this.labelS3Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS3Error.AutoEllipsis = true;
            this.labelS3Error.ForeColor = System.Drawing.Color.Red;
            this.labelS3Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS3Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS4
            //
            this.checkBox_linkLabelExS4.Name = "checkBox_linkLabelExS4";
            this.checkBox_linkLabelExS4.Location = new System.Drawing.Point {X = 5, Y = 488};
            this.checkBox_linkLabelExS4.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS4.Text = "s4";
            this.checkBox_linkLabelExS4.AutoEllipsis = true;
            this.checkBox_linkLabelExS4.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS4.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS4
            //
            this.linkLabelExS4.Name = "linkLabelExS4";
            this.linkLabelExS4.Location = new System.Drawing.Point {X = 156, Y = 488};
            this.linkLabelExS4.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS4.Text = "Zobrazit";
            this.linkLabelExS4.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS4.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS4Error
            // 
            this.labelS4Error.Name = "labelS4Error";
            this.labelS4Error.Location = new System.Drawing.Point {X = 457, Y = 488};
            this.labelS4Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS4Error.AutoEllipsis = true;
            this.labelS4Error.ForeColor = System.Drawing.Color.Red;
            this.labelS4Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS4Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS5
            //
            this.checkBox_linkLabelExS5.Name = "checkBox_linkLabelExS5";
            this.checkBox_linkLabelExS5.Location = new System.Drawing.Point {X = 5, Y = 509};
            this.checkBox_linkLabelExS5.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS5.Text = "s5";
            this.checkBox_linkLabelExS5.AutoEllipsis = true;
            this.checkBox_linkLabelExS5.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS5.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS5
            //
            this.linkLabelExS5.Name = "linkLabelExS5";
            this.linkLabelExS5.Location = new System.Drawing.Point {X = 156, Y = 509};
            this.linkLabelExS5.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS5.Text = "Zobrazit";
            this.linkLabelExS5.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS5.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS5Error
            // 
            this.labelS5Error.Name = "labelS5Error";
            this.labelS5Error.Location = new System.Drawing.Point {X = 457, Y = 509};
            this.labelS5Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS5Error.AutoEllipsis = true;
            this.labelS5Error.ForeColor = System.Drawing.Color.Red;
            this.labelS5Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS5Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS6
            //
            this.checkBox_linkLabelExS6.Name = "checkBox_linkLabelExS6";
            this.checkBox_linkLabelExS6.Location = new System.Drawing.Point {X = 5, Y = 530};
            this.checkBox_linkLabelExS6.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS6.Text = "s6";
            this.checkBox_linkLabelExS6.AutoEllipsis = true;
            this.checkBox_linkLabelExS6.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS6.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS6
            //
            this.linkLabelExS6.Name = "linkLabelExS6";
            this.linkLabelExS6.Location = new System.Drawing.Point {X = 156, Y = 530};
            this.linkLabelExS6.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS6.Text = "Zobrazit";
            this.linkLabelExS6.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS6.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS6Error
            // 
            this.labelS6Error.Name = "labelS6Error";
            this.labelS6Error.Location = new System.Drawing.Point {X = 457, Y = 530};
            this.labelS6Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS6Error.AutoEllipsis = true;
            this.labelS6Error.ForeColor = System.Drawing.Color.Red;
            this.labelS6Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS6Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS7
            //
            this.checkBox_linkLabelExS7.Name = "checkBox_linkLabelExS7";
            this.checkBox_linkLabelExS7.Location = new System.Drawing.Point {X = 5, Y = 551};
            this.checkBox_linkLabelExS7.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS7.Text = "s7";
            this.checkBox_linkLabelExS7.AutoEllipsis = true;
            this.checkBox_linkLabelExS7.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS7.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS7
            //
            this.linkLabelExS7.Name = "linkLabelExS7";
            this.linkLabelExS7.Location = new System.Drawing.Point {X = 156, Y = 551};
            this.linkLabelExS7.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS7.Text = "Zobrazit";
            this.linkLabelExS7.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS7.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS7Error
            // 
            this.labelS7Error.Name = "labelS7Error";
            this.labelS7Error.Location = new System.Drawing.Point {X = 457, Y = 551};
            this.labelS7Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS7Error.AutoEllipsis = true;
            this.labelS7Error.ForeColor = System.Drawing.Color.Red;
            this.labelS7Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS7Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_linkLabelExS8
            //
            this.checkBox_linkLabelExS8.Name = "checkBox_linkLabelExS8";
            this.checkBox_linkLabelExS8.Location = new System.Drawing.Point {X = 5, Y = 572};
            this.checkBox_linkLabelExS8.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_linkLabelExS8.Text = "s8";
            this.checkBox_linkLabelExS8.AutoEllipsis = true;
            this.checkBox_linkLabelExS8.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_linkLabelExS8.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelExS8
            //
            this.linkLabelExS8.Name = "linkLabelExS8";
            this.linkLabelExS8.Location = new System.Drawing.Point {X = 156, Y = 572};
            this.linkLabelExS8.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.linkLabelExS8.Text = "Zobrazit";
            this.linkLabelExS8.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.linkLabelExS8.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelS8Error
            // 
            this.labelS8Error.Name = "labelS8Error";
            this.labelS8Error.Location = new System.Drawing.Point {X = 457, Y = 572};
            this.labelS8Error.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelS8Error.AutoEllipsis = true;
            this.labelS8Error.ForeColor = System.Drawing.Color.Red;
            this.labelS8Error.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelS8Error.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedDruhz
            //
            this.checkBox_comboBoxTypedDruhz.Name = "checkBox_comboBoxTypedDruhz";
            this.checkBox_comboBoxTypedDruhz.Location = new System.Drawing.Point {X = 5, Y = 593};
            this.checkBox_comboBoxTypedDruhz.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedDruhz.Text = "druhz";
            this.checkBox_comboBoxTypedDruhz.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDruhz.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedDruhz.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedDruhz
            //
            this.comboBoxTypedDruhz.Name = "comboBoxTypedDruhz";
            this.comboBoxTypedDruhz.Location = new System.Drawing.Point {X = 156, Y = 593};
            this.comboBoxTypedDruhz.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedDruhz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDruhz.DisplayMember = "Text";
            this.comboBoxTypedDruhz.ValueMember = "Value";
            this.comboBoxTypedDruhz.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedDruhz.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelDruhz_RefResolver
            // 
            this.linkLabelDruhz_RefResolver.Name = "linkLabelDruhz_RefResolver";
            this.linkLabelDruhz_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 593};
            this.linkLabelDruhz_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelDruhz_RefResolver.Text = "Zobrazit";
            this.linkLabelDruhz_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelDruhz_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelDruhz_RefResolver2
            //
            this.linkLabelDruhz_RefResolver2.Name = "linkLabelDruhz_RefResolver2";
            this.linkLabelDruhz_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 593};
            this.linkLabelDruhz_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelDruhz_RefResolver2.Text = "Vybrat";
            this.linkLabelDruhz_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclpdrzVetaType>(this.Model.druhz_ValueSet, "druhz");
                    if (items != null && items.Any())
                        this.Model.druhz = items.Select(x => x.klic).First();
                };
            this.linkLabelDruhz_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelDruhz_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelDruhzError
            // 
            this.labelDruhzError.Name = "labelDruhzError";
            this.labelDruhzError.Location = new System.Drawing.Point {X = 549, Y = 593};
            this.labelDruhzError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelDruhzError.AutoEllipsis = true;
            this.labelDruhzError.ForeColor = System.Drawing.Color.Red;
            this.labelDruhzError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelDruhzError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_nullableDatePickerPlati_od
            //
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point {X = 5, Y = 614};
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // nullableDatePickerPlati_od
            //
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point {X = 156, Y = 614};
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point {X = 457, Y = 614};
            this.labelPlati_odError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_nullableDatePickerPlati_do
            //
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point {X = 5, Y = 635};
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // nullableDatePickerPlati_do
            //
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point {X = 156, Y = 635};
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point {X = 457, Y = 635};
            this.labelPlati_doError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_nullableDatePickerDat_zmen
            //
            this.checkBox_nullableDatePickerDat_zmen.Name = "checkBox_nullableDatePickerDat_zmen";
            this.checkBox_nullableDatePickerDat_zmen.Location = new System.Drawing.Point {X = 5, Y = 656};
            this.checkBox_nullableDatePickerDat_zmen.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_nullableDatePickerDat_zmen.Text = "dat_zmen";
            this.checkBox_nullableDatePickerDat_zmen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_zmen.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_nullableDatePickerDat_zmen.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // nullableDatePickerDat_zmen
            //
            this.nullableDatePickerDat_zmen.Name = "nullableDatePickerDat_zmen";
            this.nullableDatePickerDat_zmen.Location = new System.Drawing.Point {X = 156, Y = 656};
            this.nullableDatePickerDat_zmen.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.nullableDatePickerDat_zmen.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.nullableDatePickerDat_zmen.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelDat_zmenError
            // 
            this.labelDat_zmenError.Name = "labelDat_zmenError";
            this.labelDat_zmenError.Location = new System.Drawing.Point {X = 457, Y = 656};
            this.labelDat_zmenError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelDat_zmenError.AutoEllipsis = true;
            this.labelDat_zmenError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_zmenError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelDat_zmenError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_nullableBigIntegerTextBoxStav
            //
            this.checkBox_nullableBigIntegerTextBoxStav.Name = "checkBox_nullableBigIntegerTextBoxStav";
            this.checkBox_nullableBigIntegerTextBoxStav.Location = new System.Drawing.Point {X = 5, Y = 677};
            this.checkBox_nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_nullableBigIntegerTextBoxStav.Text = "stav";
            this.checkBox_nullableBigIntegerTextBoxStav.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxStav.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_nullableBigIntegerTextBoxStav.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // nullableBigIntegerTextBoxStav
            //
            this.nullableBigIntegerTextBoxStav.Name = "nullableBigIntegerTextBoxStav";
            this.nullableBigIntegerTextBoxStav.Location = new System.Drawing.Point {X = 156, Y = 677};
            this.nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.nullableBigIntegerTextBoxStav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxStav.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.nullableBigIntegerTextBoxStav.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelStavError
            // 
            this.labelStavError.Name = "labelStavError";
            this.labelStavError.Location = new System.Drawing.Point {X = 457, Y = 677};
            this.labelStavError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelStavError.AutoEllipsis = true;
            this.labelStavError.ForeColor = System.Drawing.Color.Red;
            this.labelStavError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelStavError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_nullableBigIntegerTextBoxAktual
            //
            this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point {X = 5, Y = 698};
            this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // nullableBigIntegerTextBoxAktual
            //
            this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point {X = 156, Y = 698};
            this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelAktualError
            // 
            this.labelAktualError.Name = "labelAktualError";
            this.labelAktualError.Location = new System.Drawing.Point {X = 457, Y = 698};
            this.labelAktualError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelAktualError.AutoEllipsis = true;
            this.labelAktualError.ForeColor = System.Drawing.Color.Red;
            this.labelAktualError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelAktualError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxNjl
            //
            this.checkBox_textBoxNjl.Name = "checkBox_textBoxNjl";
            this.checkBox_textBoxNjl.Location = new System.Drawing.Point {X = 5, Y = 719};
            this.checkBox_textBoxNjl.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxNjl.Text = "njl";
            this.checkBox_textBoxNjl.AutoEllipsis = true;
            this.checkBox_textBoxNjl.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxNjl.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxNjl
            //
            this.textBoxNjl.Name = "textBoxNjl";
            this.textBoxNjl.Location = new System.Drawing.Point {X = 156, Y = 719};
            this.textBoxNjl.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxNjl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNjl.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxNjl.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelNjlError
            // 
            this.labelNjlError.Name = "labelNjlError";
            this.labelNjlError.Location = new System.Drawing.Point {X = 457, Y = 719};
            this.labelNjlError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelNjlError.AutoEllipsis = true;
            this.labelNjlError.ForeColor = System.Drawing.Color.Red;
            this.labelNjlError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelNjlError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxPrepfak
            //
            this.checkBox_textBoxPrepfak.Name = "checkBox_textBoxPrepfak";
            this.checkBox_textBoxPrepfak.Location = new System.Drawing.Point {X = 5, Y = 740};
            this.checkBox_textBoxPrepfak.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxPrepfak.Text = "prepfak";
            this.checkBox_textBoxPrepfak.AutoEllipsis = true;
            this.checkBox_textBoxPrepfak.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxPrepfak.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxPrepfak
            //
            this.textBoxPrepfak.Name = "textBoxPrepfak";
            this.textBoxPrepfak.Location = new System.Drawing.Point {X = 156, Y = 740};
            this.textBoxPrepfak.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxPrepfak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPrepfak.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxPrepfak.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelPrepfakError
            // 
            this.labelPrepfakError.Name = "labelPrepfakError";
            this.labelPrepfakError.Location = new System.Drawing.Point {X = 457, Y = 740};
            this.labelPrepfakError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelPrepfakError.AutoEllipsis = true;
            this.labelPrepfakError.ForeColor = System.Drawing.Color.Red;
            this.labelPrepfakError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelPrepfakError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxLabl
            //
            this.checkBox_textBoxLabl.Name = "checkBox_textBoxLabl";
            this.checkBox_textBoxLabl.Location = new System.Drawing.Point {X = 5, Y = 761};
            this.checkBox_textBoxLabl.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxLabl.Text = "labl";
            this.checkBox_textBoxLabl.AutoEllipsis = true;
            this.checkBox_textBoxLabl.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxLabl.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxLabl
            //
            this.textBoxLabl.Name = "textBoxLabl";
            this.textBoxLabl.Location = new System.Drawing.Point {X = 156, Y = 761};
            this.textBoxLabl.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxLabl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLabl.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxLabl.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelLablError
            // 
            this.labelLablError.Name = "labelLablError";
            this.labelLablError.Location = new System.Drawing.Point {X = 457, Y = 761};
            this.labelLablError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelLablError.AutoEllipsis = true;
            this.labelLablError.ForeColor = System.Drawing.Color.Red;
            this.labelLablError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelLablError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_comboBoxTypedFrml
            //
            this.checkBox_comboBoxTypedFrml.Name = "checkBox_comboBoxTypedFrml";
            this.checkBox_comboBoxTypedFrml.Location = new System.Drawing.Point {X = 5, Y = 782};
            this.checkBox_comboBoxTypedFrml.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_comboBoxTypedFrml.Text = "frml";
            this.checkBox_comboBoxTypedFrml.AutoEllipsis = true;
            this.checkBox_comboBoxTypedFrml.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_comboBoxTypedFrml.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // comboBoxTypedFrml
            //
            this.comboBoxTypedFrml.Name = "comboBoxTypedFrml";
            this.comboBoxTypedFrml.Location = new System.Drawing.Point {X = 156, Y = 782};
            this.comboBoxTypedFrml.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.comboBoxTypedFrml.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedFrml.DisplayMember = "Text";
            this.comboBoxTypedFrml.ValueMember = "Value";
            this.comboBoxTypedFrml.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.comboBoxTypedFrml.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // linkLabelFrml_RefResolver
            // 
            this.linkLabelFrml_RefResolver.Name = "linkLabelFrml_RefResolver";
            this.linkLabelFrml_RefResolver.Location = new System.Drawing.Point {X = 457,Y = 782};
            this.linkLabelFrml_RefResolver.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelFrml_RefResolver.Text = "Zobrazit";
            this.linkLabelFrml_RefResolver.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelFrml_RefResolver.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // linkLabelFrml_RefResolver2
            //
            this.linkLabelFrml_RefResolver2.Name = "linkLabelFrml_RefResolver2";
            this.linkLabelFrml_RefResolver2.Location = new System.Drawing.Point {X = 503,Y = 782};
            this.linkLabelFrml_RefResolver2.Size = new System.Drawing.Size {Width = 45, Height = 21};
            this.linkLabelFrml_RefResolver2.Text = "Vybrat";
            this.linkLabelFrml_RefResolver2.Click += (o, e) => 
                { 
                    var items = FormItemSelector.SelectItems<Dasta4.Nclp.nclpfrmVetaType>(this.Model.frml_ValueSet, "frml");
                    if (items != null && items.Any())
                        this.Model.frml = items.Select(x => x.klic).First();
                };
            this.linkLabelFrml_RefResolver2.Padding = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            this.linkLabelFrml_RefResolver2.Margin = new System.Windows.Forms.Padding {Left = 0,Top = 0,Right = 0,Bottom = 0};
            // 
            // labelFrmlError
            // 
            this.labelFrmlError.Name = "labelFrmlError";
            this.labelFrmlError.Location = new System.Drawing.Point {X = 549, Y = 782};
            this.labelFrmlError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelFrmlError.AutoEllipsis = true;
            this.labelFrmlError.ForeColor = System.Drawing.Color.Red;
            this.labelFrmlError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelFrmlError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxHodtext
            //
            this.checkBox_textBoxHodtext.Name = "checkBox_textBoxHodtext";
            this.checkBox_textBoxHodtext.Location = new System.Drawing.Point {X = 5, Y = 803};
            this.checkBox_textBoxHodtext.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxHodtext.Text = "hodtext";
            this.checkBox_textBoxHodtext.AutoEllipsis = true;
            this.checkBox_textBoxHodtext.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxHodtext.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxHodtext
            //
            this.textBoxHodtext.Name = "textBoxHodtext";
            this.textBoxHodtext.Location = new System.Drawing.Point {X = 156, Y = 803};
            this.textBoxHodtext.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxHodtext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHodtext.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxHodtext.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelHodtextError
            // 
            this.labelHodtextError.Name = "labelHodtextError";
            this.labelHodtextError.Location = new System.Drawing.Point {X = 457, Y = 803};
            this.labelHodtextError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelHodtextError.AutoEllipsis = true;
            this.labelHodtextError.ForeColor = System.Drawing.Color.Red;
            this.labelHodtextError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelHodtextError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxHodod
            //
            this.checkBox_textBoxHodod.Name = "checkBox_textBoxHodod";
            this.checkBox_textBoxHodod.Location = new System.Drawing.Point {X = 5, Y = 824};
            this.checkBox_textBoxHodod.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxHodod.Text = "hodod";
            this.checkBox_textBoxHodod.AutoEllipsis = true;
            this.checkBox_textBoxHodod.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxHodod.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxHodod
            //
            this.textBoxHodod.Name = "textBoxHodod";
            this.textBoxHodod.Location = new System.Drawing.Point {X = 156, Y = 824};
            this.textBoxHodod.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxHodod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHodod.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxHodod.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelHododError
            // 
            this.labelHododError.Name = "labelHododError";
            this.labelHododError.Location = new System.Drawing.Point {X = 457, Y = 824};
            this.labelHododError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelHododError.AutoEllipsis = true;
            this.labelHododError.ForeColor = System.Drawing.Color.Red;
            this.labelHododError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelHododError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // checkBox_textBoxHoddo
            //
            this.checkBox_textBoxHoddo.Name = "checkBox_textBoxHoddo";
            this.checkBox_textBoxHoddo.Location = new System.Drawing.Point {X = 5, Y = 845};
            this.checkBox_textBoxHoddo.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.checkBox_textBoxHoddo.Text = "hoddo";
            this.checkBox_textBoxHoddo.AutoEllipsis = true;
            this.checkBox_textBoxHoddo.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.checkBox_textBoxHoddo.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // textBoxHoddo
            //
            this.textBoxHoddo.Name = "textBoxHoddo";
            this.textBoxHoddo.Location = new System.Drawing.Point {X = 156, Y = 845};
            this.textBoxHoddo.Size = new System.Drawing.Size {Width = 300, Height = 21};
            this.textBoxHoddo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHoddo.Padding = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            this.textBoxHoddo.Margin = new System.Windows.Forms.Padding {Left = 0,Right = 0, Top = 0,Bottom = 0};
            // 
            // labelHoddoError
            // 
            this.labelHoddoError.Name = "labelHoddoError";
            this.labelHoddoError.Location = new System.Drawing.Point {X = 457, Y = 845};
            this.labelHoddoError.Size = new System.Drawing.Size {Width = 150, Height = 21};
            this.labelHoddoError.AutoEllipsis = true;
            this.labelHoddoError.ForeColor = System.Drawing.Color.Red;
            this.labelHoddoError.Padding = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.labelHoddoError.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            // 
            // userControlNclpskalVetaType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF {Width = 6, Height = 13};
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding {Left = 5, Top = 5, Right = 5, Bottom = 5};
            this.Margin = new System.Windows.Forms.Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
            this.ClientSize = new System.Drawing.Size {Width = 700, Height = 871};
            this.Name = "userControlNclpskalVetaType";
            this.Text = "userControlNclpskalVetaType";
            this.ResumeLayout(false);
        }
    }
}
