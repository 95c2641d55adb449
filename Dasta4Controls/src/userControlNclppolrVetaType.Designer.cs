namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Nclp;
    using System.Numerics;
    using System.Windows.Forms;
    using System.Linq;

    public class UserControlNclppolrVetaType : UserControlBaseWithCtx<Ctx>
    {
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		public System.Windows.Forms.Label labelKlicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNsyst;
		public System.Windows.Forms.TextBox textBoxNsyst;
		public System.Windows.Forms.Label labelNsystError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNkomp;
		public System.Windows.Forms.TextBox textBoxNkomp;
		public System.Windows.Forms.Label labelNkompError;
		public System.Windows.Forms.Label label_comboBoxTypedKlicproc;
		public ComboBoxTyped<string> comboBoxTypedKlicproc;
		public System.Windows.Forms.LinkLabel linkLabelKlicproc_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelKlicproc_RefResolver2;
		public System.Windows.Forms.Label labelKlicprocError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKodproc;
		public System.Windows.Forms.TextBox textBoxKodproc;
		public System.Windows.Forms.Label labelKodprocError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNproc;
		public System.Windows.Forms.TextBox textBoxNproc;
		public System.Windows.Forms.Label labelNprocError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNjedn;
		public System.Windows.Forms.TextBox textBoxNjedn;
		public System.Windows.Forms.Label labelNjednError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
		public System.Windows.Forms.TextBox textBoxNazev;
		public System.Windows.Forms.Label labelNazevError;
		public System.Windows.Forms.Label label_comboBoxTypedTyp;
		public ComboBoxTyped<string> comboBoxTypedTyp;
		public System.Windows.Forms.Label labelTypError;
		public System.Windows.Forms.CheckBox checkBox_textBoxVznik;
		public System.Windows.Forms.TextBox textBoxVznik;
		public System.Windows.Forms.Label labelVznikError;
		public System.Windows.Forms.CheckBox checkBox_textBoxDseobj;
		public System.Windows.Forms.TextBox textBoxDseobj;
		public System.Windows.Forms.Label labelDseobjError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxMd;
		public NullableDecimalTextBox nullableDecimalTextBoxMd;
		public System.Windows.Forms.Label labelMdError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxMin;
		public NullableDecimalTextBox nullableDecimalTextBoxMin;
		public System.Windows.Forms.Label labelMinError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxMax;
		public NullableDecimalTextBox nullableDecimalTextBoxMax;
		public System.Windows.Forms.Label labelMaxError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxMh;
		public NullableDecimalTextBox nullableDecimalTextBoxMh;
		public System.Windows.Forms.Label labelMhError;
		public System.Windows.Forms.CheckBox checkBox_textBoxMtv1;
		public System.Windows.Forms.TextBox textBoxMtv1;
		public System.Windows.Forms.Label labelMtv1Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxKatnal;
		public System.Windows.Forms.TextBox textBoxKatnal;
		public System.Windows.Forms.Label labelKatnalError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedKlicmat;
		public ComboBoxTyped<string> comboBoxTypedKlicmat;
		public System.Windows.Forms.LinkLabel linkLabelKlicmat_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelKlicmat_RefResolver2;
		public System.Windows.Forms.Label labelKlicmatError;
		public System.Windows.Forms.CheckBox checkBox_textBoxDruhotna;
		public System.Windows.Forms.TextBox textBoxDruhotna;
		public System.Windows.Forms.Label labelDruhotnaError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
		public System.Windows.Forms.Label labelAktualError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNahr_pol;
		public System.Windows.Forms.TextBox textBoxNahr_pol;
		public System.Windows.Forms.Label labelNahr_polError;
		Nclp.nclppolrVetaType _model;
		bool refResolversHooked;

		public Nclp.nclppolrVetaType Model {
			get => _model;
			set => _model = value;
		}
		    public override IValidatable Validatable {get{ return Model;}}
		ValidationProfile _profile;

		public override obvaRel.Xsd.ValidationProfile Profile {
			get => _profile;
			set => _profile = value;
		}

		public UserControlNclppolrVetaType()
    	{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
    	{
			BindExact((Nclp.nclppolrVetaType)model);
		}

   		public void BindExact(Nclp.nclppolrVetaType model)
    	{
			if (Model == model) return;
			Model = model;

			if (!refResolversHooked) {
			refResolversHooked = true;
			linkLabelKlicproc_RefResolver.Click += (o, e) => {
				if(Model.klicproc_RefResolver == null) return;
				 var ucErv = new UserControlNclpprocVetaType { Profile = Profile, Ctx = Ctx };
				 ucErv.BindExact(Model.klicproc_RefResolver);
				 var form = new FormDialog(ucErv){ Text = "klicproc" };
				 form.ShowDialog();
			};

			linkLabelKlicmat_RefResolver.Click += (o, e) => {
				if(Model.klicmat_RefResolver == null) return;
				 var ucErv = new UserControlNclpmatVetaType { Profile = Profile, Ctx = Ctx };
				 ucErv.BindExact(Model.klicmat_RefResolver);
				 var form = new FormDialog(ucErv){ Text = "klicmat" };
				 form.ShowDialog();
			};
			}
			SetValidationResult(Model.ValidateKlic, labelKlicError);
    		textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

			SetValidationResult(Model.ValidateNsyst, labelNsystError);

			textBoxNsyst.Text = Model.nsyst;
			checkBox_textBoxNsyst.Checked = textBoxNsyst.Enabled = Model.nsyst != null;
			textBoxNsyst.TextChanged += (o, e) => TextBoxNsystChanged();
			textBoxNsyst.KeyUp += (o, e) => TextBoxNsystChanged();
			checkBox_textBoxNsyst.CheckedChanged += (e, o) => {
				labelNsystError.Visible = textBoxNsyst.Enabled = checkBox_textBoxNsyst.Checked;
				if (checkBox_textBoxNsyst.Checked) {Model.nsyst = textBoxNsyst.Text; textBoxNsyst.Select();}
				else Model.nsyst = null;
			};
			textBoxNsyst.Enabled = checkBox_textBoxNsyst.Checked = Model.nsyst != null;
			SetValidationResult(Model.ValidateNkomp, labelNkompError);

			textBoxNkomp.Text = Model.nkomp;
			checkBox_textBoxNkomp.Checked = textBoxNkomp.Enabled = Model.nkomp != null;
			textBoxNkomp.TextChanged += (o, e) => TextBoxNkompChanged();
			textBoxNkomp.KeyUp += (o, e) => TextBoxNkompChanged();
			checkBox_textBoxNkomp.CheckedChanged += (e, o) => {
				labelNkompError.Visible = textBoxNkomp.Enabled = checkBox_textBoxNkomp.Checked;
				if (checkBox_textBoxNkomp.Checked) {Model.nkomp = textBoxNkomp.Text; textBoxNkomp.Select();}
				else Model.nkomp = null;
			};
			textBoxNkomp.Enabled = checkBox_textBoxNkomp.Checked = Model.nkomp != null;
			SetValidationResult(Model.ValidateKlicproc, labelKlicprocError);

			comboBoxTypedKlicproc.DataSource = Model.klicproc_ValueSet.Select(o => new TextValue{Value = o.klic, Text = o.n55 }) .ToArray();
			comboBoxTypedKlicproc.SetValue(Model.klicproc);
			comboBoxTypedKlicproc.TextChanged += (o, e) => ComboBoxTypedKlicprocChanged();
			comboBoxTypedKlicproc.SelectedValueChanged += (o, e) => ComboBoxTypedKlicprocChanged();

			SetValidationResult(Model.ValidateKodproc, labelKodprocError);

			textBoxKodproc.Text = Model.kodproc;
			checkBox_textBoxKodproc.Checked = textBoxKodproc.Enabled = Model.kodproc != null;
			textBoxKodproc.TextChanged += (o, e) => TextBoxKodprocChanged();
			textBoxKodproc.KeyUp += (o, e) => TextBoxKodprocChanged();
			checkBox_textBoxKodproc.CheckedChanged += (e, o) => {
				labelKodprocError.Visible = textBoxKodproc.Enabled = checkBox_textBoxKodproc.Checked;
				if (checkBox_textBoxKodproc.Checked) {Model.kodproc = textBoxKodproc.Text; textBoxKodproc.Select();}
				else Model.kodproc = null;
			};
			textBoxKodproc.Enabled = checkBox_textBoxKodproc.Checked = Model.kodproc != null;
			SetValidationResult(Model.ValidateNproc, labelNprocError);

			textBoxNproc.Text = Model.nproc;
			checkBox_textBoxNproc.Checked = textBoxNproc.Enabled = Model.nproc != null;
			textBoxNproc.TextChanged += (o, e) => TextBoxNprocChanged();
			textBoxNproc.KeyUp += (o, e) => TextBoxNprocChanged();
			checkBox_textBoxNproc.CheckedChanged += (e, o) => {
				labelNprocError.Visible = textBoxNproc.Enabled = checkBox_textBoxNproc.Checked;
				if (checkBox_textBoxNproc.Checked) {Model.nproc = textBoxNproc.Text; textBoxNproc.Select();}
				else Model.nproc = null;
			};
			textBoxNproc.Enabled = checkBox_textBoxNproc.Checked = Model.nproc != null;
			SetValidationResult(Model.ValidateNjedn, labelNjednError);

			textBoxNjedn.Text = Model.njedn;
			checkBox_textBoxNjedn.Checked = textBoxNjedn.Enabled = Model.njedn != null;
			textBoxNjedn.TextChanged += (o, e) => TextBoxNjednChanged();
			textBoxNjedn.KeyUp += (o, e) => TextBoxNjednChanged();
			checkBox_textBoxNjedn.CheckedChanged += (e, o) => {
				labelNjednError.Visible = textBoxNjedn.Enabled = checkBox_textBoxNjedn.Checked;
				if (checkBox_textBoxNjedn.Checked) {Model.njedn = textBoxNjedn.Text; textBoxNjedn.Select();}
				else Model.njedn = null;
			};
			textBoxNjedn.Enabled = checkBox_textBoxNjedn.Checked = Model.njedn != null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);

			textBoxNazev.Text = Model.nazev;
			checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
			textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
			checkBox_textBoxNazev.CheckedChanged += (e, o) => {
				labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
				if (checkBox_textBoxNazev.Checked) {Model.nazev = textBoxNazev.Text; textBoxNazev.Select();}
				else Model.nazev = null;
			};
			textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
			SetValidationResult(Model.ValidateTyp, labelTypError);

			comboBoxTypedTyp.Value = Model.typ;
			comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
			comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();

			SetValidationResult(Model.ValidateVznik, labelVznikError);

			textBoxVznik.Text = Model.vznik;
			checkBox_textBoxVznik.Checked = textBoxVznik.Enabled = Model.vznik != null;
			textBoxVznik.TextChanged += (o, e) => TextBoxVznikChanged();
			textBoxVznik.KeyUp += (o, e) => TextBoxVznikChanged();
			checkBox_textBoxVznik.CheckedChanged += (e, o) => {
				labelVznikError.Visible = textBoxVznik.Enabled = checkBox_textBoxVznik.Checked;
				if (checkBox_textBoxVznik.Checked) {Model.vznik = textBoxVznik.Text; textBoxVznik.Select();}
				else Model.vznik = null;
			};
			textBoxVznik.Enabled = checkBox_textBoxVznik.Checked = Model.vznik != null;
			SetValidationResult(Model.ValidateDseobj, labelDseobjError);

			textBoxDseobj.Text = Model.dseobj;
			checkBox_textBoxDseobj.Checked = textBoxDseobj.Enabled = Model.dseobj != null;
			textBoxDseobj.TextChanged += (o, e) => TextBoxDseobjChanged();
			textBoxDseobj.KeyUp += (o, e) => TextBoxDseobjChanged();
			checkBox_textBoxDseobj.CheckedChanged += (e, o) => {
				labelDseobjError.Visible = textBoxDseobj.Enabled = checkBox_textBoxDseobj.Checked;
				if (checkBox_textBoxDseobj.Checked) {Model.dseobj = textBoxDseobj.Text; textBoxDseobj.Select();}
				else Model.dseobj = null;
			};
			textBoxDseobj.Enabled = checkBox_textBoxDseobj.Checked = Model.dseobj != null;
			SetValidationResult(Model.ValidateMd, labelMdError);

			if(Model.md != null) nullableDecimalTextBoxMd.Value = Model.md.Value;
			nullableDecimalTextBoxMd.Enabled = checkBox_nullableDecimalTextBoxMd.Checked = Model.md != null;
			nullableDecimalTextBoxMd.TextChanged += (o, e) => NullableDecimalTextBoxMdChanged();
			nullableDecimalTextBoxMd.KeyUp += (o, e) => NullableDecimalTextBoxMdChanged();
			checkBox_nullableDecimalTextBoxMd.CheckedChanged += (e, o) => {
				labelMdError.Visible = nullableDecimalTextBoxMd.Enabled = checkBox_nullableDecimalTextBoxMd.Checked;
				if (checkBox_nullableDecimalTextBoxMd.Checked) {Model.md = nullableDecimalTextBoxMd.Value; nullableDecimalTextBoxMd.Select();}
				else Model.md = null;
			};
			nullableDecimalTextBoxMd.Enabled = checkBox_nullableDecimalTextBoxMd.Checked = Model.md != null;
			SetValidationResult(Model.ValidateMin, labelMinError);

			if(Model.min != null) nullableDecimalTextBoxMin.Value = Model.min.Value;
			nullableDecimalTextBoxMin.Enabled = checkBox_nullableDecimalTextBoxMin.Checked = Model.min != null;
			nullableDecimalTextBoxMin.TextChanged += (o, e) => NullableDecimalTextBoxMinChanged();
			nullableDecimalTextBoxMin.KeyUp += (o, e) => NullableDecimalTextBoxMinChanged();
			checkBox_nullableDecimalTextBoxMin.CheckedChanged += (e, o) => {
				labelMinError.Visible = nullableDecimalTextBoxMin.Enabled = checkBox_nullableDecimalTextBoxMin.Checked;
				if (checkBox_nullableDecimalTextBoxMin.Checked) {Model.min = nullableDecimalTextBoxMin.Value; nullableDecimalTextBoxMin.Select();}
				else Model.min = null;
			};
			nullableDecimalTextBoxMin.Enabled = checkBox_nullableDecimalTextBoxMin.Checked = Model.min != null;
			SetValidationResult(Model.ValidateMax, labelMaxError);

			if(Model.max != null) nullableDecimalTextBoxMax.Value = Model.max.Value;
			nullableDecimalTextBoxMax.Enabled = checkBox_nullableDecimalTextBoxMax.Checked = Model.max != null;
			nullableDecimalTextBoxMax.TextChanged += (o, e) => NullableDecimalTextBoxMaxChanged();
			nullableDecimalTextBoxMax.KeyUp += (o, e) => NullableDecimalTextBoxMaxChanged();
			checkBox_nullableDecimalTextBoxMax.CheckedChanged += (e, o) => {
				labelMaxError.Visible = nullableDecimalTextBoxMax.Enabled = checkBox_nullableDecimalTextBoxMax.Checked;
				if (checkBox_nullableDecimalTextBoxMax.Checked) {Model.max = nullableDecimalTextBoxMax.Value; nullableDecimalTextBoxMax.Select();}
				else Model.max = null;
			};
			nullableDecimalTextBoxMax.Enabled = checkBox_nullableDecimalTextBoxMax.Checked = Model.max != null;
			SetValidationResult(Model.ValidateMh, labelMhError);

			if(Model.mh != null) nullableDecimalTextBoxMh.Value = Model.mh.Value;
			nullableDecimalTextBoxMh.Enabled = checkBox_nullableDecimalTextBoxMh.Checked = Model.mh != null;
			nullableDecimalTextBoxMh.TextChanged += (o, e) => NullableDecimalTextBoxMhChanged();
			nullableDecimalTextBoxMh.KeyUp += (o, e) => NullableDecimalTextBoxMhChanged();
			checkBox_nullableDecimalTextBoxMh.CheckedChanged += (e, o) => {
				labelMhError.Visible = nullableDecimalTextBoxMh.Enabled = checkBox_nullableDecimalTextBoxMh.Checked;
				if (checkBox_nullableDecimalTextBoxMh.Checked) {Model.mh = nullableDecimalTextBoxMh.Value; nullableDecimalTextBoxMh.Select();}
				else Model.mh = null;
			};
			nullableDecimalTextBoxMh.Enabled = checkBox_nullableDecimalTextBoxMh.Checked = Model.mh != null;
			SetValidationResult(Model.ValidateMtv1, labelMtv1Error);

			textBoxMtv1.Text = Model.mtv1;
			checkBox_textBoxMtv1.Checked = textBoxMtv1.Enabled = Model.mtv1 != null;
			textBoxMtv1.TextChanged += (o, e) => TextBoxMtv1Changed();
			textBoxMtv1.KeyUp += (o, e) => TextBoxMtv1Changed();
			checkBox_textBoxMtv1.CheckedChanged += (e, o) => {
				labelMtv1Error.Visible = textBoxMtv1.Enabled = checkBox_textBoxMtv1.Checked;
				if (checkBox_textBoxMtv1.Checked) {Model.mtv1 = textBoxMtv1.Text; textBoxMtv1.Select();}
				else Model.mtv1 = null;
			};
			textBoxMtv1.Enabled = checkBox_textBoxMtv1.Checked = Model.mtv1 != null;
			SetValidationResult(Model.ValidateKatnal, labelKatnalError);

			textBoxKatnal.Text = Model.katnal;
			checkBox_textBoxKatnal.Checked = textBoxKatnal.Enabled = Model.katnal != null;
			textBoxKatnal.TextChanged += (o, e) => TextBoxKatnalChanged();
			textBoxKatnal.KeyUp += (o, e) => TextBoxKatnalChanged();
			checkBox_textBoxKatnal.CheckedChanged += (e, o) => {
				labelKatnalError.Visible = textBoxKatnal.Enabled = checkBox_textBoxKatnal.Checked;
				if (checkBox_textBoxKatnal.Checked) {Model.katnal = textBoxKatnal.Text; textBoxKatnal.Select();}
				else Model.katnal = null;
			};
			textBoxKatnal.Enabled = checkBox_textBoxKatnal.Checked = Model.katnal != null;
			SetValidationResult(Model.ValidateKlicmat, labelKlicmatError);

			comboBoxTypedKlicmat.DataSource = Model.klicmat_ValueSet.Select(o => new TextValue{Value = o.klic, Text = o.n55 }) .ToArray();
			comboBoxTypedKlicmat.SetValue(Model.klicmat);
			comboBoxTypedKlicmat.Visible = checkBox_comboBoxTypedKlicmat.Checked = Model.klicmat != null;
			comboBoxTypedKlicmat.TextChanged += (o, e) => ComboBoxTypedKlicmatChanged();
			comboBoxTypedKlicmat.SelectedValueChanged += (o, e) => ComboBoxTypedKlicmatChanged();
			checkBox_comboBoxTypedKlicmat.CheckedChanged += (e, o) => {
				labelKlicmatError.Visible = comboBoxTypedKlicmat.Visible = checkBox_comboBoxTypedKlicmat.Checked;
				if (checkBox_comboBoxTypedKlicmat.Checked) { Model.klicmat = comboBoxTypedKlicmat.Value; comboBoxTypedKlicmat.Select(); } 
				else Model.klicmat = null;
			};
			comboBoxTypedKlicmat.Visible = checkBox_comboBoxTypedKlicmat.Checked = Model.klicmat != null;
			SetValidationResult(Model.ValidateDruhotna, labelDruhotnaError);

			textBoxDruhotna.Text = Model.druhotna;
			checkBox_textBoxDruhotna.Checked = textBoxDruhotna.Enabled = Model.druhotna != null;
			textBoxDruhotna.TextChanged += (o, e) => TextBoxDruhotnaChanged();
			textBoxDruhotna.KeyUp += (o, e) => TextBoxDruhotnaChanged();
			checkBox_textBoxDruhotna.CheckedChanged += (e, o) => {
				labelDruhotnaError.Visible = textBoxDruhotna.Enabled = checkBox_textBoxDruhotna.Checked;
				if (checkBox_textBoxDruhotna.Checked) {Model.druhotna = textBoxDruhotna.Text; textBoxDruhotna.Select();}
				else Model.druhotna = null;
			};
			textBoxDruhotna.Enabled = checkBox_textBoxDruhotna.Checked = Model.druhotna != null;
			SetValidationResult(Model.ValidateAktual, labelAktualError);

			if(Model.aktual != null) nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;
			nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null;
			nullableBigIntegerTextBoxAktual.TextChanged += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e, o) => {
				labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
				if (checkBox_nullableBigIntegerTextBoxAktual.Checked) {Model.aktual = nullableBigIntegerTextBoxAktual.Value; nullableBigIntegerTextBoxAktual.Select();}
				else Model.aktual = null;
			};
			nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null;
			SetValidationResult(Model.ValidateNahr_pol, labelNahr_polError);

			textBoxNahr_pol.Text = Model.nahr_pol;
			checkBox_textBoxNahr_pol.Checked = textBoxNahr_pol.Enabled = Model.nahr_pol != null;
			textBoxNahr_pol.TextChanged += (o, e) => TextBoxNahr_polChanged();
			textBoxNahr_pol.KeyUp += (o, e) => TextBoxNahr_polChanged();
			checkBox_textBoxNahr_pol.CheckedChanged += (e, o) => {
				labelNahr_polError.Visible = textBoxNahr_pol.Enabled = checkBox_textBoxNahr_pol.Checked;
				if (checkBox_textBoxNahr_pol.Checked) {Model.nahr_pol = textBoxNahr_pol.Text; textBoxNahr_pol.Select();}
				else Model.nahr_pol = null;
			};
			textBoxNahr_pol.Enabled = checkBox_textBoxNahr_pol.Checked = Model.nahr_pol != null;

			model.PropertyChanged += PropertyChanged;

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxKlicChanged()
		{
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		public void TextBoxNsystChanged()
		{
			Model.nsyst = textBoxNsyst.Text == "" ? null : textBoxNsyst.Text;
			checkBox_textBoxNsyst.Checked = Model.nsyst != null;
			SetValidationResult(Model.ValidateNsyst, labelNsystError);
		}

		public void TextBoxNkompChanged()
		{
			Model.nkomp = textBoxNkomp.Text == "" ? null : textBoxNkomp.Text;
			checkBox_textBoxNkomp.Checked = Model.nkomp != null;
			SetValidationResult(Model.ValidateNkomp, labelNkompError);
		}

		public void ComboBoxTypedKlicprocChanged()
		{
			Model.klicproc = comboBoxTypedKlicproc.Value == "" ? null : comboBoxTypedKlicproc.Value;
			SetValidationResult(Model.ValidateKlicproc, labelKlicprocError);
		}

		public void TextBoxKodprocChanged()
		{
			Model.kodproc = textBoxKodproc.Text == "" ? null : textBoxKodproc.Text;
			checkBox_textBoxKodproc.Checked = Model.kodproc != null;
			SetValidationResult(Model.ValidateKodproc, labelKodprocError);
		}

		public void TextBoxNprocChanged()
		{
			Model.nproc = textBoxNproc.Text == "" ? null : textBoxNproc.Text;
			checkBox_textBoxNproc.Checked = Model.nproc != null;
			SetValidationResult(Model.ValidateNproc, labelNprocError);
		}

		public void TextBoxNjednChanged()
		{
			Model.njedn = textBoxNjedn.Text == "" ? null : textBoxNjedn.Text;
			checkBox_textBoxNjedn.Checked = Model.njedn != null;
			SetValidationResult(Model.ValidateNjedn, labelNjednError);
		}

		public void TextBoxNazevChanged()
		{
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			checkBox_textBoxNazev.Checked = Model.nazev != null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		public void ComboBoxTypedTypChanged()
		{
			Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}

		public void TextBoxVznikChanged()
		{
			Model.vznik = textBoxVznik.Text == "" ? null : textBoxVznik.Text;
			checkBox_textBoxVznik.Checked = Model.vznik != null;
			SetValidationResult(Model.ValidateVznik, labelVznikError);
		}

		public void TextBoxDseobjChanged()
		{
			Model.dseobj = textBoxDseobj.Text == "" ? null : textBoxDseobj.Text;
			checkBox_textBoxDseobj.Checked = Model.dseobj != null;
			SetValidationResult(Model.ValidateDseobj, labelDseobjError);
		}

		public void NullableDecimalTextBoxMdChanged()
		{
			Model.md = nullableDecimalTextBoxMd.Value;
			checkBox_nullableDecimalTextBoxMd.Checked = Model.md != null;
			SetValidationResult(Model.ValidateMd, labelMdError);
		}

		public void NullableDecimalTextBoxMinChanged()
		{
			Model.min = nullableDecimalTextBoxMin.Value;
			checkBox_nullableDecimalTextBoxMin.Checked = Model.min != null;
			SetValidationResult(Model.ValidateMin, labelMinError);
		}

		public void NullableDecimalTextBoxMaxChanged()
		{
			Model.max = nullableDecimalTextBoxMax.Value;
			checkBox_nullableDecimalTextBoxMax.Checked = Model.max != null;
			SetValidationResult(Model.ValidateMax, labelMaxError);
		}

		public void NullableDecimalTextBoxMhChanged()
		{
			Model.mh = nullableDecimalTextBoxMh.Value;
			checkBox_nullableDecimalTextBoxMh.Checked = Model.mh != null;
			SetValidationResult(Model.ValidateMh, labelMhError);
		}

		public void TextBoxMtv1Changed()
		{
			Model.mtv1 = textBoxMtv1.Text == "" ? null : textBoxMtv1.Text;
			checkBox_textBoxMtv1.Checked = Model.mtv1 != null;
			SetValidationResult(Model.ValidateMtv1, labelMtv1Error);
		}

		public void TextBoxKatnalChanged()
		{
			Model.katnal = textBoxKatnal.Text == "" ? null : textBoxKatnal.Text;
			checkBox_textBoxKatnal.Checked = Model.katnal != null;
			SetValidationResult(Model.ValidateKatnal, labelKatnalError);
		}

		public void ComboBoxTypedKlicmatChanged()
		{
			Model.klicmat = comboBoxTypedKlicmat.Value == "" ? null : comboBoxTypedKlicmat.Value;
			checkBox_comboBoxTypedKlicmat.Checked = Model.klicmat != null;
			SetValidationResult(Model.ValidateKlicmat, labelKlicmatError);
		}

		public void TextBoxDruhotnaChanged()
		{
			Model.druhotna = textBoxDruhotna.Text == "" ? null : textBoxDruhotna.Text;
			checkBox_textBoxDruhotna.Checked = Model.druhotna != null;
			SetValidationResult(Model.ValidateDruhotna, labelDruhotnaError);
		}

		public void NullableBigIntegerTextBoxAktualChanged()
		{
			Model.aktual = nullableBigIntegerTextBoxAktual.Value;
			checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual != null;
			SetValidationResult(Model.ValidateAktual, labelAktualError);
		}

		public void TextBoxNahr_polChanged()
		{
			Model.nahr_pol = textBoxNahr_pol.Text == "" ? null : textBoxNahr_pol.Text;
			checkBox_textBoxNahr_pol.Checked = Model.nahr_pol != null;
			SetValidationResult(Model.ValidateNahr_pol, labelNahr_polError);
		}
		public void InitializeComponent()
        {
			this.label_textBoxKlic = new System.Windows.Forms.Label();
			this.textBoxKlic = new System.Windows.Forms.TextBox();
			this.labelKlicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNsyst = new System.Windows.Forms.CheckBox();
			this.textBoxNsyst = new System.Windows.Forms.TextBox();
			this.labelNsystError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNkomp = new System.Windows.Forms.CheckBox();
			this.textBoxNkomp = new System.Windows.Forms.TextBox();
			this.labelNkompError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedKlicproc = new System.Windows.Forms.Label();
			this.comboBoxTypedKlicproc = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelKlicproc_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelKlicproc_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelKlicprocError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKodproc = new System.Windows.Forms.CheckBox();
			this.textBoxKodproc = new System.Windows.Forms.TextBox();
			this.labelKodprocError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNproc = new System.Windows.Forms.CheckBox();
			this.textBoxNproc = new System.Windows.Forms.TextBox();
			this.labelNprocError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNjedn = new System.Windows.Forms.CheckBox();
			this.textBoxNjedn = new System.Windows.Forms.TextBox();
			this.labelNjednError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelTypError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVznik = new System.Windows.Forms.CheckBox();
			this.textBoxVznik = new System.Windows.Forms.TextBox();
			this.labelVznikError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDseobj = new System.Windows.Forms.CheckBox();
			this.textBoxDseobj = new System.Windows.Forms.TextBox();
			this.labelDseobjError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxMd = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxMd = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelMdError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxMin = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxMin = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelMinError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxMax = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxMax = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelMaxError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxMh = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxMh = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelMhError = new System.Windows.Forms.Label();
			this.checkBox_textBoxMtv1 = new System.Windows.Forms.CheckBox();
			this.textBoxMtv1 = new System.Windows.Forms.TextBox();
			this.labelMtv1Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxKatnal = new System.Windows.Forms.CheckBox();
			this.textBoxKatnal = new System.Windows.Forms.TextBox();
			this.labelKatnalError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedKlicmat = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedKlicmat = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelKlicmat_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelKlicmat_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelKlicmatError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDruhotna = new System.Windows.Forms.CheckBox();
			this.textBoxDruhotna = new System.Windows.Forms.TextBox();
			this.labelDruhotnaError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelAktualError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNahr_pol = new System.Windows.Forms.CheckBox();
			this.textBoxNahr_pol = new System.Windows.Forms.TextBox();
			this.labelNahr_polError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// userControlNclppolrVetaType
			// 
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxNsyst);
			this.Controls.Add(this.textBoxNsyst);
			this.Controls.Add(this.labelNsystError);
			this.Controls.Add(this.checkBox_textBoxNkomp);
			this.Controls.Add(this.textBoxNkomp);
			this.Controls.Add(this.labelNkompError);
			this.Controls.Add(this.label_comboBoxTypedKlicproc);
			this.Controls.Add(this.comboBoxTypedKlicproc);
			this.Controls.Add(this.linkLabelKlicproc_RefResolver);
			this.Controls.Add(this.linkLabelKlicproc_RefResolver2);
			this.Controls.Add(this.labelKlicprocError);
			this.Controls.Add(this.checkBox_textBoxKodproc);
			this.Controls.Add(this.textBoxKodproc);
			this.Controls.Add(this.labelKodprocError);
			this.Controls.Add(this.checkBox_textBoxNproc);
			this.Controls.Add(this.textBoxNproc);
			this.Controls.Add(this.labelNprocError);
			this.Controls.Add(this.checkBox_textBoxNjedn);
			this.Controls.Add(this.textBoxNjedn);
			this.Controls.Add(this.labelNjednError);
			this.Controls.Add(this.checkBox_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.label_comboBoxTypedTyp);
			this.Controls.Add(this.comboBoxTypedTyp);
			this.Controls.Add(this.labelTypError);
			this.Controls.Add(this.checkBox_textBoxVznik);
			this.Controls.Add(this.textBoxVznik);
			this.Controls.Add(this.labelVznikError);
			this.Controls.Add(this.checkBox_textBoxDseobj);
			this.Controls.Add(this.textBoxDseobj);
			this.Controls.Add(this.labelDseobjError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxMd);
			this.Controls.Add(this.nullableDecimalTextBoxMd);
			this.Controls.Add(this.labelMdError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxMin);
			this.Controls.Add(this.nullableDecimalTextBoxMin);
			this.Controls.Add(this.labelMinError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxMax);
			this.Controls.Add(this.nullableDecimalTextBoxMax);
			this.Controls.Add(this.labelMaxError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxMh);
			this.Controls.Add(this.nullableDecimalTextBoxMh);
			this.Controls.Add(this.labelMhError);
			this.Controls.Add(this.checkBox_textBoxMtv1);
			this.Controls.Add(this.textBoxMtv1);
			this.Controls.Add(this.labelMtv1Error);
			this.Controls.Add(this.checkBox_textBoxKatnal);
			this.Controls.Add(this.textBoxKatnal);
			this.Controls.Add(this.labelKatnalError);
			this.Controls.Add(this.checkBox_comboBoxTypedKlicmat);
			this.Controls.Add(this.comboBoxTypedKlicmat);
			this.Controls.Add(this.linkLabelKlicmat_RefResolver);
			this.Controls.Add(this.linkLabelKlicmat_RefResolver2);
			this.Controls.Add(this.labelKlicmatError);
			this.Controls.Add(this.checkBox_textBoxDruhotna);
			this.Controls.Add(this.textBoxDruhotna);
			this.Controls.Add(this.labelDruhotnaError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.labelAktualError);
			this.Controls.Add(this.checkBox_textBoxNahr_pol);
			this.Controls.Add(this.textBoxNahr_pol);
			this.Controls.Add(this.labelNahr_polError);
			// 
			// label_textBoxKlic
			// 
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKlic
			// 
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlicError
			// 
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNsyst
			// 
			this.checkBox_textBoxNsyst.Name = "checkBox_textBoxNsyst";
			this.checkBox_textBoxNsyst.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxNsyst.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNsyst.Text = "nsyst";
			this.checkBox_textBoxNsyst.AutoEllipsis = true;
			this.checkBox_textBoxNsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNsyst
			// 
			this.textBoxNsyst.Name = "textBoxNsyst";
			this.textBoxNsyst.Location = new System.Drawing.Point(156, 26);
			this.textBoxNsyst.Size = new System.Drawing.Size(300, 21);
			this.textBoxNsyst.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNsystError
			// 
			this.labelNsystError.Name = "labelNsystError";
			this.labelNsystError.Location = new System.Drawing.Point(457, 26);
			this.labelNsystError.Size = new System.Drawing.Size(150, 21);
			this.labelNsystError.AutoEllipsis = true;
			this.labelNsystError.ForeColor = System.Drawing.Color.Red;
			this.labelNsystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNsystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNkomp
			// 
			this.checkBox_textBoxNkomp.Name = "checkBox_textBoxNkomp";
			this.checkBox_textBoxNkomp.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxNkomp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNkomp.Text = "nkomp";
			this.checkBox_textBoxNkomp.AutoEllipsis = true;
			this.checkBox_textBoxNkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNkomp
			// 
			this.textBoxNkomp.Name = "textBoxNkomp";
			this.textBoxNkomp.Location = new System.Drawing.Point(156, 47);
			this.textBoxNkomp.Size = new System.Drawing.Size(300, 21);
			this.textBoxNkomp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNkompError
			// 
			this.labelNkompError.Name = "labelNkompError";
			this.labelNkompError.Location = new System.Drawing.Point(457, 47);
			this.labelNkompError.Size = new System.Drawing.Size(150, 21);
			this.labelNkompError.AutoEllipsis = true;
			this.labelNkompError.ForeColor = System.Drawing.Color.Red;
			this.labelNkompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNkompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedKlicproc
			// 
			this.label_comboBoxTypedKlicproc.Name = "label_comboBoxTypedKlicproc";
			this.label_comboBoxTypedKlicproc.Location = new System.Drawing.Point(5, 68);
			this.label_comboBoxTypedKlicproc.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedKlicproc.Text = "klicproc";
			this.label_comboBoxTypedKlicproc.AutoEllipsis = true;
			this.label_comboBoxTypedKlicproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedKlicproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedKlicproc
			// 
			this.comboBoxTypedKlicproc.Name = "comboBoxTypedKlicproc";
			this.comboBoxTypedKlicproc.Location = new System.Drawing.Point(156, 68);
			this.comboBoxTypedKlicproc.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKlicproc.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedKlicproc.DisplayMember = "Text";
			this.comboBoxTypedKlicproc.ValueMember = "Value";
			this.comboBoxTypedKlicproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKlicproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKlicproc_RefResolver
			// 
			this.linkLabelKlicproc_RefResolver.Name = "linkLabelKlicproc_RefResolver";
			this.linkLabelKlicproc_RefResolver.Location = new System.Drawing.Point(457, 68);
			this.linkLabelKlicproc_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlicproc_RefResolver.Text = "Zobrazit";
			this.linkLabelKlicproc_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlicproc_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKlicproc_RefResolver2
			// 
			this.linkLabelKlicproc_RefResolver2.Name = "linkLabelKlicproc_RefResolver2";
			this.linkLabelKlicproc_RefResolver2.Location = new System.Drawing.Point(503, 68);
			this.linkLabelKlicproc_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlicproc_RefResolver2.Text = "Vybrat";
			linkLabelKlicproc_RefResolver2.Click += (o, e) => {
				 var itemsToSelect = Model.klicproc_ValueSet;
				 var selectedItems = FormItemSelector.SelectItems(itemsToSelect, "klicproc");
				if (selectedItems == null || !selectedItems.Any()) return;
				Model.klicproc = selectedItems.Select(x => x.klic).First();
			};
			this.linkLabelKlicproc_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlicproc_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlicprocError
			// 
			this.labelKlicprocError.Name = "labelKlicprocError";
			this.labelKlicprocError.Location = new System.Drawing.Point(549, 68);
			this.labelKlicprocError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicprocError.AutoEllipsis = true;
			this.labelKlicprocError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicprocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicprocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKodproc
			// 
			this.checkBox_textBoxKodproc.Name = "checkBox_textBoxKodproc";
			this.checkBox_textBoxKodproc.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxKodproc.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKodproc.Text = "kodproc";
			this.checkBox_textBoxKodproc.AutoEllipsis = true;
			this.checkBox_textBoxKodproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKodproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKodproc
			// 
			this.textBoxKodproc.Name = "textBoxKodproc";
			this.textBoxKodproc.Location = new System.Drawing.Point(156, 89);
			this.textBoxKodproc.Size = new System.Drawing.Size(300, 21);
			this.textBoxKodproc.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKodproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKodproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKodprocError
			// 
			this.labelKodprocError.Name = "labelKodprocError";
			this.labelKodprocError.Location = new System.Drawing.Point(457, 89);
			this.labelKodprocError.Size = new System.Drawing.Size(150, 21);
			this.labelKodprocError.AutoEllipsis = true;
			this.labelKodprocError.ForeColor = System.Drawing.Color.Red;
			this.labelKodprocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodprocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNproc
			// 
			this.checkBox_textBoxNproc.Name = "checkBox_textBoxNproc";
			this.checkBox_textBoxNproc.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxNproc.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNproc.Text = "nproc";
			this.checkBox_textBoxNproc.AutoEllipsis = true;
			this.checkBox_textBoxNproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNproc
			// 
			this.textBoxNproc.Name = "textBoxNproc";
			this.textBoxNproc.Location = new System.Drawing.Point(156, 110);
			this.textBoxNproc.Size = new System.Drawing.Size(300, 21);
			this.textBoxNproc.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNprocError
			// 
			this.labelNprocError.Name = "labelNprocError";
			this.labelNprocError.Location = new System.Drawing.Point(457, 110);
			this.labelNprocError.Size = new System.Drawing.Size(150, 21);
			this.labelNprocError.AutoEllipsis = true;
			this.labelNprocError.ForeColor = System.Drawing.Color.Red;
			this.labelNprocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNprocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNjedn
			// 
			this.checkBox_textBoxNjedn.Name = "checkBox_textBoxNjedn";
			this.checkBox_textBoxNjedn.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxNjedn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNjedn.Text = "njedn";
			this.checkBox_textBoxNjedn.AutoEllipsis = true;
			this.checkBox_textBoxNjedn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNjedn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNjedn
			// 
			this.textBoxNjedn.Name = "textBoxNjedn";
			this.textBoxNjedn.Location = new System.Drawing.Point(156, 131);
			this.textBoxNjedn.Size = new System.Drawing.Size(300, 21);
			this.textBoxNjedn.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNjedn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNjedn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNjednError
			// 
			this.labelNjednError.Name = "labelNjednError";
			this.labelNjednError.Location = new System.Drawing.Point(457, 131);
			this.labelNjednError.Size = new System.Drawing.Size(150, 21);
			this.labelNjednError.AutoEllipsis = true;
			this.labelNjednError.ForeColor = System.Drawing.Color.Red;
			this.labelNjednError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNjednError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNazev
			// 
			this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
			this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNazev.Text = "nazev";
			this.checkBox_textBoxNazev.AutoEllipsis = true;
			this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNazev
			// 
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 152);
			this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazevError
			// 
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 152);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedTyp
			// 
			this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
			this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 173);
			this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp.Text = "typ";
			this.label_comboBoxTypedTyp.AutoEllipsis = true;
			this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyp
			// 
			this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
			this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 173);
			this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "N", Text = "N" }, new TextValue { Value = "L", Text = "L" } };
			this.comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp.DisplayMember = "Text";
			this.comboBoxTypedTyp.ValueMember = "Value";
			this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTypError
			// 
			this.labelTypError.Name = "labelTypError";
			this.labelTypError.Location = new System.Drawing.Point(457, 173);
			this.labelTypError.Size = new System.Drawing.Size(150, 21);
			this.labelTypError.AutoEllipsis = true;
			this.labelTypError.ForeColor = System.Drawing.Color.Red;
			this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxVznik
			// 
			this.checkBox_textBoxVznik.Name = "checkBox_textBoxVznik";
			this.checkBox_textBoxVznik.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxVznik.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVznik.Text = "vznik";
			this.checkBox_textBoxVznik.AutoEllipsis = true;
			this.checkBox_textBoxVznik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVznik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVznik
			// 
			this.textBoxVznik.Name = "textBoxVznik";
			this.textBoxVznik.Location = new System.Drawing.Point(156, 194);
			this.textBoxVznik.Size = new System.Drawing.Size(300, 21);
			this.textBoxVznik.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVznik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVznik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVznikError
			// 
			this.labelVznikError.Name = "labelVznikError";
			this.labelVznikError.Location = new System.Drawing.Point(457, 194);
			this.labelVznikError.Size = new System.Drawing.Size(150, 21);
			this.labelVznikError.AutoEllipsis = true;
			this.labelVznikError.ForeColor = System.Drawing.Color.Red;
			this.labelVznikError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVznikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxDseobj
			// 
			this.checkBox_textBoxDseobj.Name = "checkBox_textBoxDseobj";
			this.checkBox_textBoxDseobj.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxDseobj.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDseobj.Text = "dseobj";
			this.checkBox_textBoxDseobj.AutoEllipsis = true;
			this.checkBox_textBoxDseobj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDseobj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxDseobj
			// 
			this.textBoxDseobj.Name = "textBoxDseobj";
			this.textBoxDseobj.Location = new System.Drawing.Point(156, 215);
			this.textBoxDseobj.Size = new System.Drawing.Size(300, 21);
			this.textBoxDseobj.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDseobj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDseobj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDseobjError
			// 
			this.labelDseobjError.Name = "labelDseobjError";
			this.labelDseobjError.Location = new System.Drawing.Point(457, 215);
			this.labelDseobjError.Size = new System.Drawing.Size(150, 21);
			this.labelDseobjError.AutoEllipsis = true;
			this.labelDseobjError.ForeColor = System.Drawing.Color.Red;
			this.labelDseobjError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDseobjError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxMd
			// 
			this.checkBox_nullableDecimalTextBoxMd.Name = "checkBox_nullableDecimalTextBoxMd";
			this.checkBox_nullableDecimalTextBoxMd.Location = new System.Drawing.Point(5, 236);
			this.checkBox_nullableDecimalTextBoxMd.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxMd.Text = "md";
			this.checkBox_nullableDecimalTextBoxMd.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxMd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxMd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxMd
			// 
			this.nullableDecimalTextBoxMd.Name = "nullableDecimalTextBoxMd";
			this.nullableDecimalTextBoxMd.Location = new System.Drawing.Point(156, 236);
			this.nullableDecimalTextBoxMd.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxMd.BorderStyle = BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxMd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxMd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMdError
			// 
			this.labelMdError.Name = "labelMdError";
			this.labelMdError.Location = new System.Drawing.Point(457, 236);
			this.labelMdError.Size = new System.Drawing.Size(150, 21);
			this.labelMdError.AutoEllipsis = true;
			this.labelMdError.ForeColor = System.Drawing.Color.Red;
			this.labelMdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxMin
			// 
			this.checkBox_nullableDecimalTextBoxMin.Name = "checkBox_nullableDecimalTextBoxMin";
			this.checkBox_nullableDecimalTextBoxMin.Location = new System.Drawing.Point(5, 257);
			this.checkBox_nullableDecimalTextBoxMin.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxMin.Text = "min";
			this.checkBox_nullableDecimalTextBoxMin.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxMin
			// 
			this.nullableDecimalTextBoxMin.Name = "nullableDecimalTextBoxMin";
			this.nullableDecimalTextBoxMin.Location = new System.Drawing.Point(156, 257);
			this.nullableDecimalTextBoxMin.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxMin.BorderStyle = BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMinError
			// 
			this.labelMinError.Name = "labelMinError";
			this.labelMinError.Location = new System.Drawing.Point(457, 257);
			this.labelMinError.Size = new System.Drawing.Size(150, 21);
			this.labelMinError.AutoEllipsis = true;
			this.labelMinError.ForeColor = System.Drawing.Color.Red;
			this.labelMinError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMinError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxMax
			// 
			this.checkBox_nullableDecimalTextBoxMax.Name = "checkBox_nullableDecimalTextBoxMax";
			this.checkBox_nullableDecimalTextBoxMax.Location = new System.Drawing.Point(5, 278);
			this.checkBox_nullableDecimalTextBoxMax.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxMax.Text = "max";
			this.checkBox_nullableDecimalTextBoxMax.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxMax
			// 
			this.nullableDecimalTextBoxMax.Name = "nullableDecimalTextBoxMax";
			this.nullableDecimalTextBoxMax.Location = new System.Drawing.Point(156, 278);
			this.nullableDecimalTextBoxMax.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxMax.BorderStyle = BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMaxError
			// 
			this.labelMaxError.Name = "labelMaxError";
			this.labelMaxError.Location = new System.Drawing.Point(457, 278);
			this.labelMaxError.Size = new System.Drawing.Size(150, 21);
			this.labelMaxError.AutoEllipsis = true;
			this.labelMaxError.ForeColor = System.Drawing.Color.Red;
			this.labelMaxError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMaxError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxMh
			// 
			this.checkBox_nullableDecimalTextBoxMh.Name = "checkBox_nullableDecimalTextBoxMh";
			this.checkBox_nullableDecimalTextBoxMh.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableDecimalTextBoxMh.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxMh.Text = "mh";
			this.checkBox_nullableDecimalTextBoxMh.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxMh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxMh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxMh
			// 
			this.nullableDecimalTextBoxMh.Name = "nullableDecimalTextBoxMh";
			this.nullableDecimalTextBoxMh.Location = new System.Drawing.Point(156, 299);
			this.nullableDecimalTextBoxMh.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxMh.BorderStyle = BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxMh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxMh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMhError
			// 
			this.labelMhError.Name = "labelMhError";
			this.labelMhError.Location = new System.Drawing.Point(457, 299);
			this.labelMhError.Size = new System.Drawing.Size(150, 21);
			this.labelMhError.AutoEllipsis = true;
			this.labelMhError.ForeColor = System.Drawing.Color.Red;
			this.labelMhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxMtv1
			// 
			this.checkBox_textBoxMtv1.Name = "checkBox_textBoxMtv1";
			this.checkBox_textBoxMtv1.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxMtv1.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxMtv1.Text = "mtv1";
			this.checkBox_textBoxMtv1.AutoEllipsis = true;
			this.checkBox_textBoxMtv1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMtv1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxMtv1
			// 
			this.textBoxMtv1.Name = "textBoxMtv1";
			this.textBoxMtv1.Location = new System.Drawing.Point(156, 320);
			this.textBoxMtv1.Size = new System.Drawing.Size(300, 21);
			this.textBoxMtv1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxMtv1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMtv1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMtv1Error
			// 
			this.labelMtv1Error.Name = "labelMtv1Error";
			this.labelMtv1Error.Location = new System.Drawing.Point(457, 320);
			this.labelMtv1Error.Size = new System.Drawing.Size(150, 21);
			this.labelMtv1Error.AutoEllipsis = true;
			this.labelMtv1Error.ForeColor = System.Drawing.Color.Red;
			this.labelMtv1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMtv1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKatnal
			// 
			this.checkBox_textBoxKatnal.Name = "checkBox_textBoxKatnal";
			this.checkBox_textBoxKatnal.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxKatnal.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKatnal.Text = "katnal";
			this.checkBox_textBoxKatnal.AutoEllipsis = true;
			this.checkBox_textBoxKatnal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKatnal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKatnal
			// 
			this.textBoxKatnal.Name = "textBoxKatnal";
			this.textBoxKatnal.Location = new System.Drawing.Point(156, 341);
			this.textBoxKatnal.Size = new System.Drawing.Size(300, 21);
			this.textBoxKatnal.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKatnal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKatnal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKatnalError
			// 
			this.labelKatnalError.Name = "labelKatnalError";
			this.labelKatnalError.Location = new System.Drawing.Point(457, 341);
			this.labelKatnalError.Size = new System.Drawing.Size(150, 21);
			this.labelKatnalError.AutoEllipsis = true;
			this.labelKatnalError.ForeColor = System.Drawing.Color.Red;
			this.labelKatnalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKatnalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedKlicmat
			// 
			this.checkBox_comboBoxTypedKlicmat.Name = "checkBox_comboBoxTypedKlicmat";
			this.checkBox_comboBoxTypedKlicmat.Location = new System.Drawing.Point(5, 362);
			this.checkBox_comboBoxTypedKlicmat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedKlicmat.Text = "klicmat";
			this.checkBox_comboBoxTypedKlicmat.AutoEllipsis = true;
			this.checkBox_comboBoxTypedKlicmat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedKlicmat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedKlicmat
			// 
			this.comboBoxTypedKlicmat.Name = "comboBoxTypedKlicmat";
			this.comboBoxTypedKlicmat.Location = new System.Drawing.Point(156, 362);
			this.comboBoxTypedKlicmat.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKlicmat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedKlicmat.DisplayMember = "Text";
			this.comboBoxTypedKlicmat.ValueMember = "Value";
			this.comboBoxTypedKlicmat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKlicmat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKlicmat_RefResolver
			// 
			this.linkLabelKlicmat_RefResolver.Name = "linkLabelKlicmat_RefResolver";
			this.linkLabelKlicmat_RefResolver.Location = new System.Drawing.Point(457, 362);
			this.linkLabelKlicmat_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlicmat_RefResolver.Text = "Zobrazit";
			this.linkLabelKlicmat_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlicmat_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKlicmat_RefResolver2
			// 
			this.linkLabelKlicmat_RefResolver2.Name = "linkLabelKlicmat_RefResolver2";
			this.linkLabelKlicmat_RefResolver2.Location = new System.Drawing.Point(503, 362);
			this.linkLabelKlicmat_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlicmat_RefResolver2.Text = "Vybrat";
			linkLabelKlicmat_RefResolver2.Click += (o, e) => {
				 var itemsToSelect = Model.klicmat_ValueSet;
				 var selectedItems = FormItemSelector.SelectItems(itemsToSelect, "klicmat");
				if (selectedItems == null || !selectedItems.Any()) return;
				Model.klicmat = selectedItems.Select(x => x.klic).First();
			};
			this.linkLabelKlicmat_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlicmat_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlicmatError
			// 
			this.labelKlicmatError.Name = "labelKlicmatError";
			this.labelKlicmatError.Location = new System.Drawing.Point(549, 362);
			this.labelKlicmatError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicmatError.AutoEllipsis = true;
			this.labelKlicmatError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicmatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicmatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxDruhotna
			// 
			this.checkBox_textBoxDruhotna.Name = "checkBox_textBoxDruhotna";
			this.checkBox_textBoxDruhotna.Location = new System.Drawing.Point(5, 383);
			this.checkBox_textBoxDruhotna.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDruhotna.Text = "druhotna";
			this.checkBox_textBoxDruhotna.AutoEllipsis = true;
			this.checkBox_textBoxDruhotna.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDruhotna.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxDruhotna
			// 
			this.textBoxDruhotna.Name = "textBoxDruhotna";
			this.textBoxDruhotna.Location = new System.Drawing.Point(156, 383);
			this.textBoxDruhotna.Size = new System.Drawing.Size(300, 21);
			this.textBoxDruhotna.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDruhotna.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDruhotna.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDruhotnaError
			// 
			this.labelDruhotnaError.Name = "labelDruhotnaError";
			this.labelDruhotnaError.Location = new System.Drawing.Point(457, 383);
			this.labelDruhotnaError.Size = new System.Drawing.Size(150, 21);
			this.labelDruhotnaError.AutoEllipsis = true;
			this.labelDruhotnaError.ForeColor = System.Drawing.Color.Red;
			this.labelDruhotnaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDruhotnaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxAktual
			// 
			this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 404);
			this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxAktual
			// 
			this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
			this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 404);
			this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxAktual.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelAktualError
			// 
			this.labelAktualError.Name = "labelAktualError";
			this.labelAktualError.Location = new System.Drawing.Point(457, 404);
			this.labelAktualError.Size = new System.Drawing.Size(150, 21);
			this.labelAktualError.AutoEllipsis = true;
			this.labelAktualError.ForeColor = System.Drawing.Color.Red;
			this.labelAktualError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAktualError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNahr_pol
			// 
			this.checkBox_textBoxNahr_pol.Name = "checkBox_textBoxNahr_pol";
			this.checkBox_textBoxNahr_pol.Location = new System.Drawing.Point(5, 425);
			this.checkBox_textBoxNahr_pol.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNahr_pol.Text = "nahr_pol";
			this.checkBox_textBoxNahr_pol.AutoEllipsis = true;
			this.checkBox_textBoxNahr_pol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNahr_pol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNahr_pol
			// 
			this.textBoxNahr_pol.Name = "textBoxNahr_pol";
			this.textBoxNahr_pol.Location = new System.Drawing.Point(156, 425);
			this.textBoxNahr_pol.Size = new System.Drawing.Size(300, 21);
			this.textBoxNahr_pol.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNahr_pol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNahr_pol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNahr_polError
			// 
			this.labelNahr_polError.Name = "labelNahr_polError";
			this.labelNahr_polError.Location = new System.Drawing.Point(457, 425);
			this.labelNahr_polError.Size = new System.Drawing.Size(150, 21);
			this.labelNahr_polError.AutoEllipsis = true;
			this.labelNahr_polError.ForeColor = System.Drawing.Color.Red;
			this.labelNahr_polError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNahr_polError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlNclppolrVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 451);
			this.Name = "userControlNclppolrVetaType";
			this.Text = "userControlNclppolrVetaType";
			this.ResumeLayout(false);
		}
		
		public override string ToString()
		{
			var t = new[]
			{
				"" + components,
				"" + label_textBoxKlic,
				"" + textBoxKlic,
				"" + labelKlicError,
				"" + checkBox_textBoxNsyst,
				"" + textBoxNsyst,
				"" + labelNsystError,
				"" + checkBox_textBoxNkomp,
				"" + textBoxNkomp,
				"" + labelNkompError,
				"" + label_comboBoxTypedKlicproc,
				"" + comboBoxTypedKlicproc,
				"" + linkLabelKlicproc_RefResolver,
				"" + linkLabelKlicproc_RefResolver2,
				"" + labelKlicprocError,
				"" + checkBox_textBoxKodproc,
				"" + textBoxKodproc,
				"" + labelKodprocError,
				"" + checkBox_textBoxNproc,
				"" + textBoxNproc,
				"" + labelNprocError,
				"" + checkBox_textBoxNjedn,
				"" + textBoxNjedn,
				"" + labelNjednError,
				"" + checkBox_textBoxNazev,
				"" + textBoxNazev,
				"" + labelNazevError,
				"" + label_comboBoxTypedTyp,
				"" + comboBoxTypedTyp,
				"" + labelTypError,
				"" + checkBox_textBoxVznik,
				"" + textBoxVznik,
				"" + labelVznikError,
				"" + checkBox_textBoxDseobj,
				"" + textBoxDseobj,
				"" + labelDseobjError,
				"" + checkBox_nullableDecimalTextBoxMd,
				"" + nullableDecimalTextBoxMd,
				"" + labelMdError,
				"" + checkBox_nullableDecimalTextBoxMin,
				"" + nullableDecimalTextBoxMin,
				"" + labelMinError,
				"" + checkBox_nullableDecimalTextBoxMax,
				"" + nullableDecimalTextBoxMax,
				"" + labelMaxError,
				"" + checkBox_nullableDecimalTextBoxMh,
				"" + nullableDecimalTextBoxMh,
				"" + labelMhError,
				"" + checkBox_textBoxMtv1,
				"" + textBoxMtv1,
				"" + labelMtv1Error,
				"" + checkBox_textBoxKatnal,
				"" + textBoxKatnal,
				"" + labelKatnalError,
				"" + checkBox_comboBoxTypedKlicmat,
				"" + comboBoxTypedKlicmat,
				"" + linkLabelKlicmat_RefResolver,
				"" + linkLabelKlicmat_RefResolver2,
				"" + labelKlicmatError,
				"" + checkBox_textBoxDruhotna,
				"" + textBoxDruhotna,
				"" + labelDruhotnaError,
				"" + checkBox_nullableBigIntegerTextBoxAktual,
				"" + nullableBigIntegerTextBoxAktual,
				"" + labelAktualError,
				"" + checkBox_textBoxNahr_pol,
				"" + textBoxNahr_pol,
				"" + labelNahr_polError,
			};
			
			return LinqUtil.Join(t.Where(o => o != ""), ", ");
		}

		void PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "klic":
					textBoxKlic.Text = Model.klic;					
					SetValidationResult(Model.ValidateKlic, labelKlicError);
					break;
				case "nsyst":
					textBoxNsyst.Text = Model.nsyst;					
					SetValidationResult(Model.ValidateNsyst, labelNsystError);
					break;
				case "nkomp":
					textBoxNkomp.Text = Model.nkomp;					
					SetValidationResult(Model.ValidateNkomp, labelNkompError);
					break;
				case "klicproc":
					comboBoxTypedKlicproc.Value = Model.klicproc;					
					SetValidationResult(Model.ValidateKlicproc, labelKlicprocError);
					break;
				case "kodproc":
					textBoxKodproc.Text = Model.kodproc;					
					SetValidationResult(Model.ValidateKodproc, labelKodprocError);
					break;
				case "nproc":
					textBoxNproc.Text = Model.nproc;					
					SetValidationResult(Model.ValidateNproc, labelNprocError);
					break;
				case "njedn":
					textBoxNjedn.Text = Model.njedn;					
					SetValidationResult(Model.ValidateNjedn, labelNjednError);
					break;
				case "nazev":
					textBoxNazev.Text = Model.nazev;					
					SetValidationResult(Model.ValidateNazev, labelNazevError);
					break;
				case "typ":
					comboBoxTypedTyp.Value = Model.typ;					
					SetValidationResult(Model.ValidateTyp, labelTypError);
					break;
				case "vznik":
					textBoxVznik.Text = Model.vznik;					
					SetValidationResult(Model.ValidateVznik, labelVznikError);
					break;
				case "dseobj":
					textBoxDseobj.Text = Model.dseobj;					
					SetValidationResult(Model.ValidateDseobj, labelDseobjError);
					break;
				case "md":
					nullableDecimalTextBoxMd.Value = Model.md;					
					SetValidationResult(Model.ValidateMd, labelMdError);
					break;
				case "min":
					nullableDecimalTextBoxMin.Value = Model.min;					
					SetValidationResult(Model.ValidateMin, labelMinError);
					break;
				case "max":
					nullableDecimalTextBoxMax.Value = Model.max;					
					SetValidationResult(Model.ValidateMax, labelMaxError);
					break;
				case "mh":
					nullableDecimalTextBoxMh.Value = Model.mh;					
					SetValidationResult(Model.ValidateMh, labelMhError);
					break;
				case "mtv1":
					textBoxMtv1.Text = Model.mtv1;					
					SetValidationResult(Model.ValidateMtv1, labelMtv1Error);
					break;
				case "katnal":
					textBoxKatnal.Text = Model.katnal;					
					SetValidationResult(Model.ValidateKatnal, labelKatnalError);
					break;
				case "klicmat":
					comboBoxTypedKlicmat.Value = Model.klicmat;					
					SetValidationResult(Model.ValidateKlicmat, labelKlicmatError);
					break;
				case "druhotna":
					textBoxDruhotna.Text = Model.druhotna;					
					SetValidationResult(Model.ValidateDruhotna, labelDruhotnaError);
					break;
				case "aktual":
					nullableBigIntegerTextBoxAktual.Value = Model.aktual;					
					SetValidationResult(Model.ValidateAktual, labelAktualError);
					break;
				case "nahr_pol":
					textBoxNahr_pol.Text = Model.nahr_pol;					
					SetValidationResult(Model.ValidateNahr_pol, labelNahr_polError);
					break;
			}
		}
	}
}
