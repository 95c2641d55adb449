namespace Dasta4
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;
    
    public class UserControlVrnType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public global::System.ComponentModel.IContainer components = null;
        public UserControl_choice_012 userControl_choice_0;
        
        public global::System.Windows.Forms.CheckBox checkBox_linkLabelExNazvy;
        public obvaRel.Controls.LinkLabelEx linkLabelExNazvy;
        public System.Windows.Forms.Label labelNazvyError;

        public global::System.Windows.Forms.CheckBox checkBox_linkLabelExPrepocet;
        public obvaRel.Controls.LinkLabelEx linkLabelExPrepocet;
        public System.Windows.Forms.Label labelPrepocetError;

        public System.Windows.Forms.Label label_linkLabelExHodnota;
        public obvaRel.Controls.LinkLabelEx linkLabelExHodnota;
        public System.Windows.Forms.Label labelHodnotaError;

        public System.Windows.Forms.Label label_textBoxJednotka;
        public System.Windows.Forms.TextBox textBoxJednotka;
        public System.Windows.Forms.Label labelJednotkaError;

        public global::System.Windows.Forms.CheckBox checkBox_comboBoxTypedBarva_lab;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedBarva_lab;
        public System.Windows.Forms.Label labelBarva_labError;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExNejistota;
        public obvaRel.Controls.LinkLabelEx linkLabelExNejistota;
        public System.Windows.Forms.Label labelNejistotaError;

        public global::System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
        public global::System.Windows.Forms.GroupBox groupBox_choice_0;

        public global::System.Windows.Forms.CheckBox checkBox_textBoxPozn;
        public System.Windows.Forms.TextBox textBoxPozn;
        public System.Windows.Forms.Label labelPoznError;

        public global::System.Windows.Forms.CheckBox checkBox_linkLabelExVrnAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExVrnAny;
        public System.Windows.Forms.Label labelVrnAnyError;

        public System.Windows.Forms.Label label_comboBoxTypedPriznak_kvant;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPriznak_kvant;
        public System.Windows.Forms.LinkLabel linkLabelPriznak_kvant_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPriznak_kvant_RefResolver2;
        public System.Windows.Forms.Label labelPriznak_kvantError;

        public System.Windows.Forms.Label label_comboBoxTypedFormrm;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedFormrm;
        public System.Windows.Forms.LinkLabel linkLabelFormrm_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelFormrm_RefResolver2;
        public System.Windows.Forms.Label labelFormrmError;


        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType Model { get; set; }
        private bool handlersAttached;
        private bool isBinding;
        private System.ComponentModel.PropertyChangedEventHandler modelPropertyChanged;

        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControlVrnType() { InitializeComponent(); }




        public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType)model);
		}
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType model) 
		{
			if (Model == model) return;
			if (Model != null && modelPropertyChanged != null) Model.PropertyChanged -= modelPropertyChanged;
			this.Model = model;
			isBinding = true;
			
			if (!handlersAttached) linkLabelExNazvy.Click += delegate(object o, EventArgs e)
			{
				if (Model.nazvy == null) return;
				var userControlNazvyType = new UserControlNazvyType { Profile = this.Profile, Ctx = this.Ctx };
				userControlNazvyType.BindExact(Model.nazvy);

				var formDialog = new obvaRel.Controls.FormDialog(userControlNazvyType) {
					Text = "nadpisy pro tvorbu nálezů",
				};
				formDialog.ShowDialog();
			};
			
			
			if (!handlersAttached) linkLabelExPrepocet.Click += delegate(object o, EventArgs e)
			{
				if (Model.prepocet == null) return;
				var userControlPrepocetType = new UserControlPrepocetType { Profile = this.Profile, Ctx = this.Ctx };
				userControlPrepocetType.BindExact(Model.prepocet);

				var formDialog = new obvaRel.Controls.FormDialog(userControlPrepocetType) {
					Text = "přepočet hodnoty a škály mezi lokální a národní jednotkou",
				};
				formDialog.ShowDialog();
			};
			
			
			if (!handlersAttached) linkLabelExHodnota.Click += delegate(object o, EventArgs e)
			{
				if (Model.hodnota == null) return;
				var userControlNumber6_6semilog = new UserControlNumber6_6semilog { Profile = this.Profile, Ctx = this.Ctx };
				userControlNumber6_6semilog.BindExact(Model.hodnota);

				var formDialog = new obvaRel.Controls.FormDialog(userControlNumber6_6semilog) {
					Text = "hodnota (vlastní výsledek)",
				};
				formDialog.ShowDialog();
			};
			
			
			if (!handlersAttached) linkLabelExNejistota.Click += delegate(object o, EventArgs e)
			{
				if (Model.nejistota == null) return;
				var userControlNejistotaType = new UserControlNejistotaType { Profile = this.Profile, Ctx = this.Ctx };
				userControlNejistotaType.BindExact(Model.nejistota);

				var formDialog = new obvaRel.Controls.FormDialog(userControlNejistotaType) {
					Text = "nejistota stanovení výsledku",
				};
				formDialog.ShowDialog();
			};
			
			
			if (!handlersAttached) linkLabelExVrnAny.Click += delegate(object o, EventArgs e)
			{
				if (Model.vrnAny == null) return;
				var userControlAnyType = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx };
				userControlAnyType.BindExact(Model.vrnAny);

				var formDialog = new obvaRel.Controls.FormDialog(userControlAnyType) {
					Text = "firemní blok",
				};
				formDialog.ShowDialog();
			};
			
			
			if (!handlersAttached) linkLabelPriznak_kvant_RefResolver.Click += delegate(object o, EventArgs e)
			{
				if (Model.priznak_kvant_RefResolver == null) return;
				var userControlLvphknVetaType = new UserControlLvphknVetaType { Profile = this.Profile, Ctx = this.Ctx };
				userControlLvphknVetaType.BindExact(Model.priznak_kvant_RefResolver);

				var formDialog = new obvaRel.Controls.FormDialog(userControlLvphknVetaType) {
					Text = "příznak hodnoty kvantity (ve vazbě na hodnotu)",
				};
				formDialog.ShowDialog();
			};
			
			
			if (!handlersAttached) linkLabelFormrm_RefResolver.Click += delegate(object o, EventArgs e)
			{
				if (Model.formrm_RefResolver == null) return;
				var userControlNclpfrmVetaType = new UserControlNclpfrmVetaType { Profile = this.Profile, Ctx = this.Ctx };
				userControlNclpfrmVetaType.BindExact(Model.formrm_RefResolver);

				var formDialog = new obvaRel.Controls.FormDialog(userControlNclpfrmVetaType) {
					Text = "formát referenčních mezí",
				};
				formDialog.ShowDialog();
			};
			
			
			{
				if (Model.nazvy != null)
					linkLabelExNazvy.BindExact(Model.nazvy);
				linkLabelExNazvy.Visible = checkBox_linkLabelExNazvy.Checked = (Model.nazvy != null);

				if (!handlersAttached) checkBox_linkLabelExNazvy.CheckedChanged += delegate(object o, EventArgs e)
				{
					if (checkBox_linkLabelExNazvy.Checked)
					{
						linkLabelExNazvy.Visible = true;
						if (Model.nazvy == null)
							Model.nazvy = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType)linkLabelExNazvy.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType();
						linkLabelExNazvy.BindExact(Model.nazvy);
					}
					else
					{
						Model.nazvy = null;
						linkLabelExNazvy.Visible = false;
					}
				};
			}
			
			
			{
				if (Model.prepocet != null)
					linkLabelExPrepocet.BindExact(Model.prepocet);
				linkLabelExPrepocet.Visible = checkBox_linkLabelExPrepocet.Checked = (Model.prepocet != null);

				if (!handlersAttached) checkBox_linkLabelExPrepocet.CheckedChanged += delegate(object o, EventArgs e)
				{
					if (checkBox_linkLabelExPrepocet.Checked)
					{
						linkLabelExPrepocet.Visible = true;
						if (Model.prepocet == null)
							Model.prepocet = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.prepocetType)linkLabelExPrepocet.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.prepocetType();
						linkLabelExPrepocet.BindExact(Model.prepocet);
					}
					else
					{
						Model.prepocet = null;
						linkLabelExPrepocet.Visible = false;
					}
				};
			}
			
			
			{
				linkLabelExHodnota.BindExact(Model.hodnota);
			}
			
		    SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
            textBoxJednotka.Text = Model.jednotka;
		    if (!handlersAttached) textBoxJednotka.TextChanged += (o, e) => TextBoxJednotkaChanged();
		    if (!handlersAttached) textBoxJednotka.KeyUp += (o, e) => TextBoxJednotkaChanged();
			
		    SetValidationResult(Model.ValidateBarva_lab, labelBarva_labError);
            comboBoxTypedBarva_lab.Value = Model.barva_lab;
		    checkBox_comboBoxTypedBarva_lab.Checked = (Model.barva_lab != null); 
		    if (!handlersAttached) comboBoxTypedBarva_lab.TextChanged += (o, e) => ComboBoxTypedBarva_labChanged();
		    if (!handlersAttached) comboBoxTypedBarva_lab.SelectedValueChanged += (o, e) => ComboBoxTypedBarva_labChanged();
			if (!handlersAttached) checkBox_comboBoxTypedBarva_lab.CheckedChanged += (e, o) =>
			{
	            labelBarva_labError.Visible = comboBoxTypedBarva_lab.Visible = checkBox_comboBoxTypedBarva_lab.Checked;
	            if (checkBox_comboBoxTypedBarva_lab.Checked)
	            {
	                Model.barva_lab = comboBoxTypedBarva_lab.Value;
	                comboBoxTypedBarva_lab.Select();
	            }
	            else
	                Model.barva_lab = null;
			};
			comboBoxTypedBarva_lab.Visible = checkBox_comboBoxTypedBarva_lab.Checked = (Model.barva_lab != null);
			
			{
				if (Model.nejistota != null)
					linkLabelExNejistota.BindExact(Model.nejistota);
				linkLabelExNejistota.Visible = checkBox_linkLabelExNejistota.Checked = (Model.nejistota != null);

				if (!handlersAttached) checkBox_linkLabelExNejistota.CheckedChanged += delegate(object o, EventArgs e)
				{
					if (checkBox_linkLabelExNejistota.Checked)
					{
						linkLabelExNejistota.Visible = true;
						if (Model.nejistota == null)
							Model.nejistota = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType)linkLabelExNejistota.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nejistotaType();
						linkLabelExNejistota.BindExact(Model.nejistota);
					}
					else
					{
						Model.nejistota = null;
						linkLabelExNejistota.Visible = false;
					}
				};
			}
			
			
		    if (Model._choice_0 != null)
		    {
				if (userControl_choice_0 == null) Init_userControl_choice_0();
				userControl_choice_0.BindExact(Model._choice_0);
			}
			groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);

			if (!handlersAttached) checkBox_userControl_choice_0.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_userControl_choice_0.Checked)
				{
					groupBox_choice_0.Visible = true;
		    		if (userControl_choice_0 == null)
		    	    	{ Init_userControl_choice_0(); }
	 				if (Model._choice_0 == null)
						Model._choice_0 = userControl_choice_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0();
					userControl_choice_0.BindExact(Model._choice_0);
				}
				else
				{
					Model._choice_0 = null;
					groupBox_choice_0.Visible = false;
				}

				obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			};
			
		    SetValidationResult(Model.ValidatePozn, labelPoznError);
            textBoxPozn.Text = Model.pozn;
            checkBox_textBoxPozn.Checked = (Model.pozn != null);
		    if (!handlersAttached) textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
		    if (!handlersAttached) textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
			if (!handlersAttached) checkBox_textBoxPozn.CheckedChanged += (e, o) =>
			{
	            labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
	            if (checkBox_textBoxPozn.Checked)
	            {
	                Model.pozn = textBoxPozn.Text;
	                textBoxPozn.Select();
	            }
	            else
	                Model.pozn = null;
			};
			textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = (Model.pozn != null);
			
			{
				if (Model.vrnAny != null)
					linkLabelExVrnAny.BindExact(Model.vrnAny);
				linkLabelExVrnAny.Visible = checkBox_linkLabelExVrnAny.Checked = (Model.vrnAny != null);

				if (!handlersAttached) checkBox_linkLabelExVrnAny.CheckedChanged += delegate(object o, EventArgs e)
				{
					if (checkBox_linkLabelExVrnAny.Checked)
					{
						linkLabelExVrnAny.Visible = true;
						if (Model.vrnAny == null)
							Model.vrnAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExVrnAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
						linkLabelExVrnAny.BindExact(Model.vrnAny);
					}
					else
					{
						Model.vrnAny = null;
						linkLabelExVrnAny.Visible = false;
					}
				};
			}
			
			
		    SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
		    comboBoxTypedPriznak_kvant.DataSource = Model.priznak_kvant_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
		    
		    obvaRel.Util.ControlUtil.SetValue(comboBoxTypedPriznak_kvant, Model.priznak_kvant);
		    if (!handlersAttached) comboBoxTypedPriznak_kvant.TextChanged += (o, e) => ComboBoxTypedPriznak_kvantChanged();
		    if (!handlersAttached) comboBoxTypedPriznak_kvant.SelectedValueChanged += (o, e) => ComboBoxTypedPriznak_kvantChanged();
			
		    SetValidationResult(Model.ValidateFormrm, labelFormrmError);
		    comboBoxTypedFormrm.DataSource = Model.formrm_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
		    
		    obvaRel.Util.ControlUtil.SetValue(comboBoxTypedFormrm, Model.formrm);
		    if (!handlersAttached) comboBoxTypedFormrm.TextChanged += (o, e) => ComboBoxTypedFormrmChanged();
		    if (!handlersAttached) comboBoxTypedFormrm.SelectedValueChanged += (o, e) => ComboBoxTypedFormrmChanged();
			modelPropertyChanged = (o, e) =>
			{
                if (e.PropertyName == "nazvy")
                {
					checkBox_linkLabelExNazvy.Checked = (Model.nazvy != null);
					if (Model.nazvy != null)
						linkLabelExNazvy.BindExact(Model.nazvy);
                }
                else if (e.PropertyName == "prepocet")
                {
					checkBox_linkLabelExPrepocet.Checked = (Model.prepocet != null);
					if (Model.prepocet != null)
						linkLabelExPrepocet.BindExact(Model.prepocet);
                }
                else if (e.PropertyName == "jednotka")
                {
					SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
					textBoxJednotka.Text = Model.jednotka;
                }
                else if (e.PropertyName == "barva_lab")
                {
					SetValidationResult(Model.ValidateBarva_lab, labelBarva_labError);
					comboBoxTypedBarva_lab.Value = Model.barva_lab;
                }
                else if (e.PropertyName == "nejistota")
                {
					checkBox_linkLabelExNejistota.Checked = (Model.nejistota != null);
					if (Model.nejistota != null)
						linkLabelExNejistota.BindExact(Model.nejistota);
                }
                else if (e.PropertyName == "pozn")
                {
					SetValidationResult(Model.ValidatePozn, labelPoznError);
					textBoxPozn.Text = Model.pozn;
                }
                else if (e.PropertyName == "vrnAny")
                {
					checkBox_linkLabelExVrnAny.Checked = (Model.vrnAny != null);
					if (Model.vrnAny != null)
						linkLabelExVrnAny.BindExact(Model.vrnAny);
                }
                else if (e.PropertyName == "priznak_kvant")
                {
					SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
					comboBoxTypedPriznak_kvant.Value = Model.priznak_kvant;
                }
                else if (e.PropertyName == "formrm")
                {
					SetValidationResult(Model.ValidateFormrm, labelFormrmError);
					comboBoxTypedFormrm.Value = Model.formrm;
                }
                else if (e.PropertyName == "_choice_0")
                {
					checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
					if (Model._choice_0 != null)
						userControl_choice_0.BindExact(Model._choice_0);
                }
			};
			
			model.PropertyChanged += modelPropertyChanged;
			isBinding = false;
			handlersAttached = true;
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxJednotkaChanged()
		{
		    if (isBinding) return;
		    Model.jednotka = textBoxJednotka.Text == "" ? null : textBoxJednotka.Text;
		    SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
		}
		
		public void ComboBoxTypedBarva_labChanged()
		{
		    if (isBinding) return;
		    Model.barva_lab = comboBoxTypedBarva_lab.Value == "" ? null : comboBoxTypedBarva_lab.Value;
		    checkBox_comboBoxTypedBarva_lab.Checked = (Model.barva_lab != null);
		    SetValidationResult(Model.ValidateBarva_lab, labelBarva_labError);
		}
		
		public void TextBoxPoznChanged()
		{
		    if (isBinding) return;
		    Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
		    checkBox_textBoxPozn.Checked = (Model.pozn != null);
		    SetValidationResult(Model.ValidatePozn, labelPoznError);
		}
		
		public void ComboBoxTypedPriznak_kvantChanged()
		{
		    if (isBinding) return;
		    Model.priznak_kvant = comboBoxTypedPriznak_kvant.Value == "" ? null : comboBoxTypedPriznak_kvant.Value;
		    SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
		}
		
		public void ComboBoxTypedFormrmChanged()
		{
		    if (isBinding) return;
		    Model.formrm = comboBoxTypedFormrm.Value == "" ? null : comboBoxTypedFormrm.Value;
		    SetValidationResult(Model.ValidateFormrm, labelFormrmError);
		}

		#region Component Designer generated code
		
		/// <summary>
		///  Required method for Designer support - do not modify 
		///  the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
			this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
			this.labelNazvyError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPrepocet = new System.Windows.Forms.CheckBox();
			this.linkLabelExPrepocet = new obvaRel.Controls.LinkLabelEx();
			this.labelPrepocetError = new System.Windows.Forms.Label();
			this.label_linkLabelExHodnota = new System.Windows.Forms.Label();
			this.linkLabelExHodnota = new obvaRel.Controls.LinkLabelEx();
			this.labelHodnotaError = new System.Windows.Forms.Label();
			this.label_textBoxJednotka = new System.Windows.Forms.Label();
			this.textBoxJednotka = new System.Windows.Forms.TextBox();
			this.labelJednotkaError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedBarva_lab = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedBarva_lab = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelBarva_labError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExNejistota = new System.Windows.Forms.CheckBox();
			this.linkLabelExNejistota = new obvaRel.Controls.LinkLabelEx();
			this.labelNejistotaError = new System.Windows.Forms.Label();
			this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
			this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
			this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
			this.textBoxPozn = new System.Windows.Forms.TextBox();
			this.labelPoznError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExVrnAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExVrnAny = new obvaRel.Controls.LinkLabelEx();
			this.labelVrnAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedPriznak_kvant = new System.Windows.Forms.Label();
			this.comboBoxTypedPriznak_kvant = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelPriznak_kvant_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelPriznak_kvant_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelPriznak_kvantError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedFormrm = new System.Windows.Forms.Label();
			this.comboBoxTypedFormrm = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelFormrm_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelFormrm_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelFormrmError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			
			// 
			// checkBox_linkLabelExNazvy
			// 
			this.Controls.Add(this.checkBox_linkLabelExNazvy);
			this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
			this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
			this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
			this.checkBox_linkLabelExNazvy.SetToolTip("poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#nazvy_pozn\">nazvy - poznámky</a>");
			this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelExNazvy
			// 
			this.Controls.Add(this.linkLabelExNazvy);
			this.linkLabelExNazvy.Name = "linkLabelExNazvy";
			this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExNazvy.Text = "Zobrazit";
			this.linkLabelExNazvy.SetToolTip("poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#nazvy_pozn\">nazvy - poznámky</a>");
			this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelNazvyError
			// 
			this.Controls.Add(this.labelNazvyError);
			this.labelNazvyError.Name = "labelNazvyError";
			this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
			this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
			this.labelNazvyError.AutoEllipsis = true;
			this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
			this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// checkBox_linkLabelExPrepocet
			// 
			this.Controls.Add(this.checkBox_linkLabelExPrepocet);
			this.checkBox_linkLabelExPrepocet.Name = "checkBox_linkLabelExPrepocet";
			this.checkBox_linkLabelExPrepocet.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExPrepocet.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPrepocet.Text = "přepočet hodnoty a škály mezi lokální a národní jednotkou";
			this.checkBox_linkLabelExPrepocet.AutoEllipsis = true;
			this.checkBox_linkLabelExPrepocet.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#prepocet_pok\">prepocet - pokyny</a> poznámky: jen fakultativní použití (dle rozhodnutí příjemce) Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a>");
			this.checkBox_linkLabelExPrepocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPrepocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelExPrepocet
			// 
			this.Controls.Add(this.linkLabelExPrepocet);
			this.linkLabelExPrepocet.Name = "linkLabelExPrepocet";
			this.linkLabelExPrepocet.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExPrepocet.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPrepocet.Text = "Zobrazit";
			this.linkLabelExPrepocet.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#prepocet_pok\">prepocet - pokyny</a> poznámky: jen fakultativní použití (dle rozhodnutí příjemce) Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a>");
			this.linkLabelExPrepocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPrepocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelPrepocetError
			// 
			this.Controls.Add(this.labelPrepocetError);
			this.labelPrepocetError.Name = "labelPrepocetError";
			this.labelPrepocetError.Location = new System.Drawing.Point(457, 26);
			this.labelPrepocetError.Size = new System.Drawing.Size(150, 21);
			this.labelPrepocetError.AutoEllipsis = true;
			this.labelPrepocetError.ForeColor = System.Drawing.Color.Red;
			this.labelPrepocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrepocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// label_linkLabelExHodnota
			// 
			this.Controls.Add(this.label_linkLabelExHodnota);
			this.label_linkLabelExHodnota.Name = "label_linkLabelExHodnota";
			this.label_linkLabelExHodnota.Location = new System.Drawing.Point(5, 47);
			this.label_linkLabelExHodnota.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExHodnota.Text = "hodnota (vlastní výsledek)";
			this.label_linkLabelExHodnota.AutoEllipsis = true;
			this.label_linkLabelExHodnota.SetToolTip("pokyny: V jednotkách definovaných v elementu jednotka. Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#hodnota_pozn\">hodnota - poznámky</a> Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> Upozornění: je nutné rozlišovat hodnoty položek s ohledem na typ \"vznik\" u koncentrací a odpadů");
			this.label_linkLabelExHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelExHodnota
			// 
			this.Controls.Add(this.linkLabelExHodnota);
			this.linkLabelExHodnota.Name = "linkLabelExHodnota";
			this.linkLabelExHodnota.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExHodnota.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExHodnota.Text = "Zobrazit";
			this.linkLabelExHodnota.SetToolTip("pokyny: V jednotkách definovaných v elementu jednotka. Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#hodnota_pozn\">hodnota - poznámky</a> Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> Upozornění: je nutné rozlišovat hodnoty položek s ohledem na typ \"vznik\" u koncentrací a odpadů");
			this.linkLabelExHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelHodnotaError
			// 
			this.Controls.Add(this.labelHodnotaError);
			this.labelHodnotaError.Name = "labelHodnotaError";
			this.labelHodnotaError.Location = new System.Drawing.Point(457, 47);
			this.labelHodnotaError.Size = new System.Drawing.Size(150, 21);
			this.labelHodnotaError.AutoEllipsis = true;
			this.labelHodnotaError.ForeColor = System.Drawing.Color.Red;
			this.labelHodnotaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHodnotaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// label_textBoxJednotka
			// 
			this.Controls.Add(this.label_textBoxJednotka);
			this.label_textBoxJednotka.Name = "label_textBoxJednotka";
			this.label_textBoxJednotka.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxJednotka.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxJednotka.Text = "jednotka, ve které je uvedena sdělovaná hodnota (vlastní výsledek)";
			this.label_textBoxJednotka.AutoEllipsis = true;
			this.label_textBoxJednotka.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#jednotka_pok\">jednotka - pokyny</a> Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a>");
			this.label_textBoxJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// textBoxJednotka
			// 
			this.Controls.Add(this.textBoxJednotka);
			this.textBoxJednotka.Name = "textBoxJednotka";
			this.textBoxJednotka.Location = new System.Drawing.Point(156, 68);
			this.textBoxJednotka.Size = new System.Drawing.Size(300, 21);
			this.textBoxJednotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJednotka.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#jednotka_pok\">jednotka - pokyny</a> Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a>");
			this.textBoxJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelJednotkaError
			// 
			this.Controls.Add(this.labelJednotkaError);
			this.labelJednotkaError.Name = "labelJednotkaError";
			this.labelJednotkaError.Location = new System.Drawing.Point(457, 68);
			this.labelJednotkaError.Size = new System.Drawing.Size(150, 21);
			this.labelJednotkaError.AutoEllipsis = true;
			this.labelJednotkaError.ForeColor = System.Drawing.Color.Red;
			this.labelJednotkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJednotkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// checkBox_comboBoxTypedBarva_lab
			// 
			this.Controls.Add(this.checkBox_comboBoxTypedBarva_lab);
			this.checkBox_comboBoxTypedBarva_lab.Name = "checkBox_comboBoxTypedBarva_lab";
			this.checkBox_comboBoxTypedBarva_lab.Location = new System.Drawing.Point(5, 89);
			this.checkBox_comboBoxTypedBarva_lab.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedBarva_lab.Text = "barva pro zobrazení hodnoty doporučená laboratoří";
			this.checkBox_comboBoxTypedBarva_lab.AutoEllipsis = true;
			this.checkBox_comboBoxTypedBarva_lab.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#barva_lab_pok\">barva_lab - pokyny</a>");
			this.checkBox_comboBoxTypedBarva_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedBarva_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// comboBoxTypedBarva_lab
			// 
			this.Controls.Add(this.comboBoxTypedBarva_lab);
			this.comboBoxTypedBarva_lab.Name = "comboBoxTypedBarva_lab";
			this.comboBoxTypedBarva_lab.Location = new System.Drawing.Point(156, 89);
			this.comboBoxTypedBarva_lab.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedBarva_lab.DataSource = new obvaRel.Controls.TextValue[] {
	new obvaRel.Controls.TextValue { Value = null , Text = "" },
	new obvaRel.Controls.TextValue { Value = "#800000" , Text = "#800000" },
	new obvaRel.Controls.TextValue { Value = "#FF0000" , Text = "#FF0000" },
	new obvaRel.Controls.TextValue { Value = "#FFA500" , Text = "#FFA500" },
	new obvaRel.Controls.TextValue { Value = "#FFFF00" , Text = "#FFFF00" },
	new obvaRel.Controls.TextValue { Value = "#808000" , Text = "#808000" },
	new obvaRel.Controls.TextValue { Value = "#800080" , Text = "#800080" },
	new obvaRel.Controls.TextValue { Value = "#FF00FF" , Text = "#FF00FF" },
	new obvaRel.Controls.TextValue { Value = "#FFFFFF" , Text = "#FFFFFF" },
	new obvaRel.Controls.TextValue { Value = "#00FF00" , Text = "#00FF00" },
	new obvaRel.Controls.TextValue { Value = "#008000" , Text = "#008000" },
	new obvaRel.Controls.TextValue { Value = "#000080" , Text = "#000080" },
	new obvaRel.Controls.TextValue { Value = "#0000FF" , Text = "#0000FF" },
	new obvaRel.Controls.TextValue { Value = "#00FFFF" , Text = "#00FFFF" },
	new obvaRel.Controls.TextValue { Value = "#008080" , Text = "#008080" },
	new obvaRel.Controls.TextValue { Value = "#000000" , Text = "#000000" },
	new obvaRel.Controls.TextValue { Value = "#C0C0C0" , Text = "#C0C0C0" },
	new obvaRel.Controls.TextValue { Value = "#808080" , Text = "#808080" }, 
	};
			this.comboBoxTypedBarva_lab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedBarva_lab.DisplayMember = "Text";
			this.comboBoxTypedBarva_lab.ValueMember = "Value";
			this.comboBoxTypedBarva_lab.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#barva_lab_pok\">barva_lab - pokyny</a>");
			this.comboBoxTypedBarva_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedBarva_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelBarva_labError
			// 
			this.Controls.Add(this.labelBarva_labError);
			this.labelBarva_labError.Name = "labelBarva_labError";
			this.labelBarva_labError.Location = new System.Drawing.Point(457, 89);
			this.labelBarva_labError.Size = new System.Drawing.Size(150, 21);
			this.labelBarva_labError.AutoEllipsis = true;
			this.labelBarva_labError.ForeColor = System.Drawing.Color.Red;
			this.labelBarva_labError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelBarva_labError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// checkBox_linkLabelExNejistota
			// 
			this.Controls.Add(this.checkBox_linkLabelExNejistota);
			this.checkBox_linkLabelExNejistota.Name = "checkBox_linkLabelExNejistota";
			this.checkBox_linkLabelExNejistota.Location = new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExNejistota.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExNejistota.Text = "nejistota stanovení výsledku";
			this.checkBox_linkLabelExNejistota.AutoEllipsis = true;
			this.checkBox_linkLabelExNejistota.SetToolTip("pokyny: pokud je sdělena, pak je nedílnou součástí hodnoty (výsledku) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#nejistota_pozn\">nejistota - poznámky</a>");
			this.checkBox_linkLabelExNejistota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExNejistota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelExNejistota
			// 
			this.Controls.Add(this.linkLabelExNejistota);
			this.linkLabelExNejistota.Name = "linkLabelExNejistota";
			this.linkLabelExNejistota.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExNejistota.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExNejistota.Text = "Zobrazit";
			this.linkLabelExNejistota.SetToolTip("pokyny: pokud je sdělena, pak je nedílnou součástí hodnoty (výsledku) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#nejistota_pozn\">nejistota - poznámky</a>");
			this.linkLabelExNejistota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNejistota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelNejistotaError
			// 
			this.Controls.Add(this.labelNejistotaError);
			this.labelNejistotaError.Name = "labelNejistotaError";
			this.labelNejistotaError.Location = new System.Drawing.Point(457, 110);
			this.labelNejistotaError.Size = new System.Drawing.Size(150, 21);
			this.labelNejistotaError.AutoEllipsis = true;
			this.labelNejistotaError.ForeColor = System.Drawing.Color.Red;
			this.labelNejistotaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNejistotaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// checkBox_userControl_choice_0
			// 
			this.Controls.Add(this.checkBox_userControl_choice_0);
			this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
			this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 131);
			this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_choice_0.Text = "_choice_0";
			this.checkBox_userControl_choice_0.AutoEllipsis = true;
			this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// groupBox_choice_0
			// 
			this.Controls.Add(this.groupBox_choice_0);
			this.groupBox_choice_0.Name = "groupBox_choice_0";
			this.groupBox_choice_0.Location = new System.Drawing.Point(5, 152);
			this.groupBox_choice_0.Size = new System.Drawing.Size(614, 61);
			this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// checkBox_textBoxPozn
			// 
			this.Controls.Add(this.checkBox_textBoxPozn);
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka textová";
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			this.checkBox_textBoxPozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#pozn_pok\">pozn - pokyny</a> Pouze fakultativní!");
			this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// textBoxPozn
			// 
			this.Controls.Add(this.textBoxPozn);
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Location = new System.Drawing.Point(156, 152);
			this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
			this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#pozn_pok\">pozn - pokyny</a> Pouze fakultativní!");
			this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelPoznError
			// 
			this.Controls.Add(this.labelPoznError);
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Location = new System.Drawing.Point(457, 152);
			this.labelPoznError.Size = new System.Drawing.Size(150, 21);
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.ForeColor = System.Drawing.Color.Red;
			this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// checkBox_linkLabelExVrnAny
			// 
			this.Controls.Add(this.checkBox_linkLabelExVrnAny);
			this.checkBox_linkLabelExVrnAny.Name = "checkBox_linkLabelExVrnAny";
			this.checkBox_linkLabelExVrnAny.Location = new System.Drawing.Point(5, 173);
			this.checkBox_linkLabelExVrnAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExVrnAny.Text = "firemní blok";
			this.checkBox_linkLabelExVrnAny.AutoEllipsis = true;
			this.checkBox_linkLabelExVrnAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExVrnAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVrnAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelExVrnAny
			// 
			this.Controls.Add(this.linkLabelExVrnAny);
			this.linkLabelExVrnAny.Name = "linkLabelExVrnAny";
			this.linkLabelExVrnAny.Location = new System.Drawing.Point(156, 173);
			this.linkLabelExVrnAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrnAny.Text = "Zobrazit";
			this.linkLabelExVrnAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExVrnAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVrnAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelVrnAnyError
			// 
			this.Controls.Add(this.labelVrnAnyError);
			this.labelVrnAnyError.Name = "labelVrnAnyError";
			this.labelVrnAnyError.Location = new System.Drawing.Point(457, 173);
			this.labelVrnAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelVrnAnyError.AutoEllipsis = true;
			this.labelVrnAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelVrnAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVrnAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// label_comboBoxTypedPriznak_kvant
			// 
			this.Controls.Add(this.label_comboBoxTypedPriznak_kvant);
			this.label_comboBoxTypedPriznak_kvant.Name = "label_comboBoxTypedPriznak_kvant";
			this.label_comboBoxTypedPriznak_kvant.Location = new System.Drawing.Point(5, 194);
			this.label_comboBoxTypedPriznak_kvant.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedPriznak_kvant.Text = "příznak hodnoty kvantity (ve vazbě na hodnotu)";
			this.label_comboBoxTypedPriznak_kvant.AutoEllipsis = true;
			this.label_comboBoxTypedPriznak_kvant.SetToolTip("pokyny: 1. v bezprostřední vazbě na ”hodnotu” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a>");
			this.label_comboBoxTypedPriznak_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedPriznak_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// comboBoxTypedPriznak_kvant
			// 
			this.Controls.Add(this.comboBoxTypedPriznak_kvant);
			this.comboBoxTypedPriznak_kvant.Name = "comboBoxTypedPriznak_kvant";
			this.comboBoxTypedPriznak_kvant.Location = new System.Drawing.Point(156, 194);
			this.comboBoxTypedPriznak_kvant.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedPriznak_kvant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedPriznak_kvant.DisplayMember = "Text";
			this.comboBoxTypedPriznak_kvant.ValueMember = "Value";
			this.comboBoxTypedPriznak_kvant.SetToolTip("pokyny: 1. v bezprostřední vazbě na ”hodnotu” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a>");
			this.comboBoxTypedPriznak_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedPriznak_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelPriznak_kvant_RefResolver
			// 
			this.Controls.Add(this.linkLabelPriznak_kvant_RefResolver);
			this.linkLabelPriznak_kvant_RefResolver.Name = "linkLabelPriznak_kvant_RefResolver";
			this.linkLabelPriznak_kvant_RefResolver.Location = new System.Drawing.Point(457, 194);
			this.linkLabelPriznak_kvant_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelPriznak_kvant_RefResolver.Text = "Zobrazit";
			this.linkLabelPriznak_kvant_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelPriznak_kvant_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelPriznak_kvant_RefResolver2
			// 
			this.Controls.Add(this.linkLabelPriznak_kvant_RefResolver2);
			this.linkLabelPriznak_kvant_RefResolver2.Name = "linkLabelPriznak_kvant_RefResolver2";
			this.linkLabelPriznak_kvant_RefResolver2.Location = new System.Drawing.Point(503, 194);
			this.linkLabelPriznak_kvant_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelPriznak_kvant_RefResolver2.Text = "Vybrat";
			this.linkLabelPriznak_kvant_RefResolver2.Click += delegate(object o, EventArgs e)
			{
				var selectedItems = obvaRel.Controls.FormItemSelector.SelectItems(Model.priznak_kvant_ValueSet, "priznak_kvant");
				if (selectedItems != null && selectedItems.Any()) Model.priznak_kvant = selectedItems.Select(x => x.klic).First();
			};
			this.linkLabelPriznak_kvant_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelPriznak_kvant_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelPriznak_kvantError
			// 
			this.Controls.Add(this.labelPriznak_kvantError);
			this.labelPriznak_kvantError.Name = "labelPriznak_kvantError";
			this.labelPriznak_kvantError.Location = new System.Drawing.Point(549, 194);
			this.labelPriznak_kvantError.Size = new System.Drawing.Size(150, 21);
			this.labelPriznak_kvantError.AutoEllipsis = true;
			this.labelPriznak_kvantError.ForeColor = System.Drawing.Color.Red;
			this.labelPriznak_kvantError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPriznak_kvantError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// label_comboBoxTypedFormrm
			// 
			this.Controls.Add(this.label_comboBoxTypedFormrm);
			this.label_comboBoxTypedFormrm.Name = "label_comboBoxTypedFormrm";
			this.label_comboBoxTypedFormrm.Location = new System.Drawing.Point(5, 215);
			this.label_comboBoxTypedFormrm.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedFormrm.Text = "formát referenčních mezí";
			this.label_comboBoxTypedFormrm.AutoEllipsis = true;
			this.label_comboBoxTypedFormrm.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_pok\">formrm - pokyny</a> viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_upoz\">formrm - upozornění</a>");
			this.label_comboBoxTypedFormrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedFormrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// comboBoxTypedFormrm
			// 
			this.Controls.Add(this.comboBoxTypedFormrm);
			this.comboBoxTypedFormrm.Name = "comboBoxTypedFormrm";
			this.comboBoxTypedFormrm.Location = new System.Drawing.Point(156, 215);
			this.comboBoxTypedFormrm.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedFormrm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedFormrm.DisplayMember = "Text";
			this.comboBoxTypedFormrm.ValueMember = "Value";
			this.comboBoxTypedFormrm.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_pok\">formrm - pokyny</a> viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_upoz\">formrm - upozornění</a>");
			this.comboBoxTypedFormrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFormrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelFormrm_RefResolver
			// 
			this.Controls.Add(this.linkLabelFormrm_RefResolver);
			this.linkLabelFormrm_RefResolver.Name = "linkLabelFormrm_RefResolver";
			this.linkLabelFormrm_RefResolver.Location = new System.Drawing.Point(457, 215);
			this.linkLabelFormrm_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelFormrm_RefResolver.Text = "Zobrazit";
			this.linkLabelFormrm_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelFormrm_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// linkLabelFormrm_RefResolver2
			// 
			this.Controls.Add(this.linkLabelFormrm_RefResolver2);
			this.linkLabelFormrm_RefResolver2.Name = "linkLabelFormrm_RefResolver2";
			this.linkLabelFormrm_RefResolver2.Location = new System.Drawing.Point(503, 215);
			this.linkLabelFormrm_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelFormrm_RefResolver2.Text = "Vybrat";
			this.linkLabelFormrm_RefResolver2.Click += delegate(object o, EventArgs e)
			{
				var selectedItems = obvaRel.Controls.FormItemSelector.SelectItems(Model.formrm_ValueSet, "formrm");
				if (selectedItems != null && selectedItems.Any()) Model.formrm = selectedItems.Select(x => x.klic).First();
			};
			this.linkLabelFormrm_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelFormrm_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			// 
			// labelFormrmError
			// 
			this.Controls.Add(this.labelFormrmError);
			this.labelFormrmError.Name = "labelFormrmError";
			this.labelFormrmError.Location = new System.Drawing.Point(549, 215);
			this.labelFormrmError.Size = new System.Drawing.Size(150, 21);
			this.labelFormrmError.AutoEllipsis = true;
			this.labelFormrmError.ForeColor = System.Drawing.Color.Red;
			this.labelFormrmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFormrmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 241);
			this.Name = "userControlVrnType";
			this.Text = "userControlVrnType";
			this.ResumeLayout(false);
		}
		
		public void Init_userControl_choice_0()
		{
			userControl_choice_0 = new UserControl_choice_012 { Profile = this.Profile, Ctx = this.Ctx };
			groupBox_choice_0.Controls.Add(userControl_choice_0);
			userControl_choice_0.Name = "userControl_choice_0";
			userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			userControl_choice_0.Size = new System.Drawing.Size(610, 52);
		}
		
		public override string ToString()
		{
			var strings = new string[] {
				this.components + "",this.checkBox_linkLabelExNazvy + "",this.linkLabelExNazvy + "",this.labelNazvyError + "",this.checkBox_linkLabelExPrepocet + "",this.linkLabelExPrepocet + "",this.labelPrepocetError + "",this.label_linkLabelExHodnota + "",this.linkLabelExHodnota + "",this.labelHodnotaError + "",this.label_textBoxJednotka + "",this.textBoxJednotka + "",this.labelJednotkaError + "",this.checkBox_comboBoxTypedBarva_lab + "",this.comboBoxTypedBarva_lab + "",this.labelBarva_labError + "",this.checkBox_linkLabelExNejistota + "",this.linkLabelExNejistota + "",this.labelNejistotaError + "",this.checkBox_userControl_choice_0 + "",this.groupBox_choice_0 + "",this.checkBox_textBoxPozn + "",this.textBoxPozn + "",this.labelPoznError + "",this.checkBox_linkLabelExVrnAny + "",this.linkLabelExVrnAny + "",this.labelVrnAnyError + "",this.label_comboBoxTypedPriznak_kvant + "",this.comboBoxTypedPriznak_kvant + "",this.linkLabelPriznak_kvant_RefResolver + "",this.linkLabelPriznak_kvant_RefResolver2 + "",this.labelPriznak_kvantError + "",this.label_comboBoxTypedFormrm + "",this.comboBoxTypedFormrm + "",this.linkLabelFormrm_RefResolver + "",this.linkLabelFormrm_RefResolver2 + "",this.labelFormrmError + "",this.userControl_choice_0 + "", 
            }.Where(o => o != "");

			return obvaRel.Util.LinqUtil.Join(strings, ", ");
		}
		#endregion
	}
}
