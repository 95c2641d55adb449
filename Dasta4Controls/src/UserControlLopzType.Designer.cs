using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
  public partial class UserControlLopzType : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components = null;

    public System.Windows.Forms.CheckBox checkBox_linkLabelExLopAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExLopAny;
    public System.Windows.Forms.Label labelLopAnyError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedUrg;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedUrg;
    public System.Windows.Forms.LinkLabel linkLabelUrg_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelUrg_RefResolver2;
    public System.Windows.Forms.Label labelUrgError;
    public System.Windows.Forms.Label label_comboBoxTypedKlic_nclp;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedKlic_nclp;
    public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver2;
    public System.Windows.Forms.Label labelKlic_nclpError;
    public System.Windows.Forms.CheckBox checkBox_textBoxSystspec_klic;
    public System.Windows.Forms.TextBox textBoxSystspec_klic;
    public System.Windows.Forms.Label labelSystspec_klicError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSyst_sp_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSyst_sp_klic;
    public System.Windows.Forms.LinkLabel linkLabelSyst_sp_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelSyst_sp_klic_RefResolver2;
    public System.Windows.Forms.Label labelSyst_sp_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxSubsp_text;
    public System.Windows.Forms.TextBox textBoxSubsp_text;
    public System.Windows.Forms.Label labelSubsp_textError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZiskmat_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedZiskmat_klic;
    public System.Windows.Forms.LinkLabel linkLabelZiskmat_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelZiskmat_klic_RefResolver2;
    public System.Windows.Forms.Label labelZiskmat_klicError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSpec_proc;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSpec_proc;
    public System.Windows.Forms.LinkLabel linkLabelSpec_proc_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelSpec_proc_RefResolver2;
    public System.Windows.Forms.Label labelSpec_procError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPozn_lop;
    public System.Windows.Forms.TextBox textBoxPozn_lop;
    public System.Windows.Forms.Label labelPozn_lopError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPozn_lop_lab;
    public System.Windows.Forms.TextBox textBoxPozn_lop_lab;
    public System.Windows.Forms.Label labelPozn_lop_labError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExText;
    public obvaRel.Controls.LinkLabelEx linkLabelExText;
    public System.Windows.Forms.Label labelTextError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExLopzAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExLopzAny;
    public System.Windows.Forms.Label labelLopzAnyError;

    #region Component Designer generated code
    public void InitializeComponent()
    {
      this.checkBox_linkLabelExLopAny = new System.Windows.Forms.CheckBox();
      this.linkLabelExLopAny = new obvaRel.Controls.LinkLabelEx();
      this.labelLopAnyError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedUrg = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedUrg = new obvaRel.Controls.ComboBoxTyped<string>();
      this.linkLabelUrg_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelUrg_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelUrgError = new System.Windows.Forms.Label();
      this.label_comboBoxTypedKlic_nclp = new System.Windows.Forms.Label();
      this.comboBoxTypedKlic_nclp = new obvaRel.Controls.ComboBoxTyped<string>();
      this.linkLabelKlic_nclp_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelKlic_nclp_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelKlic_nclpError = new System.Windows.Forms.Label();
      this.checkBox_textBoxSystspec_klic = new System.Windows.Forms.CheckBox();
      this.textBoxSystspec_klic = new System.Windows.Forms.TextBox();
      this.labelSystspec_klicError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedSyst_sp_klic = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedSyst_sp_klic = new obvaRel.Controls.ComboBoxTyped<string>();
      this.linkLabelSyst_sp_klic_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelSyst_sp_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelSyst_sp_klicError = new System.Windows.Forms.Label();
      this.checkBox_textBoxSubsp_text = new System.Windows.Forms.CheckBox();
      this.textBoxSubsp_text = new System.Windows.Forms.TextBox();
      this.labelSubsp_textError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedZiskmat_klic = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedZiskmat_klic = new obvaRel.Controls.ComboBoxTyped<string>();
      this.linkLabelZiskmat_klic_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelZiskmat_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelZiskmat_klicError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedSpec_proc = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedSpec_proc = new obvaRel.Controls.ComboBoxTyped<string>();
      this.linkLabelSpec_proc_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelSpec_proc_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelSpec_procError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPozn_lop = new System.Windows.Forms.CheckBox();
      this.textBoxPozn_lop = new System.Windows.Forms.TextBox();
      this.labelPozn_lopError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPozn_lop_lab = new System.Windows.Forms.CheckBox();
      this.textBoxPozn_lop_lab = new System.Windows.Forms.TextBox();
      this.labelPozn_lop_labError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
      this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
      this.labelTextError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExLopzAny = new System.Windows.Forms.CheckBox();
      this.linkLabelExLopzAny = new obvaRel.Controls.LinkLabelEx();
      this.labelLopzAnyError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // checkBox_linkLabelExLopAny
      // 
      this.checkBox_linkLabelExLopAny.AutoEllipsis = true;
      this.checkBox_linkLabelExLopAny.Location = new System.Drawing.Point(5, 5);
      this.checkBox_linkLabelExLopAny.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_linkLabelExLopAny.Name = "checkBox_linkLabelExLopAny";
      this.checkBox_linkLabelExLopAny.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_linkLabelExLopAny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExLopAny.Text = "firemní blok";
      this.checkBox_linkLabelExLopAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
            "ky</a>", null);
      // 
      // linkLabelExLopAny
      // 
      this.linkLabelExLopAny.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExLopAny.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelExLopAny.Name = "linkLabelExLopAny";
      this.linkLabelExLopAny.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelExLopAny.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExLopAny.Text = "Zobrazit";
      this.linkLabelExLopAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
            "ky</a>", null);
      // 
      // labelLopAnyError
      // 
      this.labelLopAnyError.AutoEllipsis = true;
      this.labelLopAnyError.ForeColor = System.Drawing.Color.Red;
      this.labelLopAnyError.Location = new System.Drawing.Point(457, 5);
      this.labelLopAnyError.Margin = new System.Windows.Forms.Padding(0);
      this.labelLopAnyError.Name = "labelLopAnyError";
      this.labelLopAnyError.Padding = new System.Windows.Forms.Padding(0);
      this.labelLopAnyError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_comboBoxTypedUrg
      // 
      this.checkBox_comboBoxTypedUrg.AutoEllipsis = true;
      this.checkBox_comboBoxTypedUrg.Location = new System.Drawing.Point(5, 26);
      this.checkBox_comboBoxTypedUrg.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedUrg.Name = "checkBox_comboBoxTypedUrg";
      this.checkBox_comboBoxTypedUrg.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedUrg.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedUrg.Text = "urgentnost zpracování požadavku";
      this.checkBox_comboBoxTypedUrg.SetToolTip("poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
            "/DSACQ.htm#urg_pozn\">urg - poznámky</a>", null);
      // 
      // comboBoxTypedUrg
      // 
      this.comboBoxTypedUrg.DisplayMember = "Text";
      this.comboBoxTypedUrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedUrg.Location = new System.Drawing.Point(156, 26);
      this.comboBoxTypedUrg.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedUrg.Name = "comboBoxTypedUrg";
      this.comboBoxTypedUrg.Padding = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedUrg.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedUrg.ValueMember = "Value";
      this.comboBoxTypedUrg.SetToolTip("poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
            "/DSACQ.htm#urg_pozn\">urg - poznámky</a>", null);
      // 
      // linkLabelUrg_RefResolver
      // 
      this.linkLabelUrg_RefResolver.Location = new System.Drawing.Point(457, 26);
      this.linkLabelUrg_RefResolver.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelUrg_RefResolver.Name = "linkLabelUrg_RefResolver";
      this.linkLabelUrg_RefResolver.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelUrg_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelUrg_RefResolver.Text = "Zobrazit";
      // 
      // linkLabelUrg_RefResolver2
      // 
      this.linkLabelUrg_RefResolver2.Location = new System.Drawing.Point(503, 26);
      this.linkLabelUrg_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelUrg_RefResolver2.Name = "linkLabelUrg_RefResolver2";
      this.linkLabelUrg_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelUrg_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelUrg_RefResolver2.Text = "Vybrat";
      this.linkLabelUrg_RefResolver2.Click += (object o, System.EventArgs e) => {
              var items = FormItemSelector.SelectItems(Model.urg_ValueSet, "urg");
              if (items != null && items.Any())
                Model.urg =items.Select(x=>x.klic). First();
            };
      // 
      // labelUrgError
      // 
      this.labelUrgError.AutoEllipsis = true;
      this.labelUrgError.ForeColor = System.Drawing.Color.Red;
      this.labelUrgError.Location = new System.Drawing.Point(549, 26);
      this.labelUrgError.Margin = new System.Windows.Forms.Padding(0);
      this.labelUrgError.Name = "labelUrgError";
      this.labelUrgError.Padding = new System.Windows.Forms.Padding(0);
      this.labelUrgError.Size = new System.Drawing.Size(150, 21);
      // 
      // label_comboBoxTypedKlic_nclp
      // 
      this.label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
      this.label_comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(5, 47);
      this.label_comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0);
      this.label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
      this.label_comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0);
      this.label_comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(150, 21);
      this.label_comboBoxTypedKlic_nclp.Text = "klíč objednávané položky";
      this.label_comboBoxTypedKlic_nclp.SetToolTip("pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.das" +
            "tacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
      // 
      // comboBoxTypedKlic_nclp
      // 
      this.comboBoxTypedKlic_nclp.DisplayMember = "Text";
      this.comboBoxTypedKlic_nclp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(156, 47);
      this.comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
      this.comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedKlic_nclp.ValueMember = "Value";
      this.comboBoxTypedKlic_nclp.SetToolTip("pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.das" +
            "tacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
      // 
      // linkLabelKlic_nclp_RefResolver
      // 
      this.linkLabelKlic_nclp_RefResolver.Location = new System.Drawing.Point(457, 47);
      this.linkLabelKlic_nclp_RefResolver.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
      this.linkLabelKlic_nclp_RefResolver.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelKlic_nclp_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
      // 
      // linkLabelKlic_nclp_RefResolver2
      // 
      this.linkLabelKlic_nclp_RefResolver2.Location = new System.Drawing.Point(503, 47);
      this.linkLabelKlic_nclp_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
      this.linkLabelKlic_nclp_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelKlic_nclp_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
      this.linkLabelKlic_nclp_RefResolver2.Click += (object o, System.EventArgs e) => {
              var items = FormItemSelector.SelectItems(Model.klic_nclp_ValueSet, "klic_nclp");
              if (items != null && items.Any())
                Model.klic_nclp =items.Select(x=>x.klic). First();
            };
      // 
      // labelKlic_nclpError
      // 
      this.labelKlic_nclpError.AutoEllipsis = true;
      this.labelKlic_nclpError.ForeColor = System.Drawing.Color.Red;
      this.labelKlic_nclpError.Location = new System.Drawing.Point(549, 47);
      this.labelKlic_nclpError.Margin = new System.Windows.Forms.Padding(0);
      this.labelKlic_nclpError.Name = "labelKlic_nclpError";
      this.labelKlic_nclpError.Padding = new System.Windows.Forms.Padding(0);
      this.labelKlic_nclpError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSystspec_klic
      // 
      this.checkBox_textBoxSystspec_klic.AutoEllipsis = true;
      this.checkBox_textBoxSystspec_klic.Location = new System.Drawing.Point(5, 68);
      this.checkBox_textBoxSystspec_klic.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxSystspec_klic.Name = "checkBox_textBoxSystspec_klic";
      this.checkBox_textBoxSystspec_klic.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxSystspec_klic.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxSystspec_klic.Text = "systém + specifikace - klíč objednávané položky";
      this.checkBox_textBoxSystspec_klic.SetToolTip("pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v " +
            "objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (in" +
            "dmic=2, 3) 3. Vrací se s výsledkem.", null);
      // 
      // textBoxSystspec_klic
      // 
      this.textBoxSystspec_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSystspec_klic.Location = new System.Drawing.Point(156, 68);
      this.textBoxSystspec_klic.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxSystspec_klic.Name = "textBoxSystspec_klic";
      this.textBoxSystspec_klic.Padding = new System.Windows.Forms.Padding(0);
      this.textBoxSystspec_klic.Size = new System.Drawing.Size(300, 21);
      this.textBoxSystspec_klic.SetToolTip("pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v " +
            "objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (in" +
            "dmic=2, 3) 3. Vrací se s výsledkem.", null);
      // 
      // labelSystspec_klicError
      // 
      this.labelSystspec_klicError.AutoEllipsis = true;
      this.labelSystspec_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelSystspec_klicError.Location = new System.Drawing.Point(457, 68);
      this.labelSystspec_klicError.Margin = new System.Windows.Forms.Padding(0);
      this.labelSystspec_klicError.Name = "labelSystspec_klicError";
      this.labelSystspec_klicError.Padding = new System.Windows.Forms.Padding(0);
      this.labelSystspec_klicError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_comboBoxTypedSyst_sp_klic
      // 
      this.checkBox_comboBoxTypedSyst_sp_klic.AutoEllipsis = true;
      this.checkBox_comboBoxTypedSyst_sp_klic.Location = new System.Drawing.Point(5, 89);
      this.checkBox_comboBoxTypedSyst_sp_klic.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedSyst_sp_klic.Name = "checkBox_comboBoxTypedSyst_sp_klic";
      this.checkBox_comboBoxTypedSyst_sp_klic.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedSyst_sp_klic.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedSyst_sp_klic.Text = "klíč specifikace systému objednávané položky";
      this.checkBox_comboBoxTypedSyst_sp_klic.SetToolTip("pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení sp" +
            "ecifikace systému, váže se k systému definovanému v objednávané položce NČLP - vi" +
            "z klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výs" +
            "ledkem.", null);
      // 
      // comboBoxTypedSyst_sp_klic
      // 
      this.comboBoxTypedSyst_sp_klic.DisplayMember = "Text";
      this.comboBoxTypedSyst_sp_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedSyst_sp_klic.Location = new System.Drawing.Point(156, 89);
      this.comboBoxTypedSyst_sp_klic.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedSyst_sp_klic.Name = "comboBoxTypedSyst_sp_klic";
      this.comboBoxTypedSyst_sp_klic.Padding = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedSyst_sp_klic.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedSyst_sp_klic.ValueMember = "Value";
      this.comboBoxTypedSyst_sp_klic.SetToolTip("pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení sp" +
            "ecifikace systému, váže se k systému definovanému v objednávané položce NČLP - vi" +
            "z klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výs" +
            "ledkem.", null);
      // 
      // linkLabelSyst_sp_klic_RefResolver
      // 
      this.linkLabelSyst_sp_klic_RefResolver.Location = new System.Drawing.Point(457, 89);
      this.linkLabelSyst_sp_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelSyst_sp_klic_RefResolver.Name = "linkLabelSyst_sp_klic_RefResolver";
      this.linkLabelSyst_sp_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelSyst_sp_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelSyst_sp_klic_RefResolver.Text = "Zobrazit";
      // 
      // linkLabelSyst_sp_klic_RefResolver2
      // 
      this.linkLabelSyst_sp_klic_RefResolver2.Location = new System.Drawing.Point(503, 89);
      this.linkLabelSyst_sp_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelSyst_sp_klic_RefResolver2.Name = "linkLabelSyst_sp_klic_RefResolver2";
      this.linkLabelSyst_sp_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelSyst_sp_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelSyst_sp_klic_RefResolver2.Text = "Vybrat";
      this.linkLabelSyst_sp_klic_RefResolver2.Click += (object o, System.EventArgs e) => {
              var items = FormItemSelector.SelectItems(Model.syst_sp_klic_ValueSet, "syst_sp_klic");
              if (items != null && items.Any())
                Model.syst_sp_klic =items.Select(x=>x.klic). First();
            };
      // 
      // labelSyst_sp_klicError
      // 
      this.labelSyst_sp_klicError.AutoEllipsis = true;
      this.labelSyst_sp_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelSyst_sp_klicError.Location = new System.Drawing.Point(549, 89);
      this.labelSyst_sp_klicError.Margin = new System.Windows.Forms.Padding(0);
      this.labelSyst_sp_klicError.Name = "labelSyst_sp_klicError";
      this.labelSyst_sp_klicError.Padding = new System.Windows.Forms.Padding(0);
      this.labelSyst_sp_klicError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxSubsp_text
      // 
      this.checkBox_textBoxSubsp_text.AutoEllipsis = true;
      this.checkBox_textBoxSubsp_text.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxSubsp_text.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxSubsp_text.Name = "checkBox_textBoxSubsp_text";
      this.checkBox_textBoxSubsp_text.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxSubsp_text.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxSubsp_text.Text = "subspecifikace doplňující specifikaci systému, upřesnění";
      this.checkBox_textBoxSubsp_text.SetToolTip("pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2" +
            ". Vrací se s výsledkem.", null);
      // 
      // textBoxSubsp_text
      // 
      this.textBoxSubsp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSubsp_text.Location = new System.Drawing.Point(156, 110);
      this.textBoxSubsp_text.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxSubsp_text.Name = "textBoxSubsp_text";
      this.textBoxSubsp_text.Padding = new System.Windows.Forms.Padding(0);
      this.textBoxSubsp_text.Size = new System.Drawing.Size(300, 21);
      this.textBoxSubsp_text.SetToolTip("pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2" +
            ". Vrací se s výsledkem.", null);
      // 
      // labelSubsp_textError
      // 
      this.labelSubsp_textError.AutoEllipsis = true;
      this.labelSubsp_textError.ForeColor = System.Drawing.Color.Red;
      this.labelSubsp_textError.Location = new System.Drawing.Point(457, 110);
      this.labelSubsp_textError.Margin = new System.Windows.Forms.Padding(0);
      this.labelSubsp_textError.Name = "labelSubsp_textError";
      this.labelSubsp_textError.Padding = new System.Windows.Forms.Padding(0);
      this.labelSubsp_textError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_comboBoxTypedZiskmat_klic
      // 
      this.checkBox_comboBoxTypedZiskmat_klic.AutoEllipsis = true;
      this.checkBox_comboBoxTypedZiskmat_klic.Location = new System.Drawing.Point(5, 131);
      this.checkBox_comboBoxTypedZiskmat_klic.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedZiskmat_klic.Name = "checkBox_comboBoxTypedZiskmat_klic";
      this.checkBox_comboBoxTypedZiskmat_klic.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedZiskmat_klic.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedZiskmat_klic.Text = "způsob získání zasílaného materiálu (vzorku) - klíč";
      this.checkBox_comboBoxTypedZiskmat_klic.SetToolTip("pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s " +
            "výsledkem.", null);
      // 
      // comboBoxTypedZiskmat_klic
      // 
      this.comboBoxTypedZiskmat_klic.DisplayMember = "Text";
      this.comboBoxTypedZiskmat_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedZiskmat_klic.Location = new System.Drawing.Point(156, 131);
      this.comboBoxTypedZiskmat_klic.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedZiskmat_klic.Name = "comboBoxTypedZiskmat_klic";
      this.comboBoxTypedZiskmat_klic.Padding = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedZiskmat_klic.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedZiskmat_klic.ValueMember = "Value";
      this.comboBoxTypedZiskmat_klic.SetToolTip("pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s " +
            "výsledkem.", null);
      // 
      // linkLabelZiskmat_klic_RefResolver
      // 
      this.linkLabelZiskmat_klic_RefResolver.Location = new System.Drawing.Point(457, 131);
      this.linkLabelZiskmat_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelZiskmat_klic_RefResolver.Name = "linkLabelZiskmat_klic_RefResolver";
      this.linkLabelZiskmat_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelZiskmat_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelZiskmat_klic_RefResolver.Text = "Zobrazit";
      // 
      // linkLabelZiskmat_klic_RefResolver2
      // 
      this.linkLabelZiskmat_klic_RefResolver2.Location = new System.Drawing.Point(503, 131);
      this.linkLabelZiskmat_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelZiskmat_klic_RefResolver2.Name = "linkLabelZiskmat_klic_RefResolver2";
      this.linkLabelZiskmat_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelZiskmat_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelZiskmat_klic_RefResolver2.Text = "Vybrat";
      this.linkLabelZiskmat_klic_RefResolver2.Click += (object o, System.EventArgs e) => {
              var items = FormItemSelector.SelectItems(Model.ziskmat_klic_ValueSet, "ziskmat_klic");
              if (items != null && items.Any())
                Model.ziskmat_klic =items.Select(x=>x.klic). First();
            };
      // 
      // labelZiskmat_klicError
      // 
      this.labelZiskmat_klicError.AutoEllipsis = true;
      this.labelZiskmat_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelZiskmat_klicError.Location = new System.Drawing.Point(549, 131);
      this.labelZiskmat_klicError.Margin = new System.Windows.Forms.Padding(0);
      this.labelZiskmat_klicError.Name = "labelZiskmat_klicError";
      this.labelZiskmat_klicError.Padding = new System.Windows.Forms.Padding(0);
      this.labelZiskmat_klicError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_comboBoxTypedSpec_proc
      // 
      this.checkBox_comboBoxTypedSpec_proc.AutoEllipsis = true;
      this.checkBox_comboBoxTypedSpec_proc.Location = new System.Drawing.Point(5, 152);
      this.checkBox_comboBoxTypedSpec_proc.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedSpec_proc.Name = "checkBox_comboBoxTypedSpec_proc";
      this.checkBox_comboBoxTypedSpec_proc.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_comboBoxTypedSpec_proc.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedSpec_proc.Text = "specifikace procedury (v případě zástupné procedury) - klíč";
      this.checkBox_comboBoxTypedSpec_proc.SetToolTip("pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp" +
            ") uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělovan" +
            "é laboratoři - tato procedura je objednavatelem požadována nebo preferována", null);
      // 
      // comboBoxTypedSpec_proc
      // 
      this.comboBoxTypedSpec_proc.DisplayMember = "Text";
      this.comboBoxTypedSpec_proc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedSpec_proc.Location = new System.Drawing.Point(156, 152);
      this.comboBoxTypedSpec_proc.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedSpec_proc.Name = "comboBoxTypedSpec_proc";
      this.comboBoxTypedSpec_proc.Padding = new System.Windows.Forms.Padding(0);
      this.comboBoxTypedSpec_proc.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedSpec_proc.ValueMember = "Value";
      this.comboBoxTypedSpec_proc.SetToolTip("pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp" +
            ") uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělovan" +
            "é laboratoři - tato procedura je objednavatelem požadována nebo preferována", null);
      // 
      // linkLabelSpec_proc_RefResolver
      // 
      this.linkLabelSpec_proc_RefResolver.Location = new System.Drawing.Point(457, 152);
      this.linkLabelSpec_proc_RefResolver.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelSpec_proc_RefResolver.Name = "linkLabelSpec_proc_RefResolver";
      this.linkLabelSpec_proc_RefResolver.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelSpec_proc_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelSpec_proc_RefResolver.Text = "Zobrazit";
      // 
      // linkLabelSpec_proc_RefResolver2
      // 
      this.linkLabelSpec_proc_RefResolver2.Location = new System.Drawing.Point(503, 152);
      this.linkLabelSpec_proc_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelSpec_proc_RefResolver2.Name = "linkLabelSpec_proc_RefResolver2";
      this.linkLabelSpec_proc_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelSpec_proc_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelSpec_proc_RefResolver2.Text = "Vybrat";
      this.linkLabelSpec_proc_RefResolver2.Click += (object o, System.EventArgs e) => {
              var items = FormItemSelector.SelectItems(Model.spec_proc_ValueSet, "spec_proc");
              if (items != null && items.Any())
                Model.spec_proc =items.Select(x=>x.klic). First();
            };
      // 
      // labelSpec_procError
      // 
      this.labelSpec_procError.AutoEllipsis = true;
      this.labelSpec_procError.ForeColor = System.Drawing.Color.Red;
      this.labelSpec_procError.Location = new System.Drawing.Point(549, 152);
      this.labelSpec_procError.Margin = new System.Windows.Forms.Padding(0);
      this.labelSpec_procError.Name = "labelSpec_procError";
      this.labelSpec_procError.Padding = new System.Windows.Forms.Padding(0);
      this.labelSpec_procError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPozn_lop
      // 
      this.checkBox_textBoxPozn_lop.AutoEllipsis = true;
      this.checkBox_textBoxPozn_lop.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxPozn_lop.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxPozn_lop.Name = "checkBox_textBoxPozn_lop";
      this.checkBox_textBoxPozn_lop.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxPozn_lop.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPozn_lop.Text = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
      this.checkBox_textBoxPozn_lop.SetToolTip("pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako " +
            "celek (v případě potřeby může být zpracováno a vloženo do zprávy)", null);
      // 
      // textBoxPozn_lop
      // 
      this.textBoxPozn_lop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPozn_lop.Location = new System.Drawing.Point(156, 173);
      this.textBoxPozn_lop.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxPozn_lop.Name = "textBoxPozn_lop";
      this.textBoxPozn_lop.Padding = new System.Windows.Forms.Padding(0);
      this.textBoxPozn_lop.Size = new System.Drawing.Size(300, 21);
      this.textBoxPozn_lop.SetToolTip("pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako " +
            "celek (v případě potřeby může být zpracováno a vloženo do zprávy)", null);
      // 
      // labelPozn_lopError
      // 
      this.labelPozn_lopError.AutoEllipsis = true;
      this.labelPozn_lopError.ForeColor = System.Drawing.Color.Red;
      this.labelPozn_lopError.Location = new System.Drawing.Point(457, 173);
      this.labelPozn_lopError.Margin = new System.Windows.Forms.Padding(0);
      this.labelPozn_lopError.Name = "labelPozn_lopError";
      this.labelPozn_lopError.Padding = new System.Windows.Forms.Padding(0);
      this.labelPozn_lopError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPozn_lop_lab
      // 
      this.checkBox_textBoxPozn_lop_lab.AutoEllipsis = true;
      this.checkBox_textBoxPozn_lop_lab.Location = new System.Drawing.Point(5, 194);
      this.checkBox_textBoxPozn_lop_lab.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxPozn_lop_lab.Name = "checkBox_textBoxPozn_lop_lab";
      this.checkBox_textBoxPozn_lop_lab.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxPozn_lop_lab.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPozn_lop_lab.Text = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
      this.checkBox_textBoxPozn_lop_lab.SetToolTip("pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenč" +
            "ní) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí L" +
            "AB.PRED.SMLUV LAB.PRED.REF", null);
      // 
      // textBoxPozn_lop_lab
      // 
      this.textBoxPozn_lop_lab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPozn_lop_lab.Location = new System.Drawing.Point(156, 194);
      this.textBoxPozn_lop_lab.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxPozn_lop_lab.Name = "textBoxPozn_lop_lab";
      this.textBoxPozn_lop_lab.Padding = new System.Windows.Forms.Padding(0);
      this.textBoxPozn_lop_lab.Size = new System.Drawing.Size(300, 21);
      this.textBoxPozn_lop_lab.SetToolTip("pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenč" +
            "ní) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí L" +
            "AB.PRED.SMLUV LAB.PRED.REF", null);
      // 
      // labelPozn_lop_labError
      // 
      this.labelPozn_lop_labError.AutoEllipsis = true;
      this.labelPozn_lop_labError.ForeColor = System.Drawing.Color.Red;
      this.labelPozn_lop_labError.Location = new System.Drawing.Point(457, 194);
      this.labelPozn_lop_labError.Margin = new System.Windows.Forms.Padding(0);
      this.labelPozn_lop_labError.Name = "labelPozn_lop_labError";
      this.labelPozn_lop_labError.Padding = new System.Windows.Forms.Padding(0);
      this.labelPozn_lop_labError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_linkLabelExText
      // 
      this.checkBox_linkLabelExText.AutoEllipsis = true;
      this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 215);
      this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
      this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExText.Text = "sdělení upřesňující objednávku";
      this.checkBox_linkLabelExText.SetToolTip("poznámky: text se přenáší do bloku vrb", null);
      // 
      // linkLabelExText
      // 
      this.linkLabelExText.Location = new System.Drawing.Point(156, 215);
      this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelExText.Name = "linkLabelExText";
      this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExText.Text = "Zobrazit";
      this.linkLabelExText.SetToolTip("poznámky: text se přenáší do bloku vrb", null);
      // 
      // labelTextError
      // 
      this.labelTextError.AutoEllipsis = true;
      this.labelTextError.ForeColor = System.Drawing.Color.Red;
      this.labelTextError.Location = new System.Drawing.Point(457, 215);
      this.labelTextError.Margin = new System.Windows.Forms.Padding(0);
      this.labelTextError.Name = "labelTextError";
      this.labelTextError.Padding = new System.Windows.Forms.Padding(0);
      this.labelTextError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_linkLabelExLopzAny
      // 
      this.checkBox_linkLabelExLopzAny.AutoEllipsis = true;
      this.checkBox_linkLabelExLopzAny.Location = new System.Drawing.Point(5, 236);
      this.checkBox_linkLabelExLopzAny.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_linkLabelExLopzAny.Name = "checkBox_linkLabelExLopzAny";
      this.checkBox_linkLabelExLopzAny.Padding = new System.Windows.Forms.Padding(0);
      this.checkBox_linkLabelExLopzAny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExLopzAny.Text = "firemní blok";
      this.checkBox_linkLabelExLopzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
            "ky</a>", null);
      // 
      // linkLabelExLopzAny
      // 
      this.linkLabelExLopzAny.Location = new System.Drawing.Point(156, 236);
      this.linkLabelExLopzAny.Margin = new System.Windows.Forms.Padding(0);
      this.linkLabelExLopzAny.Name = "linkLabelExLopzAny";
      this.linkLabelExLopzAny.Padding = new System.Windows.Forms.Padding(0);
      this.linkLabelExLopzAny.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExLopzAny.Text = "Zobrazit";
      this.linkLabelExLopzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
            "ky</a>", null);
      // 
      // labelLopzAnyError
      // 
      this.labelLopzAnyError.AutoEllipsis = true;
      this.labelLopzAnyError.ForeColor = System.Drawing.Color.Red;
      this.labelLopzAnyError.Location = new System.Drawing.Point(457, 236);
      this.labelLopzAnyError.Margin = new System.Windows.Forms.Padding(0);
      this.labelLopzAnyError.Name = "labelLopzAnyError";
      this.labelLopzAnyError.Padding = new System.Windows.Forms.Padding(0);
      this.labelLopzAnyError.Size = new System.Drawing.Size(150, 21);
      // 
      // UserControlLopzType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.checkBox_linkLabelExLopAny);
      this.Controls.Add(this.linkLabelExLopAny);
      this.Controls.Add(this.labelLopAnyError);
      this.Controls.Add(this.checkBox_comboBoxTypedUrg);
      this.Controls.Add(this.comboBoxTypedUrg);
      this.Controls.Add(this.linkLabelUrg_RefResolver);
      this.Controls.Add(this.linkLabelUrg_RefResolver2);
      this.Controls.Add(this.labelUrgError);
      this.Controls.Add(this.label_comboBoxTypedKlic_nclp);
      this.Controls.Add(this.comboBoxTypedKlic_nclp);
      this.Controls.Add(this.linkLabelKlic_nclp_RefResolver);
      this.Controls.Add(this.linkLabelKlic_nclp_RefResolver2);
      this.Controls.Add(this.labelKlic_nclpError);
      this.Controls.Add(this.checkBox_textBoxSystspec_klic);
      this.Controls.Add(this.textBoxSystspec_klic);
      this.Controls.Add(this.labelSystspec_klicError);
      this.Controls.Add(this.checkBox_comboBoxTypedSyst_sp_klic);
      this.Controls.Add(this.comboBoxTypedSyst_sp_klic);
      this.Controls.Add(this.linkLabelSyst_sp_klic_RefResolver);
      this.Controls.Add(this.linkLabelSyst_sp_klic_RefResolver2);
      this.Controls.Add(this.labelSyst_sp_klicError);
      this.Controls.Add(this.checkBox_textBoxSubsp_text);
      this.Controls.Add(this.textBoxSubsp_text);
      this.Controls.Add(this.labelSubsp_textError);
      this.Controls.Add(this.checkBox_comboBoxTypedZiskmat_klic);
      this.Controls.Add(this.comboBoxTypedZiskmat_klic);
      this.Controls.Add(this.linkLabelZiskmat_klic_RefResolver);
      this.Controls.Add(this.linkLabelZiskmat_klic_RefResolver2);
      this.Controls.Add(this.labelZiskmat_klicError);
      this.Controls.Add(this.checkBox_comboBoxTypedSpec_proc);
      this.Controls.Add(this.comboBoxTypedSpec_proc);
      this.Controls.Add(this.linkLabelSpec_proc_RefResolver);
      this.Controls.Add(this.linkLabelSpec_proc_RefResolver2);
      this.Controls.Add(this.labelSpec_procError);
      this.Controls.Add(this.checkBox_textBoxPozn_lop);
      this.Controls.Add(this.textBoxPozn_lop);
      this.Controls.Add(this.labelPozn_lopError);
      this.Controls.Add(this.checkBox_textBoxPozn_lop_lab);
      this.Controls.Add(this.textBoxPozn_lop_lab);
      this.Controls.Add(this.labelPozn_lop_labError);
      this.Controls.Add(this.checkBox_linkLabelExText);
      this.Controls.Add(this.linkLabelExText);
      this.Controls.Add(this.labelTextError);
      this.Controls.Add(this.checkBox_linkLabelExLopzAny);
      this.Controls.Add(this.linkLabelExLopzAny);
      this.Controls.Add(this.labelLopzAnyError);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "userControlLopzType";
      this.Padding = new System.Windows.Forms.Padding(5);
      this.ClientSize = new System.Drawing.Size(700, 262);
      this.Text = "userControlLopzType";
      this.ResumeLayout(false);
    }
    #endregion
  }
}
