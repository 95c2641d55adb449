using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.Uzis;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4
{
	public class UserControl_ciselnikZkratkaType : UserControlBaseWithCtx<Ctx>
	{
	    public IContainer components;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZkratka;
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


		public static Action<_ciselnikZkratkaType> VETAAdd { get; set; } 
		public static Func<_ciselnikZkratkaType,ciselnikZkratkaVetaType,Task<bool>> VETARemove { get; set; } 

		public _ciselnikZkratkaType Model
		{
			get;
			set;
		}
		
		public override IValidatable Validatable => Model;		

		public override ValidationProfile Profile 
		{
			get;
			set;
		}

		public UserControl_ciselnikZkratkaType()
		{
			InitializeComponent();
		}
		public override void Bind(IValidatable model)
		{
			BindExact((_ciselnikZkratkaType)model);
		}

		public void BindExact(_ciselnikZkratkaType model)
		{
			if (Model == model) return;
			Model = model;

            linkLabelEx.Click += (o2, e2) => 
            {
                Action edit = null; 
                var udgVETA = new UserControlDataGridView()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };

                edit = () =>
	            {
                    if ( dataGridViewExVETA.SelectedRows.Count > 0 )
                    {
                        var ciselnikZkratkaVeta_ = (ciselnikZkratkaVetaType) dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var uctciselnikZkratkaVeta_ = new UserControlCiselnikZkratkaVetaType() {Profile = Profile, Ctx = Ctx};
                        uctciselnikZkratkaVeta_.BindExact(ciselnikZkratkaVeta_);
                        var dg = new FormDialog(uctciselnikZkratkaVeta_) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                }; 
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                udgVETA.ButtonEdit.Click += (o, e) => edit(); 
                udgVETA.ButtonAdd.Click += (o, e) => 
                {
                    var ciselnikZkratkaVeta_ = new UserControlCiselnikZkratkaVetaType() {Profile = Profile, Ctx = Ctx};
                    ciselnikZkratkaVeta_.BindExact(new ciselnikZkratkaVetaType() {__Parent = Model});
                    var dg = new FormDialog(ciselnikZkratkaVeta_) { Text = "VETA" }; 
                    if ( dg.ShowDialog() == DialogResult.OK ) Model.VETA.Add(ciselnikZkratkaVeta_.Model); 
                };
                udgVETA.ButtonDelete.Click += (o, e) => 
                {
                    foreach ( DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>() ) 
                    {
                        dataGridViewExVETA.Rows.Remove(row); 
                    }
                };

                dataGridViewExVETA.Dock = DockStyle.Fill; 
                udgVETA.PanelDgv.Controls.Add(dataGridViewExVETA);
                var dialog = new FormDialog(udgVETA) { Text = "VETA" };
                dialog.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };

            dataGridViewExVETA.DataSource = Model.VETA;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); }
                else Model.dat_gen = null;
            };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); }
                else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            textBoxUzis_verze.Text = Model.uzis_verze;
            textBoxUzis_verze.TextChanged += (o, e) => TextBoxUzis_verzeChanged();
            textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
            textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
            checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
            {
                labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
                if (checkBox_textBoxZkratka.Checked) { Model.zkratka = textBoxZkratka.Text; textBoxZkratka.Select(); }
                else Model.zkratka = null;
            };
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			if (Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
			nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
            nullableDatePickerU_plati_od.ValueChanged += (o, e) => NullableDatePickerU_plati_odChanged();
            checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) =>
            {
                labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
                if (checkBox_nullableDatePickerU_plati_od.Checked) { Model.u_plati_od = nullableDatePickerU_plati_od.Value; nullableDatePickerU_plati_od.Select(); }
                else Model.u_plati_od = null;
            };
            nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
            
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
            textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            textBoxPopis_eng.TextChanged += (o, e) => TextBoxPopis_engChanged();
            textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
            checkBox_textBoxPopis_eng.CheckedChanged += (e, o) =>
            {
                labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
                if (checkBox_textBoxPopis_eng.Checked) { Model.popis_eng = textBoxPopis_eng.Text; textBoxPopis_eng.Select(); }
                else Model.popis_eng = null;
            };
            textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            textBoxSpravce.Text = Model.spravce;
            textBoxSpravce.TextChanged += (o, e) => TextBoxSpravceChanged();
            textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();

			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : null);
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : null);
			
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "dat_gen") 
				{
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else 
				if (e.PropertyName == "cas_gen") 
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else 
				if (e.PropertyName == "ver_nclp") 
				{
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else 
				if (e.PropertyName == "ver_ds") 
				{
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else 
				if (e.PropertyName == "uzivatel") 
				{
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else 
				if (e.PropertyName == "cis_klic") 
				{
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				else 
				if (e.PropertyName == "uzis_verze") 
				{
					textBoxUzis_verze.Text = Model.uzis_verze;
					SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
				}
				else 
				if (e.PropertyName == "zkratka") 
				{
					textBoxZkratka.Text = Model.zkratka;
					SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
				}
				else 
				if (e.PropertyName == "u_plati_od") 
				{
					nullableDatePickerU_plati_od.Value = Model.u_plati_od;
					SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
				}
				else 
				if (e.PropertyName == "nazev") 
				{
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				}
				else 
				if (e.PropertyName == "popis") 
				{
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, labelPopisError);
				}
				else 
				if (e.PropertyName == "popis_eng") 
				{
					textBoxPopis_eng.Text = Model.popis_eng;
					SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
				}
				else 
				if (e.PropertyName == "spravce") 
				{
					textBoxSpravce.Text = Model.spravce;
					SetValidationResult(Model.ValidateSpravce, labelSpravceError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
            OnBound();
		}	

		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		
		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		
		public void TextBoxUzis_verzeChanged()
		{
			Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
		}
		
		public void TextBoxZkratkaChanged()
		{
			Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
			checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}
		
		public void NullableDatePickerU_plati_odChanged()
		{
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
		}

		public void TextBoxNazevChanged()
		{
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}
		
		public void TextBoxPopisChanged()
		{
			Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}
		
		public void TextBoxPopis_engChanged()
		{
			Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
			checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
		}
		
		public void TextBoxSpravceChanged()
		{
			Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
		}


		
		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPopis = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZkratka = new DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new CheckBox();
			this.nullableDatePickerDat_gen = new NullableDatePicker();
            this.labelDat_genError = new Label();
            this.checkBox_nullableTimePickerCas_gen = new CheckBox();
			this.nullableTimePickerCas_gen = new NullableTimePicker();
            this.labelCas_genError = new Label();
            this.label_textBoxVer_nclp = new Label();
            this.textBoxVer_nclp = new TextBox();
            this.labelVer_nclpError = new Label();
            this.label_textBoxVer_ds = new Label();
            this.textBoxVer_ds = new TextBox();
            this.labelVer_dsError = new Label();
            this.checkBox_textBoxUzivatel = new CheckBox();
            this.textBoxUzivatel = new TextBox();
            this.labelUzivatelError = new Label();
            this.checkBox_textBoxCis_klic = new CheckBox();
            this.textBoxCis_klic = new TextBox();
            this.labelCis_klicError = new Label();
            this.label_textBoxUzis_verze = new Label();
            this.textBoxUzis_verze = new TextBox();
            this.labelUzis_verzeError = new Label();
            this.checkBox_textBoxZkratka = new CheckBox();
            this.textBoxZkratka = new TextBox();
            this.labelZkratkaError = new Label();
            this.checkBox_nullableDatePickerU_plati_od = new CheckBox();
			this.nullableDatePickerU_plati_od = new NullableDatePicker();
            this.labelU_plati_odError = new Label();
            this.label_textBoxNazev = new Label();
            this.textBoxNazev = new TextBox();
            this.labelNazevError = new Label();
            this.label_textBoxPopis = new Label();
            this.textBoxPopis = new TextBox();
            this.labelPopisError = new Label();
            this.checkBox_textBoxPopis_eng = new CheckBox();
            this.textBoxPopis_eng = new TextBox();
            this.labelPopis_engError = new Label();
            this.label_textBoxSpravce = new Label();
            this.textBoxSpravce = new TextBox();
            this.labelSpravceError = new Label();
            this.SuspendLayout();
            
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
			// linkLabelEx
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis= true;
			this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// dataGridViewTextBoxColumnKod
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			// dataGridViewTextBoxColumnPopis
			this.dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
			this.dataGridViewTextBoxColumnPopis.HeaderText = "popis";
			this.dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
			// dataGridViewTextBoxColumnPlati_od
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// dataGridViewTextBoxColumnPlati_do
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			// dataGridViewTextBoxColumnPoradi
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// dataGridViewTextBoxColumnZkratka
			this.dataGridViewTextBoxColumnZkratka.Name = "dataGridViewTextBoxColumnZkratka";
			this.dataGridViewTextBoxColumnZkratka.HeaderText = "zkratka";
			this.dataGridViewTextBoxColumnZkratka.DataPropertyName = "zkratka";
			// dataGridViewExVETA
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]{dataGridViewTextBoxColumnKod, dataGridViewTextBoxColumnPopis, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnZkratka});
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_nullableDatePickerDat_gen
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis= true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// nullableDatePickerDat_gen
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelDat_genError
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis= true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_nullableTimePickerCas_gen
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis= true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// nullableTimePickerCas_gen
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelCas_genError
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis= true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxVer_nclp
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis= true;
            this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxVer_nclp
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelVer_nclpError
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis= true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxVer_ds
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis= true;
            this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxVer_ds
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelVer_dsError
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis= true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxUzivatel
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis= true;
            this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxUzivatel
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelUzivatelError
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis= true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxCis_klic
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis= true;
            this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxCis_klic
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelCis_klicError
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis= true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxUzis_verze
            this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            this.label_textBoxUzis_verze.Location = new Point(5, 152);
            this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxUzis_verze.Text = "uzis_verze";
            this.label_textBoxUzis_verze.AutoEllipsis= true;
			this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
            this.label_textBoxUzis_verze.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxUzis_verze.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxUzis_verze
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Location = new Point(156, 152);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzis_verze.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.textBoxUzis_verze.Padding = new Padding(0, 0, 0, 0);
            this.textBoxUzis_verze.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelUzis_verzeError
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Location = new Point(457, 152);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis= true;
            this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
            this.labelUzis_verzeError.Padding = new Padding(0, 0, 0, 0);
            this.labelUzis_verzeError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxZkratka
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Location = new Point(5, 173);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.AutoEllipsis= true;
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
            this.checkBox_textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxZkratka.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxZkratka
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Location = new Point(156, 173);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
            this.textBoxZkratka.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelZkratkaError
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Location = new Point(457, 173);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis= true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            this.labelZkratkaError.Padding = new Padding(0, 0, 0, 0);
            this.labelZkratkaError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_nullableDatePickerU_plati_od
            this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Location = new Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis= true;
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
            this.checkBox_nullableDatePickerU_plati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerU_plati_od.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// nullableDatePickerU_plati_od
			this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
			this.nullableDatePickerU_plati_od.Location = new Point(156, 194);
			this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.nullableDatePickerU_plati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerU_plati_od.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelU_plati_odError
			this.labelU_plati_odError.Name = "labelU_plati_odError";
			this.labelU_plati_odError.Location = new Point(457, 194);
			this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelU_plati_odError.AutoEllipsis= true;
			this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelU_plati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelU_plati_odError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxNazev
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Location = new Point(5, 215);
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.AutoEllipsis= true;
            this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
            this.label_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxNazev.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxNazev
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new Point(156, 215);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.textBoxNazev.Padding = new Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelNazevError
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new Point(457, 215);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis= true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new Padding(0, 0, 0, 0);
            this.labelNazevError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxPopis
            this.label_textBoxPopis.Name = "label_textBoxPopis";
            this.label_textBoxPopis.Location = new Point(5, 236);
            this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPopis.Text = "popis";
            this.label_textBoxPopis.AutoEllipsis= true;
            this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
            this.label_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxPopis.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxPopis
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new Point(156, 236);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.textBoxPopis.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPopis.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelPopisError
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new Point(457, 236);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis= true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            this.labelPopisError.Padding = new Padding(0, 0, 0, 0);
            this.labelPopisError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxPopis_eng
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Location = new Point(5, 257);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.AutoEllipsis= true;
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
            this.checkBox_textBoxPopis_eng.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPopis_eng.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxPopis_eng
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Location = new Point(156, 257);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis_eng.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.textBoxPopis_eng.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPopis_eng.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelPopis_engError
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Location = new Point(457, 257);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis= true;
            this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
            this.labelPopis_engError.Padding = new Padding(0, 0, 0, 0);
            this.labelPopis_engError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxSpravce
            this.label_textBoxSpravce.Name = "label_textBoxSpravce";
            this.label_textBoxSpravce.Location = new Point(5, 278);
            this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxSpravce.Text = "spravce";
            this.label_textBoxSpravce.AutoEllipsis= true;
            this.label_textBoxSpravce.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxSpravce.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxSpravce
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Location = new Point(156, 278);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            this.textBoxSpravce.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSpravce.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSpravce.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelSpravceError
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Location = new Point(457, 278);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis= true;
            this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
            this.labelSpravceError.Padding = new Padding(0, 0, 0, 0);
            this.labelSpravceError.Margin= new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Name = "userControl_ciselnikZkratkaType";
            this.Text = "userControl_ciselnikZkratkaType";
            this.ResumeLayout(false);
            
        }

        public override string ToString()
        {
            var fields = new []{
				components + "", 
				linkLabelEx + "", 
				dataGridViewTextBoxColumnKod + "", 
				dataGridViewTextBoxColumnPopis + "", 
				dataGridViewTextBoxColumnPlati_od + "", 
				dataGridViewTextBoxColumnPlati_do + "", 
				dataGridViewTextBoxColumnPoradi + "", 
				dataGridViewTextBoxColumnZkratka + "", 
				dataGridViewExVETA + "", 
				checkBox_nullableDatePickerDat_gen + "", 
				nullableDatePickerDat_gen + "", 
				labelDat_genError + "", 
				checkBox_nullableTimePickerCas_gen + "", 
				nullableTimePickerCas_gen + "", 
				labelCas_genError + "", 
				label_textBoxVer_nclp + "", 
				textBoxVer_nclp + "", 
				labelVer_nclpError + "", 
				label_textBoxVer_ds + "", 
				textBoxVer_ds + "", 
				labelVer_dsError + "", 
				checkBox_textBoxUzivatel + "", 
				textBoxUzivatel + "", 
				labelUzivatelError + "", 
				checkBox_textBoxCis_klic + "", 
				textBoxCis_klic + "", 
				labelCis_klicError + "", 
				label_textBoxUzis_verze + "", 
				textBoxUzis_verze + "", 
				labelUzis_verzeError + "", 
				checkBox_textBoxZkratka + "", 
				textBoxZkratka + "", 
				labelZkratkaError + "", 
				checkBox_nullableDatePickerU_plati_od + "", 
				nullableDatePickerU_plati_od + "", 
				labelU_plati_odError + "", 
				label_textBoxNazev + "", 
				textBoxNazev + "", 
				labelNazevError + "", 
				label_textBoxPopis + "", 
				textBoxPopis + "", 
				labelPopisError + "", 
				checkBox_textBoxPopis_eng + "", 
				textBoxPopis_eng + "", 
				labelPopis_engError + "", 
				label_textBoxSpravce + "", 
				textBoxSpravce + "", 
				labelSpravceError + ""
			};

            return fields.Where(o => o != "").Join(", ");
        }
    }
}
