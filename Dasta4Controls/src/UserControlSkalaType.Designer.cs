using System;
using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControlSkalaType :
        UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExS1;
        public obvaRel.Controls.LinkLabelEx linkLabelExS1;
        public System.Windows.Forms.Label labelS1Error;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExS2;
        public obvaRel.Controls.LinkLabelEx linkLabelExS2;
        public System.Windows.Forms.Label labelS2Error;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExS3;
        public obvaRel.Controls.LinkLabelEx linkLabelExS3;
        public System.Windows.Forms.Label labelS3Error;
        public System.Windows.Forms.Label label_linkLabelExS4;
        public obvaRel.Controls.LinkLabelEx linkLabelExS4;
        public System.Windows.Forms.Label labelS4Error;
        public System.Windows.Forms.Label label_linkLabelExS5;
        public obvaRel.Controls.LinkLabelEx linkLabelExS5;
        public System.Windows.Forms.Label labelS5Error;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExS6;
        public obvaRel.Controls.LinkLabelEx linkLabelExS6;
        public System.Windows.Forms.Label labelS6Error;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExS7;
        public obvaRel.Controls.LinkLabelEx linkLabelExS7;
        public System.Windows.Forms.Label labelS7Error;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExS8;
        public obvaRel.Controls.LinkLabelEx linkLabelExS8;
        public System.Windows.Forms.Label labelS8Error;
        public LinkLabelEx linkLabelEx;
        public System.Windows.Forms.CheckBox checkBox_textBoxInterpret_g_z;
        public System.Windows.Forms.TextBox textBoxInterpret_g_z;
        public System.Windows.Forms.Label labelInterpret_g_zError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExSkalaAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExSkalaAny;
        public System.Windows.Forms.Label labelSkalaAnyError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyp;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
        public System.Windows.Forms.LinkLabel linkLabelTyp_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelTyp_RefResolver2;
        public System.Windows.Forms.Label labelTypError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAtribut;
        public obvaRel.Controls.LinkLabelEx linkLabelExAtribut;
        public System.Windows.Forms.Label labelAtributError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedAlgoritmus;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedAlgoritmus;
        public System.Windows.Forms.LinkLabel linkLabelAlgoritmus_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelAlgoritmus_RefResolver2;
        public System.Windows.Forms.Label labelAlgoritmusError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxS_hodn_o;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxS_hodn_o;
        public System.Windows.Forms.Label labelS_hodn_oError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxT_hodn_o;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxT_hodn_o;
        public System.Windows.Forms.Label labelT_hodn_oError;

        private urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType _model;
        
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        private obvaRel.Xsd.ValidationProfile _profile;

        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        public UserControlSkalaType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType model)
        {
            if (Model == model)
                return;
            Model = model;
            linkLabelExS1.Click += (o, e) =>
            {
                if (Model.s1 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s1);
                var dg = new FormDialog(uc);
                dg.Text = "škála 1 (mez dolní)";
                dg.ShowDialog();
            };
            linkLabelExS2.Click += (o, e) =>
            {
                if (Model.s2 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s2);
                var dg = new FormDialog(uc);
                dg.Text = "škála 2";
                dg.ShowDialog();
            };
            linkLabelExS3.Click += (o, e) =>
            {
                if (Model.s3 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s3);
                var dg = new FormDialog(uc);
                dg.Text = "škála 3";
                dg.ShowDialog();
            };
            linkLabelExS4.Click += (o, e) =>
            {
                if (Model.s4 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s4);
                var dg = new FormDialog(uc);
                dg.Text = "škála 4 (referenční mez dolní)";
                dg.ShowDialog();
            };
            linkLabelExS5.Click += (o, e) =>
            {
                if (Model.s5 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s5);
                var dg = new FormDialog(uc);
                dg.Text = "škála 5 (referenční mez horní)";
                dg.ShowDialog();
            };
            linkLabelExS6.Click += (o, e) =>
            {
                if (Model.s6 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s6);
                var dg = new FormDialog(uc);
                dg.Text = "škála 6";
                dg.ShowDialog();
            };
            linkLabelExS7.Click += (o, e) =>
            {
                if (Model.s7 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s7);
                var dg = new FormDialog(uc);
                dg.Text = "škála 7";
                dg.ShowDialog();
            };
            linkLabelExS8.Click += (o, e) =>
            {
                if (Model.s8 == null)
                    return;
                var uc = new UserControlNumber6_6semilog();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.s8);
                var dg = new FormDialog(uc);
                dg.Text = "škála 8 (mez horní)";
                dg.ShowDialog();
            };
            linkLabelEx.Click += (o2, e2) =>
            {
                var lb = new UserControlListBox
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right,
                };
                var lbb = lb.ListBox;
                lbb.DataSource = Model.udalost;
                Action edit = delegate
                {
                    if (lbb.SelectedItems.Count > 0)
                    {
                        var uc = new UserControlUdalostWrapper();
                        uc.Profile = Profile;
                        uc.Ctx = Ctx;
                        var o = new UdalostWrapper();
                        o.udalost = (string)lbb.SelectedItem;
                        uc.BindExact(o);
                        var dg = new FormDialog(uc);
                        dg.Text = "udalost";
                        if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            Model.udalost[lbb.SelectedIndex] = o.udalost;
                    }
                };
                lbb.DoubleClick += (o, e) => edit();
                lb.ButtonEdit.Click += (o, e) => edit();
                lb.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlUdalostWrapper();
                    uc.Profile = Profile;
                    uc.Ctx = Ctx;
                    var wrapper = new UdalostWrapper();
                    wrapper.__Parent = Model;
                    uc.BindExact(wrapper);
                    var dg = new FormDialog(uc);
                    dg.Text = "udalost";
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.udalost.Add(wrapper.udalost);
                };
                lb.ButtonDelete.Click += delegate
                {
                    int[] indices = lbb.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToArray();
                    foreach (int i in indices)
                        Model.udalost.RemoveAt(i);
                };
                var dialog = new FormDialog(lb);
                dialog.Text = "udalost";
                dialog.ShowDialog();
            };
            linkLabelExSkalaAny.Click += (o, e) =>
            {
                if (Model.skalaAny == null)
                    return;
                var uc = new UserControlAnyType();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.skalaAny);
                var dg = new FormDialog(uc);
                dg.Text = "firemní blok";
                dg.ShowDialog();
            };
            linkLabelTyp_RefResolver.Click += (o, e) =>
            {
                if (Model.typ_RefResolver == null)
                    return;
                var uc = new UserControlLvvistVetaType();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.typ_RefResolver);
                var dg = new FormDialog(uc);
                dg.Text = "volba škály – typ";
                dg.ShowDialog();
            };
            linkLabelExAtribut.Click += (o, e) =>
            {
                if (Model.atribut == null)
                    return;
                var uc = new UserControl_atributType();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.atribut);
                var dg = new FormDialog(uc);
                dg.Text = "volba škály – atributy";
                dg.ShowDialog();
            };
            linkLabelAlgoritmus_RefResolver.Click += (o, e) =>
            {
                if (Model.algoritmus_RefResolver == null)
                    return;
                var uc = new UserControlNclpavisVetaType();
                uc.Profile = Profile;
                uc.Ctx = Ctx;
                uc.BindExact(Model.algoritmus_RefResolver);
                var dg = new FormDialog(uc);
                dg.Text = "volba škály - algoritmus";
                dg.ShowDialog();
            };
            if (Model.s1 != null)
            {
                linkLabelExS1.BindExact(Model.s1);
            }
            linkLabelExS1.Visible = checkBox_linkLabelExS1.Checked = Model.s1 != null;
            checkBox_linkLabelExS1.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExS1.Checked)
                {
                    linkLabelExS1.Visible = true;
                    if (Model.s1 == null)
                        Model.s1 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)linkLabelExS1.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
                    linkLabelExS1.BindExact(Model.s1);
                }
                else
                {
                    linkLabelExS1.Visible = false;
                    Model.s1 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)null;
                }
            };
            if (Model.s2 != null)
            {
                linkLabelExS2.BindExact(Model.s2);
            }
            linkLabelExS2.Visible = checkBox_linkLabelExS2.Checked = Model.s2 != null;
            checkBox_linkLabelExS2.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExS2.Checked)
                {
                    linkLabelExS2.Visible = true;
                    if (Model.s2 == null)
                        Model.s2 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)linkLabelExS2.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
                    linkLabelExS2.BindExact(Model.s2);
                }
                else
                {
                    linkLabelExS2.Visible = false;
                    Model.s2 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)null;
                }
            };
            if (Model.s3 != null)
            {
                linkLabelExS3.BindExact(Model.s3);
            }
            linkLabelExS3.Visible = checkBox_linkLabelExS3.Checked = Model.s3 != null;
            checkBox_linkLabelExS3.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExS3.Checked)
                {
                    linkLabelExS3.Visible = true;
                    if (Model.s3 == null)
                        Model.s3 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)linkLabelExS3.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
                    linkLabelExS3.BindExact(Model.s3);
                }
                else
                {
                    linkLabelExS3.Visible = false;
                    Model.s3 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)null;
                }
            };
            linkLabelExS4.BindExact(Model.s4);
            linkLabelExS5.BindExact(Model.s5);
            if (Model.s6 != null)
            {
                linkLabelExS6.BindExact(Model.s6);
            }
            linkLabelExS6.Visible = checkBox_linkLabelExS6.Checked = Model.s6 != null;
            checkBox_linkLabelExS6.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExS6.Checked)
                {
                    linkLabelExS6.Visible = true;
                    if (Model.s6 == null)
                        Model.s6 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)linkLabelExS6.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
                    linkLabelExS6.BindExact(Model.s6);
                }
                else
                {
                    linkLabelExS6.Visible = false;
                    Model.s6 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)null;
                }
            };
            if (Model.s7 != null)
            {
                linkLabelExS7.BindExact(Model.s7);
            }
            linkLabelExS7.Visible = checkBox_linkLabelExS7.Checked = Model.s7 != null;
            checkBox_linkLabelExS7.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExS7.Checked)
                {
                    linkLabelExS7.Visible = true;
                    if (Model.s7 == null)
                        Model.s7 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)linkLabelExS7.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
                    linkLabelExS7.BindExact(Model.s7);
                }
                else
                {
                    linkLabelExS7.Visible = false;
                    Model.s7 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)null;
                }
            };
            if (Model.s8 != null)
            {
                linkLabelExS8.BindExact(Model.s8);
            }
            linkLabelExS8.Visible = checkBox_linkLabelExS8.Checked = Model.s8 != null;
            checkBox_linkLabelExS8.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExS8.Checked)
                {
                    linkLabelExS8.Visible = true;
                    if (Model.s8 == null)
                        Model.s8 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)linkLabelExS8.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
                    linkLabelExS8.BindExact(Model.s8);
                }
                else
                {
                    linkLabelExS8.Visible = false;
                    Model.s8 = (urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)null;
                }
            };
            SetValidationResult(Model.ValidateInterpret_g_z, labelInterpret_g_zError);
            textBoxInterpret_g_z.Text = Model.interpret_g_z;
            textBoxInterpret_g_z.Enabled = checkBox_textBoxInterpret_g_z.Checked = Model.interpret_g_z != null;
            textBoxInterpret_g_z.TextChanged += (o, e) => TextBoxInterpret_g_zChanged();
            textBoxInterpret_g_z.KeyUp += (o, e) => TextBoxInterpret_g_zChanged();
            checkBox_textBoxInterpret_g_z.CheckedChanged += (e, o) =>
            {
                labelInterpret_g_zError.Visible = textBoxInterpret_g_z.Enabled = checkBox_textBoxInterpret_g_z.Checked;
                if (checkBox_textBoxInterpret_g_z.Checked)
                {
                    Model.interpret_g_z = textBoxInterpret_g_z.Text;
                    textBoxInterpret_g_z.Select();
                }
                else
                    Model.interpret_g_z = null;
            };
            textBoxInterpret_g_z.Enabled = checkBox_textBoxInterpret_g_z.Checked = Model.interpret_g_z != null;
            if (Model.skalaAny != null)
            {
                linkLabelExSkalaAny.BindExact(Model.skalaAny);
            }
            linkLabelExSkalaAny.Visible = checkBox_linkLabelExSkalaAny.Checked = Model.skalaAny != null;
            checkBox_linkLabelExSkalaAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExSkalaAny.Checked)
                {
                    linkLabelExSkalaAny.Visible = true;
                    if (Model.skalaAny == null)
                        Model.skalaAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExSkalaAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExSkalaAny.BindExact(Model.skalaAny);
                }
                else
                {
                    linkLabelExSkalaAny.Visible = false;
                    Model.skalaAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)null;
                }
            };
            SetValidationResult(Model.ValidateTyp, labelTypError);
            comboBoxTypedTyp.DataSource = Model.typ_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            obvaRel.Util.ControlUtil.SetValue(comboBoxTypedTyp, Model.typ);
            comboBoxTypedTyp.Visible = checkBox_comboBoxTypedTyp.Checked = Model.typ != null;
            comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
            comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
            checkBox_comboBoxTypedTyp.CheckedChanged += (e, o) =>
            {
                labelTypError.Visible = comboBoxTypedTyp.Visible = checkBox_comboBoxTypedTyp.Checked;
                if (checkBox_comboBoxTypedTyp.Checked)
                {
                    Model.typ = comboBoxTypedTyp.Value;
                    comboBoxTypedTyp.Select();
                }
                else
                    Model.typ = null;
            };
            comboBoxTypedTyp.Visible = checkBox_comboBoxTypedTyp.Checked = Model.typ != null;
            if (Model.atribut != null && Model.atribut.Values.Count > 0)
            {
                linkLabelExAtribut.BindExact(Model.atribut);
            }
            linkLabelExAtribut.Visible = checkBox_linkLabelExAtribut.Checked = Model.atribut != null && Model.atribut.Values.Count > 0;
            checkBox_linkLabelExAtribut.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExAtribut.Checked)
                {
                    linkLabelExAtribut.Visible = true;
                    if (Model.atribut == null)
                        Model.atribut = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType)linkLabelExAtribut.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType();
                    linkLabelExAtribut.BindExact(Model.atribut);
                }
                else
                {
                    linkLabelExAtribut.Visible = false;
                    Model.atribut = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType)null;
                }
            };
            SetValidationResult(Model.ValidateAlgoritmus, labelAlgoritmusError);
            comboBoxTypedAlgoritmus.DataSource = Model.algoritmus_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            obvaRel.Util.ControlUtil.SetValue(comboBoxTypedAlgoritmus, Model.algoritmus);
            comboBoxTypedAlgoritmus.Visible = checkBox_comboBoxTypedAlgoritmus.Checked = Model.algoritmus != null;
            comboBoxTypedAlgoritmus.TextChanged += (o, e) => ComboBoxTypedAlgoritmusChanged();
            comboBoxTypedAlgoritmus.SelectedValueChanged += (o, e) => ComboBoxTypedAlgoritmusChanged();
            checkBox_comboBoxTypedAlgoritmus.CheckedChanged += (e, o) =>
            {
                labelAlgoritmusError.Visible = comboBoxTypedAlgoritmus.Visible = checkBox_comboBoxTypedAlgoritmus.Checked;
                if (checkBox_comboBoxTypedAlgoritmus.Checked)
                {
                    Model.algoritmus = comboBoxTypedAlgoritmus.Value;
                    comboBoxTypedAlgoritmus.Select();
                }
                else
                    Model.algoritmus = null;
            };
            comboBoxTypedAlgoritmus.Visible = checkBox_comboBoxTypedAlgoritmus.Checked = Model.algoritmus != null;
            SetValidationResult(Model.ValidateS_hodn_o, labelS_hodn_oError);
            if (Model.s_hodn_o.HasValue)
                nullableBigIntegerTextBoxS_hodn_o.Value = Model.s_hodn_o.Value;
            nullableBigIntegerTextBoxS_hodn_o.Enabled = checkBox_nullableBigIntegerTextBoxS_hodn_o.Checked = Model.s_hodn_o.HasValue;
            nullableBigIntegerTextBoxS_hodn_o.TextChanged += (o, e) => NullableBigIntegerTextBoxS_hodn_oChanged();
            nullableBigIntegerTextBoxS_hodn_o.KeyUp += (o, e) => NullableBigIntegerTextBoxS_hodn_oChanged();
            checkBox_nullableBigIntegerTextBoxS_hodn_o.CheckedChanged += (e, o) =>
            {
                labelS_hodn_oError.Visible = nullableBigIntegerTextBoxS_hodn_o.Enabled = checkBox_nullableBigIntegerTextBoxS_hodn_o.Checked;
                if (checkBox_nullableBigIntegerTextBoxS_hodn_o.Checked)
                {
                    Model.s_hodn_o = nullableBigIntegerTextBoxS_hodn_o.Value;
                    nullableBigIntegerTextBoxS_hodn_o.Select();
                }
                else
                    Model.s_hodn_o = null;
            };
            nullableBigIntegerTextBoxS_hodn_o.Enabled = checkBox_nullableBigIntegerTextBoxS_hodn_o.Checked = Model.s_hodn_o.HasValue;
            SetValidationResult(Model.ValidateT_hodn_o, labelT_hodn_oError);
            if (Model.t_hodn_o.HasValue)
                nullableBigIntegerTextBoxT_hodn_o.Value = Model.t_hodn_o.Value;
            nullableBigIntegerTextBoxT_hodn_o.Enabled = checkBox_nullableBigIntegerTextBoxT_hodn_o.Checked = Model.t_hodn_o.HasValue;
            nullableBigIntegerTextBoxT_hodn_o.TextChanged += (o, e) => NullableBigIntegerTextBoxT_hodn_oChanged();
            nullableBigIntegerTextBoxT_hodn_o.KeyUp += (o, e) => NullableBigIntegerTextBoxT_hodn_oChanged();
            checkBox_nullableBigIntegerTextBoxT_hodn_o.CheckedChanged += (e, o) =>
            {
                labelT_hodn_oError.Visible = nullableBigIntegerTextBoxT_hodn_o.Enabled = checkBox_nullableBigIntegerTextBoxT_hodn_o.Checked;
                if (checkBox_nullableBigIntegerTextBoxT_hodn_o.Checked)
                {
                    Model.t_hodn_o = nullableBigIntegerTextBoxT_hodn_o.Value;
                    nullableBigIntegerTextBoxT_hodn_o.Select();
                }
                else
                    Model.t_hodn_o = null;
            };
            nullableBigIntegerTextBoxT_hodn_o.Enabled = checkBox_nullableBigIntegerTextBoxT_hodn_o.Checked = Model.t_hodn_o.HasValue;
            linkLabelEx.Text = "udalost" + (Model.udalost.Any() ? " (" + Model.udalost.Count() + ")" : "");
            Model.udalost.ListChanged += (o, e) => linkLabelEx.Text = "udalost" + (Model.udalost.Any() ? " (" + Model.udalost.Count() + ")" : "");
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "s1")
                {
                    checkBox_linkLabelExS1.Checked = Model.s1 != null;
                    if (Model.s1 != null)
                        linkLabelExS1.BindExact(Model.s1);
                }
                else if (e.PropertyName == "s2")
                {
                    checkBox_linkLabelExS2.Checked = Model.s2 != null;
                    if (Model.s2 != null)
                        linkLabelExS2.BindExact(Model.s2);
                }
                else if (e.PropertyName == "s3")
                {
                    checkBox_linkLabelExS3.Checked = Model.s3 != null;
                    if (Model.s3 != null)
                        linkLabelExS3.BindExact(Model.s3);
                }
                else if (e.PropertyName == "s6")
                {
                    checkBox_linkLabelExS6.Checked = Model.s6 != null;
                    if (Model.s6 != null)
                        linkLabelExS6.BindExact(Model.s6);
                }
                else if (e.PropertyName == "s7")
                {
                    checkBox_linkLabelExS7.Checked = Model.s7 != null;
                    if (Model.s7 != null)
                        linkLabelExS7.BindExact(Model.s7);
                }
                else if (e.PropertyName == "s8")
                {
                    checkBox_linkLabelExS8.Checked = Model.s8 != null;
                    if (Model.s8 != null)
                        linkLabelExS8.BindExact(Model.s8);
                }
                else if (e.PropertyName == "udalost")
                {
                    return;
                }
                else if (e.PropertyName == "interpret_g_z")
                {
                    textBoxInterpret_g_z.Text = Model.interpret_g_z;
                    SetValidationResult(Model.ValidateInterpret_g_z, labelInterpret_g_zError);
                }
                else if (e.PropertyName == "skalaAny")
                {
                    checkBox_linkLabelExSkalaAny.Checked = Model.skalaAny != null;
                    if (Model.skalaAny != null)
                        linkLabelExSkalaAny.BindExact(Model.skalaAny);
                }
                else if (e.PropertyName == "typ")
                {
                    comboBoxTypedTyp.Value = Model.typ;
                    SetValidationResult(Model.ValidateTyp, labelTypError);
                }
                else if (e.PropertyName == "atribut")
                {
                    checkBox_linkLabelExAtribut.Checked = Model.atribut != null;
                    if (Model.atribut != null)
                        linkLabelExAtribut.BindExact(Model.atribut);
                }
                else if (e.PropertyName == "algoritmus")
                {
                    comboBoxTypedAlgoritmus.Value = Model.algoritmus;
                    SetValidationResult(Model.ValidateAlgoritmus, labelAlgoritmusError);
                }
                else if (e.PropertyName == "s_hodn_o")
                {
                    nullableBigIntegerTextBoxS_hodn_o.Value = Model.s_hodn_o;
                    SetValidationResult(Model.ValidateS_hodn_o, labelS_hodn_oError);
                }
                else if (e.PropertyName == "t_hodn_o")
                {
                    nullableBigIntegerTextBoxT_hodn_o.Value = Model.t_hodn_o;
                    SetValidationResult(Model.ValidateT_hodn_o, labelT_hodn_oError);
                }
            };
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        public void TextBoxInterpret_g_zChanged()
        {
            Model.interpret_g_z = textBoxInterpret_g_z.Text == "" ? null : textBoxInterpret_g_z.Text;
            checkBox_textBoxInterpret_g_z.Checked = Model.interpret_g_z != null;
            SetValidationResult(Model.ValidateInterpret_g_z, labelInterpret_g_zError);
        }

        public void ComboBoxTypedTypChanged()
        {
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            checkBox_comboBoxTypedTyp.Checked = Model.typ != null;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }

        public void ComboBoxTypedAlgoritmusChanged()
        {
            Model.algoritmus = comboBoxTypedAlgoritmus.Value == "" ? null : comboBoxTypedAlgoritmus.Value;
            checkBox_comboBoxTypedAlgoritmus.Checked = Model.algoritmus != null;
            SetValidationResult(Model.ValidateAlgoritmus, labelAlgoritmusError);
        }

        public void NullableBigIntegerTextBoxS_hodn_oChanged()
        {
            Model.s_hodn_o = nullableBigIntegerTextBoxS_hodn_o.Value;
            checkBox_nullableBigIntegerTextBoxS_hodn_o.Checked = Model.s_hodn_o.HasValue;
            SetValidationResult(Model.ValidateS_hodn_o, labelS_hodn_oError);
        }

        public void NullableBigIntegerTextBoxT_hodn_oChanged()
        {
            Model.t_hodn_o = nullableBigIntegerTextBoxT_hodn_o.Value;
            checkBox_nullableBigIntegerTextBoxT_hodn_o.Checked = Model.t_hodn_o.HasValue;
            SetValidationResult(Model.ValidateT_hodn_o, labelT_hodn_oError);
        }

        public void InitializeComponent()
        {
            this.checkBox_linkLabelExS1 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS1 = new obvaRel.Controls.LinkLabelEx();
            this.labelS1Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS2 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS2 = new obvaRel.Controls.LinkLabelEx();
            this.labelS2Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS3 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS3 = new obvaRel.Controls.LinkLabelEx();
            this.labelS3Error = new System.Windows.Forms.Label();
            this.label_linkLabelExS4 = new System.Windows.Forms.Label();
            this.linkLabelExS4 = new obvaRel.Controls.LinkLabelEx();
            this.labelS4Error = new System.Windows.Forms.Label();
            this.label_linkLabelExS5 = new System.Windows.Forms.Label();
            this.linkLabelExS5 = new obvaRel.Controls.LinkLabelEx();
            this.labelS5Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS6 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS6 = new obvaRel.Controls.LinkLabelEx();
            this.labelS6Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS7 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS7 = new obvaRel.Controls.LinkLabelEx();
            this.labelS7Error = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExS8 = new System.Windows.Forms.CheckBox();
            this.linkLabelExS8 = new obvaRel.Controls.LinkLabelEx();
            this.labelS8Error = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.checkBox_textBoxInterpret_g_z = new System.Windows.Forms.CheckBox();
            this.textBoxInterpret_g_z = new System.Windows.Forms.TextBox();
            this.labelInterpret_g_zError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExSkalaAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExSkalaAny = new obvaRel.Controls.LinkLabelEx();
            this.labelSkalaAnyError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTyp = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelTyp_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTyp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTypError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAtribut = new System.Windows.Forms.CheckBox();
            this.linkLabelExAtribut = new obvaRel.Controls.LinkLabelEx();
            this.labelAtributError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedAlgoritmus = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedAlgoritmus = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelAlgoritmus_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelAlgoritmus_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelAlgoritmusError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxS_hodn_o = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelS_hodn_oError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxT_hodn_o = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelT_hodn_oError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_linkLabelExS1
            // 
            this.checkBox_linkLabelExS1.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExS1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS1.Name = "checkBox_linkLabelExS1";
            this.checkBox_linkLabelExS1.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS1.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExS1.Text = "škála 1 (mez dolní)";
            this.checkBox_linkLabelExS1.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExS1, "pokyny: 1. v jednotkách, v nichž je zadána sdělovaná hodnota výsledku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s1_pok\">s1, ... , s8 - pokyny</a>", null);
            // 
            // linkLabelExS1
            // 
            this.linkLabelExS1.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExS1.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS1.Name = "linkLabelExS1";
            this.linkLabelExS1.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS1.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS1.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS1, "pokyny: 1. v jednotkách, v nichž je zadána sdělovaná hodnota výsledku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s1_pok\">s1, ... , s8 - pokyny</a>", null);
            // 
            // labelS1Error
            // 
            this.labelS1Error.ForeColor = System.Drawing.Color.Red;
            this.labelS1Error.Location = new System.Drawing.Point(457, 5);
            this.labelS1Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS1Error.Name = "labelS1Error";
            this.labelS1Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS1Error.Size = new System.Drawing.Size(150, 21);
            this.labelS1Error.AutoEllipsis = true;
            // 
            // checkBox_linkLabelExS2
            // 
            this.checkBox_linkLabelExS2.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExS2.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS2.Name = "checkBox_linkLabelExS2";
            this.checkBox_linkLabelExS2.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS2.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExS2.Text = "škála 2";
            this.checkBox_linkLabelExS2.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExS2, "dtto", null);
            // 
            // linkLabelExS2
            // 
            this.linkLabelExS2.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExS2.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS2.Name = "linkLabelExS2";
            this.linkLabelExS2.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS2.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS2, "dtto", null);
            // 
            // labelS2Error
            // 
            this.labelS2Error.ForeColor = System.Drawing.Color.Red;
            this.labelS2Error.Location = new System.Drawing.Point(457, 26);
            this.labelS2Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS2Error.Name = "labelS2Error";
            this.labelS2Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS2Error.Size = new System.Drawing.Size(150, 21);
            this.labelS2Error.AutoEllipsis = true;

            // 
            // checkBox_linkLabelExS3
            // 
            this.checkBox_linkLabelExS3.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExS3.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS3.Name = "checkBox_linkLabelExS3";
            this.checkBox_linkLabelExS3.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS3.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExS3.Text = "škála 3";
            this.checkBox_linkLabelExS3.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExS3, "dtto", null);
            // 
            // linkLabelExS3
            // 
            this.linkLabelExS3.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExS3.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS3.Name = "linkLabelExS3";
            this.linkLabelExS3.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS3.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS3, "dtto", null);
            // 
            // labelS3Error
            // 
            this.labelS3Error.ForeColor = System.Drawing.Color.Red;
            this.labelS3Error.Location = new System.Drawing.Point(457, 47);
            this.labelS3Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS3Error.Name = "labelS3Error";
            this.labelS3Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS3Error.Size = new System.Drawing.Size(150, 21);
            this.labelS3Error.AutoEllipsis = true;
            // 
            // label_linkLabelExS4
            // 
            this.label_linkLabelExS4.Location = new System.Drawing.Point(5, 68);
            this.label_linkLabelExS4.Margin = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExS4.Name = "label_linkLabelExS4";
            this.label_linkLabelExS4.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExS4.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExS4.Text = "škála 4 (referenční mez dolní)";
            this.label_linkLabelExS4.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.label_linkLabelExS4, "dtto", null);
            // 
            // linkLabelExS4
            // 
            this.linkLabelExS4.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExS4.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS4.Name = "linkLabelExS4";
            this.linkLabelExS4.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS4.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS4.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS4, "dtto", null);
            // 
            // labelS4Error
            // 
            this.labelS4Error.ForeColor = System.Drawing.Color.Red;
            this.labelS4Error.Location = new System.Drawing.Point(457, 68);
            this.labelS4Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS4Error.Name = "labelS4Error";
            this.labelS4Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS4Error.Size = new System.Drawing.Size(150, 21);
            this.labelS4Error.AutoEllipsis = true;
            // 
            // label_linkLabelExS5
            // 
            this.label_linkLabelExS5.Location = new System.Drawing.Point(5, 89);
            this.label_linkLabelExS5.Margin = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExS5.Name = "label_linkLabelExS5";
            this.label_linkLabelExS5.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExS5.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExS5.Text = "škála 5 (referenční mez horní)";
            this.label_linkLabelExS5.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.label_linkLabelExS5, "dtto", null);
            // 
            // linkLabelExS5
            // 
            this.linkLabelExS5.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExS5.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS5.Name = "linkLabelExS5";
            this.linkLabelExS5.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS5.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS5.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS5, "dtto", null);
            // 
            // labelS5Error
            // 
            this.labelS5Error.ForeColor = System.Drawing.Color.Red;
            this.labelS5Error.Location = new System.Drawing.Point(457, 89);
            this.labelS5Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS5Error.Name = "labelS5Error";
            this.labelS5Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS5Error.Size = new System.Drawing.Size(150, 21);
            this.labelS5Error.AutoEllipsis = true;
            // 
            // checkBox_linkLabelExS6
            // 
            this.checkBox_linkLabelExS6.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExS6.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS6.Name = "checkBox_linkLabelExS6";
            this.checkBox_linkLabelExS6.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS6.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExS6.Text = "škála 6";
            this.checkBox_linkLabelExS6.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExS6, "dtto", null);
            // 
            // linkLabelExS6
            // 
            this.linkLabelExS6.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExS6.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS6.Name = "linkLabelExS6";
            this.linkLabelExS6.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS6.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS6.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS6, "dtto", null);
            // 
            // labelS6Error
            // 
            this.labelS6Error.ForeColor = System.Drawing.Color.Red;
            this.labelS6Error.Location = new System.Drawing.Point(457, 110);
            this.labelS6Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS6Error.Name = "labelS6Error";
            this.labelS6Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS6Error.Size = new System.Drawing.Size(150, 21);
            this.labelS6Error.AutoEllipsis = true;
            // 
            // checkBox_linkLabelExS7
            // 
            this.checkBox_linkLabelExS7.Location = new System.Drawing.Point(5, 131);
            this.checkBox_linkLabelExS7.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS7.Name = "checkBox_linkLabelExS7";
            this.checkBox_linkLabelExS7.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS7.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExS7.Text = "škála 7";
            this.checkBox_linkLabelExS7.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExS7, "dtto", null);
            // 
            // linkLabelExS7
            // 
            this.linkLabelExS7.Location = new System.Drawing.Point(156, 131);
            this.linkLabelExS7.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS7.Name = "linkLabelExS7";
            this.linkLabelExS7.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS7.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS7.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS7, "dtto", null);
            // 
            // labelS7Error
            // 
            this.labelS7Error.ForeColor = System.Drawing.Color.Red;
            this.labelS7Error.Location = new System.Drawing.Point(457, 131);
            this.labelS7Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS7Error.Name = "labelS7Error";
            this.labelS7Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS7Error.Size = new System.Drawing.Size(150, 21);
            this.labelS7Error.AutoEllipsis = true;

            // 
            // checkBox_linkLabelExS8
            // 
            this.checkBox_linkLabelExS8.Location = new System.Drawing.Point(5, 152);
            this.checkBox_linkLabelExS8.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS8.Name = "checkBox_linkLabelExS8";
            this.checkBox_linkLabelExS8.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExS8.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExS8.Text = "škála 8 (mez horní)";
            this.checkBox_linkLabelExS8.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExS8, "dtto", null);
            // 
            // linkLabelExS8
            // 
            this.linkLabelExS8.Location = new System.Drawing.Point(156, 152);
            this.linkLabelExS8.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExS8.Name = "linkLabelExS8";
            this.linkLabelExS8.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExS8.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExS8.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExS8, "dtto", null);
            // 
            // labelS8Error
            // 
            this.labelS8Error.ForeColor = System.Drawing.Color.Red;
            this.labelS8Error.Location = new System.Drawing.Point(457, 152);
            this.labelS8Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelS8Error.Name = "labelS8Error";
            this.labelS8Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelS8Error.Size = new System.Drawing.Size(150, 21);
            this.labelS8Error.AutoEllipsis = true;
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Location = new System.Drawing.Point(5, 173);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "volba škály – událost";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn\">udalost - poznámky</a>", null);
            // 
            // checkBox_textBoxInterpret_g_z
            // 
            this.checkBox_textBoxInterpret_g_z.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxInterpret_g_z.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxInterpret_g_z.Name = "checkBox_textBoxInterpret_g_z";
            this.checkBox_textBoxInterpret_g_z.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxInterpret_g_z.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxInterpret_g_z.Text = "interpretační graf základní";
            this.checkBox_textBoxInterpret_g_z.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxInterpret_g_z, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#interpret_g_z_pozn\">interpret_g_z - poznámky</a>", null);
            // 
            // textBoxInterpret_g_z
            // 
            this.textBoxInterpret_g_z.Location = new System.Drawing.Point(156, 194);
            this.textBoxInterpret_g_z.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxInterpret_g_z.Name = "textBoxInterpret_g_z";
            this.textBoxInterpret_g_z.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxInterpret_g_z.Size = new System.Drawing.Size(300, 21);
            this.textBoxInterpret_g_z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxInterpret_g_z, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#interpret_g_z_pozn\">interpret_g_z - poznámky</a>", null);
            // 
            // labelInterpret_g_zError
            // 
            this.labelInterpret_g_zError.ForeColor = System.Drawing.Color.Red;
            this.labelInterpret_g_zError.Location = new System.Drawing.Point(457, 194);
            this.labelInterpret_g_zError.Margin = new System.Windows.Forms.Padding(0);
            this.labelInterpret_g_zError.Name = "labelInterpret_g_zError";
            this.labelInterpret_g_zError.Padding = new System.Windows.Forms.Padding(0);
            this.labelInterpret_g_zError.Size = new System.Drawing.Size(150, 21);
            this.labelInterpret_g_zError.AutoEllipsis = true;
            // 
            // checkBox_linkLabelExSkalaAny
            // 
            this.checkBox_linkLabelExSkalaAny.Location = new System.Drawing.Point(5, 215);
            this.checkBox_linkLabelExSkalaAny.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExSkalaAny.Name = "checkBox_linkLabelExSkalaAny";
            this.checkBox_linkLabelExSkalaAny.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExSkalaAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExSkalaAny.Text = "firemní blok";
            this.checkBox_linkLabelExSkalaAny.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExSkalaAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            // 
            // linkLabelExSkalaAny
            // 
            this.linkLabelExSkalaAny.Location = new System.Drawing.Point(156, 215);
            this.linkLabelExSkalaAny.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExSkalaAny.Name = "linkLabelExSkalaAny";
            this.linkLabelExSkalaAny.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExSkalaAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExSkalaAny.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExSkalaAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            // 
            // labelSkalaAnyError
            // 
            this.labelSkalaAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelSkalaAnyError.Location = new System.Drawing.Point(457, 215);
            this.labelSkalaAnyError.Margin = new System.Windows.Forms.Padding(0);
            this.labelSkalaAnyError.Name = "labelSkalaAnyError";
            this.labelSkalaAnyError.Padding = new System.Windows.Forms.Padding(0);
            this.labelSkalaAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelSkalaAnyError.AutoEllipsis = true;
            // 
            // checkBox_comboBoxTypedTyp
            // 
            this.checkBox_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 236);
            this.checkBox_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_comboBoxTypedTyp.Name = "checkBox_comboBoxTypedTyp";
            this.checkBox_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTyp.Text = "volba škály – typ";
            this.checkBox_comboBoxTypedTyp.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedTyp, "pokyny: 1. implicitně = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#typ_pok\">typ - pokyny</a>", null);
            // 
            // comboBoxTypedTyp
            // 
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 236);
            this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp.ValueMember = "Value";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedTyp, "pokyny: 1. implicitně = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#typ_pok\">typ - pokyny</a>", null);
            // 
            // linkLabelTyp_RefResolver
            // 
            this.linkLabelTyp_RefResolver.Location = new System.Drawing.Point(457, 236);
            this.linkLabelTyp_RefResolver.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelTyp_RefResolver.Name = "linkLabelTyp_RefResolver";
            this.linkLabelTyp_RefResolver.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelTyp_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyp_RefResolver.Text = "Zobrazit";
            // 
            // linkLabelTyp_RefResolver2
            // 
            this.linkLabelTyp_RefResolver2.Location = new System.Drawing.Point(503, 236);
            this.linkLabelTyp_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelTyp_RefResolver2.Name = "linkLabelTyp_RefResolver2";
            this.linkLabelTyp_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelTyp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyp_RefResolver2.Text = "Vybrat";
            this.linkLabelTyp_RefResolver2.Click += (o2, e2) =>
                {
                    var a = FormItemSelector.SelectItems(Model.typ_ValueSet, "typ");
                    if (a != null && a.Any()) Model.typ = a.Select(x => x.klic).First();
                };
            // 
            // labelTypError
            // 
            this.labelTypError.ForeColor = System.Drawing.Color.Red;
            this.labelTypError.Location = new System.Drawing.Point(549, 236);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0);
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Padding = new System.Windows.Forms.Padding(0);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            // 
            // checkBox_linkLabelExAtribut
            // 
            this.checkBox_linkLabelExAtribut.Location = new System.Drawing.Point(5, 257);
            this.checkBox_linkLabelExAtribut.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExAtribut.Name = "checkBox_linkLabelExAtribut";
            this.checkBox_linkLabelExAtribut.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_linkLabelExAtribut.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAtribut.Text = "volba škály – atributy";
            this.checkBox_linkLabelExAtribut.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExAtribut, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok\">atribut - pokyny</a>", null);
            // 
            // linkLabelExAtribut
            // 
            this.linkLabelExAtribut.Location = new System.Drawing.Point(156, 257);
            this.linkLabelExAtribut.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExAtribut.Name = "linkLabelExAtribut";
            this.linkLabelExAtribut.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExAtribut.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAtribut.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExAtribut, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok\">atribut - pokyny</a>", null);
            // 
            // labelAtributError
            // 
            this.labelAtributError.ForeColor = System.Drawing.Color.Red;
            this.labelAtributError.Location = new System.Drawing.Point(457, 257);
            this.labelAtributError.Margin = new System.Windows.Forms.Padding(0);
            this.labelAtributError.Name = "labelAtributError";
            this.labelAtributError.Padding = new System.Windows.Forms.Padding(0);
            this.labelAtributError.Size = new System.Drawing.Size(150, 21);
            this.labelAtributError.AutoEllipsis = true;
            // 
            // checkBox_comboBoxTypedAlgoritmus
            // 
            this.checkBox_comboBoxTypedAlgoritmus.Location = new System.Drawing.Point(5, 278);
            this.checkBox_comboBoxTypedAlgoritmus.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_comboBoxTypedAlgoritmus.Name = "checkBox_comboBoxTypedAlgoritmus";
            this.checkBox_comboBoxTypedAlgoritmus.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_comboBoxTypedAlgoritmus.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedAlgoritmus.Text = "volba škály - algoritmus";
            this.checkBox_comboBoxTypedAlgoritmus.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedAlgoritmus, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#algoritmus_pozn\">algoritmus - poznámky</a>", null);
            // 
            // comboBoxTypedAlgoritmus
            // 
            this.comboBoxTypedAlgoritmus.DisplayMember = "Text";
            this.comboBoxTypedAlgoritmus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedAlgoritmus.Location = new System.Drawing.Point(156, 278);
            this.comboBoxTypedAlgoritmus.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTypedAlgoritmus.Name = "comboBoxTypedAlgoritmus";
            this.comboBoxTypedAlgoritmus.Padding = new System.Windows.Forms.Padding(0);
            this.comboBoxTypedAlgoritmus.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedAlgoritmus.ValueMember = "Value";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.comboBoxTypedAlgoritmus, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#algoritmus_pozn\">algoritmus - poznámky</a>", null);
            // 
            // linkLabelAlgoritmus_RefResolver
            // 
            this.linkLabelAlgoritmus_RefResolver.Location = new System.Drawing.Point(457, 278);
            this.linkLabelAlgoritmus_RefResolver.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelAlgoritmus_RefResolver.Name = "linkLabelAlgoritmus_RefResolver";
            this.linkLabelAlgoritmus_RefResolver.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelAlgoritmus_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelAlgoritmus_RefResolver.Text = "Zobrazit";
            // 
            // linkLabelAlgoritmus_RefResolver2
            // 
            this.linkLabelAlgoritmus_RefResolver2.Location = new System.Drawing.Point(503, 278);
            this.linkLabelAlgoritmus_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelAlgoritmus_RefResolver2.Name = "linkLabelAlgoritmus_RefResolver2";
            this.linkLabelAlgoritmus_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelAlgoritmus_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelAlgoritmus_RefResolver2.Text = "Vybrat";
            this.linkLabelAlgoritmus_RefResolver2.Click += (o2, e2) =>
                {
                    var a = FormItemSelector.SelectItems(Model.algoritmus_ValueSet, "algoritmus");
                    if (a != null && a.Any()) Model.algoritmus = a.Select(x => x.klic).First();
                };
            // 
            // labelAlgoritmusError
            // 
            this.labelAlgoritmusError.ForeColor = System.Drawing.Color.Red;
            this.labelAlgoritmusError.Location = new System.Drawing.Point(549, 278);
            this.labelAlgoritmusError.Margin = new System.Windows.Forms.Padding(0);
            this.labelAlgoritmusError.Name = "labelAlgoritmusError";
            this.labelAlgoritmusError.Padding = new System.Windows.Forms.Padding(0);
            this.labelAlgoritmusError.Size = new System.Drawing.Size(150, 21);
            this.labelAlgoritmusError.AutoEllipsis = true;
            // 
            // checkBox_nullableBigIntegerTextBoxS_hodn_o
            // 
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.Name = "checkBox_nullableBigIntegerTextBoxS_hodn_o";
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.Text = "hodnocení dle škály (orientační)";
            this.checkBox_nullableBigIntegerTextBoxS_hodn_o.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxS_hodn_o, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s_hodn_o_pozn\">s_hodn_o - poznámky</a>", null);
            // 
            // nullableBigIntegerTextBoxS_hodn_o
            // 
            this.nullableBigIntegerTextBoxS_hodn_o.Location = new System.Drawing.Point(156, 299);
            this.nullableBigIntegerTextBoxS_hodn_o.Margin = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxS_hodn_o.Name = "nullableBigIntegerTextBoxS_hodn_o";
            this.nullableBigIntegerTextBoxS_hodn_o.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxS_hodn_o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxS_hodn_o.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxS_hodn_o, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s_hodn_o_pozn\">s_hodn_o - poznámky</a>", null);
            // 
            // labelS_hodn_oError
            // 
            this.labelS_hodn_oError.ForeColor = System.Drawing.Color.Red;
            this.labelS_hodn_oError.Location = new System.Drawing.Point(457, 299);
            this.labelS_hodn_oError.Margin = new System.Windows.Forms.Padding(0);
            this.labelS_hodn_oError.Name = "labelS_hodn_oError";
            this.labelS_hodn_oError.Padding = new System.Windows.Forms.Padding(0);
            this.labelS_hodn_oError.Size = new System.Drawing.Size(150, 21);
            this.labelS_hodn_oError.AutoEllipsis = true;
            // 
            // checkBox_nullableBigIntegerTextBoxT_hodn_o
            // 
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.Location = new System.Drawing.Point(5, 320);
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.Name = "checkBox_nullableBigIntegerTextBoxT_hodn_o";
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.Text = "hodnocení dle trendu (orientační)";
            this.checkBox_nullableBigIntegerTextBoxT_hodn_o.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxT_hodn_o, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#t_hodn_o_pozn\">t_hodn_o - poznámky</a>", null);
            // 
            // nullableBigIntegerTextBoxT_hodn_o
            // 
            this.nullableBigIntegerTextBoxT_hodn_o.Location = new System.Drawing.Point(156, 320);
            this.nullableBigIntegerTextBoxT_hodn_o.Margin = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxT_hodn_o.Name = "nullableBigIntegerTextBoxT_hodn_o";
            this.nullableBigIntegerTextBoxT_hodn_o.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxT_hodn_o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxT_hodn_o.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxT_hodn_o, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#t_hodn_o_pozn\">t_hodn_o - poznámky</a>", null);
            // 
            // labelT_hodn_oError
            // 
            this.labelT_hodn_oError.ForeColor = System.Drawing.Color.Red;
            this.labelT_hodn_oError.Location = new System.Drawing.Point(457, 320);
            this.labelT_hodn_oError.Margin = new System.Windows.Forms.Padding(0);
            this.labelT_hodn_oError.Name = "labelT_hodn_oError";
            this.labelT_hodn_oError.Padding = new System.Windows.Forms.Padding(0);
            this.labelT_hodn_oError.Size = new System.Drawing.Size(150, 21);
            this.labelT_hodn_oError.AutoEllipsis = true;
            // 
            // userControlSkalaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_linkLabelExS1);
            this.Controls.Add(this.linkLabelExS1);
            this.Controls.Add(this.labelS1Error);
            this.Controls.Add(this.checkBox_linkLabelExS2);
            this.Controls.Add(this.linkLabelExS2);
            this.Controls.Add(this.labelS2Error);
            this.Controls.Add(this.checkBox_linkLabelExS3);
            this.Controls.Add(this.linkLabelExS3);
            this.Controls.Add(this.labelS3Error);
            this.Controls.Add(this.label_linkLabelExS4);
            this.Controls.Add(this.linkLabelExS4);
            this.Controls.Add(this.labelS4Error);
            this.Controls.Add(this.label_linkLabelExS5);
            this.Controls.Add(this.linkLabelExS5);
            this.Controls.Add(this.labelS5Error);
            this.Controls.Add(this.checkBox_linkLabelExS6);
            this.Controls.Add(this.linkLabelExS6);
            this.Controls.Add(this.labelS6Error);
            this.Controls.Add(this.checkBox_linkLabelExS7);
            this.Controls.Add(this.linkLabelExS7);
            this.Controls.Add(this.labelS7Error);
            this.Controls.Add(this.checkBox_linkLabelExS8);
            this.Controls.Add(this.linkLabelExS8);
            this.Controls.Add(this.labelS8Error);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_textBoxInterpret_g_z);
            this.Controls.Add(this.textBoxInterpret_g_z);
            this.Controls.Add(this.labelInterpret_g_zError);
            this.Controls.Add(this.checkBox_linkLabelExSkalaAny);
            this.Controls.Add(this.linkLabelExSkalaAny);
            this.Controls.Add(this.labelSkalaAnyError);
            this.Controls.Add(this.checkBox_comboBoxTypedTyp);
            this.Controls.Add(this.comboBoxTypedTyp);
            this.Controls.Add(this.linkLabelTyp_RefResolver);
            this.Controls.Add(this.linkLabelTyp_RefResolver2);
            this.Controls.Add(this.labelTypError);
            this.Controls.Add(this.checkBox_linkLabelExAtribut);
            this.Controls.Add(this.linkLabelExAtribut);
            this.Controls.Add(this.labelAtributError);
            this.Controls.Add(this.checkBox_comboBoxTypedAlgoritmus);
            this.Controls.Add(this.comboBoxTypedAlgoritmus);
            this.Controls.Add(this.linkLabelAlgoritmus_RefResolver);
            this.Controls.Add(this.linkLabelAlgoritmus_RefResolver2);
            this.Controls.Add(this.labelAlgoritmusError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxS_hodn_o);
            this.Controls.Add(this.nullableBigIntegerTextBoxS_hodn_o);
            this.Controls.Add(this.labelS_hodn_oError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxT_hodn_o);
            this.Controls.Add(this.nullableBigIntegerTextBoxT_hodn_o);
            this.Controls.Add(this.labelT_hodn_oError);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "userControlSkalaType";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ClientSize = new System.Drawing.Size(700, 346);
            this.Text = "userControlSkalaType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
			var a = new [] { components + "", checkBox_linkLabelExS1 + "", linkLabelExS1 + "", labelS1Error + "", checkBox_linkLabelExS2 + "", linkLabelExS2 + "", labelS2Error + "", checkBox_linkLabelExS3 + "", linkLabelExS3 + "", labelS3Error + "", label_linkLabelExS4 + "", linkLabelExS4 + "", labelS4Error + "", label_linkLabelExS5 + "", linkLabelExS5 + "", labelS5Error + "", checkBox_linkLabelExS6 + "", linkLabelExS6 + "", labelS6Error + "", checkBox_linkLabelExS7 + "", linkLabelExS7 + "", labelS7Error + "", checkBox_linkLabelExS8 + "", linkLabelExS8 + "", labelS8Error + "", linkLabelEx + "", checkBox_textBoxInterpret_g_z + "", textBoxInterpret_g_z + "", labelInterpret_g_zError + "", checkBox_linkLabelExSkalaAny + "", linkLabelExSkalaAny + "", labelSkalaAnyError + "", checkBox_comboBoxTypedTyp + "", comboBoxTypedTyp + "", linkLabelTyp_RefResolver + "", linkLabelTyp_RefResolver2 + "", labelTypError + "", checkBox_linkLabelExAtribut + "", linkLabelExAtribut + "", labelAtributError + "", checkBox_comboBoxTypedAlgoritmus + "", comboBoxTypedAlgoritmus + "", linkLabelAlgoritmus_RefResolver + "", linkLabelAlgoritmus_RefResolver2 + "", labelAlgoritmusError + "", checkBox_nullableBigIntegerTextBoxS_hodn_o + "", nullableBigIntegerTextBoxS_hodn_o + "", labelS_hodn_oError + "", checkBox_nullableBigIntegerTextBoxT_hodn_o + "", nullableBigIntegerTextBoxT_hodn_o + "", labelT_hodn_oError + ""};
			return obvaRel.Util.LinqUtil.Join(a.Where(o => o != ""), ", ");
		}
    }
}
