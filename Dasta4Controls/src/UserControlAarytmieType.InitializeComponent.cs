/*
 * Lays out rows of checkbox, text box and red error label, plus five single-column code grids.
 */
using System.Collections.Generic;
using System.Numerics;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
  public partial class UserControlAarytmieType : UserControlBaseWithCtx<Dasta4.Ctx>
  {
    /// <summary>
    /// Each row sits 21 pixels below the last, with columns at x 5, 156 and 457.
    /// </summary>
    public void InitializeComponent()
    {
      this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExOblast_fibrilace = new obvaRel.Controls.DataGridViewEx();
      this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExPricina_kt = new obvaRel.Controls.DataGridViewEx();
      this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExLokal_kt = new obvaRel.Controls.DataGridViewEx();
      this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExTyp_s_tachykardie = new obvaRel.Controls.DataGridViewEx();
      this.linkLabelEx5 = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExAblace_bradyarytmie = new obvaRel.Controls.DataGridViewEx();
      this.checkBox_textBoxFlutter_sini = new System.Windows.Forms.CheckBox();
      this.textBoxFlutter_sini = new System.Windows.Forms.TextBox();
      this.labelFlutter_siniError = new System.Windows.Forms.Label();
      this.checkBox_textBoxAvnrt = new System.Windows.Forms.CheckBox();
      this.textBoxAvnrt = new System.Windows.Forms.TextBox();
      this.labelAvnrtError = new System.Windows.Forms.Label();
      this.checkBox_textBoxAblace_av = new System.Windows.Forms.CheckBox();
      this.textBoxAblace_av = new System.Windows.Forms.TextBox();
      this.labelAblace_avError = new System.Windows.Forms.Label();
      this.checkBox_textBoxFibrilace = new System.Windows.Forms.CheckBox();
      this.textBoxFibrilace = new System.Windows.Forms.TextBox();
      this.labelFibrilaceError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxTyp_fibrilace = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelTyp_fibrilaceError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPd = new System.Windows.Forms.CheckBox();
      this.textBoxPd = new System.Windows.Forms.TextBox();
      this.labelPdError = new System.Windows.Forms.Label();
      this.checkBox_textBoxTyp_pd = new System.Windows.Forms.CheckBox();
      this.textBoxTyp_pd = new System.Windows.Forms.TextBox();
      this.labelTyp_pdError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxLokal_pd = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxLokal_pd = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelLokal_pdError = new System.Windows.Forms.Label();
      this.checkBox_textBoxSpojka_upr = new System.Windows.Forms.CheckBox();
      this.textBoxSpojka_upr = new System.Windows.Forms.TextBox();
      this.labelSpojka_uprError = new System.Windows.Forms.Label();
      this.checkBox_textBoxDalsi_spojka = new System.Windows.Forms.CheckBox();
      this.textBoxDalsi_spojka = new System.Windows.Forms.TextBox();
      this.labelDalsi_spojkaError = new System.Windows.Forms.Label();
      this.checkBox_textBoxDalsi_spojka_upr = new System.Windows.Forms.CheckBox();
      this.textBoxDalsi_spojka_upr = new System.Windows.Forms.TextBox();
      this.labelDalsi_spojka_uprError = new System.Windows.Forms.Label();
      this.checkBox_textBoxKt = new System.Windows.Forms.CheckBox();
      this.textBoxKt = new System.Windows.Forms.TextBox();
      this.labelKtError = new System.Windows.Forms.Label();
      this.checkBox_textBoxTyp_kt = new System.Windows.Forms.CheckBox();
      this.textBoxTyp_kt = new System.Windows.Forms.TextBox();
      this.labelTyp_ktError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPricina_kt_jina = new System.Windows.Forms.CheckBox();
      this.textBoxPricina_kt_jina = new System.Windows.Forms.TextBox();
      this.labelPricina_kt_jinaError = new System.Windows.Forms.Label();
      this.checkBox_textBoxLokal_kt_jina = new System.Windows.Forms.CheckBox();
      this.textBoxLokal_kt_jina = new System.Windows.Forms.TextBox();
      this.labelLokal_kt_jinaError = new System.Windows.Forms.Label();
      this.checkBox_textBoxS_tachykardie = new System.Windows.Forms.CheckBox();
      this.textBoxS_tachykardie = new System.Windows.Forms.TextBox();
      this.labelS_tachykardieError = new System.Windows.Forms.Label();
      this.checkBox_textBoxBradyarytmie = new System.Windows.Forms.CheckBox();
      this.textBoxBradyarytmie = new System.Windows.Forms.TextBox();
      this.labelBradyarytmieError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPorucha_bradyarytmie = new System.Windows.Forms.CheckBox();
      this.textBoxPorucha_bradyarytmie = new System.Windows.Forms.TextBox();
      this.labelPorucha_bradyarytmieError = new System.Windows.Forms.Label();
      this.checkBox_textBoxJina_arytmie = new System.Windows.Forms.CheckBox();
      this.textBoxJina_arytmie = new System.Windows.Forms.TextBox();
      this.labelJina_arytmieError = new System.Windows.Forms.Label();
      this.checkBox_textBoxJina_arytmie_upr = new System.Windows.Forms.CheckBox();
      this.textBoxJina_arytmie_upr = new System.Windows.Forms.TextBox();
      this.labelJina_arytmie_uprError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.linkLabelEx);
      this.Controls.Add(this.linkLabelEx2);
      this.Controls.Add(this.linkLabelEx3);
      this.Controls.Add(this.linkLabelEx4);
      this.Controls.Add(this.linkLabelEx5);
      this.Controls.Add(this.checkBox_textBoxFlutter_sini);
      this.Controls.Add(this.textBoxFlutter_sini);
      this.Controls.Add(this.labelFlutter_siniError);
      this.Controls.Add(this.checkBox_textBoxAvnrt);
      this.Controls.Add(this.textBoxAvnrt);
      this.Controls.Add(this.labelAvnrtError);
      this.Controls.Add(this.checkBox_textBoxAblace_av);
      this.Controls.Add(this.textBoxAblace_av);
      this.Controls.Add(this.labelAblace_avError);
      this.Controls.Add(this.checkBox_textBoxFibrilace);
      this.Controls.Add(this.textBoxFibrilace);
      this.Controls.Add(this.labelFibrilaceError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace);
      this.Controls.Add(this.nullableBigIntegerTextBoxTyp_fibrilace);
      this.Controls.Add(this.labelTyp_fibrilaceError);
      this.Controls.Add(this.checkBox_textBoxPd);
      this.Controls.Add(this.textBoxPd);
      this.Controls.Add(this.labelPdError);
      this.Controls.Add(this.checkBox_textBoxTyp_pd);
      this.Controls.Add(this.textBoxTyp_pd);
      this.Controls.Add(this.labelTyp_pdError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxLokal_pd);
      this.Controls.Add(this.nullableBigIntegerTextBoxLokal_pd);
      this.Controls.Add(this.labelLokal_pdError);
      this.Controls.Add(this.checkBox_textBoxSpojka_upr);
      this.Controls.Add(this.textBoxSpojka_upr);
      this.Controls.Add(this.labelSpojka_uprError);
      this.Controls.Add(this.checkBox_textBoxDalsi_spojka);
      this.Controls.Add(this.textBoxDalsi_spojka);
      this.Controls.Add(this.labelDalsi_spojkaError);
      this.Controls.Add(this.checkBox_textBoxDalsi_spojka_upr);
      this.Controls.Add(this.textBoxDalsi_spojka_upr);
      this.Controls.Add(this.labelDalsi_spojka_uprError);
      this.Controls.Add(this.checkBox_textBoxKt);
      this.Controls.Add(this.textBoxKt);
      this.Controls.Add(this.labelKtError);
      this.Controls.Add(this.checkBox_textBoxTyp_kt);
      this.Controls.Add(this.textBoxTyp_kt);
      this.Controls.Add(this.labelTyp_ktError);
      this.Controls.Add(this.checkBox_textBoxPricina_kt_jina);
      this.Controls.Add(this.textBoxPricina_kt_jina);
      this.Controls.Add(this.labelPricina_kt_jinaError);
      this.Controls.Add(this.checkBox_textBoxLokal_kt_jina);
      this.Controls.Add(this.textBoxLokal_kt_jina);
      this.Controls.Add(this.labelLokal_kt_jinaError);
      this.Controls.Add(this.checkBox_textBoxS_tachykardie);
      this.Controls.Add(this.textBoxS_tachykardie);
      this.Controls.Add(this.labelS_tachykardieError);
      this.Controls.Add(this.checkBox_textBoxBradyarytmie);
      this.Controls.Add(this.textBoxBradyarytmie);
      this.Controls.Add(this.labelBradyarytmieError);
      this.Controls.Add(this.checkBox_textBoxPorucha_bradyarytmie);
      this.Controls.Add(this.textBoxPorucha_bradyarytmie);
      this.Controls.Add(this.labelPorucha_bradyarytmieError);
      this.Controls.Add(this.checkBox_textBoxJina_arytmie);
      this.Controls.Add(this.textBoxJina_arytmie);
      this.Controls.Add(this.labelJina_arytmieError);
      this.Controls.Add(this.checkBox_textBoxJina_arytmie_upr);
      this.Controls.Add(this.textBoxJina_arytmie_upr);
      this.Controls.Add(this.labelJina_arytmie_uprError);
      // 
      // linkLabelEx
      //
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
      this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx.Text = "oblast_fibrilace";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.SetToolTip("Oblast ablace fibrilace síní (4.), dle číselníku");
      this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod
      //
      this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod.Width = 300;
      // 
      // dataGridViewExOblast_fibrilace
      //
      this.dataGridViewExOblast_fibrilace.Name = "dataGridViewExOblast_fibrilace";
      this.dataGridViewExOblast_fibrilace.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExOblast_fibrilace.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExOblast_fibrilace.AllowUserToAddRows = false;
      this.dataGridViewExOblast_fibrilace.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExOblast_fibrilace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExOblast_fibrilace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExOblast_fibrilace.InitDragDropSupport();
      this.dataGridViewExOblast_fibrilace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
								this.dataGridViewTextBoxColumnKod});
      this.dataGridViewExOblast_fibrilace.SetToolTip("Oblast ablace fibrilace síní (4.), dle číselníku");
      this.dataGridViewExOblast_fibrilace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExOblast_fibrilace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelEx2
      //
      this.linkLabelEx2.Name = "linkLabelEx2";
      this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
      this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx2.Text = "pricina_kt";
      this.linkLabelEx2.AutoEllipsis = true;
      this.linkLabelEx2.SetToolTip("Základní příčina komorové tachykardie (6.), dle číselníku");
      this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod2
      //
      this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
      this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod2.Width = 300;
      // 
      // dataGridViewExPricina_kt
      //
      this.dataGridViewExPricina_kt.Name = "dataGridViewExPricina_kt";
      this.dataGridViewExPricina_kt.Location = new System.Drawing.Point(5, 47);
      this.dataGridViewExPricina_kt.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExPricina_kt.AllowUserToAddRows = false;
      this.dataGridViewExPricina_kt.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExPricina_kt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExPricina_kt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExPricina_kt.InitDragDropSupport();
      this.dataGridViewExPricina_kt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
								this.dataGridViewTextBoxColumnKod2});
      this.dataGridViewExPricina_kt.SetToolTip("Základní příčina komorové tachykardie (6.), dle číselníku");
      this.dataGridViewExPricina_kt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExPricina_kt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelEx3
      //
      this.linkLabelEx3.Name = "linkLabelEx3";
      this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
      this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx3.Text = "lokal_kt";
      this.linkLabelEx3.AutoEllipsis = true;
      this.linkLabelEx3.SetToolTip("Lokalizace komorové tachykardie (6.), dle číselníku");
      this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod3
      //
      this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
      this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod3.Width = 300;
      // 
      // dataGridViewExLokal_kt
      //
      this.dataGridViewExLokal_kt.Name = "dataGridViewExLokal_kt";
      this.dataGridViewExLokal_kt.Location = new System.Drawing.Point(5, 68);
      this.dataGridViewExLokal_kt.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExLokal_kt.AllowUserToAddRows = false;
      this.dataGridViewExLokal_kt.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExLokal_kt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExLokal_kt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExLokal_kt.InitDragDropSupport();
      this.dataGridViewExLokal_kt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
								this.dataGridViewTextBoxColumnKod3});
      this.dataGridViewExLokal_kt.SetToolTip("Lokalizace komorové tachykardie (6.), dle číselníku");
      this.dataGridViewExLokal_kt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExLokal_kt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelEx4
      //
      this.linkLabelEx4.Name = "linkLabelEx4";
      this.linkLabelEx4.Location = new System.Drawing.Point(5, 68);
      this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx4.Text = "typ_s_tachykardie";
      this.linkLabelEx4.AutoEllipsis = true;
      this.linkLabelEx4.SetToolTip("Typ síňové tachykardie (7.), dle číselníku");
      this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod4
      //
      this.dataGridViewTextBoxColumnKod4.Name = "dataGridViewTextBoxColumnKod4";
      this.dataGridViewTextBoxColumnKod4.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod4.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod4.Width = 300;
      // 
      // dataGridViewExTyp_s_tachykardie
      //
      this.dataGridViewExTyp_s_tachykardie.Name = "dataGridViewExTyp_s_tachykardie";
      this.dataGridViewExTyp_s_tachykardie.Location = new System.Drawing.Point(5, 89);
      this.dataGridViewExTyp_s_tachykardie.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExTyp_s_tachykardie.AllowUserToAddRows = false;
      this.dataGridViewExTyp_s_tachykardie.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExTyp_s_tachykardie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExTyp_s_tachykardie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExTyp_s_tachykardie.InitDragDropSupport();
      this.dataGridViewExTyp_s_tachykardie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
								this.dataGridViewTextBoxColumnKod4});
      this.dataGridViewExTyp_s_tachykardie.SetToolTip("Typ síňové tachykardie (7.), dle číselníku");
      this.dataGridViewExTyp_s_tachykardie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExTyp_s_tachykardie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelEx5
      //
      this.linkLabelEx5.Name = "linkLabelEx5";
      this.linkLabelEx5.Location = new System.Drawing.Point(5, 89);
      this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx5.Text = "ablace_bradyarytmie";
      this.linkLabelEx5.AutoEllipsis = true;
      this.linkLabelEx5.SetToolTip("Ablace bradyarytmie (8.), dle číselníku");
      this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod5
      //
      this.dataGridViewTextBoxColumnKod5.Name = "dataGridViewTextBoxColumnKod5";
      this.dataGridViewTextBoxColumnKod5.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod5.DataPropertyName = "kod";
      this.dataGridViewTextBoxColumnKod5.Width = 300;
      // 
      // dataGridViewExAblace_bradyarytmie
      //
      this.dataGridViewExAblace_bradyarytmie.Name = "dataGridViewExAblace_bradyarytmie";
      this.dataGridViewExAblace_bradyarytmie.Location = new System.Drawing.Point(5, 110);
      this.dataGridViewExAblace_bradyarytmie.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExAblace_bradyarytmie.AllowUserToAddRows = false;
      this.dataGridViewExAblace_bradyarytmie.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExAblace_bradyarytmie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExAblace_bradyarytmie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExAblace_bradyarytmie.InitDragDropSupport();
      this.dataGridViewExAblace_bradyarytmie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
								this.dataGridViewTextBoxColumnKod5});
      this.dataGridViewExAblace_bradyarytmie.SetToolTip("Ablace bradyarytmie (8.), dle číselníku");
      this.dataGridViewExAblace_bradyarytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExAblace_bradyarytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxFlutter_sini
      //
      this.checkBox_textBoxFlutter_sini.Name = "checkBox_textBoxFlutter_sini";
      this.checkBox_textBoxFlutter_sini.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxFlutter_sini.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxFlutter_sini.Text = "flutter_sini";
      this.checkBox_textBoxFlutter_sini.AutoEllipsis = true;
      this.checkBox_textBoxFlutter_sini.SetToolTip("1. Flutter síní I. typu (pouze pro typ výkonu 8)");
      this.checkBox_textBoxFlutter_sini.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxFlutter_sini.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxFlutter_sini
      //
      this.textBoxFlutter_sini.Name = "textBoxFlutter_sini";
      this.textBoxFlutter_sini.Location = new System.Drawing.Point(156, 110);
      this.textBoxFlutter_sini.Size = new System.Drawing.Size(300, 21);
      this.textBoxFlutter_sini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxFlutter_sini.SetToolTip("1. Flutter síní I. typu (pouze pro typ výkonu 8)");
      this.textBoxFlutter_sini.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxFlutter_sini.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelFlutter_siniError
      //
      this.labelFlutter_siniError.Name = "labelFlutter_siniError";
      this.labelFlutter_siniError.Location = new System.Drawing.Point(457, 110);
      this.labelFlutter_siniError.Size = new System.Drawing.Size(150, 21);
      this.labelFlutter_siniError.AutoEllipsis = true;
      this.labelFlutter_siniError.ForeColor = Color.Red;
      this.labelFlutter_siniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelFlutter_siniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxAvnrt
      //
      this.checkBox_textBoxAvnrt.Name = "checkBox_textBoxAvnrt";
      this.checkBox_textBoxAvnrt.Location = new System.Drawing.Point(5, 131);
      this.checkBox_textBoxAvnrt.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxAvnrt.Text = "avnrt";
      this.checkBox_textBoxAvnrt.AutoEllipsis = true;
      this.checkBox_textBoxAvnrt.SetToolTip("2. AVNRT (pouze pro typ výkonu 8)");
      this.checkBox_textBoxAvnrt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxAvnrt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxAvnrt
      //
      this.textBoxAvnrt.Name = "textBoxAvnrt";
      this.textBoxAvnrt.Location = new System.Drawing.Point(156, 131);
      this.textBoxAvnrt.Size = new System.Drawing.Size(300, 21);
      this.textBoxAvnrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxAvnrt.SetToolTip("2. AVNRT (pouze pro typ výkonu 8)");
      this.textBoxAvnrt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxAvnrt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAvnrtError
      //
      this.labelAvnrtError.Name = "labelAvnrtError";
      this.labelAvnrtError.Location = new System.Drawing.Point(457, 131);
      this.labelAvnrtError.Size = new System.Drawing.Size(150, 21);
      this.labelAvnrtError.AutoEllipsis = true;
      this.labelAvnrtError.ForeColor = Color.Red;
      this.labelAvnrtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAvnrtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxAblace_av
      //
      this.checkBox_textBoxAblace_av.Name = "checkBox_textBoxAblace_av";
      this.checkBox_textBoxAblace_av.Location = new System.Drawing.Point(5, 152);
      this.checkBox_textBoxAblace_av.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxAblace_av.Text = "ablace_av";
      this.checkBox_textBoxAblace_av.AutoEllipsis = true;
      this.checkBox_textBoxAblace_av.SetToolTip("3. Ablace AV junkce pro síňová tachyarytmii (pouze pro typ výkonu 8)");
      this.checkBox_textBoxAblace_av.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxAblace_av.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxAblace_av
      //
      this.textBoxAblace_av.Name = "textBoxAblace_av";
      this.textBoxAblace_av.Location = new System.Drawing.Point(156, 152);
      this.textBoxAblace_av.Size = new System.Drawing.Size(300, 21);
      this.textBoxAblace_av.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxAblace_av.SetToolTip("3. Ablace AV junkce pro síňová tachyarytmii (pouze pro typ výkonu 8)");
      this.textBoxAblace_av.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxAblace_av.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAblace_avError
      //
      this.labelAblace_avError.Name = "labelAblace_avError";
      this.labelAblace_avError.Location = new System.Drawing.Point(457, 152);
      this.labelAblace_avError.Size = new System.Drawing.Size(150, 21);
      this.labelAblace_avError.AutoEllipsis = true;
      this.labelAblace_avError.ForeColor = Color.Red;
      this.labelAblace_avError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAblace_avError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxFibrilace
      //
      this.checkBox_textBoxFibrilace.Name = "checkBox_textBoxFibrilace";
      this.checkBox_textBoxFibrilace.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxFibrilace.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxFibrilace.Text = "fibrilace";
      this.checkBox_textBoxFibrilace.AutoEllipsis = true;
      this.checkBox_textBoxFibrilace.SetToolTip("4. Fibrilace síní (selektivní ablace) (pouze pro typ výkonu 8)");
      this.checkBox_textBoxFibrilace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxFibrilace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxFibrilace
      //
      this.textBoxFibrilace.Name = "textBoxFibrilace";
      this.textBoxFibrilace.Location = new System.Drawing.Point(156, 173);
      this.textBoxFibrilace.Size = new System.Drawing.Size(300, 21);
      this.textBoxFibrilace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxFibrilace.SetToolTip("4. Fibrilace síní (selektivní ablace) (pouze pro typ výkonu 8)");
      this.textBoxFibrilace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxFibrilace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelFibrilaceError
      //
      this.labelFibrilaceError.Name = "labelFibrilaceError";
      this.labelFibrilaceError.Location = new System.Drawing.Point(457, 173);
      this.labelFibrilaceError.Size = new System.Drawing.Size(150, 21);
      this.labelFibrilaceError.AutoEllipsis = true;
      this.labelFibrilaceError.ForeColor = Color.Red;
      this.labelFibrilaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelFibrilaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxTyp_fibrilace
      //
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Name = "checkBox_nullableBigIntegerTextBoxTyp_fibrilace";
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Location = new System.Drawing.Point(5, 194);
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Text = "typ_fibrilace";
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.SetToolTip("Typ fibrilace síní, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxTyp_fibrilace
      //
      this.nullableBigIntegerTextBoxTyp_fibrilace.Name = "nullableBigIntegerTextBoxTyp_fibrilace";
      this.nullableBigIntegerTextBoxTyp_fibrilace.Location = new System.Drawing.Point(156, 194);
      this.nullableBigIntegerTextBoxTyp_fibrilace.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxTyp_fibrilace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxTyp_fibrilace.SetToolTip("Typ fibrilace síní, dle číselníku");
      this.nullableBigIntegerTextBoxTyp_fibrilace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxTyp_fibrilace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTyp_fibrilaceError
      //
      this.labelTyp_fibrilaceError.Name = "labelTyp_fibrilaceError";
      this.labelTyp_fibrilaceError.Location = new System.Drawing.Point(457, 194);
      this.labelTyp_fibrilaceError.Size = new System.Drawing.Size(150, 21);
      this.labelTyp_fibrilaceError.AutoEllipsis = true;
      this.labelTyp_fibrilaceError.ForeColor = Color.Red;
      this.labelTyp_fibrilaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTyp_fibrilaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPd
      //
      this.checkBox_textBoxPd.Name = "checkBox_textBoxPd";
      this.checkBox_textBoxPd.Location = new System.Drawing.Point(5, 215);
      this.checkBox_textBoxPd.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPd.Text = "pd";
      this.checkBox_textBoxPd.AutoEllipsis = true;
      this.checkBox_textBoxPd.SetToolTip("5. Přídatná dráha (PD) (pouze pro typ výkonu 8)");
      this.checkBox_textBoxPd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPd
      //
      this.textBoxPd.Name = "textBoxPd";
      this.textBoxPd.Location = new System.Drawing.Point(156, 215);
      this.textBoxPd.Size = new System.Drawing.Size(300, 21);
      this.textBoxPd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPd.SetToolTip("5. Přídatná dráha (PD) (pouze pro typ výkonu 8)");
      this.textBoxPd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPdError
      //
      this.labelPdError.Name = "labelPdError";
      this.labelPdError.Location = new System.Drawing.Point(457, 215);
      this.labelPdError.Size = new System.Drawing.Size(150, 21);
      this.labelPdError.AutoEllipsis = true;
      this.labelPdError.ForeColor = Color.Red;
      this.labelPdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxTyp_pd
      //
      this.checkBox_textBoxTyp_pd.Name = "checkBox_textBoxTyp_pd";
      this.checkBox_textBoxTyp_pd.Location = new System.Drawing.Point(5, 236);
      this.checkBox_textBoxTyp_pd.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxTyp_pd.Text = "typ_pd";
      this.checkBox_textBoxTyp_pd.AutoEllipsis = true;
      this.checkBox_textBoxTyp_pd.SetToolTip("Typ přídatné dráhy (hodnoty: 1 - Manifestní/ 2 - Skrytá) (pouze pro typ výkonu 8)");
      this.checkBox_textBoxTyp_pd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxTyp_pd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxTyp_pd
      //
      this.textBoxTyp_pd.Name = "textBoxTyp_pd";
      this.textBoxTyp_pd.Location = new System.Drawing.Point(156, 236);
      this.textBoxTyp_pd.Size = new System.Drawing.Size(300, 21);
      this.textBoxTyp_pd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxTyp_pd.SetToolTip("Typ přídatné dráhy (hodnoty: 1 - Manifestní/ 2 - Skrytá) (pouze pro typ výkonu 8)");
      this.textBoxTyp_pd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxTyp_pd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTyp_pdError
      //
      this.labelTyp_pdError.Name = "labelTyp_pdError";
      this.labelTyp_pdError.Location = new System.Drawing.Point(457, 236);
      this.labelTyp_pdError.Size = new System.Drawing.Size(150, 21);
      this.labelTyp_pdError.AutoEllipsis = true;
      this.labelTyp_pdError.ForeColor = Color.Red;
      this.labelTyp_pdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTyp_pdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxLokal_pd
      //
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.Name = "checkBox_nullableBigIntegerTextBoxLokal_pd";
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.Location = new System.Drawing.Point(5, 257);
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.Text = "lokal_pd";
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.SetToolTip("Lokalizace přídatné dráhy, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxLokal_pd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxLokal_pd
      //
      this.nullableBigIntegerTextBoxLokal_pd.Name = "nullableBigIntegerTextBoxLokal_pd";
      this.nullableBigIntegerTextBoxLokal_pd.Location = new System.Drawing.Point(156, 257);
      this.nullableBigIntegerTextBoxLokal_pd.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxLokal_pd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxLokal_pd.SetToolTip("Lokalizace přídatné dráhy, dle číselníku");
      this.nullableBigIntegerTextBoxLokal_pd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxLokal_pd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelLokal_pdError
      //
      this.labelLokal_pdError.Name = "labelLokal_pdError";
      this.labelLokal_pdError.Location = new System.Drawing.Point(457, 257);
      this.labelLokal_pdError.Size = new System.Drawing.Size(150, 21);
      this.labelLokal_pdError.AutoEllipsis = true;
      this.labelLokal_pdError.ForeColor = Color.Red;
      this.labelLokal_pdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelLokal_pdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSpojka_upr
      //
      this.checkBox_textBoxSpojka_upr.Name = "checkBox_textBoxSpojka_upr";
      this.checkBox_textBoxSpojka_upr.Location = new System.Drawing.Point(5, 278);
      this.checkBox_textBoxSpojka_upr.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxSpojka_upr.Text = "spojka_upr";
      this.checkBox_textBoxSpojka_upr.AutoEllipsis = true;
      this.checkBox_textBoxSpojka_upr.SetToolTip("Spojka - upřesnění (pouze pro typ výkonu 8)");
      this.checkBox_textBoxSpojka_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxSpojka_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxSpojka_upr
      //
      this.textBoxSpojka_upr.Name = "textBoxSpojka_upr";
      this.textBoxSpojka_upr.Location = new System.Drawing.Point(156, 278);
      this.textBoxSpojka_upr.Size = new System.Drawing.Size(300, 21);
      this.textBoxSpojka_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSpojka_upr.SetToolTip("Spojka - upřesnění (pouze pro typ výkonu 8)");
      this.textBoxSpojka_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxSpojka_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelSpojka_uprError
      //
      this.labelSpojka_uprError.Name = "labelSpojka_uprError";
      this.labelSpojka_uprError.Location = new System.Drawing.Point(457, 278);
      this.labelSpojka_uprError.Size = new System.Drawing.Size(150, 21);
      this.labelSpojka_uprError.AutoEllipsis = true;
      this.labelSpojka_uprError.ForeColor = Color.Red;
      this.labelSpojka_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSpojka_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDalsi_spojka
      //
      this.checkBox_textBoxDalsi_spojka.Name = "checkBox_textBoxDalsi_spojka";
      this.checkBox_textBoxDalsi_spojka.Location = new System.Drawing.Point(5, 299);
      this.checkBox_textBoxDalsi_spojka.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxDalsi_spojka.Text = "dalsi_spojka";
      this.checkBox_textBoxDalsi_spojka.AutoEllipsis = true;
      this.checkBox_textBoxDalsi_spojka.SetToolTip("Další spojka (pouze pro typ výkonu 8)");
      this.checkBox_textBoxDalsi_spojka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxDalsi_spojka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxDalsi_spojka
      //
      this.textBoxDalsi_spojka.Name = "textBoxDalsi_spojka";
      this.textBoxDalsi_spojka.Location = new System.Drawing.Point(156, 299);
      this.textBoxDalsi_spojka.Size = new System.Drawing.Size(300, 21);
      this.textBoxDalsi_spojka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxDalsi_spojka.SetToolTip("Další spojka (pouze pro typ výkonu 8)");
      this.textBoxDalsi_spojka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxDalsi_spojka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDalsi_spojkaError
      //
      this.labelDalsi_spojkaError.Name = "labelDalsi_spojkaError";
      this.labelDalsi_spojkaError.Location = new System.Drawing.Point(457, 299);
      this.labelDalsi_spojkaError.Size = new System.Drawing.Size(150, 21);
      this.labelDalsi_spojkaError.AutoEllipsis = true;
      this.labelDalsi_spojkaError.ForeColor = Color.Red;
      this.labelDalsi_spojkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDalsi_spojkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDalsi_spojka_upr
      //
      this.checkBox_textBoxDalsi_spojka_upr.Name = "checkBox_textBoxDalsi_spojka_upr";
      this.checkBox_textBoxDalsi_spojka_upr.Location = new System.Drawing.Point(5, 320);
      this.checkBox_textBoxDalsi_spojka_upr.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxDalsi_spojka_upr.Text = "dalsi_spojka_upr";
      this.checkBox_textBoxDalsi_spojka_upr.AutoEllipsis = true;
      this.checkBox_textBoxDalsi_spojka_upr.SetToolTip("Další spojka - upřesnění (pouze pro typ výkonu 8)");
      this.checkBox_textBoxDalsi_spojka_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxDalsi_spojka_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxDalsi_spojka_upr
      //
      this.textBoxDalsi_spojka_upr.Name = "textBoxDalsi_spojka_upr";
      this.textBoxDalsi_spojka_upr.Location = new System.Drawing.Point(156, 320);
      this.textBoxDalsi_spojka_upr.Size = new System.Drawing.Size(300, 21);
      this.textBoxDalsi_spojka_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxDalsi_spojka_upr.SetToolTip("Další spojka - upřesnění (pouze pro typ výkonu 8)");
      this.textBoxDalsi_spojka_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxDalsi_spojka_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDalsi_spojka_uprError
      //
      this.labelDalsi_spojka_uprError.Name = "labelDalsi_spojka_uprError";
      this.labelDalsi_spojka_uprError.Location = new System.Drawing.Point(457, 320);
      this.labelDalsi_spojka_uprError.Size = new System.Drawing.Size(150, 21);
      this.labelDalsi_spojka_uprError.AutoEllipsis = true;
      this.labelDalsi_spojka_uprError.ForeColor = Color.Red;
      this.labelDalsi_spojka_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDalsi_spojka_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxKt
      //
      this.checkBox_textBoxKt.Name = "checkBox_textBoxKt";
      this.checkBox_textBoxKt.Location = new System.Drawing.Point(5, 341);
      this.checkBox_textBoxKt.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxKt.Text = "kt";
      this.checkBox_textBoxKt.AutoEllipsis = true;
      this.checkBox_textBoxKt.SetToolTip("6. Komorová tachyarytmie (KT) (pouze pro typ výkonu 8)");
      this.checkBox_textBoxKt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxKt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxKt
      //
      this.textBoxKt.Name = "textBoxKt";
      this.textBoxKt.Location = new System.Drawing.Point(156, 341);
      this.textBoxKt.Size = new System.Drawing.Size(300, 21);
      this.textBoxKt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKt.SetToolTip("6. Komorová tachyarytmie (KT) (pouze pro typ výkonu 8)");
      this.textBoxKt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKtError
      //
      this.labelKtError.Name = "labelKtError";
      this.labelKtError.Location = new System.Drawing.Point(457, 341);
      this.labelKtError.Size = new System.Drawing.Size(150, 21);
      this.labelKtError.AutoEllipsis = true;
      this.labelKtError.ForeColor = Color.Red;
      this.labelKtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxTyp_kt
      //
      this.checkBox_textBoxTyp_kt.Name = "checkBox_textBoxTyp_kt";
      this.checkBox_textBoxTyp_kt.Location = new System.Drawing.Point(5, 362);
      this.checkBox_textBoxTyp_kt.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxTyp_kt.Text = "typ_kt";
      this.checkBox_textBoxTyp_kt.AutoEllipsis = true;
      this.checkBox_textBoxTyp_kt.SetToolTip("Typ komorové tachykardie (možnost výběru obou hodnot, 1 Tachykardie, 2 Extrasystoly, 3 obojí) (pouze pro typ výkonu 8)");
      this.checkBox_textBoxTyp_kt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxTyp_kt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxTyp_kt
      //
      this.textBoxTyp_kt.Name = "textBoxTyp_kt";
      this.textBoxTyp_kt.Location = new System.Drawing.Point(156, 362);
      this.textBoxTyp_kt.Size = new System.Drawing.Size(300, 21);
      this.textBoxTyp_kt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxTyp_kt.SetToolTip("Typ komorové tachykardie (možnost výběru obou hodnot, 1 Tachykardie, 2 Extrasystoly, 3 obojí) (pouze pro typ výkonu 8)");
      this.textBoxTyp_kt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxTyp_kt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTyp_ktError
      //
      this.labelTyp_ktError.Name = "labelTyp_ktError";
      this.labelTyp_ktError.Location = new System.Drawing.Point(457, 362);
      this.labelTyp_ktError.Size = new System.Drawing.Size(150, 21);
      this.labelTyp_ktError.AutoEllipsis = true;
      this.labelTyp_ktError.ForeColor = Color.Red;
      this.labelTyp_ktError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTyp_ktError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPricina_kt_jina
      //
      this.checkBox_textBoxPricina_kt_jina.Name = "checkBox_textBoxPricina_kt_jina";
      this.checkBox_textBoxPricina_kt_jina.Location = new System.Drawing.Point(5, 383);
      this.checkBox_textBoxPricina_kt_jina.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPricina_kt_jina.Text = "pricina_kt_jina";
      this.checkBox_textBoxPricina_kt_jina.AutoEllipsis = true;
      this.checkBox_textBoxPricina_kt_jina.SetToolTip("Jiná základní příčina komorové tachykardie - upřesnění");
      this.checkBox_textBoxPricina_kt_jina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPricina_kt_jina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPricina_kt_jina
      //
      this.textBoxPricina_kt_jina.Name = "textBoxPricina_kt_jina";
      this.textBoxPricina_kt_jina.Location = new System.Drawing.Point(156, 383);
      this.textBoxPricina_kt_jina.Size = new System.Drawing.Size(300, 21);
      this.textBoxPricina_kt_jina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPricina_kt_jina.SetToolTip("Jiná základní příčina komorové tachykardie - upřesnění");
      this.textBoxPricina_kt_jina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPricina_kt_jina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPricina_kt_jinaError
      //
      this.labelPricina_kt_jinaError.Name = "labelPricina_kt_jinaError";
      this.labelPricina_kt_jinaError.Location = new System.Drawing.Point(457, 383);
      this.labelPricina_kt_jinaError.Size = new System.Drawing.Size(150, 21);
      this.labelPricina_kt_jinaError.AutoEllipsis = true;
      this.labelPricina_kt_jinaError.ForeColor = Color.Red;
      this.labelPricina_kt_jinaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPricina_kt_jinaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxLokal_kt_jina
      //
      this.checkBox_textBoxLokal_kt_jina.Name = "checkBox_textBoxLokal_kt_jina";
      this.checkBox_textBoxLokal_kt_jina.Location = new System.Drawing.Point(5, 404);
      this.checkBox_textBoxLokal_kt_jina.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxLokal_kt_jina.Text = "lokal_kt_jina";
      this.checkBox_textBoxLokal_kt_jina.AutoEllipsis = true;
      this.checkBox_textBoxLokal_kt_jina.SetToolTip("Jiná lokalizace komorové tachykardie - upřesnění (pouze pro typ výkonu 8)");
      this.checkBox_textBoxLokal_kt_jina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxLokal_kt_jina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxLokal_kt_jina
      //
      this.textBoxLokal_kt_jina.Name = "textBoxLokal_kt_jina";
      this.textBoxLokal_kt_jina.Location = new System.Drawing.Point(156, 404);
      this.textBoxLokal_kt_jina.Size = new System.Drawing.Size(300, 21);
      this.textBoxLokal_kt_jina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxLokal_kt_jina.SetToolTip("Jiná lokalizace komorové tachykardie - upřesnění (pouze pro typ výkonu 8)");
      this.textBoxLokal_kt_jina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxLokal_kt_jina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelLokal_kt_jinaError
      //
      this.labelLokal_kt_jinaError.Name = "labelLokal_kt_jinaError";
      this.labelLokal_kt_jinaError.Location = new System.Drawing.Point(457, 404);
      this.labelLokal_kt_jinaError.Size = new System.Drawing.Size(150, 21);
      this.labelLokal_kt_jinaError.AutoEllipsis = true;
      this.labelLokal_kt_jinaError.ForeColor = Color.Red;
      this.labelLokal_kt_jinaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelLokal_kt_jinaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxS_tachykardie
      //
      this.checkBox_textBoxS_tachykardie.Name = "checkBox_textBoxS_tachykardie";
      this.checkBox_textBoxS_tachykardie.Location = new System.Drawing.Point(5, 425);
      this.checkBox_textBoxS_tachykardie.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxS_tachykardie.Text = "s_tachykardie";
      this.checkBox_textBoxS_tachykardie.AutoEllipsis = true;
      this.checkBox_textBoxS_tachykardie.SetToolTip("7. Síňová tachykardie (pouze pro typ výkonu 8)");
      this.checkBox_textBoxS_tachykardie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxS_tachykardie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxS_tachykardie
      //
      this.textBoxS_tachykardie.Name = "textBoxS_tachykardie";
      this.textBoxS_tachykardie.Location = new System.Drawing.Point(156, 425);
      this.textBoxS_tachykardie.Size = new System.Drawing.Size(300, 21);
      this.textBoxS_tachykardie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxS_tachykardie.SetToolTip("7. Síňová tachykardie (pouze pro typ výkonu 8)");
      this.textBoxS_tachykardie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxS_tachykardie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelS_tachykardieError
      //
      this.labelS_tachykardieError.Name = "labelS_tachykardieError";
      this.labelS_tachykardieError.Location = new System.Drawing.Point(457, 425);
      this.labelS_tachykardieError.Size = new System.Drawing.Size(150, 21);
      this.labelS_tachykardieError.AutoEllipsis = true;
      this.labelS_tachykardieError.ForeColor = Color.Red;
      this.labelS_tachykardieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelS_tachykardieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxBradyarytmie
      //
      this.checkBox_textBoxBradyarytmie.Name = "checkBox_textBoxBradyarytmie";
      this.checkBox_textBoxBradyarytmie.Location = new System.Drawing.Point(5, 446);
      this.checkBox_textBoxBradyarytmie.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxBradyarytmie.Text = "bradyarytmie";
      this.checkBox_textBoxBradyarytmie.AutoEllipsis = true;
      this.checkBox_textBoxBradyarytmie.SetToolTip("8. Bradyarytmie (pouze pro typ výkonu 8)");
      this.checkBox_textBoxBradyarytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxBradyarytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxBradyarytmie
      //
      this.textBoxBradyarytmie.Name = "textBoxBradyarytmie";
      this.textBoxBradyarytmie.Location = new System.Drawing.Point(156, 446);
      this.textBoxBradyarytmie.Size = new System.Drawing.Size(300, 21);
      this.textBoxBradyarytmie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxBradyarytmie.SetToolTip("8. Bradyarytmie (pouze pro typ výkonu 8)");
      this.textBoxBradyarytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxBradyarytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelBradyarytmieError
      //
      this.labelBradyarytmieError.Name = "labelBradyarytmieError";
      this.labelBradyarytmieError.Location = new System.Drawing.Point(457, 446);
      this.labelBradyarytmieError.Size = new System.Drawing.Size(150, 21);
      this.labelBradyarytmieError.AutoEllipsis = true;
      this.labelBradyarytmieError.ForeColor = Color.Red;
      this.labelBradyarytmieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelBradyarytmieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPorucha_bradyarytmie
      //
      this.checkBox_textBoxPorucha_bradyarytmie.Name = "checkBox_textBoxPorucha_bradyarytmie";
      this.checkBox_textBoxPorucha_bradyarytmie.Location = new System.Drawing.Point(5, 467);
      this.checkBox_textBoxPorucha_bradyarytmie.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPorucha_bradyarytmie.Text = "porucha_bradyarytmie";
      this.checkBox_textBoxPorucha_bradyarytmie.AutoEllipsis = true;
      this.checkBox_textBoxPorucha_bradyarytmie.SetToolTip("Porucha uzlu (možnost výběru obou hodnot, (hodnoty: 1 - Porucha SA uzlu, 2 - Porucha AV uzlu, 3 - obojí) (pouze pro typ výkonu 8)");
      this.checkBox_textBoxPorucha_bradyarytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPorucha_bradyarytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPorucha_bradyarytmie
      //
      this.textBoxPorucha_bradyarytmie.Name = "textBoxPorucha_bradyarytmie";
      this.textBoxPorucha_bradyarytmie.Location = new System.Drawing.Point(156, 467);
      this.textBoxPorucha_bradyarytmie.Size = new System.Drawing.Size(300, 21);
      this.textBoxPorucha_bradyarytmie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPorucha_bradyarytmie.SetToolTip("Porucha uzlu (možnost výběru obou hodnot, (hodnoty: 1 - Porucha SA uzlu, 2 - Porucha AV uzlu, 3 - obojí) (pouze pro typ výkonu 8)");
      this.textBoxPorucha_bradyarytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPorucha_bradyarytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPorucha_bradyarytmieError
      //
      this.labelPorucha_bradyarytmieError.Name = "labelPorucha_bradyarytmieError";
      this.labelPorucha_bradyarytmieError.Location = new System.Drawing.Point(457, 467);
      this.labelPorucha_bradyarytmieError.Size = new System.Drawing.Size(150, 21);
      this.labelPorucha_bradyarytmieError.AutoEllipsis = true;
      this.labelPorucha_bradyarytmieError.ForeColor = Color.Red;
      this.labelPorucha_bradyarytmieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPorucha_bradyarytmieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxJina_arytmie
      //
      this.checkBox_textBoxJina_arytmie.Name = "checkBox_textBoxJina_arytmie";
      this.checkBox_textBoxJina_arytmie.Location = new System.Drawing.Point(5, 488);
      this.checkBox_textBoxJina_arytmie.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxJina_arytmie.Text = "jina_arytmie";
      this.checkBox_textBoxJina_arytmie.AutoEllipsis = true;
      this.checkBox_textBoxJina_arytmie.SetToolTip("9. Jiná arytmie (pouze pro typ výkonu 8)");
      this.checkBox_textBoxJina_arytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxJina_arytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxJina_arytmie
      //
      this.textBoxJina_arytmie.Name = "textBoxJina_arytmie";
      this.textBoxJina_arytmie.Location = new System.Drawing.Point(156, 488);
      this.textBoxJina_arytmie.Size = new System.Drawing.Size(300, 21);
      this.textBoxJina_arytmie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxJina_arytmie.SetToolTip("9. Jiná arytmie (pouze pro typ výkonu 8)");
      this.textBoxJina_arytmie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxJina_arytmie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelJina_arytmieError
      //
      this.labelJina_arytmieError.Name = "labelJina_arytmieError";
      this.labelJina_arytmieError.Location = new System.Drawing.Point(457, 488);
      this.labelJina_arytmieError.Size = new System.Drawing.Size(150, 21);
      this.labelJina_arytmieError.AutoEllipsis = true;
      this.labelJina_arytmieError.ForeColor = Color.Red;
      this.labelJina_arytmieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelJina_arytmieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxJina_arytmie_upr
      //
      this.checkBox_textBoxJina_arytmie_upr.Name = "checkBox_textBoxJina_arytmie_upr";
      this.checkBox_textBoxJina_arytmie_upr.Location = new System.Drawing.Point(5, 509);
      this.checkBox_textBoxJina_arytmie_upr.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxJina_arytmie_upr.Text = "jina_arytmie_upr";
      this.checkBox_textBoxJina_arytmie_upr.AutoEllipsis = true;
      this.checkBox_textBoxJina_arytmie_upr.SetToolTip("Jiná arytmie - upřesnění (pouze pro typ výkonu 8)");
      this.checkBox_textBoxJina_arytmie_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxJina_arytmie_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxJina_arytmie_upr
      //
      this.textBoxJina_arytmie_upr.Name = "textBoxJina_arytmie_upr";
      this.textBoxJina_arytmie_upr.Location = new System.Drawing.Point(156, 509);
      this.textBoxJina_arytmie_upr.Size = new System.Drawing.Size(300, 21);
      this.textBoxJina_arytmie_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxJina_arytmie_upr.SetToolTip("Jiná arytmie - upřesnění (pouze pro typ výkonu 8)");
      this.textBoxJina_arytmie_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxJina_arytmie_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelJina_arytmie_uprError
      //
      this.labelJina_arytmie_uprError.Name = "labelJina_arytmie_uprError";
      this.labelJina_arytmie_uprError.Location = new System.Drawing.Point(457, 509);
      this.labelJina_arytmie_uprError.Size = new System.Drawing.Size(150, 21);
      this.labelJina_arytmie_uprError.AutoEllipsis = true;
      this.labelJina_arytmie_uprError.ForeColor = Color.Red;
      this.labelJina_arytmie_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelJina_arytmie_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // userControlAarytmieType
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 535);
      this.Name = "userControlAarytmieType";
      this.Text = "userControlAarytmieType";
      this.ResumeLayout(false);
    }
  }
}
