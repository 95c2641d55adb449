using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4;

namespace Dasta4 {
    public partial class UserControlKu_zType : UserControlBaseWithCtx<Ctx> {

        public void InitializeComponent() {

            this.SuspendLayout();
            //
            // checkBox_linkLabelExIid
            //
            this.checkBox_linkLabelExIid = new CheckBox();
            this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
            this.checkBox_linkLabelExIid.Location = new Point(5, 5);
            this.checkBox_linkLabelExIid.Size = new Size(150, 21);
            this.checkBox_linkLabelExIid.Text = "instance identifikátor (nyní pouze pro klinické události typu PATSUM.*** a pro H.PROPZF)";
            this.checkBox_linkLabelExIid.AutoEllipsis = true;
            this.checkBox_linkLabelExIid.SetToolTip((String)"pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#iid_pok\">iid - pokyny</a> 2. u zpráv určených do zahraničí je povinné! 3. u zpráv ze zahraničí bude vyplněno vždy - musí být zajištěno následné předávání; (pro předávání cestou DS je vytvořeno standardní idku)");
            this.checkBox_linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExIid
            //
            this.linkLabelExIid = new LinkLabelEx();
            this.linkLabelExIid.Name = "linkLabelExIid";
            this.linkLabelExIid.Location = new Point(156, 5);
            this.linkLabelExIid.Size = new Size(300, 21);
            this.linkLabelExIid.Text = "Zobrazit";
            this.linkLabelExIid.SetToolTip((String)"pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#iid_pok\">iid - pokyny</a> 2. u zpráv určených do zahraničí je povinné! 3. u zpráv ze zahraničí bude vyplněno vždy - musí být zajištěno následné předávání; (pro předávání cestou DS je vytvořeno standardní idku)");
            this.linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
            //
            // labelIidError
            //
            this.labelIidError = new Label();
            this.labelIidError.Name = "labelIidError";
            this.labelIidError.Location = new Point(457, 5);
            this.labelIidError.Size = new Size(150, 21);
            this.labelIidError.AutoEllipsis = true;
            this.labelIidError.ForeColor = Color.Red;
            this.labelIidError.Padding = new Padding(0, 0, 0, 0);
            this.labelIidError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxNazev
            //
            this.checkBox_textBoxNazev = new CheckBox();
            this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            this.checkBox_textBoxNazev.Location = new Point(5, 26);
            this.checkBox_textBoxNazev.Size = new Size(150, 21);
            this.checkBox_textBoxNazev.Text = "název zprávy";
            this.checkBox_textBoxNazev.AutoEllipsis = true;
            this.checkBox_textBoxNazev.SetToolTip((String)"pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.");
            this.checkBox_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxNazev
            //
            this.textBoxNazev = new TextBox();
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new Point(156, 26);
            this.textBoxNazev.Size = new Size(300, 21);
            this.textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNazev.SetToolTip((String)"pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.");
            this.textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new Padding(0, 0, 0, 0);
            //
            // labelNazevError
            //
            this.labelNazevError = new Label();
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new Point(457, 26);
            this.labelNazevError.Size = new Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = Color.Red;
            this.labelNazevError.Padding = new Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExJazyk_dok
            //
            this.checkBox_linkLabelExJazyk_dok = new CheckBox();
            this.checkBox_linkLabelExJazyk_dok.Name = "checkBox_linkLabelExJazyk_dok";
            this.checkBox_linkLabelExJazyk_dok.Location = new Point(5, 47);
            this.checkBox_linkLabelExJazyk_dok.Size = new Size(150, 21);
            this.checkBox_linkLabelExJazyk_dok.Text = "jazyk zprávy (jazyk, v němž je vypracována sdělovaná zpráva)";
            this.checkBox_linkLabelExJazyk_dok.AutoEllipsis = true;
            this.checkBox_linkLabelExJazyk_dok.SetToolTip((String)"pokyny: V tuzemské komunikaci se neuvádí, implicitní hodnotou je čeština = cs-CZ; bude uváděno u zpráv ze zahraničí a do zahraničí.");
            this.checkBox_linkLabelExJazyk_dok.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExJazyk_dok.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExJazyk_dok
            //
            this.linkLabelExJazyk_dok = new LinkLabelEx();
            this.linkLabelExJazyk_dok.Name = "linkLabelExJazyk_dok";
            this.linkLabelExJazyk_dok.Location = new Point(156, 47);
            this.linkLabelExJazyk_dok.Size = new Size(300, 21);
            this.linkLabelExJazyk_dok.Text = "Zobrazit";
            this.linkLabelExJazyk_dok.SetToolTip((String)"pokyny: V tuzemské komunikaci se neuvádí, implicitní hodnotou je čeština = cs-CZ; bude uváděno u zpráv ze zahraničí a do zahraničí.");
            this.linkLabelExJazyk_dok.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExJazyk_dok.Margin = new Padding(0, 0, 0, 0);
            //
            // labelJazyk_dokError
            //
            this.labelJazyk_dokError = new Label();
            this.labelJazyk_dokError.Name = "labelJazyk_dokError";
            this.labelJazyk_dokError.Location = new Point(457, 47);
            this.labelJazyk_dokError.Size = new Size(150, 21);
            this.labelJazyk_dokError.AutoEllipsis = true;
            this.labelJazyk_dokError.ForeColor = Color.Red;
            this.labelJazyk_dokError.Padding = new Padding(0, 0, 0, 0);
            this.labelJazyk_dokError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_dateTimePickerWithPrecisionDat_prov
            //
            this.label_dateTimePickerWithPrecisionDat_prov = new Label();
            this.label_dateTimePickerWithPrecisionDat_prov.Name = "label_dateTimePickerWithPrecisionDat_prov";
            this.label_dateTimePickerWithPrecisionDat_prov.Location = new Point(5, 68);
            this.label_dateTimePickerWithPrecisionDat_prov.Size = new Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_prov.Text = "datum a čas provedení (datum a čas události)";
            this.label_dateTimePickerWithPrecisionDat_prov.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_prov.SetToolTip((String)"pokyny: jedná se o datum a čas události (čas odběru, čas podání aj.); viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.label_dateTimePickerWithPrecisionDat_prov.Padding = new Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_prov.Margin = new Padding(0, 0, 0, 0);
            //
            // dateTimePickerWithPrecisionDat_prov
            //
            this.dateTimePickerWithPrecisionDat_prov = new DatXxPicker();
            this.dateTimePickerWithPrecisionDat_prov.Name = "dateTimePickerWithPrecisionDat_prov";
            this.dateTimePickerWithPrecisionDat_prov.Location = new Point(156, 68);
            this.dateTimePickerWithPrecisionDat_prov.Size = new Size(300, 21);
            this.dateTimePickerWithPrecisionDat_prov.SetToolTip((String)"pokyny: jedná se o datum a čas události (čas odběru, čas podání aj.); viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.dateTimePickerWithPrecisionDat_prov.Padding = new Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_prov.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_provError
            //
            this.labelDat_provError = new Label();
            this.labelDat_provError.Name = "labelDat_provError";
            this.labelDat_provError.Location = new Point(457, 68);
            this.labelDat_provError.Size = new Size(150, 21);
            this.labelDat_provError.AutoEllipsis = true;
            this.labelDat_provError.ForeColor = Color.Red;
            this.labelDat_provError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_provError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_dateTimePickerWithPrecisionDat_real_od
            //
            this.checkBox_dateTimePickerWithPrecisionDat_real_od = new CheckBox();
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.Name = "checkBox_dateTimePickerWithPrecisionDat_real_od";
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.Location = new Point(5, 89);
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.Size = new Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.Text = "datum a čas realizace - od";
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_real_od.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_real_odError
            //
            this.labelDat_real_odError = new Label();
            this.labelDat_real_odError.Name = "labelDat_real_odError";
            this.labelDat_real_odError.Location = new Point(457, 89);
            this.labelDat_real_odError.Size = new Size(150, 21);
            this.labelDat_real_odError.AutoEllipsis = true;
            this.labelDat_real_odError.ForeColor = Color.Red;
            this.labelDat_real_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_real_odError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_dateTimePickerWithPrecisionDat_real_do
            //
            this.checkBox_dateTimePickerWithPrecisionDat_real_do = new CheckBox();
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.Name = "checkBox_dateTimePickerWithPrecisionDat_real_do";
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.Location = new Point(5, 110);
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.Size = new Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.Text = "datum a čas realizace - do";
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_real_do.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_real_doError
            //
            this.labelDat_real_doError = new Label();
            this.labelDat_real_doError.Name = "labelDat_real_doError";
            this.labelDat_real_doError.Location = new Point(457, 110);
            this.labelDat_real_doError.Size = new Size(150, 21);
            this.labelDat_real_doError.AutoEllipsis = true;
            this.labelDat_real_doError.ForeColor = Color.Red;
            this.labelDat_real_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_real_doError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_dateTimePickerWithPrecisionDat_vydani
            //
            this.label_dateTimePickerWithPrecisionDat_vydani = new Label();
            this.label_dateTimePickerWithPrecisionDat_vydani.Name = "label_dateTimePickerWithPrecisionDat_vydani";
            this.label_dateTimePickerWithPrecisionDat_vydani.Location = new Point(5, 131);
            this.label_dateTimePickerWithPrecisionDat_vydani.Size = new Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_vydani.Text = "datum a čas vydání zakázky";
            this.label_dateTimePickerWithPrecisionDat_vydani.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_vydani.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.label_dateTimePickerWithPrecisionDat_vydani.Padding = new Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_vydani.Margin = new Padding(0, 0, 0, 0);
            //
            // dateTimePickerWithPrecisionDat_vydani
            //
            this.dateTimePickerWithPrecisionDat_vydani = new DatXxPicker();
            this.dateTimePickerWithPrecisionDat_vydani.Name = "dateTimePickerWithPrecisionDat_vydani";
            this.dateTimePickerWithPrecisionDat_vydani.Location = new Point(156, 131);
            this.dateTimePickerWithPrecisionDat_vydani.Size = new Size(300, 21);
            this.dateTimePickerWithPrecisionDat_vydani.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.dateTimePickerWithPrecisionDat_vydani.Padding = new Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_vydani.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_vydaniError
            //
            this.labelDat_vydaniError = new Label();
            this.labelDat_vydaniError.Name = "labelDat_vydaniError";
            this.labelDat_vydaniError.Location = new Point(457, 131);
            this.labelDat_vydaniError.Size = new Size(150, 21);
            this.labelDat_vydaniError.AutoEllipsis = true;
            this.labelDat_vydaniError.ForeColor = Color.Red;
            this.labelDat_vydaniError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_vydaniError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_dateTimePickerWithPrecisionDat_poz
            //
            this.checkBox_dateTimePickerWithPrecisionDat_poz = new CheckBox();
            this.checkBox_dateTimePickerWithPrecisionDat_poz.Name = "checkBox_dateTimePickerWithPrecisionDat_poz";
            this.checkBox_dateTimePickerWithPrecisionDat_poz.Location = new Point(5, 152);
            this.checkBox_dateTimePickerWithPrecisionDat_poz.Size = new Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_poz.Text = "datum a čas požadavku";
            this.checkBox_dateTimePickerWithPrecisionDat_poz.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_poz.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
            this.checkBox_dateTimePickerWithPrecisionDat_poz.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_poz.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDat_pozError
            //
            this.labelDat_pozError = new Label();
            this.labelDat_pozError.Name = "labelDat_pozError";
            this.labelDat_pozError.Location = new Point(457, 152);
            this.labelDat_pozError.Size = new Size(150, 21);
            this.labelDat_pozError.AutoEllipsis = true;
            this.labelDat_pozError.ForeColor = Color.Red;
            this.labelDat_pozError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_pozError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExZ_pracoviste
            //
            this.checkBox_linkLabelExZ_pracoviste = new CheckBox();
            this.checkBox_linkLabelExZ_pracoviste.Name = "checkBox_linkLabelExZ_pracoviste";
            this.checkBox_linkLabelExZ_pracoviste.Location = new Point(5, 173);
            this.checkBox_linkLabelExZ_pracoviste.Size = new Size(150, 21);
            this.checkBox_linkLabelExZ_pracoviste.Text = "žádající pracoviště";
            this.checkBox_linkLabelExZ_pracoviste.AutoEllipsis = true;
            this.checkBox_linkLabelExZ_pracoviste.SetToolTip((String)"poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>");
            this.checkBox_linkLabelExZ_pracoviste.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZ_pracoviste.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExZ_pracoviste
            //
            this.linkLabelExZ_pracoviste = new LinkLabelEx();
            this.linkLabelExZ_pracoviste.Name = "linkLabelExZ_pracoviste";
            this.linkLabelExZ_pracoviste.Location = new Point(156, 173);
            this.linkLabelExZ_pracoviste.Size = new Size(300, 21);
            this.linkLabelExZ_pracoviste.Text = "Zobrazit";
            this.linkLabelExZ_pracoviste.SetToolTip((String)"poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>");
            this.linkLabelExZ_pracoviste.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExZ_pracoviste.Margin = new Padding(0, 0, 0, 0);
            //
            // labelZ_pracovisteError
            //
            this.labelZ_pracovisteError = new Label();
            this.labelZ_pracovisteError.Name = "labelZ_pracovisteError";
            this.labelZ_pracovisteError.Location = new Point(457, 173);
            this.labelZ_pracovisteError.Size = new Size(150, 21);
            this.labelZ_pracovisteError.AutoEllipsis = true;
            this.labelZ_pracovisteError.ForeColor = Color.Red;
            this.labelZ_pracovisteError.Padding = new Padding(0, 0, 0, 0);
            this.labelZ_pracovisteError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExZ_pracovnik
            //
            this.checkBox_linkLabelExZ_pracovnik = new CheckBox();
            this.checkBox_linkLabelExZ_pracovnik.Name = "checkBox_linkLabelExZ_pracovnik";
            this.checkBox_linkLabelExZ_pracovnik.Location = new Point(5, 194);
            this.checkBox_linkLabelExZ_pracovnik.Size = new Size(150, 21);
            this.checkBox_linkLabelExZ_pracovnik.Text = "žádající osoba";
            this.checkBox_linkLabelExZ_pracovnik.AutoEllipsis = true;
            this.checkBox_linkLabelExZ_pracovnik.SetToolTip((String)"poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...");
            this.checkBox_linkLabelExZ_pracovnik.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZ_pracovnik.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExZ_pracovnik
            //
            this.linkLabelExZ_pracovnik = new LinkLabelEx();
            this.linkLabelExZ_pracovnik.Name = "linkLabelExZ_pracovnik";
            this.linkLabelExZ_pracovnik.Location = new Point(156, 194);
            this.linkLabelExZ_pracovnik.Size = new Size(300, 21);
            this.linkLabelExZ_pracovnik.Text = "Zobrazit";
            this.linkLabelExZ_pracovnik.SetToolTip((String)"poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...");
            this.linkLabelExZ_pracovnik.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExZ_pracovnik.Margin = new Padding(0, 0, 0, 0);
            //
            // labelZ_pracovnikError
            //
            this.labelZ_pracovnikError = new Label();
            this.labelZ_pracovnikError.Name = "labelZ_pracovnikError";
            this.labelZ_pracovnikError.Location = new Point(457, 194);
            this.labelZ_pracovnikError.Size = new Size(150, 21);
            this.labelZ_pracovnikError.AutoEllipsis = true;
            this.labelZ_pracovnikError.ForeColor = Color.Red;
            this.labelZ_pracovnikError.Padding = new Padding(0, 0, 0, 0);
            this.labelZ_pracovnikError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExP_pracoviste
            //
            this.label_linkLabelExP_pracoviste = new Label();
            this.label_linkLabelExP_pracoviste.Name = "label_linkLabelExP_pracoviste";
            this.label_linkLabelExP_pracoviste.Location = new Point(5, 215);
            this.label_linkLabelExP_pracoviste.Size = new Size(150, 21);
            this.label_linkLabelExP_pracoviste.Text = "provádějící pracoviště (váže se k celé k. u.)";
            this.label_linkLabelExP_pracoviste.AutoEllipsis = true;
            this.label_linkLabelExP_pracoviste.SetToolTip((String)"poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a> V případě zasílání soupisu zpráv se vkládá pomocný text „pracoviště“.");
            this.label_linkLabelExP_pracoviste.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelExP_pracoviste.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExP_pracoviste
            //
            this.linkLabelExP_pracoviste = new LinkLabelEx();
            this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
            this.linkLabelExP_pracoviste.Location = new Point(156, 215);
            this.linkLabelExP_pracoviste.Size = new Size(300, 21);
            this.linkLabelExP_pracoviste.Text = "Zobrazit";
            this.linkLabelExP_pracoviste.SetToolTip((String)"poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a> V případě zasílání soupisu zpráv se vkládá pomocný text „pracoviště“.");
            this.linkLabelExP_pracoviste.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExP_pracoviste.Margin = new Padding(0, 0, 0, 0);
            //
            // labelP_pracovisteError
            //
            this.labelP_pracovisteError = new Label();
            this.labelP_pracovisteError.Name = "labelP_pracovisteError";
            this.labelP_pracovisteError.Location = new Point(457, 215);
            this.labelP_pracovisteError.Size = new Size(150, 21);
            this.labelP_pracovisteError.AutoEllipsis = true;
            this.labelP_pracovisteError.ForeColor = Color.Red;
            this.labelP_pracovisteError.Padding = new Padding(0, 0, 0, 0);
            this.labelP_pracovisteError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExP_pracovnik
            //
            this.checkBox_linkLabelExP_pracovnik = new CheckBox();
            this.checkBox_linkLabelExP_pracovnik.Name = "checkBox_linkLabelExP_pracovnik";
            this.checkBox_linkLabelExP_pracovnik.Location = new Point(5, 236);
            this.checkBox_linkLabelExP_pracovnik.Size = new Size(150, 21);
            this.checkBox_linkLabelExP_pracovnik.Text = "provádějící osoba (váže se k celé k. u.)";
            this.checkBox_linkLabelExP_pracovnik.AutoEllipsis = true;
            this.checkBox_linkLabelExP_pracovnik.SetToolTip((String)"pokyny: pro souhrn o pacientovi povinné (= garant) poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...");
            this.checkBox_linkLabelExP_pracovnik.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExP_pracovnik.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExP_pracovnik
            //
            this.linkLabelExP_pracovnik = new LinkLabelEx();
            this.linkLabelExP_pracovnik.Name = "linkLabelExP_pracovnik";
            this.linkLabelExP_pracovnik.Location = new Point(156, 236);
            this.linkLabelExP_pracovnik.Size = new Size(300, 21);
            this.linkLabelExP_pracovnik.Text = "Zobrazit";
            this.linkLabelExP_pracovnik.SetToolTip((String)"pokyny: pro souhrn o pacientovi povinné (= garant) poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...");
            this.linkLabelExP_pracovnik.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExP_pracovnik.Margin = new Padding(0, 0, 0, 0);
            //
            // labelP_pracovnikError
            //
            this.labelP_pracovnikError = new Label();
            this.labelP_pracovnikError.Name = "labelP_pracovnikError";
            this.labelP_pracovnikError.Location = new Point(457, 236);
            this.labelP_pracovnikError.Size = new Size(150, 21);
            this.labelP_pracovnikError.AutoEllipsis = true;
            this.labelP_pracovnikError.ForeColor = Color.Red;
            this.labelP_pracovnikError.Padding = new Padding(0, 0, 0, 0);
            this.labelP_pracovnikError.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelEx
            //
            this.linkLabelEx = new LinkLabelEx();
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new Point(5, 257);
            this.linkLabelEx.Size = new Size(300, 21);
            this.linkLabelEx.Text = "sdílející pracoviště (pracovník)";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip((String)"pokyny: 1. těmto pracovištím bylo požadováno zaslání kopie zprávy (realizované zakázky); 2. přenáší se z ku_z a doplňuje informace o realizaci");
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);

            //
            // dataGridViewTextBoxColumnPracoviste
            //
            this.dataGridViewTextBoxColumnPracoviste = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPracoviste.Name = "dataGridViewTextBoxColumnPracoviste";
            this.dataGridViewTextBoxColumnPracoviste.HeaderText = "pracoviste";
            this.dataGridViewTextBoxColumnPracoviste.DataPropertyName = "pracoviste";
            //
            // dataGridViewTextBoxColumnPracovnik
            //
            this.dataGridViewTextBoxColumnPracovnik = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPracovnik.Name = "dataGridViewTextBoxColumnPracovnik";
            this.dataGridViewTextBoxColumnPracovnik.HeaderText = "pracovnik";
            this.dataGridViewTextBoxColumnPracovnik.DataPropertyName = "pracovnik";
            //
            // dataGridViewTextBoxColumnPoznamka
            //
            this.dataGridViewTextBoxColumnPoznamka = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoznamka.Name = "dataGridViewTextBoxColumnPoznamka";
            this.dataGridViewTextBoxColumnPoznamka.HeaderText = "poznamka";
            this.dataGridViewTextBoxColumnPoznamka.DataPropertyName = "poznamka";
            //
            // dataGridViewTextBoxColumnStav
            //
            this.dataGridViewTextBoxColumnStav = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
            this.dataGridViewTextBoxColumnStav.HeaderText = "stav";
            this.dataGridViewTextBoxColumnStav.DataPropertyName = "stav";
            //
            // dataGridViewTextBoxColumnDat_zaslani
            //
            this.dataGridViewTextBoxColumnDat_zaslani = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_zaslani.Name = "dataGridViewTextBoxColumnDat_zaslani";
            this.dataGridViewTextBoxColumnDat_zaslani.HeaderText = "dat_zaslani";
            this.dataGridViewTextBoxColumnDat_zaslani.DataPropertyName = "dat_zaslani";
            // 
            // dataGridViewExSdilejici
            // 
            this.dataGridViewExSdilejici = new DataGridViewEx();
            this.dataGridViewExSdilejici.Name = "dataGridViewExSdilejici";
            this.dataGridViewExSdilejici.Location = new System.Drawing.Point(5, 278);
            this.dataGridViewExSdilejici.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExSdilejici.AllowUserToAddRows = false;
            this.dataGridViewExSdilejici.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExSdilejici.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExSdilejici.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExSdilejici.InitDragDropSupport();
            this.dataGridViewExSdilejici.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnPracoviste,
            this.dataGridViewTextBoxColumnPracovnik,
            this.dataGridViewTextBoxColumnPoznamka,
            this.dataGridViewTextBoxColumnStav,
            this.dataGridViewTextBoxColumnDat_zaslani});
            this.dataGridViewExSdilejici.SetToolTip((String)"pokyny: 1. těmto pracovištím bylo požadováno zaslání kopie zprávy (realizované zakázky); 2. přenáší se z ku_z a doplňuje informace o realizaci");
            this.dataGridViewExSdilejici.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExSdilejici.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExZpo
            //
            this.checkBox_linkLabelExZpo = new CheckBox();
            this.checkBox_linkLabelExZpo.Name = "checkBox_linkLabelExZpo";
            this.checkBox_linkLabelExZpo.Location = new Point(5, 278);
            this.checkBox_linkLabelExZpo.Size = new Size(150, 21);
            this.checkBox_linkLabelExZpo.Text = "zodpovídající pracoviště (poskytovatel) a osoba";
            this.checkBox_linkLabelExZpo.AutoEllipsis = true;
            this.checkBox_linkLabelExZpo.SetToolTip((String)"pokyny: Vyplní se povinně jen pro Patient Summary - právní odpovědnost za obsah. (Pro KU = PATSUM.DAT)");
            this.checkBox_linkLabelExZpo.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZpo.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExZpo
            //
            this.linkLabelExZpo = new LinkLabelEx();
            this.linkLabelExZpo.Name = "linkLabelExZpo";
            this.linkLabelExZpo.Location = new Point(156, 278);
            this.linkLabelExZpo.Size = new Size(300, 21);
            this.linkLabelExZpo.Text = "Zobrazit";
            this.linkLabelExZpo.SetToolTip((String)"pokyny: Vyplní se povinně jen pro Patient Summary - právní odpovědnost za obsah. (Pro KU = PATSUM.DAT)");
            this.linkLabelExZpo.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExZpo.Margin = new Padding(0, 0, 0, 0);
            //
            // labelZpoError
            //
            this.labelZpoError = new Label();
            this.labelZpoError.Name = "labelZpoError";
            this.labelZpoError.Location = new Point(457, 278);
            this.labelZpoError.Size = new Size(150, 21);
            this.labelZpoError.AutoEllipsis = true;
            this.labelZpoError.ForeColor = Color.Red;
            this.labelZpoError.Padding = new Padding(0, 0, 0, 0);
            this.labelZpoError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExPv_ku
            //
            this.checkBox_linkLabelExPv_ku = new CheckBox();
            this.checkBox_linkLabelExPv_ku.Name = "checkBox_linkLabelExPv_ku";
            this.checkBox_linkLabelExPv_ku.Location = new Point(5, 299);
            this.checkBox_linkLabelExPv_ku.Size = new Size(150, 21);
            this.checkBox_linkLabelExPv_ku.Text = "platební vztah okamžitý vázaný k této KU";
            this.checkBox_linkLabelExPv_ku.AutoEllipsis = true;
            this.checkBox_linkLabelExPv_ku.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03\">03</a>");
            this.checkBox_linkLabelExPv_ku.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPv_ku.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExPv_ku
            //
            this.linkLabelExPv_ku = new LinkLabelEx();
            this.linkLabelExPv_ku.Name = "linkLabelExPv_ku";
            this.linkLabelExPv_ku.Location = new Point(156, 299);
            this.linkLabelExPv_ku.Size = new Size(300, 21);
            this.linkLabelExPv_ku.Text = "Zobrazit";
            this.linkLabelExPv_ku.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03\">03</a>");
            this.linkLabelExPv_ku.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExPv_ku.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPv_kuError
            //
            this.labelPv_kuError = new Label();
            this.labelPv_kuError.Name = "labelPv_kuError";
            this.labelPv_kuError.Location = new Point(457, 299);
            this.labelPv_kuError.Size = new Size(150, 21);
            this.labelPv_kuError.AutoEllipsis = true;
            this.labelPv_kuError.ForeColor = Color.Red;
            this.labelPv_kuError.Padding = new Padding(0, 0, 0, 0);
            this.labelPv_kuError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExStudie
            //
            this.checkBox_linkLabelExStudie = new CheckBox();
            this.checkBox_linkLabelExStudie.Name = "checkBox_linkLabelExStudie";
            this.checkBox_linkLabelExStudie.Location = new Point(5, 320);
            this.checkBox_linkLabelExStudie.Size = new Size(150, 21);
            this.checkBox_linkLabelExStudie.Text = "studie vázaná k této KU";
            this.checkBox_linkLabelExStudie.AutoEllipsis = true;
            this.checkBox_linkLabelExStudie.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03\">03</a>");
            this.checkBox_linkLabelExStudie.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExStudie.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExStudie
            //
            this.linkLabelExStudie = new LinkLabelEx();
            this.linkLabelExStudie.Name = "linkLabelExStudie";
            this.linkLabelExStudie.Location = new Point(156, 320);
            this.linkLabelExStudie.Size = new Size(300, 21);
            this.linkLabelExStudie.Text = "Zobrazit";
            this.linkLabelExStudie.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok03\">03</a>");
            this.linkLabelExStudie.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExStudie.Margin = new Padding(0, 0, 0, 0);
            //
            // labelStudieError
            //
            this.labelStudieError = new Label();
            this.labelStudieError.Name = "labelStudieError";
            this.labelStudieError.Location = new Point(457, 320);
            this.labelStudieError.Size = new Size(150, 21);
            this.labelStudieError.AutoEllipsis = true;
            this.labelStudieError.ForeColor = Color.Red;
            this.labelStudieError.Padding = new Padding(0, 0, 0, 0);
            this.labelStudieError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExGarant_dat
            //
            this.checkBox_linkLabelExGarant_dat = new CheckBox();
            this.checkBox_linkLabelExGarant_dat.Name = "checkBox_linkLabelExGarant_dat";
            this.checkBox_linkLabelExGarant_dat.Location = new Point(5, 341);
            this.checkBox_linkLabelExGarant_dat.Size = new Size(150, 21);
            this.checkBox_linkLabelExGarant_dat.Text = "garant dat";
            this.checkBox_linkLabelExGarant_dat.AutoEllipsis = true;
            this.checkBox_linkLabelExGarant_dat.SetToolTip((String)"poznámka: V PatSum je garant dat tzv. custodian. Technická odpovědnost za zprávu.");
            this.checkBox_linkLabelExGarant_dat.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGarant_dat.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExGarant_dat
            //
            this.linkLabelExGarant_dat = new LinkLabelEx();
            this.linkLabelExGarant_dat.Name = "linkLabelExGarant_dat";
            this.linkLabelExGarant_dat.Location = new Point(156, 341);
            this.linkLabelExGarant_dat.Size = new Size(300, 21);
            this.linkLabelExGarant_dat.Text = "Zobrazit";
            this.linkLabelExGarant_dat.SetToolTip((String)"poznámka: V PatSum je garant dat tzv. custodian. Technická odpovědnost za zprávu.");
            this.linkLabelExGarant_dat.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExGarant_dat.Margin = new Padding(0, 0, 0, 0);
            //
            // labelGarant_datError
            //
            this.labelGarant_datError = new Label();
            this.labelGarant_datError.Name = "labelGarant_datError";
            this.labelGarant_datError.Location = new Point(457, 341);
            this.labelGarant_datError.Size = new Size(150, 21);
            this.labelGarant_datError.AutoEllipsis = true;
            this.labelGarant_datError.ForeColor = Color.Red;
            this.labelGarant_datError.Padding = new Padding(0, 0, 0, 0);
            this.labelGarant_datError.Margin = new Padding(0, 0, 0, 0);

            //
            // linkLabelEx2
            //
            this.linkLabelEx2 = new LinkLabelEx();
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new Point(5, 362);
            this.linkLabelEx2.Size = new Size(300, 21);
            this.linkLabelEx2.Text = "datový blok diagnózy - z objednávky";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip((String)"pokyny: 1. diagnózy, které se váží k této KU, přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>");
            this.linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new Padding(0, 0, 0, 0);


            //
            // dataGridViewTextBoxColumnDiag
            //
            this.dataGridViewTextBoxColumnDiag = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDiag.Name = "dataGridViewTextBoxColumnDiag";
            this.dataGridViewTextBoxColumnDiag.HeaderText = "kód diagnózy";
            this.dataGridViewTextBoxColumnDiag.DataPropertyName = "diag";
            //
            // dataGridViewTextBoxColumnStav_dg
            //
            this.dataGridViewTextBoxColumnStav_dg = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStav_dg.Name = "dataGridViewTextBoxColumnStav_dg";
            this.dataGridViewTextBoxColumnStav_dg.HeaderText = "specifikace stavu diagnózy (klinický stav)";
            this.dataGridViewTextBoxColumnStav_dg.DataPropertyName = "stav_dg";
            //
            // dataGridViewTextBoxColumnZavaz_dg
            //
            this.dataGridViewTextBoxColumnZavaz_dg = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZavaz_dg.Name = "dataGridViewTextBoxColumnZavaz_dg";
            this.dataGridViewTextBoxColumnZavaz_dg.HeaderText = "závažnost";
            this.dataGridViewTextBoxColumnZavaz_dg.DataPropertyName = "zavaz_dg";
            //
            // dataGridViewTextBoxColumnDat_du
            //
            this.dataGridViewTextBoxColumnDat_du = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
            this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum zjištění diagnózy";
            this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
            //
            // dataGridViewTextBoxColumnDat_up
            //
            this.dataGridViewTextBoxColumnDat_up = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
            this.dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti diagnózy";
            this.dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
            //
            // dataGridViewTextBoxColumnSpec_dg
            //
            this.dataGridViewTextBoxColumnSpec_dg = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_dg.Name = "dataGridViewTextBoxColumnSpec_dg";
            this.dataGridViewTextBoxColumnSpec_dg.HeaderText = "specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)";
            this.dataGridViewTextBoxColumnSpec_dg.DataPropertyName = "spec_dg";
            //
            // dataGridViewTextBoxColumnPozn
            //
            this.dataGridViewTextBoxColumnPozn = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka k diagnóze (způsob získání, zdroj, aj.)";
            this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
            //
            // dataGridViewTextBoxColumnAutor
            //
            this.dataGridViewTextBoxColumnAutor = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údajů o diagnóze";
            this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            //
            // dataGridViewTextBoxColumnDat_vb
            //
            this.dataGridViewTextBoxColumnDat_vb = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vb.Name = "dataGridViewTextBoxColumnDat_vb";
            this.dataGridViewTextBoxColumnDat_vb.HeaderText = "datum a čas vytvoření záznamu (zprávy)";
            this.dataGridViewTextBoxColumnDat_vb.DataPropertyName = "dat_vb";
            //
            // dataGridViewTextBoxColumnIid
            //
            this.dataGridViewTextBoxColumnIid = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            //
            // dataGridViewTextBoxColumnDgzAny
            //
            this.dataGridViewTextBoxColumnDgzAny = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgzAny.Name = "dataGridViewTextBoxColumnDgzAny";
            this.dataGridViewTextBoxColumnDgzAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnDgzAny.DataPropertyName = "dgzAny";
            //
            // dataGridViewTextBoxColumnTyp_dg
            //
            this.dataGridViewTextBoxColumnTyp_dg = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_dg.Name = "dataGridViewTextBoxColumnTyp_dg";
            this.dataGridViewTextBoxColumnTyp_dg.HeaderText = "typ diagnózy";
            this.dataGridViewTextBoxColumnTyp_dg.DataPropertyName = "typ_dg";
            //
            // dataGridViewTextBoxColumnDuvernost
            //
            this.dataGridViewTextBoxColumnDuvernost = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvernost.Name = "dataGridViewTextBoxColumnDuvernost";
            this.dataGridViewTextBoxColumnDuvernost.HeaderText = "stupeň důvěrnosti diagnózy";
            this.dataGridViewTextBoxColumnDuvernost.DataPropertyName = "duvernost";
            //
            // dataGridViewTextBoxColumnDuverne
            //
            this.dataGridViewTextBoxColumnDuverne = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
            this.dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace pro lékaře";
            this.dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
            // 
            // dataGridViewExDg_poz
            // 
            this.dataGridViewExDg_poz = new DataGridViewEx();
            this.dataGridViewExDg_poz.Name = "dataGridViewExDg_poz";
            this.dataGridViewExDg_poz.Location = new System.Drawing.Point(5, 383);
            this.dataGridViewExDg_poz.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExDg_poz.AllowUserToAddRows = false;
            this.dataGridViewExDg_poz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExDg_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExDg_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExDg_poz.InitDragDropSupport();
            this.dataGridViewExDg_poz.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDiag,
            this.dataGridViewTextBoxColumnStav_dg,
            this.dataGridViewTextBoxColumnZavaz_dg,
            this.dataGridViewTextBoxColumnDat_du,
            this.dataGridViewTextBoxColumnDat_up,
            this.dataGridViewTextBoxColumnSpec_dg,
            this.dataGridViewTextBoxColumnPozn,
            this.dataGridViewTextBoxColumnAutor,
            this.dataGridViewTextBoxColumnDat_vb,
            this.dataGridViewTextBoxColumnIid,
            this.dataGridViewTextBoxColumnDgzAny,
            this.dataGridViewTextBoxColumnTyp_dg,
            this.dataGridViewTextBoxColumnDuvernost,
            this.dataGridViewTextBoxColumnDuverne});
            this.dataGridViewExDg_poz.SetToolTip((String)"pokyny: 1. diagnózy, které se váží k této KU, přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>");
            this.dataGridViewExDg_poz.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExDg_poz.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExLek_poz
            //
            this.checkBox_linkLabelExLek_poz = new CheckBox();
            this.checkBox_linkLabelExLek_poz.Name = "checkBox_linkLabelExLek_poz";
            this.checkBox_linkLabelExLek_poz.Location = new Point(5, 383);
            this.checkBox_linkLabelExLek_poz.Size = new Size(150, 21);
            this.checkBox_linkLabelExLek_poz.Text = "datový blok léky - z objednávky";
            this.checkBox_linkLabelExLek_poz.AutoEllipsis = true;
            this.checkBox_linkLabelExLek_poz.SetToolTip((String)"pokyny: 1. léky, které se váží k této KU přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>");
            this.checkBox_linkLabelExLek_poz.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLek_poz.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExLek_poz
            //
            this.linkLabelExLek_poz = new LinkLabelEx();
            this.linkLabelExLek_poz.Name = "linkLabelExLek_poz";
            this.linkLabelExLek_poz.Location = new Point(156, 383);
            this.linkLabelExLek_poz.Size = new Size(300, 21);
            this.linkLabelExLek_poz.Text = "Zobrazit";
            this.linkLabelExLek_poz.SetToolTip((String)"pokyny: 1. léky, které se váží k této KU přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>");
            this.linkLabelExLek_poz.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExLek_poz.Margin = new Padding(0, 0, 0, 0);
            //
            // labelLek_pozError
            //
            this.labelLek_pozError = new Label();
            this.labelLek_pozError.Name = "labelLek_pozError";
            this.labelLek_pozError.Location = new Point(457, 383);
            this.labelLek_pozError.Size = new Size(150, 21);
            this.labelLek_pozError.AutoEllipsis = true;
            this.labelLek_pozError.ForeColor = Color.Red;
            this.labelLek_pozError.Padding = new Padding(0, 0, 0, 0);
            this.labelLek_pozError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExUrg_poz
            //
            this.checkBox_linkLabelExUrg_poz = new CheckBox();
            this.checkBox_linkLabelExUrg_poz.Name = "checkBox_linkLabelExUrg_poz";
            this.checkBox_linkLabelExUrg_poz.Location = new Point(5, 404);
            this.checkBox_linkLabelExUrg_poz.Size = new Size(150, 21);
            this.checkBox_linkLabelExUrg_poz.Text = "datový blok urgentních informací „u“- z objednávky";
            this.checkBox_linkLabelExUrg_poz.AutoEllipsis = true;
            this.checkBox_linkLabelExUrg_poz.SetToolTip((String)"pokyny: 1. urgentní informace, které se váží k této KU, přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm\">u</a>");
            this.checkBox_linkLabelExUrg_poz.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExUrg_poz.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExUrg_poz
            //
            this.linkLabelExUrg_poz = new LinkLabelEx();
            this.linkLabelExUrg_poz.Name = "linkLabelExUrg_poz";
            this.linkLabelExUrg_poz.Location = new Point(156, 404);
            this.linkLabelExUrg_poz.Size = new Size(300, 21);
            this.linkLabelExUrg_poz.Text = "Zobrazit";
            this.linkLabelExUrg_poz.SetToolTip((String)"pokyny: 1. urgentní informace, které se váží k této KU, přepisuje se z objednávky 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm\">u</a>");
            this.linkLabelExUrg_poz.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExUrg_poz.Margin = new Padding(0, 0, 0, 0);
            //
            // labelUrg_pozError
            //
            this.labelUrg_pozError = new Label();
            this.labelUrg_pozError.Name = "labelUrg_pozError";
            this.labelUrg_pozError.Location = new Point(457, 404);
            this.labelUrg_pozError.Size = new Size(150, 21);
            this.labelUrg_pozError.AutoEllipsis = true;
            this.labelUrg_pozError.ForeColor = Color.Red;
            this.labelUrg_pozError.Padding = new Padding(0, 0, 0, 0);
            this.labelUrg_pozError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExLeg_vyk
            //
            this.checkBox_linkLabelExLeg_vyk = new CheckBox();
            this.checkBox_linkLabelExLeg_vyk.Name = "checkBox_linkLabelExLeg_vyk";
            this.checkBox_linkLabelExLeg_vyk.Location = new Point(5, 425);
            this.checkBox_linkLabelExLeg_vyk.Size = new Size(150, 21);
            this.checkBox_linkLabelExLeg_vyk.Text = "legislativní výkazy";
            this.checkBox_linkLabelExLeg_vyk.AutoEllipsis = true;
            this.checkBox_linkLabelExLeg_vyk.SetToolTip((String)"pokyny: přepisuje se z objednávky");
            this.checkBox_linkLabelExLeg_vyk.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLeg_vyk.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExLeg_vyk
            //
            this.linkLabelExLeg_vyk = new LinkLabelEx();
            this.linkLabelExLeg_vyk.Name = "linkLabelExLeg_vyk";
            this.linkLabelExLeg_vyk.Location = new Point(156, 425);
            this.linkLabelExLeg_vyk.Size = new Size(300, 21);
            this.linkLabelExLeg_vyk.Text = "Zobrazit";
            this.linkLabelExLeg_vyk.SetToolTip((String)"pokyny: přepisuje se z objednávky");
            this.linkLabelExLeg_vyk.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExLeg_vyk.Margin = new Padding(0, 0, 0, 0);
            //
            // labelLeg_vykError
            //
            this.labelLeg_vykError = new Label();
            this.labelLeg_vykError.Name = "labelLeg_vykError";
            this.labelLeg_vykError.Location = new Point(457, 425);
            this.labelLeg_vykError.Size = new Size(150, 21);
            this.labelLeg_vykError.AutoEllipsis = true;
            this.labelLeg_vykError.ForeColor = Color.Red;
            this.labelLeg_vykError.Padding = new Padding(0, 0, 0, 0);
            this.labelLeg_vykError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExText
            //
            this.label_linkLabelExText = new Label();
            this.label_linkLabelExText.Name = "label_linkLabelExText";
            this.label_linkLabelExText.Location = new Point(5, 446);
            this.label_linkLabelExText.Size = new Size(150, 21);
            this.label_linkLabelExText.Text = "vlastní text sdělení";
            this.label_linkLabelExText.AutoEllipsis = true;
            this.label_linkLabelExText.SetToolTip((String)"pokyny: Neformalizované sdělení, formalizované viz dále. Podrobný výklad viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> .");
            this.label_linkLabelExText.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelExText.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExText
            //
            this.linkLabelExText = new LinkLabelEx();
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Location = new Point(156, 446);
            this.linkLabelExText.Size = new Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            this.linkLabelExText.SetToolTip((String)"pokyny: Neformalizované sdělení, formalizované viz dále. Podrobný výklad viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> .");
            this.linkLabelExText.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExText.Margin = new Padding(0, 0, 0, 0);
            //
            // labelTextError
            //
            this.labelTextError = new Label();
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new Point(457, 446);
            this.labelTextError.Size = new Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = Color.Red;
            this.labelTextError.Padding = new Padding(0, 0, 0, 0);
            this.labelTextError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExText_zaver
            //
            this.checkBox_linkLabelExText_zaver = new CheckBox();
            this.checkBox_linkLabelExText_zaver.Name = "checkBox_linkLabelExText_zaver";
            this.checkBox_linkLabelExText_zaver.Location = new Point(5, 467);
            this.checkBox_linkLabelExText_zaver.Size = new Size(150, 21);
            this.checkBox_linkLabelExText_zaver.Text = "text závěrečného souhrnu a hodnocení";
            this.checkBox_linkLabelExText_zaver.AutoEllipsis = true;
            this.checkBox_linkLabelExText_zaver.SetToolTip((String)"pokyny: 1. stručný text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>");
            this.checkBox_linkLabelExText_zaver.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText_zaver.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExText_zaver
            //
            this.linkLabelExText_zaver = new LinkLabelEx();
            this.linkLabelExText_zaver.Name = "linkLabelExText_zaver";
            this.linkLabelExText_zaver.Location = new Point(156, 467);
            this.linkLabelExText_zaver.Size = new Size(300, 21);
            this.linkLabelExText_zaver.Text = "Zobrazit";
            this.linkLabelExText_zaver.SetToolTip((String)"pokyny: 1. stručný text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>");
            this.linkLabelExText_zaver.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExText_zaver.Margin = new Padding(0, 0, 0, 0);
            //
            // labelText_zaverError
            //
            this.labelText_zaverError = new Label();
            this.labelText_zaverError.Name = "labelText_zaverError";
            this.labelText_zaverError.Location = new Point(457, 467);
            this.labelText_zaverError.Size = new Size(150, 21);
            this.labelText_zaverError.AutoEllipsis = true;
            this.labelText_zaverError.ForeColor = Color.Red;
            this.labelText_zaverError.Padding = new Padding(0, 0, 0, 0);
            this.labelText_zaverError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExText_pp
            //
            this.checkBox_linkLabelExText_pp = new CheckBox();
            this.checkBox_linkLabelExText_pp.Name = "checkBox_linkLabelExText_pp";
            this.checkBox_linkLabelExText_pp.Location = new Point(5, 488);
            this.checkBox_linkLabelExText_pp.Size = new Size(150, 21);
            this.checkBox_linkLabelExText_pp.Text = "text pro pacienta";
            this.checkBox_linkLabelExText_pp.AutoEllipsis = true;
            this.checkBox_linkLabelExText_pp.SetToolTip((String)"pokyny: 1. stručný text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok\">duverne - pokyny</a> poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>");
            this.checkBox_linkLabelExText_pp.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText_pp.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExText_pp
            //
            this.linkLabelExText_pp = new LinkLabelEx();
            this.linkLabelExText_pp.Name = "linkLabelExText_pp";
            this.linkLabelExText_pp.Location = new Point(156, 488);
            this.linkLabelExText_pp.Size = new Size(300, 21);
            this.linkLabelExText_pp.Text = "Zobrazit";
            this.linkLabelExText_pp.SetToolTip((String)"pokyny: 1. stručný text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok02\">02</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok\">duverne - pokyny</a> poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a>");
            this.linkLabelExText_pp.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExText_pp.Margin = new Padding(0, 0, 0, 0);
            //
            // labelText_ppError
            //
            this.labelText_ppError = new Label();
            this.labelText_ppError.Name = "labelText_ppError";
            this.labelText_ppError.Location = new Point(457, 488);
            this.labelText_ppError.Size = new Size(150, 21);
            this.labelText_ppError.AutoEllipsis = true;
            this.labelText_ppError.ForeColor = Color.Red;
            this.labelText_ppError.Padding = new Padding(0, 0, 0, 0);
            this.labelText_ppError.Margin = new Padding(0, 0, 0, 0);

            //
            // linkLabelEx3
            //
            this.linkLabelEx3 = new LinkLabelEx();
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new Point(5, 509);
            this.linkLabelEx3.Size = new Size(300, 21);
            this.linkLabelEx3.Text = "blok diagnózy - z vyšetření";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.SetToolTip((String)"pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace oproti původnímu dg_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>");
            this.linkLabelEx3.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new Padding(0, 0, 0, 0);


            //
            // dataGridViewTextBoxColumnDiag2
            //
            this.dataGridViewTextBoxColumnDiag2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDiag2.Name = "dataGridViewTextBoxColumnDiag2";
            this.dataGridViewTextBoxColumnDiag2.HeaderText = "kód diagnózy";
            this.dataGridViewTextBoxColumnDiag2.DataPropertyName = "diag";
            //
            // dataGridViewTextBoxColumnStav_dg2
            //
            this.dataGridViewTextBoxColumnStav_dg2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStav_dg2.Name = "dataGridViewTextBoxColumnStav_dg2";
            this.dataGridViewTextBoxColumnStav_dg2.HeaderText = "specifikace stavu diagnózy (klinický stav)";
            this.dataGridViewTextBoxColumnStav_dg2.DataPropertyName = "stav_dg";
            //
            // dataGridViewTextBoxColumnZavaz_dg2
            //
            this.dataGridViewTextBoxColumnZavaz_dg2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZavaz_dg2.Name = "dataGridViewTextBoxColumnZavaz_dg2";
            this.dataGridViewTextBoxColumnZavaz_dg2.HeaderText = "závažnost";
            this.dataGridViewTextBoxColumnZavaz_dg2.DataPropertyName = "zavaz_dg";
            //
            // dataGridViewTextBoxColumnDat_du2
            //
            this.dataGridViewTextBoxColumnDat_du2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_du2.Name = "dataGridViewTextBoxColumnDat_du2";
            this.dataGridViewTextBoxColumnDat_du2.HeaderText = "datum zjištění diagnózy";
            this.dataGridViewTextBoxColumnDat_du2.DataPropertyName = "dat_du";
            //
            // dataGridViewTextBoxColumnDat_up2
            //
            this.dataGridViewTextBoxColumnDat_up2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_up2.Name = "dataGridViewTextBoxColumnDat_up2";
            this.dataGridViewTextBoxColumnDat_up2.HeaderText = "datum ukončení platnosti diagnózy";
            this.dataGridViewTextBoxColumnDat_up2.DataPropertyName = "dat_up";
            //
            // dataGridViewTextBoxColumnSpec_dg2
            //
            this.dataGridViewTextBoxColumnSpec_dg2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_dg2.Name = "dataGridViewTextBoxColumnSpec_dg2";
            this.dataGridViewTextBoxColumnSpec_dg2.HeaderText = "specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)";
            this.dataGridViewTextBoxColumnSpec_dg2.DataPropertyName = "spec_dg";
            //
            // dataGridViewTextBoxColumnPozn2
            //
            this.dataGridViewTextBoxColumnPozn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn2.Name = "dataGridViewTextBoxColumnPozn2";
            this.dataGridViewTextBoxColumnPozn2.HeaderText = "poznámka k diagnóze (způsob získání, zdroj, aj.)";
            this.dataGridViewTextBoxColumnPozn2.DataPropertyName = "pozn";
            //
            // dataGridViewTextBoxColumnAutor2
            //
            this.dataGridViewTextBoxColumnAutor2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor2.Name = "dataGridViewTextBoxColumnAutor2";
            this.dataGridViewTextBoxColumnAutor2.HeaderText = "autor vložení nebo aktualizace údajů o diagnóze";
            this.dataGridViewTextBoxColumnAutor2.DataPropertyName = "autor";
            //
            // dataGridViewTextBoxColumnDat_vb2
            //
            this.dataGridViewTextBoxColumnDat_vb2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vb2.Name = "dataGridViewTextBoxColumnDat_vb2";
            this.dataGridViewTextBoxColumnDat_vb2.HeaderText = "datum a čas vytvoření záznamu (zprávy)";
            this.dataGridViewTextBoxColumnDat_vb2.DataPropertyName = "dat_vb";
            //
            // dataGridViewTextBoxColumnIid2
            //
            this.dataGridViewTextBoxColumnIid2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid2.Name = "dataGridViewTextBoxColumnIid2";
            this.dataGridViewTextBoxColumnIid2.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid2.DataPropertyName = "iid";
            //
            // dataGridViewTextBoxColumnDgzAny2
            //
            this.dataGridViewTextBoxColumnDgzAny2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgzAny2.Name = "dataGridViewTextBoxColumnDgzAny2";
            this.dataGridViewTextBoxColumnDgzAny2.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnDgzAny2.DataPropertyName = "dgzAny";
            //
            // dataGridViewTextBoxColumnTyp_dg2
            //
            this.dataGridViewTextBoxColumnTyp_dg2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_dg2.Name = "dataGridViewTextBoxColumnTyp_dg2";
            this.dataGridViewTextBoxColumnTyp_dg2.HeaderText = "typ diagnózy";
            this.dataGridViewTextBoxColumnTyp_dg2.DataPropertyName = "typ_dg";
            //
            // dataGridViewTextBoxColumnDuvernost2
            //
            this.dataGridViewTextBoxColumnDuvernost2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvernost2.Name = "dataGridViewTextBoxColumnDuvernost2";
            this.dataGridViewTextBoxColumnDuvernost2.HeaderText = "stupeň důvěrnosti diagnózy";
            this.dataGridViewTextBoxColumnDuvernost2.DataPropertyName = "duvernost";
            //
            // dataGridViewTextBoxColumnDuverne2
            //
            this.dataGridViewTextBoxColumnDuverne2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuverne2.Name = "dataGridViewTextBoxColumnDuverne2";
            this.dataGridViewTextBoxColumnDuverne2.HeaderText = "důvěrná informace pro lékaře";
            this.dataGridViewTextBoxColumnDuverne2.DataPropertyName = "duverne";
            // 
            // dataGridViewExDg_vys
            // 
            this.dataGridViewExDg_vys = new DataGridViewEx();
            this.dataGridViewExDg_vys.Name = "dataGridViewExDg_vys";
            this.dataGridViewExDg_vys.Location = new System.Drawing.Point(5, 530);
            this.dataGridViewExDg_vys.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExDg_vys.AllowUserToAddRows = false;
            this.dataGridViewExDg_vys.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExDg_vys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExDg_vys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExDg_vys.InitDragDropSupport();
            this.dataGridViewExDg_vys.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDiag2,
            this.dataGridViewTextBoxColumnStav_dg2,
            this.dataGridViewTextBoxColumnZavaz_dg2,
            this.dataGridViewTextBoxColumnDat_du2,
            this.dataGridViewTextBoxColumnDat_up2,
            this.dataGridViewTextBoxColumnSpec_dg2,
            this.dataGridViewTextBoxColumnPozn2,
            this.dataGridViewTextBoxColumnAutor2,
            this.dataGridViewTextBoxColumnDat_vb2,
            this.dataGridViewTextBoxColumnIid2,
            this.dataGridViewTextBoxColumnDgzAny2,
            this.dataGridViewTextBoxColumnTyp_dg2,
            this.dataGridViewTextBoxColumnDuvernost2,
            this.dataGridViewTextBoxColumnDuverne2});
            this.dataGridViewExDg_vys.SetToolTip((String)"pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace oproti původnímu dg_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>");
            this.dataGridViewExDg_vys.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExDg_vys.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExLe_vys
            //
            this.checkBox_linkLabelExLe_vys = new CheckBox();
            this.checkBox_linkLabelExLe_vys.Name = "checkBox_linkLabelExLe_vys";
            this.checkBox_linkLabelExLe_vys.Location = new Point(5, 530);
            this.checkBox_linkLabelExLe_vys.Size = new Size(150, 21);
            this.checkBox_linkLabelExLe_vys.Text = "blok léky - z vyšetření";
            this.checkBox_linkLabelExLe_vys.AutoEllipsis = true;
            this.checkBox_linkLabelExLe_vys.SetToolTip((String)"pokyny: 1. léky, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace oproti původnímu lek_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>");
            this.checkBox_linkLabelExLe_vys.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLe_vys.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExLe_vys
            //
            this.linkLabelExLe_vys = new LinkLabelEx();
            this.linkLabelExLe_vys.Name = "linkLabelExLe_vys";
            this.linkLabelExLe_vys.Location = new Point(156, 530);
            this.linkLabelExLe_vys.Size = new Size(300, 21);
            this.linkLabelExLe_vys.Text = "Zobrazit";
            this.linkLabelExLe_vys.SetToolTip((String)"pokyny: 1. léky, které vyplývají ze zprávy (vázané k tomuto vyšetření) - aktualizace oproti původnímu lek_poz 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#spok01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>");
            this.linkLabelExLe_vys.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExLe_vys.Margin = new Padding(0, 0, 0, 0);
            //
            // labelLe_vysError
            //
            this.labelLe_vysError = new Label();
            this.labelLe_vysError.Name = "labelLe_vysError";
            this.labelLe_vysError.Location = new Point(457, 530);
            this.labelLe_vysError.Size = new Size(150, 21);
            this.labelLe_vysError.AutoEllipsis = true;
            this.labelLe_vysError.ForeColor = Color.Red;
            this.labelLe_vysError.Padding = new Padding(0, 0, 0, 0);
            this.labelLe_vysError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_userControl_choice_0
            //
            this.checkBox_userControl_choice_0 = new CheckBox();
            this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            this.checkBox_userControl_choice_0.Location = new Point(5, 551);
            this.checkBox_userControl_choice_0.Size = new Size(300, 21);
            this.checkBox_userControl_choice_0.Text = "_choice_0";
            this.checkBox_userControl_choice_0.AutoEllipsis = true;
            this.checkBox_userControl_choice_0.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_userControl_choice_0.Margin = new Padding(0, 0, 0, 0);
            //
            // groupBox_choice_0
            //
            this.groupBox_choice_0 = new GroupBox();
            this.groupBox_choice_0.Name = "groupBox_choice_0";
            this.groupBox_choice_0.Location = new Point(5, 572);
            this.groupBox_choice_0.Size = new Size(648, 642);
            this.groupBox_choice_0.Padding = new Padding(2, 2, 2, 2);
            this.groupBox_choice_0.Margin = new Padding(0, 0, 0, 0);

            //
            // linkLabelEx4
            //
            this.linkLabelEx4 = new LinkLabelEx();
            this.linkLabelEx4.Name = "linkLabelEx4";
            this.linkLabelEx4.Location = new Point(5, 572);
            this.linkLabelEx4.Size = new Size(300, 21);
            this.linkLabelEx4.Text = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost";
            this.linkLabelEx4.AutoEllipsis = true;
            this.linkLabelEx4.SetToolTip((String)"poznámky: opakuje se dle počtu sdělovaných dg., výkonů, ZÚMů");
            this.linkLabelEx4.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx4.Margin = new Padding(0, 0, 0, 0);


            //
            // dataGridViewTextBoxColumnDat_du3
            //
            this.dataGridViewTextBoxColumnDat_du3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_du3.Name = "dataGridViewTextBoxColumnDat_du3";
            this.dataGridViewTextBoxColumnDat_du3.HeaderText = "datum výkonu, ZÚMu";
            this.dataGridViewTextBoxColumnDat_du3.DataPropertyName = "dat_du";
            //
            // dataGridViewTextBoxColumn_choice_0
            //
            this.dataGridViewTextBoxColumn_choice_0 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            //
            // dataGridViewTextBoxColumnP_pracoviste
            //
            this.dataGridViewTextBoxColumnP_pracoviste = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP_pracoviste.Name = "dataGridViewTextBoxColumnP_pracoviste";
            this.dataGridViewTextBoxColumnP_pracoviste.HeaderText = "provádějící pracoviště výkonu nebo ZÚMu";
            this.dataGridViewTextBoxColumnP_pracoviste.DataPropertyName = "p_pracoviste";
            //
            // dataGridViewTextBoxColumnP_pracovnik
            //
            this.dataGridViewTextBoxColumnP_pracovnik = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnP_pracovnik.Name = "dataGridViewTextBoxColumnP_pracovnik";
            this.dataGridViewTextBoxColumnP_pracovnik.HeaderText = "provádějící pracovník výkonu nebo ZÚMu";
            this.dataGridViewTextBoxColumnP_pracovnik.DataPropertyName = "p_pracovnik";
            //
            // dataGridViewTextBoxColumnPozn3
            //
            this.dataGridViewTextBoxColumnPozn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn3.Name = "dataGridViewTextBoxColumnPozn3";
            this.dataGridViewTextBoxColumnPozn3.HeaderText = "poznámka k bloku";
            this.dataGridViewTextBoxColumnPozn3.DataPropertyName = "pozn";
            //
            // dataGridViewTextBoxColumnAuzkuAny
            //
            this.dataGridViewTextBoxColumnAuzkuAny = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAuzkuAny.Name = "dataGridViewTextBoxColumnAuzkuAny";
            this.dataGridViewTextBoxColumnAuzkuAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnAuzkuAny.DataPropertyName = "auzkuAny";
            //
            // dataGridViewTextBoxColumnIndikace
            //
            this.dataGridViewTextBoxColumnIndikace = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIndikace.Name = "dataGridViewTextBoxColumnIndikace";
            this.dataGridViewTextBoxColumnIndikace.HeaderText = "indikace";
            this.dataGridViewTextBoxColumnIndikace.DataPropertyName = "indikace";
            //
            // dataGridViewTextBoxColumnDoklad_typ
            //
            this.dataGridViewTextBoxColumnDoklad_typ = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDoklad_typ.Name = "dataGridViewTextBoxColumnDoklad_typ";
            this.dataGridViewTextBoxColumnDoklad_typ.HeaderText = "typ dokladu";
            this.dataGridViewTextBoxColumnDoklad_typ.DataPropertyName = "doklad_typ";
            //
            // dataGridViewTextBoxColumnDoklad_kod
            //
            this.dataGridViewTextBoxColumnDoklad_kod = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDoklad_kod.Name = "dataGridViewTextBoxColumnDoklad_kod";
            this.dataGridViewTextBoxColumnDoklad_kod.HeaderText = "číselný kód dokladu";
            this.dataGridViewTextBoxColumnDoklad_kod.DataPropertyName = "doklad_kod";
            //
            // dataGridViewTextBoxColumnTyppol_vz
            //
            this.dataGridViewTextBoxColumnTyppol_vz = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyppol_vz.Name = "dataGridViewTextBoxColumnTyppol_vz";
            this.dataGridViewTextBoxColumnTyppol_vz.HeaderText = "typ položky - výkon nebo ZÚM";
            this.dataGridViewTextBoxColumnTyppol_vz.DataPropertyName = "typpol_vz";
            //
            // dataGridViewTextBoxColumnDiag3
            //
            this.dataGridViewTextBoxColumnDiag3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDiag3.Name = "dataGridViewTextBoxColumnDiag3";
            this.dataGridViewTextBoxColumnDiag3.HeaderText = "diagnóza pro výkon, ZÚM";
            this.dataGridViewTextBoxColumnDiag3.DataPropertyName = "diag";
            //
            // dataGridViewTextBoxColumnElabidzad_sk
            //
            this.dataGridViewTextBoxColumnElabidzad_sk = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnElabidzad_sk.Name = "dataGridViewTextBoxColumnElabidzad_sk";
            this.dataGridViewTextBoxColumnElabidzad_sk.HeaderText = "ID lab. žádanky NZIS pro SR (určeno pouze pro SR)";
            this.dataGridViewTextBoxColumnElabidzad_sk.DataPropertyName = "elabidzad_sk";
            // 
            // dataGridViewExAuzku
            // 
            this.dataGridViewExAuzku = new DataGridViewEx();
            this.dataGridViewExAuzku.Name = "dataGridViewExAuzku";
            this.dataGridViewExAuzku.Location = new System.Drawing.Point(5, 593);
            this.dataGridViewExAuzku.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExAuzku.AllowUserToAddRows = false;
            this.dataGridViewExAuzku.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExAuzku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExAuzku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExAuzku.InitDragDropSupport();
            this.dataGridViewExAuzku.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDat_du3,
            this.dataGridViewTextBoxColumn_choice_0,
            this.dataGridViewTextBoxColumnP_pracoviste,
            this.dataGridViewTextBoxColumnP_pracovnik,
            this.dataGridViewTextBoxColumnPozn3,
            this.dataGridViewTextBoxColumnAuzkuAny,
            this.dataGridViewTextBoxColumnIndikace,
            this.dataGridViewTextBoxColumnDoklad_typ,
            this.dataGridViewTextBoxColumnDoklad_kod,
            this.dataGridViewTextBoxColumnTyppol_vz,
            this.dataGridViewTextBoxColumnDiag3,
            this.dataGridViewTextBoxColumnElabidzad_sk});
            this.dataGridViewExAuzku.SetToolTip((String)"poznámky: opakuje se dle počtu sdělovaných dg., výkonů, ZÚMů");
            this.dataGridViewExAuzku.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExAuzku.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_linkLabelExKuzAny
            //
            this.checkBox_linkLabelExKuzAny = new CheckBox();
            this.checkBox_linkLabelExKuzAny.Name = "checkBox_linkLabelExKuzAny";
            this.checkBox_linkLabelExKuzAny.Location = new Point(5, 593);
            this.checkBox_linkLabelExKuzAny.Size = new Size(150, 21);
            this.checkBox_linkLabelExKuzAny.Text = "firemní blok";
            this.checkBox_linkLabelExKuzAny.AutoEllipsis = true;
            this.checkBox_linkLabelExKuzAny.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExKuzAny.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKuzAny.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExKuzAny
            //
            this.linkLabelExKuzAny = new LinkLabelEx();
            this.linkLabelExKuzAny.Name = "linkLabelExKuzAny";
            this.linkLabelExKuzAny.Location = new Point(156, 593);
            this.linkLabelExKuzAny.Size = new Size(300, 21);
            this.linkLabelExKuzAny.Text = "Zobrazit";
            this.linkLabelExKuzAny.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExKuzAny.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExKuzAny.Margin = new Padding(0, 0, 0, 0);
            //
            // labelKuzAnyError
            //
            this.labelKuzAnyError = new Label();
            this.labelKuzAnyError.Name = "labelKuzAnyError";
            this.labelKuzAnyError.Location = new Point(457, 593);
            this.labelKuzAnyError.Size = new Size(150, 21);
            this.labelKuzAnyError.AutoEllipsis = true;
            this.labelKuzAnyError.ForeColor = Color.Red;
            this.labelKuzAnyError.Padding = new Padding(0, 0, 0, 0);
            this.labelKuzAnyError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_comboBoxTypedTypku
            //
            this.label_comboBoxTypedTypku = new Label();
            this.label_comboBoxTypedTypku.Name = "label_comboBoxTypedTypku";
            this.label_comboBoxTypedTypku.Location = new Point(5, 614);
            this.label_comboBoxTypedTypku.Size = new Size(150, 21);
            this.label_comboBoxTypedTypku.Text = "typ klinické události";
            this.label_comboBoxTypedTypku.AutoEllipsis = true;
            this.label_comboBoxTypedTypku.SetToolTip((String)"Podrobné popisy KU - viz dokument: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWV.htm\">klinické události</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typku_pok\">typku - pokyny</a>");
            this.label_comboBoxTypedTypku.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTypku.Margin = new Padding(0, 0, 0, 0);
            //
            // comboBoxTypedTypku
            //
            this.comboBoxTypedTypku = new ComboBoxTyped<string>();
            this.comboBoxTypedTypku.Name = "comboBoxTypedTypku";
            this.comboBoxTypedTypku.Location = new Point(156, 614);
            this.comboBoxTypedTypku.Size = new Size(300, 21);
            this.comboBoxTypedTypku.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedTypku.DisplayMember = "Text";
            this.comboBoxTypedTypku.ValueMember = "Value";
            this.comboBoxTypedTypku.SetToolTip((String)"Podrobné popisy KU - viz dokument: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWV.htm\">klinické události</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typku_pok\">typku - pokyny</a>");
            this.comboBoxTypedTypku.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedTypku.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelTypku_RefResolver
            //
            this.linkLabelTypku_RefResolver = new LinkLabel();
            this.linkLabelTypku_RefResolver.Name = "linkLabelTypku_RefResolver";
            this.linkLabelTypku_RefResolver.Location = new Point(457, 614);
            this.linkLabelTypku_RefResolver.Size = new Size(45, 21);
            this.linkLabelTypku_RefResolver.Text = "Zobrazit";
            this.linkLabelTypku_RefResolver.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelTypku_RefResolver.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelTypku_RefResolver2
            //
            this.linkLabelTypku_RefResolver2 = new LinkLabel();
            this.linkLabelTypku_RefResolver2.Name = "linkLabelTypku_RefResolver2";
            this.linkLabelTypku_RefResolver2.Location = new Point(503, 614);
            this.linkLabelTypku_RefResolver2.Size = new Size(45, 21);
            this.linkLabelTypku_RefResolver2.Text = "Vybrat";
            this.linkLabelTypku_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems<typ_kuVetaType>(Model.typku_ValueSet, "typku");
                if (items != null && items.Any()) this.Model.typku = items.Select(x => x.klic).First();
            };
            this.linkLabelTypku_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelTypku_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            //
            // labelTypkuError
            //
            this.labelTypkuError = new Label();
            this.labelTypkuError.Name = "labelTypkuError";
            this.labelTypkuError.Location = new Point(549, 614);
            this.labelTypkuError.Size = new Size(150, 21);
            this.labelTypkuError.AutoEllipsis = true;
            this.labelTypkuError.ForeColor = Color.Red;
            this.labelTypkuError.Padding = new Padding(0, 0, 0, 0);
            this.labelTypkuError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_textBoxTypkuspeclok
            //
            this.checkBox_textBoxTypkuspeclok = new CheckBox();
            this.checkBox_textBoxTypkuspeclok.Name = "checkBox_textBoxTypkuspeclok";
            this.checkBox_textBoxTypkuspeclok.Location = new Point(5, 635);
            this.checkBox_textBoxTypkuspeclok.Size = new Size(150, 21);
            this.checkBox_textBoxTypkuspeclok.Text = "specifikace k typu k. u. lokální";
            this.checkBox_textBoxTypkuspeclok.AutoEllipsis = true;
            this.checkBox_textBoxTypkuspeclok.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pozn\">typkuspeclok - poznámky</a>");
            this.checkBox_textBoxTypkuspeclok.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxTypkuspeclok.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxTypkuspeclok
            //
            this.textBoxTypkuspeclok = new TextBox();
            this.textBoxTypkuspeclok.Name = "textBoxTypkuspeclok";
            this.textBoxTypkuspeclok.Location = new Point(156, 635);
            this.textBoxTypkuspeclok.Size = new Size(300, 21);
            this.textBoxTypkuspeclok.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypkuspeclok.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#typkuspeclok_pozn\">typkuspeclok - poznámky</a>");
            this.textBoxTypkuspeclok.Padding = new Padding(0, 0, 0, 0);
            this.textBoxTypkuspeclok.Margin = new Padding(0, 0, 0, 0);
            //
            // labelTypkuspeclokError
            //
            this.labelTypkuspeclokError = new Label();
            this.labelTypkuspeclokError.Name = "labelTypkuspeclokError";
            this.labelTypkuspeclokError.Location = new Point(457, 635);
            this.labelTypkuspeclokError.Size = new Size(150, 21);
            this.labelTypkuspeclokError.AutoEllipsis = true;
            this.labelTypkuspeclokError.ForeColor = Color.Red;
            this.labelTypkuspeclokError.Padding = new Padding(0, 0, 0, 0);
            this.labelTypkuspeclokError.Margin = new Padding(0, 0, 0, 0);

            //
            // label_comboBoxTypedFazespec
            //
            this.label_comboBoxTypedFazespec = new Label();
            this.label_comboBoxTypedFazespec.Name = "label_comboBoxTypedFazespec";
            this.label_comboBoxTypedFazespec.Location = new Point(5, 656);
            this.label_comboBoxTypedFazespec.Size = new Size(150, 21);
            this.label_comboBoxTypedFazespec.Text = "specifikace fáze";
            this.label_comboBoxTypedFazespec.AutoEllipsis = true;
            this.label_comboBoxTypedFazespec.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedFazespec.Margin = new Padding(0, 0, 0, 0);
            //
            // comboBoxTypedFazespec
            //
            this.comboBoxTypedFazespec = new ComboBoxTyped<string>();
            this.comboBoxTypedFazespec.Name = "comboBoxTypedFazespec";
            this.comboBoxTypedFazespec.Location = new Point(156, 656);
            this.comboBoxTypedFazespec.Size = new Size(300, 21);
            this.comboBoxTypedFazespec.DataSource = new TextValue[] {
            new TextValue { Value = (object)null, Text = ""},
            new TextValue { Value = (object)"ZP", Text = "zpracovávání zakázky (průběžné sdělování dílčích výsledků nebo zpráv) - může se v čase opakovat, bude následovat ZF;"},
            new TextValue { Value = (object)"ZF", Text = "zpracování zakázky finální (finální sdělení a ukončení zakázky) - sděluje se jen jednou, po ZF není možné další ZF nebo ZP"},
            new TextValue { Value = (object)"ZO", Text = "oprava zpracované zakázky (z rozhodnutí dodavatele) - vše původně zaslané bude zrušeno a nahrazeno zasílaným obsahem"},
            new TextValue { Value = (object)"ZK", Text = "finálně zpracovaná zakázka je v\u00A0kopii zasílána jako součást objednávky nebo na vyžádání (výpis dat)"},
            new TextValue { Value = (object)"ZR", Text = "rozpracovaná zakázka je předávána k\u00A0dalšímu zpracovávání"},
            new TextValue { Value = (object)"ZS", Text = "storno zpracované zakázky (z rozhodnutí dodavatele) - vše původně zaslané bude zrušeno (bez dodání nových dat)"}};
            this.comboBoxTypedFazespec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedFazespec.DisplayMember = "Text";
            this.comboBoxTypedFazespec.ValueMember = "Value";
            this.comboBoxTypedFazespec.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedFazespec.Margin = new Padding(0, 0, 0, 0);
            //
            // labelFazespecError
            //
            this.labelFazespecError = new Label();
            this.labelFazespecError.Name = "labelFazespecError";
            this.labelFazespecError.Location = new Point(457, 656);
            this.labelFazespecError.Size = new Size(150, 21);
            this.labelFazespecError.AutoEllipsis = true;
            this.labelFazespecError.ForeColor = Color.Red;
            this.labelFazespecError.Padding = new Padding(0, 0, 0, 0);
            this.labelFazespecError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_textBoxIdku
            //
            this.checkBox_textBoxIdku = new CheckBox();
            this.checkBox_textBoxIdku.Name = "checkBox_textBoxIdku";
            this.checkBox_textBoxIdku.Location = new Point(5, 677);
            this.checkBox_textBoxIdku.Size = new Size(150, 21);
            this.checkBox_textBoxIdku.Text = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!";
            this.checkBox_textBoxIdku.AutoEllipsis = true;
            this.checkBox_textBoxIdku.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idku_pok\">idku - pokyny</a>");
            this.checkBox_textBoxIdku.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxIdku.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxIdku
            //
            this.textBoxIdku = new TextBox();
            this.textBoxIdku.Name = "textBoxIdku";
            this.textBoxIdku.Location = new Point(156, 677);
            this.textBoxIdku.Size = new Size(300, 21);
            this.textBoxIdku.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxIdku.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idku_pok\">idku - pokyny</a>");
            this.textBoxIdku.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIdku.Margin = new Padding(0, 0, 0, 0);
            //
            // labelIdkuError
            //
            this.labelIdkuError = new Label();
            this.labelIdkuError.Name = "labelIdkuError";
            this.labelIdkuError.Location = new Point(457, 677);
            this.labelIdkuError.Size = new Size(150, 21);
            this.labelIdkuError.AutoEllipsis = true;
            this.labelIdkuError.ForeColor = Color.Red;
            this.labelIdkuError.Padding = new Padding(0, 0, 0, 0);
            this.labelIdkuError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_textBoxIdsub
            //
            this.checkBox_textBoxIdsub = new CheckBox();
            this.checkBox_textBoxIdsub.Name = "checkBox_textBoxIdsub";
            this.checkBox_textBoxIdsub.Location = new Point(5, 698);
            this.checkBox_textBoxIdsub.Size = new Size(150, 21);
            this.checkBox_textBoxIdsub.Text = "ID dílčího úkolu";
            this.checkBox_textBoxIdsub.AutoEllipsis = true;
            this.checkBox_textBoxIdsub.SetToolTip((String)"pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idsub_pok\">idsub - pokyny</a>");
            this.checkBox_textBoxIdsub.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxIdsub.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxIdsub
            //
            this.textBoxIdsub = new TextBox();
            this.textBoxIdsub.Name = "textBoxIdsub";
            this.textBoxIdsub.Location = new Point(156, 698);
            this.textBoxIdsub.Size = new Size(300, 21);
            this.textBoxIdsub.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxIdsub.SetToolTip((String)"pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idsub_pok\">idsub - pokyny</a>");
            this.textBoxIdsub.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIdsub.Margin = new Padding(0, 0, 0, 0);
            //
            // labelIdsubError
            //
            this.labelIdsubError = new Label();
            this.labelIdsubError.Name = "labelIdsubError";
            this.labelIdsubError.Location = new Point(457, 698);
            this.labelIdsubError.Size = new Size(150, 21);
            this.labelIdsubError.AutoEllipsis = true;
            this.labelIdsubError.ForeColor = Color.Red;
            this.labelIdsubError.Padding = new Padding(0, 0, 0, 0);
            this.labelIdsubError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_textBoxIdkulok
            //
            this.checkBox_textBoxIdkulok = new CheckBox();
            this.checkBox_textBoxIdkulok.Name = "checkBox_textBoxIdkulok";
            this.checkBox_textBoxIdkulok.Location = new Point(5, 719);
            this.checkBox_textBoxIdkulok.Size = new Size(150, 21);
            this.checkBox_textBoxIdkulok.Text = "ID klinické události lokální (pro lokální komunikace)";
            this.checkBox_textBoxIdkulok.AutoEllipsis = true;
            this.checkBox_textBoxIdkulok.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idkulok_pok\">idkulok - pokyny</a>");
            this.checkBox_textBoxIdkulok.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxIdkulok.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxIdkulok
            //
            this.textBoxIdkulok = new TextBox();
            this.textBoxIdkulok.Name = "textBoxIdkulok";
            this.textBoxIdkulok.Location = new Point(156, 719);
            this.textBoxIdkulok.Size = new Size(300, 21);
            this.textBoxIdkulok.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxIdkulok.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#idkulok_pok\">idkulok - pokyny</a>");
            this.textBoxIdkulok.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIdkulok.Margin = new Padding(0, 0, 0, 0);
            //
            // labelIdkulokError
            //
            this.labelIdkulokError = new Label();
            this.labelIdkulokError.Name = "labelIdkulokError";
            this.labelIdkulokError.Location = new Point(457, 719);
            this.labelIdkulokError.Size = new Size(150, 21);
            this.labelIdkulokError.AutoEllipsis = true;
            this.labelIdkulokError.ForeColor = Color.Red;
            this.labelIdkulokError.Padding = new Padding(0, 0, 0, 0);
            this.labelIdkulokError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_comboBoxTypedUrgentni
            //
            this.checkBox_comboBoxTypedUrgentni = new CheckBox();
            this.checkBox_comboBoxTypedUrgentni.Name = "checkBox_comboBoxTypedUrgentni";
            this.checkBox_comboBoxTypedUrgentni.Location = new Point(5, 740);
            this.checkBox_comboBoxTypedUrgentni.Size = new Size(150, 21);
            this.checkBox_comboBoxTypedUrgentni.Text = "urgentní zpráva (z požadavku objednavatele)";
            this.checkBox_comboBoxTypedUrgentni.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUrgentni.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urgentni_pok\">urgentni - pokyny</a>");
            this.checkBox_comboBoxTypedUrgentni.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUrgentni.Margin = new Padding(0, 0, 0, 0);
            //
            // comboBoxTypedUrgentni
            //
            this.comboBoxTypedUrgentni = new ComboBoxTyped<string>();
            this.comboBoxTypedUrgentni.Name = "comboBoxTypedUrgentni";
            this.comboBoxTypedUrgentni.Location = new Point(156, 740);
            this.comboBoxTypedUrgentni.Size = new Size(300, 21);
            this.comboBoxTypedUrgentni.DataSource = new TextValue[] {
            new TextValue { Value = (object)null, Text = ""},
            new TextValue { Value = (object)"V", Text = "jedná se o urgentní zprávu typu \"vitální indikace\""},
            new TextValue { Value = (object)"S", Text = "jedná se urgentní zprávu typu \"statim\""},
            new TextValue { Value = (object)"N", Text = "není urgentní (implicitní)"}};
            this.comboBoxTypedUrgentni.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedUrgentni.DisplayMember = "Text";
            this.comboBoxTypedUrgentni.ValueMember = "Value";
            this.comboBoxTypedUrgentni.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urgentni_pok\">urgentni - pokyny</a>");
            this.comboBoxTypedUrgentni.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedUrgentni.Margin = new Padding(0, 0, 0, 0);
            //
            // labelUrgentniError
            //
            this.labelUrgentniError = new Label();
            this.labelUrgentniError.Name = "labelUrgentniError";
            this.labelUrgentniError.Location = new Point(457, 740);
            this.labelUrgentniError.Size = new Size(150, 21);
            this.labelUrgentniError.AutoEllipsis = true;
            this.labelUrgentniError.ForeColor = Color.Red;
            this.labelUrgentniError.Padding = new Padding(0, 0, 0, 0);
            this.labelUrgentniError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_comboBoxTypedUrg_info
            //
            this.checkBox_comboBoxTypedUrg_info = new CheckBox();
            this.checkBox_comboBoxTypedUrg_info.Name = "checkBox_comboBoxTypedUrg_info";
            this.checkBox_comboBoxTypedUrg_info.Location = new Point(5, 761);
            this.checkBox_comboBoxTypedUrg_info.Size = new Size(150, 21);
            this.checkBox_comboBoxTypedUrg_info.Text = "urgentnost informace (rozhodnutí zpracovatele)";
            this.checkBox_comboBoxTypedUrg_info.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUrg_info.SetToolTip((String)"pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pok\">urg_info - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pozn\">urg_info - poznámky</a>");
            this.checkBox_comboBoxTypedUrg_info.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUrg_info.Margin = new Padding(0, 0, 0, 0);
            //
            // comboBoxTypedUrg_info
            //
            this.comboBoxTypedUrg_info = new ComboBoxTyped<string>();
            this.comboBoxTypedUrg_info.Name = "comboBoxTypedUrg_info";
            this.comboBoxTypedUrg_info.Location = new Point(156, 761);
            this.comboBoxTypedUrg_info.Size = new Size(300, 21);
            this.comboBoxTypedUrg_info.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedUrg_info.DisplayMember = "Text";
            this.comboBoxTypedUrg_info.ValueMember = "Value";
            this.comboBoxTypedUrg_info.SetToolTip((String)"pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pok\">urg_info - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#urg_info_pozn\">urg_info - poznámky</a>");
            this.comboBoxTypedUrg_info.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedUrg_info.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelUrg_info_RefResolver
            //
            this.linkLabelUrg_info_RefResolver = new LinkLabel();
            this.linkLabelUrg_info_RefResolver.Name = "linkLabelUrg_info_RefResolver";
            this.linkLabelUrg_info_RefResolver.Location = new Point(457, 761);
            this.linkLabelUrg_info_RefResolver.Size = new Size(45, 21);
            this.linkLabelUrg_info_RefResolver.Text = "Zobrazit";
            this.linkLabelUrg_info_RefResolver.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelUrg_info_RefResolver.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelUrg_info_RefResolver2
            //
            this.linkLabelUrg_info_RefResolver2 = new LinkLabel();
            this.linkLabelUrg_info_RefResolver2.Name = "linkLabelUrg_info_RefResolver2";
            this.linkLabelUrg_info_RefResolver2.Location = new Point(503, 761);
            this.linkLabelUrg_info_RefResolver2.Size = new Size(45, 21);
            this.linkLabelUrg_info_RefResolver2.Text = "Vybrat";
            this.linkLabelUrg_info_RefResolver2.Click += (o, e) => {
                var items = FormItemSelector.SelectItems<lvuinVetaType>(Model.urg_info_ValueSet, "urg_info");
                if (items != null && items.Any()) this.Model.urg_info = items.Select(x => x.klic).First();
            };
            this.linkLabelUrg_info_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelUrg_info_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            //
            // labelUrg_infoError
            //
            this.labelUrg_infoError = new Label();
            this.labelUrg_infoError.Name = "labelUrg_infoError";
            this.labelUrg_infoError.Location = new Point(549, 761);
            this.labelUrg_infoError.Size = new Size(150, 21);
            this.labelUrg_infoError.AutoEllipsis = true;
            this.labelUrg_infoError.ForeColor = Color.Red;
            this.labelUrg_infoError.Padding = new Padding(0, 0, 0, 0);
            this.labelUrg_infoError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_comboBoxTypedDuvernost
            //
            this.checkBox_comboBoxTypedDuvernost = new CheckBox();
            this.checkBox_comboBoxTypedDuvernost.Name = "checkBox_comboBoxTypedDuvernost";
            this.checkBox_comboBoxTypedDuvernost.Location = new Point(5, 782);
            this.checkBox_comboBoxTypedDuvernost.Size = new Size(150, 21);
            this.checkBox_comboBoxTypedDuvernost.Text = "stupeň důvěrnosti zprávy";
            this.checkBox_comboBoxTypedDuvernost.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDuvernost.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duvernost_pok\">duvernost - pokyny</a>");
            this.checkBox_comboBoxTypedDuvernost.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDuvernost.Margin = new Padding(0, 0, 0, 0);
            //
            // comboBoxTypedDuvernost
            //
            this.comboBoxTypedDuvernost = new ComboBoxTyped<string>();
            this.comboBoxTypedDuvernost.Name = "comboBoxTypedDuvernost";
            this.comboBoxTypedDuvernost.Location = new Point(156, 782);
            this.comboBoxTypedDuvernost.Size = new Size(300, 21);
            this.comboBoxTypedDuvernost.DataSource = new TextValue[] {
            new TextValue { Value = (object)null, Text = ""},
            new TextValue { Value = (object)"1", Text = "standardní dokument (implicitně) - není-li údaj uveden, považuje se stupeň důvěrnosti dokumentu za „standardní“"},
            new TextValue { Value = (object)"2", Text = "důvěrný dokument - dokument, u něhož se předpokládá omezený přístup např. na pracovníky určitého pracoviště či zařazení"},
            new TextValue { Value = (object)"3", Text = "tajný dokument - existují závažné důvody, aby byl přístup povolen jen autorovi a cíleně vybraným konkrétním uživatelům (např. žadateli)"}};
            this.comboBoxTypedDuvernost.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedDuvernost.DisplayMember = "Text";
            this.comboBoxTypedDuvernost.ValueMember = "Value";
            this.comboBoxTypedDuvernost.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duvernost_pok\">duvernost - pokyny</a>");
            this.comboBoxTypedDuvernost.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedDuvernost.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDuvernostError
            //
            this.labelDuvernostError = new Label();
            this.labelDuvernostError.Name = "labelDuvernostError";
            this.labelDuvernostError.Location = new Point(457, 782);
            this.labelDuvernostError.Size = new Size(150, 21);
            this.labelDuvernostError.AutoEllipsis = true;
            this.labelDuvernostError.ForeColor = Color.Red;
            this.labelDuvernostError.Padding = new Padding(0, 0, 0, 0);
            this.labelDuvernostError.Margin = new Padding(0, 0, 0, 0);

            //
            // checkBox_comboBoxTypedDuverne
            //
            this.checkBox_comboBoxTypedDuverne = new CheckBox();
            this.checkBox_comboBoxTypedDuverne.Name = "checkBox_comboBoxTypedDuverne";
            this.checkBox_comboBoxTypedDuverne.Location = new Point(5, 803);
            this.checkBox_comboBoxTypedDuverne.Size = new Size(150, 21);
            this.checkBox_comboBoxTypedDuverne.Text = "důvěrná informace pro lékaře";
            this.checkBox_comboBoxTypedDuverne.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDuverne.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok\">duverne - pokyny</a>");
            this.checkBox_comboBoxTypedDuverne.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDuverne.Margin = new Padding(0, 0, 0, 0);
            //
            // comboBoxTypedDuverne
            //
            this.comboBoxTypedDuverne = new ComboBoxTyped<string>();
            this.comboBoxTypedDuverne.Name = "comboBoxTypedDuverne";
            this.comboBoxTypedDuverne.Location = new Point(156, 803);
            this.comboBoxTypedDuverne.Size = new Size(300, 21);
            this.comboBoxTypedDuverne.DataSource = new TextValue[] {
            new TextValue { Value = (object)null, Text = ""},
            new TextValue { Value = (object)"A", Text = "jedná se o důvěrné sdělení pouze lékaři = zpráva je určena jen pro lékaře, ne pro pacienta"},
            new TextValue { Value = (object)"N", Text = "není důvěrné (implicitní)"}};
            this.comboBoxTypedDuverne.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedDuverne.DisplayMember = "Text";
            this.comboBoxTypedDuverne.ValueMember = "Value";
            this.comboBoxTypedDuverne.SetToolTip((String)"pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#duverne_pok\">duverne - pokyny</a>");
            this.comboBoxTypedDuverne.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedDuverne.Margin = new Padding(0, 0, 0, 0);
            //
            // labelDuverneError
            //
            this.labelDuverneError = new Label();
            this.labelDuverneError.Name = "labelDuverneError";
            this.labelDuverneError.Location = new Point(457, 803);
            this.labelDuverneError.Size = new Size(150, 21);
            this.labelDuverneError.AutoEllipsis = true;
            this.labelDuverneError.ForeColor = Color.Red;
            this.labelDuverneError.Padding = new Padding(0, 0, 0, 0);
            this.labelDuverneError.Margin = new Padding(0, 0, 0, 0);

            //
            // UserControl
            //
            this.Controls.Add(this.checkBox_linkLabelExIid);
            this.Controls.Add(this.linkLabelExIid);
            this.Controls.Add(this.labelIidError);
            this.Controls.Add(this.checkBox_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(this.checkBox_linkLabelExJazyk_dok);
            this.Controls.Add(this.linkLabelExJazyk_dok);
            this.Controls.Add(this.labelJazyk_dokError);
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_prov);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_prov);
            this.Controls.Add(this.labelDat_provError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_real_od);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_real_od);
            this.Controls.Add(this.labelDat_real_odError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_real_do);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_real_do);
            this.Controls.Add(this.labelDat_real_doError);
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_vydani);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_vydani);
            this.Controls.Add(this.labelDat_vydaniError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_poz);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_poz);
            this.Controls.Add(this.labelDat_pozError);
            this.Controls.Add(this.checkBox_linkLabelExZ_pracoviste);
            this.Controls.Add(this.linkLabelExZ_pracoviste);
            this.Controls.Add(this.labelZ_pracovisteError);
            this.Controls.Add(this.checkBox_linkLabelExZ_pracovnik);
            this.Controls.Add(this.linkLabelExZ_pracovnik);
            this.Controls.Add(this.labelZ_pracovnikError);
            this.Controls.Add(this.label_linkLabelExP_pracoviste);
            this.Controls.Add(this.linkLabelExP_pracoviste);
            this.Controls.Add(this.labelP_pracovisteError);
            this.Controls.Add(this.checkBox_linkLabelExP_pracovnik);
            this.Controls.Add(this.linkLabelExP_pracovnik);
            this.Controls.Add(this.labelP_pracovnikError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_linkLabelExZpo);
            this.Controls.Add(this.linkLabelExZpo);
            this.Controls.Add(this.labelZpoError);
            this.Controls.Add(this.checkBox_linkLabelExPv_ku);
            this.Controls.Add(this.linkLabelExPv_ku);
            this.Controls.Add(this.labelPv_kuError);
            this.Controls.Add(this.checkBox_linkLabelExStudie);
            this.Controls.Add(this.linkLabelExStudie);
            this.Controls.Add(this.labelStudieError);
            this.Controls.Add(this.checkBox_linkLabelExGarant_dat);
            this.Controls.Add(this.linkLabelExGarant_dat);
            this.Controls.Add(this.labelGarant_datError);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.checkBox_linkLabelExLek_poz);
            this.Controls.Add(this.linkLabelExLek_poz);
            this.Controls.Add(this.labelLek_pozError);
            this.Controls.Add(this.checkBox_linkLabelExUrg_poz);
            this.Controls.Add(this.linkLabelExUrg_poz);
            this.Controls.Add(this.labelUrg_pozError);
            this.Controls.Add(this.checkBox_linkLabelExLeg_vyk);
            this.Controls.Add(this.linkLabelExLeg_vyk);
            this.Controls.Add(this.labelLeg_vykError);
            this.Controls.Add(this.label_linkLabelExText);
            this.Controls.Add(this.linkLabelExText);
            this.Controls.Add(this.labelTextError);
            this.Controls.Add(this.checkBox_linkLabelExText_zaver);
            this.Controls.Add(this.linkLabelExText_zaver);
            this.Controls.Add(this.labelText_zaverError);
            this.Controls.Add(this.checkBox_linkLabelExText_pp);
            this.Controls.Add(this.linkLabelExText_pp);
            this.Controls.Add(this.labelText_ppError);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.checkBox_linkLabelExLe_vys);
            this.Controls.Add(this.linkLabelExLe_vys);
            this.Controls.Add(this.labelLe_vysError);
            this.Controls.Add(this.checkBox_userControl_choice_0);
            this.Controls.Add(this.groupBox_choice_0);
            this.Controls.Add(this.linkLabelEx4);
            this.Controls.Add(this.checkBox_linkLabelExKuzAny);
            this.Controls.Add(this.linkLabelExKuzAny);
            this.Controls.Add(this.labelKuzAnyError);
            this.Controls.Add(this.label_comboBoxTypedTypku);
            this.Controls.Add(this.comboBoxTypedTypku);
            this.Controls.Add(this.linkLabelTypku_RefResolver);
            this.Controls.Add(this.linkLabelTypku_RefResolver2);
            this.Controls.Add(this.labelTypkuError);
            this.Controls.Add(this.checkBox_textBoxTypkuspeclok);
            this.Controls.Add(this.textBoxTypkuspeclok);
            this.Controls.Add(this.labelTypkuspeclokError);
            this.Controls.Add(this.label_comboBoxTypedFazespec);
            this.Controls.Add(this.comboBoxTypedFazespec);
            this.Controls.Add(this.labelFazespecError);
            this.Controls.Add(this.checkBox_textBoxIdku);
            this.Controls.Add(this.textBoxIdku);
            this.Controls.Add(this.labelIdkuError);
            this.Controls.Add(this.checkBox_textBoxIdsub);
            this.Controls.Add(this.textBoxIdsub);
            this.Controls.Add(this.labelIdsubError);
            this.Controls.Add(this.checkBox_textBoxIdkulok);
            this.Controls.Add(this.textBoxIdkulok);
            this.Controls.Add(this.labelIdkulokError);
            this.Controls.Add(this.checkBox_comboBoxTypedUrgentni);
            this.Controls.Add(this.comboBoxTypedUrgentni);
            this.Controls.Add(this.labelUrgentniError);
            this.Controls.Add(this.checkBox_comboBoxTypedUrg_info);
            this.Controls.Add(this.comboBoxTypedUrg_info);
            this.Controls.Add(this.linkLabelUrg_info_RefResolver);
            this.Controls.Add(this.linkLabelUrg_info_RefResolver2);
            this.Controls.Add(this.labelUrg_infoError);
            this.Controls.Add(this.checkBox_comboBoxTypedDuvernost);
            this.Controls.Add(this.comboBoxTypedDuvernost);
            this.Controls.Add(this.labelDuvernostError);
            this.Controls.Add(this.checkBox_comboBoxTypedDuverne);
            this.Controls.Add(this.comboBoxTypedDuverne);
            this.Controls.Add(this.labelDuverneError);

            // Form Properties
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(700, 829);
            this.Name = "userControlKu_zType";
            this.Text = "userControlKu_zType";
            this.ResumeLayout(false);
        }
    }
}
