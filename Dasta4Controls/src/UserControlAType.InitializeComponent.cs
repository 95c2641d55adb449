/*
 * Lays out the address form as rows of caption, editor and red error label, stacked 21 pixels
 * apart.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
  /// <summary>
  /// Datový blok - adresy - WinForms UserControl for A type.
  /// </summary>
  public partial class UserControlAType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Each Vybrat link puts the first picked key into Model and changes nothing if the selection
    /// is empty.
    /// </summary>
    public void InitializeComponent()
    {
      checkBox_dateTimePickerWithPrecisionDat_od = new CheckBox();
      labelDat_odError = new Label();
      checkBox_dateTimePickerWithPrecisionDat_do = new CheckBox();
      labelDat_doError = new Label();
      checkBox_textBoxO_jmeno = new CheckBox();
      textBoxO_jmeno = new TextBox();
      labelO_jmenoError = new Label();
      checkBox_textBoxO_prijmeni = new CheckBox();
      textBoxO_prijmeni = new TextBox();
      labelO_prijmeniError = new Label();
      checkBox_textBoxO_titul_pred = new CheckBox();
      textBoxO_titul_pred = new TextBox();
      labelO_titul_predError = new Label();
      checkBox_textBoxO_titul_za = new CheckBox();
      textBoxO_titul_za = new TextBox();
      labelO_titul_zaError = new Label();
      checkBox_textBoxF_jmeno = new CheckBox();
      textBoxF_jmeno = new TextBox();
      labelF_jmenoError = new Label();
      checkBox_textBoxF_ico = new CheckBox();
      textBoxF_ico = new TextBox();
      labelF_icoError = new Label();
      label_textBoxJmeno = new Label();
      textBoxJmeno = new TextBox();
      labelJmenoError = new Label();
      checkBox_textBoxAdr = new CheckBox();
      textBoxAdr = new TextBox();
      labelAdrError = new Label();
      checkBox_textBoxDop1 = new CheckBox();
      textBoxDop1 = new TextBox();
      labelDop1Error = new Label();
      checkBox_textBoxDop2 = new CheckBox();
      textBoxDop2 = new TextBox();
      labelDop2Error = new Label();
      checkBox_nullableBigIntegerTextBoxValrivia = new CheckBox();
      nullableBigIntegerTextBoxValrivia = new NullableBigIntegerTextBox();
      labelValriviaError = new Label();
      checkBox_textBoxMesto = new CheckBox();
      textBoxMesto = new TextBox();
      labelMestoError = new Label();
      checkBox_textBoxStat = new CheckBox();
      textBoxStat = new TextBox();
      labelStatError = new Label();
      checkBox_textBoxStat_text = new CheckBox();
      textBoxStat_text = new TextBox();
      labelStat_textError = new Label();
      checkBox_linkLabelExGps = new CheckBox();
      linkLabelExGps = new LinkLabelEx();
      labelGpsError = new Label();
      checkBox_textBoxVztah = new CheckBox();
      textBoxVztah = new TextBox();
      labelVztahError = new Label();
      checkBox_comboBoxTypedK_osoba_klic = new CheckBox();
      comboBoxTypedK_osoba_klic = new ComboBoxTyped<string>();
      linkLabelK_osoba_klic_RefResolver = new LinkLabel();
      linkLabelK_osoba_klic_RefResolver2 = new LinkLabel();
      labelK_osoba_klicError = new Label();
      checkBox_textBoxK_osoba_text = new CheckBox();
      textBoxK_osoba_text = new TextBox();
      labelK_osoba_textError = new Label();
      checkBox_textBoxK_osoba_pozn = new CheckBox();
      textBoxK_osoba_pozn = new TextBox();
      labelK_osoba_poznError = new Label();
      checkBox_textBoxK_osoba_typ = new CheckBox();
      textBoxK_osoba_typ = new TextBox();
      labelK_osoba_typError = new Label();
      checkBox_textBoxK_osoba_pravo = new CheckBox();
      textBoxK_osoba_pravo = new TextBox();
      labelK_osoba_pravoError = new Label();
      checkBox_nullableBigIntegerTextBoxIcl = new CheckBox();
      nullableBigIntegerTextBoxIcl = new NullableBigIntegerTextBox();
      labelIclError = new Label();
      checkBox_textBoxId_zp = new CheckBox();
      textBoxId_zp = new TextBox();
      labelId_zpError = new Label();
      checkBox_textBoxPozn = new CheckBox();
      textBoxPozn = new TextBox();
      labelPoznError = new Label();
      checkBox_linkLabelExAutor = new CheckBox();
      linkLabelExAutor = new LinkLabelEx();
      labelAutorError = new Label();
      linkLabelEx = new LinkLabelEx();
      dataGridViewTextBoxColumnObsah = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnVnitrni = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnSdeleni = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnHeslo = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnAsAny = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnTyp = new DataGridViewTextBoxColumn();
      dataGridViewEx_as = new DataGridViewEx();
      checkBox_linkLabelExAAny = new CheckBox();
      linkLabelExAAny = new LinkLabelEx();
      labelAAnyError = new Label();
      label_comboBoxTypedTyp = new Label();
      comboBoxTypedTyp = new ComboBoxTyped<string>();
      linkLabelTyp_RefResolver = new LinkLabel();
      linkLabelTyp_RefResolver2 = new LinkLabel();
      labelTypError = new Label();
      checkBox_textBoxInd_kont = new CheckBox();
      textBoxInd_kont = new TextBox();
      labelInd_kontError = new Label();
      checkBox_comboBoxTypedSr_typ = new CheckBox();
      comboBoxTypedSr_typ = new ComboBoxTyped<string>();
      labelSr_typError = new Label();
      checkBox_textBoxSr_pois = new CheckBox();
      textBoxSr_pois = new TextBox();
      labelSr_poisError = new Label();
      checkBox_textBoxSr_kod = new CheckBox();
      textBoxSr_kod = new TextBox();
      labelSr_kodError = new Label();
      checkBox_textBoxSr_lekar = new CheckBox();
      textBoxSr_lekar = new TextBox();
      labelSr_lekarError = new Label();
      SuspendLayout();
      this.Controls.Add(checkBox_dateTimePickerWithPrecisionDat_od);
      this.Controls.Add(dateTimePickerWithPrecisionDat_od);
      this.Controls.Add(labelDat_odError);
      this.Controls.Add(checkBox_dateTimePickerWithPrecisionDat_do);
      this.Controls.Add(dateTimePickerWithPrecisionDat_do);
      this.Controls.Add(labelDat_doError);
      this.Controls.Add(checkBox_textBoxO_jmeno);
      this.Controls.Add(textBoxO_jmeno);
      this.Controls.Add(labelO_jmenoError);
      this.Controls.Add(checkBox_textBoxO_prijmeni);
      this.Controls.Add(textBoxO_prijmeni);
      this.Controls.Add(labelO_prijmeniError);
      this.Controls.Add(checkBox_textBoxO_titul_pred);
      this.Controls.Add(textBoxO_titul_pred);
      this.Controls.Add(labelO_titul_predError);
      this.Controls.Add(checkBox_textBoxO_titul_za);
      this.Controls.Add(textBoxO_titul_za);
      this.Controls.Add(labelO_titul_zaError);
      this.Controls.Add(checkBox_textBoxF_jmeno);
      this.Controls.Add(textBoxF_jmeno);
      this.Controls.Add(labelF_jmenoError);
      this.Controls.Add(checkBox_textBoxF_ico);
      this.Controls.Add(textBoxF_ico);
      this.Controls.Add(labelF_icoError);
      this.Controls.Add(label_textBoxJmeno);
      this.Controls.Add(textBoxJmeno);
      this.Controls.Add(labelJmenoError);
      this.Controls.Add(checkBox_textBoxAdr);
      this.Controls.Add(textBoxAdr);
      this.Controls.Add(labelAdrError);
      this.Controls.Add(checkBox_textBoxDop1);
      this.Controls.Add(textBoxDop1);
      this.Controls.Add(labelDop1Error);
      this.Controls.Add(checkBox_textBoxDop2);
      this.Controls.Add(textBoxDop2);
      this.Controls.Add(labelDop2Error);
      this.Controls.Add(checkBox_nullableBigIntegerTextBoxValrivia);
      this.Controls.Add(nullableBigIntegerTextBoxValrivia);
      this.Controls.Add(labelValriviaError);
      this.Controls.Add(checkBox_textBoxMesto);
      this.Controls.Add(textBoxMesto);
      this.Controls.Add(labelMestoError);
      this.Controls.Add(checkBox_textBoxStat);
      this.Controls.Add(textBoxStat);
      this.Controls.Add(labelStatError);
      this.Controls.Add(checkBox_textBoxStat_text);
      this.Controls.Add(textBoxStat_text);
      this.Controls.Add(labelStat_textError);
      this.Controls.Add(checkBox_linkLabelExGps);
      this.Controls.Add(linkLabelExGps);
      this.Controls.Add(labelGpsError);
      this.Controls.Add(checkBox_textBoxVztah);
      this.Controls.Add(textBoxVztah);
      this.Controls.Add(labelVztahError);
      this.Controls.Add(checkBox_comboBoxTypedK_osoba_klic);
      this.Controls.Add(comboBoxTypedK_osoba_klic);
      this.Controls.Add(linkLabelK_osoba_klic_RefResolver);
      this.Controls.Add(linkLabelK_osoba_klic_RefResolver2);
      this.Controls.Add(labelK_osoba_klicError);
      this.Controls.Add(checkBox_textBoxK_osoba_text);
      this.Controls.Add(textBoxK_osoba_text);
      this.Controls.Add(labelK_osoba_textError);
      this.Controls.Add(checkBox_textBoxK_osoba_pozn);
      this.Controls.Add(textBoxK_osoba_pozn);
      this.Controls.Add(labelK_osoba_poznError);
      this.Controls.Add(checkBox_textBoxK_osoba_typ);
      this.Controls.Add(textBoxK_osoba_typ);
      this.Controls.Add(labelK_osoba_typError);
      this.Controls.Add(checkBox_textBoxK_osoba_pravo);
      this.Controls.Add(textBoxK_osoba_pravo);
      this.Controls.Add(labelK_osoba_pravoError);
      this.Controls.Add(checkBox_nullableBigIntegerTextBoxIcl);
      this.Controls.Add(nullableBigIntegerTextBoxIcl);
      this.Controls.Add(labelIclError);
      this.Controls.Add(checkBox_textBoxId_zp);
      this.Controls.Add(textBoxId_zp);
      this.Controls.Add(labelId_zpError);
      this.Controls.Add(checkBox_textBoxPozn);
      this.Controls.Add(textBoxPozn);
      this.Controls.Add(labelPoznError);
      this.Controls.Add(checkBox_linkLabelExAutor);
      this.Controls.Add(linkLabelExAutor);
      this.Controls.Add(labelAutorError);
      this.Controls.Add(linkLabelEx);
      this.Controls.Add(checkBox_linkLabelExAAny);
      this.Controls.Add(linkLabelExAAny);
      this.Controls.Add(labelAAnyError);
      this.Controls.Add(label_comboBoxTypedTyp);
      this.Controls.Add(comboBoxTypedTyp);
      this.Controls.Add(linkLabelTyp_RefResolver);
      this.Controls.Add(linkLabelTyp_RefResolver2);
      this.Controls.Add(labelTypError);
      this.Controls.Add(checkBox_textBoxInd_kont);
      this.Controls.Add(textBoxInd_kont);
      this.Controls.Add(labelInd_kontError);
      this.Controls.Add(checkBox_comboBoxTypedSr_typ);
      this.Controls.Add(comboBoxTypedSr_typ);
      this.Controls.Add(labelSr_typError);
      this.Controls.Add(checkBox_textBoxSr_pois);
      this.Controls.Add(textBoxSr_pois);
      this.Controls.Add(labelSr_poisError);
      this.Controls.Add(checkBox_textBoxSr_kod);
      this.Controls.Add(textBoxSr_kod);
      this.Controls.Add(labelSr_kodError);
      this.Controls.Add(checkBox_textBoxSr_lekar);
      this.Controls.Add(textBoxSr_lekar);
      this.Controls.Add(labelSr_lekarError);
      // 
      // checkBox_dateTimePickerWithPrecisionDat_od
      // 
      checkBox_dateTimePickerWithPrecisionDat_od.Name = "checkBox_dateTimePickerWithPrecisionDat_od";
      checkBox_dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(5, 5);
      checkBox_dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_od.Text = "platnost adresy (údaje) od data";
      checkBox_dateTimePickerWithPrecisionDat_od.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_dateTimePickerWithPrecisionDat_od, "pokyny: Slouží k vyznačení platnosti údaje dle uvedeného typu. Pro jeden typ může být i více adres (aktuální a předchozí). Není-li časový údaj uveden, je považováno za aktuální údaj.");
      checkBox_dateTimePickerWithPrecisionDat_od.Padding = new Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_od.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelDat_odError
      // 
      labelDat_odError.Name = "labelDat_odError";
      labelDat_odError.Location = new System.Drawing.Point(457, 5);
      labelDat_odError.Size = new System.Drawing.Size(150, 21);
      labelDat_odError.AutoEllipsis = true;
      labelDat_odError.ForeColor = System.Drawing.Color.Red;
      labelDat_odError.Padding = new Padding(0, 0, 0, 0);
      labelDat_odError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_dateTimePickerWithPrecisionDat_do
      // 
      checkBox_dateTimePickerWithPrecisionDat_do.Name = "checkBox_dateTimePickerWithPrecisionDat_do";
      checkBox_dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(5, 26);
      checkBox_dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_do.Text = "platnost adresy (údaje) do data";
      checkBox_dateTimePickerWithPrecisionDat_do.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionDat_do.Padding = new Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_do.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelDat_doError
      // 
      labelDat_doError.Name = "labelDat_doError";
      labelDat_doError.Location = new System.Drawing.Point(457, 26);
      labelDat_doError.Size = new System.Drawing.Size(150, 21);
      labelDat_doError.AutoEllipsis = true;
      labelDat_doError.ForeColor = System.Drawing.Color.Red;
      labelDat_doError.Padding = new Padding(0, 0, 0, 0);
      labelDat_doError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxO_jmeno
      // 
      checkBox_textBoxO_jmeno.Name = "checkBox_textBoxO_jmeno";
      checkBox_textBoxO_jmeno.Location = new System.Drawing.Point(5, 47);
      checkBox_textBoxO_jmeno.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxO_jmeno.Text = "osoba - jméno (jména)";
      checkBox_textBoxO_jmeno.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxO_jmeno, "pokyny: Pro typ = 3, 4, 8, C, K, Z, G, M, T je možné vyplnit jméno, příjmení a tituly formalizovaně - z údajů je sestavena povinná položka jmeno, která se uvádí vždy; pro typ = 1, 2 se neuvádí, je v IP. Může být vyplněno i f_jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.");
      checkBox_textBoxO_jmeno.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxO_jmeno.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxO_jmeno
      // 
      textBoxO_jmeno.Name = "textBoxO_jmeno";
      textBoxO_jmeno.Location = new System.Drawing.Point(156, 47);
      textBoxO_jmeno.Size = new System.Drawing.Size(300, 21);
      textBoxO_jmeno.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxO_jmeno, "pokyny: Pro typ = 3, 4, 8, C, K, Z, G, M, T je možné vyplnit jméno, příjmení a tituly formalizovaně - z údajů je sestavena povinná položka jmeno, která se uvádí vždy; pro typ = 1, 2 se neuvádí, je v IP. Může být vyplněno i f_jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.");
      textBoxO_jmeno.Padding = new Padding(0, 0, 0, 0);
      textBoxO_jmeno.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelO_jmenoError
      // 
      labelO_jmenoError.Name = "labelO_jmenoError";
      labelO_jmenoError.Location = new System.Drawing.Point(457, 47);
      labelO_jmenoError.Size = new System.Drawing.Size(150, 21);
      labelO_jmenoError.AutoEllipsis = true;
      labelO_jmenoError.ForeColor = System.Drawing.Color.Red;
      labelO_jmenoError.Padding = new Padding(0, 0, 0, 0);
      labelO_jmenoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxO_prijmeni
      // 
      checkBox_textBoxO_prijmeni.Name = "checkBox_textBoxO_prijmeni";
      checkBox_textBoxO_prijmeni.Location = new System.Drawing.Point(5, 68);
      checkBox_textBoxO_prijmeni.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxO_prijmeni.Text = "osoba - příjmení";
      checkBox_textBoxO_prijmeni.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxO_prijmeni, "nové od 4.16.01");
      checkBox_textBoxO_prijmeni.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxO_prijmeni.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxO_prijmeni
      // 
      textBoxO_prijmeni.Name = "textBoxO_prijmeni";
      textBoxO_prijmeni.Location = new System.Drawing.Point(156, 68);
      textBoxO_prijmeni.Size = new System.Drawing.Size(300, 21);
      textBoxO_prijmeni.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxO_prijmeni, "nové od 4.16.01");
      textBoxO_prijmeni.Padding = new Padding(0, 0, 0, 0);
      textBoxO_prijmeni.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelO_prijmeniError
      // 
      labelO_prijmeniError.Name = "labelO_prijmeniError";
      labelO_prijmeniError.Location = new System.Drawing.Point(457, 68);
      labelO_prijmeniError.Size = new System.Drawing.Size(150, 21);
      labelO_prijmeniError.AutoEllipsis = true;
      labelO_prijmeniError.ForeColor = System.Drawing.Color.Red;
      labelO_prijmeniError.Padding = new Padding(0, 0, 0, 0);
      labelO_prijmeniError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxO_titul_pred
      // 
      checkBox_textBoxO_titul_pred.Name = "checkBox_textBoxO_titul_pred";
      checkBox_textBoxO_titul_pred.Location = new System.Drawing.Point(5, 89);
      checkBox_textBoxO_titul_pred.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxO_titul_pred.Text = "osoba - titul před jménem";
      checkBox_textBoxO_titul_pred.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxO_titul_pred, "nové od 4.16.01");
      checkBox_textBoxO_titul_pred.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxO_titul_pred.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxO_titul_pred
      // 
      textBoxO_titul_pred.Name = "textBoxO_titul_pred";
      textBoxO_titul_pred.Location = new System.Drawing.Point(156, 89);
      textBoxO_titul_pred.Size = new System.Drawing.Size(300, 21);
      textBoxO_titul_pred.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxO_titul_pred, "nové od 4.16.01");
      textBoxO_titul_pred.Padding = new Padding(0, 0, 0, 0);
      textBoxO_titul_pred.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelO_titul_predError
      // 
      labelO_titul_predError.Name = "labelO_titul_predError";
      labelO_titul_predError.Location = new System.Drawing.Point(457, 89);
      labelO_titul_predError.Size = new System.Drawing.Size(150, 21);
      labelO_titul_predError.AutoEllipsis = true;
      labelO_titul_predError.ForeColor = System.Drawing.Color.Red;
      labelO_titul_predError.Padding = new Padding(0, 0, 0, 0);
      labelO_titul_predError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxO_titul_za
      // 
      checkBox_textBoxO_titul_za.Name = "checkBox_textBoxO_titul_za";
      checkBox_textBoxO_titul_za.Location = new System.Drawing.Point(5, 110);
      checkBox_textBoxO_titul_za.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxO_titul_za.Text = "osoba - titul za jménem";
      checkBox_textBoxO_titul_za.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxO_titul_za, "nové od 4.16.01");
      checkBox_textBoxO_titul_za.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxO_titul_za.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxO_titul_za
      // 
      textBoxO_titul_za.Name = "textBoxO_titul_za";
      textBoxO_titul_za.Location = new System.Drawing.Point(156, 110);
      textBoxO_titul_za.Size = new System.Drawing.Size(300, 21);
      textBoxO_titul_za.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxO_titul_za, "nové od 4.16.01");
      textBoxO_titul_za.Padding = new Padding(0, 0, 0, 0);
      textBoxO_titul_za.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelO_titul_zaError
      // 
      labelO_titul_zaError.Name = "labelO_titul_zaError";
      labelO_titul_zaError.Location = new System.Drawing.Point(457, 110);
      labelO_titul_zaError.Size = new System.Drawing.Size(150, 21);
      labelO_titul_zaError.AutoEllipsis = true;
      labelO_titul_zaError.ForeColor = System.Drawing.Color.Red;
      labelO_titul_zaError.Padding = new Padding(0, 0, 0, 0);
      labelO_titul_zaError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxF_jmeno
      // 
      checkBox_textBoxF_jmeno.Name = "checkBox_textBoxF_jmeno";
      checkBox_textBoxF_jmeno.Location = new System.Drawing.Point(5, 131);
      checkBox_textBoxF_jmeno.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxF_jmeno.Text = "firma - jméno (název)";
      checkBox_textBoxF_jmeno.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxF_jmeno, "pokyny: Je-li typ firmou (nebo může být současně i firmou), je možné jméno (název) firmy a případně IČO uvést zde, současně se údaj zapíše do povinné adresní položky jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.");
      checkBox_textBoxF_jmeno.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxF_jmeno.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxF_jmeno
      // 
      textBoxF_jmeno.Name = "textBoxF_jmeno";
      textBoxF_jmeno.Location = new System.Drawing.Point(156, 131);
      textBoxF_jmeno.Size = new System.Drawing.Size(300, 21);
      textBoxF_jmeno.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxF_jmeno, "pokyny: Je-li typ firmou (nebo může být současně i firmou), je možné jméno (název) firmy a případně IČO uvést zde, současně se údaj zapíše do povinné adresní položky jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.");
      textBoxF_jmeno.Padding = new Padding(0, 0, 0, 0);
      textBoxF_jmeno.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelF_jmenoError
      // 
      labelF_jmenoError.Name = "labelF_jmenoError";
      labelF_jmenoError.Location = new System.Drawing.Point(457, 131);
      labelF_jmenoError.Size = new System.Drawing.Size(150, 21);
      labelF_jmenoError.AutoEllipsis = true;
      labelF_jmenoError.ForeColor = System.Drawing.Color.Red;
      labelF_jmenoError.Padding = new Padding(0, 0, 0, 0);
      labelF_jmenoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxF_ico
      // 
      checkBox_textBoxF_ico.Name = "checkBox_textBoxF_ico";
      checkBox_textBoxF_ico.Location = new System.Drawing.Point(5, 152);
      checkBox_textBoxF_ico.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxF_ico.Text = "firma - IC identifikace právního subjektu";
      checkBox_textBoxF_ico.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxF_ico, "nové od 4.16.01");
      checkBox_textBoxF_ico.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxF_ico.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxF_ico
      // 
      textBoxF_ico.Name = "textBoxF_ico";
      textBoxF_ico.Location = new System.Drawing.Point(156, 152);
      textBoxF_ico.Size = new System.Drawing.Size(300, 21);
      textBoxF_ico.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxF_ico, "nové od 4.16.01");
      textBoxF_ico.Padding = new Padding(0, 0, 0, 0);
      textBoxF_ico.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelF_icoError
      // 
      labelF_icoError.Name = "labelF_icoError";
      labelF_icoError.Location = new System.Drawing.Point(457, 152);
      labelF_icoError.Size = new System.Drawing.Size(150, 21);
      labelF_icoError.AutoEllipsis = true;
      labelF_icoError.ForeColor = System.Drawing.Color.Red;
      labelF_icoError.Padding = new Padding(0, 0, 0, 0);
      labelF_icoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxJmeno
      // 
      label_textBoxJmeno.Name = "label_textBoxJmeno";
      label_textBoxJmeno.Location = new System.Drawing.Point(5, 173);
      label_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
      label_textBoxJmeno.Text = "adresa - jméno nebo název (konstruuje se z údajů uvedených výše)";
      label_textBoxJmeno.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.label_textBoxJmeno, "pokyny: 1. první řádek adresy (např. jméno osoby nebo název firmy) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pozn\">jmeno - poznámky</a>");
      label_textBoxJmeno.Padding = new Padding(0, 0, 0, 0);
      label_textBoxJmeno.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxJmeno
      // 
      textBoxJmeno.Name = "textBoxJmeno";
      textBoxJmeno.Location = new System.Drawing.Point(156, 173);
      textBoxJmeno.Size = new System.Drawing.Size(300, 21);
      textBoxJmeno.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxJmeno, "pokyny: 1. první řádek adresy (např. jméno osoby nebo název firmy) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pozn\">jmeno - poznámky</a>");
      textBoxJmeno.Padding = new Padding(0, 0, 0, 0);
      textBoxJmeno.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelJmenoError
      // 
      labelJmenoError.Name = "labelJmenoError";
      labelJmenoError.Location = new System.Drawing.Point(457, 173);
      labelJmenoError.Size = new System.Drawing.Size(150, 21);
      labelJmenoError.AutoEllipsis = true;
      labelJmenoError.ForeColor = System.Drawing.Color.Red;
      labelJmenoError.Padding = new Padding(0, 0, 0, 0);
      labelJmenoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxAdr
      // 
      checkBox_textBoxAdr.Name = "checkBox_textBoxAdr";
      checkBox_textBoxAdr.Location = new System.Drawing.Point(5, 194);
      checkBox_textBoxAdr.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxAdr.Text = "adresa - hlavní text";
      checkBox_textBoxAdr.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxAdr, "pokyny: druhý řádek adresy (např. ulice a čp.) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      checkBox_textBoxAdr.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxAdr.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxAdr
      // 
      textBoxAdr.Name = "textBoxAdr";
      textBoxAdr.Location = new System.Drawing.Point(156, 194);
      textBoxAdr.Size = new System.Drawing.Size(300, 21);
      textBoxAdr.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxAdr, "pokyny: druhý řádek adresy (např. ulice a čp.) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      textBoxAdr.Padding = new Padding(0, 0, 0, 0);
      textBoxAdr.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelAdrError
      // 
      labelAdrError.Name = "labelAdrError";
      labelAdrError.Location = new System.Drawing.Point(457, 194);
      labelAdrError.Size = new System.Drawing.Size(150, 21);
      labelAdrError.AutoEllipsis = true;
      labelAdrError.ForeColor = System.Drawing.Color.Red;
      labelAdrError.Padding = new Padding(0, 0, 0, 0);
      labelAdrError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDop1
      // 
      checkBox_textBoxDop1.Name = "checkBox_textBoxDop1";
      checkBox_textBoxDop1.Location = new System.Drawing.Point(5, 215);
      checkBox_textBoxDop1.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxDop1.Text = "adresa - upřesnění 1";
      checkBox_textBoxDop1.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxDop1, "pokyny: třetí řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      checkBox_textBoxDop1.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxDop1.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxDop1
      // 
      textBoxDop1.Name = "textBoxDop1";
      textBoxDop1.Location = new System.Drawing.Point(156, 215);
      textBoxDop1.Size = new System.Drawing.Size(300, 21);
      textBoxDop1.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxDop1, "pokyny: třetí řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      textBoxDop1.Padding = new Padding(0, 0, 0, 0);
      textBoxDop1.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelDop1Error
      // 
      labelDop1Error.Name = "labelDop1Error";
      labelDop1Error.Location = new System.Drawing.Point(457, 215);
      labelDop1Error.Size = new System.Drawing.Size(150, 21);
      labelDop1Error.AutoEllipsis = true;
      labelDop1Error.ForeColor = System.Drawing.Color.Red;
      labelDop1Error.Padding = new Padding(0, 0, 0, 0);
      labelDop1Error.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDop2
      // 
      checkBox_textBoxDop2.Name = "checkBox_textBoxDop2";
      checkBox_textBoxDop2.Location = new System.Drawing.Point(5, 236);
      checkBox_textBoxDop2.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxDop2.Text = "adresa - upřesnění 2";
      checkBox_textBoxDop2.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxDop2, "pokyny: čtvrtý řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      checkBox_textBoxDop2.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxDop2.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxDop2
      // 
      textBoxDop2.Name = "textBoxDop2";
      textBoxDop2.Location = new System.Drawing.Point(156, 236);
      textBoxDop2.Size = new System.Drawing.Size(300, 21);
      textBoxDop2.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxDop2, "pokyny: čtvrtý řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      textBoxDop2.Padding = new Padding(0, 0, 0, 0);
      textBoxDop2.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelDop2Error
      // 
      labelDop2Error.Name = "labelDop2Error";
      labelDop2Error.Location = new System.Drawing.Point(457, 236);
      labelDop2Error.Size = new System.Drawing.Size(150, 21);
      labelDop2Error.AutoEllipsis = true;
      labelDop2Error.ForeColor = System.Drawing.Color.Red;
      labelDop2Error.Padding = new Padding(0, 0, 0, 0);
      labelDop2Error.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxValrivia
      // 
      checkBox_nullableBigIntegerTextBoxValrivia.Name = "checkBox_nullableBigIntegerTextBoxValrivia";
      checkBox_nullableBigIntegerTextBoxValrivia.Location = new System.Drawing.Point(5, 257);
      checkBox_nullableBigIntegerTextBoxValrivia.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableBigIntegerTextBoxValrivia.Text = "poštovní směrovací číslo (tuzemské i zahraniční)";
      checkBox_nullableBigIntegerTextBoxValrivia.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxValrivia, "pokyny: pro tuzemské i zahraniční adresy; tuzemská čísla vždy v délce 5 znaků bez mezery poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#valrivia_pozn1\">valrivia - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      checkBox_nullableBigIntegerTextBoxValrivia.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableBigIntegerTextBoxValrivia.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxValrivia
      // 
      nullableBigIntegerTextBoxValrivia.Name = "nullableBigIntegerTextBoxValrivia";
      nullableBigIntegerTextBoxValrivia.Location = new System.Drawing.Point(156, 257);
      nullableBigIntegerTextBoxValrivia.Size = new System.Drawing.Size(300, 21);
      nullableBigIntegerTextBoxValrivia.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxValrivia, "pokyny: pro tuzemské i zahraniční adresy; tuzemská čísla vždy v délce 5 znaků bez mezery poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#valrivia_pozn1\">valrivia - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      nullableBigIntegerTextBoxValrivia.Padding = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxValrivia.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelValriviaError
      // 
      labelValriviaError.Name = "labelValriviaError";
      labelValriviaError.Location = new System.Drawing.Point(457, 257);
      labelValriviaError.Size = new System.Drawing.Size(150, 21);
      labelValriviaError.AutoEllipsis = true;
      labelValriviaError.ForeColor = System.Drawing.Color.Red;
      labelValriviaError.Padding = new Padding(0, 0, 0, 0);
      labelValriviaError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxMesto
      // 
      checkBox_textBoxMesto.Name = "checkBox_textBoxMesto";
      checkBox_textBoxMesto.Location = new System.Drawing.Point(5, 278);
      checkBox_textBoxMesto.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxMesto.Text = "město";
      checkBox_textBoxMesto.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxMesto, "pokyny: název města (pošty) poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#mesto_pozn1\">mesto - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      checkBox_textBoxMesto.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxMesto.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxMesto
      // 
      textBoxMesto.Name = "textBoxMesto";
      textBoxMesto.Location = new System.Drawing.Point(156, 278);
      textBoxMesto.Size = new System.Drawing.Size(300, 21);
      textBoxMesto.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxMesto, "pokyny: název města (pošty) poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#mesto_pozn1\">mesto - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>");
      textBoxMesto.Padding = new Padding(0, 0, 0, 0);
      textBoxMesto.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelMestoError
      // 
      labelMestoError.Name = "labelMestoError";
      labelMestoError.Location = new System.Drawing.Point(457, 278);
      labelMestoError.Size = new System.Drawing.Size(150, 21);
      labelMestoError.AutoEllipsis = true;
      labelMestoError.ForeColor = System.Drawing.Color.Red;
      labelMestoError.Padding = new Padding(0, 0, 0, 0);
      labelMestoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxStat
      // 
      checkBox_textBoxStat.Name = "checkBox_textBoxStat";
      checkBox_textBoxStat.Location = new System.Drawing.Point(5, 299);
      checkBox_textBoxStat.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxStat.Text = "stát kódem";
      checkBox_textBoxStat.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxStat, "pokyny: v tuzemsku není nutné uvádět poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#stat_pozn1\">stat - poznámky</a>");
      checkBox_textBoxStat.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxStat.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxStat
      // 
      textBoxStat.Name = "textBoxStat";
      textBoxStat.Location = new System.Drawing.Point(156, 299);
      textBoxStat.Size = new System.Drawing.Size(300, 21);
      textBoxStat.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxStat, "pokyny: v tuzemsku není nutné uvádět poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#stat_pozn1\">stat - poznámky</a>");
      textBoxStat.Padding = new Padding(0, 0, 0, 0);
      textBoxStat.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelStatError
      // 
      labelStatError.Name = "labelStatError";
      labelStatError.Location = new System.Drawing.Point(457, 299);
      labelStatError.Size = new System.Drawing.Size(150, 21);
      labelStatError.AutoEllipsis = true;
      labelStatError.ForeColor = System.Drawing.Color.Red;
      labelStatError.Padding = new Padding(0, 0, 0, 0);
      labelStatError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxStat_text
      // 
      checkBox_textBoxStat_text.Name = "checkBox_textBoxStat_text";
      checkBox_textBoxStat_text.Location = new System.Drawing.Point(5, 320);
      checkBox_textBoxStat_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxStat_text.Text = "stát, spolková země, provincie volným textem";
      checkBox_textBoxStat_text.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxStat_text, "pokyny: zadává se volným textem ve vazbě na „stát kódem“ včetně dalšího upřesnění (pro tuzemské adresy se nevyužívá)");
      checkBox_textBoxStat_text.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxStat_text.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxStat_text
      // 
      textBoxStat_text.Name = "textBoxStat_text";
      textBoxStat_text.Location = new System.Drawing.Point(156, 320);
      textBoxStat_text.Size = new System.Drawing.Size(300, 21);
      textBoxStat_text.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxStat_text, "pokyny: zadává se volným textem ve vazbě na „stát kódem“ včetně dalšího upřesnění (pro tuzemské adresy se nevyužívá)");
      textBoxStat_text.Padding = new Padding(0, 0, 0, 0);
      textBoxStat_text.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelStat_textError
      // 
      labelStat_textError.Name = "labelStat_textError";
      labelStat_textError.Location = new System.Drawing.Point(457, 320);
      labelStat_textError.Size = new System.Drawing.Size(150, 21);
      labelStat_textError.AutoEllipsis = true;
      labelStat_textError.ForeColor = System.Drawing.Color.Red;
      labelStat_textError.Padding = new Padding(0, 0, 0, 0);
      labelStat_textError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExGps
      // 
      checkBox_linkLabelExGps.Name = "checkBox_linkLabelExGps";
      checkBox_linkLabelExGps.Location = new System.Drawing.Point(5, 341);
      checkBox_linkLabelExGps.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExGps.Text = "GPS souřadnice";
      checkBox_linkLabelExGps.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_linkLabelExGps, "poznámka: Fakultativní - pro některé IS.");
      checkBox_linkLabelExGps.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExGps.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExGps
      // 
      linkLabelExGps.Name = "linkLabelExGps";
      linkLabelExGps.Location = new System.Drawing.Point(156, 341);
      linkLabelExGps.Size = new System.Drawing.Size(300, 21);
      linkLabelExGps.Text = "Zobrazit";
      ControlExtensions.SetToolTip(this.linkLabelExGps, "poznámka: Fakultativní - pro některé IS.");
      linkLabelExGps.Padding = new Padding(0, 0, 0, 0);
      linkLabelExGps.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelGpsError
      // 
      labelGpsError.Name = "labelGpsError";
      labelGpsError.Location = new System.Drawing.Point(457, 341);
      labelGpsError.Size = new System.Drawing.Size(150, 21);
      labelGpsError.AutoEllipsis = true;
      labelGpsError.ForeColor = System.Drawing.Color.Red;
      labelGpsError.Padding = new Padding(0, 0, 0, 0);
      labelGpsError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxVztah
      // 
      checkBox_textBoxVztah.Name = "checkBox_textBoxVztah";
      checkBox_textBoxVztah.Location = new System.Drawing.Point(5, 362);
      checkBox_textBoxVztah.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxVztah.Text = "příbuzenský vztah k pacientovi";
      checkBox_textBoxVztah.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxVztah, "podmínky: jen pro typ adresy = \"3\" - jinak není! Není informací o kontaktní osobě! Nevyužívá se v PS.");
      checkBox_textBoxVztah.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxVztah.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxVztah
      // 
      textBoxVztah.Name = "textBoxVztah";
      textBoxVztah.Location = new System.Drawing.Point(156, 362);
      textBoxVztah.Size = new System.Drawing.Size(300, 21);
      textBoxVztah.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxVztah, "podmínky: jen pro typ adresy = \"3\" - jinak není! Není informací o kontaktní osobě! Nevyužívá se v PS.");
      textBoxVztah.Padding = new Padding(0, 0, 0, 0);
      textBoxVztah.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelVztahError
      // 
      labelVztahError.Name = "labelVztahError";
      labelVztahError.Location = new System.Drawing.Point(457, 362);
      labelVztahError.Size = new System.Drawing.Size(150, 21);
      labelVztahError.AutoEllipsis = true;
      labelVztahError.ForeColor = System.Drawing.Color.Red;
      labelVztahError.Padding = new Padding(0, 0, 0, 0);
      labelVztahError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedK_osoba_klic
      // 
      checkBox_comboBoxTypedK_osoba_klic.Name = "checkBox_comboBoxTypedK_osoba_klic";
      checkBox_comboBoxTypedK_osoba_klic.Location = new System.Drawing.Point(5, 383);
      checkBox_comboBoxTypedK_osoba_klic.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedK_osoba_klic.Text = "kontaktní osoba - klíč";
      checkBox_comboBoxTypedK_osoba_klic.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedK_osoba_klic, "podmínky: jen pro typ adresy = \"K\" - jinak není!");
      checkBox_comboBoxTypedK_osoba_klic.Padding = new Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedK_osoba_klic.Margin = new Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedK_osoba_klic
      // 
      comboBoxTypedK_osoba_klic.Name = "comboBoxTypedK_osoba_klic";
      comboBoxTypedK_osoba_klic.Location = new System.Drawing.Point(156, 383);
      comboBoxTypedK_osoba_klic.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedK_osoba_klic.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedK_osoba_klic.DisplayMember = "Text";
      comboBoxTypedK_osoba_klic.ValueMember = "Value";
      ControlExtensions.SetToolTip(this.comboBoxTypedK_osoba_klic, "podmínky: jen pro typ adresy = \"K\" - jinak není!");
      comboBoxTypedK_osoba_klic.Padding = new Padding(0, 0, 0, 0);
      comboBoxTypedK_osoba_klic.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelK_osoba_klic_RefResolver
      // 
      linkLabelK_osoba_klic_RefResolver.Name = "linkLabelK_osoba_klic_RefResolver";
      linkLabelK_osoba_klic_RefResolver.Location = new System.Drawing.Point(457, 383);
      linkLabelK_osoba_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelK_osoba_klic_RefResolver.Text = "Zobrazit";
      linkLabelK_osoba_klic_RefResolver.Padding = new Padding(0, 0, 0, 0);
      linkLabelK_osoba_klic_RefResolver.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelK_osoba_klic_RefResolver2
      // 
      linkLabelK_osoba_klic_RefResolver2.Name = "linkLabelK_osoba_klic_RefResolver2";
      linkLabelK_osoba_klic_RefResolver2.Location = new System.Drawing.Point(503, 383);
      linkLabelK_osoba_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelK_osoba_klic_RefResolver2.Text = "Vybrat";
      linkLabelK_osoba_klic_RefResolver2.Click += (o, e) =>
      {
        var x = FormItemSelector.SelectItems(Model.k_osoba_klic_ValueSet, nameof(Model.k_osoba_klic));
        if (x != null && x.Any()) Model.k_osoba_klic = x.Select(y => y.klic).First();
      };
      linkLabelK_osoba_klic_RefResolver2.Padding = new Padding(0, 0, 0, 0);
      linkLabelK_osoba_klic_RefResolver2.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelK_osoba_klicError
      // 
      labelK_osoba_klicError.Name = "labelK_osoba_klicError";
      labelK_osoba_klicError.Location = new System.Drawing.Point(549, 383);
      labelK_osoba_klicError.Size = new System.Drawing.Size(150, 21);
      labelK_osoba_klicError.AutoEllipsis = true;
      labelK_osoba_klicError.ForeColor = System.Drawing.Color.Red;
      labelK_osoba_klicError.Padding = new Padding(0, 0, 0, 0);
      labelK_osoba_klicError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxK_osoba_text
      // 
      checkBox_textBoxK_osoba_text.Name = "checkBox_textBoxK_osoba_text";
      checkBox_textBoxK_osoba_text.Location = new System.Drawing.Point(5, 404);
      checkBox_textBoxK_osoba_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxK_osoba_text.Text = "kontaktní osoba - text";
      checkBox_textBoxK_osoba_text.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxK_osoba_text, "podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"");
      checkBox_textBoxK_osoba_text.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxK_osoba_text.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxK_osoba_text
      // 
      textBoxK_osoba_text.Name = "textBoxK_osoba_text";
      textBoxK_osoba_text.Location = new System.Drawing.Point(156, 404);
      textBoxK_osoba_text.Size = new System.Drawing.Size(300, 21);
      textBoxK_osoba_text.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxK_osoba_text, "podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"");
      textBoxK_osoba_text.Padding = new Padding(0, 0, 0, 0);
      textBoxK_osoba_text.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelK_osoba_textError
      // 
      labelK_osoba_textError.Name = "labelK_osoba_textError";
      labelK_osoba_textError.Location = new System.Drawing.Point(457, 404);
      labelK_osoba_textError.Size = new System.Drawing.Size(150, 21);
      labelK_osoba_textError.AutoEllipsis = true;
      labelK_osoba_textError.ForeColor = System.Drawing.Color.Red;
      labelK_osoba_textError.Padding = new Padding(0, 0, 0, 0);
      labelK_osoba_textError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxK_osoba_pozn
      // 
      checkBox_textBoxK_osoba_pozn.Name = "checkBox_textBoxK_osoba_pozn";
      checkBox_textBoxK_osoba_pozn.Location = new System.Drawing.Point(5, 425);
      checkBox_textBoxK_osoba_pozn.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxK_osoba_pozn.Text = "kontaktní osoba - poznámka";
      checkBox_textBoxK_osoba_pozn.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxK_osoba_pozn, "podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"");
      checkBox_textBoxK_osoba_pozn.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxK_osoba_pozn.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxK_osoba_pozn
      // 
      textBoxK_osoba_pozn.Name = "textBoxK_osoba_pozn";
      textBoxK_osoba_pozn.Location = new System.Drawing.Point(156, 425);
      textBoxK_osoba_pozn.Size = new System.Drawing.Size(300, 21);
      textBoxK_osoba_pozn.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxK_osoba_pozn, "podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"");
      textBoxK_osoba_pozn.Padding = new Padding(0, 0, 0, 0);
      textBoxK_osoba_pozn.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelK_osoba_poznError
      // 
      labelK_osoba_poznError.Name = "labelK_osoba_poznError";
      labelK_osoba_poznError.Location = new System.Drawing.Point(457, 425);
      labelK_osoba_poznError.Size = new System.Drawing.Size(150, 21);
      labelK_osoba_poznError.AutoEllipsis = true;
      labelK_osoba_poznError.ForeColor = System.Drawing.Color.Red;
      labelK_osoba_poznError.Padding = new Padding(0, 0, 0, 0);
      labelK_osoba_poznError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxK_osoba_typ
      // 
      checkBox_textBoxK_osoba_typ.Name = "checkBox_textBoxK_osoba_typ";
      checkBox_textBoxK_osoba_typ.Location = new System.Drawing.Point(5, 446);
      checkBox_textBoxK_osoba_typ.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxK_osoba_typ.Text = "kontaktní osoba - typ kontaktu";
      checkBox_textBoxK_osoba_typ.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxK_osoba_typ, "podmínky, pokyny, poznámky: jen pro typ adresy = \"K\" V Patient Summar je povinné vyznačení „E“ - emergentní kontakt je vhodné uvádět obecně. „P“ vyznačuje, že kontaktní osoba je nejbližším příbuzným (je v uvedeném v příbuzenském stavu - viz k_osoba_klic).");
      checkBox_textBoxK_osoba_typ.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxK_osoba_typ.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxK_osoba_typ
      // 
      textBoxK_osoba_typ.Name = "textBoxK_osoba_typ";
      textBoxK_osoba_typ.Location = new System.Drawing.Point(156, 446);
      textBoxK_osoba_typ.Size = new System.Drawing.Size(300, 21);
      textBoxK_osoba_typ.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxK_osoba_typ, "podmínky, pokyny, poznámky: jen pro typ adresy = \"K\" V Patient Summar je povinné vyznačení „E“ - emergentní kontakt je vhodné uvádět obecně. „P“ vyznačuje, že kontaktní osoba je nejbližším příbuzným (je v uvedeném v příbuzenském stavu - viz k_osoba_klic).");
      textBoxK_osoba_typ.Padding = new Padding(0, 0, 0, 0);
      textBoxK_osoba_typ.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelK_osoba_typError
      // 
      labelK_osoba_typError.Name = "labelK_osoba_typError";
      labelK_osoba_typError.Location = new System.Drawing.Point(457, 446);
      labelK_osoba_typError.Size = new System.Drawing.Size(150, 21);
      labelK_osoba_typError.AutoEllipsis = true;
      labelK_osoba_typError.ForeColor = System.Drawing.Color.Red;
      labelK_osoba_typError.Padding = new Padding(0, 0, 0, 0);
      labelK_osoba_typError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxK_osoba_pravo
      // 
      checkBox_textBoxK_osoba_pravo.Name = "checkBox_textBoxK_osoba_pravo";
      checkBox_textBoxK_osoba_pravo.Location = new System.Drawing.Point(5, 467);
      checkBox_textBoxK_osoba_pravo.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxK_osoba_pravo.Text = "kontaktní osoba - právo";
      checkBox_textBoxK_osoba_pravo.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxK_osoba_pravo, "podmínky, pokyny: jen pro typ adresy = „K“");
      checkBox_textBoxK_osoba_pravo.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxK_osoba_pravo.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxK_osoba_pravo
      // 
      textBoxK_osoba_pravo.Name = "textBoxK_osoba_pravo";
      textBoxK_osoba_pravo.Location = new System.Drawing.Point(156, 467);
      textBoxK_osoba_pravo.Size = new System.Drawing.Size(300, 21);
      textBoxK_osoba_pravo.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxK_osoba_pravo, "podmínky, pokyny: jen pro typ adresy = „K“");
      textBoxK_osoba_pravo.Padding = new Padding(0, 0, 0, 0);
      textBoxK_osoba_pravo.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelK_osoba_pravoError
      // 
      labelK_osoba_pravoError.Name = "labelK_osoba_pravoError";
      labelK_osoba_pravoError.Location = new System.Drawing.Point(457, 467);
      labelK_osoba_pravoError.Size = new System.Drawing.Size(150, 21);
      labelK_osoba_pravoError.AutoEllipsis = true;
      labelK_osoba_pravoError.ForeColor = System.Drawing.Color.Red;
      labelK_osoba_pravoError.Padding = new Padding(0, 0, 0, 0);
      labelK_osoba_pravoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxIcl
      // 
      checkBox_nullableBigIntegerTextBoxIcl.Name = "checkBox_nullableBigIntegerTextBoxIcl";
      checkBox_nullableBigIntegerTextBoxIcl.Location = new System.Drawing.Point(5, 488);
      checkBox_nullableBigIntegerTextBoxIcl.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableBigIntegerTextBoxIcl.Text = "identifikační číslo praktického lékaře pacienta (celé)";
      checkBox_nullableBigIntegerTextBoxIcl.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxIcl, "podmínky: jen pro typ adresy = \"4\", „G“, „M“, nebo „C“ - jinak není! poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#icl_pozn1\">icl - poznámky</a>");
      checkBox_nullableBigIntegerTextBoxIcl.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableBigIntegerTextBoxIcl.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxIcl
      // 
      nullableBigIntegerTextBoxIcl.Name = "nullableBigIntegerTextBoxIcl";
      nullableBigIntegerTextBoxIcl.Location = new System.Drawing.Point(156, 488);
      nullableBigIntegerTextBoxIcl.Size = new System.Drawing.Size(300, 21);
      nullableBigIntegerTextBoxIcl.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxIcl, "podmínky: jen pro typ adresy = \"4\", „G“, „M“, nebo „C“ - jinak není! poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#icl_pozn1\">icl - poznámky</a>");
      nullableBigIntegerTextBoxIcl.Padding = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxIcl.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelIclError
      // 
      labelIclError.Name = "labelIclError";
      labelIclError.Location = new System.Drawing.Point(457, 488);
      labelIclError.Size = new System.Drawing.Size(150, 21);
      labelIclError.AutoEllipsis = true;
      labelIclError.ForeColor = System.Drawing.Color.Red;
      labelIclError.Padding = new Padding(0, 0, 0, 0);
      labelIclError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxId_zp
      // 
      checkBox_textBoxId_zp.Name = "checkBox_textBoxId_zp";
      checkBox_textBoxId_zp.Location = new System.Drawing.Point(5, 509);
      checkBox_textBoxId_zp.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxId_zp.Text = "identifikace ZP";
      checkBox_textBoxId_zp.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxId_zp, "podmínky, pokyny: jen pro typ adresy = „4“, „G“, „M“, nebo „C“ - jinak není! ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno dle pokynů ÚZIS. Pro Patient Summary povinné.");
      checkBox_textBoxId_zp.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxId_zp.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxId_zp
      // 
      textBoxId_zp.Name = "textBoxId_zp";
      textBoxId_zp.Location = new System.Drawing.Point(156, 509);
      textBoxId_zp.Size = new System.Drawing.Size(300, 21);
      textBoxId_zp.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxId_zp, "podmínky, pokyny: jen pro typ adresy = „4“, „G“, „M“, nebo „C“ - jinak není! ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno dle pokynů ÚZIS. Pro Patient Summary povinné.");
      textBoxId_zp.Padding = new Padding(0, 0, 0, 0);
      textBoxId_zp.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelId_zpError
      // 
      labelId_zpError.Name = "labelId_zpError";
      labelId_zpError.Location = new System.Drawing.Point(457, 509);
      labelId_zpError.Size = new System.Drawing.Size(150, 21);
      labelId_zpError.AutoEllipsis = true;
      labelId_zpError.ForeColor = System.Drawing.Color.Red;
      labelId_zpError.Padding = new Padding(0, 0, 0, 0);
      labelId_zpError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPozn
      // 
      checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
      checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 530);
      checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPozn.Text = "poznámka k údajům";
      checkBox_textBoxPozn.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxPozn, "pokyny: v poznámce může být upřesněno získání údajů nebo jiné významné související informace.");
      checkBox_textBoxPozn.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxPozn.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPozn
      // 
      textBoxPozn.Name = "textBoxPozn";
      textBoxPozn.Location = new System.Drawing.Point(156, 530);
      textBoxPozn.Size = new System.Drawing.Size(300, 21);
      textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxPozn, "pokyny: v poznámce může být upřesněno získání údajů nebo jiné významné související informace.");
      textBoxPozn.Padding = new Padding(0, 0, 0, 0);
      textBoxPozn.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPoznError
      // 
      labelPoznError.Name = "labelPoznError";
      labelPoznError.Location = new System.Drawing.Point(457, 530);
      labelPoznError.Size = new System.Drawing.Size(150, 21);
      labelPoznError.AutoEllipsis = true;
      labelPoznError.ForeColor = System.Drawing.Color.Red;
      labelPoznError.Padding = new Padding(0, 0, 0, 0);
      labelPoznError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExAutor
      // 
      checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
      checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 551);
      checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace záznamu";
      checkBox_linkLabelExAutor.AutoEllipsis = true;
      checkBox_linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExAutor
      // 
      linkLabelExAutor.Name = "linkLabelExAutor";
      linkLabelExAutor.Location = new System.Drawing.Point(156, 551);
      linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
      linkLabelExAutor.Text = "Zobrazit";
      linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
      linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelAutorError
      // 
      labelAutorError.Name = "labelAutorError";
      labelAutorError.Location = new System.Drawing.Point(457, 551);
      labelAutorError.Size = new System.Drawing.Size(150, 21);
      labelAutorError.AutoEllipsis = true;
      labelAutorError.ForeColor = System.Drawing.Color.Red;
      labelAutorError.Padding = new Padding(0, 0, 0, 0);
      labelAutorError.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelEx
      // 
      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new System.Drawing.Point(5, 572);
      linkLabelEx.Size = new System.Drawing.Size(300, 21);
      linkLabelEx.Text = "adresa spojení";
      linkLabelEx.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.linkLabelEx, "pokyny: spojení pro zasílání dat a pro elektronickou komunikaci poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#as_pozn1\">as - poznámky</a>");
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnObsah
      // 
      dataGridViewTextBoxColumnObsah.Name = "dataGridViewTextBoxColumnObsah";
      dataGridViewTextBoxColumnObsah.HeaderText = "obsah adresy";
      dataGridViewTextBoxColumnObsah.DataPropertyName = "obsah";
      // 
      // dataGridViewTextBoxColumnVnitrni
      // 
      dataGridViewTextBoxColumnVnitrni.Name = "dataGridViewTextBoxColumnVnitrni";
      dataGridViewTextBoxColumnVnitrni.HeaderText = "vnitřní adresa";
      dataGridViewTextBoxColumnVnitrni.DataPropertyName = "vnitrni";
      // 
      // dataGridViewTextBoxColumnSdeleni
      // 
      dataGridViewTextBoxColumnSdeleni.Name = "dataGridViewTextBoxColumnSdeleni";
      dataGridViewTextBoxColumnSdeleni.HeaderText = "textová informace k adrese";
      dataGridViewTextBoxColumnSdeleni.DataPropertyName = "sdeleni";
      // 
      // dataGridViewTextBoxColumnHeslo
      // 
      dataGridViewTextBoxColumnHeslo.Name = "dataGridViewTextBoxColumnHeslo";
      dataGridViewTextBoxColumnHeslo.HeaderText = "heslo pro sdělení informací";
      dataGridViewTextBoxColumnHeslo.DataPropertyName = "heslo";
      // 
      // dataGridViewTextBoxColumnAsAny
      // 
      dataGridViewTextBoxColumnAsAny.Name = "dataGridViewTextBoxColumnAsAny";
      dataGridViewTextBoxColumnAsAny.HeaderText = "firemní blok";
      dataGridViewTextBoxColumnAsAny.DataPropertyName = "asAny";
      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      dataGridViewTextBoxColumnPoradi.HeaderText = "pořadí dle důležitosti";
      dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      // 
      // dataGridViewTextBoxColumnTyp
      // 
      dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
      dataGridViewTextBoxColumnTyp.HeaderText = "typ adresy spojení";
      dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
      // 
      // dataGridViewEx_as
      // 
      dataGridViewEx_as.Name = "dataGridViewEx_as";
      dataGridViewEx_as.Location = new System.Drawing.Point(5, 593);
      dataGridViewEx_as.Size = new System.Drawing.Size(550, 0);
      dataGridViewEx_as.AllowUserToAddRows = false;
      dataGridViewEx_as.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
      dataGridViewEx_as.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewEx_as.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewEx_as.InitDragDropSupport();
      dataGridViewEx_as.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnObsah, dataGridViewTextBoxColumnVnitrni, dataGridViewTextBoxColumnSdeleni, dataGridViewTextBoxColumnHeslo, dataGridViewTextBoxColumnAsAny, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnTyp });
      ControlExtensions.SetToolTip(this.dataGridViewEx_as, "pokyny: spojení pro zasílání dat a pro elektronickou komunikaci poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#as_pozn1\">as - poznámky</a>");
      dataGridViewEx_as.Padding = new Padding(0, 0, 0, 0);
      dataGridViewEx_as.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExAAny
      // 
      checkBox_linkLabelExAAny.Name = "checkBox_linkLabelExAAny";
      checkBox_linkLabelExAAny.Location = new System.Drawing.Point(5, 593);
      checkBox_linkLabelExAAny.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExAAny.Text = "firemní blok";
      checkBox_linkLabelExAAny.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_linkLabelExAAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      checkBox_linkLabelExAAny.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExAAny.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExAAny
      // 
      linkLabelExAAny.Name = "linkLabelExAAny";
      linkLabelExAAny.Location = new System.Drawing.Point(156, 593);
      linkLabelExAAny.Size = new System.Drawing.Size(300, 21);
      linkLabelExAAny.Text = "Zobrazit";
      ControlExtensions.SetToolTip(this.linkLabelExAAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      linkLabelExAAny.Padding = new Padding(0, 0, 0, 0);
      linkLabelExAAny.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelAAnyError
      // 
      labelAAnyError.Name = "labelAAnyError";
      labelAAnyError.Location = new System.Drawing.Point(457, 593);
      labelAAnyError.Size = new System.Drawing.Size(150, 21);
      labelAAnyError.AutoEllipsis = true;
      labelAAnyError.ForeColor = System.Drawing.Color.Red;
      labelAAnyError.Padding = new Padding(0, 0, 0, 0);
      labelAAnyError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_comboBoxTypedTyp
      // 
      label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
      label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 614);
      label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
      label_comboBoxTypedTyp.Text = "typ adresy";
      label_comboBoxTypedTyp.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.label_comboBoxTypedTyp, "pokyny: určení typu adresy je voleno s ohledem na způsob užití bloku a (tj. z jakého datového bloku je volán)");
      label_comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
      label_comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedTyp
      // 
      comboBoxTypedTyp.Name = "comboBoxTypedTyp";
      comboBoxTypedTyp.Location = new System.Drawing.Point(156, 614);
      comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedTyp.DisplayMember = "Text";
      comboBoxTypedTyp.ValueMember = "Value";
      ControlExtensions.SetToolTip(this.comboBoxTypedTyp, "pokyny: určení typu adresy je voleno s ohledem na způsob užití bloku a (tj. z jakého datového bloku je volán)");
      comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
      comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelTyp_RefResolver
      // 
      linkLabelTyp_RefResolver.Name = "linkLabelTyp_RefResolver";
      linkLabelTyp_RefResolver.Location = new System.Drawing.Point(457, 614);
      linkLabelTyp_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelTyp_RefResolver.Text = "Zobrazit";
      linkLabelTyp_RefResolver.Padding = new Padding(0, 0, 0, 0);
      linkLabelTyp_RefResolver.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelTyp_RefResolver2
      // 
      linkLabelTyp_RefResolver2.Name = "linkLabelTyp_RefResolver2";
      linkLabelTyp_RefResolver2.Location = new System.Drawing.Point(503, 614);
      linkLabelTyp_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelTyp_RefResolver2.Text = "Vybrat";
      linkLabelTyp_RefResolver2.Click += (o, e) =>
      {
        var x = FormItemSelector.SelectItems(Model.typ_ValueSet, nameof(Model.typ));
        if (x != null && x.Any()) Model.typ = x.Select(y => y.klic).First();
      };
      linkLabelTyp_RefResolver2.Padding = new Padding(0, 0, 0, 0);
      linkLabelTyp_RefResolver2.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelTypError
      // 
      labelTypError.Name = "labelTypError";
      labelTypError.Location = new System.Drawing.Point(549, 614);
      labelTypError.Size = new System.Drawing.Size(150, 21);
      labelTypError.AutoEllipsis = true;
      labelTypError.ForeColor = System.Drawing.Color.Red;
      labelTypError.Padding = new Padding(0, 0, 0, 0);
      labelTypError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxInd_kont
      // 
      checkBox_textBoxInd_kont.Name = "checkBox_textBoxInd_kont";
      checkBox_textBoxInd_kont.Location = new System.Drawing.Point(5, 635);
      checkBox_textBoxInd_kont.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxInd_kont.Text = "indikátor kontaktní adresy";
      checkBox_textBoxInd_kont.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxInd_kont, "pokyny: pokud je uvedeno ”K”, je tato adresa považována za kontaktní (korespondenční adresu); Váže se pouze k typ = 1, nebo 2!");
      checkBox_textBoxInd_kont.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxInd_kont.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxInd_kont
      // 
      textBoxInd_kont.Name = "textBoxInd_kont";
      textBoxInd_kont.Location = new System.Drawing.Point(156, 635);
      textBoxInd_kont.Size = new System.Drawing.Size(300, 21);
      textBoxInd_kont.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxInd_kont, "pokyny: pokud je uvedeno ”K”, je tato adresa považována za kontaktní (korespondenční adresu); Váže se pouze k typ = 1, nebo 2!");
      textBoxInd_kont.Padding = new Padding(0, 0, 0, 0);
      textBoxInd_kont.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelInd_kontError
      // 
      labelInd_kontError.Name = "labelInd_kontError";
      labelInd_kontError.Location = new System.Drawing.Point(457, 635);
      labelInd_kontError.Size = new System.Drawing.Size(150, 21);
      labelInd_kontError.AutoEllipsis = true;
      labelInd_kontError.ForeColor = System.Drawing.Color.Red;
      labelInd_kontError.Padding = new Padding(0, 0, 0, 0);
      labelInd_kontError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedSr_typ
      // 
      checkBox_comboBoxTypedSr_typ.Name = "checkBox_comboBoxTypedSr_typ";
      checkBox_comboBoxTypedSr_typ.Location = new System.Drawing.Point(5, 656);
      checkBox_comboBoxTypedSr_typ.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedSr_typ.Text = "typ odesílatele/příjemce (SR) položka pouze pro Slovensko";
      checkBox_comboBoxTypedSr_typ.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedSr_typ, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> v současné době se uvádí „O“");
      checkBox_comboBoxTypedSr_typ.Padding = new Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedSr_typ.Margin = new Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedSr_typ
      // 
      comboBoxTypedSr_typ.Name = "comboBoxTypedSr_typ";
      comboBoxTypedSr_typ.Location = new System.Drawing.Point(156, 656);
      comboBoxTypedSr_typ.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedSr_typ.DataSource = new[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "L", Text = "L" }, new TextValue { Value = "O", Text = "O" } };
      comboBoxTypedSr_typ.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedSr_typ.DisplayMember = "Text";
      comboBoxTypedSr_typ.ValueMember = "Value";
      ControlExtensions.SetToolTip(this.comboBoxTypedSr_typ, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> v současné době se uvádí „O“");
      comboBoxTypedSr_typ.Padding = new Padding(0, 0, 0, 0);
      comboBoxTypedSr_typ.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_typError
      // 
      labelSr_typError.Name = "labelSr_typError";
      labelSr_typError.Location = new System.Drawing.Point(457, 656);
      labelSr_typError.Size = new System.Drawing.Size(150, 21);
      labelSr_typError.AutoEllipsis = true;
      labelSr_typError.ForeColor = System.Drawing.Color.Red;
      labelSr_typError.Padding = new Padding(0, 0, 0, 0);
      labelSr_typError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSr_pois
      // 
      checkBox_textBoxSr_pois.Name = "checkBox_textBoxSr_pois";
      checkBox_textBoxSr_pois.Location = new System.Drawing.Point(5, 677);
      checkBox_textBoxSr_pois.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSr_pois.Text = "kód pojišťovny odesílatele/příjemce (SR) položka pouze pro Slovensko";
      checkBox_textBoxSr_pois.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxSr_pois, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> údaj se již neužívá (historické)");
      checkBox_textBoxSr_pois.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxSr_pois.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSr_pois
      // 
      textBoxSr_pois.Name = "textBoxSr_pois";
      textBoxSr_pois.Location = new System.Drawing.Point(156, 677);
      textBoxSr_pois.Size = new System.Drawing.Size(300, 21);
      textBoxSr_pois.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxSr_pois, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> údaj se již neužívá (historické)");
      textBoxSr_pois.Padding = new Padding(0, 0, 0, 0);
      textBoxSr_pois.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_poisError
      // 
      labelSr_poisError.Name = "labelSr_poisError";
      labelSr_poisError.Location = new System.Drawing.Point(457, 677);
      labelSr_poisError.Size = new System.Drawing.Size(150, 21);
      labelSr_poisError.AutoEllipsis = true;
      labelSr_poisError.ForeColor = System.Drawing.Color.Red;
      labelSr_poisError.Padding = new Padding(0, 0, 0, 0);
      labelSr_poisError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSr_kod
      // 
      checkBox_textBoxSr_kod.Name = "checkBox_textBoxSr_kod";
      checkBox_textBoxSr_kod.Location = new System.Drawing.Point(5, 698);
      checkBox_textBoxSr_kod.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSr_kod.Text = "kód PZS odesílatele/příjemce (SR) položka pouze pro Slovensko";
      checkBox_textBoxSr_kod.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxSr_kod, "poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>");
      checkBox_textBoxSr_kod.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxSr_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSr_kod
      // 
      textBoxSr_kod.Name = "textBoxSr_kod";
      textBoxSr_kod.Location = new System.Drawing.Point(156, 698);
      textBoxSr_kod.Size = new System.Drawing.Size(300, 21);
      textBoxSr_kod.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxSr_kod, "poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>");
      textBoxSr_kod.Padding = new Padding(0, 0, 0, 0);
      textBoxSr_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_kodError
      // 
      labelSr_kodError.Name = "labelSr_kodError";
      labelSr_kodError.Location = new System.Drawing.Point(457, 698);
      labelSr_kodError.Size = new System.Drawing.Size(150, 21);
      labelSr_kodError.AutoEllipsis = true;
      labelSr_kodError.ForeColor = System.Drawing.Color.Red;
      labelSr_kodError.Padding = new Padding(0, 0, 0, 0);
      labelSr_kodError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSr_lekar
      // 
      checkBox_textBoxSr_lekar.Name = "checkBox_textBoxSr_lekar";
      checkBox_textBoxSr_lekar.Location = new System.Drawing.Point(5, 719);
      checkBox_textBoxSr_lekar.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSr_lekar.Text = "kód lékaře odesílatele/příjemce (SR) položka pouze pro Slovensko";
      checkBox_textBoxSr_lekar.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxSr_lekar, "poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>");
      checkBox_textBoxSr_lekar.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxSr_lekar.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSr_lekar
      // 
      textBoxSr_lekar.Name = "textBoxSr_lekar";
      textBoxSr_lekar.Location = new System.Drawing.Point(156, 719);
      textBoxSr_lekar.Size = new System.Drawing.Size(300, 21);
      textBoxSr_lekar.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxSr_lekar, "poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>");
      textBoxSr_lekar.Padding = new Padding(0, 0, 0, 0);
      textBoxSr_lekar.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_lekarError
      // 
      labelSr_lekarError.Name = "labelSr_lekarError";
      labelSr_lekarError.Location = new System.Drawing.Point(457, 719);
      labelSr_lekarError.Size = new System.Drawing.Size(150, 21);
      labelSr_lekarError.AutoEllipsis = true;
      labelSr_lekarError.ForeColor = System.Drawing.Color.Red;
      labelSr_lekarError.Padding = new Padding(0, 0, 0, 0);
      labelSr_lekarError.Margin = new Padding(0, 0, 0, 0);

      // this
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(700, 745);
      Name = "userControlAType";
      Text = "userControlAType";
      ResumeLayout(false);
    }
  }
}
