using System.Linq;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    partial class UserControlPovolaniType
    {
		public System.ComponentModel.IContainer components;

		public System.Windows.Forms.CheckBox checkBox_textBoxPovolani_text;

		public System.Windows.Forms.TextBox textBoxPovolani_text;

		public System.Windows.Forms.Label labelPovolani_textError;

		public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;

		public LinkLabelEx linkLabelExAutor;

		public System.Windows.Forms.Label labelAutorError;

		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_od;

		public DatDuPicker dateTimePickerWithPrecisionDat_od;

		public System.Windows.Forms.Label labelDat_odError;

		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_do;

		public DatDuPicker dateTimePickerWithPrecisionDat_do;

		public System.Windows.Forms.Label labelDat_doError;

		public System.Windows.Forms.CheckBox checkBox_linkLabelExPovolaniAny;

		public LinkLabelEx linkLabelExPovolaniAny;

		public System.Windows.Forms.Label labelPovolaniAnyError;

		public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;

		public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;

		public System.Windows.Forms.Label labelDat_abError;

        public void InitializeComponent()
        {
            checkBox_textBoxPovolani_text = new System.Windows.Forms.CheckBox();
            textBoxPovolani_text = new System.Windows.Forms.TextBox();
            labelPovolani_textError = new System.Windows.Forms.Label();
            checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            linkLabelExAutor = new LinkLabelEx();
            labelAutorError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_od = new System.Windows.Forms.CheckBox();
            this.labelDat_odError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_do = new System.Windows.Forms.CheckBox();
            this.labelDat_doError = new System.Windows.Forms.Label();
            checkBox_linkLabelExPovolaniAny = new System.Windows.Forms.CheckBox();
            linkLabelExPovolaniAny = new LinkLabelEx();
            labelPovolaniAnyError = new System.Windows.Forms.Label();
            checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            nullableDateTimePickerExDat_ab = new NullableDateTimePickerEx();
            labelDat_abError = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // checkBox_textBoxPovolani_text
            // 
            checkBox_textBoxPovolani_text.Name = "checkBox_textBoxPovolani_text";
            checkBox_textBoxPovolani_text.Location = new System.Drawing.Point(5, 5);
            checkBox_textBoxPovolani_text.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPovolani_text.Text = "povolání pacienta - text";
            checkBox_textBoxPovolani_text.AutoEllipsis = true;
            checkBox_textBoxPovolani_text.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#povolani_text_pok\">povolani_text - pokyny</a>", null );
            checkBox_textBoxPovolani_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPovolani_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPovolani_text
            // 
            textBoxPovolani_text.Name = "textBoxPovolani_text";
            textBoxPovolani_text.Location = new System.Drawing.Point(156, 5);
            textBoxPovolani_text.Size = new System.Drawing.Size(300, 21);
            textBoxPovolani_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPovolani_text.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#povolani_text_pok\">povolani_text - pokyny</a>", null );
            textBoxPovolani_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPovolani_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPovolani_textError
            // 
            labelPovolani_textError.Name = "labelPovolani_textError";
            labelPovolani_textError.Location = new System.Drawing.Point(457, 5);
            labelPovolani_textError.Size = new System.Drawing.Size(150, 21);
            labelPovolani_textError.AutoEllipsis = true;
            labelPovolani_textError.ForeColor = System.Drawing.Color.Red;
            labelPovolani_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPovolani_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAutor
            // 
            checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 26);
            checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
            checkBox_linkLabelExAutor.AutoEllipsis = true;
            checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#autor_pok\">autor - pokyny</a>", null );
            checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAutor
            // 
            linkLabelExAutor.Name = "linkLabelExAutor";
            linkLabelExAutor.Location = new System.Drawing.Point(156, 26);
            linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            linkLabelExAutor.Text = "Zobrazit";
            linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#autor_pok\">autor - pokyny</a>", null );
            linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAutorError
            // 
            labelAutorError.Name = "labelAutorError";
            labelAutorError.Location = new System.Drawing.Point(457, 26);
            labelAutorError.Size = new System.Drawing.Size(150, 21);
            labelAutorError.AutoEllipsis = true;
            labelAutorError.ForeColor = System.Drawing.Color.Red;
            labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_od
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_od.Name = "checkBox_dateTimePickerWithPrecisionDat_od";
            this.checkBox_dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Text = "datum - od";
            this.checkBox_dateTimePickerWithPrecisionDat_od.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: od kdy je údaj platný;", null );
            this.checkBox_dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_odError
            // 
            this.labelDat_odError.Name = "labelDat_odError";
            this.labelDat_odError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_odError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_odError.AutoEllipsis = true;
            this.labelDat_odError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_do
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_do.Name = "checkBox_dateTimePickerWithPrecisionDat_do";
            this.checkBox_dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(5, 68);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Text = "datum - do";
            this.checkBox_dateTimePickerWithPrecisionDat_do.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud;", null );
            this.checkBox_dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_doError
            // 
            this.labelDat_doError.Name = "labelDat_doError";
            this.labelDat_doError.Location = new System.Drawing.Point(457, 68);
            this.labelDat_doError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_doError.AutoEllipsis = true;
            this.labelDat_doError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPovolaniAny
            // 
            checkBox_linkLabelExPovolaniAny.Name = "checkBox_linkLabelExPovolaniAny";
            checkBox_linkLabelExPovolaniAny.Location = new System.Drawing.Point(5, 89);
            checkBox_linkLabelExPovolaniAny.Size = new System.Drawing.Size(150, 21);
            checkBox_linkLabelExPovolaniAny.Text = "firemní blok";
            checkBox_linkLabelExPovolaniAny.AutoEllipsis = true;
            checkBox_linkLabelExPovolaniAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null );
            checkBox_linkLabelExPovolaniAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_linkLabelExPovolaniAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPovolaniAny
            // 
            linkLabelExPovolaniAny.Name = "linkLabelExPovolaniAny";
            linkLabelExPovolaniAny.Location = new System.Drawing.Point(156, 89);
            linkLabelExPovolaniAny.Size = new System.Drawing.Size(300, 21);
            linkLabelExPovolaniAny.Text = "Zobrazit";
            linkLabelExPovolaniAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null );
            linkLabelExPovolaniAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelExPovolaniAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPovolaniAnyError
            // 
            labelPovolaniAnyError.Name = "labelPovolaniAnyError";
            labelPovolaniAnyError.Location = new System.Drawing.Point(457, 89);
            labelPovolaniAnyError.Size = new System.Drawing.Size(150, 21);
            labelPovolaniAnyError.AutoEllipsis = true;
            labelPovolaniAnyError.ForeColor = System.Drawing.Color.Red;
            labelPovolaniAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPovolaniAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDateTimePickerExDat_ab
            // 
            checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 110);
            checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
            checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null );
            checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDateTimePickerExDat_ab
            // 
            nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 110);
            nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null );
            nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_abError
            // 
            labelDat_abError.Name = "labelDat_abError";
            labelDat_abError.Location = new System.Drawing.Point(457, 110);
            labelDat_abError.Size = new System.Drawing.Size(150, 21);
            labelDat_abError.AutoEllipsis = true;
            labelDat_abError.ForeColor = System.Drawing.Color.Red;
            labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlPovolaniType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(checkBox_textBoxPovolani_text);
            Controls.Add(textBoxPovolani_text);
            Controls.Add(labelPovolani_textError);
            Controls.Add(checkBox_linkLabelExAutor);
            Controls.Add(linkLabelExAutor);
            Controls.Add(labelAutorError);
            Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_od);
            Controls.Add(dateTimePickerWithPrecisionDat_od);
            Controls.Add(this.labelDat_odError);
            Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_do);
            Controls.Add(dateTimePickerWithPrecisionDat_do);
            Controls.Add(this.labelDat_doError);
            Controls.Add(checkBox_linkLabelExPovolaniAny);
            Controls.Add(linkLabelExPovolaniAny);
            Controls.Add(labelPovolaniAnyError);
            Controls.Add(checkBox_nullableDateTimePickerExDat_ab);
            Controls.Add(nullableDateTimePickerExDat_ab);
            Controls.Add(labelDat_abError);
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 136);
            Name = "userControlPovolaniType";
            Text = "userControlPovolaniType";
            ResumeLayout(false);
        }
        public void Init_dateTimePickerWithPrecisionDat_od()
        {
            dateTimePickerWithPrecisionDat_od = new DatDuPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_od);
            dateTimePickerWithPrecisionDat_od.Name = "dateTimePickerWithPrecisionDat_od";
            dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(156, 47);
            dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: od kdy je údaj platný;", null );
            dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        public void Init_dateTimePickerWithPrecisionDat_do()
        {
            dateTimePickerWithPrecisionDat_do = new DatDuPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_do);
            dateTimePickerWithPrecisionDat_do.Name = "dateTimePickerWithPrecisionDat_do";
            dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(156, 68);
            dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud;", null );
            dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        public override string ToString() => 
        new[]
        {
components + ""
,checkBox_textBoxPovolani_text + ""
,textBoxPovolani_text + ""
,labelPovolani_textError + ""
,checkBox_linkLabelExAutor + ""
,linkLabelExAutor + ""
,labelAutorError + ""
,checkBox_dateTimePickerWithPrecisionDat_od + ""
,dateTimePickerWithPrecisionDat_od + ""
,labelDat_odError + ""
,checkBox_dateTimePickerWithPrecisionDat_do + ""
,dateTimePickerWithPrecisionDat_do + ""
,labelDat_doError + ""
,checkBox_linkLabelExPovolaniAny + ""
,linkLabelExPovolaniAny + ""
,labelPovolaniAnyError + ""
,checkBox_nullableDateTimePickerExDat_ab + ""
,nullableDateTimePickerExDat_ab + ""
,labelDat_abError + ""
        }.Where(o=>o!="").Join(", ");
    }
}
