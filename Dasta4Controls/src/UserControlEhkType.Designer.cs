using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
    partial class UserControlEhkType
    {
        public IContainer components;
        public System.Windows.Forms.Label label_linkLabelExPriloha;
        public obvaRel.Controls.LinkLabelEx linkLabelExPriloha;
        public System.Windows.Forms.Label labelPrilohaError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJm_soub;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnEncode;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
        public obvaRel.Controls.DataGridViewEx dataGridViewExInt_pril;
        public System.Windows.Forms.Label label_comboBoxTypedTyp_s_ehk;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_s_ehk;
        public System.Windows.Forms.Label labelTyp_s_ehkError;
        public System.Windows.Forms.Label label_comboBoxTypedSpec_syst;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSpec_syst;
        public System.Windows.Forms.Label labelSpec_systError;
        public System.Windows.Forms.Label label_textBoxKod_k_c;
        public System.Windows.Forms.TextBox textBoxKod_k_c;
        public System.Windows.Forms.Label labelKod_k_cError;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_linkLabelExPriloha = new System.Windows.Forms.Label();
            this.linkLabelExPriloha = new obvaRel.Controls.LinkLabelEx();
            this.labelPrilohaError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJm_soub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnEncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExInt_pril = new obvaRel.Controls.DataGridViewEx();
            this.label_comboBoxTypedTyp_s_ehk = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp_s_ehk = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyp_s_ehkError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedSpec_syst = new System.Windows.Forms.Label();
            this.comboBoxTypedSpec_syst = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelSpec_systError = new System.Windows.Forms.Label();
            this.label_textBoxKod_k_c = new System.Windows.Forms.Label();
            this.textBoxKod_k_c = new System.Windows.Forms.TextBox();
            this.labelKod_k_cError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_linkLabelExPriloha
            // 
            this.label_linkLabelExPriloha.Name = "label_linkLabelExPriloha";
            this.label_linkLabelExPriloha.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExPriloha.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExPriloha.Text = "vlastni obsah sdělení (sestava) v přílohovém externím souboru";
            this.label_linkLabelExPriloha.AutoEllipsis = true;
            this.label_linkLabelExPriloha.SetToolTip("poznámky: kde je uložen vlastní obsah v přílohovém externím souboru");
            this.label_linkLabelExPriloha.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelExPriloha.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExPriloha
            // 
            this.linkLabelExPriloha.Name = "linkLabelExPriloha";
            this.linkLabelExPriloha.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExPriloha.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPriloha.Text = "Zobrazit";
            this.linkLabelExPriloha.SetToolTip("poznámky: kde je uložen vlastní obsah v přílohovém externím souboru");
            this.linkLabelExPriloha.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExPriloha.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPrilohaError
            // 
            this.labelPrilohaError.Name = "labelPrilohaError";
            this.labelPrilohaError.Location = new System.Drawing.Point(457, 5);
            this.labelPrilohaError.Size = new System.Drawing.Size(150, 21);
            this.labelPrilohaError.AutoEllipsis = true;
            this.labelPrilohaError.ForeColor = System.Drawing.Color.Red;
            this.labelPrilohaError.Padding = new Padding(0, 0, 0, 0);
            this.labelPrilohaError.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "interní příloha";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnNazev
            // 
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            this.dataGridViewTextBoxColumnNazev.HeaderText = "název přílohy";
            this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            // 
            // dataGridViewTextBoxColumnJm_soub
            // 
            this.dataGridViewTextBoxColumnJm_soub.Name = "dataGridViewTextBoxColumnJm_soub";
            this.dataGridViewTextBoxColumnJm_soub.HeaderText = "původní jméno souboru s přílohou (bez cesty)";
            this.dataGridViewTextBoxColumnJm_soub.DataPropertyName = "jm_soub";
            // 
            // dataGridViewTextBoxColumnEncode
            // 
            this.dataGridViewTextBoxColumnEncode.Name = "dataGridViewTextBoxColumnEncode";
            this.dataGridViewTextBoxColumnEncode.HeaderText = "typ použitého kódování";
            this.dataGridViewTextBoxColumnEncode.DataPropertyName = "encode";
            // 
            // dataGridViewTextBoxColumnTyp
            // 
            this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            this.dataGridViewTextBoxColumnTyp.HeaderText = "typ přílohy";
            this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnValue
            // 
            this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
            this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
            this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
            // 
            // dataGridViewExInt_pril
            // 
            this.dataGridViewExInt_pril.Name = "dataGridViewExInt_pril";
            this.dataGridViewExInt_pril.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExInt_pril.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExInt_pril.AllowUserToAddRows = false;
            this.dataGridViewExInt_pril.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridViewExInt_pril.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExInt_pril.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExInt_pril.InitDragDropSupport();
            this.dataGridViewExInt_pril.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
            this.dataGridViewTextBoxColumnNazev,
            this.dataGridViewTextBoxColumnJm_soub,
            this.dataGridViewTextBoxColumnEncode,
            this.dataGridViewTextBoxColumnTyp,
            this.dataGridViewTextBoxColumnValue});
            this.dataGridViewExInt_pril.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExInt_pril.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp_s_ehk
            // 
            this.label_comboBoxTypedTyp_s_ehk.Name = "label_comboBoxTypedTyp_s_ehk";
            this.label_comboBoxTypedTyp_s_ehk.Location = new System.Drawing.Point(5, 47);
            this.label_comboBoxTypedTyp_s_ehk.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp_s_ehk.Text = "typ sdělení";
            this.label_comboBoxTypedTyp_s_ehk.AutoEllipsis = true;
            this.label_comboBoxTypedTyp_s_ehk.SetToolTip("poznámky: 1. co se sděluje a jak sdělení zpracovat 2. typ sdělení specifikuje další práci s daty u příjemce.");
            this.label_comboBoxTypedTyp_s_ehk.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp_s_ehk.Margin = new Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_s_ehk
            // 
            this.comboBoxTypedTyp_s_ehk.Name = "comboBoxTypedTyp_s_ehk";
            this.comboBoxTypedTyp_s_ehk.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedTyp_s_ehk.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_s_ehk.DataSource = new TextValue[]{new TextValue{Value=null,Text=""}, new TextValue{Value="I",Text="běžné individuální sdělení hodnocení kontrolního cyklu pro jednoho příjemce (standardní)"}, new TextValue{Value="S",Text="speciální individuální sdělení pro jednoho příjemce (mimořádné)"}, new TextValue{Value="P",Text="sumární přehled hodnocení kontrolního cyklu za určité období (pro více příjemců)"}};
            this.comboBoxTypedTyp_s_ehk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_s_ehk.DisplayMember = "Text";
            this.comboBoxTypedTyp_s_ehk.ValueMember = "Value";
            this.comboBoxTypedTyp_s_ehk.SetToolTip("poznámky: 1. co se sděluje a jak sdělení zpracovat 2. typ sdělení specifikuje další práci s daty u příjemce.");
            this.comboBoxTypedTyp_s_ehk.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_s_ehk.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTyp_s_ehkError
            // 
            this.labelTyp_s_ehkError.Name = "labelTyp_s_ehkError";
            this.labelTyp_s_ehkError.Location = new System.Drawing.Point(457, 47);
            this.labelTyp_s_ehkError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_s_ehkError.AutoEllipsis = true;
            this.labelTyp_s_ehkError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_s_ehkError.Padding = new Padding(0, 0, 0, 0);
            this.labelTyp_s_ehkError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedSpec_syst
            // 
            this.label_comboBoxTypedSpec_syst.Name = "label_comboBoxTypedSpec_syst";
            this.label_comboBoxTypedSpec_syst.Location = new System.Drawing.Point(5, 68);
            this.label_comboBoxTypedSpec_syst.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedSpec_syst.Text = "specifikace kontrolního systému";
            this.label_comboBoxTypedSpec_syst.AutoEllipsis = true;
            this.label_comboBoxTypedSpec_syst.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#spec_syst_pozn\">spec_syst - poznámky</a>");
            this.label_comboBoxTypedSpec_syst.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedSpec_syst.Margin = new Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSpec_syst
            // 
            this.comboBoxTypedSpec_syst.Name = "comboBoxTypedSpec_syst";
            this.comboBoxTypedSpec_syst.Location = new System.Drawing.Point(156, 68);
            this.comboBoxTypedSpec_syst.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSpec_syst.DataSource = new TextValue[]{new TextValue{Value=null,Text=""}, new TextValue{Value="EQA_SEKK",Text="EQA_SEKK"}, new TextValue{Value="EQA_JINE",Text="EQA_JINE"}};
            this.comboBoxTypedSpec_syst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSpec_syst.DisplayMember = "Text";
            this.comboBoxTypedSpec_syst.ValueMember = "Value";
            this.comboBoxTypedSpec_syst.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#spec_syst_pozn\">spec_syst - poznámky</a>");
            this.comboBoxTypedSpec_syst.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedSpec_syst.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSpec_systError
            // 
            this.labelSpec_systError.Name = "labelSpec_systError";
            this.labelSpec_systError.Location = new System.Drawing.Point(457, 68);
            this.labelSpec_systError.Size = new System.Drawing.Size(150, 21);
            this.labelSpec_systError.AutoEllipsis = true;
            this.labelSpec_systError.ForeColor = System.Drawing.Color.Red;
            this.labelSpec_systError.Padding = new Padding(0, 0, 0, 0);
            this.labelSpec_systError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxKod_k_c
            // 
            this.label_textBoxKod_k_c.Name = "label_textBoxKod_k_c";
            this.label_textBoxKod_k_c.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxKod_k_c.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod_k_c.Text = "kódové označení kontrolního cyklu";
            this.label_textBoxKod_k_c.AutoEllipsis = true;
            this.label_textBoxKod_k_c.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#kod_k_c_pozn\">kod_k_c - poznámky</a>");
            this.label_textBoxKod_k_c.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKod_k_c.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKod_k_c
            // 
            this.textBoxKod_k_c.Name = "textBoxKod_k_c";
            this.textBoxKod_k_c.Location = new System.Drawing.Point(156, 89);
            this.textBoxKod_k_c.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod_k_c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod_k_c.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDQ.htm#kod_k_c_pozn\">kod_k_c - poznámky</a>");
            this.textBoxKod_k_c.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKod_k_c.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKod_k_cError
            // 
            this.labelKod_k_cError.Name = "labelKod_k_cError";
            this.labelKod_k_cError.Location = new System.Drawing.Point(457, 89);
            this.labelKod_k_cError.Size = new System.Drawing.Size(150, 21);
            this.labelKod_k_cError.AutoEllipsis = true;
            this.labelKod_k_cError.ForeColor = System.Drawing.Color.Red;
            this.labelKod_k_cError.Padding = new Padding(0, 0, 0, 0);
            this.labelKod_k_cError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlEhkType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_linkLabelExPriloha);
            this.Controls.Add(this.linkLabelExPriloha);
            this.Controls.Add(this.labelPrilohaError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.label_comboBoxTypedTyp_s_ehk);
            this.Controls.Add(this.comboBoxTypedTyp_s_ehk);
            this.Controls.Add(this.labelTyp_s_ehkError);
            this.Controls.Add(this.label_comboBoxTypedSpec_syst);
            this.Controls.Add(this.comboBoxTypedSpec_syst);
            this.Controls.Add(this.labelSpec_systError);
            this.Controls.Add(this.label_textBoxKod_k_c);
            this.Controls.Add(this.textBoxKod_k_c);
            this.Controls.Add(this.labelKod_k_cError);
            this.Name = "userControlEhkType";
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Text = "userControlEhkType";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
