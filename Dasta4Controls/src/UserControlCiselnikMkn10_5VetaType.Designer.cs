using obvaRel.Controls;
using System.Windows.Forms;
namespace Dasta4
{
  partial class UserControlCiselnikMkn10_5VetaType
  {
    public void InitializeComponent()
    {
      label_textBoxKod = new System.Windows.Forms.Label();
      textBoxKod = new System.Windows.Forms.TextBox();
      labelKodError = new System.Windows.Forms.Label();
      checkBox_textBoxM5dg = new System.Windows.Forms.CheckBox();
      textBoxM5dg = new System.Windows.Forms.TextBox();
      labelM5dgError = new System.Windows.Forms.Label();
      checkBox_textBoxNaz = new System.Windows.Forms.CheckBox();
      textBoxNaz = new System.Windows.Forms.TextBox();
      labelNazError = new System.Windows.Forms.Label();
      checkBox_textBoxZnak = new System.Windows.Forms.CheckBox();
      textBoxZnak = new System.Windows.Forms.TextBox();
      labelZnakError = new System.Windows.Forms.Label();
      checkBox_textBoxDgzakl = new System.Windows.Forms.CheckBox();
      textBoxDgzakl = new System.Windows.Forms.TextBox();
      labelDgzaklError = new System.Windows.Forms.Label();
      checkBox_textBoxPumrti = new System.Windows.Forms.CheckBox();
      textBoxPumrti = new System.Windows.Forms.TextBox();
      labelPumrtiError = new System.Windows.Forms.Label();
      checkBox_textBoxPohlav = new System.Windows.Forms.CheckBox();
      textBoxPohlav = new System.Windows.Forms.TextBox();
      labelPohlavError = new System.Windows.Forms.Label();
      checkBox_textBoxPohlav_t = new System.Windows.Forms.CheckBox();
      textBoxPohlav_t = new System.Windows.Forms.TextBox();
      labelPohlav_tError = new System.Windows.Forms.Label();
      checkBox_textBoxVekod = new System.Windows.Forms.CheckBox();
      textBoxVekod = new System.Windows.Forms.TextBox();
      labelVekodError = new System.Windows.Forms.Label();
      checkBox_textBoxVekdo = new System.Windows.Forms.CheckBox();
      textBoxVekdo = new System.Windows.Forms.TextBox();
      labelVekdoError = new System.Windows.Forms.Label();
      checkBox_textBoxTdg = new System.Windows.Forms.CheckBox();
      textBoxTdg = new System.Windows.Forms.TextBox();
      labelTdgError = new System.Windows.Forms.Label();
      checkBox_textBoxSwho1 = new System.Windows.Forms.CheckBox();
      textBoxSwho1 = new System.Windows.Forms.TextBox();
      labelSwho1Error = new System.Windows.Forms.Label();
      checkBox_textBoxSwho2 = new System.Windows.Forms.CheckBox();
      textBoxSwho2 = new System.Windows.Forms.TextBox();
      labelSwho2Error = new System.Windows.Forms.Label();
      checkBox_textBoxSwho3 = new System.Windows.Forms.CheckBox();
      textBoxSwho3 = new System.Windows.Forms.TextBox();
      labelSwho3Error = new System.Windows.Forms.Label();
      checkBox_textBoxSwho4 = new System.Windows.Forms.CheckBox();
      textBoxSwho4 = new System.Windows.Forms.TextBox();
      labelSwho4Error = new System.Windows.Forms.Label();
      checkBox_textBoxSwho5 = new System.Windows.Forms.CheckBox();
      textBoxSwho5 = new System.Windows.Forms.TextBox();
      labelSwho5Error = new System.Windows.Forms.Label();
      checkBox_textBoxSnzis = new System.Windows.Forms.CheckBox();
      textBoxSnzis = new System.Windows.Forms.TextBox();
      labelSnzisError = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla1 = new System.Windows.Forms.CheckBox();
      textBoxSkupla1 = new System.Windows.Forms.TextBox();
      labelSkupla1Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla2 = new System.Windows.Forms.CheckBox();
      textBoxSkupla2 = new System.Windows.Forms.TextBox();
      labelSkupla2Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla3 = new System.Windows.Forms.CheckBox();
      textBoxSkupla3 = new System.Windows.Forms.TextBox();
      labelSkupla3Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla4 = new System.Windows.Forms.CheckBox();
      textBoxSkupla4 = new System.Windows.Forms.TextBox();
      labelSkupla4Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla5 = new System.Windows.Forms.CheckBox();
      textBoxSkupla5 = new System.Windows.Forms.TextBox();
      labelSkupla5Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla6 = new System.Windows.Forms.CheckBox();
      textBoxSkupla6 = new System.Windows.Forms.TextBox();
      labelSkupla6Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla7 = new System.Windows.Forms.CheckBox();
      textBoxSkupla7 = new System.Windows.Forms.TextBox();
      labelSkupla7Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla8 = new System.Windows.Forms.CheckBox();
      textBoxSkupla8 = new System.Windows.Forms.TextBox();
      labelSkupla8Error = new System.Windows.Forms.Label();
      checkBox_textBoxSkupla9 = new System.Windows.Forms.CheckBox();
      textBoxSkupla9 = new System.Windows.Forms.TextBox();
      labelSkupla9Error = new System.Windows.Forms.Label();
      checkBox_textBoxPrevod = new System.Windows.Forms.CheckBox();
      textBoxPrevod = new System.Windows.Forms.TextBox();
      labelPrevodError = new System.Windows.Forms.Label();
      checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
      labelPlati_odError = new System.Windows.Forms.Label();
      checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
      labelPlati_doError = new System.Windows.Forms.Label();
      SuspendLayout();
      // 
      // label_textBoxKod
      // 
      label_textBoxKod.AutoEllipsis = true;
      label_textBoxKod.Location = new System.Drawing.Point(5, 5);
      label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_textBoxKod.Name = "label_textBoxKod";
      label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_textBoxKod.Size = new System.Drawing.Size(150, 21);
      label_textBoxKod.Text = "kod";
      // 
      // textBoxKod
      // 
      textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxKod.Location = new System.Drawing.Point(156, 5);
      textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxKod.Name = "textBoxKod";
      textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxKod.Size = new System.Drawing.Size(300, 21);
      // 
      // labelKodError
      // 
      labelKodError.AutoEllipsis = true;
      labelKodError.ForeColor = System.Drawing.Color.Red;
      labelKodError.Location = new System.Drawing.Point(457, 5);
      labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelKodError.Name = "labelKodError";
      labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelKodError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxM5dg
      // 
      checkBox_textBoxM5dg.AutoEllipsis = true;
      checkBox_textBoxM5dg.Location = new System.Drawing.Point(5, 26);
      checkBox_textBoxM5dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxM5dg.Name = "checkBox_textBoxM5dg";
      checkBox_textBoxM5dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxM5dg.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxM5dg.Text = "m5dg";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxM5dg, "CleneniNaPatemMiste");
      // 
      // textBoxM5dg
      // 
      textBoxM5dg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxM5dg, "CleneniNaPatemMiste");
      textBoxM5dg.Location = new System.Drawing.Point(156, 26);
      textBoxM5dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxM5dg.Name = "textBoxM5dg";
      textBoxM5dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxM5dg.Size = new System.Drawing.Size(300, 21);
      // 
      // labelM5dgError
      // 
      labelM5dgError.AutoEllipsis = true;
      labelM5dgError.ForeColor = System.Drawing.Color.Red;
      labelM5dgError.Location = new System.Drawing.Point(457, 26);
      labelM5dgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelM5dgError.Name = "labelM5dgError";
      labelM5dgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelM5dgError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxNaz
      // 
      checkBox_textBoxNaz.AutoEllipsis = true;
      checkBox_textBoxNaz.Location = new System.Drawing.Point(5, 47);
      checkBox_textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxNaz.Name = "checkBox_textBoxNaz";
      checkBox_textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxNaz.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxNaz.Text = "naz";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxNaz, "Nazev");
      // 
      // textBoxNaz
      // 
      textBoxNaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxNaz, "Nazev");
      textBoxNaz.Location = new System.Drawing.Point(156, 47);
      textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxNaz.Name = "textBoxNaz";
      textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxNaz.Size = new System.Drawing.Size(300, 21);
      // 
      // labelNazError
      // 
      labelNazError.AutoEllipsis = true;
      labelNazError.ForeColor = System.Drawing.Color.Red;
      labelNazError.Location = new System.Drawing.Point(457, 47);
      labelNazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelNazError.Name = "labelNazError";
      labelNazError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelNazError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxZnak
      // 
      checkBox_textBoxZnak.AutoEllipsis = true;
      checkBox_textBoxZnak.Location = new System.Drawing.Point(5, 68);
      checkBox_textBoxZnak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxZnak.Name = "checkBox_textBoxZnak";
      checkBox_textBoxZnak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxZnak.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxZnak.Text = "znak";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxZnak, "ZnakProDruh");
      // 
      // textBoxZnak
      // 
      textBoxZnak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxZnak, "ZnakProDruh");
      textBoxZnak.Location = new System.Drawing.Point(156, 68);
      textBoxZnak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxZnak.Name = "textBoxZnak";
      textBoxZnak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxZnak.Size = new System.Drawing.Size(300, 21);
      // 
      // labelZnakError
      // 
      labelZnakError.AutoEllipsis = true;
      labelZnakError.ForeColor = System.Drawing.Color.Red;
      labelZnakError.Location = new System.Drawing.Point(457, 68);
      labelZnakError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelZnakError.Name = "labelZnakError";
      labelZnakError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelZnakError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxDgzakl
      // 
      checkBox_textBoxDgzakl.AutoEllipsis = true;
      checkBox_textBoxDgzakl.Location = new System.Drawing.Point(5, 89);
      checkBox_textBoxDgzakl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxDgzakl.Name = "checkBox_textBoxDgzakl";
      checkBox_textBoxDgzakl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxDgzakl.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxDgzakl.Text = "dgzakl";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxDgzakl, "Zakladni");
      // 
      // textBoxDgzakl
      // 
      textBoxDgzakl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxDgzakl, "Zakladni");
      textBoxDgzakl.Location = new System.Drawing.Point(156, 89);
      textBoxDgzakl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxDgzakl.Name = "textBoxDgzakl";
      textBoxDgzakl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxDgzakl.Size = new System.Drawing.Size(300, 21);
      // 
      // labelDgzaklError
      // 
      labelDgzaklError.AutoEllipsis = true;
      labelDgzaklError.ForeColor = System.Drawing.Color.Red;
      labelDgzaklError.Location = new System.Drawing.Point(457, 89);
      labelDgzaklError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelDgzaklError.Name = "labelDgzaklError";
      labelDgzaklError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelDgzaklError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPumrti
      // 
      checkBox_textBoxPumrti.AutoEllipsis = true;
      checkBox_textBoxPumrti.Location = new System.Drawing.Point(5, 110);
      checkBox_textBoxPumrti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPumrti.Name = "checkBox_textBoxPumrti";
      checkBox_textBoxPumrti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPumrti.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPumrti.Text = "pumrti";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxPumrti, "UmrtiPricina");
      // 
      // textBoxPumrti
      // 
      textBoxPumrti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxPumrti, "UmrtiPricina");
      textBoxPumrti.Location = new System.Drawing.Point(156, 110);
      textBoxPumrti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPumrti.Name = "textBoxPumrti";
      textBoxPumrti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPumrti.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPumrtiError
      // 
      labelPumrtiError.AutoEllipsis = true;
      labelPumrtiError.ForeColor = System.Drawing.Color.Red;
      labelPumrtiError.Location = new System.Drawing.Point(457, 110);
      labelPumrtiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPumrtiError.Name = "labelPumrtiError";
      labelPumrtiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPumrtiError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPohlav
      // 
      checkBox_textBoxPohlav.AutoEllipsis = true;
      checkBox_textBoxPohlav.Location = new System.Drawing.Point(5, 131);
      checkBox_textBoxPohlav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPohlav.Name = "checkBox_textBoxPohlav";
      checkBox_textBoxPohlav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPohlav.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPohlav.Text = "pohlav";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxPohlav, "NepripustnePohlavi");
      // 
      // textBoxPohlav
      // 
      textBoxPohlav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxPohlav, "NepripustnePohlavi");
      textBoxPohlav.Location = new System.Drawing.Point(156, 131);
      textBoxPohlav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPohlav.Name = "textBoxPohlav";
      textBoxPohlav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPohlav.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPohlavError
      // 
      labelPohlavError.AutoEllipsis = true;
      labelPohlavError.ForeColor = System.Drawing.Color.Red;
      labelPohlavError.Location = new System.Drawing.Point(457, 131);
      labelPohlavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPohlavError.Name = "labelPohlavError";
      labelPohlavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPohlavError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPohlav_t
      // 
      checkBox_textBoxPohlav_t.AutoEllipsis = true;
      checkBox_textBoxPohlav_t.Location = new System.Drawing.Point(5, 152);
      checkBox_textBoxPohlav_t.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPohlav_t.Name = "checkBox_textBoxPohlav_t";
      checkBox_textBoxPohlav_t.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPohlav_t.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPohlav_t.Text = "pohlav_t";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxPohlav_t, "?");
      // 
      // textBoxPohlav_t
      // 
      textBoxPohlav_t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxPohlav_t, "?");
      textBoxPohlav_t.Location = new System.Drawing.Point(156, 152);
      textBoxPohlav_t.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPohlav_t.Name = "textBoxPohlav_t";
      textBoxPohlav_t.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPohlav_t.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPohlav_tError
      // 
      labelPohlav_tError.AutoEllipsis = true;
      labelPohlav_tError.ForeColor = System.Drawing.Color.Red;
      labelPohlav_tError.Location = new System.Drawing.Point(457, 152);
      labelPohlav_tError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPohlav_tError.Name = "labelPohlav_tError";
      labelPohlav_tError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPohlav_tError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxVekod
      // 
      checkBox_textBoxVekod.AutoEllipsis = true;
      checkBox_textBoxVekod.Location = new System.Drawing.Point(5, 173);
      checkBox_textBoxVekod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxVekod.Name = "checkBox_textBoxVekod";
      checkBox_textBoxVekod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxVekod.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxVekod.Text = "vekod";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxVekod, "NepripustnyVekOd");
      // 
      // textBoxVekod
      // 
      textBoxVekod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxVekod, "NepripustnyVekOd");
      textBoxVekod.Location = new System.Drawing.Point(156, 173);
      textBoxVekod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxVekod.Name = "textBoxVekod";
      textBoxVekod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxVekod.Size = new System.Drawing.Size(300, 21);
      // 
      // labelVekodError
      // 
      labelVekodError.AutoEllipsis = true;
      labelVekodError.ForeColor = System.Drawing.Color.Red;
      labelVekodError.Location = new System.Drawing.Point(457, 173);
      labelVekodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelVekodError.Name = "labelVekodError";
      labelVekodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelVekodError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxVekdo
      // 
      checkBox_textBoxVekdo.AutoEllipsis = true;
      checkBox_textBoxVekdo.Location = new System.Drawing.Point(5, 194);
      checkBox_textBoxVekdo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxVekdo.Name = "checkBox_textBoxVekdo";
      checkBox_textBoxVekdo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxVekdo.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxVekdo.Text = "vekdo";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxVekdo, "NepripustnyVekDo");
      // 
      // textBoxVekdo
      // 
      textBoxVekdo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxVekdo, "NepripustnyVekDo");
      textBoxVekdo.Location = new System.Drawing.Point(156, 194);
      textBoxVekdo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxVekdo.Name = "textBoxVekdo";
      textBoxVekdo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxVekdo.Size = new System.Drawing.Size(300, 21);
      // 
      // labelVekdoError
      // 
      labelVekdoError.AutoEllipsis = true;
      labelVekdoError.ForeColor = System.Drawing.Color.Red;
      labelVekdoError.Location = new System.Drawing.Point(457, 194);
      labelVekdoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelVekdoError.Name = "labelVekdoError";
      labelVekdoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelVekdoError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxTdg
      // 
      checkBox_textBoxTdg.AutoEllipsis = true;
      checkBox_textBoxTdg.Location = new System.Drawing.Point(5, 215);
      checkBox_textBoxTdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxTdg.Name = "checkBox_textBoxTdg";
      checkBox_textBoxTdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxTdg.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxTdg.Text = "tdg";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxTdg, "TridaDg");
      // 
      // textBoxTdg
      // 
      textBoxTdg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxTdg, "TridaDg");
      textBoxTdg.Location = new System.Drawing.Point(156, 215);
      textBoxTdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxTdg.Name = "textBoxTdg";
      textBoxTdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxTdg.Size = new System.Drawing.Size(300, 21);
      // 
      // labelTdgError
      // 
      labelTdgError.AutoEllipsis = true;
      labelTdgError.ForeColor = System.Drawing.Color.Red;
      labelTdgError.Location = new System.Drawing.Point(457, 215);
      labelTdgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelTdgError.Name = "labelTdgError";
      labelTdgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelTdgError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSwho1
      // 
      checkBox_textBoxSwho1.AutoEllipsis = true;
      checkBox_textBoxSwho1.Location = new System.Drawing.Point(5, 236);
      checkBox_textBoxSwho1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho1.Name = "checkBox_textBoxSwho1";
      checkBox_textBoxSwho1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho1.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSwho1.Text = "swho1";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSwho1, "SkupinaDgWho1");
      // 
      // textBoxSwho1
      // 
      textBoxSwho1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSwho1, "SkupinaDgWho1");
      textBoxSwho1.Location = new System.Drawing.Point(156, 236);
      textBoxSwho1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho1.Name = "textBoxSwho1";
      textBoxSwho1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho1.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSwho1Error
      // 
      labelSwho1Error.AutoEllipsis = true;
      labelSwho1Error.ForeColor = System.Drawing.Color.Red;
      labelSwho1Error.Location = new System.Drawing.Point(457, 236);
      labelSwho1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho1Error.Name = "labelSwho1Error";
      labelSwho1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho1Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSwho2
      // 
      checkBox_textBoxSwho2.AutoEllipsis = true;
      checkBox_textBoxSwho2.Location = new System.Drawing.Point(5, 257);
      checkBox_textBoxSwho2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho2.Name = "checkBox_textBoxSwho2";
      checkBox_textBoxSwho2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho2.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSwho2.Text = "swho2";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSwho2, "SkupinaDgWho2");
      // 
      // textBoxSwho2
      // 
      textBoxSwho2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSwho2, "SkupinaDgWho2");
      textBoxSwho2.Location = new System.Drawing.Point(156, 257);
      textBoxSwho2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho2.Name = "textBoxSwho2";
      textBoxSwho2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho2.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSwho2Error
      // 
      labelSwho2Error.AutoEllipsis = true;
      labelSwho2Error.ForeColor = System.Drawing.Color.Red;
      labelSwho2Error.Location = new System.Drawing.Point(457, 257);
      labelSwho2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho2Error.Name = "labelSwho2Error";
      labelSwho2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho2Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSwho3
      // 
      checkBox_textBoxSwho3.AutoEllipsis = true;
      checkBox_textBoxSwho3.Location = new System.Drawing.Point(5, 278);
      checkBox_textBoxSwho3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho3.Name = "checkBox_textBoxSwho3";
      checkBox_textBoxSwho3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho3.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSwho3.Text = "swho3";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSwho3, "SkupinaDgWho3");
      // 
      // textBoxSwho3
      // 
      textBoxSwho3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSwho3, "SkupinaDgWho3");
      textBoxSwho3.Location = new System.Drawing.Point(156, 278);
      textBoxSwho3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho3.Name = "textBoxSwho3";
      textBoxSwho3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho3.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSwho3Error
      // 
      labelSwho3Error.AutoEllipsis = true;
      labelSwho3Error.ForeColor = System.Drawing.Color.Red;
      labelSwho3Error.Location = new System.Drawing.Point(457, 278);
      labelSwho3Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho3Error.Name = "labelSwho3Error";
      labelSwho3Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho3Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSwho4
      // 
      checkBox_textBoxSwho4.AutoEllipsis = true;
      checkBox_textBoxSwho4.Location = new System.Drawing.Point(5, 299);
      checkBox_textBoxSwho4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho4.Name = "checkBox_textBoxSwho4";
      checkBox_textBoxSwho4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho4.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSwho4.Text = "swho4";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSwho4, "SkupinaDgWho4");
      // 
      // textBoxSwho4
      // 
      textBoxSwho4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSwho4, "SkupinaDgWho4");
      textBoxSwho4.Location = new System.Drawing.Point(156, 299);
      textBoxSwho4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho4.Name = "textBoxSwho4";
      textBoxSwho4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho4.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSwho4Error
      // 
      labelSwho4Error.AutoEllipsis = true;
      labelSwho4Error.ForeColor = System.Drawing.Color.Red;
      labelSwho4Error.Location = new System.Drawing.Point(457, 299);
      labelSwho4Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho4Error.Name = "labelSwho4Error";
      labelSwho4Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho4Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSwho5
      // 
      checkBox_textBoxSwho5.AutoEllipsis = true;
      checkBox_textBoxSwho5.Location = new System.Drawing.Point(5, 320);
      checkBox_textBoxSwho5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho5.Name = "checkBox_textBoxSwho5";
      checkBox_textBoxSwho5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSwho5.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSwho5.Text = "swho5";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSwho5, "SkupinaDgWho5");
      // 
      // textBoxSwho5
      // 
      textBoxSwho5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSwho5, "SkupinaDgWho5");
      textBoxSwho5.Location = new System.Drawing.Point(156, 320);
      textBoxSwho5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho5.Name = "textBoxSwho5";
      textBoxSwho5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSwho5.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSwho5Error
      // 
      labelSwho5Error.AutoEllipsis = true;
      labelSwho5Error.ForeColor = System.Drawing.Color.Red;
      labelSwho5Error.Location = new System.Drawing.Point(457, 320);
      labelSwho5Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho5Error.Name = "labelSwho5Error";
      labelSwho5Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSwho5Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSnzis
      // 
      checkBox_textBoxSnzis.AutoEllipsis = true;
      checkBox_textBoxSnzis.Location = new System.Drawing.Point(5, 341);
      checkBox_textBoxSnzis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSnzis.Name = "checkBox_textBoxSnzis";
      checkBox_textBoxSnzis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSnzis.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSnzis.Text = "snzis";
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSnzis, "SkupinyDgProNzis");
      // 
      // textBoxSnzis
      // 
      textBoxSnzis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSnzis, "SkupinyDgProNzis");
      textBoxSnzis.Location = new System.Drawing.Point(156, 341);
      textBoxSnzis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSnzis.Name = "textBoxSnzis";
      textBoxSnzis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSnzis.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSnzisError
      // 
      labelSnzisError.AutoEllipsis = true;
      labelSnzisError.ForeColor = System.Drawing.Color.Red;
      labelSnzisError.Location = new System.Drawing.Point(457, 341);
      labelSnzisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSnzisError.Name = "labelSnzisError";
      labelSnzisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSnzisError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla1
      // 
      checkBox_textBoxSkupla1.AutoEllipsis = true;
      checkBox_textBoxSkupla1.Location = new System.Drawing.Point(5, 362);
      checkBox_textBoxSkupla1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla1.Name = "checkBox_textBoxSkupla1";
      checkBox_textBoxSkupla1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla1.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla1.Text = "skupla1";
      // 
      // textBoxSkupla1
      // 
      textBoxSkupla1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla1.Location = new System.Drawing.Point(156, 362);
      textBoxSkupla1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla1.Name = "textBoxSkupla1";
      textBoxSkupla1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla1.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla1Error
      // 
      labelSkupla1Error.AutoEllipsis = true;
      labelSkupla1Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla1Error.Location = new System.Drawing.Point(457, 362);
      labelSkupla1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla1Error.Name = "labelSkupla1Error";
      labelSkupla1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla1Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla2
      // 
      checkBox_textBoxSkupla2.AutoEllipsis = true;
      checkBox_textBoxSkupla2.Location = new System.Drawing.Point(5, 383);
      checkBox_textBoxSkupla2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla2.Name = "checkBox_textBoxSkupla2";
      checkBox_textBoxSkupla2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla2.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla2.Text = "skupla2";
      // 
      // textBoxSkupla2
      // 
      textBoxSkupla2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla2.Location = new System.Drawing.Point(156, 383);
      textBoxSkupla2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla2.Name = "textBoxSkupla2";
      textBoxSkupla2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla2.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla2Error
      // 
      labelSkupla2Error.AutoEllipsis = true;
      labelSkupla2Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla2Error.Location = new System.Drawing.Point(457, 383);
      labelSkupla2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla2Error.Name = "labelSkupla2Error";
      labelSkupla2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla2Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla3
      // 
      checkBox_textBoxSkupla3.AutoEllipsis = true;
      checkBox_textBoxSkupla3.Location = new System.Drawing.Point(5, 404);
      checkBox_textBoxSkupla3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla3.Name = "checkBox_textBoxSkupla3";
      checkBox_textBoxSkupla3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla3.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla3.Text = "skupla3";
      // 
      // textBoxSkupla3
      // 
      textBoxSkupla3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla3.Location = new System.Drawing.Point(156, 404);
      textBoxSkupla3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla3.Name = "textBoxSkupla3";
      textBoxSkupla3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla3.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla3Error
      // 
      labelSkupla3Error.AutoEllipsis = true;
      labelSkupla3Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla3Error.Location = new System.Drawing.Point(457, 404);
      labelSkupla3Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla3Error.Name = "labelSkupla3Error";
      labelSkupla3Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla3Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla4
      // 
      checkBox_textBoxSkupla4.AutoEllipsis = true;
      checkBox_textBoxSkupla4.Location = new System.Drawing.Point(5, 425);
      checkBox_textBoxSkupla4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla4.Name = "checkBox_textBoxSkupla4";
      checkBox_textBoxSkupla4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla4.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla4.Text = "skupla4";
      // 
      // textBoxSkupla4
      // 
      textBoxSkupla4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla4.Location = new System.Drawing.Point(156, 425);
      textBoxSkupla4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla4.Name = "textBoxSkupla4";
      textBoxSkupla4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla4.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla4Error
      // 
      labelSkupla4Error.AutoEllipsis = true;
      labelSkupla4Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla4Error.Location = new System.Drawing.Point(457, 425);
      labelSkupla4Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla4Error.Name = "labelSkupla4Error";
      labelSkupla4Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla4Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla5
      // 
      checkBox_textBoxSkupla5.AutoEllipsis = true;
      checkBox_textBoxSkupla5.Location = new System.Drawing.Point(5, 446);
      checkBox_textBoxSkupla5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla5.Name = "checkBox_textBoxSkupla5";
      checkBox_textBoxSkupla5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla5.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla5.Text = "skupla5";
      // 
      // textBoxSkupla5
      // 
      textBoxSkupla5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla5.Location = new System.Drawing.Point(156, 446);
      textBoxSkupla5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla5.Name = "textBoxSkupla5";
      textBoxSkupla5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla5.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla5Error
      // 
      labelSkupla5Error.AutoEllipsis = true;
      labelSkupla5Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla5Error.Location = new System.Drawing.Point(457, 446);
      labelSkupla5Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla5Error.Name = "labelSkupla5Error";
      labelSkupla5Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla5Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla6
      // 
      checkBox_textBoxSkupla6.AutoEllipsis = true;
      checkBox_textBoxSkupla6.Location = new System.Drawing.Point(5, 467);
      checkBox_textBoxSkupla6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla6.Name = "checkBox_textBoxSkupla6";
      checkBox_textBoxSkupla6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla6.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla6.Text = "skupla6";
      // 
      // textBoxSkupla6
      // 
      textBoxSkupla6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla6.Location = new System.Drawing.Point(156, 467);
      textBoxSkupla6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla6.Name = "textBoxSkupla6";
      textBoxSkupla6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla6.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla6Error
      // 
      labelSkupla6Error.AutoEllipsis = true;
      labelSkupla6Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla6Error.Location = new System.Drawing.Point(457, 467);
      labelSkupla6Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla6Error.Name = "labelSkupla6Error";
      labelSkupla6Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla6Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla7
      // 
      checkBox_textBoxSkupla7.AutoEllipsis = true;
      checkBox_textBoxSkupla7.Location = new System.Drawing.Point(5, 488);
      checkBox_textBoxSkupla7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla7.Name = "checkBox_textBoxSkupla7";
      checkBox_textBoxSkupla7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla7.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla7.Text = "skupla7";
      // 
      // textBoxSkupla7
      // 
      textBoxSkupla7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla7.Location = new System.Drawing.Point(156, 488);
      textBoxSkupla7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla7.Name = "textBoxSkupla7";
      textBoxSkupla7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla7.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla7Error
      // 
      labelSkupla7Error.AutoEllipsis = true;
      labelSkupla7Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla7Error.Location = new System.Drawing.Point(457, 488);
      labelSkupla7Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla7Error.Name = "labelSkupla7Error";
      labelSkupla7Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla7Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla8
      // 
      checkBox_textBoxSkupla8.AutoEllipsis = true;
      checkBox_textBoxSkupla8.Location = new System.Drawing.Point(5, 509);
      checkBox_textBoxSkupla8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla8.Name = "checkBox_textBoxSkupla8";
      checkBox_textBoxSkupla8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla8.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla8.Text = "skupla8";
      // 
      // textBoxSkupla8
      // 
      textBoxSkupla8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla8.Location = new System.Drawing.Point(156, 509);
      textBoxSkupla8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla8.Name = "textBoxSkupla8";
      textBoxSkupla8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla8.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla8Error
      // 
      labelSkupla8Error.AutoEllipsis = true;
      labelSkupla8Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla8Error.Location = new System.Drawing.Point(457, 509);
      labelSkupla8Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla8Error.Name = "labelSkupla8Error";
      labelSkupla8Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla8Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSkupla9
      // 
      checkBox_textBoxSkupla9.AutoEllipsis = true;
      checkBox_textBoxSkupla9.Location = new System.Drawing.Point(5, 530);
      checkBox_textBoxSkupla9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla9.Name = "checkBox_textBoxSkupla9";
      checkBox_textBoxSkupla9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxSkupla9.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxSkupla9.Text = "skupla9";
      // 
      // textBoxSkupla9
      // 
      textBoxSkupla9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxSkupla9.Location = new System.Drawing.Point(156, 530);
      textBoxSkupla9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla9.Name = "textBoxSkupla9";
      textBoxSkupla9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxSkupla9.Size = new System.Drawing.Size(300, 21);
      // 
      // labelSkupla9Error
      // 
      labelSkupla9Error.AutoEllipsis = true;
      labelSkupla9Error.ForeColor = System.Drawing.Color.Red;
      labelSkupla9Error.Location = new System.Drawing.Point(457, 530);
      labelSkupla9Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla9Error.Name = "labelSkupla9Error";
      labelSkupla9Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelSkupla9Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPrevod
      // 
      checkBox_textBoxPrevod.AutoEllipsis = true;
      checkBox_textBoxPrevod.Location = new System.Drawing.Point(5, 551);
      checkBox_textBoxPrevod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPrevod.Name = "checkBox_textBoxPrevod";
      checkBox_textBoxPrevod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxPrevod.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPrevod.Text = "prevod";
      // 
      // textBoxPrevod
      // 
      textBoxPrevod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxPrevod.Location = new System.Drawing.Point(156, 551);
      textBoxPrevod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPrevod.Name = "textBoxPrevod";
      textBoxPrevod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxPrevod.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPrevodError
      // 
      labelPrevodError.AutoEllipsis = true;
      labelPrevodError.ForeColor = System.Drawing.Color.Red;
      labelPrevodError.Location = new System.Drawing.Point(457, 551);
      labelPrevodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPrevodError.Name = "labelPrevodError";
      labelPrevodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPrevodError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 572);
      checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      // 
      // nullableDatePickerPlati_od
      // 
      nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 572);
      nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPlati_odError
      // 
      labelPlati_odError.AutoEllipsis = true;
      labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      labelPlati_odError.Location = new System.Drawing.Point(457, 572);
      labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPlati_odError.Name = "labelPlati_odError";
      labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 593);
      checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      // 
      // nullableDatePickerPlati_do
      // 
      nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 593);
      nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPlati_doError
      // 
      labelPlati_doError.AutoEllipsis = true;
      labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      labelPlati_doError.Location = new System.Drawing.Point(457, 593);
      labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPlati_doError.Name = "labelPlati_doError";
      labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      // 
      // userControlCiselnikMkn10_5VetaType
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(label_textBoxKod);
      Controls.Add(textBoxKod);
      Controls.Add(labelKodError);
      Controls.Add(checkBox_textBoxM5dg);
      Controls.Add(textBoxM5dg);
      Controls.Add(labelM5dgError);
      Controls.Add(checkBox_textBoxNaz);
      Controls.Add(textBoxNaz);
      Controls.Add(labelNazError);
      Controls.Add(checkBox_textBoxZnak);
      Controls.Add(textBoxZnak);
      Controls.Add(labelZnakError);
      Controls.Add(checkBox_textBoxDgzakl);
      Controls.Add(textBoxDgzakl);
      Controls.Add(labelDgzaklError);
      Controls.Add(checkBox_textBoxPumrti);
      Controls.Add(textBoxPumrti);
      Controls.Add(labelPumrtiError);
      Controls.Add(checkBox_textBoxPohlav);
      Controls.Add(textBoxPohlav);
      Controls.Add(labelPohlavError);
      Controls.Add(checkBox_textBoxPohlav_t);
      Controls.Add(textBoxPohlav_t);
      Controls.Add(labelPohlav_tError);
      Controls.Add(checkBox_textBoxVekod);
      Controls.Add(textBoxVekod);
      Controls.Add(labelVekodError);
      Controls.Add(checkBox_textBoxVekdo);
      Controls.Add(textBoxVekdo);
      Controls.Add(labelVekdoError);
      Controls.Add(checkBox_textBoxTdg);
      Controls.Add(textBoxTdg);
      Controls.Add(labelTdgError);
      Controls.Add(checkBox_textBoxSwho1);
      Controls.Add(textBoxSwho1);
      Controls.Add(labelSwho1Error);
      Controls.Add(checkBox_textBoxSwho2);
      Controls.Add(textBoxSwho2);
      Controls.Add(labelSwho2Error);
      Controls.Add(checkBox_textBoxSwho3);
      Controls.Add(textBoxSwho3);
      Controls.Add(labelSwho3Error);
      Controls.Add(checkBox_textBoxSwho4);
      Controls.Add(textBoxSwho4);
      Controls.Add(labelSwho4Error);
      Controls.Add(checkBox_textBoxSwho5);
      Controls.Add(textBoxSwho5);
      Controls.Add(labelSwho5Error);
      Controls.Add(checkBox_textBoxSnzis);
      Controls.Add(textBoxSnzis);
      Controls.Add(labelSnzisError);
      Controls.Add(checkBox_textBoxSkupla1);
      Controls.Add(textBoxSkupla1);
      Controls.Add(labelSkupla1Error);
      Controls.Add(checkBox_textBoxSkupla2);
      Controls.Add(textBoxSkupla2);
      Controls.Add(labelSkupla2Error);
      Controls.Add(checkBox_textBoxSkupla3);
      Controls.Add(textBoxSkupla3);
      Controls.Add(labelSkupla3Error);
      Controls.Add(checkBox_textBoxSkupla4);
      Controls.Add(textBoxSkupla4);
      Controls.Add(labelSkupla4Error);
      Controls.Add(checkBox_textBoxSkupla5);
      Controls.Add(textBoxSkupla5);
      Controls.Add(labelSkupla5Error);
      Controls.Add(checkBox_textBoxSkupla6);
      Controls.Add(textBoxSkupla6);
      Controls.Add(labelSkupla6Error);
      Controls.Add(checkBox_textBoxSkupla7);
      Controls.Add(textBoxSkupla7);
      Controls.Add(labelSkupla7Error);
      Controls.Add(checkBox_textBoxSkupla8);
      Controls.Add(textBoxSkupla8);
      Controls.Add(labelSkupla8Error);
      Controls.Add(checkBox_textBoxSkupla9);
      Controls.Add(textBoxSkupla9);
      Controls.Add(labelSkupla9Error);
      Controls.Add(checkBox_textBoxPrevod);
      Controls.Add(textBoxPrevod);
      Controls.Add(labelPrevodError);
      Controls.Add(checkBox_nullableDatePickerPlati_od);
      Controls.Add(nullableDatePickerPlati_od);
      Controls.Add(labelPlati_odError);
      Controls.Add(checkBox_nullableDatePickerPlati_do);
      Controls.Add(nullableDatePickerPlati_do);
      Controls.Add(labelPlati_doError);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Name = "userControlCiselnikMkn10_5VetaType";
      ClientSize = new System.Drawing.Size(610, 619);
      Text = "userControlCiselnikMkn10_5VetaType";
      ResumeLayout(false);
    }
  }
}
