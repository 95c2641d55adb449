using System.Linq;
namespace Dasta4 {
public partial class UserControlChvType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox checkBox_textBoxAlv_text;
    public System.Windows.Forms.TextBox textBoxAlv_text;
    public System.Windows.Forms.Label labelAlv_textError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExAlv_form;
    public obvaRel.Controls.LinkLabelEx linkLabelExAlv_form;
    public System.Windows.Forms.Label labelAlv_formError;
    public System.Windows.Forms.CheckBox checkBox_textBoxDuvod_text;
    public System.Windows.Forms.TextBox textBoxDuvod_text;
    public System.Windows.Forms.Label labelDuvod_textError;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text;
    public obvaRel.Controls.DataGridViewEx dataGridViewExDuvod_kod;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedVysledek;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedVysledek;
    public System.Windows.Forms.Label labelVysledekError;
    public obvaRel.Controls.LinkLabelEx linkLabelEx2;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst2;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text2;
    public obvaRel.Controls.DataGridViewEx dataGridViewExKomplikace;
    public obvaRel.Controls.LinkLabelEx linkLabelEx3;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
    public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
    public System.Windows.Forms.Label labelAutorError;
    public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_vyk;
    public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_vyk;
    public System.Windows.Forms.Label labelDat_vykError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
    public obvaRel.Controls.LinkLabelEx linkLabelExIid;
    public System.Windows.Forms.Label labelIidError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExChvAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExChvAny;
    public System.Windows.Forms.Label labelChvAnyError;
    public System.Windows.Forms.Label label_comboBoxTypedTyp;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
    public System.Windows.Forms.Label labelTypError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedChvps_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedChvps_klic;
    public System.Windows.Forms.LinkLabel linkLabelChvps_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelChvps_klic_RefResolver2;
    public System.Windows.Forms.Label labelChvps_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxChvps_text;
    public System.Windows.Forms.TextBox textBoxChvps_text;
    public System.Windows.Forms.Label labelChvps_textError;
    public System.Windows.Forms.CheckBox checkBox_textBoxInfo_text;
    public System.Windows.Forms.TextBox textBoxInfo_text;
    public System.Windows.Forms.Label labelInfo_textError;
    public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
    public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
    public System.Windows.Forms.Label labelDat_abError;
    public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
    public System.Windows.Forms.Label labelInd_oprav_sdError;

