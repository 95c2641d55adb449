/*
 * Lays out rows of caption or checkbox, text box and red error label, 21 pixels apart.
 */
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControl_lp_zpType : UserControlBaseWithCtx<Ctx>
    {
        public void InitializeComponent()
        {
            this.label_textBoxKlic_nclp = new Label();
            this.textBoxKlic_nclp = new TextBox();
            this.labelKlic_nclpError = new Label();
            this.label_textBoxNclpnazlpk = new Label();
            this.textBoxNclpnazlpk = new TextBox();
            this.labelNclpnazlpkError = new Label();
            this.checkBox_textBoxLclpnazevlp1 = new CheckBox();
            this.textBoxLclpnazevlp1 = new TextBox();
            this.labelLclpnazevlp1Error = new Label();
            this.checkBox_textBoxLclpnazevlp2 = new CheckBox();
            this.textBoxLclpnazevlp2 = new TextBox();
            this.labelLclpnazevlp2Error = new Label();
            this.checkBox_textBoxNclpsyst32 = new CheckBox();
            this.textBoxNclpsyst32 = new TextBox();
            this.labelNclpsyst32Error = new Label();
            this.checkBox_textBoxNclpkomp32 = new CheckBox();
            this.textBoxNclpkomp32 = new TextBox();
            this.labelNclpkomp32Error = new Label();
            this.checkBox_textBoxNclpdrvl32 = new CheckBox();
            this.textBoxNclpdrvl32 = new TextBox();
            this.labelNclpdrvl32Error = new Label();
            this.checkBox_textBoxNclpjedn = new CheckBox();
            this.textBoxNclpjedn = new TextBox();
            this.labelNclpjednError = new Label();
            this.checkBox_textBoxLclpjednl = new CheckBox();
            this.textBoxLclpjednl = new TextBox();
            this.labelLclpjednlError = new Label();
            this.checkBox_textBoxLclpprepfak = new CheckBox();
            this.textBoxLclpprepfak = new TextBox();
            this.labelLclpprepfakError = new Label();
            this.checkBox_textBoxNclpproc32 = new CheckBox();
            this.textBoxNclpproc32 = new TextBox();
            this.labelNclpproc32Error = new Label();
            this.checkBox_textBoxLclpmat32l = new CheckBox();
            this.textBoxLclpmat32l = new TextBox();
            this.labelLclpmat32lError = new Label();
            this.checkBox_textBoxLclpodb_do32l = new CheckBox();
            this.textBoxLclpodb_do32l = new TextBox();
            this.labelLclpodb_do32lError = new Label();
            this.checkBox_textBoxLclpodb_mnj = new CheckBox();
            this.textBoxLclpodb_mnj = new TextBox();
            this.labelLclpodb_mnjError = new Label();
            this.checkBox_textBoxLclpanal_mnj = new CheckBox();
            this.textBoxLclpanal_mnj = new TextBox();
            this.labelLclpanal_mnjError = new Label();
            this.checkBox_textBoxLclpodbpozn = new CheckBox();
            this.textBoxLclpodbpozn = new TextBox();
            this.labelLclpodbpoznError = new Label();
            this.checkBox_textBoxLclpklin_info = new CheckBox();
            this.textBoxLclpklin_info = new TextBox();
            this.labelLclpklin_infoError = new Label();
            this.checkBox_textBoxLclptransport = new CheckBox();
            this.textBoxLclptransport = new TextBox();
            this.labelLclptransportError = new Label();
            this.checkBox_textBoxLclpintozjt = new CheckBox();
            this.textBoxLclpintozjt = new TextBox();
            this.labelLclpintozjtError = new Label();
            this.checkBox_textBoxLclppaupozn = new CheckBox();
            this.textBoxLclppaupozn = new TextBox();
            this.labelLclppaupoznError = new Label();
            this.checkBox_textBoxLclpstbpozn = new CheckBox();
            this.textBoxLclpstbpozn = new TextBox();
            this.labelLclpstbpoznError = new Label();
            this.checkBox_textBoxLclpdosr = new CheckBox();
            this.textBoxLclpdosr = new TextBox();
            this.labelLclpdosrError = new Label();
            this.checkBox_textBoxLclpdoss = new CheckBox();
            this.textBoxLclpdoss = new TextBox();
            this.labelLclpdossError = new Label();
            this.checkBox_textBoxLclpdosodezpozn = new CheckBox();
            this.textBoxLclpdosodezpozn = new TextBox();
            this.labelLclpdosodezpoznError = new Label();
            this.checkBox_textBoxLclpodezr = new CheckBox();
            this.textBoxLclpodezr = new TextBox();
            this.labelLclpodezrError = new Label();
            this.checkBox_textBoxLclpodezs = new CheckBox();
            this.textBoxLclpodezs = new TextBox();
            this.labelLclpodezsError = new Label();
            this.checkBox_textBoxLclptextlp = new CheckBox();
            this.textBoxLclptextlp = new TextBox();
            this.labelLclptextlpError = new Label();
            this.checkBox_textBoxLclpmez_stand = new CheckBox();
            this.textBoxLclpmez_stand = new TextBox();
            this.labelLclpmez_standError = new Label();
            this.checkBox_textBoxLclpmez_stanh = new CheckBox();
            this.textBoxLclpmez_stanh = new TextBox();
            this.labelLclpmez_stanhError = new Label();
            this.checkBox_textBoxLclppokpac1 = new CheckBox();
            this.textBoxLclppokpac1 = new TextBox();
            this.labelLclppokpac1Error = new Label();
            this.checkBox_textBoxLclppokpac2 = new CheckBox();
            this.textBoxLclppokpac2 = new TextBox();
            this.labelLclppokpac2Error = new Label();
            this.checkBox_textBoxLclppokpac3 = new CheckBox();
            this.textBoxLclppokpac3 = new TextBox();
            this.labelLclppokpac3Error = new Label();
            this.checkBox_textBoxLclppokodd1 = new CheckBox();
            this.textBoxLclppokodd1 = new TextBox();
            this.labelLclppokodd1Error = new Label();
            this.checkBox_textBoxLclppokodd2 = new CheckBox();
            this.textBoxLclppokodd2 = new TextBox();
            this.labelLclppokodd2Error = new Label();
            this.checkBox_textBoxLclppokodd3 = new CheckBox();
            this.textBoxLclppokodd3 = new TextBox();
            this.labelLclppokodd3Error = new Label();
            this.SuspendLayout();

            // userControl_lp_zpType
            //
            this.Controls.Add(this.label_textBoxKlic_nclp);
            this.Controls.Add(this.textBoxKlic_nclp);
            this.Controls.Add(this.labelKlic_nclpError);
            this.Controls.Add(this.label_textBoxNclpnazlpk);
            this.Controls.Add(this.textBoxNclpnazlpk);
            this.Controls.Add(this.labelNclpnazlpkError);
            this.Controls.Add(this.checkBox_textBoxLclpnazevlp1);
            this.Controls.Add(this.textBoxLclpnazevlp1);
            this.Controls.Add(this.labelLclpnazevlp1Error);
            this.Controls.Add(this.checkBox_textBoxLclpnazevlp2);
            this.Controls.Add(this.textBoxLclpnazevlp2);
            this.Controls.Add(this.labelLclpnazevlp2Error);
            this.Controls.Add(this.checkBox_textBoxNclpsyst32);
            this.Controls.Add(this.textBoxNclpsyst32);
            this.Controls.Add(this.labelNclpsyst32Error);
            this.Controls.Add(this.checkBox_textBoxNclpkomp32);
            this.Controls.Add(this.textBoxNclpkomp32);
            this.Controls.Add(this.labelNclpkomp32Error);
            this.Controls.Add(this.checkBox_textBoxNclpdrvl32);
            this.Controls.Add(this.textBoxNclpdrvl32);
            this.Controls.Add(this.labelNclpdrvl32Error);
            this.Controls.Add(this.checkBox_textBoxNclpjedn);
            this.Controls.Add(this.textBoxNclpjedn);
            this.Controls.Add(this.labelNclpjednError);
            this.Controls.Add(this.checkBox_textBoxLclpjednl);
            this.Controls.Add(this.textBoxLclpjednl);
            this.Controls.Add(this.labelLclpjednlError);
            this.Controls.Add(this.checkBox_textBoxLclpprepfak);
            this.Controls.Add(this.textBoxLclpprepfak);
            this.Controls.Add(this.labelLclpprepfakError);
            this.Controls.Add(this.checkBox_textBoxNclpproc32);
            this.Controls.Add(this.textBoxNclpproc32);
            this.Controls.Add(this.labelNclpproc32Error);
            this.Controls.Add(this.checkBox_textBoxLclpmat32l);
            this.Controls.Add(this.textBoxLclpmat32l);
            this.Controls.Add(this.labelLclpmat32lError);
            this.Controls.Add(this.checkBox_textBoxLclpodb_do32l);
            this.Controls.Add(this.textBoxLclpodb_do32l);
            this.Controls.Add(this.labelLclpodb_do32lError);
            this.Controls.Add(this.checkBox_textBoxLclpodb_mnj);
            this.Controls.Add(this.textBoxLclpodb_mnj);
            this.Controls.Add(this.labelLclpodb_mnjError);
            this.Controls.Add(this.checkBox_textBoxLclpanal_mnj);
            this.Controls.Add(this.textBoxLclpanal_mnj);
            this.Controls.Add(this.labelLclpanal_mnjError);
            this.Controls.Add(this.checkBox_textBoxLclpodbpozn);
            this.Controls.Add(this.textBoxLclpodbpozn);
            this.Controls.Add(this.labelLclpodbpoznError);
            this.Controls.Add(this.checkBox_textBoxLclpklin_info);
            this.Controls.Add(this.textBoxLclpklin_info);
            this.Controls.Add(this.labelLclpklin_infoError);
            this.Controls.Add(this.checkBox_textBoxLclptransport);
            this.Controls.Add(this.textBoxLclptransport);
            this.Controls.Add(this.labelLclptransportError);
            this.Controls.Add(this.checkBox_textBoxLclpintozjt);
            this.Controls.Add(this.textBoxLclpintozjt);
            this.Controls.Add(this.labelLclpintozjtError);
            this.Controls.Add(this.checkBox_textBoxLclppaupozn);
            this.Controls.Add(this.textBoxLclppaupozn);
            this.Controls.Add(this.labelLclppaupoznError);
            this.Controls.Add(this.checkBox_textBoxLclpstbpozn);
            this.Controls.Add(this.textBoxLclpstbpozn);
            this.Controls.Add(this.labelLclpstbpoznError);
            this.Controls.Add(this.checkBox_textBoxLclpdosr);
            this.Controls.Add(this.textBoxLclpdosr);
            this.Controls.Add(this.labelLclpdosrError);
            this.Controls.Add(this.checkBox_textBoxLclpdoss);
            this.Controls.Add(this.textBoxLclpdoss);
            this.Controls.Add(this.labelLclpdossError);
            this.Controls.Add(this.checkBox_textBoxLclpdosodezpozn);
            this.Controls.Add(this.textBoxLclpdosodezpozn);
            this.Controls.Add(this.labelLclpdosodezpoznError);
            this.Controls.Add(this.checkBox_textBoxLclpodezr);
            this.Controls.Add(this.textBoxLclpodezr);
            this.Controls.Add(this.labelLclpodezrError);
            this.Controls.Add(this.checkBox_textBoxLclpodezs);
            this.Controls.Add(this.textBoxLclpodezs);
            this.Controls.Add(this.labelLclpodezsError);
            this.Controls.Add(this.checkBox_textBoxLclptextlp);
            this.Controls.Add(this.textBoxLclptextlp);
            this.Controls.Add(this.labelLclptextlpError);
            this.Controls.Add(this.checkBox_textBoxLclpmez_stand);
            this.Controls.Add(this.textBoxLclpmez_stand);
            this.Controls.Add(this.labelLclpmez_standError);
            this.Controls.Add(this.checkBox_textBoxLclpmez_stanh);
            this.Controls.Add(this.textBoxLclpmez_stanh);
            this.Controls.Add(this.labelLclpmez_stanhError);
            this.Controls.Add(this.checkBox_textBoxLclppokpac1);
            this.Controls.Add(this.textBoxLclppokpac1);
            this.Controls.Add(this.labelLclppokpac1Error);
            this.Controls.Add(this.checkBox_textBoxLclppokpac2);
            this.Controls.Add(this.textBoxLclppokpac2);
            this.Controls.Add(this.labelLclppokpac2Error);
            this.Controls.Add(this.checkBox_textBoxLclppokpac3);
            this.Controls.Add(this.textBoxLclppokpac3);
            this.Controls.Add(this.labelLclppokpac3Error);
            this.Controls.Add(this.checkBox_textBoxLclppokodd1);
            this.Controls.Add(this.textBoxLclppokodd1);
            this.Controls.Add(this.labelLclppokodd1Error);
            this.Controls.Add(this.checkBox_textBoxLclppokodd2);
            this.Controls.Add(this.textBoxLclppokodd2);
            this.Controls.Add(this.labelLclppokodd2Error);
            this.Controls.Add(this.checkBox_textBoxLclppokodd3);
            this.Controls.Add(this.textBoxLclppokodd3);
            this.Controls.Add(this.labelLclppokodd3Error);

            // label_textBoxKlic_nclp
            this.label_textBoxKlic_nclp.Name = "label_textBoxKlic_nclp";
            this.label_textBoxKlic_nclp.Location = new Point(5, 5);
            this.label_textBoxKlic_nclp.Size = new Size(150, 21);
            this.label_textBoxKlic_nclp.Text = "klíč položky v NČLP";
            this.label_textBoxKlic_nclp.AutoEllipsis = true;
            this.label_textBoxKlic_nclp.SetToolTip("pokyny: 1. jen pro národní položky! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
            this.label_textBoxKlic_nclp.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic_nclp.Margin = new Padding(0, 0, 0, 0);

            // textBoxKlic_nclp
            this.textBoxKlic_nclp.Name = "textBoxKlic_nclp";
            this.textBoxKlic_nclp.Location = new Point(156, 5);
            this.textBoxKlic_nclp.Size = new Size(300, 21);
            this.textBoxKlic_nclp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic_nclp.SetToolTip("pokyny: 1. jen pro národní položky! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
            this.textBoxKlic_nclp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic_nclp.Margin = new Padding(0, 0, 0, 0);

            // labelKlic_nclpError
            this.labelKlic_nclpError.Name = "labelKlic_nclpError";
            this.labelKlic_nclpError.Location = new Point(457, 5);
            this.labelKlic_nclpError.Size = new Size(150, 21);
            this.labelKlic_nclpError.AutoEllipsis = true;
            this.labelKlic_nclpError.ForeColor = Color.Red;
            this.labelKlic_nclpError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlic_nclpError.Margin = new Padding(0, 0, 0, 0);
            // label_textBoxNclpnazlpk
            this.label_textBoxNclpnazlpk.Name = "label_textBoxNclpnazlpk";
            this.label_textBoxNclpnazlpk.Location = new Point(5, 26);
            this.label_textBoxNclpnazlpk.Size = new Size(150, 21);
            this.label_textBoxNclpnazlpk.Text = "jméno položky v NČLP";
            this.label_textBoxNclpnazlpk.AutoEllipsis = true;
            this.label_textBoxNclpnazlpk.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.label_textBoxNclpnazlpk.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxNclpnazlpk.Margin = new Padding(0, 0, 0, 0);

            // textBoxNclpnazlpk
            this.textBoxNclpnazlpk.Name = "textBoxNclpnazlpk";
            this.textBoxNclpnazlpk.Location = new Point(156, 26);
            this.textBoxNclpnazlpk.Size = new Size(300, 21);
            this.textBoxNclpnazlpk.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNclpnazlpk.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxNclpnazlpk.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNclpnazlpk.Margin = new Padding(0, 0, 0, 0);

            // labelNclpnazlpkError
            this.labelNclpnazlpkError.Name = "labelNclpnazlpkError";
            this.labelNclpnazlpkError.Location = new Point(457, 26);
            this.labelNclpnazlpkError.Size = new Size(150, 21);
            this.labelNclpnazlpkError.AutoEllipsis = true;
            this.labelNclpnazlpkError.ForeColor = Color.Red;
            this.labelNclpnazlpkError.Padding = new Padding(0, 0, 0, 0);
            this.labelNclpnazlpkError.Margin = new Padding(0, 0, 0, 0);
            // checkBox_textBoxLclpnazevlp1
            this.checkBox_textBoxLclpnazevlp1.Name = "checkBox_textBoxLclpnazevlp1";
            this.checkBox_textBoxLclpnazevlp1.Location = new Point(5, 47);
            this.checkBox_textBoxLclpnazevlp1.Size = new Size(150, 21);
            this.checkBox_textBoxLclpnazevlp1.Text = "jméno položky v LČLP - název pro LP1";
            this.checkBox_textBoxLclpnazevlp1.AutoEllipsis = true;
            this.checkBox_textBoxLclpnazevlp1.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpnazevlp1.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpnazevlp1
            this.textBoxLclpnazevlp1.Name = "textBoxLclpnazevlp1";
            this.textBoxLclpnazevlp1.Location = new Point(156, 47);
            this.textBoxLclpnazevlp1.Size = new Size(300, 21);
            this.textBoxLclpnazevlp1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpnazevlp1.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpnazevlp1.Margin = new Padding(0, 0, 0, 0);

            // labelLclpnazevlp1Error
            this.labelLclpnazevlp1Error.Name = "labelLclpnazevlp1Error";
            this.labelLclpnazevlp1Error.Location = new Point(457, 47);
            this.labelLclpnazevlp1Error.Size = new Size(150, 21);
            this.labelLclpnazevlp1Error.AutoEllipsis = true;
            this.labelLclpnazevlp1Error.ForeColor = Color.Red;
            this.labelLclpnazevlp1Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpnazevlp1Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpnazevlp2
            this.checkBox_textBoxLclpnazevlp2.Name = "checkBox_textBoxLclpnazevlp2";
            this.checkBox_textBoxLclpnazevlp2.Location = new Point(5, 68);
            this.checkBox_textBoxLclpnazevlp2.Size = new Size(150, 21);
            this.checkBox_textBoxLclpnazevlp2.Text = "jméno položky v LČLP - název pro LP2";
            this.checkBox_textBoxLclpnazevlp2.AutoEllipsis = true;
            this.checkBox_textBoxLclpnazevlp2.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpnazevlp2.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpnazevlp2.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpnazevlp2
            this.textBoxLclpnazevlp2.Name = "textBoxLclpnazevlp2";
            this.textBoxLclpnazevlp2.Location = new Point(156, 68);
            this.textBoxLclpnazevlp2.Size = new Size(300, 21);
            this.textBoxLclpnazevlp2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpnazevlp2.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpnazevlp2.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpnazevlp2.Margin = new Padding(0, 0, 0, 0);

            // labelLclpnazevlp2Error
            this.labelLclpnazevlp2Error.Name = "labelLclpnazevlp2Error";
            this.labelLclpnazevlp2Error.Location = new Point(457, 68);
            this.labelLclpnazevlp2Error.Size = new Size(150, 21);
            this.labelLclpnazevlp2Error.AutoEllipsis = true;
            this.labelLclpnazevlp2Error.ForeColor = Color.Red;
            this.labelLclpnazevlp2Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpnazevlp2Error.Margin = new Padding(0, 0, 0, 0);
            // checkBox_textBoxNclpsyst32
            this.checkBox_textBoxNclpsyst32.Name = "checkBox_textBoxNclpsyst32";
            this.checkBox_textBoxNclpsyst32.Location = new Point(5, 89);
            this.checkBox_textBoxNclpsyst32.Size = new Size(150, 21);
            this.checkBox_textBoxNclpsyst32.Text = "název systému - text";
            this.checkBox_textBoxNclpsyst32.AutoEllipsis = true;
            this.checkBox_textBoxNclpsyst32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxNclpsyst32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNclpsyst32.Margin = new Padding(0, 0, 0, 0);

            // textBoxNclpsyst32
            this.textBoxNclpsyst32.Name = "textBoxNclpsyst32";
            this.textBoxNclpsyst32.Location = new Point(156, 89);
            this.textBoxNclpsyst32.Size = new Size(300, 21);
            this.textBoxNclpsyst32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNclpsyst32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxNclpsyst32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNclpsyst32.Margin = new Padding(0, 0, 0, 0);

            // labelNclpsyst32Error
            this.labelNclpsyst32Error.Name = "labelNclpsyst32Error";
            this.labelNclpsyst32Error.Location = new Point(457, 89);
            this.labelNclpsyst32Error.Size = new Size(150, 21);
            this.labelNclpsyst32Error.AutoEllipsis = true;
            this.labelNclpsyst32Error.ForeColor = Color.Red;
            this.labelNclpsyst32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelNclpsyst32Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxNclpkomp32
            this.checkBox_textBoxNclpkomp32.Name = "checkBox_textBoxNclpkomp32";
            this.checkBox_textBoxNclpkomp32.Location = new Point(5, 110);
            this.checkBox_textBoxNclpkomp32.Size = new Size(150, 21);
            this.checkBox_textBoxNclpkomp32.Text = "název komponenty - text";
            this.checkBox_textBoxNclpkomp32.AutoEllipsis = true;
            this.checkBox_textBoxNclpkomp32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxNclpkomp32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNclpkomp32.Margin = new Padding(0, 0, 0, 0);

            // textBoxNclpkomp32
            this.textBoxNclpkomp32.Name = "textBoxNclpkomp32";
            this.textBoxNclpkomp32.Location = new Point(156, 110);
            this.textBoxNclpkomp32.Size = new Size(300, 21);
            this.textBoxNclpkomp32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNclpkomp32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxNclpkomp32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNclpkomp32.Margin = new Padding(0, 0, 0, 0);

            // labelNclpkomp32Error
            this.labelNclpkomp32Error.Name = "labelNclpkomp32Error";
            this.labelNclpkomp32Error.Location = new Point(457, 110);
            this.labelNclpkomp32Error.Size = new Size(150, 21);
            this.labelNclpkomp32Error.AutoEllipsis = true;
            this.labelNclpkomp32Error.ForeColor = Color.Red;
            this.labelNclpkomp32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelNclpkomp32Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxNclpdrvl32
            this.checkBox_textBoxNclpdrvl32.Name = "checkBox_textBoxNclpdrvl32";
            this.checkBox_textBoxNclpdrvl32.Location = new Point(5, 131);
            this.checkBox_textBoxNclpdrvl32.Size = new Size(150, 21);
            this.checkBox_textBoxNclpdrvl32.Text = "název druhu veličiny - text";
            this.checkBox_textBoxNclpdrvl32.AutoEllipsis = true;
            this.checkBox_textBoxNclpdrvl32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxNclpdrvl32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNclpdrvl32.Margin = new Padding(0, 0, 0, 0);

            // textBoxNclpdrvl32
            this.textBoxNclpdrvl32.Name = "textBoxNclpdrvl32";
            this.textBoxNclpdrvl32.Location = new Point(156, 131);
            this.textBoxNclpdrvl32.Size = new Size(300, 21);
            this.textBoxNclpdrvl32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNclpdrvl32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxNclpdrvl32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNclpdrvl32.Margin = new Padding(0, 0, 0, 0);

            // labelNclpdrvl32Error
            this.labelNclpdrvl32Error.Name = "labelNclpdrvl32Error";
            this.labelNclpdrvl32Error.Location = new Point(457, 131);
            this.labelNclpdrvl32Error.Size = new Size(150, 21);
            this.labelNclpdrvl32Error.AutoEllipsis = true;
            this.labelNclpdrvl32Error.ForeColor = Color.Red;
            this.labelNclpdrvl32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelNclpdrvl32Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxNclpjedn
            this.checkBox_textBoxNclpjedn.Name = "checkBox_textBoxNclpjedn";
            this.checkBox_textBoxNclpjedn.Location = new Point(5, 152);
            this.checkBox_textBoxNclpjedn.Size = new Size(150, 21);
            this.checkBox_textBoxNclpjedn.Text = "název jednotky národní - text";
            this.checkBox_textBoxNclpjedn.AutoEllipsis = true;
            this.checkBox_textBoxNclpjedn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxNclpjedn.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNclpjedn.Margin = new Padding(0, 0, 0, 0);

            // textBoxNclpjedn
            this.textBoxNclpjedn.Name = "textBoxNclpjedn";
            this.textBoxNclpjedn.Location = new Point(156, 152);
            this.textBoxNclpjedn.Size = new Size(300, 21);
            this.textBoxNclpjedn.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNclpjedn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxNclpjedn.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNclpjedn.Margin = new Padding(0, 0, 0, 0);

            // labelNclpjednError
            this.labelNclpjednError.Name = "labelNclpjednError";
            this.labelNclpjednError.Location = new Point(457, 152);
            this.labelNclpjednError.Size = new Size(150, 21);
            this.labelNclpjednError.AutoEllipsis = true;
            this.labelNclpjednError.ForeColor = Color.Red;
            this.labelNclpjednError.Padding = new Padding(0, 0, 0, 0);
            this.labelNclpjednError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpjednl
            this.checkBox_textBoxLclpjednl.Name = "checkBox_textBoxLclpjednl";
            this.checkBox_textBoxLclpjednl.Location = new Point(5, 173);
            this.checkBox_textBoxLclpjednl.Size = new Size(150, 21);
            this.checkBox_textBoxLclpjednl.Text = "název jednotky lokální - text";
            this.checkBox_textBoxLclpjednl.AutoEllipsis = true;
            this.checkBox_textBoxLclpjednl.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxLclpjednl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpjednl.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpjednl
            this.textBoxLclpjednl.Name = "textBoxLclpjednl";
            this.textBoxLclpjednl.Location = new Point(156, 173);
            this.textBoxLclpjednl.Size = new Size(300, 21);
            this.textBoxLclpjednl.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpjednl.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxLclpjednl.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpjednl.Margin = new Padding(0, 0, 0, 0);

            // labelLclpjednlError
            this.labelLclpjednlError.Name = "labelLclpjednlError";
            this.labelLclpjednlError.Location = new Point(457, 173);
            this.labelLclpjednlError.Size = new Size(150, 21);
            this.labelLclpjednlError.AutoEllipsis = true;
            this.labelLclpjednlError.ForeColor = Color.Red;
            this.labelLclpjednlError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpjednlError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpprepfak
            this.checkBox_textBoxLclpprepfak.Name = "checkBox_textBoxLclpprepfak";
            this.checkBox_textBoxLclpprepfak.Location = new Point(5, 194);
            this.checkBox_textBoxLclpprepfak.Size = new Size(150, 21);
            this.checkBox_textBoxLclpprepfak.Text = "přepočítací faktor (národní/lokální)";
            this.checkBox_textBoxLclpprepfak.AutoEllipsis = true;
            this.checkBox_textBoxLclpprepfak.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxLclpprepfak.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpprepfak.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpprepfak
            this.textBoxLclpprepfak.Name = "textBoxLclpprepfak";
            this.textBoxLclpprepfak.Location = new Point(156, 194);
            this.textBoxLclpprepfak.Size = new Size(300, 21);
            this.textBoxLclpprepfak.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpprepfak.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxLclpprepfak.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpprepfak.Margin = new Padding(0, 0, 0, 0);

            // labelLclpprepfakError
            this.labelLclpprepfakError.Name = "labelLclpprepfakError";
            this.labelLclpprepfakError.Location = new Point(457, 194);
            this.labelLclpprepfakError.Size = new Size(150, 21);
            this.labelLclpprepfakError.AutoEllipsis = true;
            this.labelLclpprepfakError.ForeColor = Color.Red;
            this.labelLclpprepfakError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpprepfakError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxNclpproc32
            this.checkBox_textBoxNclpproc32.Name = "checkBox_textBoxNclpproc32";
            this.checkBox_textBoxNclpproc32.Location = new Point(5, 215);
            this.checkBox_textBoxNclpproc32.Size = new Size(150, 21);
            this.checkBox_textBoxNclpproc32.Text = "název procedury - text";
            this.checkBox_textBoxNclpproc32.AutoEllipsis = true;
            this.checkBox_textBoxNclpproc32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.checkBox_textBoxNclpproc32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxNclpproc32.Margin = new Padding(0, 0, 0, 0);

            // textBoxNclpproc32
            this.textBoxNclpproc32.Name = "textBoxNclpproc32";
            this.textBoxNclpproc32.Location = new Point(156, 215);
            this.textBoxNclpproc32.Size = new Size(300, 21);
            this.textBoxNclpproc32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNclpproc32.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spozn01\">01</a>", null);
            this.textBoxNclpproc32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNclpproc32.Margin = new Padding(0, 0, 0, 0);

            // labelNclpproc32Error
            this.labelNclpproc32Error.Name = "labelNclpproc32Error";
            this.labelNclpproc32Error.Location = new Point(457, 215);
            this.labelNclpproc32Error.Size = new Size(150, 21);
            this.labelNclpproc32Error.AutoEllipsis = true;
            this.labelNclpproc32Error.ForeColor = Color.Red;
            this.labelNclpproc32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelNclpproc32Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpmat32l
            this.checkBox_textBoxLclpmat32l.Name = "checkBox_textBoxLclpmat32l";
            this.checkBox_textBoxLclpmat32l.Location = new Point(5, 236);
            this.checkBox_textBoxLclpmat32l.Size = new Size(150, 21);
            this.checkBox_textBoxLclpmat32l.Text = "odebíraný materiál - lokální název";
            this.checkBox_textBoxLclpmat32l.AutoEllipsis = true;
            this.checkBox_textBoxLclpmat32l.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpmat32l.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpmat32l.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpmat32l
            this.textBoxLclpmat32l.Name = "textBoxLclpmat32l";
            this.textBoxLclpmat32l.Location = new Point(156, 236);
            this.textBoxLclpmat32l.Size = new Size(300, 21);
            this.textBoxLclpmat32l.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpmat32l.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpmat32l.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpmat32l.Margin = new Padding(0, 0, 0, 0);

            // labelLclpmat32lError
            this.labelLclpmat32lError.Name = "labelLclpmat32lError";
            this.labelLclpmat32lError.Location = new Point(457, 236);
            this.labelLclpmat32lError.Size = new Size(150, 21);
            this.labelLclpmat32lError.AutoEllipsis = true;
            this.labelLclpmat32lError.ForeColor = Color.Red;
            this.labelLclpmat32lError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpmat32lError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpodb_do32l
            this.checkBox_textBoxLclpodb_do32l.Name = "checkBox_textBoxLclpodb_do32l";
            this.checkBox_textBoxLclpodb_do32l.Location = new Point(5, 257);
            this.checkBox_textBoxLclpodb_do32l.Size = new Size(150, 21);
            this.checkBox_textBoxLclpodb_do32l.Text = "odběr do - lokální název";
            this.checkBox_textBoxLclpodb_do32l.AutoEllipsis = true;
            this.checkBox_textBoxLclpodb_do32l.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpodb_do32l.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpodb_do32l.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpodb_do32l
            this.textBoxLclpodb_do32l.Name = "textBoxLclpodb_do32l";
            this.textBoxLclpodb_do32l.Location = new Point(156, 257);
            this.textBoxLclpodb_do32l.Size = new Size(300, 21);
            this.textBoxLclpodb_do32l.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpodb_do32l.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpodb_do32l.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpodb_do32l.Margin = new Padding(0, 0, 0, 0);

            // labelLclpodb_do32lError
            this.labelLclpodb_do32lError.Name = "labelLclpodb_do32lError";
            this.labelLclpodb_do32lError.Location = new Point(457, 257);
            this.labelLclpodb_do32lError.Size = new Size(150, 21);
            this.labelLclpodb_do32lError.AutoEllipsis = true;
            this.labelLclpodb_do32lError.ForeColor = Color.Red;
            this.labelLclpodb_do32lError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpodb_do32lError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpodb_mnj
            this.checkBox_textBoxLclpodb_mnj.Name = "checkBox_textBoxLclpodb_mnj";
            this.checkBox_textBoxLclpodb_mnj.Location = new Point(5, 278);
            this.checkBox_textBoxLclpodb_mnj.Size = new Size(150, 21);
            this.checkBox_textBoxLclpodb_mnj.Text = "odebírané množství - hodnota s jednotkou";
            this.checkBox_textBoxLclpodb_mnj.AutoEllipsis = true;
            this.checkBox_textBoxLclpodb_mnj.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpodb_mnj.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpodb_mnj
            this.textBoxLclpodb_mnj.Name = "textBoxLclpodb_mnj";
            this.textBoxLclpodb_mnj.Location = new Point(156, 278);
            this.textBoxLclpodb_mnj.Size = new Size(300, 21);
            this.textBoxLclpodb_mnj.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpodb_mnj.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpodb_mnj.Margin = new Padding(0, 0, 0, 0);

            // labelLclpodb_mnjError
            this.labelLclpodb_mnjError.Name = "labelLclpodb_mnjError";
            this.labelLclpodb_mnjError.Location = new Point(457, 278);
            this.labelLclpodb_mnjError.Size = new Size(150, 21);
            this.labelLclpodb_mnjError.AutoEllipsis = true;
            this.labelLclpodb_mnjError.ForeColor = Color.Red;
            this.labelLclpodb_mnjError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpodb_mnjError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpanal_mnj
            this.checkBox_textBoxLclpanal_mnj.Name = "checkBox_textBoxLclpanal_mnj";
            this.checkBox_textBoxLclpanal_mnj.Location = new Point(5, 299);
            this.checkBox_textBoxLclpanal_mnj.Size = new Size(150, 21);
            this.checkBox_textBoxLclpanal_mnj.Text = "množství pro analýzu - hodnota s jednotkou";
            this.checkBox_textBoxLclpanal_mnj.AutoEllipsis = true;
            this.checkBox_textBoxLclpanal_mnj.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpanal_mnj.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpanal_mnj
            this.textBoxLclpanal_mnj.Name = "textBoxLclpanal_mnj";
            this.textBoxLclpanal_mnj.Location = new Point(156, 299);
            this.textBoxLclpanal_mnj.Size = new Size(300, 21);
            this.textBoxLclpanal_mnj.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpanal_mnj.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpanal_mnj.Margin = new Padding(0, 0, 0, 0);

            // labelLclpanal_mnjError
            this.labelLclpanal_mnjError.Name = "labelLclpanal_mnjError";
            this.labelLclpanal_mnjError.Location = new Point(457, 299);
            this.labelLclpanal_mnjError.Size = new Size(150, 21);
            this.labelLclpanal_mnjError.AutoEllipsis = true;
            this.labelLclpanal_mnjError.ForeColor = Color.Red;
            this.labelLclpanal_mnjError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpanal_mnjError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpodbpozn
            this.checkBox_textBoxLclpodbpozn.Name = "checkBox_textBoxLclpodbpozn";
            this.checkBox_textBoxLclpodbpozn.Location = new Point(5, 320);
            this.checkBox_textBoxLclpodbpozn.Size = new Size(150, 21);
            this.checkBox_textBoxLclpodbpozn.Text = "pokyny k odběru";
            this.checkBox_textBoxLclpodbpozn.AutoEllipsis = true;
            this.checkBox_textBoxLclpodbpozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclpodbpozn.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpodbpozn.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpodbpozn
            this.textBoxLclpodbpozn.Name = "textBoxLclpodbpozn";
            this.textBoxLclpodbpozn.Location = new Point(156, 320);
            this.textBoxLclpodbpozn.Size = new Size(300, 21);
            this.textBoxLclpodbpozn.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpodbpozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclpodbpozn.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpodbpozn.Margin = new Padding(0, 0, 0, 0);

            // labelLclpodbpoznError
            this.labelLclpodbpoznError.Name = "labelLclpodbpoznError";
            this.labelLclpodbpoznError.Location = new Point(457, 320);
            this.labelLclpodbpoznError.Size = new Size(150, 21);
            this.labelLclpodbpoznError.AutoEllipsis = true;
            this.labelLclpodbpoznError.ForeColor = Color.Red;
            this.labelLclpodbpoznError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpodbpoznError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpklin_info
            this.checkBox_textBoxLclpklin_info.Name = "checkBox_textBoxLclpklin_info";
            this.checkBox_textBoxLclpklin_info.Location = new Point(5, 341);
            this.checkBox_textBoxLclpklin_info.Size = new Size(150, 21);
            this.checkBox_textBoxLclpklin_info.Text = "nutné klinické informace";
            this.checkBox_textBoxLclpklin_info.AutoEllipsis = true;
            this.checkBox_textBoxLclpklin_info.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclpklin_info.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpklin_info.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpklin_info
            this.textBoxLclpklin_info.Name = "textBoxLclpklin_info";
            this.textBoxLclpklin_info.Location = new Point(156, 341);
            this.textBoxLclpklin_info.Size = new Size(300, 21);
            this.textBoxLclpklin_info.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpklin_info.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclpklin_info.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpklin_info.Margin = new Padding(0, 0, 0, 0);

            // labelLclpklin_infoError
            this.labelLclpklin_infoError.Name = "labelLclpklin_infoError";
            this.labelLclpklin_infoError.Location = new Point(457, 341);
            this.labelLclpklin_infoError.Size = new Size(150, 21);
            this.labelLclpklin_infoError.AutoEllipsis = true;
            this.labelLclpklin_infoError.ForeColor = Color.Red;
            this.labelLclpklin_infoError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpklin_infoError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclptransport
            this.checkBox_textBoxLclptransport.Name = "checkBox_textBoxLclptransport";
            this.checkBox_textBoxLclptransport.Location = new Point(5, 362);
            this.checkBox_textBoxLclptransport.Size = new Size(150, 21);
            this.checkBox_textBoxLclptransport.Text = "pokyny k transportu";
            this.checkBox_textBoxLclptransport.AutoEllipsis = true;
            this.checkBox_textBoxLclptransport.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclptransport.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclptransport.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclptransport
            this.textBoxLclptransport.Name = "textBoxLclptransport";
            this.textBoxLclptransport.Location = new Point(156, 362);
            this.textBoxLclptransport.Size = new Size(300, 21);
            this.textBoxLclptransport.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclptransport.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclptransport.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclptransport.Margin = new Padding(0, 0, 0, 0);

            // labelLclptransportError
            this.labelLclptransportError.Name = "labelLclptransportError";
            this.labelLclptransportError.Location = new Point(457, 362);
            this.labelLclptransportError.Size = new Size(150, 21);
            this.labelLclptransportError.AutoEllipsis = true;
            this.labelLclptransportError.ForeColor = Color.Red;
            this.labelLclptransportError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclptransportError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpintozjt
            this.checkBox_textBoxLclpintozjt.Name = "checkBox_textBoxLclpintozjt";
            this.checkBox_textBoxLclpintozjt.Location = new Point(5, 383);
            this.checkBox_textBoxLclpintozjt.Size = new Size(150, 21);
            this.checkBox_textBoxLclpintozjt.Text = "max. čas od získání do zpracování (čas s jednotkou a teplotou)";
            this.checkBox_textBoxLclpintozjt.AutoEllipsis = true;
            this.checkBox_textBoxLclpintozjt.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpintozjt.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpintozjt.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpintozjt
            this.textBoxLclpintozjt.Name = "textBoxLclpintozjt";
            this.textBoxLclpintozjt.Location = new Point(156, 383);
            this.textBoxLclpintozjt.Size = new Size(300, 21);
            this.textBoxLclpintozjt.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpintozjt.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpintozjt.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpintozjt.Margin = new Padding(0, 0, 0, 0);

            // labelLclpintozjtError
            this.labelLclpintozjtError.Name = "labelLclpintozjtError";
            this.labelLclpintozjtError.Location = new Point(457, 383);
            this.labelLclpintozjtError.Size = new Size(150, 21);
            this.labelLclpintozjtError.AutoEllipsis = true;
            this.labelLclpintozjtError.ForeColor = Color.Red;
            this.labelLclpintozjtError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpintozjtError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppaupozn
            this.checkBox_textBoxLclppaupozn.Name = "checkBox_textBoxLclppaupozn";
            this.checkBox_textBoxLclppaupozn.Location = new Point(5, 404);
            this.checkBox_textBoxLclppaupozn.Size = new Size(150, 21);
            this.checkBox_textBoxLclppaupozn.Text = "pokyny k předanalytické úpravě vzorku";
            this.checkBox_textBoxLclppaupozn.AutoEllipsis = true;
            this.checkBox_textBoxLclppaupozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclppaupozn.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppaupozn.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppaupozn
            this.textBoxLclppaupozn.Name = "textBoxLclppaupozn";
            this.textBoxLclppaupozn.Location = new Point(156, 404);
            this.textBoxLclppaupozn.Size = new Size(300, 21);
            this.textBoxLclppaupozn.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppaupozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclppaupozn.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppaupozn.Margin = new Padding(0, 0, 0, 0);

            // labelLclppaupoznError
            this.labelLclppaupoznError.Name = "labelLclppaupoznError";
            this.labelLclppaupoznError.Location = new Point(457, 404);
            this.labelLclppaupoznError.Size = new Size(150, 21);
            this.labelLclppaupoznError.AutoEllipsis = true;
            this.labelLclppaupoznError.ForeColor = Color.Red;
            this.labelLclppaupoznError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppaupoznError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpstbpozn
            this.checkBox_textBoxLclpstbpozn.Name = "checkBox_textBoxLclpstbpozn";
            this.checkBox_textBoxLclpstbpozn.Location = new Point(5, 425);
            this.checkBox_textBoxLclpstbpozn.Size = new Size(150, 21);
            this.checkBox_textBoxLclpstbpozn.Text = "poznámka ke stabilitě";
            this.checkBox_textBoxLclpstbpozn.AutoEllipsis = true;
            this.checkBox_textBoxLclpstbpozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclpstbpozn.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpstbpozn.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpstbpozn
            this.textBoxLclpstbpozn.Name = "textBoxLclpstbpozn";
            this.textBoxLclpstbpozn.Location = new Point(156, 425);
            this.textBoxLclpstbpozn.Size = new Size(300, 21);
            this.textBoxLclpstbpozn.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpstbpozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclpstbpozn.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpstbpozn.Margin = new Padding(0, 0, 0, 0);

            // labelLclpstbpoznError
            this.labelLclpstbpoznError.Name = "labelLclpstbpoznError";
            this.labelLclpstbpoznError.Location = new Point(457, 425);
            this.labelLclpstbpoznError.Size = new Size(150, 21);
            this.labelLclpstbpoznError.AutoEllipsis = true;
            this.labelLclpstbpoznError.ForeColor = Color.Red;
            this.labelLclpstbpoznError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpstbpoznError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpdosr
            this.checkBox_textBoxLclpdosr.Name = "checkBox_textBoxLclpdosr";
            this.checkBox_textBoxLclpdosr.Location = new Point(5, 446);
            this.checkBox_textBoxLclpdosr.Size = new Size(150, 21);
            this.checkBox_textBoxLclpdosr.Text = "dostupnost pro rutinní vyšetření";
            this.checkBox_textBoxLclpdosr.AutoEllipsis = true;
            this.checkBox_textBoxLclpdosr.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpdosr.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpdosr.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpdosr
            this.textBoxLclpdosr.Name = "textBoxLclpdosr";
            this.textBoxLclpdosr.Location = new Point(156, 446);
            this.textBoxLclpdosr.Size = new Size(300, 21);
            this.textBoxLclpdosr.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpdosr.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpdosr.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpdosr.Margin = new Padding(0, 0, 0, 0);

            // labelLclpdosrError
            this.labelLclpdosrError.Name = "labelLclpdosrError";
            this.labelLclpdosrError.Location = new Point(457, 446);
            this.labelLclpdosrError.Size = new Size(150, 21);
            this.labelLclpdosrError.AutoEllipsis = true;
            this.labelLclpdosrError.ForeColor = Color.Red;
            this.labelLclpdosrError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpdosrError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpdoss
            this.checkBox_textBoxLclpdoss.Name = "checkBox_textBoxLclpdoss";
            this.checkBox_textBoxLclpdoss.Location = new Point(5, 467);
            this.checkBox_textBoxLclpdoss.Size = new Size(150, 21);
            this.checkBox_textBoxLclpdoss.Text = "dostupnost pro statimové vyšetření";
            this.checkBox_textBoxLclpdoss.AutoEllipsis = true;
            this.checkBox_textBoxLclpdoss.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpdoss.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpdoss.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpdoss
            this.textBoxLclpdoss.Name = "textBoxLclpdoss";
            this.textBoxLclpdoss.Location = new Point(156, 467);
            this.textBoxLclpdoss.Size = new Size(300, 21);
            this.textBoxLclpdoss.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpdoss.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpdoss.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpdoss.Margin = new Padding(0, 0, 0, 0);

            // labelLclpdossError
            this.labelLclpdossError.Name = "labelLclpdossError";
            this.labelLclpdossError.Location = new Point(457, 467);
            this.labelLclpdossError.Size = new Size(150, 21);
            this.labelLclpdossError.AutoEllipsis = true;
            this.labelLclpdossError.ForeColor = Color.Red;
            this.labelLclpdossError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpdossError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpdosodezpozn
            this.checkBox_textBoxLclpdosodezpozn.Name = "checkBox_textBoxLclpdosodezpozn";
            this.checkBox_textBoxLclpdosodezpozn.Location = new Point(5, 488);
            this.checkBox_textBoxLclpdosodezpozn.Size = new Size(150, 21);
            this.checkBox_textBoxLclpdosodezpozn.Text = "poznámka k dostupnosti";
            this.checkBox_textBoxLclpdosodezpozn.AutoEllipsis = true;
            this.checkBox_textBoxLclpdosodezpozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclpdosodezpozn.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpdosodezpozn.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpdosodezpozn
            this.textBoxLclpdosodezpozn.Name = "textBoxLclpdosodezpozn";
            this.textBoxLclpdosodezpozn.Location = new Point(156, 488);
            this.textBoxLclpdosodezpozn.Size = new Size(300, 21);
            this.textBoxLclpdosodezpozn.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpdosodezpozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclpdosodezpozn.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpdosodezpozn.Margin = new Padding(0, 0, 0, 0);

            // labelLclpdosodezpoznError
            this.labelLclpdosodezpoznError.Name = "labelLclpdosodezpoznError";
            this.labelLclpdosodezpoznError.Location = new Point(457, 488);
            this.labelLclpdosodezpoznError.Size = new Size(150, 21);
            this.labelLclpdosodezpoznError.AutoEllipsis = true;
            this.labelLclpdosodezpoznError.ForeColor = Color.Red;
            this.labelLclpdosodezpoznError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpdosodezpoznError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpodezr
            this.checkBox_textBoxLclpodezr.Name = "checkBox_textBoxLclpodezr";
            this.checkBox_textBoxLclpodezr.Location = new Point(5, 509);
            this.checkBox_textBoxLclpodezr.Size = new Size(150, 21);
            this.checkBox_textBoxLclpodezr.Text = "odezva rutinní";
            this.checkBox_textBoxLclpodezr.AutoEllipsis = true;
            this.checkBox_textBoxLclpodezr.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpodezr.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpodezr.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpodezr
            this.textBoxLclpodezr.Name = "textBoxLclpodezr";
            this.textBoxLclpodezr.Location = new Point(156, 509);
            this.textBoxLclpodezr.Size = new Size(300, 21);
            this.textBoxLclpodezr.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpodezr.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpodezr.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpodezr.Margin = new Padding(0, 0, 0, 0);

            // labelLclpodezrError
            this.labelLclpodezrError.Name = "labelLclpodezrError";
            this.labelLclpodezrError.Location = new Point(457, 509);
            this.labelLclpodezrError.Size = new Size(150, 21);
            this.labelLclpodezrError.AutoEllipsis = true;
            this.labelLclpodezrError.ForeColor = Color.Red;
            this.labelLclpodezrError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpodezrError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpodezs
            this.checkBox_textBoxLclpodezs.Name = "checkBox_textBoxLclpodezs";
            this.checkBox_textBoxLclpodezs.Location = new Point(5, 530);
            this.checkBox_textBoxLclpodezs.Size = new Size(150, 21);
            this.checkBox_textBoxLclpodezs.Text = "odezva statimová";
            this.checkBox_textBoxLclpodezs.AutoEllipsis = true;
            this.checkBox_textBoxLclpodezs.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.checkBox_textBoxLclpodezs.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpodezs.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpodezs
            this.textBoxLclpodezs.Name = "textBoxLclpodezs";
            this.textBoxLclpodezs.Location = new Point(156, 530);
            this.textBoxLclpodezs.Size = new Size(300, 21);
            this.textBoxLclpodezs.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpodezs.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok02\">02</a>", null);
            this.textBoxLclpodezs.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpodezs.Margin = new Padding(0, 0, 0, 0);

            // labelLclpodezsError
            this.labelLclpodezsError.Name = "labelLclpodezsError";
            this.labelLclpodezsError.Location = new Point(457, 530);
            this.labelLclpodezsError.Size = new Size(150, 21);
            this.labelLclpodezsError.AutoEllipsis = true;
            this.labelLclpodezsError.ForeColor = Color.Red;
            this.labelLclpodezsError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpodezsError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclptextlp
            this.checkBox_textBoxLclptextlp.Name = "checkBox_textBoxLclptextlp";
            this.checkBox_textBoxLclptextlp.Location = new Point(5, 551);
            this.checkBox_textBoxLclptextlp.Size = new Size(150, 21);
            this.checkBox_textBoxLclptextlp.Text = "poznámka z laboratorní příručky (další informace)";
            this.checkBox_textBoxLclptextlp.AutoEllipsis = true;
            this.checkBox_textBoxLclptextlp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.checkBox_textBoxLclptextlp.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclptextlp.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclptextlp
            this.textBoxLclptextlp.Name = "textBoxLclptextlp";
            this.textBoxLclptextlp.Location = new Point(156, 551);
            this.textBoxLclptextlp.Size = new Size(300, 21);
            this.textBoxLclptextlp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclptextlp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDE.htm#spok03\">03</a>", null);
            this.textBoxLclptextlp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclptextlp.Margin = new Padding(0, 0, 0, 0);

            // labelLclptextlpError
            this.labelLclptextlpError.Name = "labelLclptextlpError";
            this.labelLclptextlpError.Location = new Point(457, 551);
            this.labelLclptextlpError.Size = new Size(150, 21);
            this.labelLclptextlpError.AutoEllipsis = true;
            this.labelLclptextlpError.ForeColor = Color.Red;
            this.labelLclptextlpError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclptextlpError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpmez_stand
            this.checkBox_textBoxLclpmez_stand.Name = "checkBox_textBoxLclpmez_stand";
            this.checkBox_textBoxLclpmez_stand.Location = new Point(5, 572);
            this.checkBox_textBoxLclpmez_stand.Size = new Size(150, 21);
            this.checkBox_textBoxLclpmez_stand.Text = "mez stanovitelnosti (dolní)";
            this.checkBox_textBoxLclpmez_stand.AutoEllipsis = true;
            this.checkBox_textBoxLclpmez_stand.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpmez_stand.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpmez_stand
            this.textBoxLclpmez_stand.Name = "textBoxLclpmez_stand";
            this.textBoxLclpmez_stand.Location = new Point(156, 572);
            this.textBoxLclpmez_stand.Size = new Size(300, 21);
            this.textBoxLclpmez_stand.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpmez_stand.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpmez_stand.Margin = new Padding(0, 0, 0, 0);

            // labelLclpmez_standError
            this.labelLclpmez_standError.Name = "labelLclpmez_standError";
            this.labelLclpmez_standError.Location = new Point(457, 572);
            this.labelLclpmez_standError.Size = new Size(150, 21);
            this.labelLclpmez_standError.AutoEllipsis = true;
            this.labelLclpmez_standError.ForeColor = Color.Red;
            this.labelLclpmez_standError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpmez_standError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclpmez_stanh
            this.checkBox_textBoxLclpmez_stanh.Name = "checkBox_textBoxLclpmez_stanh";
            this.checkBox_textBoxLclpmez_stanh.Location = new Point(5, 593);
            this.checkBox_textBoxLclpmez_stanh.Size = new Size(150, 21);
            this.checkBox_textBoxLclpmez_stanh.Text = "hranice měřícího rozsahu (horní)";
            this.checkBox_textBoxLclpmez_stanh.AutoEllipsis = true;
            this.checkBox_textBoxLclpmez_stanh.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclpmez_stanh.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclpmez_stanh
            this.textBoxLclpmez_stanh.Name = "textBoxLclpmez_stanh";
            this.textBoxLclpmez_stanh.Location = new Point(156, 593);
            this.textBoxLclpmez_stanh.Size = new Size(300, 21);
            this.textBoxLclpmez_stanh.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclpmez_stanh.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclpmez_stanh.Margin = new Padding(0, 0, 0, 0);

            // labelLclpmez_stanhError
            this.labelLclpmez_stanhError.Name = "labelLclpmez_stanhError";
            this.labelLclpmez_stanhError.Location = new Point(457, 593);
            this.labelLclpmez_stanhError.Size = new Size(150, 21);
            this.labelLclpmez_stanhError.AutoEllipsis = true;
            this.labelLclpmez_stanhError.ForeColor = Color.Red;
            this.labelLclpmez_stanhError.Padding = new Padding(0, 0, 0, 0);
            this.labelLclpmez_stanhError.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppokpac1
            this.checkBox_textBoxLclppokpac1.Name = "checkBox_textBoxLclppokpac1";
            this.checkBox_textBoxLclppokpac1.Location = new Point(5, 614);
            this.checkBox_textBoxLclppokpac1.Size = new Size(150, 21);
            this.checkBox_textBoxLclppokpac1.Text = "pokyny pro pacienta 1 - odkaz";
            this.checkBox_textBoxLclppokpac1.AutoEllipsis = true;
            this.checkBox_textBoxLclppokpac1.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppokpac1.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppokpac1
            this.textBoxLclppokpac1.Name = "textBoxLclppokpac1";
            this.textBoxLclppokpac1.Location = new Point(156, 614);
            this.textBoxLclppokpac1.Size = new Size(300, 21);
            this.textBoxLclppokpac1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppokpac1.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppokpac1.Margin = new Padding(0, 0, 0, 0);

            // labelLclppokpac1Error
            this.labelLclppokpac1Error.Name = "labelLclppokpac1Error";
            this.labelLclppokpac1Error.Location = new Point(457, 614);
            this.labelLclppokpac1Error.Size = new Size(150, 21);
            this.labelLclppokpac1Error.AutoEllipsis = true;
            this.labelLclppokpac1Error.ForeColor = Color.Red;
            this.labelLclppokpac1Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppokpac1Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppokpac2
            this.checkBox_textBoxLclppokpac2.Name = "checkBox_textBoxLclppokpac2";
            this.checkBox_textBoxLclppokpac2.Location = new Point(5, 635);
            this.checkBox_textBoxLclppokpac2.Size = new Size(150, 21);
            this.checkBox_textBoxLclppokpac2.Text = "pokyny pro pacienta 2 - odkaz";
            this.checkBox_textBoxLclppokpac2.AutoEllipsis = true;
            this.checkBox_textBoxLclppokpac2.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppokpac2.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppokpac2
            this.textBoxLclppokpac2.Name = "textBoxLclppokpac2";
            this.textBoxLclppokpac2.Location = new Point(156, 635);
            this.textBoxLclppokpac2.Size = new Size(300, 21);
            this.textBoxLclppokpac2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppokpac2.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppokpac2.Margin = new Padding(0, 0, 0, 0);

            // labelLclppokpac2Error
            this.labelLclppokpac2Error.Name = "labelLclppokpac2Error";
            this.labelLclppokpac2Error.Location = new Point(457, 635);
            this.labelLclppokpac2Error.Size = new Size(150, 21);
            this.labelLclppokpac2Error.AutoEllipsis = true;
            this.labelLclppokpac2Error.ForeColor = Color.Red;
            this.labelLclppokpac2Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppokpac2Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppokpac3
            this.checkBox_textBoxLclppokpac3.Name = "checkBox_textBoxLclppokpac3";
            this.checkBox_textBoxLclppokpac3.Location = new Point(5, 656);
            this.checkBox_textBoxLclppokpac3.Size = new Size(150, 21);
            this.checkBox_textBoxLclppokpac3.Text = "pokyny pro pacienta 3 - odkaz";
            this.checkBox_textBoxLclppokpac3.AutoEllipsis = true;
            this.checkBox_textBoxLclppokpac3.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppokpac3.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppokpac3
            this.textBoxLclppokpac3.Name = "textBoxLclppokpac3";
            this.textBoxLclppokpac3.Location = new Point(156, 656);
            this.textBoxLclppokpac3.Size = new Size(300, 21);
            this.textBoxLclppokpac3.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppokpac3.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppokpac3.Margin = new Padding(0, 0, 0, 0);

            // labelLclppokpac3Error
            this.labelLclppokpac3Error.Name = "labelLclppokpac3Error";
            this.labelLclppokpac3Error.Location = new Point(457, 656);
            this.labelLclppokpac3Error.Size = new Size(150, 21);
            this.labelLclppokpac3Error.AutoEllipsis = true;
            this.labelLclppokpac3Error.ForeColor = Color.Red;
            this.labelLclppokpac3Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppokpac3Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppokodd1
            this.checkBox_textBoxLclppokodd1.Name = "checkBox_textBoxLclppokodd1";
            this.checkBox_textBoxLclppokodd1.Location = new Point(5, 677);
            this.checkBox_textBoxLclppokodd1.Size = new Size(150, 21);
            this.checkBox_textBoxLclppokodd1.Text = "pokyny pro oddělení 1 - odkaz";
            this.checkBox_textBoxLclppokodd1.AutoEllipsis = true;
            this.checkBox_textBoxLclppokodd1.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppokodd1.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppokodd1
            this.textBoxLclppokodd1.Name = "textBoxLclppokodd1";
            this.textBoxLclppokodd1.Location = new Point(156, 677);
            this.textBoxLclppokodd1.Size = new Size(300, 21);
            this.textBoxLclppokodd1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppokodd1.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppokodd1.Margin = new Padding(0, 0, 0, 0);

            // labelLclppokodd1Error
            this.labelLclppokodd1Error.Name = "labelLclppokodd1Error";
            this.labelLclppokodd1Error.Location = new Point(457, 677);
            this.labelLclppokodd1Error.Size = new Size(150, 21);
            this.labelLclppokodd1Error.AutoEllipsis = true;
            this.labelLclppokodd1Error.ForeColor = Color.Red;
            this.labelLclppokodd1Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppokodd1Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppokodd2
            this.checkBox_textBoxLclppokodd2.Name = "checkBox_textBoxLclppokodd2";
            this.checkBox_textBoxLclppokodd2.Location = new Point(5, 698);
            this.checkBox_textBoxLclppokodd2.Size = new Size(150, 21);
            this.checkBox_textBoxLclppokodd2.Text = "pokyny pro oddělení 2 - odkaz";
            this.checkBox_textBoxLclppokodd2.AutoEllipsis = true;
            this.checkBox_textBoxLclppokodd2.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppokodd2.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppokodd2
            this.textBoxLclppokodd2.Name = "textBoxLclppokodd2";
            this.textBoxLclppokodd2.Location = new Point(156, 698);
            this.textBoxLclppokodd2.Size = new Size(300, 21);
            this.textBoxLclppokodd2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppokodd2.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppokodd2.Margin = new Padding(0, 0, 0, 0);

            // labelLclppokodd2Error
            this.labelLclppokodd2Error.Name = "labelLclppokodd2Error";
            this.labelLclppokodd2Error.Location = new Point(457, 698);
            this.labelLclppokodd2Error.Size = new Size(150, 21);
            this.labelLclppokodd2Error.AutoEllipsis = true;
            this.labelLclppokodd2Error.ForeColor = Color.Red;
            this.labelLclppokodd2Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppokodd2Error.Margin = new Padding(0, 0, 0, 0);

            // checkBox_textBoxLclppokodd3
            this.checkBox_textBoxLclppokodd3.Name = "checkBox_textBoxLclppokodd3";
            this.checkBox_textBoxLclppokodd3.Location = new Point(5, 719);
            this.checkBox_textBoxLclppokodd3.Size = new Size(150, 21);
            this.checkBox_textBoxLclppokodd3.Text = "pokyny pro oddělení 3 - odkaz";
            this.checkBox_textBoxLclppokodd3.AutoEllipsis = true;
            this.checkBox_textBoxLclppokodd3.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxLclppokodd3.Margin = new Padding(0, 0, 0, 0);

            // textBoxLclppokodd3
            this.textBoxLclppokodd3.Name = "textBoxLclppokodd3";
            this.textBoxLclppokodd3.Location = new Point(156, 719);
            this.textBoxLclppokodd3.Size = new Size(300, 21);
            this.textBoxLclppokodd3.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLclppokodd3.Padding = new Padding(0, 0, 0, 0);
            this.textBoxLclppokodd3.Margin = new Padding(0, 0, 0, 0);

            // labelLclppokodd3Error
            this.labelLclppokodd3Error.Name = "labelLclppokodd3Error";
            this.labelLclppokodd3Error.Location = new Point(457, 719);
            this.labelLclppokodd3Error.Size = new Size(150, 21);
            this.labelLclppokodd3Error.AutoEllipsis = true;
            this.labelLclppokodd3Error.ForeColor = Color.Red;
            this.labelLclppokodd3Error.Padding = new Padding(0, 0, 0, 0);
            this.labelLclppokodd3Error.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 745);
            this.Name = "userControl_lp_zpType";
            this.Text = "userControl_lp_zpType";
            this.ResumeLayout(false);
        }
    }
}
