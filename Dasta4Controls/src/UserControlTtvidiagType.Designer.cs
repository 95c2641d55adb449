namespace Dasta4
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using obvaRel.Controls;
    using System.Windows.Forms;
    
    public class UserControlTtvidiagType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public CheckBox checkBox_nullableBigIntegerTextBoxPostiz_tepen;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPostiz_tepen;
        public Label labelPostiz_tepenError;
        public CheckBox checkBox_textBoxPostiz_kmene;
        public TextBox textBoxPostiz_kmene;
        public Label labelPostiz_kmeneError;
        public CheckBox checkBox_nullableBigIntegerTextBoxVada_tr;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVada_tr;
        public Label labelVada_trError;
        public CheckBox checkBox_nullableBigIntegerTextBoxGradient_tr;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_tr;
        public Label labelGradient_trError;
        public CheckBox checkBox_nullableDecimalTextBoxTva;
        public NullableDecimalTextBox nullableDecimalTextBoxTva;
        public Label labelTvaError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTva_mereno;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTva_mereno;
        public Label labelTva_merenoError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_tr5;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_tr5;
        public Label labelRegur_tr5Error;
        public CheckBox checkBox_nullableDecimalTextBoxEroa;
        public NullableDecimalTextBox nullableDecimalTextBoxEroa;
        public Label labelEroaError;
        public CheckBox checkBox_nullableDecimalTextBoxVena_contracta;
        public NullableDecimalTextBox nullableDecimalTextBoxVena_contracta;
        public Label labelVena_contractaError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_mi;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_mi;
        public Label labelRegur_miError;
        public CheckBox checkBox_nullableBigIntegerTextBoxGradient_mi;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_mi;
        public Label labelGradient_miError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_ao;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_ao;
        public Label labelRegur_aoError;
        public CheckBox checkBox_nullableBigIntegerTextBoxFac_pk;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxFac_pk;
        public Label labelFac_pkError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTapse;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTapse;
        public Label labelTapseError;
        public CheckBox checkBox_nullableBigIntegerTextBoxDiast_pk_ad;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxDiast_pk_ad;
        public Label labelDiast_pk_adError;
        public CheckBox checkBox_nullableBigIntegerTextBoxDiast_pk_plax;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxDiast_pk_plax;
        public Label labelDiast_pk_plaxError;
        public CheckBox checkBox_nullableBigIntegerTextBoxPrstenec_tr;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPrstenec_tr;
        public Label labelPrstenec_trError;
        public CheckBox checkBox_nullableBigIntegerTextBoxSyst_pa;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSyst_pa;
        public Label labelSyst_paError;
        public CheckBox checkBox_textBoxSyst_pa_mereno;
        public TextBox textBoxSyst_pa_mereno;
        public Label labelSyst_pa_merenoError;

        urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvidiagType boundModel;
        
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvidiagType Model
        {
            get => boundModel;
            set => boundModel = value;
        }

        public override IValidatable Validatable => Model;

        obvaRel.Xsd.ValidationProfile validationProfile;
        
        public override ValidationProfile Profile
        {
            get => validationProfile;
            set => validationProfile = value;
        }
        
        public UserControlTtvidiagType()
        {
            InitializeComponent();
        }
        
        public override void Bind(IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvidiagType)model);
        }
        
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvidiagType model)
        {
            if (model == Model) return;
            Model = model;
            SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
            if (Model.postiz_tepen.HasValue)
                nullableBigIntegerTextBoxPostiz_tepen.Value = Model.postiz_tepen.Value;
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked =
                nullableBigIntegerTextBoxPostiz_tepen.Enabled =
                    Model.postiz_tepen != null;
            EventHandler e1 = (object o, EventArgs e) => NullableBigIntegerTextBoxPostiz_tepenChanged();
            nullableBigIntegerTextBoxPostiz_tepen.TextChanged += e1;
            nullableBigIntegerTextBoxPostiz_tepen.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxPostiz_tepenChanged();
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelPostiz_tepenError.Visible =
                        nullableBigIntegerTextBoxPostiz_tepen.Enabled =
                            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked;
                    if (checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked)
                    {
                        Model.postiz_tepen = nullableBigIntegerTextBoxPostiz_tepen.Value;
                        nullableBigIntegerTextBoxPostiz_tepen.Select();
                    }
                    else Model.postiz_tepen = null;
                };
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked =
                nullableBigIntegerTextBoxPostiz_tepen.Enabled =
                    Model.postiz_tepen != null;
            SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
            textBoxPostiz_kmene.Text = Model.postiz_kmene;
            checkBox_textBoxPostiz_kmene.Checked =
                textBoxPostiz_kmene.Enabled =
                    Model.postiz_kmene != null;
            EventHandler e2 = (object o, EventArgs e) => TextBoxPostiz_kmeneChanged();
            textBoxPostiz_kmene.TextChanged += e2;
            textBoxPostiz_kmene.KeyUp += (object o, KeyEventArgs e) => TextBoxPostiz_kmeneChanged();
            checkBox_textBoxPostiz_kmene.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelPostiz_kmeneError.Visible =
                        textBoxPostiz_kmene.Enabled =
                            checkBox_textBoxPostiz_kmene.Checked;
                    if (checkBox_textBoxPostiz_kmene.Checked)
                    {
                        Model.postiz_kmene = textBoxPostiz_kmene.Text;
                        textBoxPostiz_kmene.Select();
                    }
                    else Model.postiz_kmene = null;
                };
            checkBox_textBoxPostiz_kmene.Checked =
                textBoxPostiz_kmene.Enabled =
                    Model.postiz_kmene != null;
            SetValidationResult(Model.ValidateVada_tr, labelVada_trError);
            if (Model.vada_tr.HasValue)
                nullableBigIntegerTextBoxVada_tr.Value = Model.vada_tr.Value;
            checkBox_nullableBigIntegerTextBoxVada_tr.Checked =
                nullableBigIntegerTextBoxVada_tr.Enabled =
                    Model.vada_tr != null;
            EventHandler e3 = (object o, EventArgs e) => NullableBigIntegerTextBoxVada_trChanged();
            nullableBigIntegerTextBoxVada_tr.TextChanged += e3;
            nullableBigIntegerTextBoxVada_tr.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxVada_trChanged();
            checkBox_nullableBigIntegerTextBoxVada_tr.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelVada_trError.Visible =
                        nullableBigIntegerTextBoxVada_tr.Enabled =
                            checkBox_nullableBigIntegerTextBoxVada_tr.Checked;
                    if (checkBox_nullableBigIntegerTextBoxVada_tr.Checked)
                    {
                        Model.vada_tr = nullableBigIntegerTextBoxVada_tr.Value;
                        nullableBigIntegerTextBoxVada_tr.Select();
                    }
                    else Model.vada_tr = null;
                };
            checkBox_nullableBigIntegerTextBoxVada_tr.Checked =
                nullableBigIntegerTextBoxVada_tr.Enabled =
                    Model.vada_tr != null;
            SetValidationResult(Model.ValidateGradient_tr, labelGradient_trError);
            if (Model.gradient_tr.HasValue)
                nullableBigIntegerTextBoxGradient_tr.Value = Model.gradient_tr.Value;
            checkBox_nullableBigIntegerTextBoxGradient_tr.Checked =
                nullableBigIntegerTextBoxGradient_tr.Enabled =
                    Model.gradient_tr != null;
            EventHandler e4 = (object o, EventArgs e) => NullableBigIntegerTextBoxGradient_trChanged();
            nullableBigIntegerTextBoxGradient_tr.TextChanged += e4;
            nullableBigIntegerTextBoxGradient_tr.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxGradient_trChanged();
            checkBox_nullableBigIntegerTextBoxGradient_tr.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelGradient_trError.Visible =
                        nullableBigIntegerTextBoxGradient_tr.Enabled =
                            checkBox_nullableBigIntegerTextBoxGradient_tr.Checked;
                    if (checkBox_nullableBigIntegerTextBoxGradient_tr.Checked)
                    {
                        Model.gradient_tr = nullableBigIntegerTextBoxGradient_tr.Value;
                        nullableBigIntegerTextBoxGradient_tr.Select();
                    }
                    else Model.gradient_tr = null;
                };
            checkBox_nullableBigIntegerTextBoxGradient_tr.Checked =
                nullableBigIntegerTextBoxGradient_tr.Enabled =
                    Model.gradient_tr != null;
            SetValidationResult(Model.ValidateTva, labelTvaError);
            if (Model.tva.HasValue)
                nullableDecimalTextBoxTva.Value = Model.tva.Value;
            checkBox_nullableDecimalTextBoxTva.Checked =
                nullableDecimalTextBoxTva.Enabled =
                    Model.tva != null;
            EventHandler e5 = (object o, EventArgs e) => NullableDecimalTextBoxTvaChanged();
            nullableDecimalTextBoxTva.TextChanged += e5;
            nullableDecimalTextBoxTva.KeyUp += (object o, KeyEventArgs e) => NullableDecimalTextBoxTvaChanged();
            checkBox_nullableDecimalTextBoxTva.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelTvaError.Visible =
                        nullableDecimalTextBoxTva.Enabled =
                            checkBox_nullableDecimalTextBoxTva.Checked;
                    if (checkBox_nullableDecimalTextBoxTva.Checked)
                    {
                        Model.tva = nullableDecimalTextBoxTva.Value;
                        nullableDecimalTextBoxTva.Select();
                    }
                    else Model.tva = null;
                };
            checkBox_nullableDecimalTextBoxTva.Checked =
                nullableDecimalTextBoxTva.Enabled =
                    Model.tva != null;
            SetValidationResult(Model.ValidateTva_mereno, labelTva_merenoError);
            if (Model.tva_mereno.HasValue)
                nullableBigIntegerTextBoxTva_mereno.Value = Model.tva_mereno.Value;
            checkBox_nullableBigIntegerTextBoxTva_mereno.Checked =
                nullableBigIntegerTextBoxTva_mereno.Enabled =
                    Model.tva_mereno != null;
            EventHandler e6 = (object o, EventArgs e) => NullableBigIntegerTextBoxTva_merenoChanged();
            nullableBigIntegerTextBoxTva_mereno.TextChanged += e6;
            nullableBigIntegerTextBoxTva_mereno.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxTva_merenoChanged();
            checkBox_nullableBigIntegerTextBoxTva_mereno.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelTva_merenoError.Visible =
                        nullableBigIntegerTextBoxTva_mereno.Enabled =
                            checkBox_nullableBigIntegerTextBoxTva_mereno.Checked;
                    if (checkBox_nullableBigIntegerTextBoxTva_mereno.Checked)
                    {
                        Model.tva_mereno = nullableBigIntegerTextBoxTva_mereno.Value;
                        nullableBigIntegerTextBoxTva_mereno.Select();
                    }
                    else Model.tva_mereno = null;
                };
            checkBox_nullableBigIntegerTextBoxTva_mereno.Checked =
                nullableBigIntegerTextBoxTva_mereno.Enabled =
                    Model.tva_mereno != null;
            SetValidationResult(Model.ValidateRegur_tr5, labelRegur_tr5Error);
            if (Model.regur_tr5.HasValue)
                nullableBigIntegerTextBoxRegur_tr5.Value = Model.regur_tr5.Value;
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Checked =
                nullableBigIntegerTextBoxRegur_tr5.Enabled =
                    Model.regur_tr5 != null;
            EventHandler e7 = (object o, EventArgs e) => NullableBigIntegerTextBoxRegur_tr5Changed();
            nullableBigIntegerTextBoxRegur_tr5.TextChanged += e7;
            nullableBigIntegerTextBoxRegur_tr5.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxRegur_tr5Changed();
            checkBox_nullableBigIntegerTextBoxRegur_tr5.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelRegur_tr5Error.Visible =
                        nullableBigIntegerTextBoxRegur_tr5.Enabled =
                            checkBox_nullableBigIntegerTextBoxRegur_tr5.Checked;
                    if (checkBox_nullableBigIntegerTextBoxRegur_tr5.Checked)
                    {
                        Model.regur_tr5 = nullableBigIntegerTextBoxRegur_tr5.Value;
                        nullableBigIntegerTextBoxRegur_tr5.Select();
                    }
                    else Model.regur_tr5 = null;
                };
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Checked =
                nullableBigIntegerTextBoxRegur_tr5.Enabled =
                    Model.regur_tr5 != null;
            SetValidationResult(Model.ValidateEroa, labelEroaError);
            if (Model.eroa.HasValue)
                nullableDecimalTextBoxEroa.Value = Model.eroa.Value;
            checkBox_nullableDecimalTextBoxEroa.Checked =
                nullableDecimalTextBoxEroa.Enabled =
                    Model.eroa != null;
            EventHandler e8 = (object o, EventArgs e) => NullableDecimalTextBoxEroaChanged();
            nullableDecimalTextBoxEroa.TextChanged += e8;
            nullableDecimalTextBoxEroa.KeyUp += (object o, KeyEventArgs e) => NullableDecimalTextBoxEroaChanged();
            checkBox_nullableDecimalTextBoxEroa.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelEroaError.Visible =
                        nullableDecimalTextBoxEroa.Enabled =
                            checkBox_nullableDecimalTextBoxEroa.Checked;
                    if (checkBox_nullableDecimalTextBoxEroa.Checked)
                    {
                        Model.eroa = nullableDecimalTextBoxEroa.Value;
                        nullableDecimalTextBoxEroa.Select();
                    }
                    else Model.eroa = null;
                };
            checkBox_nullableDecimalTextBoxEroa.Checked =
                nullableDecimalTextBoxEroa.Enabled =
                    Model.eroa != null;
            SetValidationResult(Model.ValidateVena_contracta, labelVena_contractaError);
            if (Model.vena_contracta.HasValue)
                nullableDecimalTextBoxVena_contracta.Value = Model.vena_contracta.Value;
            checkBox_nullableDecimalTextBoxVena_contracta.Checked =
                nullableDecimalTextBoxVena_contracta.Enabled =
                    Model.vena_contracta != null;
            EventHandler e9 = (object o, EventArgs e) => NullableDecimalTextBoxVena_contractaChanged();
            nullableDecimalTextBoxVena_contracta.TextChanged += e9;
            nullableDecimalTextBoxVena_contracta.KeyUp += (object o, KeyEventArgs e) => NullableDecimalTextBoxVena_contractaChanged();
            checkBox_nullableDecimalTextBoxVena_contracta.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelVena_contractaError.Visible =
                        nullableDecimalTextBoxVena_contracta.Enabled =
                            checkBox_nullableDecimalTextBoxVena_contracta.Checked;
                    if (checkBox_nullableDecimalTextBoxVena_contracta.Checked)
                    {
                        Model.vena_contracta = nullableDecimalTextBoxVena_contracta.Value;
                        nullableDecimalTextBoxVena_contracta.Select();
                    }
                    else Model.vena_contracta = null;
                };
            checkBox_nullableDecimalTextBoxVena_contracta.Checked =
                nullableDecimalTextBoxVena_contracta.Enabled =
                    Model.vena_contracta != null;
            SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
            if (Model.regur_mi.HasValue)
                nullableBigIntegerTextBoxRegur_mi.Value = Model.regur_mi.Value;
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked =
                nullableBigIntegerTextBoxRegur_mi.Enabled =
                    Model.regur_mi != null;
            EventHandler e10 = (object o, EventArgs e) => NullableBigIntegerTextBoxRegur_miChanged();
            nullableBigIntegerTextBoxRegur_mi.TextChanged += e10;
            nullableBigIntegerTextBoxRegur_mi.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxRegur_miChanged();
            checkBox_nullableBigIntegerTextBoxRegur_mi.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelRegur_miError.Visible =
                        nullableBigIntegerTextBoxRegur_mi.Enabled =
                            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked;
                    if (checkBox_nullableBigIntegerTextBoxRegur_mi.Checked)
                    {
                        Model.regur_mi = nullableBigIntegerTextBoxRegur_mi.Value;
                        nullableBigIntegerTextBoxRegur_mi.Select();
                    }
                    else Model.regur_mi = null;
                };
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked =
                nullableBigIntegerTextBoxRegur_mi.Enabled =
                    Model.regur_mi != null;
            SetValidationResult(Model.ValidateGradient_mi, labelGradient_miError);
            if (Model.gradient_mi.HasValue)
                nullableBigIntegerTextBoxGradient_mi.Value = Model.gradient_mi.Value;
            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked =
                nullableBigIntegerTextBoxGradient_mi.Enabled =
                    Model.gradient_mi != null;
            EventHandler e11 = (object o, EventArgs e) => NullableBigIntegerTextBoxGradient_miChanged();
            nullableBigIntegerTextBoxGradient_mi.TextChanged += e11;
            nullableBigIntegerTextBoxGradient_mi.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxGradient_miChanged();
            checkBox_nullableBigIntegerTextBoxGradient_mi.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelGradient_miError.Visible =
                        nullableBigIntegerTextBoxGradient_mi.Enabled =
                            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked;
                    if (checkBox_nullableBigIntegerTextBoxGradient_mi.Checked)
                    {
                        Model.gradient_mi = nullableBigIntegerTextBoxGradient_mi.Value;
                        nullableBigIntegerTextBoxGradient_mi.Select();
                    }
                    else Model.gradient_mi = null;
                };
            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked =
                nullableBigIntegerTextBoxGradient_mi.Enabled =
                    Model.gradient_mi != null;
            SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
            if (Model.regur_ao.HasValue)
                nullableBigIntegerTextBoxRegur_ao.Value = Model.regur_ao.Value;
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked =
                nullableBigIntegerTextBoxRegur_ao.Enabled =
                    Model.regur_ao != null;
            EventHandler e12 = (object o, EventArgs e) => NullableBigIntegerTextBoxRegur_aoChanged();
            nullableBigIntegerTextBoxRegur_ao.TextChanged += e12;
            nullableBigIntegerTextBoxRegur_ao.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxRegur_aoChanged();
            checkBox_nullableBigIntegerTextBoxRegur_ao.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelRegur_aoError.Visible =
                        nullableBigIntegerTextBoxRegur_ao.Enabled =
                            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked;
                    if (checkBox_nullableBigIntegerTextBoxRegur_ao.Checked)
                    {
                        Model.regur_ao = nullableBigIntegerTextBoxRegur_ao.Value;
                        nullableBigIntegerTextBoxRegur_ao.Select();
                    }
                    else Model.regur_ao = null;
                };
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked =
                nullableBigIntegerTextBoxRegur_ao.Enabled =
                    Model.regur_ao != null;
            SetValidationResult(Model.ValidateFac_pk, labelFac_pkError);
            if (Model.fac_pk.HasValue)
                nullableBigIntegerTextBoxFac_pk.Value = Model.fac_pk.Value;
            checkBox_nullableBigIntegerTextBoxFac_pk.Checked =
                nullableBigIntegerTextBoxFac_pk.Enabled =
                    Model.fac_pk != null;
            EventHandler e13 = (object o, EventArgs e) => NullableBigIntegerTextBoxFac_pkChanged();
            nullableBigIntegerTextBoxFac_pk.TextChanged += e13;
            nullableBigIntegerTextBoxFac_pk.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxFac_pkChanged();
            checkBox_nullableBigIntegerTextBoxFac_pk.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelFac_pkError.Visible =
                        nullableBigIntegerTextBoxFac_pk.Enabled =
                            checkBox_nullableBigIntegerTextBoxFac_pk.Checked;
                    if (checkBox_nullableBigIntegerTextBoxFac_pk.Checked)
                    {
                        Model.fac_pk = nullableBigIntegerTextBoxFac_pk.Value;
                        nullableBigIntegerTextBoxFac_pk.Select();
                    }
                    else Model.fac_pk = null;
                };
            checkBox_nullableBigIntegerTextBoxFac_pk.Checked =
                nullableBigIntegerTextBoxFac_pk.Enabled =
                    Model.fac_pk != null;
            SetValidationResult(Model.ValidateTapse, labelTapseError);
            if (Model.tapse.HasValue)
                nullableBigIntegerTextBoxTapse.Value = Model.tapse.Value;
            checkBox_nullableBigIntegerTextBoxTapse.Checked =
                nullableBigIntegerTextBoxTapse.Enabled =
                    Model.tapse != null;
            EventHandler e14 = (object o, EventArgs e) => NullableBigIntegerTextBoxTapseChanged();
            nullableBigIntegerTextBoxTapse.TextChanged += e14;
            nullableBigIntegerTextBoxTapse.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxTapseChanged();
            checkBox_nullableBigIntegerTextBoxTapse.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelTapseError.Visible =
                        nullableBigIntegerTextBoxTapse.Enabled =
                            checkBox_nullableBigIntegerTextBoxTapse.Checked;
                    if (checkBox_nullableBigIntegerTextBoxTapse.Checked)
                    {
                        Model.tapse = nullableBigIntegerTextBoxTapse.Value;
                        nullableBigIntegerTextBoxTapse.Select();
                    }
                    else Model.tapse = null;
                };
            checkBox_nullableBigIntegerTextBoxTapse.Checked =
                nullableBigIntegerTextBoxTapse.Enabled =
                    Model.tapse != null;
            SetValidationResult(Model.ValidateDiast_pk_ad, labelDiast_pk_adError);
            if (Model.diast_pk_ad.HasValue)
                nullableBigIntegerTextBoxDiast_pk_ad.Value = Model.diast_pk_ad.Value;
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Checked =
                nullableBigIntegerTextBoxDiast_pk_ad.Enabled =
                    Model.diast_pk_ad != null;
            EventHandler e15 = (object o, EventArgs e) => NullableBigIntegerTextBoxDiast_pk_adChanged();
            nullableBigIntegerTextBoxDiast_pk_ad.TextChanged += e15;
            nullableBigIntegerTextBoxDiast_pk_ad.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxDiast_pk_adChanged();
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelDiast_pk_adError.Visible =
                        nullableBigIntegerTextBoxDiast_pk_ad.Enabled =
                            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Checked;
                    if (checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Checked)
                    {
                        Model.diast_pk_ad = nullableBigIntegerTextBoxDiast_pk_ad.Value;
                        nullableBigIntegerTextBoxDiast_pk_ad.Select();
                    }
                    else Model.diast_pk_ad = null;
                };
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Checked =
                nullableBigIntegerTextBoxDiast_pk_ad.Enabled =
                    Model.diast_pk_ad != null;
            SetValidationResult(Model.ValidateDiast_pk_plax, labelDiast_pk_plaxError);
            if (Model.diast_pk_plax.HasValue)
                nullableBigIntegerTextBoxDiast_pk_plax.Value = Model.diast_pk_plax.Value;
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Checked =
                nullableBigIntegerTextBoxDiast_pk_plax.Enabled =
                    Model.diast_pk_plax != null;
            EventHandler e16 = (object o, EventArgs e) => NullableBigIntegerTextBoxDiast_pk_plaxChanged();
            nullableBigIntegerTextBoxDiast_pk_plax.TextChanged += e16;
            nullableBigIntegerTextBoxDiast_pk_plax.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxDiast_pk_plaxChanged();
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelDiast_pk_plaxError.Visible =
                        nullableBigIntegerTextBoxDiast_pk_plax.Enabled =
                            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Checked;
                    if (checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Checked)
                    {
                        Model.diast_pk_plax = nullableBigIntegerTextBoxDiast_pk_plax.Value;
                        nullableBigIntegerTextBoxDiast_pk_plax.Select();
                    }
                    else Model.diast_pk_plax = null;
                };
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Checked =
                nullableBigIntegerTextBoxDiast_pk_plax.Enabled =
                    Model.diast_pk_plax != null;
            SetValidationResult(Model.ValidatePrstenec_tr, labelPrstenec_trError);
            if (Model.prstenec_tr.HasValue)
                nullableBigIntegerTextBoxPrstenec_tr.Value = Model.prstenec_tr.Value;
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Checked =
                nullableBigIntegerTextBoxPrstenec_tr.Enabled =
                    Model.prstenec_tr != null;
            EventHandler e17 = (object o, EventArgs e) => NullableBigIntegerTextBoxPrstenec_trChanged();
            nullableBigIntegerTextBoxPrstenec_tr.TextChanged += e17;
            nullableBigIntegerTextBoxPrstenec_tr.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxPrstenec_trChanged();
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelPrstenec_trError.Visible =
                        nullableBigIntegerTextBoxPrstenec_tr.Enabled =
                            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Checked;
                    if (checkBox_nullableBigIntegerTextBoxPrstenec_tr.Checked)
                    {
                        Model.prstenec_tr = nullableBigIntegerTextBoxPrstenec_tr.Value;
                        nullableBigIntegerTextBoxPrstenec_tr.Select();
                    }
                    else Model.prstenec_tr = null;
                };
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Checked =
                nullableBigIntegerTextBoxPrstenec_tr.Enabled =
                    Model.prstenec_tr != null;
            SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
            if (Model.syst_pa.HasValue)
                nullableBigIntegerTextBoxSyst_pa.Value = Model.syst_pa.Value;
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked =
                nullableBigIntegerTextBoxSyst_pa.Enabled =
                    Model.syst_pa != null;
            EventHandler e18 = (object o, EventArgs e) => NullableBigIntegerTextBoxSyst_paChanged();
            nullableBigIntegerTextBoxSyst_pa.TextChanged += e18;
            nullableBigIntegerTextBoxSyst_pa.KeyUp += (object o, KeyEventArgs e) => NullableBigIntegerTextBoxSyst_paChanged();
            checkBox_nullableBigIntegerTextBoxSyst_pa.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelSyst_paError.Visible =
                        nullableBigIntegerTextBoxSyst_pa.Enabled =
                            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked;
                    if (checkBox_nullableBigIntegerTextBoxSyst_pa.Checked)
                    {
                        Model.syst_pa = nullableBigIntegerTextBoxSyst_pa.Value;
                        nullableBigIntegerTextBoxSyst_pa.Select();
                    }
                    else Model.syst_pa = null;
                };
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked =
                nullableBigIntegerTextBoxSyst_pa.Enabled =
                    Model.syst_pa != null;
            SetValidationResult(Model.ValidateSyst_pa_mereno, labelSyst_pa_merenoError);
            textBoxSyst_pa_mereno.Text = Model.syst_pa_mereno;
            checkBox_textBoxSyst_pa_mereno.Checked =
                textBoxSyst_pa_mereno.Enabled =
                    Model.syst_pa_mereno != null;
            EventHandler e19 = (object o, EventArgs e) => TextBoxSyst_pa_merenoChanged();
            textBoxSyst_pa_mereno.TextChanged += e19;
            textBoxSyst_pa_mereno.KeyUp += (object o, KeyEventArgs e) => TextBoxSyst_pa_merenoChanged();
            checkBox_textBoxSyst_pa_mereno.CheckedChanged +=
                (object e, EventArgs o) =>
                {
                    labelSyst_pa_merenoError.Visible =
                        textBoxSyst_pa_mereno.Enabled =
                            checkBox_textBoxSyst_pa_mereno.Checked;
                    if (checkBox_textBoxSyst_pa_mereno.Checked)
                    {
                        Model.syst_pa_mereno = textBoxSyst_pa_mereno.Text;
                        textBoxSyst_pa_mereno.Select();
                    }
                    else Model.syst_pa_mereno = null;
                };
            checkBox_textBoxSyst_pa_mereno.Checked =
                textBoxSyst_pa_mereno.Enabled =
                    Model.syst_pa_mereno != null;
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void NullableBigIntegerTextBoxPostiz_tepenChanged()
        {
            Model.postiz_tepen = nullableBigIntegerTextBoxPostiz_tepen.Value;
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = Model.postiz_tepen != null;
            SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
        }
        public void TextBoxPostiz_kmeneChanged()
        {
            Model.postiz_kmene = textBoxPostiz_kmene.Text == "" ? null : textBoxPostiz_kmene.Text;
            checkBox_textBoxPostiz_kmene.Checked = Model.postiz_kmene != null;
            SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
        }
        public void NullableBigIntegerTextBoxVada_trChanged()
        {
            Model.vada_tr = nullableBigIntegerTextBoxVada_tr.Value;
            checkBox_nullableBigIntegerTextBoxVada_tr.Checked = Model.vada_tr != null;
            SetValidationResult(Model.ValidateVada_tr, labelVada_trError);
        }
        public void NullableBigIntegerTextBoxGradient_trChanged()
        {
            Model.gradient_tr = nullableBigIntegerTextBoxGradient_tr.Value;
            checkBox_nullableBigIntegerTextBoxGradient_tr.Checked = Model.gradient_tr != null;
            SetValidationResult(Model.ValidateGradient_tr, labelGradient_trError);
        }
        public void NullableDecimalTextBoxTvaChanged()
        {
            Model.tva = nullableDecimalTextBoxTva.Value;
            checkBox_nullableDecimalTextBoxTva.Checked = Model.tva != null;
            SetValidationResult(Model.ValidateTva, labelTvaError);
        }
        public void NullableBigIntegerTextBoxTva_merenoChanged()
        {
            Model.tva_mereno = nullableBigIntegerTextBoxTva_mereno.Value;
            checkBox_nullableBigIntegerTextBoxTva_mereno.Checked = Model.tva_mereno != null;
            SetValidationResult(Model.ValidateTva_mereno, labelTva_merenoError);
        }
        public void NullableBigIntegerTextBoxRegur_tr5Changed()
        {
            Model.regur_tr5 = nullableBigIntegerTextBoxRegur_tr5.Value;
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Checked = Model.regur_tr5 != null;
            SetValidationResult(Model.ValidateRegur_tr5, labelRegur_tr5Error);
        }
        public void NullableDecimalTextBoxEroaChanged()
        {
            Model.eroa = nullableDecimalTextBoxEroa.Value;
            checkBox_nullableDecimalTextBoxEroa.Checked = Model.eroa != null;
            SetValidationResult(Model.ValidateEroa, labelEroaError);
        }
        public void NullableDecimalTextBoxVena_contractaChanged()
        {
            Model.vena_contracta = nullableDecimalTextBoxVena_contracta.Value;
            checkBox_nullableDecimalTextBoxVena_contracta.Checked = Model.vena_contracta != null;
            SetValidationResult(Model.ValidateVena_contracta, labelVena_contractaError);
        }
        public void NullableBigIntegerTextBoxRegur_miChanged()
        {
            Model.regur_mi = nullableBigIntegerTextBoxRegur_mi.Value;
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = Model.regur_mi != null;
            SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
        }
        public void NullableBigIntegerTextBoxGradient_miChanged()
        {
            Model.gradient_mi = nullableBigIntegerTextBoxGradient_mi.Value;
            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked = Model.gradient_mi != null;
            SetValidationResult(Model.ValidateGradient_mi, labelGradient_miError);
        }
        public void NullableBigIntegerTextBoxRegur_aoChanged()
        {
            Model.regur_ao = nullableBigIntegerTextBoxRegur_ao.Value;
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = Model.regur_ao != null;
            SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
        }
        public void NullableBigIntegerTextBoxFac_pkChanged()
        {
            Model.fac_pk = nullableBigIntegerTextBoxFac_pk.Value;
            checkBox_nullableBigIntegerTextBoxFac_pk.Checked = Model.fac_pk != null;
            SetValidationResult(Model.ValidateFac_pk, labelFac_pkError);
        }
        public void NullableBigIntegerTextBoxTapseChanged()
        {
            Model.tapse = nullableBigIntegerTextBoxTapse.Value;
            checkBox_nullableBigIntegerTextBoxTapse.Checked = Model.tapse != null;
            SetValidationResult(Model.ValidateTapse, labelTapseError);
        }
        public void NullableBigIntegerTextBoxDiast_pk_adChanged()
        {
            Model.diast_pk_ad = nullableBigIntegerTextBoxDiast_pk_ad.Value;
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Checked = Model.diast_pk_ad != null;
            SetValidationResult(Model.ValidateDiast_pk_ad, labelDiast_pk_adError);
        }
        public void NullableBigIntegerTextBoxDiast_pk_plaxChanged()
        {
            Model.diast_pk_plax = nullableBigIntegerTextBoxDiast_pk_plax.Value;
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Checked = Model.diast_pk_plax != null;
            SetValidationResult(Model.ValidateDiast_pk_plax, labelDiast_pk_plaxError);
        }
        public void NullableBigIntegerTextBoxPrstenec_trChanged()
        {
            Model.prstenec_tr = nullableBigIntegerTextBoxPrstenec_tr.Value;
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Checked = Model.prstenec_tr != null;
            SetValidationResult(Model.ValidatePrstenec_tr, labelPrstenec_trError);
        }
        public void NullableBigIntegerTextBoxSyst_paChanged()
        {
            Model.syst_pa = nullableBigIntegerTextBoxSyst_pa.Value;
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = Model.syst_pa != null;
            SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
        }
        public void TextBoxSyst_pa_merenoChanged()
        {
            Model.syst_pa_mereno = textBoxSyst_pa_mereno.Text == "" ? null : textBoxSyst_pa_mereno.Text;
            checkBox_textBoxSyst_pa_mereno.Checked = Model.syst_pa_mereno != null;
            SetValidationResult(Model.ValidateSyst_pa_mereno, labelSyst_pa_merenoError);
        }
        public void InitializeComponent() {
            checkBox_nullableBigIntegerTextBoxPostiz_tepen = new CheckBox();
            nullableBigIntegerTextBoxPostiz_tepen = new NullableBigIntegerTextBox();
            labelPostiz_tepenError = new Label();
            checkBox_textBoxPostiz_kmene = new CheckBox();
            textBoxPostiz_kmene = new TextBox();
            labelPostiz_kmeneError = new Label();
            checkBox_nullableBigIntegerTextBoxVada_tr = new CheckBox();
            nullableBigIntegerTextBoxVada_tr = new NullableBigIntegerTextBox();
            labelVada_trError = new Label();
            checkBox_nullableBigIntegerTextBoxGradient_tr = new CheckBox();
            nullableBigIntegerTextBoxGradient_tr = new NullableBigIntegerTextBox();
            labelGradient_trError = new Label();
            checkBox_nullableDecimalTextBoxTva = new CheckBox();
            nullableDecimalTextBoxTva = new NullableDecimalTextBox();
            labelTvaError = new Label();
            checkBox_nullableBigIntegerTextBoxTva_mereno = new CheckBox();
            nullableBigIntegerTextBoxTva_mereno = new NullableBigIntegerTextBox();
            labelTva_merenoError = new Label();
            checkBox_nullableBigIntegerTextBoxRegur_tr5 = new CheckBox();
            nullableBigIntegerTextBoxRegur_tr5 = new NullableBigIntegerTextBox();
            labelRegur_tr5Error = new Label();
            checkBox_nullableDecimalTextBoxEroa = new CheckBox();
            nullableDecimalTextBoxEroa = new NullableDecimalTextBox();
            labelEroaError = new Label();
            checkBox_nullableDecimalTextBoxVena_contracta = new CheckBox();
            nullableDecimalTextBoxVena_contracta = new NullableDecimalTextBox();
            labelVena_contractaError = new Label();
            checkBox_nullableBigIntegerTextBoxRegur_mi = new CheckBox();
            nullableBigIntegerTextBoxRegur_mi = new NullableBigIntegerTextBox();
            labelRegur_miError = new Label();
            checkBox_nullableBigIntegerTextBoxGradient_mi = new CheckBox();
            nullableBigIntegerTextBoxGradient_mi = new NullableBigIntegerTextBox();
            labelGradient_miError = new Label();
            checkBox_nullableBigIntegerTextBoxRegur_ao = new CheckBox();
            nullableBigIntegerTextBoxRegur_ao = new NullableBigIntegerTextBox();
            labelRegur_aoError = new Label();
            checkBox_nullableBigIntegerTextBoxFac_pk = new CheckBox();
            nullableBigIntegerTextBoxFac_pk = new NullableBigIntegerTextBox();
            labelFac_pkError = new Label();
            checkBox_nullableBigIntegerTextBoxTapse = new CheckBox();
            nullableBigIntegerTextBoxTapse = new NullableBigIntegerTextBox();
            labelTapseError = new Label();
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad = new CheckBox();
            nullableBigIntegerTextBoxDiast_pk_ad = new NullableBigIntegerTextBox();
            labelDiast_pk_adError = new Label();
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax = new CheckBox();
            nullableBigIntegerTextBoxDiast_pk_plax = new NullableBigIntegerTextBox();
            labelDiast_pk_plaxError = new Label();
            checkBox_nullableBigIntegerTextBoxPrstenec_tr = new CheckBox();
            nullableBigIntegerTextBoxPrstenec_tr = new NullableBigIntegerTextBox();
            labelPrstenec_trError = new Label();
            checkBox_nullableBigIntegerTextBoxSyst_pa = new CheckBox();
            nullableBigIntegerTextBoxSyst_pa = new NullableBigIntegerTextBox();
            labelSyst_paError = new Label();
            checkBox_textBoxSyst_pa_mereno = new CheckBox();
            textBoxSyst_pa_mereno = new TextBox();
            labelSyst_pa_merenoError = new Label();
            SuspendLayout();
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxPostiz_tepen);
            Controls.Add(this.nullableBigIntegerTextBoxPostiz_tepen);
            Controls.Add(this.labelPostiz_tepenError);
            Controls.Add(this.checkBox_textBoxPostiz_kmene);
            Controls.Add(this.textBoxPostiz_kmene);
            Controls.Add(this.labelPostiz_kmeneError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxVada_tr);
            Controls.Add(this.nullableBigIntegerTextBoxVada_tr);
            Controls.Add(this.labelVada_trError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxGradient_tr);
            Controls.Add(this.nullableBigIntegerTextBoxGradient_tr);
            Controls.Add(this.labelGradient_trError);
            Controls.Add(this.checkBox_nullableDecimalTextBoxTva);
            Controls.Add(this.nullableDecimalTextBoxTva);
            Controls.Add(this.labelTvaError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxTva_mereno);
            Controls.Add(this.nullableBigIntegerTextBoxTva_mereno);
            Controls.Add(this.labelTva_merenoError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_tr5);
            Controls.Add(this.nullableBigIntegerTextBoxRegur_tr5);
            Controls.Add(this.labelRegur_tr5Error);
            Controls.Add(this.checkBox_nullableDecimalTextBoxEroa);
            Controls.Add(this.nullableDecimalTextBoxEroa);
            Controls.Add(this.labelEroaError);
            Controls.Add(this.checkBox_nullableDecimalTextBoxVena_contracta);
            Controls.Add(this.nullableDecimalTextBoxVena_contracta);
            Controls.Add(this.labelVena_contractaError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_mi);
            Controls.Add(this.nullableBigIntegerTextBoxRegur_mi);
            Controls.Add(this.labelRegur_miError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxGradient_mi);
            Controls.Add(this.nullableBigIntegerTextBoxGradient_mi);
            Controls.Add(this.labelGradient_miError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_ao);
            Controls.Add(this.nullableBigIntegerTextBoxRegur_ao);
            Controls.Add(this.labelRegur_aoError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxFac_pk);
            Controls.Add(this.nullableBigIntegerTextBoxFac_pk);
            Controls.Add(this.labelFac_pkError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxTapse);
            Controls.Add(this.nullableBigIntegerTextBoxTapse);
            Controls.Add(this.labelTapseError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxDiast_pk_ad);
            Controls.Add(this.nullableBigIntegerTextBoxDiast_pk_ad);
            Controls.Add(this.labelDiast_pk_adError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxDiast_pk_plax);
            Controls.Add(this.nullableBigIntegerTextBoxDiast_pk_plax);
            Controls.Add(this.labelDiast_pk_plaxError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxPrstenec_tr);
            Controls.Add(this.nullableBigIntegerTextBoxPrstenec_tr);
            Controls.Add(this.labelPrstenec_trError);
            Controls.Add(this.checkBox_nullableBigIntegerTextBoxSyst_pa);
            Controls.Add(this.nullableBigIntegerTextBoxSyst_pa);
            Controls.Add(this.labelSyst_paError);
            Controls.Add(this.checkBox_textBoxSyst_pa_mereno);
            Controls.Add(this.textBoxSyst_pa_mereno);
            Controls.Add(this.labelSyst_pa_merenoError);
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Name = "checkBox_nullableBigIntegerTextBoxPostiz_tepen";
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Location = new System.Drawing.Point(5,5);
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Text = "postiz_tepen";
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.SetToolTip(
                "Počet postižených koronárních tepen, dle číselníku", null);
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxPostiz_tepen.Name = "nullableBigIntegerTextBoxPostiz_tepen";
            nullableBigIntegerTextBoxPostiz_tepen.Location = new System.Drawing.Point(156,5);
            nullableBigIntegerTextBoxPostiz_tepen.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxPostiz_tepen.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxPostiz_tepen.SetToolTip(
                "Počet postižených koronárních tepen, dle číselníku", null);
            nullableBigIntegerTextBoxPostiz_tepen.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxPostiz_tepen.Margin = new Padding(0,0,0,0);
            labelPostiz_tepenError.Name = "labelPostiz_tepenError";
            labelPostiz_tepenError.Location = new System.Drawing.Point(457,5);
            labelPostiz_tepenError.Size = new System.Drawing.Size(150,21);
            labelPostiz_tepenError.AutoEllipsis = true;
            labelPostiz_tepenError.ForeColor = System.Drawing.Color.Red;
            labelPostiz_tepenError.Padding = new Padding(0,0,0,0);
            labelPostiz_tepenError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxPostiz_kmene.Name = "checkBox_textBoxPostiz_kmene";
            checkBox_textBoxPostiz_kmene.Location = new System.Drawing.Point(5,26);
            checkBox_textBoxPostiz_kmene.Size = new System.Drawing.Size(150,21);
            checkBox_textBoxPostiz_kmene.Text = "postiz_kmene";
            checkBox_textBoxPostiz_kmene.AutoEllipsis = true;
            checkBox_textBoxPostiz_kmene.SetToolTip(
                "Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", null);
            checkBox_textBoxPostiz_kmene.Padding = new Padding(0,0,0,0);
            checkBox_textBoxPostiz_kmene.Margin = new Padding(0,0,0,0);
            textBoxPostiz_kmene.Name = "textBoxPostiz_kmene";
            textBoxPostiz_kmene.Location = new System.Drawing.Point(156,26);
            textBoxPostiz_kmene.Size = new System.Drawing.Size(300,21);
            textBoxPostiz_kmene.BorderStyle = BorderStyle.FixedSingle;
            textBoxPostiz_kmene.SetToolTip(
                "Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", null);
            textBoxPostiz_kmene.Padding = new Padding(0,0,0,0);
            textBoxPostiz_kmene.Margin = new Padding(0,0,0,0);
            labelPostiz_kmeneError.Name = "labelPostiz_kmeneError";
            labelPostiz_kmeneError.Location = new System.Drawing.Point(457,26);
            labelPostiz_kmeneError.Size = new System.Drawing.Size(150,21);
            labelPostiz_kmeneError.AutoEllipsis = true;
            labelPostiz_kmeneError.ForeColor = System.Drawing.Color.Red;
            labelPostiz_kmeneError.Padding = new Padding(0,0,0,0);
            labelPostiz_kmeneError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxVada_tr.Name = "checkBox_nullableBigIntegerTextBoxVada_tr";
            checkBox_nullableBigIntegerTextBoxVada_tr.Location = new System.Drawing.Point(5,47);
            checkBox_nullableBigIntegerTextBoxVada_tr.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxVada_tr.Text = "vada_tr";
            checkBox_nullableBigIntegerTextBoxVada_tr.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxVada_tr.SetToolTip(
                "Trikuspidální vada, dle číselníku", null);
            checkBox_nullableBigIntegerTextBoxVada_tr.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxVada_tr.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxVada_tr.Name = "nullableBigIntegerTextBoxVada_tr";
            nullableBigIntegerTextBoxVada_tr.Location = new System.Drawing.Point(156,47);
            nullableBigIntegerTextBoxVada_tr.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxVada_tr.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxVada_tr.SetToolTip(
                "Trikuspidální vada, dle číselníku", null);
            nullableBigIntegerTextBoxVada_tr.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxVada_tr.Margin = new Padding(0,0,0,0);
            labelVada_trError.Name = "labelVada_trError";
            labelVada_trError.Location = new System.Drawing.Point(457,47);
            labelVada_trError.Size = new System.Drawing.Size(150,21);
            labelVada_trError.AutoEllipsis = true;
            labelVada_trError.ForeColor = System.Drawing.Color.Red;
            labelVada_trError.Padding = new Padding(0,0,0,0);
            labelVada_trError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxGradient_tr.Name = "checkBox_nullableBigIntegerTextBoxGradient_tr";
            checkBox_nullableBigIntegerTextBoxGradient_tr.Location = new System.Drawing.Point(5,68);
            checkBox_nullableBigIntegerTextBoxGradient_tr.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxGradient_tr.Text = "gradient_tr";
            checkBox_nullableBigIntegerTextBoxGradient_tr.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxGradient_tr.SetToolTip(
                "Střední gradient na trikuspidální chlopni [mmHg] (pouze pro typ výkony 6)", null);
            checkBox_nullableBigIntegerTextBoxGradient_tr.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxGradient_tr.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxGradient_tr.Name = "nullableBigIntegerTextBoxGradient_tr";
            nullableBigIntegerTextBoxGradient_tr.Location = new System.Drawing.Point(156,68);
            nullableBigIntegerTextBoxGradient_tr.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxGradient_tr.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxGradient_tr.SetToolTip(
                "Střední gradient na trikuspidální chlopni [mmHg] (pouze pro typ výkony 6)", null);
            nullableBigIntegerTextBoxGradient_tr.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxGradient_tr.Margin = new Padding(0,0,0,0);
            labelGradient_trError.Name = "labelGradient_trError";
            labelGradient_trError.Location = new System.Drawing.Point(457,68);
            labelGradient_trError.Size = new System.Drawing.Size(150,21);
            labelGradient_trError.AutoEllipsis = true;
            labelGradient_trError.ForeColor = System.Drawing.Color.Red;
            labelGradient_trError.Padding = new Padding(0,0,0,0);
            labelGradient_trError.Margin = new Padding(0,0,0,0);
            checkBox_nullableDecimalTextBoxTva.Name = "checkBox_nullableDecimalTextBoxTva";
            checkBox_nullableDecimalTextBoxTva.Location = new System.Drawing.Point(5,89);
            checkBox_nullableDecimalTextBoxTva.Size = new System.Drawing.Size(150,21);
            checkBox_nullableDecimalTextBoxTva.Text = "tva";
            checkBox_nullableDecimalTextBoxTva.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxTva.SetToolTip(
                "TVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 6)", null);
            checkBox_nullableDecimalTextBoxTva.Padding = new Padding(0,0,0,0);
            checkBox_nullableDecimalTextBoxTva.Margin = new Padding(0,0,0,0);
            nullableDecimalTextBoxTva.Name = "nullableDecimalTextBoxTva";
            nullableDecimalTextBoxTva.Location = new System.Drawing.Point(156,89);
            nullableDecimalTextBoxTva.Size = new System.Drawing.Size(300,21);
            nullableDecimalTextBoxTva.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxTva.SetToolTip(
                "TVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 6)", null);
            nullableDecimalTextBoxTva.Padding = new Padding(0,0,0,0);
            nullableDecimalTextBoxTva.Margin = new Padding(0,0,0,0);
            labelTvaError.Name = "labelTvaError";
            labelTvaError.Location = new System.Drawing.Point(457,89);
            labelTvaError.Size = new System.Drawing.Size(150,21);
            labelTvaError.AutoEllipsis = true;
            labelTvaError.ForeColor = System.Drawing.Color.Red;
            labelTvaError.Padding = new Padding(0,0,0,0);
            labelTvaError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxTva_mereno.Name = "checkBox_nullableBigIntegerTextBoxTva_mereno";
            checkBox_nullableBigIntegerTextBoxTva_mereno.Location = new System.Drawing.Point(5,110);
            checkBox_nullableBigIntegerTextBoxTva_mereno.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxTva_mereno.Text = "tva_mereno";
            checkBox_nullableBigIntegerTextBoxTva_mereno.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxTva_mereno.SetToolTip(
                "TVA měřeno metodou, dle číselníku", null);
            checkBox_nullableBigIntegerTextBoxTva_mereno.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxTva_mereno.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxTva_mereno.Name = "nullableBigIntegerTextBoxTva_mereno";
            nullableBigIntegerTextBoxTva_mereno.Location = new System.Drawing.Point(156,110);
            nullableBigIntegerTextBoxTva_mereno.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxTva_mereno.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxTva_mereno.SetToolTip(
                "TVA měřeno metodou, dle číselníku", null);
            nullableBigIntegerTextBoxTva_mereno.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxTva_mereno.Margin = new Padding(0,0,0,0);
            labelTva_merenoError.Name = "labelTva_merenoError";
            labelTva_merenoError.Location = new System.Drawing.Point(457,110);
            labelTva_merenoError.Size = new System.Drawing.Size(150,21);
            labelTva_merenoError.AutoEllipsis = true;
            labelTva_merenoError.ForeColor = System.Drawing.Color.Red;
            labelTva_merenoError.Padding = new Padding(0,0,0,0);
            labelTva_merenoError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Name = "checkBox_nullableBigIntegerTextBoxRegur_tr5";
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Location = new System.Drawing.Point(5,131);
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Text = "regur_tr5";
            checkBox_nullableBigIntegerTextBoxRegur_tr5.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxRegur_tr5.SetToolTip(
                "Závažnost trikuspidální regurgitace (5), dle číselníku", null);
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxRegur_tr5.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxRegur_tr5.Name = "nullableBigIntegerTextBoxRegur_tr5";
            nullableBigIntegerTextBoxRegur_tr5.Location = new System.Drawing.Point(156,131);
            nullableBigIntegerTextBoxRegur_tr5.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxRegur_tr5.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxRegur_tr5.SetToolTip(
                "Závažnost trikuspidální regurgitace (5), dle číselníku", null);
            nullableBigIntegerTextBoxRegur_tr5.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxRegur_tr5.Margin = new Padding(0,0,0,0);
            labelRegur_tr5Error.Name = "labelRegur_tr5Error";
            labelRegur_tr5Error.Location = new System.Drawing.Point(457,131);
            labelRegur_tr5Error.Size = new System.Drawing.Size(150,21);
            labelRegur_tr5Error.AutoEllipsis = true;
            labelRegur_tr5Error.ForeColor = System.Drawing.Color.Red;
            labelRegur_tr5Error.Padding = new Padding(0,0,0,0);
            labelRegur_tr5Error.Margin = new Padding(0,0,0,0);
            checkBox_nullableDecimalTextBoxEroa.Name = "checkBox_nullableDecimalTextBoxEroa";
            checkBox_nullableDecimalTextBoxEroa.Location = new System.Drawing.Point(5,152);
            checkBox_nullableDecimalTextBoxEroa.Size = new System.Drawing.Size(150,21);
            checkBox_nullableDecimalTextBoxEroa.Text = "eroa";
            checkBox_nullableDecimalTextBoxEroa.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxEroa.SetToolTip(
                "EROA [cm2] (pouze pro výkony typu 5 a 6)", null);
            checkBox_nullableDecimalTextBoxEroa.Padding = new Padding(0,0,0,0);
            checkBox_nullableDecimalTextBoxEroa.Margin = new Padding(0,0,0,0);
            nullableDecimalTextBoxEroa.Name = "nullableDecimalTextBoxEroa";
            nullableDecimalTextBoxEroa.Location = new System.Drawing.Point(156,152);
            nullableDecimalTextBoxEroa.Size = new System.Drawing.Size(300,21);
            nullableDecimalTextBoxEroa.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxEroa.SetToolTip(
                "EROA [cm2] (pouze pro výkony typu 5 a 6)", null);
            nullableDecimalTextBoxEroa.Padding = new Padding(0,0,0,0);
            nullableDecimalTextBoxEroa.Margin = new Padding(0,0,0,0);
            labelEroaError.Name = "labelEroaError";
            labelEroaError.Location = new System.Drawing.Point(457,152);
            labelEroaError.Size = new System.Drawing.Size(150,21);
            labelEroaError.AutoEllipsis = true;
            labelEroaError.ForeColor = System.Drawing.Color.Red;
            labelEroaError.Padding = new Padding(0,0,0,0);
            labelEroaError.Margin = new Padding(0,0,0,0);
            checkBox_nullableDecimalTextBoxVena_contracta.Name = "checkBox_nullableDecimalTextBoxVena_contracta";
            checkBox_nullableDecimalTextBoxVena_contracta.Location = new System.Drawing.Point(5,173);
            checkBox_nullableDecimalTextBoxVena_contracta.Size = new System.Drawing.Size(150,21);
            checkBox_nullableDecimalTextBoxVena_contracta.Text = "vena_contracta";
            checkBox_nullableDecimalTextBoxVena_contracta.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxVena_contracta.SetToolTip(
                "Vena contracta [mm] (pouze pro výkony typu 5 a 6)", null);
            checkBox_nullableDecimalTextBoxVena_contracta.Padding = new Padding(0,0,0,0);
            checkBox_nullableDecimalTextBoxVena_contracta.Margin = new Padding(0,0,0,0);
            nullableDecimalTextBoxVena_contracta.Name = "nullableDecimalTextBoxVena_contracta";
            nullableDecimalTextBoxVena_contracta.Location = new System.Drawing.Point(156,173);
            nullableDecimalTextBoxVena_contracta.Size = new System.Drawing.Size(300,21);
            nullableDecimalTextBoxVena_contracta.BorderStyle = BorderStyle.FixedSingle;
            nullableDecimalTextBoxVena_contracta.SetToolTip(
                "Vena contracta [mm] (pouze pro výkony typu 5 a 6)", null);
            nullableDecimalTextBoxVena_contracta.Padding = new Padding(0,0,0,0);
            nullableDecimalTextBoxVena_contracta.Margin = new Padding(0,0,0,0);
            labelVena_contractaError.Name = "labelVena_contractaError";
            labelVena_contractaError.Location = new System.Drawing.Point(457,173);
            labelVena_contractaError.Size = new System.Drawing.Size(150,21);
            labelVena_contractaError.AutoEllipsis = true;
            labelVena_contractaError.ForeColor = System.Drawing.Color.Red;
            labelVena_contractaError.Padding = new Padding(0,0,0,0);
            labelVena_contractaError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxRegur_mi.Name = "checkBox_nullableBigIntegerTextBoxRegur_mi";
            checkBox_nullableBigIntegerTextBoxRegur_mi.Location = new System.Drawing.Point(5,194);
            checkBox_nullableBigIntegerTextBoxRegur_mi.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxRegur_mi.Text = "regur_mi";
            checkBox_nullableBigIntegerTextBoxRegur_mi.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxRegur_mi.SetToolTip(
                "Závažnost mitrální regurgitace, dle číselníku", null);
            checkBox_nullableBigIntegerTextBoxRegur_mi.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxRegur_mi.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxRegur_mi.Name = "nullableBigIntegerTextBoxRegur_mi";
            nullableBigIntegerTextBoxRegur_mi.Location = new System.Drawing.Point(156,194);
            nullableBigIntegerTextBoxRegur_mi.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxRegur_mi.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxRegur_mi.SetToolTip(
                "Závažnost mitrální regurgitace, dle číselníku", null);
            nullableBigIntegerTextBoxRegur_mi.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxRegur_mi.Margin = new Padding(0,0,0,0);
            labelRegur_miError.Name = "labelRegur_miError";
            labelRegur_miError.Location = new System.Drawing.Point(457,194);
            labelRegur_miError.Size = new System.Drawing.Size(150,21);
            labelRegur_miError.AutoEllipsis = true;
            labelRegur_miError.ForeColor = System.Drawing.Color.Red;
            labelRegur_miError.Padding = new Padding(0,0,0,0);
            labelRegur_miError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxGradient_mi.Name = "checkBox_nullableBigIntegerTextBoxGradient_mi";
            checkBox_nullableBigIntegerTextBoxGradient_mi.Location = new System.Drawing.Point(5,215);
            checkBox_nullableBigIntegerTextBoxGradient_mi.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxGradient_mi.Text = "gradient_mi";
            checkBox_nullableBigIntegerTextBoxGradient_mi.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxGradient_mi.SetToolTip(
                "Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", null);
            checkBox_nullableBigIntegerTextBoxGradient_mi.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxGradient_mi.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxGradient_mi.Name = "nullableBigIntegerTextBoxGradient_mi";
            nullableBigIntegerTextBoxGradient_mi.Location = new System.Drawing.Point(156,215);
            nullableBigIntegerTextBoxGradient_mi.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxGradient_mi.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxGradient_mi.SetToolTip(
                "Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", null);
            nullableBigIntegerTextBoxGradient_mi.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxGradient_mi.Margin = new Padding(0,0,0,0);
            labelGradient_miError.Name = "labelGradient_miError";
            labelGradient_miError.Location = new System.Drawing.Point(457,215);
            labelGradient_miError.Size = new System.Drawing.Size(150,21);
            labelGradient_miError.AutoEllipsis = true;
            labelGradient_miError.ForeColor = System.Drawing.Color.Red;
            labelGradient_miError.Padding = new Padding(0,0,0,0);
            labelGradient_miError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxRegur_ao.Name = "checkBox_nullableBigIntegerTextBoxRegur_ao";
            checkBox_nullableBigIntegerTextBoxRegur_ao.Location = new System.Drawing.Point(5,236);
            checkBox_nullableBigIntegerTextBoxRegur_ao.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxRegur_ao.Text = "regur_ao";
            checkBox_nullableBigIntegerTextBoxRegur_ao.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxRegur_ao.SetToolTip(
                "Závažnost aortální regurgitace, dle číselníku", null);
            checkBox_nullableBigIntegerTextBoxRegur_ao.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxRegur_ao.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxRegur_ao.Name = "nullableBigIntegerTextBoxRegur_ao";
            nullableBigIntegerTextBoxRegur_ao.Location = new System.Drawing.Point(156,236);
            nullableBigIntegerTextBoxRegur_ao.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxRegur_ao.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxRegur_ao.SetToolTip(
                "Závažnost aortální regurgitace, dle číselníku", null);
            nullableBigIntegerTextBoxRegur_ao.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxRegur_ao.Margin = new Padding(0,0,0,0);
            labelRegur_aoError.Name = "labelRegur_aoError";
            labelRegur_aoError.Location = new System.Drawing.Point(457,236);
            labelRegur_aoError.Size = new System.Drawing.Size(150,21);
            labelRegur_aoError.AutoEllipsis = true;
            labelRegur_aoError.ForeColor = System.Drawing.Color.Red;
            labelRegur_aoError.Padding = new Padding(0,0,0,0);
            labelRegur_aoError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxFac_pk.Name = "checkBox_nullableBigIntegerTextBoxFac_pk";
            checkBox_nullableBigIntegerTextBoxFac_pk.Location = new System.Drawing.Point(5,257);
            checkBox_nullableBigIntegerTextBoxFac_pk.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxFac_pk.Text = "fac_pk";
            checkBox_nullableBigIntegerTextBoxFac_pk.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxFac_pk.SetToolTip(
                "FAC PK [%]", null);
            checkBox_nullableBigIntegerTextBoxFac_pk.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxFac_pk.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxFac_pk.Name = "nullableBigIntegerTextBoxFac_pk";
            nullableBigIntegerTextBoxFac_pk.Location = new System.Drawing.Point(156,257);
            nullableBigIntegerTextBoxFac_pk.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxFac_pk.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxFac_pk.SetToolTip(
                "FAC PK [%]", null);
            nullableBigIntegerTextBoxFac_pk.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxFac_pk.Margin = new Padding(0,0,0,0);
            labelFac_pkError.Name = "labelFac_pkError";
            labelFac_pkError.Location = new System.Drawing.Point(457,257);
            labelFac_pkError.Size = new System.Drawing.Size(150,21);
            labelFac_pkError.AutoEllipsis = true;
            labelFac_pkError.ForeColor = System.Drawing.Color.Red;
            labelFac_pkError.Padding = new Padding(0,0,0,0);
            labelFac_pkError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxTapse.Name = "checkBox_nullableBigIntegerTextBoxTapse";
            checkBox_nullableBigIntegerTextBoxTapse.Location = new System.Drawing.Point(5,278);
            checkBox_nullableBigIntegerTextBoxTapse.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxTapse.Text = "tapse";
            checkBox_nullableBigIntegerTextBoxTapse.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxTapse.SetToolTip(
                "TAPSE (mm)", null);
            checkBox_nullableBigIntegerTextBoxTapse.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxTapse.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxTapse.Name = "nullableBigIntegerTextBoxTapse";
            nullableBigIntegerTextBoxTapse.Location = new System.Drawing.Point(156,278);
            nullableBigIntegerTextBoxTapse.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxTapse.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxTapse.SetToolTip(
                "TAPSE (mm)", null);
            nullableBigIntegerTextBoxTapse.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxTapse.Margin = new Padding(0,0,0,0);
            labelTapseError.Name = "labelTapseError";
            labelTapseError.Location = new System.Drawing.Point(457,278);
            labelTapseError.Size = new System.Drawing.Size(150,21);
            labelTapseError.AutoEllipsis = true;
            labelTapseError.ForeColor = System.Drawing.Color.Red;
            labelTapseError.Padding = new Padding(0,0,0,0);
            labelTapseError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Name = "checkBox_nullableBigIntegerTextBoxDiast_pk_ad";
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Location = new System.Drawing.Point(5,299);
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Text = "diast_pk_ad";
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.SetToolTip(
                "Diastolický rozměr PK v 4AD [mm]", null);
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxDiast_pk_ad.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxDiast_pk_ad.Name = "nullableBigIntegerTextBoxDiast_pk_ad";
            nullableBigIntegerTextBoxDiast_pk_ad.Location = new System.Drawing.Point(156,299);
            nullableBigIntegerTextBoxDiast_pk_ad.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxDiast_pk_ad.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxDiast_pk_ad.SetToolTip(
                "Diastolický rozměr PK v 4AD [mm]", null);
            nullableBigIntegerTextBoxDiast_pk_ad.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxDiast_pk_ad.Margin = new Padding(0,0,0,0);
            labelDiast_pk_adError.Name = "labelDiast_pk_adError";
            labelDiast_pk_adError.Location = new System.Drawing.Point(457,299);
            labelDiast_pk_adError.Size = new System.Drawing.Size(150,21);
            labelDiast_pk_adError.AutoEllipsis = true;
            labelDiast_pk_adError.ForeColor = System.Drawing.Color.Red;
            labelDiast_pk_adError.Padding = new Padding(0,0,0,0);
            labelDiast_pk_adError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Name = "checkBox_nullableBigIntegerTextBoxDiast_pk_plax";
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Location = new System.Drawing.Point(5,320);
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Text = "diast_pk_plax";
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.SetToolTip(
                "Diastolický rozměr PK v PLAX [mm]", null);
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxDiast_pk_plax.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxDiast_pk_plax.Name = "nullableBigIntegerTextBoxDiast_pk_plax";
            nullableBigIntegerTextBoxDiast_pk_plax.Location = new System.Drawing.Point(156,320);
            nullableBigIntegerTextBoxDiast_pk_plax.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxDiast_pk_plax.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxDiast_pk_plax.SetToolTip(
                "Diastolický rozměr PK v PLAX [mm]", null);
            nullableBigIntegerTextBoxDiast_pk_plax.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxDiast_pk_plax.Margin = new Padding(0,0,0,0);
            labelDiast_pk_plaxError.Name = "labelDiast_pk_plaxError";
            labelDiast_pk_plaxError.Location = new System.Drawing.Point(457,320);
            labelDiast_pk_plaxError.Size = new System.Drawing.Size(150,21);
            labelDiast_pk_plaxError.AutoEllipsis = true;
            labelDiast_pk_plaxError.ForeColor = System.Drawing.Color.Red;
            labelDiast_pk_plaxError.Padding = new Padding(0,0,0,0);
            labelDiast_pk_plaxError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Name = "checkBox_nullableBigIntegerTextBoxPrstenec_tr";
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Location = new System.Drawing.Point(5,341);
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Text = "prstenec_tr";
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.SetToolTip(
                "Rozměr trikuspidálního prstence [mm]", null);
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxPrstenec_tr.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxPrstenec_tr.Name = "nullableBigIntegerTextBoxPrstenec_tr";
            nullableBigIntegerTextBoxPrstenec_tr.Location = new System.Drawing.Point(156,341);
            nullableBigIntegerTextBoxPrstenec_tr.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxPrstenec_tr.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxPrstenec_tr.SetToolTip(
                "Rozměr trikuspidálního prstence [mm]", null);
            nullableBigIntegerTextBoxPrstenec_tr.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxPrstenec_tr.Margin = new Padding(0,0,0,0);
            labelPrstenec_trError.Name = "labelPrstenec_trError";
            labelPrstenec_trError.Location = new System.Drawing.Point(457,341);
            labelPrstenec_trError.Size = new System.Drawing.Size(150,21);
            labelPrstenec_trError.AutoEllipsis = true;
            labelPrstenec_trError.ForeColor = System.Drawing.Color.Red;
            labelPrstenec_trError.Padding = new Padding(0,0,0,0);
            labelPrstenec_trError.Margin = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxSyst_pa.Name = "checkBox_nullableBigIntegerTextBoxSyst_pa";
            checkBox_nullableBigIntegerTextBoxSyst_pa.Location = new System.Drawing.Point(5,362);
            checkBox_nullableBigIntegerTextBoxSyst_pa.Size = new System.Drawing.Size(150,21);
            checkBox_nullableBigIntegerTextBoxSyst_pa.Text = "syst_pa";
            checkBox_nullableBigIntegerTextBoxSyst_pa.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxSyst_pa.SetToolTip(
                "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", null);
            checkBox_nullableBigIntegerTextBoxSyst_pa.Padding = new Padding(0,0,0,0);
            checkBox_nullableBigIntegerTextBoxSyst_pa.Margin = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxSyst_pa.Name = "nullableBigIntegerTextBoxSyst_pa";
            nullableBigIntegerTextBoxSyst_pa.Location = new System.Drawing.Point(156,362);
            nullableBigIntegerTextBoxSyst_pa.Size = new System.Drawing.Size(300,21);
            nullableBigIntegerTextBoxSyst_pa.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxSyst_pa.SetToolTip(
                "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", null);
            nullableBigIntegerTextBoxSyst_pa.Padding = new Padding(0,0,0,0);
            nullableBigIntegerTextBoxSyst_pa.Margin = new Padding(0,0,0,0);
            labelSyst_paError.Name = "labelSyst_paError";
            labelSyst_paError.Location = new System.Drawing.Point(457,362);
            labelSyst_paError.Size = new System.Drawing.Size(150,21);
            labelSyst_paError.AutoEllipsis = true;
            labelSyst_paError.ForeColor = System.Drawing.Color.Red;
            labelSyst_paError.Padding = new Padding(0,0,0,0);
            labelSyst_paError.Margin = new Padding(0,0,0,0);
            checkBox_textBoxSyst_pa_mereno.Name = "checkBox_textBoxSyst_pa_mereno";
            checkBox_textBoxSyst_pa_mereno.Location = new System.Drawing.Point(5,383);
            checkBox_textBoxSyst_pa_mereno.Size = new System.Drawing.Size(150,21);
            checkBox_textBoxSyst_pa_mereno.Text = "syst_pa_mereno";
            checkBox_textBoxSyst_pa_mereno.AutoEllipsis = true;
            checkBox_textBoxSyst_pa_mereno.SetToolTip(
                "Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie) (pouze pro typ výkony 5 a 6)", null);
            checkBox_textBoxSyst_pa_mereno.Padding = new Padding(0,0,0,0);
            checkBox_textBoxSyst_pa_mereno.Margin = new Padding(0,0,0,0);
            textBoxSyst_pa_mereno.Name = "textBoxSyst_pa_mereno";
            textBoxSyst_pa_mereno.Location = new System.Drawing.Point(156,383);
            textBoxSyst_pa_mereno.Size = new System.Drawing.Size(300,21);
            textBoxSyst_pa_mereno.BorderStyle = BorderStyle.FixedSingle;
            textBoxSyst_pa_mereno.SetToolTip(
                "Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie) (pouze pro typ výkony 5 a 6)", null);
            textBoxSyst_pa_mereno.Padding = new Padding(0,0,0,0);
            textBoxSyst_pa_mereno.Margin = new Padding(0,0,0,0);
            labelSyst_pa_merenoError.Name = "labelSyst_pa_merenoError";
            labelSyst_pa_merenoError.Location = new System.Drawing.Point(457,383);
            labelSyst_pa_merenoError.Size = new System.Drawing.Size(150,21);
            labelSyst_pa_merenoError.AutoEllipsis = true;
            labelSyst_pa_merenoError.ForeColor = System.Drawing.Color.Red;
            labelSyst_pa_merenoError.Padding = new Padding(0,0,0,0);
            labelSyst_pa_merenoError.Margin = new Padding(0,0,0,0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5,5,5,5);
            Margin = new Padding(0,0,0,0);
            ClientSize = new System.Drawing.Size(610,409);
            Name = "userControlTtvidiagType";
            Text = "userControlTtvidiagType";
            ResumeLayout(false);
        }
        public override string ToString()
        {
            return LinqUtil.Join(new string[] {
            this.components + "",
            this.checkBox_nullableBigIntegerTextBoxPostiz_tepen + "",
            this.nullableBigIntegerTextBoxPostiz_tepen + "",
            this.labelPostiz_tepenError + "",
            this.checkBox_textBoxPostiz_kmene + "",
            this.textBoxPostiz_kmene + "",
            this.labelPostiz_kmeneError + "",
            this.checkBox_nullableBigIntegerTextBoxVada_tr + "",
            this.nullableBigIntegerTextBoxVada_tr + "",
            this.labelVada_trError + "",
            this.checkBox_nullableBigIntegerTextBoxGradient_tr + "",
            this.nullableBigIntegerTextBoxGradient_tr + "",
            this.labelGradient_trError + "",
            this.checkBox_nullableDecimalTextBoxTva + "",
            this.nullableDecimalTextBoxTva + "",
            this.labelTvaError + "",
            this.checkBox_nullableBigIntegerTextBoxTva_mereno + "",
            this.nullableBigIntegerTextBoxTva_mereno + "",
            this.labelTva_merenoError + "",
            this.checkBox_nullableBigIntegerTextBoxRegur_tr5 + "",
            this.nullableBigIntegerTextBoxRegur_tr5 + "",
            this.labelRegur_tr5Error + "",
            this.checkBox_nullableDecimalTextBoxEroa + "",
            this.nullableDecimalTextBoxEroa + "",
            this.labelEroaError + "",
            this.checkBox_nullableDecimalTextBoxVena_contracta + "",
            this.nullableDecimalTextBoxVena_contracta + "",
            this.labelVena_contractaError + "",
            this.checkBox_nullableBigIntegerTextBoxRegur_mi + "",
            this.nullableBigIntegerTextBoxRegur_mi + "",
            this.labelRegur_miError + "",
            this.checkBox_nullableBigIntegerTextBoxGradient_mi + "",
            this.nullableBigIntegerTextBoxGradient_mi + "",
            this.labelGradient_miError + "",
            this.checkBox_nullableBigIntegerTextBoxRegur_ao + "",
            this.nullableBigIntegerTextBoxRegur_ao + "",
            this.labelRegur_aoError + "",
            this.checkBox_nullableBigIntegerTextBoxFac_pk + "",
            this.nullableBigIntegerTextBoxFac_pk + "",
            this.labelFac_pkError + "",
            this.checkBox_nullableBigIntegerTextBoxTapse + "",
            this.nullableBigIntegerTextBoxTapse + "",
            this.labelTapseError + "",
            this.checkBox_nullableBigIntegerTextBoxDiast_pk_ad + "",
            this.nullableBigIntegerTextBoxDiast_pk_ad + "",
            this.labelDiast_pk_adError + "",
            this.checkBox_nullableBigIntegerTextBoxDiast_pk_plax + "",
            this.nullableBigIntegerTextBoxDiast_pk_plax + "",
            this.labelDiast_pk_plaxError + "",
            this.checkBox_nullableBigIntegerTextBoxPrstenec_tr + "",
            this.nullableBigIntegerTextBoxPrstenec_tr + "",
            this.labelPrstenec_trError + "",
            this.checkBox_nullableBigIntegerTextBoxSyst_pa + "",
            this.nullableBigIntegerTextBoxSyst_pa + "",
            this.labelSyst_paError + "",
            this.checkBox_textBoxSyst_pa_mereno + "",
            this.textBoxSyst_pa_mereno + "",
            this.labelSyst_pa_merenoError + "",
        }.Where(o => o != ""), ", ");
        }

        void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "postiz_tepen")
            {
                nullableBigIntegerTextBoxPostiz_tepen.Value = Model.postiz_tepen;
                SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
            }
            else if (e.PropertyName == "postiz_kmene")
            {
                textBoxPostiz_kmene.Text = Model.postiz_kmene;
                SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
            }
            else if (e.PropertyName == "vada_tr")
            {
                nullableBigIntegerTextBoxVada_tr.Value = Model.vada_tr;
                SetValidationResult(Model.ValidateVada_tr, labelVada_trError);
            }
            else if (e.PropertyName == "gradient_tr")
            {
                nullableBigIntegerTextBoxGradient_tr.Value = Model.gradient_tr;
                SetValidationResult(Model.ValidateGradient_tr, labelGradient_trError);
            }
            else if (e.PropertyName == "tva")
            {
                nullableDecimalTextBoxTva.Value = Model.tva;
                SetValidationResult(Model.ValidateTva, labelTvaError);
            }
            else if (e.PropertyName == "tva_mereno")
            {
                nullableBigIntegerTextBoxTva_mereno.Value = Model.tva_mereno;
                SetValidationResult(Model.ValidateTva_mereno, labelTva_merenoError);
            }
            else if (e.PropertyName == "regur_tr5")
            {
                nullableBigIntegerTextBoxRegur_tr5.Value = Model.regur_tr5;
                SetValidationResult(Model.ValidateRegur_tr5, labelRegur_tr5Error);
            }
            else if (e.PropertyName == "eroa")
            {
                nullableDecimalTextBoxEroa.Value = Model.eroa;
                SetValidationResult(Model.ValidateEroa, labelEroaError);
            }
            else if (e.PropertyName == "vena_contracta")
            {
                nullableDecimalTextBoxVena_contracta.Value = Model.vena_contracta;
                SetValidationResult(Model.ValidateVena_contracta, labelVena_contractaError);
            }
            else if (e.PropertyName == "regur_mi")
            {
                nullableBigIntegerTextBoxRegur_mi.Value = Model.regur_mi;
                SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
            }
            else if (e.PropertyName == "gradient_mi")
            {
                nullableBigIntegerTextBoxGradient_mi.Value = Model.gradient_mi;
                SetValidationResult(Model.ValidateGradient_mi, labelGradient_miError);
            }
            else if (e.PropertyName == "regur_ao")
            {
                nullableBigIntegerTextBoxRegur_ao.Value = Model.regur_ao;
                SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
            }
            else if (e.PropertyName == "fac_pk")
            {
                nullableBigIntegerTextBoxFac_pk.Value = Model.fac_pk;
                SetValidationResult(Model.ValidateFac_pk, labelFac_pkError);
            }
            else if (e.PropertyName == "tapse")
            {
                nullableBigIntegerTextBoxTapse.Value = Model.tapse;
                SetValidationResult(Model.ValidateTapse, labelTapseError);
            }
            else if (e.PropertyName == "diast_pk_ad")
            {
                nullableBigIntegerTextBoxDiast_pk_ad.Value = Model.diast_pk_ad;
                SetValidationResult(Model.ValidateDiast_pk_ad, labelDiast_pk_adError);
            }
            else if (e.PropertyName == "diast_pk_plax")
            {
                nullableBigIntegerTextBoxDiast_pk_plax.Value = Model.diast_pk_plax;
                SetValidationResult(Model.ValidateDiast_pk_plax, labelDiast_pk_plaxError);
            }
            else if (e.PropertyName == "prstenec_tr")
            {
                nullableBigIntegerTextBoxPrstenec_tr.Value = Model.prstenec_tr;
                SetValidationResult(Model.ValidatePrstenec_tr, labelPrstenec_trError);
            }
            else if (e.PropertyName == "syst_pa")
            {
                nullableBigIntegerTextBoxSyst_pa.Value = Model.syst_pa;
                SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
            }
            else if (e.PropertyName == "syst_pa_mereno")
            {
                textBoxSyst_pa_mereno.Text = Model.syst_pa_mereno;
                SetValidationResult(Model.ValidateSyst_pa_mereno, labelSyst_pa_merenoError);
            }
        }
    }
}
