namespace Dasta4 {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::obvaRel.Controls;
	using global::obvaRel.Xsd;
	using global::obvaRel.Xsd.AtomicTypes;
	using global::obvaRel.Util;
	using global::Dasta4;
	
	public class UserControlEvztahVetaType : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		
		public System.Windows.Forms.Label label_textBoxKlic;
		
		public System.Windows.Forms.TextBox textBoxKlic;
		
		public System.Windows.Forms.Label labelKlicError;
		
		public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
		
		public System.Windows.Forms.TextBox textBoxNazev;
		
		public System.Windows.Forms.Label labelNazevError;
		
		public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode;
		
		public System.Windows.Forms.TextBox textBoxE_ccode;
		
		public System.Windows.Forms.Label labelE_ccodeError;
		
		public System.Windows.Forms.CheckBox checkBox_textBoxE_desc;
		
		public System.Windows.Forms.TextBox textBoxE_desc;
		
		public System.Windows.Forms.Label labelE_descError;
		
		public System.Windows.Forms.CheckBox checkBox_textBoxE_csid;
		
		public System.Windows.Forms.TextBox textBoxE_csid;
		
		public System.Windows.Forms.Label labelE_csidError;
		
		public System.Windows.Forms.CheckBox checkBox_textBoxE_csver;
		
		public System.Windows.Forms.TextBox textBoxE_csver;
		
		public System.Windows.Forms.Label labelE_csverError;
		
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		
		public System.Windows.Forms.Label labelPlati_odError;
		
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		
		public System.Windows.Forms.Label labelPlati_doError;
		
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		
		public System.Windows.Forms.TextBox textBoxPoradi;
		
		public System.Windows.Forms.Label labelPoradiError;
		
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
		
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
		
		public System.Windows.Forms.Label labelNe_epscisError;
		
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
		
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
		
		public System.Windows.Forms.Label labelNe_dastaError;
		
		private evztahVetaType boundModel;
		
		public evztahVetaType Model {
			get {
				return this.boundModel;
			}
			set {
				this.boundModel = value;
			}
		}
		
		private obvaRel.Xsd.ValidationProfile validationProfile;
		
		public override IValidatable Validatable {
			get {
				return this.Model;
			}
		}
		
		public override obvaRel.Xsd.ValidationProfile Profile {
			get {
				return this.validationProfile;
			}
			set {
				this.validationProfile = value;
			}
		}
		
		public UserControlEvztahVetaType() {
			this.InitializeComponent();
		}
		
		public override void Bind(IValidatable model) {
			this.BindExact(((evztahVetaType)(model)));
		}
		
