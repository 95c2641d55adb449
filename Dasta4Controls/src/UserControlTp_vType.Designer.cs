#region Using
using obvaRel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using Console = System.Console;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
#endregion


namespace Dasta4
{
    public partial class UserControlTp_vType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {

        #region Properties
        public IContainer components;
        public System.Windows.Forms.Label label_textBoxId_vydejovypohyb;
        public System.Windows.Forms.TextBox textBoxId_vydejovypohyb;
        public System.Windows.Forms.Label labelId_vydejovypohybError;
        public System.Windows.Forms.Label label_textBoxNazev_tp;
        public System.Windows.Forms.TextBox textBoxNazev_tp;
        public System.Windows.Forms.Label labelNazev_tpError;
        public System.Windows.Forms.Label label_textBoxZkratka_tp;
        public System.Windows.Forms.TextBox textBoxZkratka_tp;
        public System.Windows.Forms.Label labelZkratka_tpError;
        public System.Windows.Forms.Label label_textBoxKomkod_tp;
        public System.Windows.Forms.TextBox textBoxKomkod_tp;
        public System.Windows.Forms.Label labelKomkod_tpError;
        public System.Windows.Forms.Label label_textBoxKod_zts;
        public System.Windows.Forms.TextBox textBoxKod_zts;
        public System.Windows.Forms.Label labelKod_ztsError;
        public System.Windows.Forms.Label label_textBoxCisloodber;
        public System.Windows.Forms.TextBox textBoxCisloodber;
        public System.Windows.Forms.Label labelCisloodberError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPorce;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPorce;
        public System.Windows.Forms.Label labelPorceError;
        public System.Windows.Forms.CheckBox checkBox_textBoxDuvod;
        public System.Windows.Forms.TextBox textBoxDuvod;
        public System.Windows.Forms.Label labelDuvodError;

        #endregion


        #region Codes
        #pragma warning disable 1591, 169
        public override IValidatable Validatable { get { return Model; } }
        public tp_vType Model { get; set; }
        #pragma warning restore 1591, 169
        #endregion


