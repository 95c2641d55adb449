using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
namespace Dasta4
{
    partial class UserControlAnam_vykType
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        public System.ComponentModel.IContainer components;

        public LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_form;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysledek;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomplikace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdrav_prost;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vyk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInfo_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd;
        public DataGridViewEx dataGridViewExChv;
        public System.Windows.Forms.CheckBox checkBox_textBoxVyk_souhrn_text;
        public System.Windows.Forms.TextBox textBoxVyk_souhrn_text;
        public System.Windows.Forms.Label labelVyk_souhrn_textError;
        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnAlv_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAlv_form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvod_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVysledek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKomplikace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZdrav_prost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vyk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChvAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChvps_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChvps_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInfo_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_oprav_sd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExChv = new DataGridViewEx();

            this.checkBox_textBoxVyk_souhrn_text = new System.Windows.Forms.CheckBox();
            this.textBoxVyk_souhrn_text = new System.Windows.Forms.TextBox();
            this.labelVyk_souhrn_textError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // userControlAnam_vykType
            // 
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_textBoxVyk_souhrn_text);
            this.Controls.Add(this.textBoxVyk_souhrn_text);
            this.Controls.Add(this.labelVyk_souhrn_textError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "významné výkony";
            this.linkLabelEx.SetToolTip("Podrobný popis mapování na položky bloku chv - viz TAB 1.", null);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnAlv_text
            // 
            this.dataGridViewTextBoxColumnAlv_text.Name = "dataGridViewTextBoxColumnAlv_text";
            this.dataGridViewTextBoxColumnAlv_text.HeaderText = "anatomická lokalizace výkonu - text";
            this.dataGridViewTextBoxColumnAlv_text.DataPropertyName = "alv_text";
            // 
            // dataGridViewTextBoxColumnAlv_form
            // 
            this.dataGridViewTextBoxColumnAlv_form.Name = "dataGridViewTextBoxColumnAlv_form";
            this.dataGridViewTextBoxColumnAlv_form.HeaderText = "anatomická lokalizace výkonu - formalizovaně";
            this.dataGridViewTextBoxColumnAlv_form.DataPropertyName = "alv_form";
            // 
            // dataGridViewTextBoxColumnDuvod_text
            // 
            this.dataGridViewTextBoxColumnDuvod_text.Name = "dataGridViewTextBoxColumnDuvod_text";
            this.dataGridViewTextBoxColumnDuvod_text.HeaderText = "důvod provedení výkonu - text";
            this.dataGridViewTextBoxColumnDuvod_text.DataPropertyName = "duvod_text";
            // 
            // dataGridViewTextBoxColumnDuvod_kod
            // 
            this.dataGridViewTextBoxColumnDuvod_kod.Name = "dataGridViewTextBoxColumnDuvod_kod";
            this.dataGridViewTextBoxColumnDuvod_kod.HeaderText = "důvod provedení výkonu - kód";
            this.dataGridViewTextBoxColumnDuvod_kod.DataPropertyName = "duvod_kod";
            // 
            // dataGridViewTextBoxColumnVysledek
            // 
            this.dataGridViewTextBoxColumnVysledek.Name = "dataGridViewTextBoxColumnVysledek";
            this.dataGridViewTextBoxColumnVysledek.HeaderText = "výsledek výkonu";
            this.dataGridViewTextBoxColumnVysledek.DataPropertyName = "vysledek";
            // 
            // dataGridViewTextBoxColumnKomplikace
            // 
            this.dataGridViewTextBoxColumnKomplikace.Name = "dataGridViewTextBoxColumnKomplikace";
            this.dataGridViewTextBoxColumnKomplikace.HeaderText = "komplikace výkonu";
            this.dataGridViewTextBoxColumnKomplikace.DataPropertyName = "komplikace";
            // 
            // dataGridViewTextBoxColumnZdrav_prost
            // 
            this.dataGridViewTextBoxColumnZdrav_prost.Name = "dataGridViewTextBoxColumnZdrav_prost";
            this.dataGridViewTextBoxColumnZdrav_prost.HeaderText = "zdravotnický prostředek";
            this.dataGridViewTextBoxColumnZdrav_prost.DataPropertyName = "zdrav_prost";
            // 
            // dataGridViewTextBoxColumnAutor
            // 
            this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje";
            this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnDat_vyk
            // 
            this.dataGridViewTextBoxColumnDat_vyk.Name = "dataGridViewTextBoxColumnDat_vyk";
            this.dataGridViewTextBoxColumnDat_vyk.HeaderText = "datum výkonu";
            this.dataGridViewTextBoxColumnDat_vyk.DataPropertyName = "dat_vyk";
            // 
            // dataGridViewTextBoxColumnIid
            // 
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            // 
            // dataGridViewTextBoxColumnChvAny
            // 
            this.dataGridViewTextBoxColumnChvAny.Name = "dataGridViewTextBoxColumnChvAny";
            this.dataGridViewTextBoxColumnChvAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnChvAny.DataPropertyName = "chvAny";
            // 
            // dataGridViewTextBoxColumnTyp
            // 
            this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            this.dataGridViewTextBoxColumnTyp.HeaderText = "typ informace";
            this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnChvps_klic
            // 
            this.dataGridViewTextBoxColumnChvps_klic.Name = "dataGridViewTextBoxColumnChvps_klic";
            this.dataGridViewTextBoxColumnChvps_klic.HeaderText = "chirurgický či jiný významný výkon dle PS - klíč";
            this.dataGridViewTextBoxColumnChvps_klic.DataPropertyName = "chvps_klic";
            // 
            // dataGridViewTextBoxColumnChvps_text
            // 
            this.dataGridViewTextBoxColumnChvps_text.Name = "dataGridViewTextBoxColumnChvps_text";
            this.dataGridViewTextBoxColumnChvps_text.HeaderText = "chirurgický či jiný významný výkon dle PS - text";
            this.dataGridViewTextBoxColumnChvps_text.DataPropertyName = "chvps_text";
            // 
            // dataGridViewTextBoxColumnInfo_text
            // 
            this.dataGridViewTextBoxColumnInfo_text.Name = "dataGridViewTextBoxColumnInfo_text";
            this.dataGridViewTextBoxColumnInfo_text.HeaderText = "doplňující informace a poznámky k výkonu";
            this.dataGridViewTextBoxColumnInfo_text.DataPropertyName = "info_text";
            // 
            // dataGridViewTextBoxColumnDat_ab
            // 
            this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
            this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace údaje";
            this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
            // 
            // dataGridViewTextBoxColumnInd_oprav_sd
            // 
            this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
            this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
            this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
            // 
            // dataGridViewExChv
            // 
            this.dataGridViewExChv.Name = "dataGridViewExChv";
            this.dataGridViewExChv.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExChv.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExChv.AllowUserToAddRows = false;
            this.dataGridViewExChv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExChv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExChv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExChv.InitDragDropSupport();
            this.dataGridViewExChv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumnAlv_text,
                this.dataGridViewTextBoxColumnAlv_form,
                this.dataGridViewTextBoxColumnDuvod_text,
                this.dataGridViewTextBoxColumnDuvod_kod,
                this.dataGridViewTextBoxColumnVysledek,
                this.dataGridViewTextBoxColumnKomplikace,
                this.dataGridViewTextBoxColumnZdrav_prost,
                this.dataGridViewTextBoxColumnAutor,
                this.dataGridViewTextBoxColumnDat_vyk,
                this.dataGridViewTextBoxColumnIid,
                this.dataGridViewTextBoxColumnChvAny,
                this.dataGridViewTextBoxColumnTyp,
                this.dataGridViewTextBoxColumnChvps_klic,
                this.dataGridViewTextBoxColumnChvps_text,
                this.dataGridViewTextBoxColumnInfo_text,
                this.dataGridViewTextBoxColumnDat_ab,
                this.dataGridViewTextBoxColumnInd_oprav_sd
            });
            this.dataGridViewExChv.SetToolTip("Podrobný popis mapování na položky bloku chv - viz TAB 1.", null);
            this.dataGridViewExChv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExChv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVyk_souhrn_text
            // 
            this.checkBox_textBoxVyk_souhrn_text.AutoEllipsis = true;
            this.checkBox_textBoxVyk_souhrn_text.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxVyk_souhrn_text.Name = "checkBox_textBoxVyk_souhrn_text";
            this.checkBox_textBoxVyk_souhrn_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVyk_souhrn_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVyk_souhrn_text.Text = "významné výkony - souhrnný text";
            this.checkBox_textBoxVyk_souhrn_text.SetToolTip("fakultativní textové sdělení", null);
            this.checkBox_textBoxVyk_souhrn_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVyk_souhrn_text
            // 
            this.textBoxVyk_souhrn_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVyk_souhrn_text.Location = new System.Drawing.Point(156, 26);
            this.textBoxVyk_souhrn_text.Name = "textBoxVyk_souhrn_text";
            this.textBoxVyk_souhrn_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVyk_souhrn_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxVyk_souhrn_text.SetToolTip("fakultativní textové sdělení", null);
            this.textBoxVyk_souhrn_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVyk_souhrn_textError
            // 
            this.labelVyk_souhrn_textError.AutoEllipsis = true;
            this.labelVyk_souhrn_textError.ForeColor = System.Drawing.Color.Red;
            this.labelVyk_souhrn_textError.Location = new System.Drawing.Point(457, 26);
            this.labelVyk_souhrn_textError.Name = "labelVyk_souhrn_textError";
            this.labelVyk_souhrn_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVyk_souhrn_textError.Size = new System.Drawing.Size(150, 21);
            this.labelVyk_souhrn_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlAnam_vykType
            // 
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlAnam_vykType";
            this.Text = "userControlAnam_vykType";
            this.ResumeLayout(false);

        }

        #endregion

        public override string ToString() {
            return new string[] { 
            string.Concat(components), 
            string.Concat(linkLabelEx), 
            string.Concat(dataGridViewTextBoxColumnAlv_text), 
            string.Concat(dataGridViewTextBoxColumnAlv_form), 
            string.Concat(dataGridViewTextBoxColumnDuvod_text), 
            string.Concat(dataGridViewTextBoxColumnDuvod_kod), 
            string.Concat(dataGridViewTextBoxColumnVysledek), 
            string.Concat(dataGridViewTextBoxColumnKomplikace), 
            string.Concat(dataGridViewTextBoxColumnZdrav_prost), 
            string.Concat(dataGridViewTextBoxColumnAutor), 
            string.Concat(dataGridViewTextBoxColumnDat_vyk), 
            string.Concat(dataGridViewTextBoxColumnIid), 
            string.Concat(dataGridViewTextBoxColumnChvAny), 
            string.Concat(dataGridViewTextBoxColumnTyp), 
            string.Concat(dataGridViewTextBoxColumnChvps_klic), 
            string.Concat(dataGridViewTextBoxColumnChvps_text), 
            string.Concat(dataGridViewTextBoxColumnInfo_text), 
            string.Concat(dataGridViewTextBoxColumnDat_ab), 
            string.Concat(dataGridViewTextBoxColumnInd_oprav_sd), 
            string.Concat(dataGridViewExChv), 
            string.Concat(checkBox_textBoxVyk_souhrn_text), 
            string.Concat(textBoxVyk_souhrn_text), 
            string.Concat(labelVyk_souhrn_textError)}.Where(o => o != "").Join(", ");
        }

    }
}
