/*
 * Lays out rows of a label or checkbox, a bordered input box and a red error label, then resumes
 * layout.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Numerics;

using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlNrrodType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Each row sits 21 pixels below the last, for example at y 1223 and then 1244.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.label_textBoxRdatdoba1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRdatdoba1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRdatdoba1
            // 
            this.textBoxRdatdoba1.Name = "textBoxRdatdoba1";
            this.textBoxRdatdoba1.Location = new System.Drawing.Point(156, 1223);
            this.textBoxRdatdoba1.Size = new System.Drawing.Size(300, 21);
            this.textBoxRdatdoba1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRdatdoba1.SetToolTip("* Datum a hodina začátku porodu (I.doby porodní)");
            this.textBoxRdatdoba1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRdatdoba1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRdatdoba1Error
            // 
            this.labelRdatdoba1Error.Name = "labelRdatdoba1Error";
            this.labelRdatdoba1Error.Location = new System.Drawing.Point(457, 1223);
            this.labelRdatdoba1Error.Size = new System.Drawing.Size(150, 21);
            this.labelRdatdoba1Error.AutoEllipsis = true;
            this.labelRdatdoba1Error.ForeColor = System.Drawing.Color.Red;
            this.labelRdatdoba1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRdatdoba1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRdatdoba2
            // 
            this.label_textBoxRdatdoba2.Name = "label_textBoxRdatdoba2";
            this.label_textBoxRdatdoba2.Location = new System.Drawing.Point(5, 1244);
            this.label_textBoxRdatdoba2.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRdatdoba2.Text = "rdatdoba2";
            this.label_textBoxRdatdoba2.AutoEllipsis = true;
            this.label_textBoxRdatdoba2.SetToolTip("* Datum začátku II. doby porodní");
            this.label_textBoxRdatdoba2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRdatdoba2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRdatdoba2
            // 
            this.textBoxRdatdoba2.Name = "textBoxRdatdoba2";
            this.textBoxRdatdoba2.Location = new System.Drawing.Point(156, 1244);
            this.textBoxRdatdoba2.Size = new System.Drawing.Size(300, 21);
            this.textBoxRdatdoba2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRdatdoba2.SetToolTip("* Datum začátku II. doby porodní");
            this.textBoxRdatdoba2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRdatdoba2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRdatdoba2Error
            // 
            this.labelRdatdoba2Error.Name = "labelRdatdoba2Error";
            this.labelRdatdoba2Error.Location = new System.Drawing.Point(457, 1244);
            this.labelRdatdoba2Error.Size = new System.Drawing.Size(150, 21);
            this.labelRdatdoba2Error.AutoEllipsis = true;
            this.labelRdatdoba2Error.ForeColor = System.Drawing.Color.Red;
            this.labelRdatdoba2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRdatdoba2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRdatpor
            // 
            this.label_textBoxRdatpor.Name = "label_textBoxRdatpor";
            this.label_textBoxRdatpor.Location = new System.Drawing.Point(5, 1265);
            this.label_textBoxRdatpor.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRdatpor.Text = "rdatpor";
            this.label_textBoxRdatpor.AutoEllipsis = true;
            this.label_textBoxRdatpor.SetToolTip("* upřesnění popisu Datum a hodina porodu");
            this.label_textBoxRdatpor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRdatpor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRdatpor
            // 
            this.textBoxRdatpor.Name = "textBoxRdatpor";
            this.textBoxRdatpor.Location = new System.Drawing.Point(156, 1265);
            this.textBoxRdatpor.Size = new System.Drawing.Size(300, 21);
            this.textBoxRdatpor.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRdatpor.SetToolTip("* upřesnění popisu Datum a hodina porodu");
            this.textBoxRdatpor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRdatpor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRdatporError
            // 
            this.labelRdatporError.Name = "labelRdatporError";
            this.labelRdatporError.Location = new System.Drawing.Point(457, 1265);
            this.labelRdatporError.Size = new System.Drawing.Size(150, 21);
            this.labelRdatporError.AutoEllipsis = true;
            this.labelRdatporError.ForeColor = System.Drawing.Color.Red;
            this.labelRdatporError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRdatporError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRmisto
            // 
            this.checkBox_nullableBigIntegerTextBoxRmisto.Name = "checkBox_nullableBigIntegerTextBoxRmisto";
            this.checkBox_nullableBigIntegerTextBoxRmisto.Location = new System.Drawing.Point(5, 1286);
            this.checkBox_nullableBigIntegerTextBoxRmisto.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRmisto.Text = "rmisto";
            this.checkBox_nullableBigIntegerTextBoxRmisto.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRmisto.SetToolTip("* Místo porodu dle číselníku PorodKde");
            this.checkBox_nullableBigIntegerTextBoxRmisto.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRmisto.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRmisto
            // 
            this.nullableBigIntegerTextBoxRmisto.Name = "nullableBigIntegerTextBoxRmisto";
            this.nullableBigIntegerTextBoxRmisto.Location = new System.Drawing.Point(156, 1286);
            this.nullableBigIntegerTextBoxRmisto.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRmisto.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRmisto.SetToolTip("* Místo porodu dle číselníku PorodKde");
            this.nullableBigIntegerTextBoxRmisto.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRmisto.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRmistoError
            // 
            this.labelRmistoError.Name = "labelRmistoError";
            this.labelRmistoError.Location = new System.Drawing.Point(457, 1286);
            this.labelRmistoError.Size = new System.Drawing.Size(150, 21);
            this.labelRmistoError.AutoEllipsis = true;
            this.labelRmistoError.ForeColor = System.Drawing.Color.Red;
            this.labelRmistoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRmistoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRdelka1
            // 
            this.checkBox_nullableBigIntegerTextBoxRdelka1.Name = "checkBox_nullableBigIntegerTextBoxRdelka1";
            this.checkBox_nullableBigIntegerTextBoxRdelka1.Location = new System.Drawing.Point(5, 1307);
            this.checkBox_nullableBigIntegerTextBoxRdelka1.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRdelka1.Text = "rdelka1";
            this.checkBox_nullableBigIntegerTextBoxRdelka1.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRdelka1.SetToolTip("Délka I. doby porodní (hodiny)");
            this.checkBox_nullableBigIntegerTextBoxRdelka1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRdelka1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRdelka1
            // 
            this.nullableBigIntegerTextBoxRdelka1.Name = "nullableBigIntegerTextBoxRdelka1";
            this.nullableBigIntegerTextBoxRdelka1.Location = new System.Drawing.Point(156, 1307);
            this.nullableBigIntegerTextBoxRdelka1.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRdelka1.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRdelka1.SetToolTip("Délka I. doby porodní (hodiny)");
            this.nullableBigIntegerTextBoxRdelka1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRdelka1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRdelka1Error
            // 
            this.labelRdelka1Error.Name = "labelRdelka1Error";
            this.labelRdelka1Error.Location = new System.Drawing.Point(457, 1307);
            this.labelRdelka1Error.Size = new System.Drawing.Size(150, 21);
            this.labelRdelka1Error.AutoEllipsis = true;
            this.labelRdelka1Error.ForeColor = System.Drawing.Color.Red;
            this.labelRdelka1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRdelka1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRdelka2
            // 
            this.checkBox_nullableBigIntegerTextBoxRdelka2.Name = "checkBox_nullableBigIntegerTextBoxRdelka2";
            this.checkBox_nullableBigIntegerTextBoxRdelka2.Location = new System.Drawing.Point(5, 1328);
            this.checkBox_nullableBigIntegerTextBoxRdelka2.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRdelka2.Text = "rdelka2";
            this.checkBox_nullableBigIntegerTextBoxRdelka2.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRdelka2.SetToolTip("Délka II. doby porodní (minuty)");
            this.checkBox_nullableBigIntegerTextBoxRdelka2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRdelka2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRdelka2
            // 
            this.nullableBigIntegerTextBoxRdelka2.Name = "nullableBigIntegerTextBoxRdelka2";
            this.nullableBigIntegerTextBoxRdelka2.Location = new System.Drawing.Point(156, 1328);
            this.nullableBigIntegerTextBoxRdelka2.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRdelka2.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRdelka2.SetToolTip("Délka II. doby porodní (minuty)");
            this.nullableBigIntegerTextBoxRdelka2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRdelka2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRdelka2Error
            // 
            this.labelRdelka2Error.Name = "labelRdelka2Error";
            this.labelRdelka2Error.Location = new System.Drawing.Point(457, 1328);
            this.labelRdelka2Error.Size = new System.Drawing.Size(150, 21);
            this.labelRdelka2Error.AutoEllipsis = true;
            this.labelRdelka2Error.ForeColor = System.Drawing.Color.Red;
            this.labelRdelka2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRdelka2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRvicecetne
            // 
            this.label_textBoxRvicecetne.Name = "label_textBoxRvicecetne";
            this.label_textBoxRvicecetne.Location = new System.Drawing.Point(5, 1349);
            this.label_textBoxRvicecetne.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRvicecetne.Text = "rvicecetne";
            this.label_textBoxRvicecetne.AutoEllipsis = true;
            this.label_textBoxRvicecetne.SetToolTip("* Vícečetné těhotenství ano/ne");
            this.label_textBoxRvicecetne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRvicecetne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRvicecetne
            // 
            this.textBoxRvicecetne.Name = "textBoxRvicecetne";
            this.textBoxRvicecetne.Location = new System.Drawing.Point(156, 1349);
            this.textBoxRvicecetne.Size = new System.Drawing.Size(300, 21);
            this.textBoxRvicecetne.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRvicecetne.SetToolTip("* Vícečetné těhotenství ano/ne");
            this.textBoxRvicecetne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRvicecetne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRvicecetneError
            // 
            this.labelRvicecetneError.Name = "labelRvicecetneError";
            this.labelRvicecetneError.Location = new System.Drawing.Point(457, 1349);
            this.labelRvicecetneError.Size = new System.Drawing.Size(150, 21);
            this.labelRvicecetneError.AutoEllipsis = true;
            this.labelRvicecetneError.ForeColor = System.Drawing.Color.Red;
            this.labelRvicecetneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRvicecetneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRcetnosttyp
            // 
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.Name = "checkBox_nullableBigIntegerTextBoxRcetnosttyp";
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.Location = new System.Drawing.Point(5, 1370);
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.Text = "rcetnosttyp";
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.SetToolTip("* Vícečetné těhotenství – Jaké, hodnota dle číselníku VicecetneTehotenstviJake");
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRcetnosttyp
            // 
            this.nullableBigIntegerTextBoxRcetnosttyp.Name = "nullableBigIntegerTextBoxRcetnosttyp";
            this.nullableBigIntegerTextBoxRcetnosttyp.Location = new System.Drawing.Point(156, 1370);
            this.nullableBigIntegerTextBoxRcetnosttyp.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRcetnosttyp.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRcetnosttyp.SetToolTip("* Vícečetné těhotenství – Jaké, hodnota dle číselníku VicecetneTehotenstviJake");
            this.nullableBigIntegerTextBoxRcetnosttyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRcetnosttyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRcetnosttypError
            // 
            this.labelRcetnosttypError.Name = "labelRcetnosttypError";
            this.labelRcetnosttypError.Location = new System.Drawing.Point(457, 1370);
            this.labelRcetnosttypError.Size = new System.Drawing.Size(150, 21);
            this.labelRcetnosttypError.AutoEllipsis = true;
            this.labelRcetnosttypError.ForeColor = System.Drawing.Color.Red;
            this.labelRcetnosttypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRcetnosttypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRnitrodelumrti
            // 
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.Name = "checkBox_nullableBigIntegerTextBoxRnitrodelumrti";
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.Location = new System.Drawing.Point(5, 1391);
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.Text = "rnitrodelumrti";
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.SetToolTip("* Nitroděložní úmrtí plodu dle číselníku NitrodelozniUmrtiPlodu");
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRnitrodelumrti
            // 
            this.nullableBigIntegerTextBoxRnitrodelumrti.Name = "nullableBigIntegerTextBoxRnitrodelumrti";
            this.nullableBigIntegerTextBoxRnitrodelumrti.Location = new System.Drawing.Point(156, 1391);
            this.nullableBigIntegerTextBoxRnitrodelumrti.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRnitrodelumrti.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRnitrodelumrti.SetToolTip("* Nitroděložní úmrtí plodu dle číselníku NitrodelozniUmrtiPlodu");
            this.nullableBigIntegerTextBoxRnitrodelumrti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRnitrodelumrti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRnitrodelumrtiError
            // 
            this.labelRnitrodelumrtiError.Name = "labelRnitrodelumrtiError";
            this.labelRnitrodelumrtiError.Location = new System.Drawing.Point(457, 1391);
            this.labelRnitrodelumrtiError.Size = new System.Drawing.Size(150, 21);
            this.labelRnitrodelumrtiError.AutoEllipsis = true;
            this.labelRnitrodelumrtiError.ForeColor = System.Drawing.Color.Red;
            this.labelRnitrodelumrtiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRnitrodelumrtiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRgesta
            // 
            this.checkBox_nullableBigIntegerTextBoxRgesta.Name = "checkBox_nullableBigIntegerTextBoxRgesta";
            this.checkBox_nullableBigIntegerTextBoxRgesta.Location = new System.Drawing.Point(5, 1412);
            this.checkBox_nullableBigIntegerTextBoxRgesta.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRgesta.Text = "rgesta";
            this.checkBox_nullableBigIntegerTextBoxRgesta.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRgesta.SetToolTip("Gestační stáří - počet týdnů");
            this.checkBox_nullableBigIntegerTextBoxRgesta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRgesta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRgesta
            // 
            this.nullableBigIntegerTextBoxRgesta.Name = "nullableBigIntegerTextBoxRgesta";
            this.nullableBigIntegerTextBoxRgesta.Location = new System.Drawing.Point(156, 1412);
            this.nullableBigIntegerTextBoxRgesta.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRgesta.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRgesta.SetToolTip("Gestační stáří - počet týdnů");
            this.nullableBigIntegerTextBoxRgesta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRgesta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRgestaError
            // 
            this.labelRgestaError.Name = "labelRgestaError";
            this.labelRgestaError.Location = new System.Drawing.Point(457, 1412);
            this.labelRgestaError.Size = new System.Drawing.Size(150, 21);
            this.labelRgestaError.AutoEllipsis = true;
            this.labelRgestaError.ForeColor = System.Drawing.Color.Red;
            this.labelRgestaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRgestaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRgestadny
            // 
            this.label_textBoxRgestadny.Name = "label_textBoxRgestadny";
            this.label_textBoxRgestadny.Location = new System.Drawing.Point(5, 1433);
            this.label_textBoxRgestadny.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRgestadny.Text = "rgestadny";
            this.label_textBoxRgestadny.AutoEllipsis = true;
            this.label_textBoxRgestadny.SetToolTip("Gestační stáří - dny");
            this.label_textBoxRgestadny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRgestadny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRgestadny
            // 
            this.textBoxRgestadny.Name = "textBoxRgestadny";
            this.textBoxRgestadny.Location = new System.Drawing.Point(156, 1433);
            this.textBoxRgestadny.Size = new System.Drawing.Size(300, 21);
            this.textBoxRgestadny.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRgestadny.SetToolTip("Gestační stáří - dny");
            this.textBoxRgestadny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRgestadny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRgestadnyError
            // 
            this.labelRgestadnyError.Name = "labelRgestadnyError";
            this.labelRgestadnyError.Location = new System.Drawing.Point(457, 1433);
            this.labelRgestadnyError.Size = new System.Drawing.Size(150, 21);
            this.labelRgestadnyError.AutoEllipsis = true;
            this.labelRgestadnyError.ForeColor = System.Drawing.Color.Red;
            this.labelRgestadnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRgestadnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRindukce
            // 
            this.label_textBoxRindukce.Name = "label_textBoxRindukce";
            this.label_textBoxRindukce.Location = new System.Drawing.Point(5, 1454);
            this.label_textBoxRindukce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRindukce.Text = "rindukce";
            this.label_textBoxRindukce.AutoEllipsis = true;
            this.label_textBoxRindukce.SetToolTip("* Preindukce/indukce vaginálního porodu ano/ne");
            this.label_textBoxRindukce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRindukce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRindukce
            // 
            this.textBoxRindukce.Name = "textBoxRindukce";
            this.textBoxRindukce.Location = new System.Drawing.Point(156, 1454);
            this.textBoxRindukce.Size = new System.Drawing.Size(300, 21);
            this.textBoxRindukce.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRindukce.SetToolTip("* Preindukce/indukce vaginálního porodu ano/ne");
            this.textBoxRindukce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRindukce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRindukceError
            // 
            this.labelRindukceError.Name = "labelRindukceError";
            this.labelRindukceError.Location = new System.Drawing.Point(457, 1454);
            this.labelRindukceError.Size = new System.Drawing.Size(150, 21);
            this.labelRindukceError.AutoEllipsis = true;
            this.labelRindukceError.ForeColor = System.Drawing.Color.Red;
            this.labelRindukceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRindukceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRindukcejinyduvod
            // 
            this.checkBox_textBoxRindukcejinyduvod.Name = "checkBox_textBoxRindukcejinyduvod";
            this.checkBox_textBoxRindukcejinyduvod.Location = new System.Drawing.Point(5, 1475);
            this.checkBox_textBoxRindukcejinyduvod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRindukcejinyduvod.Text = "rindukcejinyduvod";
            this.checkBox_textBoxRindukcejinyduvod.AutoEllipsis = true;
            this.checkBox_textBoxRindukcejinyduvod.SetToolTip("* Jiný důvod preindukce/indukce vaginálního porodu (poznámka)");
            this.checkBox_textBoxRindukcejinyduvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRindukcejinyduvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRindukcejinyduvod
            // 
            this.textBoxRindukcejinyduvod.Name = "textBoxRindukcejinyduvod";
            this.textBoxRindukcejinyduvod.Location = new System.Drawing.Point(156, 1475);
            this.textBoxRindukcejinyduvod.Size = new System.Drawing.Size(300, 21);
            this.textBoxRindukcejinyduvod.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRindukcejinyduvod.SetToolTip("* Jiný důvod preindukce/indukce vaginálního porodu (poznámka)");
            this.textBoxRindukcejinyduvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRindukcejinyduvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRindukcejinyduvodError
            // 
            this.labelRindukcejinyduvodError.Name = "labelRindukcejinyduvodError";
            this.labelRindukcejinyduvodError.Location = new System.Drawing.Point(457, 1475);
            this.labelRindukcejinyduvodError.Size = new System.Drawing.Size(150, 21);
            this.labelRindukcejinyduvodError.AutoEllipsis = true;
            this.labelRindukcejinyduvodError.ForeColor = System.Drawing.Color.Red;
            this.labelRindukcejinyduvodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRindukcejinyduvodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRanes
            // 
            this.checkBox_nullableBigIntegerTextBoxRanes.Name = "checkBox_nullableBigIntegerTextBoxRanes";
            this.checkBox_nullableBigIntegerTextBoxRanes.Location = new System.Drawing.Point(5, 1496);
            this.checkBox_nullableBigIntegerTextBoxRanes.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRanes.Text = "ranes";
            this.checkBox_nullableBigIntegerTextBoxRanes.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRanes.SetToolTip("*Anestézie při při císařském řezu dle číselníku AnesteziePriPorodu");
            this.checkBox_nullableBigIntegerTextBoxRanes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRanes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRanes
            // 
            this.nullableBigIntegerTextBoxRanes.Name = "nullableBigIntegerTextBoxRanes";
            this.nullableBigIntegerTextBoxRanes.Location = new System.Drawing.Point(156, 1496);
            this.nullableBigIntegerTextBoxRanes.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRanes.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRanes.SetToolTip("*Anestézie při při císařském řezu dle číselníku AnesteziePriPorodu");
            this.nullableBigIntegerTextBoxRanes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRanes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRanesError
            // 
            this.labelRanesError.Name = "labelRanesError";
            this.labelRanesError.Location = new System.Drawing.Point(457, 1496);
            this.labelRanesError.Size = new System.Drawing.Size(150, 21);
            this.labelRanesError.AutoEllipsis = true;
            this.labelRanesError.ForeColor = System.Drawing.Color.Red;
            this.labelRanesError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRanesError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRsc
            // 
            this.checkBox_nullableBigIntegerTextBoxRsc.Name = "checkBox_nullableBigIntegerTextBoxRsc";
            this.checkBox_nullableBigIntegerTextBoxRsc.Location = new System.Drawing.Point(5, 1517);
            this.checkBox_nullableBigIntegerTextBoxRsc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRsc.Text = "rsc";
            this.checkBox_nullableBigIntegerTextBoxRsc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRsc.SetToolTip("*Ukončení císařským řezem dle číselníku UkonceniPerSc");
            this.checkBox_nullableBigIntegerTextBoxRsc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRsc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRsc
            // 
            this.nullableBigIntegerTextBoxRsc.Name = "nullableBigIntegerTextBoxRsc";
            this.nullableBigIntegerTextBoxRsc.Location = new System.Drawing.Point(156, 1517);
            this.nullableBigIntegerTextBoxRsc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRsc.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRsc.SetToolTip("*Ukončení císařským řezem dle číselníku UkonceniPerSc");
            this.nullableBigIntegerTextBoxRsc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRsc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRscError
            // 
            this.labelRscError.Name = "labelRscError";
            this.labelRscError.Location = new System.Drawing.Point(457, 1517);
            this.labelRscError.Size = new System.Drawing.Size(150, 21);
            this.labelRscError.AutoEllipsis = true;
            this.labelRscError.ForeColor = System.Drawing.Color.Red;
            this.labelRscError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRscError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRkomppor
            // 
            this.checkBox_textBoxRkomppor.Name = "checkBox_textBoxRkomppor";
            this.checkBox_textBoxRkomppor.Location = new System.Drawing.Point(5, 1538);
            this.checkBox_textBoxRkomppor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRkomppor.Text = "rkomppor";
            this.checkBox_textBoxRkomppor.AutoEllipsis = true;
            this.checkBox_textBoxRkomppor.SetToolTip("* Jiná porodní komplikace (poznámka) – text");
            this.checkBox_textBoxRkomppor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRkomppor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRkomppor
            // 
            this.textBoxRkomppor.Name = "textBoxRkomppor";
            this.textBoxRkomppor.Location = new System.Drawing.Point(156, 1538);
            this.textBoxRkomppor.Size = new System.Drawing.Size(300, 21);
            this.textBoxRkomppor.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRkomppor.SetToolTip("* Jiná porodní komplikace (poznámka) – text");
            this.textBoxRkomppor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRkomppor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRkompporError
            // 
            this.labelRkompporError.Name = "labelRkompporError";
            this.labelRkompporError.Location = new System.Drawing.Point(457, 1538);
            this.labelRkompporError.Size = new System.Drawing.Size(150, 21);
            this.labelRkompporError.AutoEllipsis = true;
            this.labelRkompporError.ForeColor = System.Drawing.Color.Red;
            this.labelRkompporError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRkompporError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRkrevztrata
            // 
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.Name = "checkBox_nullableBigIntegerTextBoxRkrevztrata";
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.Location = new System.Drawing.Point(5, 1559);
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.Text = "rkrevztrata";
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.SetToolTip("*Krevní ztráta u porodu dle číselníku KrevniZtrata");
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRkrevztrata
            // 
            this.nullableBigIntegerTextBoxRkrevztrata.Name = "nullableBigIntegerTextBoxRkrevztrata";
            this.nullableBigIntegerTextBoxRkrevztrata.Location = new System.Drawing.Point(156, 1559);
            this.nullableBigIntegerTextBoxRkrevztrata.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRkrevztrata.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRkrevztrata.SetToolTip("*Krevní ztráta u porodu dle číselníku KrevniZtrata");
            this.nullableBigIntegerTextBoxRkrevztrata.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRkrevztrata.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRkrevztrataError
            // 
            this.labelRkrevztrataError.Name = "labelRkrevztrataError";
            this.labelRkrevztrataError.Location = new System.Drawing.Point(457, 1559);
            this.labelRkrevztrataError.Size = new System.Drawing.Size(150, 21);
            this.labelRkrevztrataError.AutoEllipsis = true;
            this.labelRkrevztrataError.ForeColor = System.Drawing.Color.Red;
            this.labelRkrevztrataError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRkrevztrataError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRdatuk
            // 
            this.label_textBoxRdatuk.Name = "label_textBoxRdatuk";
            this.label_textBoxRdatuk.Location = new System.Drawing.Point(5, 1580);
            this.label_textBoxRdatuk.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRdatuk.Text = "rdatuk";
            this.label_textBoxRdatuk.AutoEllipsis = true;
            this.label_textBoxRdatuk.SetToolTip("Datum ukončení ZR");
            this.label_textBoxRdatuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRdatuk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRdatuk
            // 
            this.textBoxRdatuk.Name = "textBoxRdatuk";
            this.textBoxRdatuk.Location = new System.Drawing.Point(156, 1580);
            this.textBoxRdatuk.Size = new System.Drawing.Size(300, 21);
            this.textBoxRdatuk.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRdatuk.SetToolTip("Datum ukončení ZR");
            this.textBoxRdatuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRdatuk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRdatukError
            // 
            this.labelRdatukError.Name = "labelRdatukError";
            this.labelRdatukError.Location = new System.Drawing.Point(457, 1580);
            this.labelRdatukError.Size = new System.Drawing.Size(150, 21);
            this.labelRdatukError.AutoEllipsis = true;
            this.labelRdatukError.ForeColor = System.Drawing.Color.Red;
            this.labelRdatukError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRdatukError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRduvuk
            // 
            this.checkBox_nullableBigIntegerTextBoxRduvuk.Name = "checkBox_nullableBigIntegerTextBoxRduvuk";
            this.checkBox_nullableBigIntegerTextBoxRduvuk.Location = new System.Drawing.Point(5, 1601);
            this.checkBox_nullableBigIntegerTextBoxRduvuk.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRduvuk.Text = "rduvuk";
            this.checkBox_nullableBigIntegerTextBoxRduvuk.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRduvuk.SetToolTip("Důvod ukončení ZR dle číselníku DuvodUkonceniZpravyORodicce");
            this.checkBox_nullableBigIntegerTextBoxRduvuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRduvuk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRduvuk
            // 
            this.nullableBigIntegerTextBoxRduvuk.Name = "nullableBigIntegerTextBoxRduvuk";
            this.nullableBigIntegerTextBoxRduvuk.Location = new System.Drawing.Point(156, 1601);
            this.nullableBigIntegerTextBoxRduvuk.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRduvuk.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRduvuk.SetToolTip("Důvod ukončení ZR dle číselníku DuvodUkonceniZpravyORodicce");
            this.nullableBigIntegerTextBoxRduvuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRduvuk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRduvukError
            // 
            this.labelRduvukError.Name = "labelRduvukError";
            this.labelRduvukError.Location = new System.Drawing.Point(457, 1601);
            this.labelRduvukError.Size = new System.Drawing.Size(150, 21);
            this.labelRduvukError.AutoEllipsis = true;
            this.labelRduvukError.ForeColor = System.Drawing.Color.Red;
            this.labelRduvukError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRduvukError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRsestkomp
            // 
            this.checkBox_textBoxRsestkomp.Name = "checkBox_textBoxRsestkomp";
            this.checkBox_textBoxRsestkomp.Location = new System.Drawing.Point(5, 1622);
            this.checkBox_textBoxRsestkomp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRsestkomp.Text = "rsestkomp";
            this.checkBox_textBoxRsestkomp.AutoEllipsis = true;
            this.checkBox_textBoxRsestkomp.SetToolTip("* Jiné komplikace v šestinedělí");
            this.checkBox_textBoxRsestkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRsestkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxRsestkomp
            // 
            this.textBoxRsestkomp.Name = "textBoxRsestkomp";
            this.textBoxRsestkomp.Location = new System.Drawing.Point(156, 1622);
            this.textBoxRsestkomp.Size = new System.Drawing.Size(300, 21);
            this.textBoxRsestkomp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRsestkomp.SetToolTip("* Jiné komplikace v šestinedělí");
            this.textBoxRsestkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRsestkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRsestkompError
            // 
            this.labelRsestkompError.Name = "labelRsestkompError";
            this.labelRsestkompError.Location = new System.Drawing.Point(457, 1622);
            this.labelRsestkompError.Size = new System.Drawing.Size(150, 21);
            this.labelRsestkompError.AutoEllipsis = true;
            this.labelRsestkompError.ForeColor = System.Drawing.Color.Red;
            this.labelRsestkompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRsestkompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxJmeno
            // 
            this.checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
            this.checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 1643);
            this.checkBox_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxJmeno.Text = "jmeno";
            this.checkBox_textBoxJmeno.AutoEllipsis = true;
            this.checkBox_textBoxJmeno.SetToolTip("Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi");
            this.checkBox_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxJmeno
            // 
            this.textBoxJmeno.Name = "textBoxJmeno";
            this.textBoxJmeno.Location = new System.Drawing.Point(156, 1643);
            this.textBoxJmeno.Size = new System.Drawing.Size(300, 21);
            this.textBoxJmeno.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxJmeno.SetToolTip("Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi");
            this.textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelJmenoError
            // 
            this.labelJmenoError.Name = "labelJmenoError";
            this.labelJmenoError.Location = new System.Drawing.Point(457, 1643);
            this.labelJmenoError.Size = new System.Drawing.Size(150, 21);
            this.labelJmenoError.AutoEllipsis = true;
            this.labelJmenoError.ForeColor = System.Drawing.Color.Red;
            this.labelJmenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJmenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPrijmeni
            // 
            this.checkBox_textBoxPrijmeni.Name = "checkBox_textBoxPrijmeni";
            this.checkBox_textBoxPrijmeni.Location = new System.Drawing.Point(5, 1664);
            this.checkBox_textBoxPrijmeni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPrijmeni.Text = "prijmeni";
            this.checkBox_textBoxPrijmeni.AutoEllipsis = true;
            this.checkBox_textBoxPrijmeni.SetToolTip("Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi");
            this.checkBox_textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxPrijmeni
            // 
            this.textBoxPrijmeni.Name = "textBoxPrijmeni";
            this.textBoxPrijmeni.Location = new System.Drawing.Point(156, 1664);
            this.textBoxPrijmeni.Size = new System.Drawing.Size(300, 21);
            this.textBoxPrijmeni.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPrijmeni.SetToolTip("Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi");
            this.textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPrijmeniError
            // 
            this.labelPrijmeniError.Name = "labelPrijmeniError";
            this.labelPrijmeniError.Location = new System.Drawing.Point(457, 1664);
            this.labelPrijmeniError.Size = new System.Drawing.Size(150, 21);
            this.labelPrijmeniError.AutoEllipsis = true;
            this.labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
            this.labelPrijmeniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrijmeniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRinvdiag
            // 
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.Name = "checkBox_nullableBigIntegerTextBoxRinvdiag";
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.Location = new System.Drawing.Point(5, 1685);
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.Text = "rinvdiag";
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.SetToolTip("* Invazivní prenatální diagnostika dle číselníku InvazivniPrenatalniDiagnostika Přesunuto mezi atributy");
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRinvdiag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRinvdiag
            // 
            this.nullableBigIntegerTextBoxRinvdiag.Name = "nullableBigIntegerTextBoxRinvdiag";
            this.nullableBigIntegerTextBoxRinvdiag.Location = new System.Drawing.Point(156, 1685);
            this.nullableBigIntegerTextBoxRinvdiag.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRinvdiag.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRinvdiag.SetToolTip("* Invazivní prenatální diagnostika dle číselníku InvazivniPrenatalniDiagnostika Přesunuto mezi atributy");
            this.nullableBigIntegerTextBoxRinvdiag.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRinvdiag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRinvdiagError
            // 
            this.labelRinvdiagError.Name = "labelRinvdiagError";
            this.labelRinvdiagError.Location = new System.Drawing.Point(457, 1685);
            this.labelRinvdiagError.Size = new System.Drawing.Size(150, 21);
            this.labelRinvdiagError.AutoEllipsis = true;
            this.labelRinvdiagError.ForeColor = System.Drawing.Color.Red;
            this.labelRinvdiagError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRinvdiagError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlNrrodType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 1711);
            this.Name = "userControlNrrodType";
            this.Text = "userControlNrrodType";
            this.ResumeLayout(false);
        }
    }
}
