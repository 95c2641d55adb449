namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Drawing;
    using obvaRel.Util;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using UzisU = Dasta4.Uzis;
    
    
    /// <summary>
    /// Ovládání pro entitu typu ciselnikKrajOkresType (representing XML element 'ciselnikKrajOkres'), obsahující 
    /// <li>1 vnitřních elementů 'VETA' typu <see cref="UzisU.ciselnikKrajOkresVetaType"/></li>
    /// <li>14 data targets</li>
    /// </summary>
    public class UserControl_ciselnikKrajOkresType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        
        public LinkLabelEx linkLabelEx;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOblast;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKraj_v_oblasti;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOkres_v_kraji;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev_zkraceny;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKraj;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOkres;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKraj1960;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOkres1960;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_01;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_02;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_03;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_04;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_05;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_06;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_07;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_08;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_09;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_10;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_11;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_12;
        
        public DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_13;
        
        public DataGridViewEx dataGridViewExVETA;
        
        public CheckBox checkBox_nullableDatePickerDat_gen;
        
        public NullableDatePicker nullableDatePickerDat_gen;
        
        public Label labelDat_genError;
        
        public CheckBox checkBox_nullableTimePickerCas_gen;
        
        public NullableTimePicker nullableTimePickerCas_gen;
        
        public Label labelCas_genError;
        
        public Label label_textBoxVer_nclp;
        
        public TextBox textBoxVer_nclp;
        
        public Label labelVer_nclpError;
        
        public Label label_textBoxVer_ds;
        
        public TextBox textBoxVer_ds;
        
        public Label labelVer_dsError;
        
        public CheckBox checkBox_textBoxUzivatel;
        
        public TextBox textBoxUzivatel;
        
        public Label labelUzivatelError;
        
        public CheckBox checkBox_textBoxCis_klic;
        
        public TextBox textBoxCis_klic;
        
        public Label labelCis_klicError;
        
        public Label label_textBoxUzis_verze;
        
        public TextBox textBoxUzis_verze;
        
        public Label labelUzis_verzeError;
        
        public CheckBox checkBox_textBoxZkratka;
        
        public TextBox textBoxZkratka;
        
        public Label labelZkratkaError;
        
        public CheckBox checkBox_nullableDatePickerU_plati_od;
        
        public NullableDatePicker nullableDatePickerU_plati_od;
        
        public Label labelU_plati_odError;
        
        public Label label_textBoxNazev;
        
        public TextBox textBoxNazev;
        
        public Label labelNazevError;
        
        public Label label_textBoxPopis;
        
        public TextBox textBoxPopis;
        
        public Label labelPopisError;
        
        public CheckBox checkBox_textBoxPopis_eng;
        
        public TextBox textBoxPopis_eng;
        
        public Label labelPopis_engError;
        
        public Label label_textBoxSpravce;
        
        public TextBox textBoxSpravce;
        
        public Label labelSpravceError;
        
        private static System.Action<UzisU._ciselnikKrajOkresType> vetaAdd;
        
        private static System.Func<UzisU._ciselnikKrajOkresType, UzisU.ciselnikKrajOkresVetaType, System.Threading.Tasks.Task<bool>> vetaRemove;
        
        private UzisU._ciselnikKrajOkresType boundModel;
        
        private ValidationProfile validationProfile;

        /// <summary>
        /// Událost akce 'přidat' pro VETA 'ciselnikKrajOkresVetaType'.
        /// </summary>
        public static System.Action<UzisU._ciselnikKrajOkresType> VETAAdd
        {
            get
            {
                return vetaAdd;
            }
            set
            {
                vetaAdd = value;
            }
        }
        
        /// <summary>
        /// Událost akce 'odebrat' pro VETA 'ciselnikKrajOkresVetaType'.
        /// </summary>
        public static System.Func<UzisU._ciselnikKrajOkresType, UzisU.ciselnikKrajOkresVetaType, System.Threading.Tasks.Task<bool>> VETARemove
        {
            get
            {
                return vetaRemove;
            }
            set
            {
                vetaRemove = value;
            }
        }
        
        /// <summary>
        /// Navázaný datový model.
        /// </summary>
        public UzisU._ciselnikKrajOkresType Model
        {
            get
            {
                return this.boundModel;
            }
            set
            {
                this.boundModel = value;
            }
        }

        /// <summary>
        /// Entita, která je navázaná na toto ovládání.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return this.Model;
            }
        }

        /// <summary>
        /// Profil validace.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return this.validationProfile;
            }
            set
            {
                this.validationProfile = value;
            }
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UserControl_ciselnikKrajOkresType() : 
                base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Nastaví vazbu na entitu.
        /// </summary>
        /// <param name="model">Entita, která má být navázána na toto ovládání.</param>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            this.BindExact(((UzisU._ciselnikKrajOkresType)(model)));
        }
        
        public void BindExact(UzisU._ciselnikKrajOkresType model)
        {
            if (this.Model == model)
            {
                return;
            }
            if (this.Model != null)
            {
                this.linkLabelEx.Click -= this.LinkLabelExClick;
                this.nullableDatePickerDat_gen.ValueChanged -= this.NullableDatePickerDat_genValueChanged;
                this.checkBox_nullableDatePickerDat_gen.CheckedChanged -= this.CheckBoxDat_genCheckedChanged;
                this.nullableTimePickerCas_gen.ValueChanged -= this.NullableTimePickerCas_genValueChanged;
                this.checkBox_nullableTimePickerCas_gen.CheckedChanged -= this.CheckBoxCas_genCheckedChanged;
                this.textBoxVer_nclp.TextChanged -= this.TextBoxVer_nclpTextChanged;
                this.textBoxVer_nclp.KeyUp -= this.TextBoxVer_nclpKeyUp;
                this.textBoxVer_ds.TextChanged -= this.TextBoxVer_dsTextChanged;
                this.textBoxVer_ds.KeyUp -= this.TextBoxVer_dsKeyUp;
                this.textBoxUzivatel.TextChanged -= this.TextBoxUzivatelTextChanged;
                this.textBoxUzivatel.KeyUp -= this.TextBoxUzivatelKeyUp;
                this.checkBox_textBoxUzivatel.CheckedChanged -= this.CheckBoxUzivatelCheckedChanged;
                this.textBoxCis_klic.TextChanged -= this.TextBoxCis_klicTextChanged;
                this.textBoxCis_klic.KeyUp -= this.TextBoxCis_klicKeyUp;
                this.checkBox_textBoxCis_klic.CheckedChanged -= this.CheckBoxCis_klicCheckedChanged;
                this.textBoxUzis_verze.TextChanged -= this.TextBoxUzis_verzeTextChanged;
                this.textBoxUzis_verze.KeyUp -= this.TextBoxUzis_verzeKeyUp;
                this.textBoxZkratka.TextChanged -= this.TextBoxZkratkaTextChanged;
                this.textBoxZkratka.KeyUp -= this.TextBoxZkratkaKeyUp;
                this.checkBox_textBoxZkratka.CheckedChanged -= this.CheckBoxZkratkaCheckedChanged;
                this.nullableDatePickerU_plati_od.ValueChanged -= this.NullableDatePickerU_plati_odValueChanged;
                this.checkBox_nullableDatePickerU_plati_od.CheckedChanged -= this.CheckBoxU_plati_odCheckedChanged;
                this.textBoxNazev.TextChanged -= this.TextBoxNazevTextChanged;
                this.textBoxNazev.KeyUp -= this.TextBoxNazevKeyUp;
                this.textBoxPopis.TextChanged -= this.TextBoxPopisTextChanged;
                this.textBoxPopis.KeyUp -= this.TextBoxPopisKeyUp;
                this.textBoxPopis_eng.TextChanged -= this.TextBoxPopis_engTextChanged;
                this.textBoxPopis_eng.KeyUp -= this.TextBoxPopis_engKeyUp;
                this.checkBox_textBoxPopis_eng.CheckedChanged -= this.CheckBoxPopis_engCheckedChanged;
                this.textBoxSpravce.TextChanged -= this.TextBoxSpravceTextChanged;
                this.textBoxSpravce.KeyUp -= this.TextBoxSpravceKeyUp;
                this.Model.VETA.ListChanged -= this.VETAListChanged;
                ((INotifyPropertyChanged)(this.Model)).PropertyChanged -= this.ModelPropertyChanged;
            }
            this.Model = model;
            this.linkLabelEx.Click += this.LinkLabelExClick;
            this.dataGridViewExVETA.DataSource = this.Model.VETA;
            base.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            if (this.Model.dat_gen.HasValue)
            {
                this.nullableDatePickerDat_gen.Value = this.Model.dat_gen.Value;
            }
            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen.HasValue;
            this.nullableDatePickerDat_gen.ValueChanged += this.NullableDatePickerDat_genValueChanged;
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += this.CheckBoxDat_genCheckedChanged;
            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen.HasValue;
            base.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            if (this.Model.cas_gen.HasValue)
            {
                this.nullableTimePickerCas_gen.Value = this.Model.cas_gen.Value;
            }
            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen.HasValue;
            this.nullableTimePickerCas_gen.ValueChanged += this.NullableTimePickerCas_genValueChanged;
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += this.CheckBoxCas_genCheckedChanged;
            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen.HasValue;
            base.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            this.textBoxVer_nclp.Text = this.Model.ver_nclp;
            this.textBoxVer_nclp.TextChanged += this.TextBoxVer_nclpTextChanged;
            this.textBoxVer_nclp.KeyUp += this.TextBoxVer_nclpKeyUp;
            base.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            this.textBoxVer_ds.Text = this.Model.ver_ds;
            this.textBoxVer_ds.TextChanged += this.TextBoxVer_dsTextChanged;
            this.textBoxVer_ds.KeyUp += this.TextBoxVer_dsKeyUp;
            base.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            this.textBoxUzivatel.Text = this.Model.uzivatel;
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
            this.textBoxUzivatel.TextChanged += this.TextBoxUzivatelTextChanged;
            this.textBoxUzivatel.KeyUp += this.TextBoxUzivatelKeyUp;
            this.checkBox_textBoxUzivatel.CheckedChanged += this.CheckBoxUzivatelCheckedChanged;
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
            base.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            this.textBoxCis_klic.Text = this.Model.cis_klic;
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
            this.textBoxCis_klic.TextChanged += this.TextBoxCis_klicTextChanged;
            this.textBoxCis_klic.KeyUp += this.TextBoxCis_klicKeyUp;
            this.checkBox_textBoxCis_klic.CheckedChanged += this.CheckBoxCis_klicCheckedChanged;
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
            base.SetValidationResult(this.Model.ValidateUzis_verze, this.labelUzis_verzeError);
            this.textBoxUzis_verze.Text = this.Model.uzis_verze;
            this.textBoxUzis_verze.TextChanged += this.TextBoxUzis_verzeTextChanged;
            this.textBoxUzis_verze.KeyUp += this.TextBoxUzis_verzeKeyUp;
            base.SetValidationResult(this.Model.ValidateZkratka, this.labelZkratkaError);
            this.textBoxZkratka.Text = this.Model.zkratka;
            this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;
            this.textBoxZkratka.TextChanged += this.TextBoxZkratkaTextChanged;
            this.textBoxZkratka.KeyUp += this.TextBoxZkratkaKeyUp;
            this.checkBox_textBoxZkratka.CheckedChanged += this.CheckBoxZkratkaCheckedChanged;
            this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;
            base.SetValidationResult(this.Model.ValidateU_plati_od, this.labelU_plati_odError);
            if (this.Model.u_plati_od.HasValue)
            {
                this.nullableDatePickerU_plati_od.Value = this.Model.u_plati_od.Value;
            }
            this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od.HasValue;
            this.nullableDatePickerU_plati_od.ValueChanged += this.NullableDatePickerU_plati_odValueChanged;
            this.checkBox_nullableDatePickerU_plati_od.CheckedChanged += this.CheckBoxU_plati_odCheckedChanged;
            this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od.HasValue;
            base.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
            this.textBoxNazev.Text = this.Model.nazev;
            this.textBoxNazev.TextChanged += this.TextBoxNazevTextChanged;
            this.textBoxNazev.KeyUp += this.TextBoxNazevKeyUp;
            base.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError);
            this.textBoxPopis.Text = this.Model.popis;
            this.textBoxPopis.TextChanged += this.TextBoxPopisTextChanged;
            this.textBoxPopis.KeyUp += this.TextBoxPopisKeyUp;
            base.SetValidationResult(this.Model.ValidatePopis_eng, this.labelPopis_engError);
            this.textBoxPopis_eng.Text = this.Model.popis_eng;
            this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;
            this.textBoxPopis_eng.TextChanged += this.TextBoxPopis_engTextChanged;
            this.textBoxPopis_eng.KeyUp += this.TextBoxPopis_engKeyUp;
            this.checkBox_textBoxPopis_eng.CheckedChanged += this.CheckBoxPopis_engCheckedChanged;
            this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;
            base.SetValidationResult(this.Model.ValidateSpravce, this.labelSpravceError);
            this.textBoxSpravce.Text = this.Model.spravce;
            this.textBoxSpravce.TextChanged += this.TextBoxSpravceTextChanged;
            this.textBoxSpravce.KeyUp += this.TextBoxSpravceKeyUp;
            this.linkLabelEx.Text = ("VETA" + (this.Model.VETA.Any() ? (" (" + (this.Model.VETA.Count() + ")")) : ""));
            this.Model.VETA.ListChanged += this.VETAListChanged;
            ((INotifyPropertyChanged)(model)).PropertyChanged += this.ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }
        
        public void NullableDatePickerDat_genChanged()
        {
            this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen.HasValue;
            base.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }
        
        public void NullableTimePickerCas_genChanged()
        {
            this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen.HasValue;
            base.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }
        
        public void TextBoxVer_nclpChanged()
        {
            this.Model.ver_nclp = (this.textBoxVer_nclp.Text == "") ? null : this.textBoxVer_nclp.Text;
            base.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        
        public void TextBoxVer_dsChanged()
        {
            this.Model.ver_ds = (this.textBoxVer_ds.Text == "") ? null : this.textBoxVer_ds.Text;
            base.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }
        
        public void TextBoxUzivatelChanged()
        {
            this.Model.uzivatel = (this.textBoxUzivatel.Text == "") ? null : this.textBoxUzivatel.Text;
            this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
            base.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }
        
        public void TextBoxCis_klicChanged()
        {
            this.Model.cis_klic = (this.textBoxCis_klic.Text == "") ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
            base.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }
        
        public void TextBoxUzis_verzeChanged()
        {
            this.Model.uzis_verze = (this.textBoxUzis_verze.Text == "") ? null : this.textBoxUzis_verze.Text;
            base.SetValidationResult(this.Model.ValidateUzis_verze, this.labelUzis_verzeError);
        }
        
        public void TextBoxZkratkaChanged()
        {
            this.Model.zkratka = (this.textBoxZkratka.Text == "") ? null : this.textBoxZkratka.Text;
            this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;
            base.SetValidationResult(this.Model.ValidateZkratka, this.labelZkratkaError);
        }
        
        public void NullableDatePickerU_plati_odChanged()
        {
            this.Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
            this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od.HasValue;
            base.SetValidationResult(this.Model.ValidateU_plati_od, this.labelU_plati_odError);
        }
        
        public void TextBoxNazevChanged()
        {
            this.Model.nazev = (this.textBoxNazev.Text == "") ? null : this.textBoxNazev.Text;
            base.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
        }
        
        public void TextBoxPopisChanged()
        {
            this.Model.popis = (this.textBoxPopis.Text == "") ? null : this.textBoxPopis.Text;
            base.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError);
        }
        
        public void TextBoxPopis_engChanged()
        {
            this.Model.popis_eng = (this.textBoxPopis_eng.Text == "") ? null : this.textBoxPopis_eng.Text;
            this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;
            base.SetValidationResult(this.Model.ValidatePopis_eng, this.labelPopis_engError);
        }
        
        public void TextBoxSpravceChanged()
        {
            this.Model.spravce = (this.textBoxSpravce.Text == "") ? null : this.textBoxSpravce.Text;
            base.SetValidationResult(this.Model.ValidateSpravce, this.labelSpravceError);
        }
        
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOblast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKraj_v_oblasti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOkres_v_kraji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev_zkraceny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKraj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOkres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKraj1960 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOkres1960 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_02 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_03 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_04 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_05 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_06 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_07 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_08 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_09 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumnSkupina_platnosti_13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();
            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();
            this.label_textBoxVer_ds = new System.Windows.Forms.Label();
            this.textBoxVer_ds = new System.Windows.Forms.TextBox();
            this.labelVer_dsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new System.Windows.Forms.TextBox();
            this.labelUzivatelError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new System.Windows.Forms.TextBox();
            this.labelCis_klicError = new System.Windows.Forms.Label();
            this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
            this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
            this.labelUzis_verzeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
            this.textBoxZkratka = new System.Windows.Forms.TextBox();
            this.labelZkratkaError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelU_plati_odError = new System.Windows.Forms.Label();
            this.label_textBoxNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            this.label_textBoxPopis = new System.Windows.Forms.Label();
            this.textBoxPopis = new System.Windows.Forms.TextBox();
            this.labelPopisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
            this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
            this.labelPopis_engError = new System.Windows.Forms.Label();
            this.label_textBoxSpravce = new System.Windows.Forms.Label();
            this.textBoxSpravce = new System.Windows.Forms.TextBox();
            this.labelSpravceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            // 
            // dataGridViewTextBoxColumnOblast
            // 
            this.dataGridViewTextBoxColumnOblast.Name = "dataGridViewTextBoxColumnOblast";
            this.dataGridViewTextBoxColumnOblast.HeaderText = "oblast";
            this.dataGridViewTextBoxColumnOblast.DataPropertyName = "oblast";
            // 
            // dataGridViewTextBoxColumnKraj_v_oblasti
            // 
            this.dataGridViewTextBoxColumnKraj_v_oblasti.Name = "dataGridViewTextBoxColumnKraj_v_oblasti";
            this.dataGridViewTextBoxColumnKraj_v_oblasti.HeaderText = "kraj_v_oblasti";
            this.dataGridViewTextBoxColumnKraj_v_oblasti.DataPropertyName = "kraj_v_oblasti";
            // 
            // dataGridViewTextBoxColumnOkres_v_kraji
            // 
            this.dataGridViewTextBoxColumnOkres_v_kraji.Name = "dataGridViewTextBoxColumnOkres_v_kraji";
            this.dataGridViewTextBoxColumnOkres_v_kraji.HeaderText = "okres_v_kraji";
            this.dataGridViewTextBoxColumnOkres_v_kraji.DataPropertyName = "okres_v_kraji";
            // 
            // dataGridViewTextBoxColumnNazev
            // 
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
            this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            // 
            // dataGridViewTextBoxColumnNazev_zkraceny
            // 
            this.dataGridViewTextBoxColumnNazev_zkraceny.Name = "dataGridViewTextBoxColumnNazev_zkraceny";
            this.dataGridViewTextBoxColumnNazev_zkraceny.HeaderText = "nazev_zkraceny";
            this.dataGridViewTextBoxColumnNazev_zkraceny.DataPropertyName = "nazev_zkraceny";
            // 
            // dataGridViewTextBoxColumnKraj
            // 
            this.dataGridViewTextBoxColumnKraj.Name = "dataGridViewTextBoxColumnKraj";
            this.dataGridViewTextBoxColumnKraj.HeaderText = "kraj";
            this.dataGridViewTextBoxColumnKraj.DataPropertyName = "kraj";
            // 
            // dataGridViewTextBoxColumnOkres
            // 
            this.dataGridViewTextBoxColumnOkres.Name = "dataGridViewTextBoxColumnOkres";
            this.dataGridViewTextBoxColumnOkres.HeaderText = "okres";
            this.dataGridViewTextBoxColumnOkres.DataPropertyName = "okres";
            // 
            // dataGridViewTextBoxColumnKraj1960
            // 
            this.dataGridViewTextBoxColumnKraj1960.Name = "dataGridViewTextBoxColumnKraj1960";
            this.dataGridViewTextBoxColumnKraj1960.HeaderText = "kraj1960";
            this.dataGridViewTextBoxColumnKraj1960.DataPropertyName = "kraj1960";
            // 
            // dataGridViewTextBoxColumnOkres1960
            // 
            this.dataGridViewTextBoxColumnOkres1960.Name = "dataGridViewTextBoxColumnOkres1960";
            this.dataGridViewTextBoxColumnOkres1960.HeaderText = "okres1960";
            this.dataGridViewTextBoxColumnOkres1960.DataPropertyName = "okres1960";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_01
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_01.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_01";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_01.HeaderText = "skupina_platnosti_01";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_01.DataPropertyName = "skupina_platnosti_01";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_02
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_02.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_02";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_02.HeaderText = "skupina_platnosti_02";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_02.DataPropertyName = "skupina_platnosti_02";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_03
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_03.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_03";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_03.HeaderText = "skupina_platnosti_03";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_03.DataPropertyName = "skupina_platnosti_03";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_04
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_04.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_04";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_04.HeaderText = "skupina_platnosti_04";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_04.DataPropertyName = "skupina_platnosti_04";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_05
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_05.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_05";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_05.HeaderText = "skupina_platnosti_05";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_05.DataPropertyName = "skupina_platnosti_05";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_06
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_06.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_06";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_06.HeaderText = "skupina_platnosti_06";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_06.DataPropertyName = "skupina_platnosti_06";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_07
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_07.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_07";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_07.HeaderText = "skupina_platnosti_07";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_07.DataPropertyName = "skupina_platnosti_07";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_08
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_08.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_08";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_08.HeaderText = "skupina_platnosti_08";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_08.DataPropertyName = "skupina_platnosti_08";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_09
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_09.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_09";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_09.HeaderText = "skupina_platnosti_09";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_09.DataPropertyName = "skupina_platnosti_09";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_10
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_10.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_10";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_10.HeaderText = "skupina_platnosti_10";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_10.DataPropertyName = "skupina_platnosti_10";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_11
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_11.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_11";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_11.HeaderText = "skupina_platnosti_11";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_11.DataPropertyName = "skupina_platnosti_11";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_12
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_12.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_12";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_12.HeaderText = "skupina_platnosti_12";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_12.DataPropertyName = "skupina_platnosti_12";
            // 
            // dataGridViewCheckBoxColumnSkupina_platnosti_13
            // 
            this.dataGridViewCheckBoxColumnSkupina_platnosti_13.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_13";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_13.HeaderText = "skupina_platnosti_13";
            this.dataGridViewCheckBoxColumnSkupina_platnosti_13.DataPropertyName = "skupina_platnosti_13";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.dataGridViewTextBoxColumnKod,
                    this.dataGridViewTextBoxColumnOblast,
                    this.dataGridViewTextBoxColumnKraj_v_oblasti,
                    this.dataGridViewTextBoxColumnOkres_v_kraji,
                    this.dataGridViewTextBoxColumnNazev,
                    this.dataGridViewTextBoxColumnNazev_zkraceny,
                    this.dataGridViewTextBoxColumnKraj,
                    this.dataGridViewTextBoxColumnOkres,
                    this.dataGridViewTextBoxColumnKraj1960,
                    this.dataGridViewTextBoxColumnOkres1960,
                    this.dataGridViewTextBoxColumnPlati_od,
                    this.dataGridViewTextBoxColumnPlati_do,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_01,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_02,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_03,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_04,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_05,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_06,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_07,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_08,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_09,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_10,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_11,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_12,
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_13});
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxUzis_verze
            // 
            this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
            this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxUzis_verze.Text = "uzis_verze";
            this.label_textBoxUzis_verze.AutoEllipsis = true;
            this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzis_verze
            // 
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzis_verzeError
            // 
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis = true;
            this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
            this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZkratka
            // 
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.AutoEllipsis = true;
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZkratka
            // 
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZkratkaError
            // 
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerU_plati_od
            // 
            this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerU_plati_od
            // 
            this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
            this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelU_plati_odError
            // 
            this.labelU_plati_odError.Name = "labelU_plati_odError";
            this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelU_plati_odError.AutoEllipsis = true;
            this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxNazev
            // 
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.AutoEllipsis = true;
            this.label_textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNazevError
            // 
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 215);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxPopis
            // 
            this.label_textBoxPopis.Name = "label_textBoxPopis";
            this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
            this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPopis.Text = "popis";
            this.label_textBoxPopis.AutoEllipsis = true;
            this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPopisError
            // 
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new System.Drawing.Point(457, 236);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPopis_eng
            // 
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPopis_eng
            // 
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPopis_engError
            // 
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis = true;
            this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
            this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxSpravce
            // 
            this.label_textBoxSpravce.Name = "label_textBoxSpravce";
            this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
            this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxSpravce.Text = "spravce";
            this.label_textBoxSpravce.AutoEllipsis = true;
            this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSpravce
            // 
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSpravceError
            // 
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis = true;
            this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
            this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControl_ciselnikKrajOkresType
            // 
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);
            this.Controls.Add(this.label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);
            this.Controls.Add(this.label_textBoxVer_ds);
            this.Controls.Add(this.textBoxVer_ds);
            this.Controls.Add(this.labelVer_dsError);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            this.Controls.Add(this.textBoxUzivatel);
            this.Controls.Add(this.labelUzivatelError);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            this.Controls.Add(this.textBoxCis_klic);
            this.Controls.Add(this.labelCis_klicError);
            this.Controls.Add(this.label_textBoxUzis_verze);
            this.Controls.Add(this.textBoxUzis_verze);
            this.Controls.Add(this.labelUzis_verzeError);
            this.Controls.Add(this.checkBox_textBoxZkratka);
            this.Controls.Add(this.textBoxZkratka);
            this.Controls.Add(this.labelZkratkaError);
            this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
            this.Controls.Add(this.nullableDatePickerU_plati_od);
            this.Controls.Add(this.labelU_plati_odError);
            this.Controls.Add(this.label_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(this.label_textBoxPopis);
            this.Controls.Add(this.textBoxPopis);
            this.Controls.Add(this.labelPopisError);
            this.Controls.Add(this.checkBox_textBoxPopis_eng);
            this.Controls.Add(this.textBoxPopis_eng);
            this.Controls.Add(this.labelPopis_engError);
            this.Controls.Add(this.label_textBoxSpravce);
            this.Controls.Add(this.textBoxSpravce);
            this.Controls.Add(this.labelSpravceError);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Name = "userControl_ciselnikKrajOkresType";
            this.Text = "userControl_ciselnikKrajOkresType";
            this.ResumeLayout(false);

        }
        
        public override string ToString()
        {
            string[] fields = new string[] {
                    string.Concat(this.components),
                    this.linkLabelEx.ToString(),
                    this.dataGridViewTextBoxColumnKod.ToString(),
                    this.dataGridViewTextBoxColumnOblast.ToString(),
                    this.dataGridViewTextBoxColumnKraj_v_oblasti.ToString(),
                    this.dataGridViewTextBoxColumnOkres_v_kraji.ToString(),
                    this.dataGridViewTextBoxColumnNazev.ToString(),
                    this.dataGridViewTextBoxColumnNazev_zkraceny.ToString(),
                    this.dataGridViewTextBoxColumnKraj.ToString(),
                    this.dataGridViewTextBoxColumnOkres.ToString(),
                    this.dataGridViewTextBoxColumnKraj1960.ToString(),
                    this.dataGridViewTextBoxColumnOkres1960.ToString(),
                    this.dataGridViewTextBoxColumnPlati_od.ToString(),
                    this.dataGridViewTextBoxColumnPlati_do.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_01.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_02.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_03.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_04.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_05.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_06.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_07.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_08.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_09.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_10.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_11.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_12.ToString(),
                    this.dataGridViewCheckBoxColumnSkupina_platnosti_13.ToString(),
                    this.dataGridViewExVETA.ToString(),
                    this.checkBox_nullableDatePickerDat_gen.ToString(),
                    this.nullableDatePickerDat_gen.ToString(),
                    this.labelDat_genError.ToString(),
                    this.checkBox_nullableTimePickerCas_gen.ToString(),
                    this.nullableTimePickerCas_gen.ToString(),
                    this.labelCas_genError.ToString(),
                    this.label_textBoxVer_nclp.ToString(),
                    this.textBoxVer_nclp.ToString(),
                    this.labelVer_nclpError.ToString(),
                    this.label_textBoxVer_ds.ToString(),
                    this.textBoxVer_ds.ToString(),
                    this.labelVer_dsError.ToString(),
                    this.checkBox_textBoxUzivatel.ToString(),
                    this.textBoxUzivatel.ToString(),
                    this.labelUzivatelError.ToString(),
                    this.checkBox_textBoxCis_klic.ToString(),
                    this.textBoxCis_klic.ToString(),
                    this.labelCis_klicError.ToString(),
                    this.label_textBoxUzis_verze.ToString(),
                    this.textBoxUzis_verze.ToString(),
                    this.labelUzis_verzeError.ToString(),
                    this.checkBox_textBoxZkratka.ToString(),
                    this.textBoxZkratka.ToString(),
                    this.labelZkratkaError.ToString(),
                    this.checkBox_nullableDatePickerU_plati_od.ToString(),
                    this.nullableDatePickerU_plati_od.ToString(),
                    this.labelU_plati_odError.ToString(),
                    this.label_textBoxNazev.ToString(),
                    this.textBoxNazev.ToString(),
                    this.labelNazevError.ToString(),
                    this.label_textBoxPopis.ToString(),
                    this.textBoxPopis.ToString(),
                    this.labelPopisError.ToString(),
                    this.checkBox_textBoxPopis_eng.ToString(),
                    this.textBoxPopis_eng.ToString(),
                    this.labelPopis_engError.ToString(),
                    this.label_textBoxSpravce.ToString(),
                    this.textBoxSpravce.ToString(),
                    this.labelSpravceError.ToString()};
            return fields.Where(o=>o != "").Join(", ");
        }
        
        private void LinkLabelExClick(object sender, EventArgs e)
        {
            UserControlDataGridView gridControl = new UserControlDataGridView()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            Action edit = () =>
            {
                if (this.dataGridViewExVETA.SelectedRows.Count > 0)
                {
                    UzisU.ciselnikKrajOkresVetaType item = (UzisU.ciselnikKrajOkresVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    UserControlCiselnikKrajOkresVetaType editor = new UserControlCiselnikKrajOkresVetaType() { Profile = this.Profile, Ctx = this.Ctx };
                    editor.BindExact(item);
                    FormDialog dialog = new FormDialog(editor) { Text = "VETA" };
                    dialog.ShowDialog();
                }
            };
            EventHandler editHandler = (o, args) => edit();
            this.dataGridViewExVETA.DoubleClick += editHandler;
            gridControl.ButtonEdit.Click += (o, args) => edit();
            gridControl.ButtonAdd.Click += (o, args) =>
            {
                UserControlCiselnikKrajOkresVetaType editor = new UserControlCiselnikKrajOkresVetaType() { Profile = this.Profile, Ctx = this.Ctx };
                editor.BindExact(new UzisU.ciselnikKrajOkresVetaType() { __Parent = this.Model });
                FormDialog dialog = new FormDialog(editor) { Text = "VETA" };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Model.VETA.Add(editor.Model);
                }
            };
            gridControl.ButtonDelete.Click += (o, args) =>
            {
                foreach (DataGridViewRow row in this.dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                {
                    this.dataGridViewExVETA.Rows.Remove(row);
                }
            };
            this.dataGridViewExVETA.Dock = DockStyle.Fill;
            gridControl.PanelDgv.Controls.Add(this.dataGridViewExVETA);
            new FormDialog(gridControl) { Text = "VETA" }.ShowDialog();
            this.dataGridViewExVETA.DoubleClick -= editHandler;
        }
        
        private void NullableDatePickerDat_genValueChanged(object sender, EventArgs e)
        {
            this.NullableDatePickerDat_genChanged();
        }
        
        private void CheckBoxDat_genCheckedChanged(object sender, EventArgs e)
        {
            this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
            if (this.checkBox_nullableDatePickerDat_gen.Checked)
            {
                this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                this.nullableDatePickerDat_gen.Select();
            }
            else
            {
                this.Model.dat_gen = null;
            }
        }
        
        private void NullableTimePickerCas_genValueChanged(object sender, EventArgs e)
        {
            this.NullableTimePickerCas_genChanged();
        }
        
        private void CheckBoxCas_genCheckedChanged(object sender, EventArgs e)
        {
            this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
            if (this.checkBox_nullableTimePickerCas_gen.Checked)
            {
                this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                this.nullableTimePickerCas_gen.Select();
            }
            else
            {
                this.Model.cas_gen = null;
            }
        }
        
        private void TextBoxVer_nclpTextChanged(object sender, EventArgs e)
        {
            this.TextBoxVer_nclpChanged();
        }
        
        private void TextBoxVer_nclpKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxVer_nclpChanged();
        }
        
        private void TextBoxVer_dsTextChanged(object sender, EventArgs e)
        {
            this.TextBoxVer_dsChanged();
        }
        
        private void TextBoxVer_dsKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxVer_dsChanged();
        }
        
        private void TextBoxUzivatelTextChanged(object sender, EventArgs e)
        {
            this.TextBoxUzivatelChanged();
        }
        
        private void TextBoxUzivatelKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxUzivatelChanged();
        }
        
        private void CheckBoxUzivatelCheckedChanged(object sender, EventArgs e)
        {
            this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
            if (this.checkBox_textBoxUzivatel.Checked)
            {
                this.Model.uzivatel = this.textBoxUzivatel.Text;
                this.textBoxUzivatel.Select();
            }
            else
            {
                this.Model.uzivatel = null;
            }
        }
        
        private void TextBoxCis_klicTextChanged(object sender, EventArgs e)
        {
            this.TextBoxCis_klicChanged();
        }
        
        private void TextBoxCis_klicKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxCis_klicChanged();
        }
        
        private void CheckBoxCis_klicCheckedChanged(object sender, EventArgs e)
        {
            this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
            if (this.checkBox_textBoxCis_klic.Checked)
            {
                this.Model.cis_klic = this.textBoxCis_klic.Text;
                this.textBoxCis_klic.Select();
            }
            else
            {
                this.Model.cis_klic = null;
            }
        }
        
        private void TextBoxUzis_verzeTextChanged(object sender, EventArgs e)
        {
            this.TextBoxUzis_verzeChanged();
        }
        
        private void TextBoxUzis_verzeKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxUzis_verzeChanged();
        }
        
        private void TextBoxZkratkaTextChanged(object sender, EventArgs e)
        {
            this.TextBoxZkratkaChanged();
        }
        
        private void TextBoxZkratkaKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxZkratkaChanged();
        }
        
        private void CheckBoxZkratkaCheckedChanged(object sender, EventArgs e)
        {
            this.labelZkratkaError.Visible = this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked;
            if (this.checkBox_textBoxZkratka.Checked)
            {
                this.Model.zkratka = this.textBoxZkratka.Text;
                this.textBoxZkratka.Select();
            }
            else
            {
                this.Model.zkratka = null;
            }
        }
        
        private void NullableDatePickerU_plati_odValueChanged(object sender, EventArgs e)
        {
            this.NullableDatePickerU_plati_odChanged();
        }
        
        private void CheckBoxU_plati_odCheckedChanged(object sender, EventArgs e)
        {
            this.labelU_plati_odError.Visible = this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked;
            if (this.checkBox_nullableDatePickerU_plati_od.Checked)
            {
                this.Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
                this.nullableDatePickerU_plati_od.Select();
            }
            else
            {
                this.Model.u_plati_od = null;
            }
        }
        
        private void TextBoxNazevTextChanged(object sender, EventArgs e)
        {
            this.TextBoxNazevChanged();
        }
        
        private void TextBoxNazevKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxNazevChanged();
        }
        
        private void TextBoxPopisTextChanged(object sender, EventArgs e)
        {
            this.TextBoxPopisChanged();
        }
        
        private void TextBoxPopisKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxPopisChanged();
        }
        
        private void TextBoxPopis_engTextChanged(object sender, EventArgs e)
        {
            this.TextBoxPopis_engChanged();
        }
        
        private void TextBoxPopis_engKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxPopis_engChanged();
        }
        
        private void CheckBoxPopis_engCheckedChanged(object sender, EventArgs e)
        {
            this.labelPopis_engError.Visible = this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked;
            if (this.checkBox_textBoxPopis_eng.Checked)
            {
                this.Model.popis_eng = this.textBoxPopis_eng.Text;
                this.textBoxPopis_eng.Select();
            }
            else
            {
                this.Model.popis_eng = null;
            }
        }
        
        private void TextBoxSpravceTextChanged(object sender, EventArgs e)
        {
            this.TextBoxSpravceChanged();
        }
        
        private void TextBoxSpravceKeyUp(object sender, KeyEventArgs e)
        {
            this.TextBoxSpravceChanged();
        }
        
        private void VETAListChanged(object sender, ListChangedEventArgs e)
        {
            this.linkLabelEx.Text = ("VETA" + (this.Model.VETA.Any() ? (" (" + (this.Model.VETA.Count() + ")")) : ""));
        }
        
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_gen")
            {
                this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
                base.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            }
            else if (e.PropertyName == "cas_gen")
            {
                this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
                base.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            }
            else if (e.PropertyName == "ver_nclp")
            {
                this.textBoxVer_nclp.Text = this.Model.ver_nclp;
                base.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            }
            else if (e.PropertyName == "ver_ds")
            {
                this.textBoxVer_ds.Text = this.Model.ver_ds;
                base.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            }
            else if (e.PropertyName == "uzivatel")
            {
                this.textBoxUzivatel.Text = this.Model.uzivatel;
                base.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic")
            {
                this.textBoxCis_klic.Text = this.Model.cis_klic;
                base.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            }
            else if (e.PropertyName == "uzis_verze")
            {
                this.textBoxUzis_verze.Text = this.Model.uzis_verze;
                base.SetValidationResult(this.Model.ValidateUzis_verze, this.labelUzis_verzeError);
            }
            else if (e.PropertyName == "zkratka")
            {
                this.textBoxZkratka.Text = this.Model.zkratka;
                base.SetValidationResult(this.Model.ValidateZkratka, this.labelZkratkaError);
            }
            else if (e.PropertyName == "u_plati_od")
            {
                this.nullableDatePickerU_plati_od.Value = this.Model.u_plati_od;
                base.SetValidationResult(this.Model.ValidateU_plati_od, this.labelU_plati_odError);
            }
            else if (e.PropertyName == "nazev")
            {
                this.textBoxNazev.Text = this.Model.nazev;
                base.SetValidationResult(this.Model.ValidateNazev, this.labelNazevError);
            }
            else if (e.PropertyName == "popis")
            {
                this.textBoxPopis.Text = this.Model.popis;
                base.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError);
            }
            else if (e.PropertyName == "popis_eng")
            {
                this.textBoxPopis_eng.Text = this.Model.popis_eng;
                base.SetValidationResult(this.Model.ValidatePopis_eng, this.labelPopis_engError);
            }
            else if (e.PropertyName == "spravce")
            {
                this.textBoxSpravce.Text = this.Model.spravce;
                base.SetValidationResult(this.Model.ValidateSpravce, this.labelSpravceError);
            }
        }
    }
}
