/*
 * Places each field row as checkbox, input and red error label, 21 pixels below the previous row,
 * then sizes the control and resumes layout.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Drawing;
using System.Numerics;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlNrarType : UserControlBaseWithCtx<Ctx>
    {

        private void InitializeComponentPart4() // pokracovani v pripade velkeho mnozstvi polozek UI
        {



            // Controll nullableDatePickerUz_datum@301 

            this.checkBox_nullableDatePickerUz_datum.SetToolTip("Datum UZ prokazujícího graviditu", null);

            this.checkBox_nullableDatePickerUz_datum.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerUz_datum.Margin = new Padding(0, 0, 0, 0);

            this.nullableDatePickerUz_datum.Name = "nullableDatePickerUz_datum";
            this.nullableDatePickerUz_datum.Location = new Point(156, 1181);
            this.nullableDatePickerUz_datum.Size = new Size(300, 21);
            this.nullableDatePickerUz_datum.SetToolTip("Datum UZ prokazujícího graviditu", null);

            this.nullableDatePickerUz_datum.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerUz_datum.Margin = new Padding(0, 0, 0, 0);

            this.labelUz_datumError.Name = "labelUz_datumError";
            this.labelUz_datumError.Location = new Point(457, 1181);
            this.labelUz_datumError.Size = new Size(150, 21);
            this.labelUz_datumError.AutoEllipsis = true;
            this.labelUz_datumError.ForeColor = Color.Red;

            this.labelUz_datumError.Padding = new Padding(0, 0, 0, 0);
            this.labelUz_datumError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableBigIntegerTextBoxUz_gest_sac_pocet@302 

            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Name = "checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet";
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Location = new Point(5, 1202);
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Text = "uz_gest_sac_pocet";
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.SetToolTip("Počet plod. vajec", null);

            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Name = "nullableBigIntegerTextBoxUz_gest_sac_pocet";
            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Location = new Point(156, 1202);
            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.SetToolTip("Počet plod. vajec", null);

            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Margin = new Padding(0, 0, 0, 0);

            this.labelUz_gest_sac_pocetError.Name = "labelUz_gest_sac_pocetError";
            this.labelUz_gest_sac_pocetError.Location = new Point(457, 1202);
            this.labelUz_gest_sac_pocetError.Size = new Size(150, 21);
            this.labelUz_gest_sac_pocetError.AutoEllipsis = true;
            this.labelUz_gest_sac_pocetError.ForeColor = Color.Red;

            this.labelUz_gest_sac_pocetError.Padding = new Padding(0, 0, 0, 0);
            this.labelUz_gest_sac_pocetError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableBigIntegerTextBoxPlodu_s_akci_pocet@303 

            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Name = "checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet";
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Location = new Point(5, 1223);
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Text = "plodu_s_akci_pocet";
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.SetToolTip("Počet plodů s akcí srd.", null);

            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Name = "nullableBigIntegerTextBoxPlodu_s_akci_pocet";
            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Location = new Point(156, 1223);
            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.SetToolTip("Počet plodů s akcí srd.", null);

            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Margin = new Padding(0, 0, 0, 0);

            this.labelPlodu_s_akci_pocetError.Name = "labelPlodu_s_akci_pocetError";
            this.labelPlodu_s_akci_pocetError.Location = new Point(457, 1223);
            this.labelPlodu_s_akci_pocetError.Size = new Size(150, 21);
            this.labelPlodu_s_akci_pocetError.AutoEllipsis = true;
            this.labelPlodu_s_akci_pocetError.ForeColor = Color.Red;

            this.labelPlodu_s_akci_pocetError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlodu_s_akci_pocetError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableBigIntegerTextBoxMimodel_pocet@304 

            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Name = "checkBox_nullableBigIntegerTextBoxMimodel_pocet";
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Location = new Point(5, 1244);
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Text = "mimodel_pocet";
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.SetToolTip("Počet mimoděl. úhnízděných plod. vajec", null);

            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxMimodel_pocet.Name = "nullableBigIntegerTextBoxMimodel_pocet";
            this.nullableBigIntegerTextBoxMimodel_pocet.Location = new Point(156, 1244);
            this.nullableBigIntegerTextBoxMimodel_pocet.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxMimodel_pocet.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxMimodel_pocet.SetToolTip("Počet mimoděl. úhnízděných plod. vajec", null);

            this.nullableBigIntegerTextBoxMimodel_pocet.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxMimodel_pocet.Margin = new Padding(0, 0, 0, 0);

            this.labelMimodel_pocetError.Name = "labelMimodel_pocetError";
            this.labelMimodel_pocetError.Location = new Point(457, 1244);
            this.labelMimodel_pocetError.Size = new Size(150, 21);
            this.labelMimodel_pocetError.AutoEllipsis = true;
            this.labelMimodel_pocetError.ForeColor = Color.Red;

            this.labelMimodel_pocetError.Padding = new Padding(0, 0, 0, 0);
            this.labelMimodel_pocetError.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxGrav_klinicka_zda_vznikla@305 

            this.checkBox_textBoxGrav_klinicka_zda_vznikla.Name = "checkBox_textBoxGrav_klinicka_zda_vznikla";
            this.checkBox_textBoxGrav_klinicka_zda_vznikla.Location = new Point(5, 1265);
            this.checkBox_textBoxGrav_klinicka_zda_vznikla.Size = new Size(150, 21);
            this.checkBox_textBoxGrav_klinicka_zda_vznikla.Text = "grav_klinicka_zda_vznikla";
            this.checkBox_textBoxGrav_klinicka_zda_vznikla.AutoEllipsis = true;
            this.checkBox_textBoxGrav_klinicka_zda_vznikla.SetToolTip("Byla dosažena klin. gravidita dle číselníku BylaDosazenaGravidita", null);

            this.checkBox_textBoxGrav_klinicka_zda_vznikla.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxGrav_klinicka_zda_vznikla.Margin = new Padding(0, 0, 0, 0);

            this.textBoxGrav_klinicka_zda_vznikla.Name = "textBoxGrav_klinicka_zda_vznikla";
            this.textBoxGrav_klinicka_zda_vznikla.Location = new Point(156, 1265);
            this.textBoxGrav_klinicka_zda_vznikla.Size = new Size(300, 21);
            this.textBoxGrav_klinicka_zda_vznikla.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxGrav_klinicka_zda_vznikla.SetToolTip("Byla dosažena klin. gravidita dle číselníku BylaDosazenaGravidita", null);

            this.textBoxGrav_klinicka_zda_vznikla.Padding = new Padding(0, 0, 0, 0);
            this.textBoxGrav_klinicka_zda_vznikla.Margin = new Padding(0, 0, 0, 0);

            this.labelGrav_klinicka_zda_vzniklaError.Name = "labelGrav_klinicka_zda_vzniklaError";
            this.labelGrav_klinicka_zda_vzniklaError.Location = new Point(457, 1265);
            this.labelGrav_klinicka_zda_vzniklaError.Size = new Size(150, 21);
            this.labelGrav_klinicka_zda_vzniklaError.AutoEllipsis = true;
            this.labelGrav_klinicka_zda_vzniklaError.ForeColor = Color.Red;

            this.labelGrav_klinicka_zda_vzniklaError.Padding = new Padding(0, 0, 0, 0);
            this.labelGrav_klinicka_zda_vzniklaError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableDatePickerArtef_redukce_datum@306 

            this.checkBox_nullableDatePickerArtef_redukce_datum.Name = "checkBox_nullableDatePickerArtef_redukce_datum";
            this.checkBox_nullableDatePickerArtef_redukce_datum.Location = new Point(5, 1286);
            this.checkBox_nullableDatePickerArtef_redukce_datum.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerArtef_redukce_datum.Text = "artef_redukce_datum";
            this.checkBox_nullableDatePickerArtef_redukce_datum.AutoEllipsis = true;
            this.checkBox_nullableDatePickerArtef_redukce_datum.SetToolTip("Indikovaná redukce mnohočet těh. provedena dne", null);

            this.checkBox_nullableDatePickerArtef_redukce_datum.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerArtef_redukce_datum.Margin = new Padding(0, 0, 0, 0);

            this.nullableDatePickerArtef_redukce_datum.Name = "nullableDatePickerArtef_redukce_datum";
            this.nullableDatePickerArtef_redukce_datum.Location = new Point(156, 1286);
            this.nullableDatePickerArtef_redukce_datum.Size = new Size(300, 21);
            this.nullableDatePickerArtef_redukce_datum.SetToolTip("Indikovaná redukce mnohočet těh. provedena dne", null);

            this.nullableDatePickerArtef_redukce_datum.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerArtef_redukce_datum.Margin = new Padding(0, 0, 0, 0);

            this.labelArtef_redukce_datumError.Name = "labelArtef_redukce_datumError";
            this.labelArtef_redukce_datumError.Location = new Point(457, 1286);
            this.labelArtef_redukce_datumError.Size = new Size(150, 21);
            this.labelArtef_redukce_datumError.AutoEllipsis = true;
            this.labelArtef_redukce_datumError.ForeColor = Color.Red;

            this.labelArtef_redukce_datumError.Padding = new Padding(0, 0, 0, 0);
            this.labelArtef_redukce_datumError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableBigIntegerTextBoxArtef_redukce_o_kolik@307 

            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Name = "checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik";
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Location = new Point(5, 1307);
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Text = "artef_redukce_o_kolik";
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.SetToolTip("Redukováno o kolik plodů", null);

            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Name = "nullableBigIntegerTextBoxArtef_redukce_o_kolik";
            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Location = new Point(156, 1307);
            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.SetToolTip("Redukováno o kolik plodů", null);

            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Margin = new Padding(0, 0, 0, 0);

            this.labelArtef_redukce_o_kolikError.Name = "labelArtef_redukce_o_kolikError";
            this.labelArtef_redukce_o_kolikError.Location = new Point(457, 1307);
            this.labelArtef_redukce_o_kolikError.Size = new Size(150, 21);
            this.labelArtef_redukce_o_kolikError.AutoEllipsis = true;
            this.labelArtef_redukce_o_kolikError.ForeColor = Color.Red;

            this.labelArtef_redukce_o_kolikError.Padding = new Padding(0, 0, 0, 0);
            this.labelArtef_redukce_o_kolikError.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxGrav_vysledek@308 

            this.checkBox_textBoxGrav_vysledek.Name = "checkBox_textBoxGrav_vysledek";
            this.checkBox_textBoxGrav_vysledek.Location = new Point(5, 1328);
            this.checkBox_textBoxGrav_vysledek.Size = new Size(150, 21);
            this.checkBox_textBoxGrav_vysledek.Text = "grav_vysledek";
            this.checkBox_textBoxGrav_vysledek.AutoEllipsis = true;
            this.checkBox_textBoxGrav_vysledek.SetToolTip("Výsledek gravidity dle číselníku VysledekGravidity", null);

            this.checkBox_textBoxGrav_vysledek.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxGrav_vysledek.Margin = new Padding(0, 0, 0, 0);

            this.textBoxGrav_vysledek.Name = "textBoxGrav_vysledek";
            this.textBoxGrav_vysledek.Location = new Point(156, 1328);
            this.textBoxGrav_vysledek.Size = new Size(300, 21);
            this.textBoxGrav_vysledek.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxGrav_vysledek.SetToolTip("Výsledek gravidity dle číselníku VysledekGravidity", null);

            this.textBoxGrav_vysledek.Padding = new Padding(0, 0, 0, 0);
            this.textBoxGrav_vysledek.Margin = new Padding(0, 0, 0, 0);

            this.labelGrav_vysledekError.Name = "labelGrav_vysledekError";
            this.labelGrav_vysledekError.Location = new Point(457, 1328);
            this.labelGrav_vysledekError.Size = new Size(150, 21);
            this.labelGrav_vysledekError.AutoEllipsis = true;
            this.labelGrav_vysledekError.ForeColor = Color.Red;

            this.labelGrav_vysledekError.Padding = new Padding(0, 0, 0, 0);
            this.labelGrav_vysledekError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableDatePickerGrav_datum_ukonc@309 

            this.checkBox_nullableDatePickerGrav_datum_ukonc.Name = "checkBox_nullableDatePickerGrav_datum_ukonc";
            this.checkBox_nullableDatePickerGrav_datum_ukonc.Location = new Point(5, 1349);
            this.checkBox_nullableDatePickerGrav_datum_ukonc.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerGrav_datum_ukonc.Text = "grav_datum_ukonc";
            this.checkBox_nullableDatePickerGrav_datum_ukonc.AutoEllipsis = true;
            this.checkBox_nullableDatePickerGrav_datum_ukonc.SetToolTip("Datum ukončení gravidity", null);

            this.checkBox_nullableDatePickerGrav_datum_ukonc.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerGrav_datum_ukonc.Margin = new Padding(0, 0, 0, 0);

            this.nullableDatePickerGrav_datum_ukonc.Name = "nullableDatePickerGrav_datum_ukonc";
            this.nullableDatePickerGrav_datum_ukonc.Location = new Point(156, 1349);
            this.nullableDatePickerGrav_datum_ukonc.Size = new Size(300, 21);
            this.nullableDatePickerGrav_datum_ukonc.SetToolTip("Datum ukončení gravidity", null);

            this.nullableDatePickerGrav_datum_ukonc.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerGrav_datum_ukonc.Margin = new Padding(0, 0, 0, 0);

            this.labelGrav_datum_ukoncError.Name = "labelGrav_datum_ukoncError";
            this.labelGrav_datum_ukoncError.Location = new Point(457, 1349);
            this.labelGrav_datum_ukoncError.Size = new Size(150, 21);
            this.labelGrav_datum_ukoncError.AutoEllipsis = true;
            this.labelGrav_datum_ukoncError.ForeColor = Color.Red;

            this.labelGrav_datum_ukoncError.Padding = new Padding(0, 0, 0, 0);
            this.labelGrav_datum_ukoncError.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxGrav_pocet_poroz_plodu@310 

            this.checkBox_textBoxGrav_pocet_poroz_plodu.Name = "checkBox_textBoxGrav_pocet_poroz_plodu";
            this.checkBox_textBoxGrav_pocet_poroz_plodu.Location = new Point(5, 1370);
            this.checkBox_textBoxGrav_pocet_poroz_plodu.Size = new Size(150, 21);
            this.checkBox_textBoxGrav_pocet_poroz_plodu.Text = "grav_pocet_poroz_plodu";
            this.checkBox_textBoxGrav_pocet_poroz_plodu.AutoEllipsis = true;
            this.checkBox_textBoxGrav_pocet_poroz_plodu.SetToolTip("Počet porozených plodů", null);

            this.checkBox_textBoxGrav_pocet_poroz_plodu.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxGrav_pocet_poroz_plodu.Margin = new Padding(0, 0, 0, 0);

            this.textBoxGrav_pocet_poroz_plodu.Name = "textBoxGrav_pocet_poroz_plodu";
            this.textBoxGrav_pocet_poroz_plodu.Location = new Point(156, 1370);
            this.textBoxGrav_pocet_poroz_plodu.Size = new Size(300, 21);
            this.textBoxGrav_pocet_poroz_plodu.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxGrav_pocet_poroz_plodu.SetToolTip("Počet porozených plodů", null);

            this.textBoxGrav_pocet_poroz_plodu.Padding = new Padding(0, 0, 0, 0);
            this.textBoxGrav_pocet_poroz_plodu.Margin = new Padding(0, 0, 0, 0);

            this.labelGrav_pocet_poroz_ploduError.Name = "labelGrav_pocet_poroz_ploduError";
            this.labelGrav_pocet_poroz_ploduError.Location = new Point(457, 1370);
            this.labelGrav_pocet_poroz_ploduError.Size = new Size(150, 21);
            this.labelGrav_pocet_poroz_ploduError.AutoEllipsis = true;
            this.labelGrav_pocet_poroz_ploduError.ForeColor = Color.Red;

            this.labelGrav_pocet_poroz_ploduError.Padding = new Padding(0, 0, 0, 0);
            this.labelGrav_pocet_poroz_ploduError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableDatePickerUkonceno_sklad_emb@311 

            this.checkBox_nullableDatePickerUkonceno_sklad_emb.Name = "checkBox_nullableDatePickerUkonceno_sklad_emb";
            this.checkBox_nullableDatePickerUkonceno_sklad_emb.Location = new Point(5, 1391);
            this.checkBox_nullableDatePickerUkonceno_sklad_emb.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerUkonceno_sklad_emb.Text = "ukonceno_sklad_emb";
            this.checkBox_nullableDatePickerUkonceno_sklad_emb.AutoEllipsis = true;
            this.checkBox_nullableDatePickerUkonceno_sklad_emb.SetToolTip("Datum ukončení skladování embryí (oocytů)", null);

            this.checkBox_nullableDatePickerUkonceno_sklad_emb.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerUkonceno_sklad_emb.Margin = new Padding(0, 0, 0, 0);

            this.nullableDatePickerUkonceno_sklad_emb.Name = "nullableDatePickerUkonceno_sklad_emb";
            this.nullableDatePickerUkonceno_sklad_emb.Location = new Point(156, 1391);
            this.nullableDatePickerUkonceno_sklad_emb.Size = new Size(300, 21);
            this.nullableDatePickerUkonceno_sklad_emb.SetToolTip("Datum ukončení skladování embryí (oocytů)", null);

            this.nullableDatePickerUkonceno_sklad_emb.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerUkonceno_sklad_emb.Margin = new Padding(0, 0, 0, 0);

            this.labelUkonceno_sklad_embError.Name = "labelUkonceno_sklad_embError";
            this.labelUkonceno_sklad_embError.Location = new Point(457, 1391);
            this.labelUkonceno_sklad_embError.Size = new Size(150, 21);
            this.labelUkonceno_sklad_embError.AutoEllipsis = true;
            this.labelUkonceno_sklad_embError.ForeColor = Color.Red;

            this.labelUkonceno_sklad_embError.Padding = new Padding(0, 0, 0, 0);
            this.labelUkonceno_sklad_embError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableBigIntegerTextBoxDarovano_emb_pocet@312 

            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Name = "checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet";
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Location = new Point(5, 1412);
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Text = "darovano_emb_pocet";
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.SetToolTip("Počet darovaných původně svých skladovaných embryí (oocytů)", null);

            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxDarovano_emb_pocet.Name = "nullableBigIntegerTextBoxDarovano_emb_pocet";
            this.nullableBigIntegerTextBoxDarovano_emb_pocet.Location = new Point(156, 1412);
            this.nullableBigIntegerTextBoxDarovano_emb_pocet.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxDarovano_emb_pocet.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxDarovano_emb_pocet.SetToolTip("Počet darovaných původně svých skladovaných embryí (oocytů)", null);

            this.nullableBigIntegerTextBoxDarovano_emb_pocet.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxDarovano_emb_pocet.Margin = new Padding(0, 0, 0, 0);

            this.labelDarovano_emb_pocetError.Name = "labelDarovano_emb_pocetError";
            this.labelDarovano_emb_pocetError.Location = new Point(457, 1412);
            this.labelDarovano_emb_pocetError.Size = new Size(150, 21);
            this.labelDarovano_emb_pocetError.AutoEllipsis = true;
            this.labelDarovano_emb_pocetError.ForeColor = Color.Red;

            this.labelDarovano_emb_pocetError.Padding = new Padding(0, 0, 0, 0);
            this.labelDarovano_emb_pocetError.Margin = new Padding(0, 0, 0, 0);


            // Controll nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani@313 

            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Name = "checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani";
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Location = new Point(5, 1433);
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Text = "ukonceno_sklad_emb_bez_darovani";
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.SetToolTip("Počet ukonč. skladování (emb, oo) jinak než darováním", null);

            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Name = "nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani";
            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Location = new Point(156, 1433);
            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.SetToolTip("Počet ukonč. skladování (emb, oo) jinak než darováním", null);

            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Margin = new Padding(0, 0, 0, 0);

            this.labelUkonceno_sklad_emb_bez_darovaniError.Name = "labelUkonceno_sklad_emb_bez_darovaniError";
            this.labelUkonceno_sklad_emb_bez_darovaniError.Location = new Point(457, 1433);
            this.labelUkonceno_sklad_emb_bez_darovaniError.Size = new Size(150, 21);
            this.labelUkonceno_sklad_emb_bez_darovaniError.AutoEllipsis = true;
            this.labelUkonceno_sklad_emb_bez_darovaniError.ForeColor = Color.Red;

            this.labelUkonceno_sklad_emb_bez_darovaniError.Padding = new Padding(0, 0, 0, 0);
            this.labelUkonceno_sklad_emb_bez_darovaniError.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxMetoda_zisk_sp1@314 

            this.checkBox_textBoxMetoda_zisk_sp1.Name = "checkBox_textBoxMetoda_zisk_sp1";
            this.checkBox_textBoxMetoda_zisk_sp1.Location = new Point(5, 1454);
            this.checkBox_textBoxMetoda_zisk_sp1.Size = new Size(150, 21);
            this.checkBox_textBoxMetoda_zisk_sp1.Text = "metoda_zisk_sp1";
            this.checkBox_textBoxMetoda_zisk_sp1.AutoEllipsis = true;
            this.checkBox_textBoxMetoda_zisk_sp1.SetToolTip("Metoda získanií spermií 1 dle číselníku MetodaZiskaniSpermii", null);

            this.checkBox_textBoxMetoda_zisk_sp1.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxMetoda_zisk_sp1.Margin = new Padding(0, 0, 0, 0);

            this.textBoxMetoda_zisk_sp1.Name = "textBoxMetoda_zisk_sp1";
            this.textBoxMetoda_zisk_sp1.Location = new Point(156, 1454);
            this.textBoxMetoda_zisk_sp1.Size = new Size(300, 21);
            this.textBoxMetoda_zisk_sp1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxMetoda_zisk_sp1.SetToolTip("Metoda získanií spermií 1 dle číselníku MetodaZiskaniSpermii", null);

            this.textBoxMetoda_zisk_sp1.Padding = new Padding(0, 0, 0, 0);
            this.textBoxMetoda_zisk_sp1.Margin = new Padding(0, 0, 0, 0);

            this.labelMetoda_zisk_sp1Error.Name = "labelMetoda_zisk_sp1Error";
            this.labelMetoda_zisk_sp1Error.Location = new Point(457, 1454);
            this.labelMetoda_zisk_sp1Error.Size = new Size(150, 21);
            this.labelMetoda_zisk_sp1Error.AutoEllipsis = true;
            this.labelMetoda_zisk_sp1Error.ForeColor = Color.Red;

            this.labelMetoda_zisk_sp1Error.Padding = new Padding(0, 0, 0, 0);
            this.labelMetoda_zisk_sp1Error.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxMetoda_zisk_sp2@315 

            this.checkBox_textBoxMetoda_zisk_sp2.Name = "checkBox_textBoxMetoda_zisk_sp2";
            this.checkBox_textBoxMetoda_zisk_sp2.Location = new Point(5, 1475);
            this.checkBox_textBoxMetoda_zisk_sp2.Size = new Size(150, 21);
            this.checkBox_textBoxMetoda_zisk_sp2.Text = "metoda_zisk_sp2";
            this.checkBox_textBoxMetoda_zisk_sp2.AutoEllipsis = true;
            this.checkBox_textBoxMetoda_zisk_sp2.SetToolTip("Metoda získanií spermií 2 dle číselníku MetodaZiskaniSpermii", null);

            this.checkBox_textBoxMetoda_zisk_sp2.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxMetoda_zisk_sp2.Margin = new Padding(0, 0, 0, 0);

            this.textBoxMetoda_zisk_sp2.Name = "textBoxMetoda_zisk_sp2";
            this.textBoxMetoda_zisk_sp2.Location = new Point(156, 1475);
            this.textBoxMetoda_zisk_sp2.Size = new Size(300, 21);
            this.textBoxMetoda_zisk_sp2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxMetoda_zisk_sp2.SetToolTip("Metoda získanií spermií 2 dle číselníku MetodaZiskaniSpermii", null);

            this.textBoxMetoda_zisk_sp2.Padding = new Padding(0, 0, 0, 0);
            this.textBoxMetoda_zisk_sp2.Margin = new Padding(0, 0, 0, 0);

            this.labelMetoda_zisk_sp2Error.Name = "labelMetoda_zisk_sp2Error";
            this.labelMetoda_zisk_sp2Error.Location = new Point(457, 1475);
            this.labelMetoda_zisk_sp2Error.Size = new Size(150, 21);
            this.labelMetoda_zisk_sp2Error.AutoEllipsis = true;
            this.labelMetoda_zisk_sp2Error.ForeColor = Color.Red;

            this.labelMetoda_zisk_sp2Error.Padding = new Padding(0, 0, 0, 0);
            this.labelMetoda_zisk_sp2Error.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxJmeno@316 

            this.checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
            this.checkBox_textBoxJmeno.Location = new Point(5, 1496);
            this.checkBox_textBoxJmeno.Size = new Size(150, 21);
            this.checkBox_textBoxJmeno.Text = "jmeno";
            this.checkBox_textBoxJmeno.AutoEllipsis = true;

            this.checkBox_textBoxJmeno.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxJmeno.Margin = new Padding(0, 0, 0, 0);

            this.textBoxJmeno.Name = "textBoxJmeno";
            this.textBoxJmeno.Location = new Point(156, 1496);
            this.textBoxJmeno.Size = new Size(300, 21);
            this.textBoxJmeno.BorderStyle = BorderStyle.FixedSingle;

            this.textBoxJmeno.Padding = new Padding(0, 0, 0, 0);
            this.textBoxJmeno.Margin = new Padding(0, 0, 0, 0);

            this.labelJmenoError.Name = "labelJmenoError";
            this.labelJmenoError.Location = new Point(457, 1496);
            this.labelJmenoError.Size = new Size(150, 21);
            this.labelJmenoError.AutoEllipsis = true;
            this.labelJmenoError.ForeColor = Color.Red;

            this.labelJmenoError.Padding = new Padding(0, 0, 0, 0);
            this.labelJmenoError.Margin = new Padding(0, 0, 0, 0);


            // Controll textBoxPrijmeni@317 

            this.checkBox_textBoxPrijmeni.Name = "checkBox_textBoxPrijmeni";
            this.checkBox_textBoxPrijmeni.Location = new Point(5, 1517);
            this.checkBox_textBoxPrijmeni.Size = new Size(150, 21);
            this.checkBox_textBoxPrijmeni.Text = "prijmeni";
            this.checkBox_textBoxPrijmeni.AutoEllipsis = true;

            this.checkBox_textBoxPrijmeni.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPrijmeni.Margin = new Padding(0, 0, 0, 0);

            this.textBoxPrijmeni.Name = "textBoxPrijmeni";
            this.textBoxPrijmeni.Location = new Point(156, 1517);
            this.textBoxPrijmeni.Size = new Size(300, 21);
            this.textBoxPrijmeni.BorderStyle = BorderStyle.FixedSingle;

            this.textBoxPrijmeni.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPrijmeni.Margin = new Padding(0, 0, 0, 0);

            this.labelPrijmeniError.Name = "labelPrijmeniError";
            this.labelPrijmeniError.Location = new Point(457, 1517);
            this.labelPrijmeniError.Size = new Size(150, 21);
            this.labelPrijmeniError.AutoEllipsis = true;
            this.labelPrijmeniError.ForeColor = Color.Red;

            this.labelPrijmeniError.Padding = new Padding(0, 0, 0, 0);
            this.labelPrijmeniError.Margin = new Padding(0, 0, 0, 0);


            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 1543);
            this.Name = "userControlNrarType";
            this.Text = "userControlNrarType";
            this.ResumeLayout(false);

        }
    }
}