    public void InitializeComponent() {
          this.checkBox_textBoxAlv_text = new System.Windows.Forms.CheckBox();
          this.textBoxAlv_text = new System.Windows.Forms.TextBox();
          this.labelAlv_textError = new System.Windows.Forms.Label();
          this.checkBox_linkLabelExAlv_form = new System.Windows.Forms.CheckBox();
          this.linkLabelExAlv_form = new obvaRel.Controls.LinkLabelEx();
          this.labelAlv_formError = new System.Windows.Forms.Label();
          this.checkBox_textBoxDuvod_text = new System.Windows.Forms.CheckBox();
          this.textBoxDuvod_text = new System.Windows.Forms.TextBox();
          this.labelDuvod_textError = new System.Windows.Forms.Label();
          this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
          this.dataGridViewTextBoxColumnKod_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumnKod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.dataGridViewExDuvod_kod = new obvaRel.Controls.DataGridViewEx();
          this.checkBox_comboBoxTypedVysledek = new System.Windows.Forms.CheckBox();
          this.comboBoxTypedVysledek = new obvaRel.Controls.ComboBoxTyped<string>();
          this.labelVysledekError = new System.Windows.Forms.Label();
          this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
          this.dataGridViewTextBoxColumnKod_syst2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumnKod_text2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.dataGridViewExKomplikace = new obvaRel.Controls.DataGridViewEx();
          this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
          this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
          this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
          this.labelAutorError = new System.Windows.Forms.Label();
          this.checkBox_dateTimePickerWithPrecisionDat_vyk = new System.Windows.Forms.CheckBox();
          this.labelDat_vykError = new System.Windows.Forms.Label();
          this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
          this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
          this.labelIidError = new System.Windows.Forms.Label();
          this.checkBox_linkLabelExChvAny = new System.Windows.Forms.CheckBox();
          this.linkLabelExChvAny = new obvaRel.Controls.LinkLabelEx();
          this.labelChvAnyError = new System.Windows.Forms.Label();
          this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
          this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
          this.labelTypError = new System.Windows.Forms.Label();
          this.checkBox_comboBoxTypedChvps_klic = new System.Windows.Forms.CheckBox();
          this.comboBoxTypedChvps_klic = new obvaRel.Controls.ComboBoxTyped<string>();
          this.linkLabelChvps_klic_RefResolver = new System.Windows.Forms.LinkLabel();
          this.linkLabelChvps_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
          this.labelChvps_klicError = new System.Windows.Forms.Label();
          this.checkBox_textBoxChvps_text = new System.Windows.Forms.CheckBox();
          this.textBoxChvps_text = new System.Windows.Forms.TextBox();
          this.labelChvps_textError = new System.Windows.Forms.Label();
          this.checkBox_textBoxInfo_text = new System.Windows.Forms.CheckBox();
          this.textBoxInfo_text = new System.Windows.Forms.TextBox();
          this.labelInfo_textError = new System.Windows.Forms.Label();
          this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
          this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
          this.labelDat_abError = new System.Windows.Forms.Label();
          this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
          this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
          this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
          this.SuspendLayout();
          // 
          // checkBox_textBoxAlv_text
          // 
          this.checkBox_textBoxAlv_text.AutoEllipsis = true;
          this.checkBox_textBoxAlv_text.Location = new System.Drawing.Point(5, 5);
          this.checkBox_textBoxAlv_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxAlv_text.Name = "checkBox_textBoxAlv_text";
          this.checkBox_textBoxAlv_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxAlv_text.Size = new System.Drawing.Size(150, 21);
          this.checkBox_textBoxAlv_text.Text = "anatomická lokalizace výkonu - text";
          // 
          // textBoxAlv_text
          // 
          this.textBoxAlv_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.textBoxAlv_text.Location = new System.Drawing.Point(156, 5);
          this.textBoxAlv_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxAlv_text.Name = "textBoxAlv_text";
          this.textBoxAlv_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxAlv_text.Size = new System.Drawing.Size(300, 21);
          // 
          // labelAlv_textError
          // 
          this.labelAlv_textError.AutoEllipsis = true;
          this.labelAlv_textError.ForeColor = System.Drawing.Color.Red;
          this.labelAlv_textError.Location = new System.Drawing.Point(457, 5);
          this.labelAlv_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelAlv_textError.Name = "labelAlv_textError";
          this.labelAlv_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelAlv_textError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_linkLabelExAlv_form
          // 
          this.checkBox_linkLabelExAlv_form.AutoEllipsis = true;
          this.checkBox_linkLabelExAlv_form.Location = new System.Drawing.Point(5, 26);
          this.checkBox_linkLabelExAlv_form.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExAlv_form.Name = "checkBox_linkLabelExAlv_form";
          this.checkBox_linkLabelExAlv_form.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExAlv_form.Size = new System.Drawing.Size(150, 21);
          this.checkBox_linkLabelExAlv_form.Text = "anatomická lokalizace výkonu - formalizovaně";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExAlv_form, "pokyny: Datový blok text. Řízená terminologie dle SNOMED CT.", null);
          // 
          // linkLabelExAlv_form
          // 
          this.linkLabelExAlv_form.Location = new System.Drawing.Point(156, 26);
          this.linkLabelExAlv_form.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExAlv_form.Name = "linkLabelExAlv_form";
          this.linkLabelExAlv_form.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExAlv_form.Size = new System.Drawing.Size(300, 21);
          this.linkLabelExAlv_form.Text = "Zobrazit";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExAlv_form, "pokyny: Datový blok text. Řízená terminologie dle SNOMED CT.", null);
          // 
          // labelAlv_formError
          // 
          this.labelAlv_formError.AutoEllipsis = true;
          this.labelAlv_formError.ForeColor = System.Drawing.Color.Red;
          this.labelAlv_formError.Location = new System.Drawing.Point(457, 26);
          this.labelAlv_formError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelAlv_formError.Name = "labelAlv_formError";
          this.labelAlv_formError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelAlv_formError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_textBoxDuvod_text
          // 
          this.checkBox_textBoxDuvod_text.AutoEllipsis = true;
          this.checkBox_textBoxDuvod_text.Location = new System.Drawing.Point(5, 47);
          this.checkBox_textBoxDuvod_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxDuvod_text.Name = "checkBox_textBoxDuvod_text";
          this.checkBox_textBoxDuvod_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxDuvod_text.Size = new System.Drawing.Size(150, 21);
          this.checkBox_textBoxDuvod_text.Text = "důvod provedení výkonu - text";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxDuvod_text, "pokyny: Proč byl výkon prováděn, příčina.", null);
          // 
          // textBoxDuvod_text
          // 
          this.textBoxDuvod_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.textBoxDuvod_text.Location = new System.Drawing.Point(156, 47);
          this.textBoxDuvod_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxDuvod_text.Name = "textBoxDuvod_text";
          this.textBoxDuvod_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxDuvod_text.Size = new System.Drawing.Size(300, 21);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxDuvod_text, "pokyny: Proč byl výkon prováděn, příčina.", null);
          // 
          // labelDuvod_textError
          // 
          this.labelDuvod_textError.AutoEllipsis = true;
          this.labelDuvod_textError.ForeColor = System.Drawing.Color.Red;
          this.labelDuvod_textError.Location = new System.Drawing.Point(457, 47);
          this.labelDuvod_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelDuvod_textError.Name = "labelDuvod_textError";
          this.labelDuvod_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelDuvod_textError.Size = new System.Drawing.Size(150, 21);
          // 
          // linkLabelEx
          // 
          this.linkLabelEx.AutoEllipsis = true;
          this.linkLabelEx.Location = new System.Drawing.Point(5, 68);
          this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelEx.Name = "linkLabelEx";
          this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
          this.linkLabelEx.Text = "důvod provedení výkonu - kód";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx, "pokyny: Datový blok mknorpha.", null);
          // 
          // dataGridViewTextBoxColumnKod_syst
          // 
          this.dataGridViewTextBoxColumnKod_syst.DataPropertyName = "kod_syst";
          this.dataGridViewTextBoxColumnKod_syst.HeaderText = "kódovací systém";
          this.dataGridViewTextBoxColumnKod_syst.Name = "dataGridViewTextBoxColumnKod_syst";
          // 
          // dataGridViewTextBoxColumnKod
          // 
          this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
          this.dataGridViewTextBoxColumnKod.HeaderText = "kód z uvedeného kódovacího systému";
          this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
          // 
          // dataGridViewTextBoxColumnKod_text
          // 
          this.dataGridViewTextBoxColumnKod_text.DataPropertyName = "kod_text";
          this.dataGridViewTextBoxColumnKod_text.HeaderText = "text k příslušnému kódu";
          this.dataGridViewTextBoxColumnKod_text.Name = "dataGridViewTextBoxColumnKod_text";
          // 
          // dataGridViewExDuvod_kod
          // 
          this.dataGridViewExDuvod_kod.AllowUserToAddRows = false;
          this.dataGridViewExDuvod_kod.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
          this.dataGridViewExDuvod_kod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dataGridViewExDuvod_kod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
              this.dataGridViewTextBoxColumnKod_syst,
              this.dataGridViewTextBoxColumnKod,
              this.dataGridViewTextBoxColumnKod_text});
          this.dataGridViewExDuvod_kod.InitDragDropSupport();
          this.dataGridViewExDuvod_kod.Location = new System.Drawing.Point(5, 89);
          this.dataGridViewExDuvod_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.dataGridViewExDuvod_kod.Name = "dataGridViewExDuvod_kod";
          this.dataGridViewExDuvod_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.dataGridViewExDuvod_kod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.dataGridViewExDuvod_kod.Size = new System.Drawing.Size(550, 0);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExDuvod_kod, "pokyny: Datový blok mknorpha.", null);
          // 
          // checkBox_comboBoxTypedVysledek
          // 
          this.checkBox_comboBoxTypedVysledek.AutoEllipsis = true;
          this.checkBox_comboBoxTypedVysledek.Location = new System.Drawing.Point(5, 89);
          this.checkBox_comboBoxTypedVysledek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_comboBoxTypedVysledek.Name = "checkBox_comboBoxTypedVysledek";
          this.checkBox_comboBoxTypedVysledek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_comboBoxTypedVysledek.Size = new System.Drawing.Size(150, 21);
          this.checkBox_comboBoxTypedVysledek.Text = "výsledek výkonu";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedVysledek, "pokyny: Interní číselník: U, N, C. Mapování na SNOMED CT: 385669000| Úspěšný 3856" +
                  "71000| Neúspěšný 385670004| Částečně úspěšný", null);
          // 
          // comboBoxTypedVysledek
          // 
          this.comboBoxTypedVysledek.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue { Value = null, Text = "" },
        new obvaRel.Controls.TextValue { Value = "U", Text = "U" },
        new obvaRel.Controls.TextValue { Value = "N", Text = "N" },
        new obvaRel.Controls.TextValue { Value = "C", Text = "C" }};
          this.comboBoxTypedVysledek.DisplayMember = "Text";
          this.comboBoxTypedVysledek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.comboBoxTypedVysledek.Location = new System.Drawing.Point(156, 89);
          this.comboBoxTypedVysledek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedVysledek.Name = "comboBoxTypedVysledek";
          this.comboBoxTypedVysledek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedVysledek.Size = new System.Drawing.Size(300, 21);
          this.comboBoxTypedVysledek.ValueMember = "Value";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedVysledek, "pokyny: Interní číselník: U, N, C. Mapování na SNOMED CT: 385669000| Úspěšný 3856" +
                  "71000| Neúspěšný 385670004| Částečně úspěšný", null);
          // 
          // labelVysledekError
          // 
          this.labelVysledekError.AutoEllipsis = true;
          this.labelVysledekError.ForeColor = System.Drawing.Color.Red;
          this.labelVysledekError.Location = new System.Drawing.Point(457, 89);
          this.labelVysledekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelVysledekError.Name = "labelVysledekError";
          this.labelVysledekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelVysledekError.Size = new System.Drawing.Size(150, 21);
          // 
          // linkLabelEx2
          // 
          this.linkLabelEx2.AutoEllipsis = true;
          this.linkLabelEx2.Location = new System.Drawing.Point(5, 110);
          this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelEx2.Name = "linkLabelEx2";
          this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
          this.linkLabelEx2.Text = "komplikace výkonu";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx2, "pokyny: Datový blok mknorpha.", null);
          // 
          // dataGridViewTextBoxColumnKod_syst2
          // 
          this.dataGridViewTextBoxColumnKod_syst2.DataPropertyName = "kod_syst";
          this.dataGridViewTextBoxColumnKod_syst2.HeaderText = "kódovací systém";
          this.dataGridViewTextBoxColumnKod_syst2.Name = "dataGridViewTextBoxColumnKod_syst2";
          // 
          // dataGridViewTextBoxColumnKod2
          // 
          this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
          this.dataGridViewTextBoxColumnKod2.HeaderText = "kód z uvedeného kódovacího systému";
          this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
          // 
          // dataGridViewTextBoxColumnKod_text2
          // 
          this.dataGridViewTextBoxColumnKod_text2.DataPropertyName = "kod_text";
          this.dataGridViewTextBoxColumnKod_text2.HeaderText = "text k příslušnému kódu";
          this.dataGridViewTextBoxColumnKod_text2.Name = "dataGridViewTextBoxColumnKod_text2";
          // 
          // dataGridViewExKomplikace
          // 
          this.dataGridViewExKomplikace.AllowUserToAddRows = false;
          this.dataGridViewExKomplikace.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
          this.dataGridViewExKomplikace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dataGridViewExKomplikace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
              this.dataGridViewTextBoxColumnKod_syst2,
              this.dataGridViewTextBoxColumnKod2,
              this.dataGridViewTextBoxColumnKod_text2});
          this.dataGridViewExKomplikace.InitDragDropSupport();
          this.dataGridViewExKomplikace.Location = new System.Drawing.Point(5, 131);
          this.dataGridViewExKomplikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.dataGridViewExKomplikace.Name = "dataGridViewExKomplikace";
          this.dataGridViewExKomplikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.dataGridViewExKomplikace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.dataGridViewExKomplikace.Size = new System.Drawing.Size(550, 0);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExKomplikace, "pokyny: Datový blok mknorpha.", null);
          // 
          // linkLabelEx3
          // 
          this.linkLabelEx3.AutoEllipsis = true;
          this.linkLabelEx3.Location = new System.Drawing.Point(5, 131);
          this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelEx3.Name = "linkLabelEx3";
          this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
          this.linkLabelEx3.Text = "zdravotnický prostředek";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx3, "pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým b" +
                  "ylo manipulováno.", null);
          // 
          // checkBox_linkLabelExAutor
          // 
          this.checkBox_linkLabelExAutor.AutoEllipsis = true;
          this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 152);
          this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
          this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
          this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExAutor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#autor_pok\">" +
                  "autor - pokyny</a>", null);
          // 
          // linkLabelExAutor
          // 
          this.linkLabelExAutor.Location = new System.Drawing.Point(156, 152);
          this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExAutor.Name = "linkLabelExAutor";
          this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
          this.linkLabelExAutor.Text = "Zobrazit";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExAutor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#autor_pok\">" +
                  "autor - pokyny</a>", null);
          // 
          // labelAutorError
          // 
          this.labelAutorError.AutoEllipsis = true;
          this.labelAutorError.ForeColor = System.Drawing.Color.Red;
          this.labelAutorError.Location = new System.Drawing.Point(457, 152);
          this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelAutorError.Name = "labelAutorError";
          this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelAutorError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_dateTimePickerWithPrecisionDat_vyk
          // 
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.AutoEllipsis = true;
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.Location = new System.Drawing.Point(5, 173);
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.Name = "checkBox_dateTimePickerWithPrecisionDat_vyk";
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.Size = new System.Drawing.Size(150, 21);
          this.checkBox_dateTimePickerWithPrecisionDat_vyk.Text = "datum výkonu";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_dateTimePickerWithPrecisionDat_vyk, "pokyny: kdy byl výkon proveden (nelze-li sdělit přesně, zadává se údaj přibližný)", null);
          // 
          // labelDat_vykError
          // 
          this.labelDat_vykError.AutoEllipsis = true;
          this.labelDat_vykError.ForeColor = System.Drawing.Color.Red;
          this.labelDat_vykError.Location = new System.Drawing.Point(457, 173);
          this.labelDat_vykError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelDat_vykError.Name = "labelDat_vykError";
          this.labelDat_vykError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelDat_vykError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_linkLabelExIid
          // 
          this.checkBox_linkLabelExIid.AutoEllipsis = true;
          this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 194);
          this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
          this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
          this.checkBox_linkLabelExIid.Text = "instance identifikátor";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExIid, "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
          // 
          // linkLabelExIid
          // 
          this.linkLabelExIid.Location = new System.Drawing.Point(156, 194);
          this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExIid.Name = "linkLabelExIid";
          this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
          this.linkLabelExIid.Text = "Zobrazit";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExIid, "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
          // 
          // labelIidError
          // 
          this.labelIidError.AutoEllipsis = true;
          this.labelIidError.ForeColor = System.Drawing.Color.Red;
          this.labelIidError.Location = new System.Drawing.Point(457, 194);
          this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelIidError.Name = "labelIidError";
          this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelIidError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_linkLabelExChvAny
          // 
          this.checkBox_linkLabelExChvAny.AutoEllipsis = true;
          this.checkBox_linkLabelExChvAny.Location = new System.Drawing.Point(5, 215);
          this.checkBox_linkLabelExChvAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExChvAny.Name = "checkBox_linkLabelExChvAny";
          this.checkBox_linkLabelExChvAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_linkLabelExChvAny.Size = new System.Drawing.Size(150, 21);
          this.checkBox_linkLabelExChvAny.Text = "firemní blok";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExChvAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bl" +
                  "oky</a>", null);
          // 
          // linkLabelExChvAny
          // 
          this.linkLabelExChvAny.Location = new System.Drawing.Point(156, 215);
          this.linkLabelExChvAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExChvAny.Name = "linkLabelExChvAny";
          this.linkLabelExChvAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelExChvAny.Size = new System.Drawing.Size(300, 21);
          this.linkLabelExChvAny.Text = "Zobrazit";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExChvAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bl" +
                  "oky</a>", null);
          // 
          // labelChvAnyError
          // 
          this.labelChvAnyError.AutoEllipsis = true;
          this.labelChvAnyError.ForeColor = System.Drawing.Color.Red;
          this.labelChvAnyError.Location = new System.Drawing.Point(457, 215);
          this.labelChvAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelChvAnyError.Name = "labelChvAnyError";
          this.labelChvAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelChvAnyError.Size = new System.Drawing.Size(150, 21);
          // 
          // label_comboBoxTypedTyp
          // 
          this.label_comboBoxTypedTyp.AutoEllipsis = true;
          this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 236);
          this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
          this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
          this.label_comboBoxTypedTyp.Text = "typ informace";
          // 
          // comboBoxTypedTyp
          // 
          this.comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[] {
      new obvaRel.Controls.TextValue { Value = null, Text = "" },
      new obvaRel.Controls.TextValue { Value = "U", Text = "neznámá informace (anamnéza není známa, informace nedostupná - tj. mohou i nemusí" +
          " být chirurgické výkony)" },
      new obvaRel.Controls.TextValue { Value = "N", Text = "nebyly dosud žádné chirurgické či jiné výkony" },
      new obvaRel.Controls.TextValue { Value = "A", Text = "sdělovaný chirurgický či jiný výkon" }};
          this.comboBoxTypedTyp.DisplayMember = "Text";
          this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 236);
          this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
          this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
          this.comboBoxTypedTyp.ValueMember = "Value";
          // 
          // labelTypError
          // 
          this.labelTypError.AutoEllipsis = true;
          this.labelTypError.ForeColor = System.Drawing.Color.Red;
          this.labelTypError.Location = new System.Drawing.Point(457, 236);
          this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelTypError.Name = "labelTypError";
          this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelTypError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_comboBoxTypedChvps_klic
          // 
          this.checkBox_comboBoxTypedChvps_klic.AutoEllipsis = true;
          this.checkBox_comboBoxTypedChvps_klic.Location = new System.Drawing.Point(5, 257);
          this.checkBox_comboBoxTypedChvps_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_comboBoxTypedChvps_klic.Name = "checkBox_comboBoxTypedChvps_klic";
          this.checkBox_comboBoxTypedChvps_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_comboBoxTypedChvps_klic.Size = new System.Drawing.Size(150, 21);
          this.checkBox_comboBoxTypedChvps_klic.Text = "chirurgický či jiný významný výkon dle PS - klíč";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedChvps_klic, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">01</" +
                  "a>", null);
          // 
          // comboBoxTypedChvps_klic
          // 
          this.comboBoxTypedChvps_klic.DisplayMember = "Text";
          this.comboBoxTypedChvps_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.comboBoxTypedChvps_klic.Location = new System.Drawing.Point(156, 257);
          this.comboBoxTypedChvps_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedChvps_klic.Name = "comboBoxTypedChvps_klic";
          this.comboBoxTypedChvps_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedChvps_klic.Size = new System.Drawing.Size(300, 21);
          this.comboBoxTypedChvps_klic.ValueMember = "Value";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedChvps_klic, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">01<" +
                  "/a>", null);
          // 
          // linkLabelChvps_klic_RefResolver
          // 
          this.linkLabelChvps_klic_RefResolver.Location = new System.Drawing.Point(457, 257);
          this.linkLabelChvps_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelChvps_klic_RefResolver.Name = "linkLabelChvps_klic_RefResolver";
          this.linkLabelChvps_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelChvps_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
          this.linkLabelChvps_klic_RefResolver.Text = "Zobrazit";
          // 
          // linkLabelChvps_klic_RefResolver2
          // 
          this.linkLabelChvps_klic_RefResolver2.Location = new System.Drawing.Point(503, 257);
          this.linkLabelChvps_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelChvps_klic_RefResolver2.Name = "linkLabelChvps_klic_RefResolver2";
          this.linkLabelChvps_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.linkLabelChvps_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
          this.linkLabelChvps_klic_RefResolver2.Text = "Vybrat";
          this.linkLabelChvps_klic_RefResolver2.Click += (o, e) => { var selected = obvaRel.Controls.FormItemSelector.SelectItems(Model.chvps_klic_ValueSet, "chvps_klic"); if(selected != null && selected.Any()) Model.chvps_klic = selected.Select(x => x.klic).First(); };
          // 
          // labelChvps_klicError
          // 
          this.labelChvps_klicError.AutoEllipsis = true;
          this.labelChvps_klicError.ForeColor = System.Drawing.Color.Red;
          this.labelChvps_klicError.Location = new System.Drawing.Point(549, 257);
          this.labelChvps_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelChvps_klicError.Name = "labelChvps_klicError";
          this.labelChvps_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelChvps_klicError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_textBoxChvps_text
          // 
          this.checkBox_textBoxChvps_text.AutoEllipsis = true;
          this.checkBox_textBoxChvps_text.Location = new System.Drawing.Point(5, 278);
          this.checkBox_textBoxChvps_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxChvps_text.Name = "checkBox_textBoxChvps_text";
          this.checkBox_textBoxChvps_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxChvps_text.Size = new System.Drawing.Size(150, 21);
          this.checkBox_textBoxChvps_text.Text = "chirurgický či jiný významný výkon dle PS - text";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxChvps_text, "pokyny: název z číselníku odpovídající \"chvps_klic\"", null);
          // 
          // textBoxChvps_text
          // 
          this.textBoxChvps_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.textBoxChvps_text.Location = new System.Drawing.Point(156, 278);
          this.textBoxChvps_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxChvps_text.Name = "textBoxChvps_text";
          this.textBoxChvps_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxChvps_text.Size = new System.Drawing.Size(300, 21);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxChvps_text, "pokyny: název z číselníku odpovídající \"chvps_klic\"", null);
          // 
          // labelChvps_textError
          // 
          this.labelChvps_textError.AutoEllipsis = true;
          this.labelChvps_textError.ForeColor = System.Drawing.Color.Red;
          this.labelChvps_textError.Location = new System.Drawing.Point(457, 278);
          this.labelChvps_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelChvps_textError.Name = "labelChvps_textError";
          this.labelChvps_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelChvps_textError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_textBoxInfo_text
          // 
          this.checkBox_textBoxInfo_text.AutoEllipsis = true;
          this.checkBox_textBoxInfo_text.Location = new System.Drawing.Point(5, 299);
          this.checkBox_textBoxInfo_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxInfo_text.Name = "checkBox_textBoxInfo_text";
          this.checkBox_textBoxInfo_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_textBoxInfo_text.Size = new System.Drawing.Size(150, 21);
          this.checkBox_textBoxInfo_text.Text = "doplňující informace a poznámky k výkonu";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxInfo_text, "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">0" +
                  "1</a> 2. tato informace je v současné době nepřenositelná do struktur Patient S" +
                  "ummary", null);
          // 
          // textBoxInfo_text
          // 
          this.textBoxInfo_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.textBoxInfo_text.Location = new System.Drawing.Point(156, 299);
          this.textBoxInfo_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxInfo_text.Name = "textBoxInfo_text";
          this.textBoxInfo_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.textBoxInfo_text.Size = new System.Drawing.Size(300, 21);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxInfo_text, "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">0" +
                  "1</a> 2. tato informace je v současné době nepřenositelná do struktur Patient S" +
                  "ummary", null);
          // 
          // labelInfo_textError
          // 
          this.labelInfo_textError.AutoEllipsis = true;
          this.labelInfo_textError.ForeColor = System.Drawing.Color.Red;
          this.labelInfo_textError.Location = new System.Drawing.Point(457, 299);
          this.labelInfo_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelInfo_textError.Name = "labelInfo_textError";
          this.labelInfo_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelInfo_textError.Size = new System.Drawing.Size(150, 21);
          // 
          // checkBox_nullableDateTimePickerExDat_ab
          // 
          this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
          this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 320);
          this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
          this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
          this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
          obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableDateTimePickerExDat_ab, "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného" +
                  " či stornovávaného sdělení", null);
          // 
          // nullableDateTimePickerExDat_ab
          // 
          this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
          this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
          this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 320);
          this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
          this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableDateTimePickerExDat_ab, "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného" +
                  " či stornovávaného sdělení", null);
          // 
          // labelDat_abError
          // 
          this.labelDat_abError.AutoEllipsis = true;
          this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
          this.labelDat_abError.Location = new System.Drawing.Point(457, 320);
          this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelDat_abError.Name = "labelDat_abError";
          this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
          // 
          // label_comboBoxTypedInd_oprav_sd
          // 
          this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
          this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 341);
          this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
          this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
          this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
          // 
          // comboBoxTypedInd_oprav_sd
          // 
          this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {
      new obvaRel.Controls.TextValue { Value = null, Text = "" },
      new obvaRel.Controls.TextValue { Value = "N", Text = "nejedná se o opravu" },
      new obvaRel.Controls.TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
      new obvaRel.Controls.TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" }};
          this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
          this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 341);
          this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
          this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
          this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
          // 
          // labelInd_oprav_sdError
          // 
          this.labelInd_oprav_sdError.AutoEllipsis = true;
          this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
          this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 341);
          this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
          this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
          // 
          // UserControlChvType
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.checkBox_textBoxAlv_text);
          this.Controls.Add(this.textBoxAlv_text);
          this.Controls.Add(this.labelAlv_textError);
          this.Controls.Add(this.checkBox_linkLabelExAlv_form);
          this.Controls.Add(this.linkLabelExAlv_form);
          this.Controls.Add(this.labelAlv_formError);
          this.Controls.Add(this.checkBox_textBoxDuvod_text);
          this.Controls.Add(this.textBoxDuvod_text);
          this.Controls.Add(this.labelDuvod_textError);
          this.Controls.Add(this.linkLabelEx);
          this.Controls.Add(this.checkBox_comboBoxTypedVysledek);
          this.Controls.Add(this.comboBoxTypedVysledek);
          this.Controls.Add(this.labelVysledekError);
          this.Controls.Add(this.linkLabelEx2);
          this.Controls.Add(this.linkLabelEx3);
          this.Controls.Add(this.checkBox_linkLabelExAutor);
          this.Controls.Add(this.linkLabelExAutor);
          this.Controls.Add(this.labelAutorError);
          this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vyk);
          this.Controls.Add(this.dateTimePickerWithPrecisionDat_vyk);
          this.Controls.Add(this.labelDat_vykError);
          this.Controls.Add(this.checkBox_linkLabelExIid);
          this.Controls.Add(this.linkLabelExIid);
          this.Controls.Add(this.labelIidError);
          this.Controls.Add(this.checkBox_linkLabelExChvAny);
          this.Controls.Add(this.linkLabelExChvAny);
          this.Controls.Add(this.labelChvAnyError);
          this.Controls.Add(this.label_comboBoxTypedTyp);
          this.Controls.Add(this.comboBoxTypedTyp);
          this.Controls.Add(this.labelTypError);
          this.Controls.Add(this.checkBox_comboBoxTypedChvps_klic);
          this.Controls.Add(this.comboBoxTypedChvps_klic);
          this.Controls.Add(this.linkLabelChvps_klic_RefResolver);
          this.Controls.Add(this.linkLabelChvps_klic_RefResolver2);
          this.Controls.Add(this.labelChvps_klicError);
          this.Controls.Add(this.checkBox_textBoxChvps_text);
          this.Controls.Add(this.textBoxChvps_text);
          this.Controls.Add(this.labelChvps_textError);
          this.Controls.Add(this.checkBox_textBoxInfo_text);
          this.Controls.Add(this.textBoxInfo_text);
          this.Controls.Add(this.labelInfo_textError);
          this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
          this.Controls.Add(this.nullableDateTimePickerExDat_ab);
          this.Controls.Add(this.labelDat_abError);
          this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
          this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
          this.Controls.Add(this.labelInd_oprav_sdError);
          this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.Name = "userControlChvType";
          this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
          this.ClientSize = new System.Drawing.Size(700, 367);
          this.Text = "userControlChvType";
          this.ResumeLayout(false);

      }
      public void Init_dateTimePickerWithPrecisionDat_vyk() {
          this.dateTimePickerWithPrecisionDat_vyk = new obvaRel.Controls.DatDuPicker();
          this.Controls.Add(this.dateTimePickerWithPrecisionDat_vyk);
          //
          // dateTimePickerWithPrecisionDat_vyk
          //
          this.dateTimePickerWithPrecisionDat_vyk.Location = new System.Drawing.Point(156, 173);
          this.dateTimePickerWithPrecisionDat_vyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.dateTimePickerWithPrecisionDat_vyk.Name = "dateTimePickerWithPrecisionDat_vyk";
          this.dateTimePickerWithPrecisionDat_vyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
          this.dateTimePickerWithPrecisionDat_vyk.Size = new System.Drawing.Size(300, 21);
          obvaRel.Controls.ControlExtensions.SetToolTip(this.dateTimePickerWithPrecisionDat_vyk, "pokyny: kdy byl výkon proveden (nelze-li sdělit přesně, zadává se údaj přibližný)", null);
      }
}}
