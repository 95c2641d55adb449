using obvaRel.Controls;

namespace Dasta4 {
    public partial class UserControlNrnarType : UserControlBaseWithCtx<Ctx> {
        private void InitializeComponentPart4() {
            this.nullableBigIntegerTextBoxNvitak.SetToolTip("Vitamin K dle číselníku VitaminK");
            this.nullableBigIntegerTextBoxNvitak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNvitak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNvitakError
            // 
            this.labelNvitakError.Name = "labelNvitakError";
            this.labelNvitakError.Location = new System.Drawing.Point(457, 1118);
            this.labelNvitakError.Size = new System.Drawing.Size(150, 21);
            this.labelNvitakError.AutoEllipsis = true;
            this.labelNvitakError.ForeColor = System.Drawing.Color.Red;
            this.labelNvitakError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNvitakError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNsurfaktant
            // 
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.Name = "checkBox_nullableBigIntegerTextBoxNsurfaktant";
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.Location = new System.Drawing.Point(5, 1139);
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.Text = "nsurfaktant";
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.SetToolTip("* Surfaktant - způsob aplikace první dávky dle číselníku SurfaktantAplikace");
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNsurfaktant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNsurfaktant
            // 
            this.nullableBigIntegerTextBoxNsurfaktant.Name = "nullableBigIntegerTextBoxNsurfaktant";
            this.nullableBigIntegerTextBoxNsurfaktant.Location = new System.Drawing.Point(156, 1139);
            this.nullableBigIntegerTextBoxNsurfaktant.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNsurfaktant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNsurfaktant.SetToolTip("* Surfaktant - způsob aplikace první dávky dle číselníku SurfaktantAplikace");
            this.nullableBigIntegerTextBoxNsurfaktant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNsurfaktant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsurfaktantError
            // 
            this.labelNsurfaktantError.Name = "labelNsurfaktantError";
            this.labelNsurfaktantError.Location = new System.Drawing.Point(457, 1139);
            this.labelNsurfaktantError.Size = new System.Drawing.Size(150, 21);
            this.labelNsurfaktantError.AutoEllipsis = true;
            this.labelNsurfaktantError.ForeColor = System.Drawing.Color.Red;
            this.labelNsurfaktantError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsurfaktantError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsurfaktantcas
            // 
            this.checkBox_textBoxNsurfaktantcas.Name = "checkBox_textBoxNsurfaktantcas";
            this.checkBox_textBoxNsurfaktantcas.Location = new System.Drawing.Point(5, 1160);
            this.checkBox_textBoxNsurfaktantcas.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsurfaktantcas.Text = "nsurfaktantcas";
            this.checkBox_textBoxNsurfaktantcas.AutoEllipsis = true;
            this.checkBox_textBoxNsurfaktantcas.SetToolTip("* Čas první dávky surfaktantu (datum + čas)");
            this.checkBox_textBoxNsurfaktantcas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsurfaktantcas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsurfaktantcas
            // 
            this.textBoxNsurfaktantcas.Name = "textBoxNsurfaktantcas";
            this.textBoxNsurfaktantcas.Location = new System.Drawing.Point(156, 1160);
            this.textBoxNsurfaktantcas.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsurfaktantcas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsurfaktantcas.SetToolTip("* Čas první dávky surfaktantu (datum + čas)");
            this.textBoxNsurfaktantcas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsurfaktantcas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsurfaktantcasError
            // 
            this.labelNsurfaktantcasError.Name = "labelNsurfaktantcasError";
            this.labelNsurfaktantcasError.Location = new System.Drawing.Point(457, 1160);
            this.labelNsurfaktantcasError.Size = new System.Drawing.Size(150, 21);
            this.labelNsurfaktantcasError.AutoEllipsis = true;
            this.labelNsurfaktantcasError.ForeColor = System.Drawing.Color.Red;
            this.labelNsurfaktantcasError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsurfaktantcasError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNsurfaktantpocet
            // 
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.Name = "checkBox_nullableBigIntegerTextBoxNsurfaktantpocet";
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.Location = new System.Drawing.Point(5, 1181);
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.Text = "nsurfaktantpocet";
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.SetToolTip("* Počet dávek surfaktantu");
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNsurfaktantpocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNsurfaktantpocet
            // 
            this.nullableBigIntegerTextBoxNsurfaktantpocet.Name = "nullableBigIntegerTextBoxNsurfaktantpocet";
            this.nullableBigIntegerTextBoxNsurfaktantpocet.Location = new System.Drawing.Point(156, 1181);
            this.nullableBigIntegerTextBoxNsurfaktantpocet.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNsurfaktantpocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNsurfaktantpocet.SetToolTip("* Počet dávek surfaktantu");
            this.nullableBigIntegerTextBoxNsurfaktantpocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNsurfaktantpocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsurfaktantpocetError
            // 
            this.labelNsurfaktantpocetError.Name = "labelNsurfaktantpocetError";
            this.labelNsurfaktantpocetError.Location = new System.Drawing.Point(457, 1181);
            this.labelNsurfaktantpocetError.Size = new System.Drawing.Size(150, 21);
            this.labelNsurfaktantpocetError.AutoEllipsis = true;
            this.labelNsurfaktantpocetError.ForeColor = System.Drawing.Color.Red;
            this.labelNsurfaktantpocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsurfaktantpocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNairleaklecba
            // 
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.Name = "checkBox_nullableBigIntegerTextBoxNairleaklecba";
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.Location = new System.Drawing.Point(5, 1202);
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.Text = "nairleaklecba";
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.SetToolTip("*Air-leak syndrome - léčba - číselník AirLeakLecba");
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNairleaklecba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNairleaklecba
            // 
            this.nullableBigIntegerTextBoxNairleaklecba.Name = "nullableBigIntegerTextBoxNairleaklecba";
            this.nullableBigIntegerTextBoxNairleaklecba.Location = new System.Drawing.Point(156, 1202);
            this.nullableBigIntegerTextBoxNairleaklecba.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNairleaklecba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNairleaklecba.SetToolTip("*Air-leak syndrome - léčba - číselník AirLeakLecba");
            this.nullableBigIntegerTextBoxNairleaklecba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNairleaklecba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNairleaklecbaError
            // 
            this.labelNairleaklecbaError.Name = "labelNairleaklecbaError";
            this.labelNairleaklecbaError.Location = new System.Drawing.Point(457, 1202);
            this.labelNairleaklecbaError.Size = new System.Drawing.Size(150, 21);
            this.labelNairleaklecbaError.AutoEllipsis = true;
            this.labelNairleaklecbaError.ForeColor = System.Drawing.Color.Red;
            this.labelNairleaklecbaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNairleaklecbaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNvent36
            // 
            this.checkBox_textBoxNvent36.Name = "checkBox_textBoxNvent36";
            this.checkBox_textBoxNvent36.Location = new System.Drawing.Point(5, 1223);
            this.checkBox_textBoxNvent36.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNvent36.Text = "nvent36";
            this.checkBox_textBoxNvent36.AutoEllipsis = true;
            this.checkBox_textBoxNvent36.SetToolTip("* Ventilační podpora ve 36+0 (ano/ne)");
            this.checkBox_textBoxNvent36.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNvent36.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNvent36
            // 
            this.textBoxNvent36.Name = "textBoxNvent36";
            this.textBoxNvent36.Location = new System.Drawing.Point(156, 1223);
            this.textBoxNvent36.Size = new System.Drawing.Size(300, 21);
            this.textBoxNvent36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNvent36.SetToolTip("* Ventilační podpora ve 36+0 (ano/ne)");
            this.textBoxNvent36.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNvent36.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNvent36Error
            // 
            this.labelNvent36Error.Name = "labelNvent36Error";
            this.labelNvent36Error.Location = new System.Drawing.Point(457, 1223);
            this.labelNvent36Error.Size = new System.Drawing.Size(150, 21);
            this.labelNvent36Error.AutoEllipsis = true;
            this.labelNvent36Error.ForeColor = System.Drawing.Color.Red;
            this.labelNvent36Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNvent36Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNbpdstupen
            // 
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.Name = "checkBox_nullableBigIntegerTextBoxNbpdstupen";
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.Location = new System.Drawing.Point(5, 1244);
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.Text = "nbpdstupen";
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.SetToolTip("* BPD - stupeň - číselník BPDStupen");
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNbpdstupen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNbpdstupen
            // 
            this.nullableBigIntegerTextBoxNbpdstupen.Name = "nullableBigIntegerTextBoxNbpdstupen";
            this.nullableBigIntegerTextBoxNbpdstupen.Location = new System.Drawing.Point(156, 1244);
            this.nullableBigIntegerTextBoxNbpdstupen.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNbpdstupen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNbpdstupen.SetToolTip("* BPD - stupeň - číselník BPDStupen");
            this.nullableBigIntegerTextBoxNbpdstupen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNbpdstupen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNbpdstupenError
            // 
            this.labelNbpdstupenError.Name = "labelNbpdstupenError";
            this.labelNbpdstupenError.Location = new System.Drawing.Point(457, 1244);
            this.labelNbpdstupenError.Size = new System.Drawing.Size(150, 21);
            this.labelNbpdstupenError.AutoEllipsis = true;
            this.labelNbpdstupenError.ForeColor = System.Drawing.Color.Red;
            this.labelNbpdstupenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNbpdstupenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNskrinpozn
            // 
            this.checkBox_textBoxNskrinpozn.Name = "checkBox_textBoxNskrinpozn";
            this.checkBox_textBoxNskrinpozn.Location = new System.Drawing.Point(5, 1265);
            this.checkBox_textBoxNskrinpozn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNskrinpozn.Text = "nskrinpozn";
            this.checkBox_textBoxNskrinpozn.AutoEllipsis = true;
            this.checkBox_textBoxNskrinpozn.SetToolTip("* zrušit Poznámka k provedený screening - jiný");
            this.checkBox_textBoxNskrinpozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNskrinpozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNskrinpozn
            // 
            this.textBoxNskrinpozn.Name = "textBoxNskrinpozn";
            this.textBoxNskrinpozn.Location = new System.Drawing.Point(156, 1265);
            this.textBoxNskrinpozn.Size = new System.Drawing.Size(300, 21);
            this.textBoxNskrinpozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNskrinpozn.SetToolTip("* zrušit Poznámka k provedený screening - jiný");
            this.textBoxNskrinpozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNskrinpozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNskrinpoznError
            // 
            this.labelNskrinpoznError.Name = "labelNskrinpoznError";
            this.labelNskrinpoznError.Location = new System.Drawing.Point(457, 1265);
            this.labelNskrinpoznError.Size = new System.Drawing.Size(150, 21);
            this.labelNskrinpoznError.AutoEllipsis = true;
            this.labelNskrinpoznError.ForeColor = System.Drawing.Color.Red;
            this.labelNskrinpoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNskrinpoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsluch
            // 
            this.checkBox_textBoxNsluch.Name = "checkBox_textBoxNsluch";
            this.checkBox_textBoxNsluch.Location = new System.Drawing.Point(5, 1286);
            this.checkBox_textBoxNsluch.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsluch.Text = "nsluch";
            this.checkBox_textBoxNsluch.AutoEllipsis = true;
            this.checkBox_textBoxNsluch.SetToolTip("* Screeningové vyšetření sluchu dle číselníku ScreeningProvedeno");
            this.checkBox_textBoxNsluch.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsluch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsluch
            // 
            this.textBoxNsluch.Name = "textBoxNsluch";
            this.textBoxNsluch.Location = new System.Drawing.Point(156, 1286);
            this.textBoxNsluch.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsluch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsluch.SetToolTip("* Screeningové vyšetření sluchu dle číselníku ScreeningProvedeno");
            this.textBoxNsluch.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsluch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsluchError
            // 
            this.labelNsluchError.Name = "labelNsluchError";
            this.labelNsluchError.Location = new System.Drawing.Point(457, 1286);
            this.labelNsluchError.Size = new System.Drawing.Size(150, 21);
            this.labelNsluchError.AutoEllipsis = true;
            this.labelNsluchError.ForeColor = System.Drawing.Color.Red;
            this.labelNsluchError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsluchError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsluchmet
            // 
            this.checkBox_textBoxNsluchmet.Name = "checkBox_textBoxNsluchmet";
            this.checkBox_textBoxNsluchmet.Location = new System.Drawing.Point(5, 1307);
            this.checkBox_textBoxNsluchmet.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsluchmet.Text = "nsluchmet";
            this.checkBox_textBoxNsluchmet.AutoEllipsis = true;
            this.checkBox_textBoxNsluchmet.SetToolTip("Screeningvá metoda vyšetření sluchu dle číselníku ScreeningSluchuMetoda");
            this.checkBox_textBoxNsluchmet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsluchmet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsluchmet
            // 
            this.textBoxNsluchmet.Name = "textBoxNsluchmet";
            this.textBoxNsluchmet.Location = new System.Drawing.Point(156, 1307);
            this.textBoxNsluchmet.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsluchmet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsluchmet.SetToolTip("Screeningvá metoda vyšetření sluchu dle číselníku ScreeningSluchuMetoda");
            this.textBoxNsluchmet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsluchmet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsluchmetError
            // 
            this.labelNsluchmetError.Name = "labelNsluchmetError";
            this.labelNsluchmetError.Location = new System.Drawing.Point(457, 1307);
            this.labelNsluchmetError.Size = new System.Drawing.Size(150, 21);
            this.labelNsluchmetError.AutoEllipsis = true;
            this.labelNsluchmetError.ForeColor = System.Drawing.Color.Red;
            this.labelNsluchmetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsluchmetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsluchvysl
            // 
            this.checkBox_textBoxNsluchvysl.Name = "checkBox_textBoxNsluchvysl";
            this.checkBox_textBoxNsluchvysl.Location = new System.Drawing.Point(5, 1328);
            this.checkBox_textBoxNsluchvysl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsluchvysl.Text = "nsluchvysl";
            this.checkBox_textBoxNsluchvysl.AutoEllipsis = true;
            this.checkBox_textBoxNsluchvysl.SetToolTip("Výsledek screeningu sluchu dle číselníku ScreeningSluchuVysledek");
            this.checkBox_textBoxNsluchvysl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsluchvysl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsluchvysl
            // 
            this.textBoxNsluchvysl.Name = "textBoxNsluchvysl";
            this.textBoxNsluchvysl.Location = new System.Drawing.Point(156, 1328);
            this.textBoxNsluchvysl.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsluchvysl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsluchvysl.SetToolTip("Výsledek screeningu sluchu dle číselníku ScreeningSluchuVysledek");
            this.textBoxNsluchvysl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsluchvysl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsluchvyslError
            // 
            this.labelNsluchvyslError.Name = "labelNsluchvyslError";
            this.labelNsluchvyslError.Location = new System.Drawing.Point(457, 1328);
            this.labelNsluchvyslError.Size = new System.Drawing.Size(150, 21);
            this.labelNsluchvyslError.AutoEllipsis = true;
            this.labelNsluchvyslError.ForeColor = System.Drawing.Color.Red;
            this.labelNsluchvyslError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsluchvyslError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsluchprava
            // 
            this.checkBox_textBoxNsluchprava.Name = "checkBox_textBoxNsluchprava";
            this.checkBox_textBoxNsluchprava.Location = new System.Drawing.Point(5, 1349);
            this.checkBox_textBoxNsluchprava.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsluchprava.Text = "nsluchprava";
            this.checkBox_textBoxNsluchprava.AutoEllipsis = true;
            this.checkBox_textBoxNsluchprava.SetToolTip("Nevýbavná pravá strana (ano/ne)");
            this.checkBox_textBoxNsluchprava.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsluchprava.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsluchprava
            // 
            this.textBoxNsluchprava.Name = "textBoxNsluchprava";
            this.textBoxNsluchprava.Location = new System.Drawing.Point(156, 1349);
            this.textBoxNsluchprava.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsluchprava.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsluchprava.SetToolTip("Nevýbavná pravá strana (ano/ne)");
            this.textBoxNsluchprava.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsluchprava.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsluchpravaError
            // 
            this.labelNsluchpravaError.Name = "labelNsluchpravaError";
            this.labelNsluchpravaError.Location = new System.Drawing.Point(457, 1349);
            this.labelNsluchpravaError.Size = new System.Drawing.Size(150, 21);
            this.labelNsluchpravaError.AutoEllipsis = true;
            this.labelNsluchpravaError.ForeColor = System.Drawing.Color.Red;
            this.labelNsluchpravaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsluchpravaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsluchleva
            // 
            this.checkBox_textBoxNsluchleva.Name = "checkBox_textBoxNsluchleva";
            this.checkBox_textBoxNsluchleva.Location = new System.Drawing.Point(5, 1370);
            this.checkBox_textBoxNsluchleva.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsluchleva.Text = "nsluchleva";
            this.checkBox_textBoxNsluchleva.AutoEllipsis = true;
            this.checkBox_textBoxNsluchleva.SetToolTip("Nevýbavná levá strana (ano/ne)");
            this.checkBox_textBoxNsluchleva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsluchleva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsluchleva
            // 
            this.textBoxNsluchleva.Name = "textBoxNsluchleva";
            this.textBoxNsluchleva.Location = new System.Drawing.Point(156, 1370);
            this.textBoxNsluchleva.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsluchleva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsluchleva.SetToolTip("Nevýbavná levá strana (ano/ne)");
            this.textBoxNsluchleva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsluchleva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsluchlevaError
            // 
            this.labelNsluchlevaError.Name = "labelNsluchlevaError";
            this.labelNsluchlevaError.Location = new System.Drawing.Point(457, 1370);
            this.labelNsluchlevaError.Size = new System.Drawing.Size(150, 21);
            this.labelNsluchlevaError.AutoEllipsis = true;
            this.labelNsluchlevaError.ForeColor = System.Drawing.Color.Red;
            this.labelNsluchlevaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsluchlevaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNskrinnls
            // 
            this.checkBox_textBoxNskrinnls.Name = "checkBox_textBoxNskrinnls";
            this.checkBox_textBoxNskrinnls.Location = new System.Drawing.Point(5, 1391);
            this.checkBox_textBoxNskrinnls.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNskrinnls.Text = "nskrinnls";
            this.checkBox_textBoxNskrinnls.AutoEllipsis = true;
            this.checkBox_textBoxNskrinnls.SetToolTip("*Vyšetření NLS z kapky krve dle číselníku ScreeningProvedeno");
            this.checkBox_textBoxNskrinnls.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNskrinnls.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNskrinnls
            // 
            this.textBoxNskrinnls.Name = "textBoxNskrinnls";
            this.textBoxNskrinnls.Location = new System.Drawing.Point(156, 1391);
            this.textBoxNskrinnls.Size = new System.Drawing.Size(300, 21);
            this.textBoxNskrinnls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNskrinnls.SetToolTip("*Vyšetření NLS z kapky krve dle číselníku ScreeningProvedeno");
            this.textBoxNskrinnls.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNskrinnls.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNskrinnlsError
            // 
            this.labelNskrinnlsError.Name = "labelNskrinnlsError";
            this.labelNskrinnlsError.Location = new System.Drawing.Point(457, 1391);
            this.labelNskrinnlsError.Size = new System.Drawing.Size(150, 21);
            this.labelNskrinnlsError.AutoEllipsis = true;
            this.labelNskrinnlsError.ForeColor = System.Drawing.Color.Red;
            this.labelNskrinnlsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNskrinnlsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNkatarakta
            // 
            this.checkBox_textBoxNkatarakta.Name = "checkBox_textBoxNkatarakta";
            this.checkBox_textBoxNkatarakta.Location = new System.Drawing.Point(5, 1412);
            this.checkBox_textBoxNkatarakta.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNkatarakta.Text = "nkatarakta";
            this.checkBox_textBoxNkatarakta.AutoEllipsis = true;
            this.checkBox_textBoxNkatarakta.SetToolTip("* Katarakta, hodnota dle číselníku ScreeningVysledek");
            this.checkBox_textBoxNkatarakta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNkatarakta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNkatarakta
            // 
            this.textBoxNkatarakta.Name = "textBoxNkatarakta";
            this.textBoxNkatarakta.Location = new System.Drawing.Point(156, 1412);
            this.textBoxNkatarakta.Size = new System.Drawing.Size(300, 21);
            this.textBoxNkatarakta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNkatarakta.SetToolTip("* Katarakta, hodnota dle číselníku ScreeningVysledek");
            this.textBoxNkatarakta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNkatarakta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNkataraktaError
            // 
            this.labelNkataraktaError.Name = "labelNkataraktaError";
            this.labelNkataraktaError.Location = new System.Drawing.Point(457, 1412);
            this.labelNkataraktaError.Size = new System.Drawing.Size(150, 21);
            this.labelNkataraktaError.AutoEllipsis = true;
            this.labelNkataraktaError.ForeColor = System.Drawing.Color.Red;
            this.labelNkataraktaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNkataraktaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNoxymetrie
            // 
            this.checkBox_textBoxNoxymetrie.Name = "checkBox_textBoxNoxymetrie";
            this.checkBox_textBoxNoxymetrie.Location = new System.Drawing.Point(5, 1433);
            this.checkBox_textBoxNoxymetrie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNoxymetrie.Text = "noxymetrie";
            this.checkBox_textBoxNoxymetrie.AutoEllipsis = true;
            this.checkBox_textBoxNoxymetrie.SetToolTip("* Pulzní oxymetrie dle číselníku ScreeningVysledek");
            this.checkBox_textBoxNoxymetrie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNoxymetrie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNoxymetrie
            // 
            this.textBoxNoxymetrie.Name = "textBoxNoxymetrie";
            this.textBoxNoxymetrie.Location = new System.Drawing.Point(156, 1433);
            this.textBoxNoxymetrie.Size = new System.Drawing.Size(300, 21);
            this.textBoxNoxymetrie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNoxymetrie.SetToolTip("* Pulzní oxymetrie dle číselníku ScreeningVysledek");
            this.textBoxNoxymetrie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNoxymetrie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNoxymetrieError
            // 
            this.labelNoxymetrieError.Name = "labelNoxymetrieError";
            this.labelNoxymetrieError.Location = new System.Drawing.Point(457, 1433);
            this.labelNoxymetrieError.Size = new System.Drawing.Size(150, 21);
            this.labelNoxymetrieError.AutoEllipsis = true;
            this.labelNoxymetrieError.ForeColor = System.Drawing.Color.Red;
            this.labelNoxymetrieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNoxymetrieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNsmascid
            // 
            this.checkBox_textBoxNsmascid.Name = "checkBox_textBoxNsmascid";
            this.checkBox_textBoxNsmascid.Location = new System.Drawing.Point(5, 1454);
            this.checkBox_textBoxNsmascid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNsmascid.Text = "nsmascid";
            this.checkBox_textBoxNsmascid.AutoEllipsis = true;
            this.checkBox_textBoxNsmascid.SetToolTip("* Vyšetření SMA/SCID dle číselníku ScreeningProvedeno");
            this.checkBox_textBoxNsmascid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNsmascid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNsmascid
            // 
            this.textBoxNsmascid.Name = "textBoxNsmascid";
            this.textBoxNsmascid.Location = new System.Drawing.Point(156, 1454);
            this.textBoxNsmascid.Size = new System.Drawing.Size(300, 21);
            this.textBoxNsmascid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNsmascid.SetToolTip("* Vyšetření SMA/SCID dle číselníku ScreeningProvedeno");
            this.textBoxNsmascid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNsmascid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNsmascidError
            // 
            this.labelNsmascidError.Name = "labelNsmascidError";
            this.labelNsmascidError.Location = new System.Drawing.Point(457, 1454);
            this.labelNsmascidError.Size = new System.Drawing.Size(150, 21);
            this.labelNsmascidError.AutoEllipsis = true;
            this.labelNsmascidError.ForeColor = System.Drawing.Color.Red;
            this.labelNsmascidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNsmascidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNkycle
            // 
            this.checkBox_textBoxNkycle.Name = "checkBox_textBoxNkycle";
            this.checkBox_textBoxNkycle.Location = new System.Drawing.Point(5, 1475);
            this.checkBox_textBoxNkycle.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNkycle.Text = "nkycle";
            this.checkBox_textBoxNkycle.AutoEllipsis = true;
            this.checkBox_textBoxNkycle.SetToolTip("* Vyšetření kyčlí dle číselníku ScreeningVysledek");
            this.checkBox_textBoxNkycle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNkycle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNkycle
            // 
            this.textBoxNkycle.Name = "textBoxNkycle";
            this.textBoxNkycle.Location = new System.Drawing.Point(156, 1475);
            this.textBoxNkycle.Size = new System.Drawing.Size(300, 21);
            this.textBoxNkycle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNkycle.SetToolTip("* Vyšetření kyčlí dle číselníku ScreeningVysledek");
            this.textBoxNkycle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNkycle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNkycleError
            // 
            this.labelNkycleError.Name = "labelNkycleError";
            this.labelNkycleError.Location = new System.Drawing.Point(457, 1475);
            this.labelNkycleError.Size = new System.Drawing.Size(150, 21);
            this.labelNkycleError.AutoEllipsis = true;
            this.labelNkycleError.ForeColor = System.Drawing.Color.Red;
            this.labelNkycleError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNkycleError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNkoarktace
            // 
            this.checkBox_textBoxNkoarktace.Name = "checkBox_textBoxNkoarktace";
            this.checkBox_textBoxNkoarktace.Location = new System.Drawing.Point(5, 1496);
            this.checkBox_textBoxNkoarktace.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNkoarktace.Text = "nkoarktace";
            this.checkBox_textBoxNkoarktace.AutoEllipsis = true;
            this.checkBox_textBoxNkoarktace.SetToolTip("* Koarktace AO (puls AF) dle číselníku ScreeningVysledek");
            this.checkBox_textBoxNkoarktace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNkoarktace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNkoarktace
            // 
            this.textBoxNkoarktace.Name = "textBoxNkoarktace";
            this.textBoxNkoarktace.Location = new System.Drawing.Point(156, 1496);
            this.textBoxNkoarktace.Size = new System.Drawing.Size(300, 21);
            this.textBoxNkoarktace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNkoarktace.SetToolTip("* Koarktace AO (puls AF) dle číselníku ScreeningVysledek");
            this.textBoxNkoarktace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNkoarktace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNkoarktaceError
            // 
            this.labelNkoarktaceError.Name = "labelNkoarktaceError";
            this.labelNkoarktaceError.Location = new System.Drawing.Point(457, 1496);
            this.labelNkoarktaceError.Size = new System.Drawing.Size(150, 21);
            this.labelNkoarktaceError.AutoEllipsis = true;
            this.labelNkoarktaceError.ForeColor = System.Drawing.Color.Red;
            this.labelNkoarktaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNkoarktaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxNvv
            // 
            this.label_textBoxNvv.Name = "label_textBoxNvv";
            this.label_textBoxNvv.Location = new System.Drawing.Point(5, 1517);
            this.label_textBoxNvv.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNvv.Text = "nvv";
            this.label_textBoxNvv.AutoEllipsis = true;
            this.label_textBoxNvv.SetToolTip("Vrozená vada (ano/ne)");
            this.label_textBoxNvv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNvv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNvv
            // 
            this.textBoxNvv.Name = "textBoxNvv";
            this.textBoxNvv.Location = new System.Drawing.Point(156, 1517);
            this.textBoxNvv.Size = new System.Drawing.Size(300, 21);
            this.textBoxNvv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNvv.SetToolTip("Vrozená vada (ano/ne)");
            this.textBoxNvv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNvv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNvvError
            // 
            this.labelNvvError.Name = "labelNvvError";
            this.labelNvvError.Location = new System.Drawing.Point(457, 1517);
            this.labelNvvError.Size = new System.Drawing.Size(150, 21);
            this.labelNvvError.AutoEllipsis = true;
            this.labelNvvError.ForeColor = System.Drawing.Color.Red;
            this.labelNvvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNvvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxNuko
            // 
            this.label_textBoxNuko.Name = "label_textBoxNuko";
            this.label_textBoxNuko.Location = new System.Drawing.Point(5, 1538);
            this.label_textBoxNuko.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNuko.Text = "nuko";
            this.label_textBoxNuko.AutoEllipsis = true;
            this.label_textBoxNuko.SetToolTip("Datum a hodina ukončení ZN");
            this.label_textBoxNuko.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNuko.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNuko
            // 
            this.textBoxNuko.Name = "textBoxNuko";
            this.textBoxNuko.Location = new System.Drawing.Point(156, 1538);
            this.textBoxNuko.Size = new System.Drawing.Size(300, 21);
            this.textBoxNuko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNuko.SetToolTip("Datum a hodina ukončení ZN");
            this.textBoxNuko.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNuko.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNukoError
            // 
            this.labelNukoError.Name = "labelNukoError";
            this.labelNukoError.Location = new System.Drawing.Point(457, 1538);
            this.labelNukoError.Size = new System.Drawing.Size(150, 21);
            this.labelNukoError.AutoEllipsis = true;
            this.labelNukoError.ForeColor = System.Drawing.Color.Red;
            this.labelNukoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNukoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNhmotp
            // 
            this.checkBox_nullableBigIntegerTextBoxNhmotp.Name = "checkBox_nullableBigIntegerTextBoxNhmotp";
            this.checkBox_nullableBigIntegerTextBoxNhmotp.Location = new System.Drawing.Point(5, 1559);
            this.checkBox_nullableBigIntegerTextBoxNhmotp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNhmotp.Text = "nhmotp";
            this.checkBox_nullableBigIntegerTextBoxNhmotp.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNhmotp.SetToolTip("Hmotnost (g) při propuštění dítěte");
            this.checkBox_nullableBigIntegerTextBoxNhmotp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNhmotp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNhmotp
            // 
            this.nullableBigIntegerTextBoxNhmotp.Name = "nullableBigIntegerTextBoxNhmotp";
            this.nullableBigIntegerTextBoxNhmotp.Location = new System.Drawing.Point(156, 1559);
            this.nullableBigIntegerTextBoxNhmotp.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNhmotp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNhmotp.SetToolTip("Hmotnost (g) při propuštění dítěte");
            this.nullableBigIntegerTextBoxNhmotp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNhmotp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNhmotpError
            // 
            this.labelNhmotpError.Name = "labelNhmotpError";
            this.labelNhmotpError.Location = new System.Drawing.Point(457, 1559);
            this.labelNhmotpError.Size = new System.Drawing.Size(150, 21);
            this.labelNhmotpError.AutoEllipsis = true;
            this.labelNhmotpError.ForeColor = System.Drawing.Color.Red;
            this.labelNhmotpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNhmotpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNhlava
            // 
            this.checkBox_nullableBigIntegerTextBoxNhlava.Name = "checkBox_nullableBigIntegerTextBoxNhlava";
            this.checkBox_nullableBigIntegerTextBoxNhlava.Location = new System.Drawing.Point(5, 1580);
            this.checkBox_nullableBigIntegerTextBoxNhlava.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNhlava.Text = "nhlava";
            this.checkBox_nullableBigIntegerTextBoxNhlava.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNhlava.SetToolTip("Hlava (cm) obvod při propuštění dítěte");
            this.checkBox_nullableBigIntegerTextBoxNhlava.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNhlava.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNhlava
            // 
            this.nullableBigIntegerTextBoxNhlava.Name = "nullableBigIntegerTextBoxNhlava";
            this.nullableBigIntegerTextBoxNhlava.Location = new System.Drawing.Point(156, 1580);
            this.nullableBigIntegerTextBoxNhlava.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNhlava.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNhlava.SetToolTip("Hlava (cm) obvod při propuštění dítěte");
            this.nullableBigIntegerTextBoxNhlava.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNhlava.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNhlavaError
            // 
            this.labelNhlavaError.Name = "labelNhlavaError";
            this.labelNhlavaError.Location = new System.Drawing.Point(457, 1580);
            this.labelNhlavaError.Size = new System.Drawing.Size(150, 21);
            this.labelNhlavaError.AutoEllipsis = true;
            this.labelNhlavaError.ForeColor = System.Drawing.Color.Red;
            this.labelNhlavaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNhlavaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNdelkap
            // 
            this.checkBox_nullableBigIntegerTextBoxNdelkap.Name = "checkBox_nullableBigIntegerTextBoxNdelkap";
            this.checkBox_nullableBigIntegerTextBoxNdelkap.Location = new System.Drawing.Point(5, 1601);
            this.checkBox_nullableBigIntegerTextBoxNdelkap.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNdelkap.Text = "ndelkap";
            this.checkBox_nullableBigIntegerTextBoxNdelkap.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNdelkap.SetToolTip("* Délka při propuštění (cm)");
            this.checkBox_nullableBigIntegerTextBoxNdelkap.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNdelkap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNdelkap
            // 
            this.nullableBigIntegerTextBoxNdelkap.Name = "nullableBigIntegerTextBoxNdelkap";
            this.nullableBigIntegerTextBoxNdelkap.Location = new System.Drawing.Point(156, 1601);
            this.nullableBigIntegerTextBoxNdelkap.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNdelkap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNdelkap.SetToolTip("* Délka při propuštění (cm)");
            this.nullableBigIntegerTextBoxNdelkap.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNdelkap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNdelkapError
            // 
            this.labelNdelkapError.Name = "labelNdelkapError";
            this.labelNdelkapError.Location = new System.Drawing.Point(457, 1601);
            this.labelNdelkapError.Size = new System.Drawing.Size(150, 21);
            this.labelNdelkapError.AutoEllipsis = true;
            this.labelNdelkapError.ForeColor = System.Drawing.Color.Red;
            this.labelNdelkapError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNdelkapError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNventp
            // 
            this.checkBox_nullableBigIntegerTextBoxNventp.Name = "checkBox_nullableBigIntegerTextBoxNventp";
            this.checkBox_nullableBigIntegerTextBoxNventp.Location = new System.Drawing.Point(5, 1622);
            this.checkBox_nullableBigIntegerTextBoxNventp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNventp.Text = "nventp";
            this.checkBox_nullableBigIntegerTextBoxNventp.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNventp.SetToolTip("* Ventilační podpora při dimisi/překladu/úmrtí dle číselníku VentilacniPodpora");
            this.checkBox_nullableBigIntegerTextBoxNventp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNventp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNventp
            // 
            this.nullableBigIntegerTextBoxNventp.Name = "nullableBigIntegerTextBoxNventp";
            this.nullableBigIntegerTextBoxNventp.Location = new System.Drawing.Point(156, 1622);
            this.nullableBigIntegerTextBoxNventp.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNventp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNventp.SetToolTip("* Ventilační podpora při dimisi/překladu/úmrtí dle číselníku VentilacniPodpora");
            this.nullableBigIntegerTextBoxNventp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNventp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNventpError
            // 
            this.labelNventpError.Name = "labelNventpError";
            this.labelNventpError.Location = new System.Drawing.Point(457, 1622);
            this.labelNventpError.Size = new System.Drawing.Size(150, 21);
            this.labelNventpError.AutoEllipsis = true;
            this.labelNventpError.ForeColor = System.Drawing.Color.Red;
            this.labelNventpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNventpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNvyziv
            // 
            this.checkBox_nullableBigIntegerTextBoxNvyziv.Name = "checkBox_nullableBigIntegerTextBoxNvyziv";
            this.checkBox_nullableBigIntegerTextBoxNvyziv.Location = new System.Drawing.Point(5, 1643);
            this.checkBox_nullableBigIntegerTextBoxNvyziv.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNvyziv.Text = "nvyziv";
            this.checkBox_nullableBigIntegerTextBoxNvyziv.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNvyziv.SetToolTip("Výživa dle číselníku VyzivaNovorozence");
            this.checkBox_nullableBigIntegerTextBoxNvyziv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNvyziv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNvyziv
            // 
            this.nullableBigIntegerTextBoxNvyziv.Name = "nullableBigIntegerTextBoxNvyziv";
            this.nullableBigIntegerTextBoxNvyziv.Location = new System.Drawing.Point(156, 1643);
            this.nullableBigIntegerTextBoxNvyziv.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNvyziv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNvyziv.SetToolTip("Výživa dle číselníku VyzivaNovorozence");
            this.nullableBigIntegerTextBoxNvyziv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNvyziv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNvyzivError
            // 
            this.labelNvyzivError.Name = "labelNvyzivError";
            this.labelNvyzivError.Location = new System.Drawing.Point(457, 1643);
            this.labelNvyzivError.Size = new System.Drawing.Size(150, 21);
            this.labelNvyzivError.AutoEllipsis = true;
            this.labelNvyzivError.ForeColor = System.Drawing.Color.Red;
            this.labelNvyzivError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNvyzivError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxNduvuk
            // 
            this.label_textBoxNduvuk.Name = "label_textBoxNduvuk";
            this.label_textBoxNduvuk.Location = new System.Drawing.Point(5, 1664);
            this.label_textBoxNduvuk.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNduvuk.Text = "nduvuk";
            this.label_textBoxNduvuk.AutoEllipsis = true;
            this.label_textBoxNduvuk.SetToolTip("Důvod ukončení ZN dle číselníku DuvodUkonceniZpravyONovorozenci");
            this.label_textBoxNduvuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNduvuk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNduvuk
            // 
            this.textBoxNduvuk.Name = "textBoxNduvuk";
            this.textBoxNduvuk.Location = new System.Drawing.Point(156, 1664);
            this.textBoxNduvuk.Size = new System.Drawing.Size(300, 21);
            this.textBoxNduvuk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNduvuk.SetToolTip("Důvod ukončení ZN dle číselníku DuvodUkonceniZpravyONovorozenci");
            this.textBoxNduvuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNduvuk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNduvukError
            // 
            this.labelNduvukError.Name = "labelNduvukError";
            this.labelNduvukError.Location = new System.Drawing.Point(457, 1664);
            this.labelNduvukError.Size = new System.Drawing.Size(150, 21);
            this.labelNduvukError.AutoEllipsis = true;
            this.labelNduvukError.ForeColor = System.Drawing.Color.Red;
            this.labelNduvukError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNduvukError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNicoprel
            // 
            this.checkBox_textBoxNicoprel.Name = "checkBox_textBoxNicoprel";
            this.checkBox_textBoxNicoprel.Location = new System.Drawing.Point(5, 1685);
            this.checkBox_textBoxNicoprel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNicoprel.Text = "nicoprel";
            this.checkBox_textBoxNicoprel.AutoEllipsis = true;
            this.checkBox_textBoxNicoprel.SetToolTip("Překlad - IČO zařízení");
            this.checkBox_textBoxNicoprel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNicoprel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNicoprel
            // 
            this.textBoxNicoprel.Name = "textBoxNicoprel";
            this.textBoxNicoprel.Location = new System.Drawing.Point(156, 1685);
            this.textBoxNicoprel.Size = new System.Drawing.Size(300, 21);
            this.textBoxNicoprel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNicoprel.SetToolTip("Překlad - IČO zařízení");
            this.textBoxNicoprel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNicoprel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNicoprelError
            // 
            this.labelNicoprelError.Name = "labelNicoprelError";
            this.labelNicoprelError.Location = new System.Drawing.Point(457, 1685);
            this.labelNicoprelError.Size = new System.Drawing.Size(150, 21);
            this.labelNicoprelError.AutoEllipsis = true;
            this.labelNicoprelError.ForeColor = System.Drawing.Color.Red;
            this.labelNicoprelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNicoprelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNpczprel
            // 
            this.checkBox_textBoxNpczprel.Name = "checkBox_textBoxNpczprel";
            this.checkBox_textBoxNpczprel.Location = new System.Drawing.Point(5, 1706);
            this.checkBox_textBoxNpczprel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNpczprel.Text = "npczprel";
            this.checkBox_textBoxNpczprel.AutoEllipsis = true;
            this.checkBox_textBoxNpczprel.SetToolTip("Překlad - PČZ zařízení");
            this.checkBox_textBoxNpczprel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNpczprel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNpczprel
            // 
            this.textBoxNpczprel.Name = "textBoxNpczprel";
            this.textBoxNpczprel.Location = new System.Drawing.Point(156, 1706);
            this.textBoxNpczprel.Size = new System.Drawing.Size(300, 21);
            this.textBoxNpczprel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNpczprel.SetToolTip("Překlad - PČZ zařízení");
            this.textBoxNpczprel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNpczprel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNpczprelError
            // 
            this.labelNpczprelError.Name = "labelNpczprelError";
            this.labelNpczprelError.Location = new System.Drawing.Point(457, 1706);
            this.labelNpczprelError.Size = new System.Drawing.Size(150, 21);
            this.labelNpczprelError.AutoEllipsis = true;
            this.labelNpczprelError.ForeColor = System.Drawing.Color.Red;
            this.labelNpczprelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNpczprelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNprekladduvod
            // 
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.Name = "checkBox_nullableBigIntegerTextBoxNprekladduvod";
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.Location = new System.Drawing.Point(5, 1727);
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.Text = "nprekladduvod";
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.SetToolTip("* Primární důvod překladu (pouze 1) - číselník PrimarniDuvodPrekladu");
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNprekladduvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNprekladduvod
            // 
            this.nullableBigIntegerTextBoxNprekladduvod.Name = "nullableBigIntegerTextBoxNprekladduvod";
            this.nullableBigIntegerTextBoxNprekladduvod.Location = new System.Drawing.Point(156, 1727);
            this.nullableBigIntegerTextBoxNprekladduvod.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNprekladduvod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNprekladduvod.SetToolTip("* Primární důvod překladu (pouze 1) - číselník PrimarniDuvodPrekladu");
        }
    }
}