		public void BindExact(evztahVetaType model) {
			if (((object)this.Model == (object)model)) {
				return;
			}
			this.Model = model;
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic), this.labelKlicError);
			this.textBoxKlic.Text = this.Model.klic;
			this.textBoxKlic.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxKlicChanged()));
			this.textBoxKlic.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxKlicChanged()));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNazev), this.labelNazevError);
			this.textBoxNazev.Text = this.Model.nazev;
			this.checkBox_textBoxNazev.Checked = (this.textBoxNazev.Enabled = (this.Model.nazev != null));
			this.textBoxNazev.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxNazevChanged()));
			this.textBoxNazev.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxNazevChanged()));
			this.checkBox_textBoxNazev.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelNazevError.Visible = (this.textBoxNazev.Enabled = this.checkBox_textBoxNazev.Checked);
				if (this.checkBox_textBoxNazev.Checked) {
					this.Model.nazev = this.textBoxNazev.Text;
					this.textBoxNazev.Select();
				}
				else {
					this.Model.nazev = null;
				}
			};
			this.textBoxNazev.Enabled = (this.checkBox_textBoxNazev.Checked = (this.Model.nazev != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_ccode), this.labelE_ccodeError);
			this.textBoxE_ccode.Text = this.Model.e_ccode;
			this.checkBox_textBoxE_ccode.Checked = (this.textBoxE_ccode.Enabled = (this.Model.e_ccode != null));
			this.textBoxE_ccode.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxE_ccodeChanged()));
			this.textBoxE_ccode.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxE_ccodeChanged()));
			this.checkBox_textBoxE_ccode.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelE_ccodeError.Visible = (this.textBoxE_ccode.Enabled = this.checkBox_textBoxE_ccode.Checked);
				if (this.checkBox_textBoxE_ccode.Checked) {
					this.Model.e_ccode = this.textBoxE_ccode.Text;
					this.textBoxE_ccode.Select();
				}
				else {
					this.Model.e_ccode = null;
				}
			};
			this.textBoxE_ccode.Enabled = (this.checkBox_textBoxE_ccode.Checked = (this.Model.e_ccode != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_desc), this.labelE_descError);
			this.textBoxE_desc.Text = this.Model.e_desc;
			this.checkBox_textBoxE_desc.Checked = (this.textBoxE_desc.Enabled = (this.Model.e_desc != null));
			this.textBoxE_desc.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxE_descChanged()));
			this.textBoxE_desc.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxE_descChanged()));
			this.checkBox_textBoxE_desc.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelE_descError.Visible = (this.textBoxE_desc.Enabled = this.checkBox_textBoxE_desc.Checked);
				if (this.checkBox_textBoxE_desc.Checked) {
					this.Model.e_desc = this.textBoxE_desc.Text;
					this.textBoxE_desc.Select();
				}
				else {
					this.Model.e_desc = null;
				}
			};
			this.textBoxE_desc.Enabled = (this.checkBox_textBoxE_desc.Checked = (this.Model.e_desc != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_csid), this.labelE_csidError);
			this.textBoxE_csid.Text = this.Model.e_csid;
			this.checkBox_textBoxE_csid.Checked = (this.textBoxE_csid.Enabled = (this.Model.e_csid != null));
			this.textBoxE_csid.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxE_csidChanged()));
			this.textBoxE_csid.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxE_csidChanged()));
			this.checkBox_textBoxE_csid.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelE_csidError.Visible = (this.textBoxE_csid.Enabled = this.checkBox_textBoxE_csid.Checked);
				if (this.checkBox_textBoxE_csid.Checked) {
					this.Model.e_csid = this.textBoxE_csid.Text;
					this.textBoxE_csid.Select();
				}
				else {
					this.Model.e_csid = null;
				}
			};
			this.textBoxE_csid.Enabled = (this.checkBox_textBoxE_csid.Checked = (this.Model.e_csid != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_csver), this.labelE_csverError);
			this.textBoxE_csver.Text = this.Model.e_csver;
			this.checkBox_textBoxE_csver.Checked = (this.textBoxE_csver.Enabled = (this.Model.e_csver != null));
			this.textBoxE_csver.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxE_csverChanged()));
			this.textBoxE_csver.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxE_csverChanged()));
			this.checkBox_textBoxE_csver.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelE_csverError.Visible = (this.textBoxE_csver.Enabled = this.checkBox_textBoxE_csver.Checked);
				if (this.checkBox_textBoxE_csver.Checked) {
					this.Model.e_csver = this.textBoxE_csver.Text;
					this.textBoxE_csver.Select();
				}
				else {
					this.Model.e_csver = null;
				}
			};
			this.textBoxE_csver.Enabled = (this.checkBox_textBoxE_csver.Checked = (this.Model.e_csver != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_od), this.labelPlati_odError);
			if ((this.Model.plati_od != null)) {
				this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
			}
			this.checkBox_nullableDatePickerPlati_od.Checked = (this.nullableDatePickerPlati_od.Visible = (this.Model.plati_od != null));
			this.nullableDatePickerPlati_od.ValueChanged += ((System.EventHandler)((o, e) => this.NullableDatePickerPlati_odChanged()));
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelPlati_odError.Visible = (this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked);
				if (this.checkBox_nullableDatePickerPlati_od.Checked) {
					this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				}
				else {
					this.Model.plati_od = null;
				}
			};
			this.nullableDatePickerPlati_od.Visible = (this.checkBox_nullableDatePickerPlati_od.Checked = (this.Model.plati_od != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_do), this.labelPlati_doError);
			if ((this.Model.plati_do != null)) {
				this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
			}
			this.checkBox_nullableDatePickerPlati_do.Checked = (this.nullableDatePickerPlati_do.Visible = (this.Model.plati_do != null));
			this.nullableDatePickerPlati_do.ValueChanged += ((System.EventHandler)((o, e) => this.NullableDatePickerPlati_doChanged()));
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelPlati_doError.Visible = (this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked);
				if (this.checkBox_nullableDatePickerPlati_do.Checked) {
					this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				}
				else {
					this.Model.plati_do = null;
				}
			};
			this.nullableDatePickerPlati_do.Visible = (this.checkBox_nullableDatePickerPlati_do.Checked = (this.Model.plati_do != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePoradi), this.labelPoradiError);
			this.textBoxPoradi.Text = this.Model.poradi;
			this.checkBox_textBoxPoradi.Checked = (this.textBoxPoradi.Enabled = (this.Model.poradi != null));
			this.textBoxPoradi.TextChanged += ((System.EventHandler)((o, e) => this.TextBoxPoradiChanged()));
			this.textBoxPoradi.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.TextBoxPoradiChanged()));
			this.checkBox_textBoxPoradi.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelPoradiError.Visible = (this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked);
				if (this.checkBox_textBoxPoradi.Checked) {
					this.Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				}
				else {
					this.Model.poradi = null;
				}
			};
			this.textBoxPoradi.Enabled = (this.checkBox_textBoxPoradi.Checked = (this.Model.poradi != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNe_epscis), this.labelNe_epscisError);
			if ((this.Model.ne_epscis != null)) {
				this.nullableBigIntegerTextBoxNe_epscis.Value = this.Model.ne_epscis.Value;
			}
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = (this.nullableBigIntegerTextBoxNe_epscis.Enabled = (this.Model.ne_epscis != null));
			this.nullableBigIntegerTextBoxNe_epscis.TextChanged += ((System.EventHandler)((o, e) => this.NullableBigIntegerTextBoxNe_epscisChanged()));
			this.nullableBigIntegerTextBoxNe_epscis.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.NullableBigIntegerTextBoxNe_epscisChanged()));
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelNe_epscisError.Visible = (this.nullableBigIntegerTextBoxNe_epscis.Enabled = this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked);
				if (this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) {
					this.Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
					this.nullableBigIntegerTextBoxNe_epscis.Select();
				}
				else {
					this.Model.ne_epscis = null;
				}
			};
			this.nullableBigIntegerTextBoxNe_epscis.Enabled = (this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = (this.Model.ne_epscis != null));
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNe_dasta), this.labelNe_dastaError);
			if ((this.Model.ne_dasta != null)) {
				this.nullableBigIntegerTextBoxNe_dasta.Value = this.Model.ne_dasta.Value;
			}
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = (this.nullableBigIntegerTextBoxNe_dasta.Enabled = (this.Model.ne_dasta != null));
			this.nullableBigIntegerTextBoxNe_dasta.TextChanged += ((System.EventHandler)((o, e) => this.NullableBigIntegerTextBoxNe_dastaChanged()));
			this.nullableBigIntegerTextBoxNe_dasta.KeyUp += ((System.Windows.Forms.KeyEventHandler)((o, e) => this.NullableBigIntegerTextBoxNe_dastaChanged()));
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += delegate(object e, EventArgs o) {
				this.labelNe_dastaError.Visible = (this.nullableBigIntegerTextBoxNe_dasta.Enabled = this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked);
				if (this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) {
					this.Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
					this.nullableBigIntegerTextBoxNe_dasta.Select();
				}
				else {
					this.Model.ne_dasta = null;
				}
			};
			this.nullableBigIntegerTextBoxNe_dasta.Enabled = (this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = (this.Model.ne_dasta != null));
			((INotifyPropertyChanged)(model)).PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e) {
				if ((e.PropertyName == "klic")) {
					this.textBoxKlic.Text = this.Model.klic;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic), this.labelKlicError);
					return;
				}
				if ((e.PropertyName == "nazev")) {
					this.textBoxNazev.Text = this.Model.nazev;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNazev), this.labelNazevError);
					return;
				}
				if ((e.PropertyName == "e_ccode")) {
					this.textBoxE_ccode.Text = this.Model.e_ccode;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_ccode), this.labelE_ccodeError);
					return;
				}
				if ((e.PropertyName == "e_desc")) {
					this.textBoxE_desc.Text = this.Model.e_desc;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_desc), this.labelE_descError);
					return;
				}
				if ((e.PropertyName == "e_csid")) {
					this.textBoxE_csid.Text = this.Model.e_csid;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_csid), this.labelE_csidError);
					return;
				}
				if ((e.PropertyName == "e_csver")) {
					this.textBoxE_csver.Text = this.Model.e_csver;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_csver), this.labelE_csverError);
					return;
				}
				if ((e.PropertyName == "plati_od")) {
					this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_od), this.labelPlati_odError);
					return;
				}
				if ((e.PropertyName == "plati_do")) {
					this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_do), this.labelPlati_doError);
					return;
				}
				if ((e.PropertyName == "poradi")) {
					this.textBoxPoradi.Text = this.Model.poradi;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePoradi), this.labelPoradiError);
					return;
				}
				if ((e.PropertyName == "ne_epscis")) {
					this.nullableBigIntegerTextBoxNe_epscis.Value = this.Model.ne_epscis;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNe_epscis), this.labelNe_epscisError);
					return;
				}
				if ((e.PropertyName == "ne_dasta")) {
					this.nullableBigIntegerTextBoxNe_dasta.Value = this.Model.ne_dasta;
					this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNe_dasta), this.labelNe_dastaError);
					return;
				}
			};
			global::obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			base.OnBound();
		}
		
		public void TextBoxKlicChanged() {
			this.Model.klic = ((this.textBoxKlic.Text == "") ? null : this.textBoxKlic.Text);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateKlic), this.labelKlicError);
		}
		
		public void TextBoxNazevChanged() {
			this.Model.nazev = ((this.textBoxNazev.Text == "") ? null : this.textBoxNazev.Text);
			this.checkBox_textBoxNazev.Checked = (this.Model.nazev != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNazev), this.labelNazevError);
		}
		
		public void TextBoxE_ccodeChanged() {
			this.Model.e_ccode = ((this.textBoxE_ccode.Text == "") ? null : this.textBoxE_ccode.Text);
			this.checkBox_textBoxE_ccode.Checked = (this.Model.e_ccode != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_ccode), this.labelE_ccodeError);
		}
		
		public void TextBoxE_descChanged() {
			this.Model.e_desc = ((this.textBoxE_desc.Text == "") ? null : this.textBoxE_desc.Text);
			this.checkBox_textBoxE_desc.Checked = (this.Model.e_desc != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_desc), this.labelE_descError);
		}
		
		public void TextBoxE_csidChanged() {
			this.Model.e_csid = ((this.textBoxE_csid.Text == "") ? null : this.textBoxE_csid.Text);
			this.checkBox_textBoxE_csid.Checked = (this.Model.e_csid != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_csid), this.labelE_csidError);
		}
		
		public void TextBoxE_csverChanged() {
			this.Model.e_csver = ((this.textBoxE_csver.Text == "") ? null : this.textBoxE_csver.Text);
			this.checkBox_textBoxE_csver.Checked = (this.Model.e_csver != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateE_csver), this.labelE_csverError);
		}
		
		public void NullableDatePickerPlati_odChanged() {
			this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = (this.Model.plati_od != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_od), this.labelPlati_odError);
		}
		
		public void NullableDatePickerPlati_doChanged() {
			this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = (this.Model.plati_do != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePlati_do), this.labelPlati_doError);
		}
		
		public void TextBoxPoradiChanged() {
			this.Model.poradi = ((this.textBoxPoradi.Text == "") ? null : this.textBoxPoradi.Text);
			this.checkBox_textBoxPoradi.Checked = (this.Model.poradi != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidatePoradi), this.labelPoradiError);
		}
		
		public void NullableBigIntegerTextBoxNe_epscisChanged() {
			this.Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = (this.Model.ne_epscis != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNe_epscis), this.labelNe_epscisError);
		}
		
		public void NullableBigIntegerTextBoxNe_dastaChanged() {
			this.Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = (this.Model.ne_dasta != null);
			this.SetValidationResult(new System.Action<obvaRel.Xsd.ValidationContext, string>(this.Model.ValidateNe_dasta), this.labelNe_dastaError);
		}
		
		public void InitializeComponent() {
			this.label_textBoxKlic = new global::System.Windows.Forms.Label();
			this.textBoxKlic = new global::System.Windows.Forms.TextBox();
			this.labelKlicError = new global::System.Windows.Forms.Label();
			this.checkBox_textBoxNazev = new global::System.Windows.Forms.CheckBox();
			this.textBoxNazev = new global::System.Windows.Forms.TextBox();
			this.labelNazevError = new global::System.Windows.Forms.Label();
			this.checkBox_textBoxE_ccode = new global::System.Windows.Forms.CheckBox();
			this.textBoxE_ccode = new global::System.Windows.Forms.TextBox();
			this.labelE_ccodeError = new global::System.Windows.Forms.Label();
			this.checkBox_textBoxE_desc = new global::System.Windows.Forms.CheckBox();
			this.textBoxE_desc = new global::System.Windows.Forms.TextBox();
			this.labelE_descError = new global::System.Windows.Forms.Label();
			this.checkBox_textBoxE_csid = new global::System.Windows.Forms.CheckBox();
			this.textBoxE_csid = new global::System.Windows.Forms.TextBox();
			this.labelE_csidError = new global::System.Windows.Forms.Label();
			this.checkBox_textBoxE_csver = new global::System.Windows.Forms.CheckBox();
			this.textBoxE_csver = new global::System.Windows.Forms.TextBox();
			this.labelE_csverError = new global::System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new global::System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new global::obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new global::System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new global::System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new global::obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new global::System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new global::System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new global::System.Windows.Forms.TextBox();
			this.labelPoradiError = new global::System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxNe_epscis = new global::System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxNe_epscis = new global::obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelNe_epscisError = new global::System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxNe_dasta = new global::System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxNe_dasta = new global::obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelNe_dastaError = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.checkBox_textBoxE_ccode);
			this.Controls.Add(this.textBoxE_ccode);
			this.Controls.Add(this.labelE_ccodeError);
			this.Controls.Add(this.checkBox_textBoxE_desc);
			this.Controls.Add(this.textBoxE_desc);
			this.Controls.Add(this.labelE_descError);
			this.Controls.Add(this.checkBox_textBoxE_csid);
			this.Controls.Add(this.textBoxE_csid);
			this.Controls.Add(this.labelE_csidError);
			this.Controls.Add(this.checkBox_textBoxE_csver);
			this.Controls.Add(this.textBoxE_csver);
			this.Controls.Add(this.labelE_csverError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
			this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
			this.Controls.Add(this.labelNe_epscisError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
			this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
			this.Controls.Add(this.labelNe_dastaError);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new global::System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Size = new global::System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new global::System.Drawing.Point(156, 5);
			this.textBoxKlic.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new global::System.Drawing.Point(457, 5);
			this.labelKlicError.Size = new global::System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = global::System.Drawing.Color.Red;
			this.labelKlicError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
			this.checkBox_textBoxNazev.Location = new global::System.Drawing.Point(5, 26);
			this.checkBox_textBoxNazev.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_textBoxNazev.Text = "nazev";
			this.checkBox_textBoxNazev.AutoEllipsis = true;
			this.checkBox_textBoxNazev.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNazev.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new global::System.Drawing.Point(156, 26);
			this.textBoxNazev.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new global::System.Drawing.Point(457, 26);
			this.labelNazevError.Size = new global::System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = global::System.Drawing.Color.Red;
			this.labelNazevError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
			this.checkBox_textBoxE_ccode.Location = new global::System.Drawing.Point(5, 47);
			this.checkBox_textBoxE_ccode.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_ccode.Text = "e_ccode";
			this.checkBox_textBoxE_ccode.AutoEllipsis = true;
			this.checkBox_textBoxE_ccode.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_ccode.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_ccode.Name = "textBoxE_ccode";
			this.textBoxE_ccode.Location = new global::System.Drawing.Point(156, 47);
			this.textBoxE_ccode.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxE_ccode.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_ccode.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_ccode.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_ccodeError.Name = "labelE_ccodeError";
			this.labelE_ccodeError.Location = new global::System.Drawing.Point(457, 47);
			this.labelE_ccodeError.Size = new global::System.Drawing.Size(150, 21);
			this.labelE_ccodeError.AutoEllipsis = true;
			this.labelE_ccodeError.ForeColor = global::System.Drawing.Color.Red;
			this.labelE_ccodeError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_ccodeError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
			this.checkBox_textBoxE_desc.Location = new global::System.Drawing.Point(5, 68);
			this.checkBox_textBoxE_desc.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_desc.Text = "e_desc";
			this.checkBox_textBoxE_desc.AutoEllipsis = true;
			this.checkBox_textBoxE_desc.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_desc.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_desc.Name = "textBoxE_desc";
			this.textBoxE_desc.Location = new global::System.Drawing.Point(156, 68);
			this.textBoxE_desc.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxE_desc.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_desc.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_desc.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_descError.Name = "labelE_descError";
			this.labelE_descError.Location = new global::System.Drawing.Point(457, 68);
			this.labelE_descError.Size = new global::System.Drawing.Size(150, 21);
			this.labelE_descError.AutoEllipsis = true;
			this.labelE_descError.ForeColor = global::System.Drawing.Color.Red;
			this.labelE_descError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_descError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
			this.checkBox_textBoxE_csid.Location = new global::System.Drawing.Point(5, 89);
			this.checkBox_textBoxE_csid.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_csid.Text = "e_csid";
			this.checkBox_textBoxE_csid.AutoEllipsis = true;
			this.checkBox_textBoxE_csid.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_csid.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_csid.Name = "textBoxE_csid";
			this.textBoxE_csid.Location = new global::System.Drawing.Point(156, 89);
			this.textBoxE_csid.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxE_csid.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_csid.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_csid.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_csidError.Name = "labelE_csidError";
			this.labelE_csidError.Location = new global::System.Drawing.Point(457, 89);
			this.labelE_csidError.Size = new global::System.Drawing.Size(150, 21);
			this.labelE_csidError.AutoEllipsis = true;
			this.labelE_csidError.ForeColor = global::System.Drawing.Color.Red;
			this.labelE_csidError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_csidError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
			this.checkBox_textBoxE_csver.Location = new global::System.Drawing.Point(5, 110);
			this.checkBox_textBoxE_csver.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_csver.Text = "e_csver";
			this.checkBox_textBoxE_csver.AutoEllipsis = true;
			this.checkBox_textBoxE_csver.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_csver.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_csver.Name = "textBoxE_csver";
			this.textBoxE_csver.Location = new global::System.Drawing.Point(156, 110);
			this.textBoxE_csver.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxE_csver.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_csver.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_csver.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_csverError.Name = "labelE_csverError";
			this.labelE_csverError.Location = new global::System.Drawing.Point(457, 110);
			this.labelE_csverError.Size = new global::System.Drawing.Size(150, 21);
			this.labelE_csverError.AutoEllipsis = true;
			this.labelE_csverError.ForeColor = global::System.Drawing.Color.Red;
			this.labelE_csverError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_csverError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new global::System.Drawing.Point(5, 131);
			this.checkBox_nullableDatePickerPlati_od.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new global::System.Drawing.Point(156, 131);
			this.nullableDatePickerPlati_od.Size = new global::System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new global::System.Drawing.Point(457, 131);
			this.labelPlati_odError.Size = new global::System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = global::System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new global::System.Drawing.Point(5, 152);
			this.checkBox_nullableDatePickerPlati_do.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new global::System.Drawing.Point(156, 152);
			this.nullableDatePickerPlati_do.Size = new global::System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new global::System.Drawing.Point(457, 152);
			this.labelPlati_doError.Size = new global::System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = global::System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new global::System.Drawing.Point(5, 173);
			this.checkBox_textBoxPoradi.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new global::System.Drawing.Point(156, 173);
			this.textBoxPoradi.Size = new global::System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new global::System.Drawing.Point(457, 173);
			this.labelPoradiError.Size = new global::System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = global::System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new global::System.Drawing.Point(5, 194);
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
			this.nullableBigIntegerTextBoxNe_epscis.Location = new global::System.Drawing.Point(156, 194);
			this.nullableBigIntegerTextBoxNe_epscis.Size = new global::System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNe_epscis.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNe_epscis.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNe_epscisError.Name = "labelNe_epscisError";
			this.labelNe_epscisError.Location = new global::System.Drawing.Point(457, 194);
			this.labelNe_epscisError.Size = new global::System.Drawing.Size(150, 21);
			this.labelNe_epscisError.AutoEllipsis = true;
			this.labelNe_epscisError.ForeColor = global::System.Drawing.Color.Red;
			this.labelNe_epscisError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNe_epscisError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new global::System.Drawing.Point(5, 215);
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
			this.nullableBigIntegerTextBoxNe_dasta.Location = new global::System.Drawing.Point(156, 215);
			this.nullableBigIntegerTextBoxNe_dasta.Size = new global::System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNe_dasta.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNe_dasta.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNe_dastaError.Name = "labelNe_dastaError";
			this.labelNe_dastaError.Location = new global::System.Drawing.Point(457, 215);
			this.labelNe_dastaError.Size = new global::System.Drawing.Size(150, 21);
			this.labelNe_dastaError.AutoEllipsis = true;
			this.labelNe_dastaError.ForeColor = global::System.Drawing.Color.Red;
			this.labelNe_dastaError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNe_dastaError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new global::System.Drawing.Size(610, 241);
			this.Name = "userControlEvztahVetaType";
			this.Text = "userControlEvztahVetaType";
			this.ResumeLayout(false);
		}
		
		public override string ToString() {
			return LinqUtil.Join(Enumerable.Where(new string[] {
								string.Concat(components),
								string.Concat(label_textBoxKlic),
								string.Concat(textBoxKlic),
								string.Concat(labelKlicError),
								string.Concat(checkBox_textBoxNazev),
								string.Concat(textBoxNazev),
								string.Concat(labelNazevError),
								string.Concat(checkBox_textBoxE_ccode),
								string.Concat(textBoxE_ccode),
								string.Concat(labelE_ccodeError),
								string.Concat(checkBox_textBoxE_desc),
								string.Concat(textBoxE_desc),
								string.Concat(labelE_descError),
								string.Concat(checkBox_textBoxE_csid),
								string.Concat(textBoxE_csid),
								string.Concat(labelE_csidError),
								string.Concat(checkBox_textBoxE_csver),
								string.Concat(textBoxE_csver),
								string.Concat(labelE_csverError),
								string.Concat(checkBox_nullableDatePickerPlati_od),
								string.Concat(nullableDatePickerPlati_od),
								string.Concat(labelPlati_odError),
								string.Concat(checkBox_nullableDatePickerPlati_do),
								string.Concat(nullableDatePickerPlati_do),
								string.Concat(labelPlati_doError),
								string.Concat(checkBox_textBoxPoradi),
								string.Concat(textBoxPoradi),
								string.Concat(labelPoradiError),
								string.Concat(checkBox_nullableBigIntegerTextBoxNe_epscis),
								string.Concat(nullableBigIntegerTextBoxNe_epscis),
								string.Concat(labelNe_epscisError),
								string.Concat(checkBox_nullableBigIntegerTextBoxNe_dasta),
								string.Concat(nullableBigIntegerTextBoxNe_dasta),
								string.Concat(labelNe_dastaError)}, (string o) => {
						return (o != "");
					}), ", ");
		}
	}
}
