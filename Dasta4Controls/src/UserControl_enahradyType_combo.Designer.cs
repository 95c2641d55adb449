using System.Xml.Schema;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
///<summary> enahradyType </summary>
namespace Dasta4	 {
    public partial class UserControl_enahradyType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public IContainer components = null;
        public LinkLabelEx linkLabelEx = new LinkLabelEx(){Name="linkLabelEx",Location=new Point(5,5),Size=new Size(300,21),Text="VETA",AutoEllipsis=true,Padding=new Padding(0,0,0,0),Margin=new Padding(0,0,0,0)};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnKlic",HeaderText="klic",DataPropertyName="klic"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnNazev",HeaderText="nazev",DataPropertyName="nazev"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnE_ccode",HeaderText="e_ccode",DataPropertyName="e_ccode"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnE_desc",HeaderText="e_desc",DataPropertyName="e_desc"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnE_csid",HeaderText="e_csid",DataPropertyName="e_csid"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnE_csver",HeaderText="e_csver",DataPropertyName="e_csver"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnPlati_od",HeaderText="plati_od",DataPropertyName="plati_od"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnPlati_do",HeaderText="plati_do",DataPropertyName="plati_do"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnPoradi",HeaderText="poradi",DataPropertyName="poradi"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnNe_epscis",HeaderText="ne_epscis",DataPropertyName="ne_epscis"};
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta = new DataGridViewTextBoxColumn(){Name="dataGridViewTextBoxColumnNe_dasta",HeaderText="ne_dasta",DataPropertyName="ne_dasta"};
        public DataGridViewEx dataGridViewExVETA = new DataGridViewEx() {
            Name="dataGridViewExVETA",
            Location=new Point(5,26),
            Size=new System.Drawing.Size(550, 0),
            AllowUserToAddRows=false,
            Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize,SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_nullableDatePickerDat_gen = new CheckBox() {
            Name="checkBox_nullableDatePickerDat_gen",
            Location=new Point(5,26),
            Size=new System.Drawing.Size(150, 21),
            Text="dat_gen",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public NullableDatePicker nullableDatePickerDat_gen = new NullableDatePicker() {
            Name="nullableDatePickerDat_gen",
            Location=new Point(156,26),
            Size=new System.Drawing.Size(300, 21),
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelDat_genError = new Label() {
            Name="labelDat_genError",
            Location=new Point(457,26),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_nullableTimePickerCas_gen = new CheckBox() {
            Name="checkBox_nullableTimePickerCas_gen",
            Location=new Point(5,47),
            Size=new System.Drawing.Size(150, 21),
            Text="cas_gen",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public NullableTimePicker nullableTimePickerCas_gen = new NullableTimePicker() {
            Name="nullableTimePickerCas_gen",
            Location=new Point(156,47),
            Size=new System.Drawing.Size(300, 21),
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelCas_genError = new Label() {
            Name="labelCas_genError",
            Location=new Point(457,47),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label label_textBoxVer_nclp = new Label() {
            Name="label_textBoxVer_nclp",
            Location=new Point(5,68),
            Size=new System.Drawing.Size(150, 21),
            Text="ver_nclp",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxVer_nclp = new TextBox() {
            Name="textBoxVer_nclp",
            Location=new Point(156,68),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelVer_nclpError = new Label() {
            Name="labelVer_nclpError",
            Location=new Point(457,68),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label label_textBoxVer_ds = new Label() {
            Name="label_textBoxVer_ds",
            Location=new Point(5,89),
            Size=new System.Drawing.Size(150, 21),
            Text="ver_ds",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxVer_ds = new TextBox() {
            Name="textBoxVer_ds",
            Location=new Point(156,89),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelVer_dsError = new Label() {
            Name="labelVer_dsError",
            Location=new Point(457,89),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_textBoxUzivatel = new CheckBox() {
            Name="checkBox_textBoxUzivatel",
            Location=new Point(5,110),
            Size=new System.Drawing.Size(150, 21),
            Text="uzivatel",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxUzivatel = new TextBox() {
            Name="textBoxUzivatel",
            Location=new Point(156,110),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelUzivatelError = new Label() {
            Name="labelUzivatelError",
            Location=new Point(457,110),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_textBoxCis_klic = new CheckBox() {
            Name="checkBox_textBoxCis_klic",
            Location=new Point(5,131),
            Size=new System.Drawing.Size(150, 21),
            Text="cis_klic",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxCis_klic = new TextBox() {
            Name="textBoxCis_klic",
            Location=new Point(156,131),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelCis_klicError = new Label() {
            Name="labelCis_klicError",
            Location=new Point(457,131),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_textBoxE_vsid = new CheckBox() {
            Name="checkBox_textBoxE_vsid",
            Location=new Point(5,152),
            Size=new System.Drawing.Size(150, 21),
            Text="e_vsid",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxE_vsid = new TextBox() {
            Name="textBoxE_vsid",
            Location=new Point(156,152),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelE_vsidError = new Label() {
            Name="labelE_vsidError",
            Location=new Point(457,152),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_textBoxE_vsname = new CheckBox() {
            Name="checkBox_textBoxE_vsname",
            Location=new Point(5,173),
            Size=new System.Drawing.Size(150, 21),
            Text="e_vsname",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxE_vsname = new TextBox() {
            Name="textBoxE_vsname",
            Location=new Point(156,173),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelE_vsnameError = new Label() {
            Name="labelE_vsnameError",
            Location=new Point(457,173),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public CheckBox checkBox_textBoxE_vsverid = new CheckBox() {
            Name="checkBox_textBoxE_vsverid",
            Location=new Point(5,194),
            Size=new System.Drawing.Size(150, 21),
            Text="e_vsverid",
            AutoEllipsis=true,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public TextBox textBoxE_vsverid = new TextBox() {
            Name="textBoxE_vsverid",
            Location=new Point(156,194),
            Size=new System.Drawing.Size(300, 21),
            BorderStyle=BorderStyle.FixedSingle,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public Label labelE_vsveridError = new Label() {
            Name="labelE_vsveridError",
            Location=new Point(457,194),
            Size=new System.Drawing.Size(150, 21),
            AutoEllipsis=true,
            ForeColor=Color.Red,
            Padding=new Padding(0,0,0,0),
            Margin=new Padding(0,0,0,0)
        };
        public void InitializeComponent() {
                    SuspendLayout();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnNazev, dataGridViewTextBoxColumnE_ccode, dataGridViewTextBoxColumnE_desc, dataGridViewTextBoxColumnE_csid, dataGridViewTextBoxColumnE_csver, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnNe_epscis, dataGridViewTextBoxColumnNe_dasta });
            dataGridViewExVETA.InitDragDropSupport();
            Controls.Add(linkLabelEx);
            Controls.Add(checkBox_nullableDatePickerDat_gen);
            Controls.Add(nullableDatePickerDat_gen);
            Controls.Add(labelDat_genError);
            Controls.Add(checkBox_nullableTimePickerCas_gen);
            Controls.Add(nullableTimePickerCas_gen);
            Controls.Add(labelCas_genError);
            Controls.Add(label_textBoxVer_nclp);
            Controls.Add(textBoxVer_nclp);
            Controls.Add(labelVer_nclpError);
            Controls.Add(label_textBoxVer_ds);
            Controls.Add(textBoxVer_ds);
            Controls.Add(labelVer_dsError);
            Controls.Add(checkBox_textBoxUzivatel);
            Controls.Add(textBoxUzivatel);
            Controls.Add(labelUzivatelError);
            Controls.Add(checkBox_textBoxCis_klic);
            Controls.Add(textBoxCis_klic);
            Controls.Add(labelCis_klicError);
            Controls.Add(checkBox_textBoxE_vsid);
            Controls.Add(textBoxE_vsid);
            Controls.Add(labelE_vsidError);
            Controls.Add(checkBox_textBoxE_vsname);
            Controls.Add(textBoxE_vsname);
            Controls.Add(labelE_vsnameError);
            Controls.Add(checkBox_textBoxE_vsverid);
            Controls.Add(textBoxE_vsverid);
            Controls.Add(labelE_vsveridError);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(610, 220);
            Name = "userControl_enahradyType";Padding=new Padding(5,5,5,5);Margin=new Padding(0,0,0,0);Text="userControl_enahradyType";
            ResumeLayout(false);
        }
    }
}
