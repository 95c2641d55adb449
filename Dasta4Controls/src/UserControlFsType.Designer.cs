using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlFsType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> 
    { 
        public System.ComponentModel.IContainer components = null;
        public CheckBox checkBox_linkLabelExText;
        public LinkLabelEx linkLabelExText;
        public Label labelTextError;
        public CheckBox checkBox_linkLabelExAutor;
        public LinkLabelEx linkLabelExAutor;
        public Label labelAutorError;
        public CheckBox checkBox_linkLabelExIid;
        public LinkLabelEx linkLabelExIid;
        public Label labelIidError;
        public CheckBox checkBox_linkLabelExFsAny;
        public LinkLabelEx linkLabelExFsAny;
        public Label labelFsAnyError;
        public Label label_comboBoxTypedTyp;
        public ComboBoxTyped<string> comboBoxTypedTyp;
        public Label labelTypError;
        public CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public Label labelDat_abError;
        public Label label_comboBoxTypedInd_oprav_sd;
        public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public Label labelInd_oprav_sdError;
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType Model { get; set; }
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
        public UserControlFsType() { InitializeComponent(); }
        public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType)model); }
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType model)
        {
            if (Model == model) return;
            Model = model;
            linkLabelExText.Click += (o, e) =>
            {
                if (Model.text == null) return;
                var control = new UserControlTextType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.text);
                var dg = new FormDialog(control) { Text = "vlastní text sdělení" }; dg.ShowDialog();
            };
            linkLabelExAutor.Click += (o, e) =>
            {
                if (Model.autor == null) return;
                var control = new UserControlAutorType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.autor);
                var dg = new FormDialog(control) { Text = "autor vložení nebo aktualizace údaje" }; dg.ShowDialog();
            };
            linkLabelExIid.Click += (o, e) =>
            {
                if (Model.iid == null) return;
                var control = new UserControlIidType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.iid);
                var dg = new FormDialog(control) { Text = "instance identifikátor" }; dg.ShowDialog();
            };
            linkLabelExFsAny.Click += (o, e) =>
            {
                if (Model.fsAny == null) return;
                var control = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.fsAny);
                var dg = new FormDialog(control) { Text = "firemní blok" }; dg.ShowDialog();
            };
            if (Model.text != null)
            {
                linkLabelExText.BindExact(Model.text);
            }
            linkLabelExText.Visible = checkBox_linkLabelExText.Checked = Model.text != null;
            checkBox_linkLabelExText.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExText.Checked)
                {
                    linkLabelExText.Visible = true;
                    if (Model.text == null) Model.text = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                    linkLabelExText.BindExact(Model.text);
                }
                else
                {
                    Model.text = null;
                    linkLabelExText.Visible = false;
                }
            };
            if (Model.autor != null)
            {
                linkLabelExAutor.BindExact(Model.autor);
            }
            linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
            checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    if (Model.autor == null) Model.autor = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
                    linkLabelExAutor.BindExact(Model.autor);
                }
                else
                {
                    Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };
            if (Model.iid != null)
            {
                linkLabelExIid.BindExact(Model.iid);
            }
            linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = Model.iid != null;
            checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExIid.Checked)
                {
                    linkLabelExIid.Visible = true;
                    if (Model.iid == null) Model.iid = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
                    linkLabelExIid.BindExact(Model.iid);
                }
                else
                {
                    Model.iid = null;
                    linkLabelExIid.Visible = false;
                }
            };
            if (Model.fsAny != null)
            {
                linkLabelExFsAny.BindExact(Model.fsAny);
            }
            linkLabelExFsAny.Visible = checkBox_linkLabelExFsAny.Checked = Model.fsAny != null;
            checkBox_linkLabelExFsAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExFsAny.Checked)
                {
                    linkLabelExFsAny.Visible = true;
                    if (Model.fsAny == null) Model.fsAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExFsAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExFsAny.BindExact(Model.fsAny);
                }
                else
                {
                    Model.fsAny = null;
                    linkLabelExFsAny.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateTyp, labelTypError);
            comboBoxTypedTyp.Value = Model.typ;
            comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
            comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
            checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (o, e) =>
            {
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked)
                {
                    Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
                    nullableDateTimePickerExDat_ab.Select();
                }
                else Model.dat_ab = null;
            };
            nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
            comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
            model.PropertyChanged += ViewChanged;
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }
        public void ComboBoxTypedTypChanged()
        {
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }
        public void NullableDateTimePickerExDat_abChanged()
        {
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
        public void ComboBoxTypedInd_oprav_sdChanged()
        {
            Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
        }
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
            this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
            this.labelTextError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
            this.labelAutorError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
            this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
            this.labelIidError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExFsAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExFsAny = new obvaRel.Controls.LinkLabelEx();
            this.labelFsAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTypError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_abError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
            this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExText);
            this.Controls.Add(this.linkLabelExText);
            this.Controls.Add(this.labelTextError);
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.Controls.Add(this.linkLabelExAutor);
            this.Controls.Add(this.labelAutorError);
            this.Controls.Add(this.checkBox_linkLabelExIid);
            this.Controls.Add(this.linkLabelExIid);
            this.Controls.Add(this.labelIidError);
            this.Controls.Add(this.checkBox_linkLabelExFsAny);
            this.Controls.Add(this.linkLabelExFsAny);
            this.Controls.Add(this.labelFsAnyError);
            this.Controls.Add(this.label_comboBoxTypedTyp);
            this.Controls.Add(this.comboBoxTypedTyp);
            this.Controls.Add(this.labelTypError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);
            this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
            this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExText.Text = "vlastní text sdělení";
            this.checkBox_linkLabelExText.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExText, "pokyny: sděluje se jako volný text (pdf, rtf, atd.)");
            this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExText, "pokyny: sděluje se jako volný text (pdf, rtf, atd.)");
            this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new System.Drawing.Point(457, 5);
            this.labelTextError.Size = new System.Drawing.Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = System.Drawing.Color.Red;
            this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExAutor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZR.htm#autor_pok\">a" +
        "utor - pokyny</a>");
            this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExAutor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZR.htm#autor_pok\">a" +
        "utor - pokyny</a>");
            this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 26);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
            this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIid.Text = "instance identifikátor";
            this.checkBox_linkLabelExIid.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExIid, "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
            this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIid.Name = "linkLabelExIid";
            this.linkLabelExIid.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIid.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExIid, "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
            this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIidError.Name = "labelIidError";
            this.labelIidError.Location = new System.Drawing.Point(457, 47);
            this.labelIidError.Size = new System.Drawing.Size(150, 21);
            this.labelIidError.AutoEllipsis = true;
            this.labelIidError.ForeColor = System.Drawing.Color.Red;
            this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExFsAny.Name = "checkBox_linkLabelExFsAny";
            this.checkBox_linkLabelExFsAny.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExFsAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExFsAny.Text = "firemní blok";
            this.checkBox_linkLabelExFsAny.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExFsAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bl" +
        "oky</a>");
            this.checkBox_linkLabelExFsAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExFsAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExFsAny.Name = "linkLabelExFsAny";
            this.linkLabelExFsAny.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExFsAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExFsAny.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExFsAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bl" +
        "oky</a>");
            this.linkLabelExFsAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExFsAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFsAnyError.Name = "labelFsAnyError";
            this.labelFsAnyError.Location = new System.Drawing.Point(457, 68);
            this.labelFsAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelFsAnyError.AutoEllipsis = true;
            this.labelFsAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelFsAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFsAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp.Text = "typ informace";
            this.label_comboBoxTypedTyp.AutoEllipsis = true;
            this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue{ Value = null, Text = "" },
        new obvaRel.Controls.TextValue{ Value = "U", Text = "neznámá informace (informace nedostupná - tj. mohou i nemusí být patřičné údaje)" },
        new obvaRel.Controls.TextValue{ Value = "N", Text = "nebyla dosud žádná zaznamenaná informace o funkčním stavu pacienta" },
        new obvaRel.Controls.TextValue{ Value = "A", Text = "sdělovaný funkční stav pacienta" }
    };
            this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.ValueMember = "Value";
            this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 89);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = System.Drawing.Color.Red;
            this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableDateTimePickerExDat_ab, "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného" +
        " či stornovávaného sdělení");
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 110);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableDateTimePickerExDat_ab, "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného" +
        " či stornovávaného sdělení");
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 110);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
            this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 131);
            this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
            this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 131);
            this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue{ Value = null, Text = "" },
        new obvaRel.Controls.TextValue{ Value = "N", Text = "nejedná se o opravu" },
        new obvaRel.Controls.TextValue{ Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
        new obvaRel.Controls.TextValue{ Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" }
    };
            this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
            this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
            this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 131);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControlFsType";
            this.Text = "userControlFsType";
            this.ResumeLayout(false);            
        }
        public override string ToString()
        {
            var fields = new[] { "" + components, "" + checkBox_linkLabelExText, "" + linkLabelExText, "" + labelTextError, "" + checkBox_linkLabelExAutor, "" + linkLabelExAutor, "" + labelAutorError, "" + checkBox_linkLabelExIid, "" + linkLabelExIid, "" + labelIidError, "" + checkBox_linkLabelExFsAny, "" + linkLabelExFsAny, "" + labelFsAnyError, "" + label_comboBoxTypedTyp, "" + comboBoxTypedTyp, "" + labelTypError, "" + checkBox_nullableDateTimePickerExDat_ab, "" + nullableDateTimePickerExDat_ab, "" + labelDat_abError, "" + label_comboBoxTypedInd_oprav_sd, "" + comboBoxTypedInd_oprav_sd, "" + labelInd_oprav_sdError, };
            return fields.Where(o => o != "").Join(", ");
        }
    }
}
