/*
 * Sets up form rows 21 pixels apart, from y 698 to 1181: a checkbox at x 5, its input at 156, and
 * a red error label at 457.
 */
using System.Data.Common;
using System.Drawing;
using System.Numerics;
using System.Reflection.Emit;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;


namespace Dasta4
{
    public partial class UserControlNrarType : UserControlBaseWithCtx<Ctx>
    {
        private void InitializeComponentPart3()
		{
			// 
			// nullableDatePickerUkonceni_cy_datum
			// 
			this.nullableDatePickerUkonceni_cy_datum.Name = "nullableDatePickerUkonceni_cy_datum";
			this.nullableDatePickerUkonceni_cy_datum.Location = new System.Drawing.Point(156, 698);
			this.nullableDatePickerUkonceni_cy_datum.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerUkonceni_cy_datum.SetToolTip("Datum ukončení cyklu");
			this.nullableDatePickerUkonceni_cy_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerUkonceni_cy_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUkonceni_cy_datumError
			// 
			this.labelUkonceni_cy_datumError.Name = "labelUkonceni_cy_datumError";
			this.labelUkonceni_cy_datumError.Location = new System.Drawing.Point(457, 698);
			this.labelUkonceni_cy_datumError.Size = new System.Drawing.Size(150, 21);
			this.labelUkonceni_cy_datumError.AutoEllipsis = true;
			this.labelUkonceni_cy_datumError.ForeColor = System.Drawing.Color.Red;
			this.labelUkonceni_cy_datumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUkonceni_cy_datumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerOdber_oo_datum
			// 
			this.checkBox_nullableDatePickerOdber_oo_datum.Name = "checkBox_nullableDatePickerOdber_oo_datum";
			this.checkBox_nullableDatePickerOdber_oo_datum.Location = new System.Drawing.Point(5, 719);
			this.checkBox_nullableDatePickerOdber_oo_datum.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerOdber_oo_datum.Text = "odber_oo_datum";
			this.checkBox_nullableDatePickerOdber_oo_datum.AutoEllipsis = true;
			this.checkBox_nullableDatePickerOdber_oo_datum.SetToolTip("Datum odběru oocytů z ovarií");
			this.checkBox_nullableDatePickerOdber_oo_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerOdber_oo_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerOdber_oo_datum
			// 
			this.nullableDatePickerOdber_oo_datum.Name = "nullableDatePickerOdber_oo_datum";
			this.nullableDatePickerOdber_oo_datum.Location = new System.Drawing.Point(156, 719);
			this.nullableDatePickerOdber_oo_datum.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerOdber_oo_datum.SetToolTip("Datum odběru oocytů z ovarií");
			this.nullableDatePickerOdber_oo_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerOdber_oo_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOdber_oo_datumError
			// 
			this.labelOdber_oo_datumError.Name = "labelOdber_oo_datumError";
			this.labelOdber_oo_datumError.Location = new System.Drawing.Point(457, 719);
			this.labelOdber_oo_datumError.Size = new System.Drawing.Size(150, 21);
			this.labelOdber_oo_datumError.AutoEllipsis = true;
			this.labelOdber_oo_datumError.ForeColor = System.Drawing.Color.Red;
			this.labelOdber_oo_datumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOdber_oo_datumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxOdber_oo_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Name = "checkBox_nullableBigIntegerTextBoxOdber_oo_pocet";
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Location = new System.Drawing.Point(5, 740);
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Text = "odber_oo_pocet";
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.SetToolTip("Počet nalezených oocytů");
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxOdber_oo_pocet
			// 
			this.nullableBigIntegerTextBoxOdber_oo_pocet.Name = "nullableBigIntegerTextBoxOdber_oo_pocet";
			this.nullableBigIntegerTextBoxOdber_oo_pocet.Location = new System.Drawing.Point(156, 740);
			this.nullableBigIntegerTextBoxOdber_oo_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxOdber_oo_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxOdber_oo_pocet.SetToolTip("Počet nalezených oocytů");
			this.nullableBigIntegerTextBoxOdber_oo_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxOdber_oo_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOdber_oo_pocetError
			// 
			this.labelOdber_oo_pocetError.Name = "labelOdber_oo_pocetError";
			this.labelOdber_oo_pocetError.Location = new System.Drawing.Point(457, 740);
			this.labelOdber_oo_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelOdber_oo_pocetError.AutoEllipsis = true;
			this.labelOdber_oo_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelOdber_oo_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOdber_oo_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Name = "checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet";
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Location = new System.Drawing.Point(5, 761);
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Text = "zmrazenych_oo_pocet";
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.SetToolTip("Zmrazeno oocytů pro tuto ženu");
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxZmrazenych_oo_pocet
			// 
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Name = "nullableBigIntegerTextBoxZmrazenych_oo_pocet";
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Location = new System.Drawing.Point(156, 761);
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.SetToolTip("Zmrazeno oocytů pro tuto ženu");
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZmrazenych_oo_pocetError
			// 
			this.labelZmrazenych_oo_pocetError.Name = "labelZmrazenych_oo_pocetError";
			this.labelZmrazenych_oo_pocetError.Location = new System.Drawing.Point(457, 761);
			this.labelZmrazenych_oo_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelZmrazenych_oo_pocetError.AutoEllipsis = true;
			this.labelZmrazenych_oo_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelZmrazenych_oo_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZmrazenych_oo_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Name = "checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet";
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Location = new System.Drawing.Point(5, 782);
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Text = "darovala_cerstvych_oo_pocet";
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.SetToolTip("Darovala čerstvých oocytů");
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet
			// 
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Name = "nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet";
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Location = new System.Drawing.Point(156, 782);
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.SetToolTip("Darovala čerstvých oocytů");
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDarovala_cerstvych_oo_pocetError
			// 
			this.labelDarovala_cerstvych_oo_pocetError.Name = "labelDarovala_cerstvych_oo_pocetError";
			this.labelDarovala_cerstvych_oo_pocetError.Location = new System.Drawing.Point(457, 782);
			this.labelDarovala_cerstvych_oo_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelDarovala_cerstvych_oo_pocetError.AutoEllipsis = true;
			this.labelDarovala_cerstvych_oo_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelDarovala_cerstvych_oo_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDarovala_cerstvych_oo_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Name = "checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet";
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Location = new System.Drawing.Point(5, 803);
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Text = "darovala_ke_zmraz_pocet";
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.SetToolTip("Darovala ke zmrazení počet oocytů");
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet
			// 
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Name = "nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet";
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Location = new System.Drawing.Point(156, 803);
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.SetToolTip("Darovala ke zmrazení počet oocytů");
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDarovala_ke_zmraz_pocetError
			// 
			this.labelDarovala_ke_zmraz_pocetError.Name = "labelDarovala_ke_zmraz_pocetError";
			this.labelDarovala_ke_zmraz_pocetError.Location = new System.Drawing.Point(457, 803);
			this.labelDarovala_ke_zmraz_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelDarovala_ke_zmraz_pocetError.AutoEllipsis = true;
			this.labelDarovala_ke_zmraz_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelDarovala_ke_zmraz_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDarovala_ke_zmraz_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Name = "checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet";
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Location = new System.Drawing.Point(5, 824);
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Text = "vlast_oo_emb_rozmraz_pocet";
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.SetToolTip("Počet rozmražených vlastních oo. či emb.");
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet
			// 
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Name = "nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet";
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Location = new System.Drawing.Point(156, 824);
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.SetToolTip("Počet rozmražených vlastních oo. či emb.");
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVlast_oo_emb_rozmraz_pocetError
			// 
			this.labelVlast_oo_emb_rozmraz_pocetError.Name = "labelVlast_oo_emb_rozmraz_pocetError";
			this.labelVlast_oo_emb_rozmraz_pocetError.Location = new System.Drawing.Point(457, 824);
			this.labelVlast_oo_emb_rozmraz_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelVlast_oo_emb_rozmraz_pocetError.AutoEllipsis = true;
			this.labelVlast_oo_emb_rozmraz_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelVlast_oo_emb_rozmraz_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVlast_oo_emb_rozmraz_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Name = "checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet";
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Location = new System.Drawing.Point(5, 845);
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Text = "prijate_oo_od_dar_pocet";
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.SetToolTip("Počet cizích přijatých oocytů čerstvých");
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet
			// 
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Name = "nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet";
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Location = new System.Drawing.Point(156, 845);
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.SetToolTip("Počet cizích přijatých oocytů čerstvých");
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPrijate_oo_od_dar_pocetError
			// 
			this.labelPrijate_oo_od_dar_pocetError.Name = "labelPrijate_oo_od_dar_pocetError";
			this.labelPrijate_oo_od_dar_pocetError.Location = new System.Drawing.Point(457, 845);
			this.labelPrijate_oo_od_dar_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelPrijate_oo_od_dar_pocetError.AutoEllipsis = true;
			this.labelPrijate_oo_od_dar_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelPrijate_oo_od_dar_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrijate_oo_od_dar_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Name = "checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet";
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Location = new System.Drawing.Point(5, 866);
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Text = "prijata_oo_emb_od_dar_pocet";
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.SetToolTip("Počet cizích přijatých oo. či emb. rozmražených z kryokontejneru");
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet
			// 
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Name = "nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet";
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Location = new System.Drawing.Point(156, 866);
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.SetToolTip("Počet cizích přijatých oo. či emb. rozmražených z kryokontejneru");
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPrijata_oo_emb_od_dar_pocetError
			// 
			this.labelPrijata_oo_emb_od_dar_pocetError.Name = "labelPrijata_oo_emb_od_dar_pocetError";
			this.labelPrijata_oo_emb_od_dar_pocetError.Location = new System.Drawing.Point(457, 866);
			this.labelPrijata_oo_emb_od_dar_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelPrijata_oo_emb_od_dar_pocetError.AutoEllipsis = true;
			this.labelPrijata_oo_emb_od_dar_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelPrijata_oo_emb_od_dar_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrijata_oo_emb_od_dar_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerOploz_datum
			// 
			this.checkBox_nullableDatePickerOploz_datum.Name = "checkBox_nullableDatePickerOploz_datum";
			this.checkBox_nullableDatePickerOploz_datum.Location = new System.Drawing.Point(5, 887);
			this.checkBox_nullableDatePickerOploz_datum.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerOploz_datum.Text = "oploz_datum";
			this.checkBox_nullableDatePickerOploz_datum.AutoEllipsis = true;
			this.checkBox_nullableDatePickerOploz_datum.SetToolTip("Datum oplození oocytů");
			this.checkBox_nullableDatePickerOploz_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerOploz_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerOploz_datum
			// 
			this.nullableDatePickerOploz_datum.Name = "nullableDatePickerOploz_datum";
			this.nullableDatePickerOploz_datum.Location = new System.Drawing.Point(156, 887);
			this.nullableDatePickerOploz_datum.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerOploz_datum.SetToolTip("Datum oplození oocytů");
			this.nullableDatePickerOploz_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerOploz_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOploz_datumError
			// 
			this.labelOploz_datumError.Name = "labelOploz_datumError";
			this.labelOploz_datumError.Location = new System.Drawing.Point(457, 887);
			this.labelOploz_datumError.Size = new System.Drawing.Size(150, 21);
			this.labelOploz_datumError.AutoEllipsis = true;
			this.labelOploz_datumError.ForeColor = System.Drawing.Color.Red;
			this.labelOploz_datumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOploz_datumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf
			// 
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Name = "checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf";
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Location = new System.Drawing.Point(5, 908);
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Text = "oplozovano_oo_ivf";
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.SetToolTip("Počet oplozovaných IVF");
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxOplozovano_oo_ivf
			// 
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Name = "nullableBigIntegerTextBoxOplozovano_oo_ivf";
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Location = new System.Drawing.Point(156, 908);
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.SetToolTip("Počet oplozovaných IVF");
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOplozovano_oo_ivfError
			// 
			this.labelOplozovano_oo_ivfError.Name = "labelOplozovano_oo_ivfError";
			this.labelOplozovano_oo_ivfError.Location = new System.Drawing.Point(457, 908);
			this.labelOplozovano_oo_ivfError.Size = new System.Drawing.Size(150, 21);
			this.labelOplozovano_oo_ivfError.AutoEllipsis = true;
			this.labelOplozovano_oo_ivfError.ForeColor = System.Drawing.Color.Red;
			this.labelOplozovano_oo_ivfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOplozovano_oo_ivfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi
			// 
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Name = "checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi";
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Location = new System.Drawing.Point(5, 929);
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Text = "oplozovano_oo_icsi";
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.SetToolTip("Počet oplozovaných ICSI");
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxOplozovano_oo_icsi
			// 
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Name = "nullableBigIntegerTextBoxOplozovano_oo_icsi";
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Location = new System.Drawing.Point(156, 929);
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.SetToolTip("Počet oplozovaných ICSI");
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOplozovano_oo_icsiError
			// 
			this.labelOplozovano_oo_icsiError.Name = "labelOplozovano_oo_icsiError";
			this.labelOplozovano_oo_icsiError.Location = new System.Drawing.Point(457, 929);
			this.labelOplozovano_oo_icsiError.Size = new System.Drawing.Size(150, 21);
			this.labelOplozovano_oo_icsiError.AutoEllipsis = true;
			this.labelOplozovano_oo_icsiError.ForeColor = System.Drawing.Color.Red;
			this.labelOplozovano_oo_icsiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOplozovano_oo_icsiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Name = "checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet";
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Location = new System.Drawing.Point(5, 950);
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Text = "dipl_zygot_pocet";
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.SetToolTip("Počet diplodiních zygot");
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxDipl_zygot_pocet
			// 
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.Name = "nullableBigIntegerTextBoxDipl_zygot_pocet";
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.Location = new System.Drawing.Point(156, 950);
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.SetToolTip("Počet diplodiních zygot");
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDipl_zygot_pocetError
			// 
			this.labelDipl_zygot_pocetError.Name = "labelDipl_zygot_pocetError";
			this.labelDipl_zygot_pocetError.Location = new System.Drawing.Point(457, 950);
			this.labelDipl_zygot_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelDipl_zygot_pocetError.AutoEllipsis = true;
			this.labelDipl_zygot_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelDipl_zygot_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDipl_zygot_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPgt_provedeno
			// 
			this.checkBox_textBoxPgt_provedeno.Name = "checkBox_textBoxPgt_provedeno";
			this.checkBox_textBoxPgt_provedeno.Location = new System.Drawing.Point(5, 971);
			this.checkBox_textBoxPgt_provedeno.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPgt_provedeno.Text = "pgt_provedeno";
			this.checkBox_textBoxPgt_provedeno.AutoEllipsis = true;
			this.checkBox_textBoxPgt_provedeno.SetToolTip("Bylo provedeno PGT (ano / ne)");
			this.checkBox_textBoxPgt_provedeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPgt_provedeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPgt_provedeno
			// 
			this.textBoxPgt_provedeno.Name = "textBoxPgt_provedeno";
			this.textBoxPgt_provedeno.Location = new System.Drawing.Point(156, 971);
			this.textBoxPgt_provedeno.Size = new System.Drawing.Size(300, 21);
			this.textBoxPgt_provedeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPgt_provedeno.SetToolTip("Bylo provedeno PGT (ano / ne)");
			this.textBoxPgt_provedeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPgt_provedeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPgt_provedenoError
			// 
			this.labelPgt_provedenoError.Name = "labelPgt_provedenoError";
			this.labelPgt_provedenoError.Location = new System.Drawing.Point(457, 971);
			this.labelPgt_provedenoError.Size = new System.Drawing.Size(150, 21);
			this.labelPgt_provedenoError.AutoEllipsis = true;
			this.labelPgt_provedenoError.ForeColor = System.Drawing.Color.Red;
			this.labelPgt_provedenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPgt_provedenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo
			// 
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Name = "checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo";
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Location = new System.Drawing.Point(5, 992);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Text = "pgt_pocet_emb_ci_oo";
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.SetToolTip("Počet emb./ oo bioptovaných pro PGT");
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo
			// 
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Name = "nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo";
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Location = new System.Drawing.Point(156, 992);
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.SetToolTip("Počet emb./ oo bioptovaných pro PGT");
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPgt_pocet_emb_ci_ooError
			// 
			this.labelPgt_pocet_emb_ci_ooError.Name = "labelPgt_pocet_emb_ci_ooError";
			this.labelPgt_pocet_emb_ci_ooError.Location = new System.Drawing.Point(457, 992);
			this.labelPgt_pocet_emb_ci_ooError.Size = new System.Drawing.Size(150, 21);
			this.labelPgt_pocet_emb_ci_ooError.AutoEllipsis = true;
			this.labelPgt_pocet_emb_ci_ooError.ForeColor = System.Drawing.Color.Red;
			this.labelPgt_pocet_emb_ci_ooError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPgt_pocet_emb_ci_ooError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl
			// 
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Name = "checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl";
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Location = new System.Drawing.Point(5, 1013);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Text = "pgt_pocet_oo_ci_emb_s_vysl";
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.SetToolTip("Počet všech emb. s použitelným výsledkem analyzy PGT");
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl
			// 
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Name = "nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl";
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Location = new System.Drawing.Point(156, 1013);
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.SetToolTip("Počet všech emb. s použitelným výsledkem analyzy PGT");
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPgt_pocet_oo_ci_emb_s_vyslError
			// 
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.Name = "labelPgt_pocet_oo_ci_emb_s_vyslError";
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.Location = new System.Drawing.Point(457, 1013);
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.Size = new System.Drawing.Size(150, 21);
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.AutoEllipsis = true;
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.ForeColor = System.Drawing.Color.Red;
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPgt_pocet_oo_ci_emb_s_vyslError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm
			// 
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Name = "checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm";
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Location = new System.Drawing.Point(5, 1034);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Text = "pgt_pocet_bpm";
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.SetToolTip("Počet PGT emb. vhodných k ET");
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPgt_pocet_bpm
			// 
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.Name = "nullableBigIntegerTextBoxPgt_pocet_bpm";
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.Location = new System.Drawing.Point(156, 1034);
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.SetToolTip("Počet PGT emb. vhodných k ET");
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPgt_pocet_bpmError
			// 
			this.labelPgt_pocet_bpmError.Name = "labelPgt_pocet_bpmError";
			this.labelPgt_pocet_bpmError.Location = new System.Drawing.Point(457, 1034);
			this.labelPgt_pocet_bpmError.Size = new System.Drawing.Size(150, 21);
			this.labelPgt_pocet_bpmError.AutoEllipsis = true;
			this.labelPgt_pocet_bpmError.ForeColor = System.Drawing.Color.Red;
			this.labelPgt_pocet_bpmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPgt_pocet_bpmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd
			// 
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Name = "checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd";
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Location = new System.Drawing.Point(5, 1055);
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Text = "zmrazeno_bez_pgd";
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.SetToolTip("Počet zmrazených emb (zygot) bez PGT");
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxZmrazeno_bez_pgd
			// 
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Name = "nullableBigIntegerTextBoxZmrazeno_bez_pgd";
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Location = new System.Drawing.Point(156, 1055);
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.SetToolTip("Počet zmrazených emb (zygot) bez PGT");
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZmrazeno_bez_pgdError
			// 
			this.labelZmrazeno_bez_pgdError.Name = "labelZmrazeno_bez_pgdError";
			this.labelZmrazeno_bez_pgdError.Location = new System.Drawing.Point(457, 1055);
			this.labelZmrazeno_bez_pgdError.Size = new System.Drawing.Size(150, 21);
			this.labelZmrazeno_bez_pgdError.AutoEllipsis = true;
			this.labelZmrazeno_bez_pgdError.ForeColor = System.Drawing.Color.Red;
			this.labelZmrazeno_bez_pgdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZmrazeno_bez_pgdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd
			// 
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Name = "checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd";
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Location = new System.Drawing.Point(5, 1076);
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Text = "zmrazeno_s_pgd";
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.SetToolTip("Počet zmrazených emb (zygot) s PGT");
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxZmrazeno_s_pgd
			// 
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Name = "nullableBigIntegerTextBoxZmrazeno_s_pgd";
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Location = new System.Drawing.Point(156, 1076);
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.SetToolTip("Počet zmrazených emb (zygot) s PGT");
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZmrazeno_s_pgdError
			// 
			this.labelZmrazeno_s_pgdError.Name = "labelZmrazeno_s_pgdError";
			this.labelZmrazeno_s_pgdError.Location = new System.Drawing.Point(457, 1076);
			this.labelZmrazeno_s_pgdError.Size = new System.Drawing.Size(150, 21);
			this.labelZmrazeno_s_pgdError.AutoEllipsis = true;
			this.labelZmrazeno_s_pgdError.ForeColor = System.Drawing.Color.Red;
			this.labelZmrazeno_s_pgdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZmrazeno_s_pgdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerEt_datum
			// 
			this.checkBox_nullableDatePickerEt_datum.Name = "checkBox_nullableDatePickerEt_datum";
			this.checkBox_nullableDatePickerEt_datum.Location = new System.Drawing.Point(5, 1097);
			this.checkBox_nullableDatePickerEt_datum.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerEt_datum.Text = "et_datum";
			this.checkBox_nullableDatePickerEt_datum.AutoEllipsis = true;
			this.checkBox_nullableDatePickerEt_datum.SetToolTip("Datum embryotransferu");
			this.checkBox_nullableDatePickerEt_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerEt_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerEt_datum
			// 
			this.nullableDatePickerEt_datum.Name = "nullableDatePickerEt_datum";
			this.nullableDatePickerEt_datum.Location = new System.Drawing.Point(156, 1097);
			this.nullableDatePickerEt_datum.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerEt_datum.SetToolTip("Datum embryotransferu");
			this.nullableDatePickerEt_datum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerEt_datum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEt_datumError
			// 
			this.labelEt_datumError.Name = "labelEt_datumError";
			this.labelEt_datumError.Location = new System.Drawing.Point(457, 1097);
			this.labelEt_datumError.Size = new System.Drawing.Size(150, 21);
			this.labelEt_datumError.AutoEllipsis = true;
			this.labelEt_datumError.ForeColor = System.Drawing.Color.Red;
			this.labelEt_datumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEt_datumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxEt_pocet
			// 
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Name = "checkBox_nullableBigIntegerTextBoxEt_pocet";
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Location = new System.Drawing.Point(5, 1118);
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Text = "et_pocet";
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.SetToolTip("Počet tranferovaných embryí");
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxEt_pocet
			// 
			this.nullableBigIntegerTextBoxEt_pocet.Name = "nullableBigIntegerTextBoxEt_pocet";
			this.nullableBigIntegerTextBoxEt_pocet.Location = new System.Drawing.Point(156, 1118);
			this.nullableBigIntegerTextBoxEt_pocet.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxEt_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxEt_pocet.SetToolTip("Počet tranferovaných embryí");
			this.nullableBigIntegerTextBoxEt_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEt_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEt_pocetError
			// 
			this.labelEt_pocetError.Name = "labelEt_pocetError";
			this.labelEt_pocetError.Location = new System.Drawing.Point(457, 1118);
			this.labelEt_pocetError.Size = new System.Drawing.Size(150, 21);
			this.labelEt_pocetError.AutoEllipsis = true;
			this.labelEt_pocetError.ForeColor = System.Drawing.Color.Red;
			this.labelEt_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEt_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb
			// 
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Name = "checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb";
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Location = new System.Drawing.Point(5, 1139);
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Text = "et_pocet_pgt_emb";
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.SetToolTip("Počet emb testovaných PGT");
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxEt_pocet_pgt_emb
			// 
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Name = "nullableBigIntegerTextBoxEt_pocet_pgt_emb";
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Location = new System.Drawing.Point(156, 1139);
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.SetToolTip("Počet emb testovaných PGT");
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEt_pocet_pgt_embError
			// 
			this.labelEt_pocet_pgt_embError.Name = "labelEt_pocet_pgt_embError";
			this.labelEt_pocet_pgt_embError.Location = new System.Drawing.Point(457, 1139);
			this.labelEt_pocet_pgt_embError.Size = new System.Drawing.Size(150, 21);
			this.labelEt_pocet_pgt_embError.AutoEllipsis = true;
			this.labelEt_pocet_pgt_embError.ForeColor = System.Drawing.Color.Red;
			this.labelEt_pocet_pgt_embError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEt_pocet_pgt_embError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxEt_emb_stari
			// 
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Name = "checkBox_nullableBigIntegerTextBoxEt_emb_stari";
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Location = new System.Drawing.Point(5, 1160);
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Text = "et_emb_stari";
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.SetToolTip("Počet dnů vývoje transferovaných embryí");
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxEt_emb_stari
			// 
			this.nullableBigIntegerTextBoxEt_emb_stari.Name = "nullableBigIntegerTextBoxEt_emb_stari";
			this.nullableBigIntegerTextBoxEt_emb_stari.Location = new System.Drawing.Point(156, 1160);
			this.nullableBigIntegerTextBoxEt_emb_stari.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxEt_emb_stari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxEt_emb_stari.SetToolTip("Počet dnů vývoje transferovaných embryí");
			this.nullableBigIntegerTextBoxEt_emb_stari.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEt_emb_stari.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEt_emb_stariError
			// 
			this.labelEt_emb_stariError.Name = "labelEt_emb_stariError";
			this.labelEt_emb_stariError.Location = new System.Drawing.Point(457, 1160);
			this.labelEt_emb_stariError.Size = new System.Drawing.Size(150, 21);
			this.labelEt_emb_stariError.AutoEllipsis = true;
			this.labelEt_emb_stariError.ForeColor = System.Drawing.Color.Red;
			this.labelEt_emb_stariError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEt_emb_stariError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerUz_datum
			// 
			this.checkBox_nullableDatePickerUz_datum.Name = "checkBox_nullableDatePickerUz_datum";
			this.checkBox_nullableDatePickerUz_datum.Location = new System.Drawing.Point(5, 1181);
			this.checkBox_nullableDatePickerUz_datum.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerUz_datum.Text = "uz_datum";
			this.checkBox_nullableDatePickerUz_datum.AutoEllipsis = true;
		}
    }
}