        #region UserControlDataContextXsd implementation
        public override string ToString()
        {
            var texts = new[]
            {
                components+"", label_textBoxId_vydejovypohyb+"", textBoxId_vydejovypohyb+"", labelId_vydejovypohybError+"",
    label_textBoxNazev_tp+"", textBoxNazev_tp+"", labelNazev_tpError+"", label_textBoxZkratka_tp+"", textBoxZkratka_tp+"", labelZkratka_tpError+"",
    label_textBoxKomkod_tp+"", textBoxKomkod_tp+"", labelKomkod_tpError+"", label_textBoxKod_zts+"", textBoxKod_zts+"", labelKod_ztsError+"",
    label_textBoxCisloodber+"", textBoxCisloodber+"", labelCisloodberError+"", checkBox_nullableBigIntegerTextBoxPorce+"", nullableBigIntegerTextBoxPorce+"",
    labelPorceError+"", checkBox_textBoxDuvod+"", textBoxDuvod+"", labelDuvodError+""
            };
            return texts.Where(o => o != "").Join(", ");
        }
        public override ValidationProfile Profile { get; set; }
        public override void Bind(IValidatable model) { BindExact((tp_vType)model); }
        public void BindExact(tp_vType model)
        {
            if (Model == model) return;
            Model = model;
            SetValidationResult(Model.ValidateId_vydejovypohyb, labelId_vydejovypohybError);
textBoxId_vydejovypohyb.Text = Model.id_vydejovypohyb;
textBoxId_vydejovypohyb.TextChanged += (o, e) => TextBoxId_vydejovypohybChanged();
textBoxId_vydejovypohyb.KeyUp += (o, e) => TextBoxId_vydejovypohybChanged();
SetValidationResult(Model.ValidateNazev_tp, labelNazev_tpError);
textBoxNazev_tp.Text = Model.nazev_tp;
textBoxNazev_tp.TextChanged += (o, e) => TextBoxNazev_tpChanged();
textBoxNazev_tp.KeyUp += (o, e) => TextBoxNazev_tpChanged();
SetValidationResult(Model.ValidateZkratka_tp, labelZkratka_tpError);
textBoxZkratka_tp.Text = Model.zkratka_tp;
textBoxZkratka_tp.TextChanged += (o, e) => TextBoxZkratka_tpChanged();
textBoxZkratka_tp.KeyUp += (o, e) => TextBoxZkratka_tpChanged();
SetValidationResult(Model.ValidateKomkod_tp, labelKomkod_tpError);
textBoxKomkod_tp.Text = Model.komkod_tp;
textBoxKomkod_tp.TextChanged += (o, e) => TextBoxKomkod_tpChanged();
textBoxKomkod_tp.KeyUp += (o, e) => TextBoxKomkod_tpChanged();
SetValidationResult(Model.ValidateKod_zts, labelKod_ztsError);
textBoxKod_zts.Text = Model.kod_zts;
textBoxKod_zts.TextChanged += (o, e) => TextBoxKod_ztsChanged();
textBoxKod_zts.KeyUp += (o, e) => TextBoxKod_ztsChanged();
SetValidationResult(Model.ValidateCisloodber, labelCisloodberError);
textBoxCisloodber.Text = Model.cisloodber;
textBoxCisloodber.TextChanged += (o, e) => TextBoxCisloodberChanged();
textBoxCisloodber.KeyUp += (o, e) => TextBoxCisloodberChanged();
SetValidationResult(Model.ValidatePorce, labelPorceError);
if (Model.porce.HasValue) nullableBigIntegerTextBoxPorce.Value = Model.porce.Value;
checkBox_nullableBigIntegerTextBoxPorce.Checked = nullableBigIntegerTextBoxPorce.Enabled = Model.porce.HasValue;
nullableBigIntegerTextBoxPorce.TextChanged += (o, e) => NullableBigIntegerTextBoxPorceChanged();
nullableBigIntegerTextBoxPorce.KeyUp += (o, e) => NullableBigIntegerTextBoxPorceChanged();
checkBox_nullableBigIntegerTextBoxPorce.CheckedChanged += (e, o) => { labelPorceError.Visible = nullableBigIntegerTextBoxPorce.Enabled = checkBox_nullableBigIntegerTextBoxPorce.Checked; 
    if (checkBox_nullableBigIntegerTextBoxPorce.Checked) 
    { Model.porce = nullableBigIntegerTextBoxPorce.Value; nullableBigIntegerTextBoxPorce.Select(); } else Model.porce = null; };
checkBox_nullableBigIntegerTextBoxPorce.Checked = nullableBigIntegerTextBoxPorce.Enabled = Model.porce.HasValue;
SetValidationResult(Model.ValidateDuvod, labelDuvodError);
textBoxDuvod.Text = Model.duvod;
checkBox_textBoxDuvod.Checked = textBoxDuvod.Enabled = Model.duvod != null;
textBoxDuvod.TextChanged += (o, e) => TextBoxDuvodChanged();
textBoxDuvod.KeyUp += (o, e) => TextBoxDuvodChanged();
checkBox_textBoxDuvod.CheckedChanged += (e, o) => { labelDuvodError.Visible = textBoxDuvod.Enabled = checkBox_textBoxDuvod.Checked; 
if (checkBox_textBoxDuvod.Checked) 
{ Model.duvod = textBoxDuvod.Text; textBoxDuvod.Select(); } else Model.duvod = null; };
checkBox_textBoxDuvod.Checked = textBoxDuvod.Enabled = Model.duvod != null;
Model.PropertyChanged += Model_PropertyChanged;
obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxId_vydejovypohybChanged()
        {
            Model.id_vydejovypohyb = textBoxId_vydejovypohyb.Text == "" ? null : textBoxId_vydejovypohyb.Text;
            SetValidationResult(Model.ValidateId_vydejovypohyb, labelId_vydejovypohybError);
        }
        public void TextBoxNazev_tpChanged()
        {
            Model.nazev_tp = textBoxNazev_tp.Text == "" ? null : textBoxNazev_tp.Text;
            SetValidationResult(Model.ValidateNazev_tp, labelNazev_tpError);
        }
        public void TextBoxZkratka_tpChanged()
        {
            Model.zkratka_tp = textBoxZkratka_tp.Text == "" ? null : textBoxZkratka_tp.Text;
            SetValidationResult(Model.ValidateZkratka_tp, labelZkratka_tpError);
        }
        public void TextBoxKomkod_tpChanged()
        {
            Model.komkod_tp = textBoxKomkod_tp.Text == "" ? null : textBoxKomkod_tp.Text;
            SetValidationResult(Model.ValidateKomkod_tp, labelKomkod_tpError);
        }
        public void TextBoxKod_ztsChanged()
        {
            Model.kod_zts = textBoxKod_zts.Text == "" ? null : textBoxKod_zts.Text;
            SetValidationResult(Model.ValidateKod_zts, labelKod_ztsError);
        }
        public void TextBoxCisloodberChanged()
        {
            Model.cisloodber = textBoxCisloodber.Text == "" ? null : textBoxCisloodber.Text;
            SetValidationResult(Model.ValidateCisloodber, labelCisloodberError);
        }
        public void NullableBigIntegerTextBoxPorceChanged()
        {
            Model.porce = nullableBigIntegerTextBoxPorce.Value;
            checkBox_nullableBigIntegerTextBoxPorce.Checked = Model.porce.HasValue;
            SetValidationResult(Model.ValidatePorce, labelPorceError);
        }
        public void TextBoxDuvodChanged()
        {
            Model.duvod = textBoxDuvod.Text == "" ? null : textBoxDuvod.Text;
            checkBox_textBoxDuvod.Checked = Model.duvod != null;
            SetValidationResult(Model.ValidateDuvod, labelDuvodError);
        }
        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "id_vydejovypohyb") { textBoxId_vydejovypohyb.Text = Model.id_vydejovypohyb; SetValidationResult(Model.ValidateId_vydejovypohyb, labelId_vydejovypohybError); return; }
            if (e.PropertyName == "nazev_tp") { textBoxNazev_tp.Text = Model.nazev_tp; SetValidationResult(Model.ValidateNazev_tp, labelNazev_tpError); return; }
            if (e.PropertyName == "zkratka_tp") { textBoxZkratka_tp.Text = Model.zkratka_tp; SetValidationResult(Model.ValidateZkratka_tp, labelZkratka_tpError); return; }
            if (e.PropertyName == "komkod_tp") { textBoxKomkod_tp.Text = Model.komkod_tp; SetValidationResult(Model.ValidateKomkod_tp, labelKomkod_tpError); return; }
            if (e.PropertyName == "kod_zts") { textBoxKod_zts.Text = Model.kod_zts; SetValidationResult(Model.ValidateKod_zts, labelKod_ztsError); return; }
            if (e.PropertyName == "cisloodber") { textBoxCisloodber.Text = Model.cisloodber; SetValidationResult(Model.ValidateCisloodber, labelCisloodberError); return; }
            if (e.PropertyName == "porce") { nullableBigIntegerTextBoxPorce.Value = Model.porce; SetValidationResult(Model.ValidatePorce, labelPorceError); return; }
            if (e.PropertyName == "duvod") { textBoxDuvod.Text = Model.duvod; SetValidationResult(Model.ValidateDuvod, labelDuvodError); return; }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxId_vydejovypohyb = new System.Windows.Forms.Label();
            this.textBoxId_vydejovypohyb = new System.Windows.Forms.TextBox();
            this.labelId_vydejovypohybError = new System.Windows.Forms.Label();
            this.label_textBoxNazev_tp = new System.Windows.Forms.Label();
            this.textBoxNazev_tp = new System.Windows.Forms.TextBox();
            this.labelNazev_tpError = new System.Windows.Forms.Label();
            this.label_textBoxZkratka_tp = new System.Windows.Forms.Label();
            this.textBoxZkratka_tp = new System.Windows.Forms.TextBox();
            this.labelZkratka_tpError = new System.Windows.Forms.Label();
            this.label_textBoxKomkod_tp = new System.Windows.Forms.Label();
            this.textBoxKomkod_tp = new System.Windows.Forms.TextBox();
            this.labelKomkod_tpError = new System.Windows.Forms.Label();
            this.label_textBoxKod_zts = new System.Windows.Forms.Label();
            this.textBoxKod_zts = new System.Windows.Forms.TextBox();
            this.labelKod_ztsError = new System.Windows.Forms.Label();
            this.label_textBoxCisloodber = new System.Windows.Forms.Label();
            this.textBoxCisloodber = new System.Windows.Forms.TextBox();
            this.labelCisloodberError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPorce = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPorce = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPorceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDuvod = new System.Windows.Forms.CheckBox();
            this.textBoxDuvod = new System.Windows.Forms.TextBox();
            this.labelDuvodError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            //this
            this.Controls.Add(this.label_textBoxId_vydejovypohyb);
            this.Controls.Add(this.textBoxId_vydejovypohyb);
            this.Controls.Add(this.labelId_vydejovypohybError);
            this.Controls.Add(this.label_textBoxNazev_tp);
            this.Controls.Add(this.textBoxNazev_tp);
            this.Controls.Add(this.labelNazev_tpError);
            this.Controls.Add(this.label_textBoxZkratka_tp);
            this.Controls.Add(this.textBoxZkratka_tp);
            this.Controls.Add(this.labelZkratka_tpError);
            this.Controls.Add(this.label_textBoxKomkod_tp);
            this.Controls.Add(this.textBoxKomkod_tp);
            this.Controls.Add(this.labelKomkod_tpError);
            this.Controls.Add(this.label_textBoxKod_zts);
            this.Controls.Add(this.textBoxKod_zts);
            this.Controls.Add(this.labelKod_ztsError);
            this.Controls.Add(this.label_textBoxCisloodber);
            this.Controls.Add(this.textBoxCisloodber);
            this.Controls.Add(this.labelCisloodberError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPorce);
            this.Controls.Add(this.nullableBigIntegerTextBoxPorce);
            this.Controls.Add(this.labelPorceError);
            this.Controls.Add(this.checkBox_textBoxDuvod);
            this.Controls.Add(this.textBoxDuvod);
            this.Controls.Add(this.labelDuvodError);
			// 
			// label_textBoxId_vydejovypohyb
			// 
			this.label_textBoxId_vydejovypohyb.Name = "label_textBoxId_vydejovypohyb";
			this.label_textBoxId_vydejovypohyb.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxId_vydejovypohyb.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxId_vydejovypohyb.Text = "id_vydejovypohyb";
			this.label_textBoxId_vydejovypohyb.AutoEllipsis = true;
			this.label_textBoxId_vydejovypohyb.Padding = new Padding(0,0,0,0);
			this.label_textBoxId_vydejovypohyb.Margin = new Padding(0,0,0,0);
			// 
			// textBoxId_vydejovypohyb
			// 
			this.textBoxId_vydejovypohyb.Name = "textBoxId_vydejovypohyb";
			this.textBoxId_vydejovypohyb.Location = new System.Drawing.Point(156, 5);
			this.textBoxId_vydejovypohyb.Size = new System.Drawing.Size(300, 21);
			this.textBoxId_vydejovypohyb.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxId_vydejovypohyb.Padding = new Padding(0, 0, 0, 0);
			this.textBoxId_vydejovypohyb.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelId_vydejovypohybError
			// 
			this.labelId_vydejovypohybError.Name = "labelId_vydejovypohybError";
			this.labelId_vydejovypohybError.Location = new System.Drawing.Point(457, 5);
			this.labelId_vydejovypohybError.Size = new System.Drawing.Size(150, 21);
			this.labelId_vydejovypohybError.AutoEllipsis = true;
			this.labelId_vydejovypohybError.ForeColor = Color.Red;
			this.labelId_vydejovypohybError.Padding = new Padding(0,0,0,0);
			this.labelId_vydejovypohybError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev_tp
			// 
			this.label_textBoxNazev_tp.Name = "label_textBoxNazev_tp";
			this.label_textBoxNazev_tp.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxNazev_tp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev_tp.Text = "nazev_tp";
			this.label_textBoxNazev_tp.AutoEllipsis = true;
			this.label_textBoxNazev_tp.Padding = new Padding(0,0,0,0);
			this.label_textBoxNazev_tp.Margin = new Padding(0,0,0,0);
			// 
			// textBoxNazev_tp
			// 
			this.textBoxNazev_tp.Name = "textBoxNazev_tp";
			this.textBoxNazev_tp.Location = new System.Drawing.Point(156, 26);
			this.textBoxNazev_tp.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev_tp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNazev_tp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNazev_tp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNazev_tpError
			// 
			this.labelNazev_tpError.Name = "labelNazev_tpError";
			this.labelNazev_tpError.Location = new System.Drawing.Point(457, 26);
			this.labelNazev_tpError.Size = new System.Drawing.Size(150, 21);
			this.labelNazev_tpError.AutoEllipsis = true;
			this.labelNazev_tpError.ForeColor = Color.Red;
			this.labelNazev_tpError.Padding = new Padding(0,0,0,0);
			this.labelNazev_tpError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxZkratka_tp
			// 
			this.label_textBoxZkratka_tp.Name = "label_textBoxZkratka_tp";
			this.label_textBoxZkratka_tp.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxZkratka_tp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxZkratka_tp.Text = "zkratka_tp";
			this.label_textBoxZkratka_tp.AutoEllipsis = true;
			this.label_textBoxZkratka_tp.Padding = new Padding(0,0,0,0);
			this.label_textBoxZkratka_tp.Margin = new Padding(0,0,0,0);
			// 
			// textBoxZkratka_tp
			// 
			this.textBoxZkratka_tp.Name = "textBoxZkratka_tp";
			this.textBoxZkratka_tp.Location = new System.Drawing.Point(156, 47);
			this.textBoxZkratka_tp.Size = new System.Drawing.Size(300, 21);
			this.textBoxZkratka_tp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZkratka_tp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxZkratka_tp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelZkratka_tpError
			// 
			this.labelZkratka_tpError.Name = "labelZkratka_tpError";
			this.labelZkratka_tpError.Location = new System.Drawing.Point(457, 47);
			this.labelZkratka_tpError.Size = new System.Drawing.Size(150, 21);
			this.labelZkratka_tpError.AutoEllipsis = true;
			this.labelZkratka_tpError.ForeColor = Color.Red;
			this.labelZkratka_tpError.Padding = new Padding(0,0,0,0);
			this.labelZkratka_tpError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxKomkod_tp
			// 
			this.label_textBoxKomkod_tp.Name = "label_textBoxKomkod_tp";
			this.label_textBoxKomkod_tp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxKomkod_tp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKomkod_tp.Text = "komkod_tp";
			this.label_textBoxKomkod_tp.AutoEllipsis = true;
			this.label_textBoxKomkod_tp.Padding = new Padding(0,0,0,0);
			this.label_textBoxKomkod_tp.Margin = new Padding(0,0,0,0);
			// 
			// textBoxKomkod_tp
			// 
			this.textBoxKomkod_tp.Name = "textBoxKomkod_tp";
			this.textBoxKomkod_tp.Location = new System.Drawing.Point(156, 68);
			this.textBoxKomkod_tp.Size = new System.Drawing.Size(300, 21);
			this.textBoxKomkod_tp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKomkod_tp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKomkod_tp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKomkod_tpError
			// 
			this.labelKomkod_tpError.Name = "labelKomkod_tpError";
			this.labelKomkod_tpError.Location = new System.Drawing.Point(457, 68);
			this.labelKomkod_tpError.Size = new System.Drawing.Size(150, 21);
			this.labelKomkod_tpError.AutoEllipsis = true;
			this.labelKomkod_tpError.ForeColor = Color.Red;
			this.labelKomkod_tpError.Padding = new Padding(0,0,0,0);
			this.labelKomkod_tpError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxKod_zts
			// 
			this.label_textBoxKod_zts.Name = "label_textBoxKod_zts";
			this.label_textBoxKod_zts.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxKod_zts.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod_zts.Text = "kod_zts";
			this.label_textBoxKod_zts.AutoEllipsis = true;
			this.label_textBoxKod_zts.Padding = new Padding(0,0,0,0);
			this.label_textBoxKod_zts.Margin = new Padding(0,0,0,0);
			// 
			// textBoxKod_zts
			// 
			this.textBoxKod_zts.Name = "textBoxKod_zts";
			this.textBoxKod_zts.Location = new System.Drawing.Point(156, 89);
			this.textBoxKod_zts.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_zts.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKod_zts.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKod_zts.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKod_ztsError
			// 
			this.labelKod_ztsError.Name = "labelKod_ztsError";
			this.labelKod_ztsError.Location = new System.Drawing.Point(457, 89);
			this.labelKod_ztsError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_ztsError.AutoEllipsis = true;
			this.labelKod_ztsError.ForeColor = Color.Red;
			this.labelKod_ztsError.Padding = new Padding(0,0,0,0);
			this.labelKod_ztsError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxCisloodber
			// 
			this.label_textBoxCisloodber.Name = "label_textBoxCisloodber";
			this.label_textBoxCisloodber.Location = new System.Drawing.Point(5, 110);
			this.label_textBoxCisloodber.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxCisloodber.Text = "cisloodber";
			this.label_textBoxCisloodber.AutoEllipsis = true;
			this.label_textBoxCisloodber.Padding = new Padding(0,0,0,0);
			this.label_textBoxCisloodber.Margin = new Padding(0,0,0,0);
			// 
			// textBoxCisloodber
			// 
			this.textBoxCisloodber.Name = "textBoxCisloodber";
			this.textBoxCisloodber.Location = new System.Drawing.Point(156, 110);
			this.textBoxCisloodber.Size = new System.Drawing.Size(300, 21);
			this.textBoxCisloodber.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCisloodber.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCisloodber.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCisloodberError
			// 
			this.labelCisloodberError.Name = "labelCisloodberError";
			this.labelCisloodberError.Location = new System.Drawing.Point(457, 110);
			this.labelCisloodberError.Size = new System.Drawing.Size(150, 21);
			this.labelCisloodberError.AutoEllipsis = true;
			this.labelCisloodberError.ForeColor = Color.Red;
			this.labelCisloodberError.Padding = new Padding(0,0,0,0);
			this.labelCisloodberError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPorce
			// 
			this.checkBox_nullableBigIntegerTextBoxPorce.Name = "checkBox_nullableBigIntegerTextBoxPorce";
			this.checkBox_nullableBigIntegerTextBoxPorce.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxPorce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPorce.Text = "porce";
			this.checkBox_nullableBigIntegerTextBoxPorce.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPorce.Padding = new Padding(0,0,0,0);
			this.checkBox_nullableBigIntegerTextBoxPorce.Margin = new Padding(0,0,0,0);
			// 
			// nullableBigIntegerTextBoxPorce
			// 
			this.nullableBigIntegerTextBoxPorce.Name = "nullableBigIntegerTextBoxPorce";
			this.nullableBigIntegerTextBoxPorce.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxPorce.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPorce.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPorce.Padding = new Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPorce.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPorceError
			// 
			this.labelPorceError.Name = "labelPorceError";
			this.labelPorceError.Location = new System.Drawing.Point(457, 131);
			this.labelPorceError.Size = new System.Drawing.Size(150, 21);
			this.labelPorceError.AutoEllipsis = true;
			this.labelPorceError.ForeColor = Color.Red;
			this.labelPorceError.Padding = new Padding(0,0,0,0);
			this.labelPorceError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxDuvod
			// 
			this.checkBox_textBoxDuvod.Name = "checkBox_textBoxDuvod";
			this.checkBox_textBoxDuvod.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxDuvod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDuvod.Text = "duvod";
			this.checkBox_textBoxDuvod.AutoEllipsis = true;
			this.checkBox_textBoxDuvod.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxDuvod.Margin = new Padding(0,0,0,0);
			// 
			// textBoxDuvod
			// 
			this.textBoxDuvod.Name = "textBoxDuvod";
			this.textBoxDuvod.Location = new System.Drawing.Point(156, 152);
			this.textBoxDuvod.Size = new System.Drawing.Size(300, 21);
			this.textBoxDuvod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDuvod.Padding = new Padding(0, 0, 0, 0);
			this.textBoxDuvod.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelDuvodError
			// 
			this.labelDuvodError.Name = "labelDuvodError";
			this.labelDuvodError.Location = new System.Drawing.Point(457, 152);
			this.labelDuvodError.Size = new System.Drawing.Size(150, 21);
			this.labelDuvodError.AutoEllipsis = true;
			this.labelDuvodError.ForeColor = Color.Red;
			this.labelDuvodError.Padding = new Padding(0,0,0,0);
			this.labelDuvodError.Margin = new Padding(0, 0, 0, 0);
			// 
			// UserControlTp_vType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControlTp_vType";
			this.ClientSize = new System.Drawing.Size(610, 178);
			this.Text = "userControlTp_vType";
			

            this.ResumeLayout(false);
        }
        #pragma warning restore 1591


        #endregion
    }
}
