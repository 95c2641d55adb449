using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Dasta4
{
    public class UserControlUnizfType:
        UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
        public CheckBox checkBox_linkLabelExUnizfAny;
        public LinkLabelEx linkLabelExUnizfAny;
        public Label labelUnizfAnyError;
        public Label label_comboBoxTypedNiz_klic;
        public ComboBoxTyped<string> comboBoxTypedNiz_klic;
        public LinkLabel linkLabelNiz_klic_RefResolver;
        public LinkLabel linkLabelNiz_klic_RefResolver2;
        public Label labelNiz_klicError;
        public CheckBox checkBox_textBoxNiz_text;
        public TextBox textBoxNiz_text;
        public Label labelNiz_textError;
        public CheckBox checkBox_textBoxNiz_ident;
        public TextBox textBoxNiz_ident;
        public Label labelNiz_identError;
        public CheckBox checkBox_textBoxInfo_text;
        public TextBox textBoxInfo_text;
        public Label labelInfo_textError;
        unizfType model;
        ValidationProfile profile;
        public override ValidationProfile Profile {  get => profile;  set => profile = value;}
        public unizfType Model { get => model; set => model = value; }
        public override IValidatable Validatable { get => Model; }

        public UserControlUnizfType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((unizfType)model);
        }

        public void BindExact(unizfType model)
        {
            if (Model == model)
                return;
            Model = model;
            linkLabelExUnizfAny.Click += (o, e) =>
            {
                if (Model.unizfAny == null)
                    return;
                UserControlAnyType uc = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.unizfAny);
                FormDialog f = new FormDialog(uc) { Text = "firemní blok" };
                f.ShowDialog();
            };
            linkLabelNiz_klic_RefResolver.Click += (o, e) =>
            {
                if (Model.niz_klic_RefResolver == null)
                    return;
                UserControlEnahradyVetaType uc = new UserControlEnahradyVetaType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.niz_klic_RefResolver);
                FormDialog f = new FormDialog(uc) { Text = "náhrada, implantát, zařízení - klíč" };
                f.ShowDialog();
            };
            if (Model.unizfAny != null)
            {
                linkLabelExUnizfAny.BindExact(Model.unizfAny);
            }
            linkLabelExUnizfAny.Visible = checkBox_linkLabelExUnizfAny.Checked = Model.unizfAny != null; // LinkLabelEx ChildBind
            checkBox_linkLabelExUnizfAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExUnizfAny.Checked)
                {
                    linkLabelExUnizfAny.Visible = true;
                    if (Model.unizfAny == null)
                        Model.unizfAny = (AnyType)linkLabelExUnizfAny.Model ?? new AnyType();
                    linkLabelExUnizfAny.BindExact(Model.unizfAny);
                }
                else
                {
                    Model.unizfAny = null;
                    linkLabelExUnizfAny.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateNiz_klic, labelNiz_klicError);
            comboBoxTypedNiz_klic.DataSource = Model.niz_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();
            comboBoxTypedNiz_klic.SetValue(Model.niz_klic);
            comboBoxTypedNiz_klic.TextChanged += (o, e) => ComboBoxTypedNiz_klicChanged();
            comboBoxTypedNiz_klic.SelectedValueChanged += (o, e) => ComboBoxTypedNiz_klicChanged();
            SetValidationResult(Model.ValidateNiz_text, labelNiz_textError); // Validate Binder
            textBoxNiz_text.Text = Model.niz_text;
            checkBox_textBoxNiz_text.Checked = textBoxNiz_text.Enabled = Model.niz_text != null; // Presence
            textBoxNiz_text.TextChanged += (o, e) => TextBoxNiz_textChanged();
            textBoxNiz_text.KeyUp += (o, e) => TextBoxNiz_textChanged(); // Binder
            checkBox_textBoxNiz_text.CheckedChanged += (o, e) => // Presence
            {
                labelNiz_textError.Visible = textBoxNiz_text.Enabled = checkBox_textBoxNiz_text.Checked;
                if (checkBox_textBoxNiz_text.Checked)
                {
                    Model.niz_text = textBoxNiz_text.Text;
                    textBoxNiz_text.Select();
                }
                else
                    Model.niz_text = null;
            };
            textBoxNiz_text.Enabled = checkBox_textBoxNiz_text.Checked = Model.niz_text != null; // Presence
            SetValidationResult(Model.ValidateNiz_ident, labelNiz_identError); // Validate Binder
            textBoxNiz_ident.Text = Model.niz_ident;
            checkBox_textBoxNiz_ident.Checked = textBoxNiz_ident.Enabled = Model.niz_ident != null; // Presence
            textBoxNiz_ident.TextChanged += (o, e) => TextBoxNiz_identChanged();
            textBoxNiz_ident.KeyUp += (o, e) => TextBoxNiz_identChanged(); // Binder
            checkBox_textBoxNiz_ident.CheckedChanged += (o, e) => // Presence
            {
                labelNiz_identError.Visible = textBoxNiz_ident.Enabled = checkBox_textBoxNiz_ident.Checked;
                if (checkBox_textBoxNiz_ident.Checked)
                {
                    Model.niz_ident = textBoxNiz_ident.Text;
                    textBoxNiz_ident.Select();
                }
                else
                    Model.niz_ident = null;
            };
            textBoxNiz_ident.Enabled = checkBox_textBoxNiz_ident.Checked = Model.niz_ident != null; // Presence
            SetValidationResult(Model.ValidateInfo_text, labelInfo_textError); // Validate Binder
            textBoxInfo_text.Text = Model.info_text;
            checkBox_textBoxInfo_text.Checked = textBoxInfo_text.Enabled = Model.info_text != null; // Presence
            textBoxInfo_text.TextChanged += (o, e) => TextBoxInfo_textChanged();
            textBoxInfo_text.KeyUp += (o, e) => TextBoxInfo_textChanged(); // Binder
            checkBox_textBoxInfo_text.CheckedChanged += (o, e) => // Presence
            {
                labelInfo_textError.Visible = textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked;
                if (checkBox_textBoxInfo_text.Checked)
                {
                    Model.info_text = textBoxInfo_text.Text;
                    textBoxInfo_text.Select();
                }
                else
                    Model.info_text = null;
            };
            textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked = Model.info_text != null; // Presence
            model.PropertyChanged += ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void ComboBoxTypedNiz_klicChanged()
        {
            Model.niz_klic = comboBoxTypedNiz_klic.Value == "" ? null : comboBoxTypedNiz_klic.Value;
            SetValidationResult(Model.ValidateNiz_klic, labelNiz_klicError); // Validate ComboBoxTyped
        }

        public void TextBoxNiz_textChanged()
        {
            Model.niz_text = textBoxNiz_text.Text == "" ? null : textBoxNiz_text.Text;
            checkBox_textBoxNiz_text.Checked = Model.niz_text != null; // Presence of TextBox
            SetValidationResult(Model.ValidateNiz_text, labelNiz_textError); // Validate TextBox
        }

        public void TextBoxNiz_identChanged()
        {
            Model.niz_ident = textBoxNiz_ident.Text == "" ? null : textBoxNiz_ident.Text;
            checkBox_textBoxNiz_ident.Checked = Model.niz_ident != null; // Presence of TextBox
            SetValidationResult(Model.ValidateNiz_ident, labelNiz_identError); // Validate TextBox
        }

        public void TextBoxInfo_textChanged()
        {
            Model.info_text = textBoxInfo_text.Text == "" ? null : textBoxInfo_text.Text;
            checkBox_textBoxInfo_text.Checked = Model.info_text != null; // Presence of TextBox
            SetValidationResult(Model.ValidateInfo_text, labelInfo_textError); // Validate TextBox
        }

        void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "unizfAny")
            {
                checkBox_linkLabelExUnizfAny.Checked = Model.unizfAny != null;
                if (Model.unizfAny != null)
                    linkLabelExUnizfAny.BindExact(Model.unizfAny);
            }
            else if (e.PropertyName == "niz_klic")
            {
                comboBoxTypedNiz_klic.Value = Model.niz_klic;
                SetValidationResult(Model.ValidateNiz_klic, labelNiz_klicError);
            }
            else if (e.PropertyName == "niz_text")
            {
                textBoxNiz_text.Text = Model.niz_text;
                SetValidationResult(Model.ValidateNiz_text, labelNiz_textError);
            }
            else if (e.PropertyName == "niz_ident")
            {
                textBoxNiz_ident.Text = Model.niz_ident;
                SetValidationResult(Model.ValidateNiz_ident, labelNiz_identError);
            }
            else if (e.PropertyName == "info_text")
            {
                textBoxInfo_text.Text = Model.info_text;
                SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
            }
        }

        public void InitializeComponent()
        {
            this.checkBox_linkLabelExUnizfAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExUnizfAny = new obvaRel.Controls.LinkLabelEx();
            this.labelUnizfAnyError = new Label();
            this.label_comboBoxTypedNiz_klic = new Label();
            this.comboBoxTypedNiz_klic = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelNiz_klic_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelNiz_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelNiz_klicError = new Label();
            this.checkBox_textBoxNiz_text = new System.Windows.Forms.CheckBox();
            this.textBoxNiz_text = new System.Windows.Forms.TextBox();
            this.labelNiz_textError = new Label();
            this.checkBox_textBoxNiz_ident = new System.Windows.Forms.CheckBox();
            this.textBoxNiz_ident = new System.Windows.Forms.TextBox();
            this.labelNiz_identError = new Label();
            this.checkBox_textBoxInfo_text = new System.Windows.Forms.CheckBox();
            this.textBoxInfo_text = new System.Windows.Forms.TextBox();
            this.labelInfo_textError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExUnizfAny);
            this.Controls.Add(this.linkLabelExUnizfAny);
            this.Controls.Add(this.labelUnizfAnyError);
            this.Controls.Add(this.label_comboBoxTypedNiz_klic);
            this.Controls.Add(this.comboBoxTypedNiz_klic);
            this.Controls.Add(this.linkLabelNiz_klic_RefResolver);
            this.Controls.Add(this.linkLabelNiz_klic_RefResolver2);
            this.Controls.Add(this.labelNiz_klicError);
            this.Controls.Add(this.checkBox_textBoxNiz_text);
            this.Controls.Add(this.textBoxNiz_text);
            this.Controls.Add(this.labelNiz_textError);
            this.Controls.Add(this.checkBox_textBoxNiz_ident);
            this.Controls.Add(this.textBoxNiz_ident);
            this.Controls.Add(this.labelNiz_identError);
            this.Controls.Add(this.checkBox_textBoxInfo_text);
            this.Controls.Add(this.textBoxInfo_text);
            this.Controls.Add(this.labelInfo_textError);
            // 
            // checkBox_linkLabelExUnizfAny
            // 
            this.checkBox_linkLabelExUnizfAny.Name = "checkBox_linkLabelExUnizfAny";
            this.checkBox_linkLabelExUnizfAny.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExUnizfAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExUnizfAny.Text = "firemní blok";
            this.checkBox_linkLabelExUnizfAny.AutoEllipsis = true;
            this.checkBox_linkLabelExUnizfAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExUnizfAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExUnizfAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExUnizfAny
            // 
            this.linkLabelExUnizfAny.Name = "linkLabelExUnizfAny";
            this.linkLabelExUnizfAny.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExUnizfAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExUnizfAny.Text = "Zobrazit";
            this.linkLabelExUnizfAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExUnizfAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExUnizfAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUnizfAnyError
            // 
            this.labelUnizfAnyError.Name = "labelUnizfAnyError";
            this.labelUnizfAnyError.Location = new System.Drawing.Point(457, 5);
            this.labelUnizfAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelUnizfAnyError.AutoEllipsis = true;
            this.labelUnizfAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelUnizfAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUnizfAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedNiz_klic
            // 
            this.label_comboBoxTypedNiz_klic.Name = "label_comboBoxTypedNiz_klic";
            this.label_comboBoxTypedNiz_klic.Location = new System.Drawing.Point(5, 26);
            this.label_comboBoxTypedNiz_klic.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedNiz_klic.Text = "náhrada, implantát, zařízení - klíč";
            this.label_comboBoxTypedNiz_klic.AutoEllipsis = true;
            this.label_comboBoxTypedNiz_klic.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGD.htm#niz_klic_pok\">niz_klic - pokyny</a>");
            this.label_comboBoxTypedNiz_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedNiz_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedNiz_klic
            // 
            this.comboBoxTypedNiz_klic.Name = "comboBoxTypedNiz_klic";
            this.comboBoxTypedNiz_klic.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedNiz_klic.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedNiz_klic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedNiz_klic.DisplayMember = "Text";
            this.comboBoxTypedNiz_klic.ValueMember = "Value";
            this.comboBoxTypedNiz_klic.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGD.htm#niz_klic_pok\">niz_klic - pokyny</a>");
            this.comboBoxTypedNiz_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedNiz_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelNiz_klic_RefResolver
            // 
            this.linkLabelNiz_klic_RefResolver.Name = "linkLabelNiz_klic_RefResolver";
            this.linkLabelNiz_klic_RefResolver.Location = new System.Drawing.Point(457, 26);
            this.linkLabelNiz_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelNiz_klic_RefResolver.Text = "Zobrazit";
            this.linkLabelNiz_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelNiz_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelNiz_klic_RefResolver2
            // 
            this.linkLabelNiz_klic_RefResolver2.Name = "linkLabelNiz_klic_RefResolver2";
            this.linkLabelNiz_klic_RefResolver2.Location = new System.Drawing.Point(503, 26);
            this.linkLabelNiz_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelNiz_klic_RefResolver2.Text = "Vybrat";
            this.linkLabelNiz_klic_RefResolver2.Click += (o, e) =>
            {
                var items = FormItemSelector.SelectItems(Model.niz_klic_ValueSet, "niz_klic");
                if (items != null && items.Any())
                    Model.niz_klic = items.Select(x => x.klic).First();
            };
            this.linkLabelNiz_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelNiz_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNiz_klicError
            // 
            this.labelNiz_klicError.Name = "labelNiz_klicError";
            this.labelNiz_klicError.Location = new System.Drawing.Point(549, 26);
            this.labelNiz_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelNiz_klicError.AutoEllipsis = true;
            this.labelNiz_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelNiz_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNiz_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNiz_text
            // 
            this.checkBox_textBoxNiz_text.Name = "checkBox_textBoxNiz_text";
            this.checkBox_textBoxNiz_text.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxNiz_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNiz_text.Text = "náhrada, implantát, zařízení - text";
            this.checkBox_textBoxNiz_text.AutoEllipsis = true;
            this.checkBox_textBoxNiz_text.SetToolTip("pokyny: název z číselníku odpovídající sdělovanému \"niz_klic\"");
            this.checkBox_textBoxNiz_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNiz_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNiz_text
            // 
            this.textBoxNiz_text.Name = "textBoxNiz_text";
            this.textBoxNiz_text.Location = new System.Drawing.Point(156, 47);
            this.textBoxNiz_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxNiz_text.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNiz_text.SetToolTip("pokyny: název z číselníku odpovídající sdělovanému \"niz_klic\"");
            this.textBoxNiz_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNiz_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNiz_textError
            // 
            this.labelNiz_textError.Name = "labelNiz_textError";
            this.labelNiz_textError.Location = new System.Drawing.Point(457, 47);
            this.labelNiz_textError.Size = new System.Drawing.Size(150, 21);
            this.labelNiz_textError.AutoEllipsis = true;
            this.labelNiz_textError.ForeColor = System.Drawing.Color.Red;
            this.labelNiz_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNiz_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNiz_ident
            // 
            this.checkBox_textBoxNiz_ident.Name = "checkBox_textBoxNiz_ident";
            this.checkBox_textBoxNiz_ident.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxNiz_ident.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNiz_ident.Text = "identifikátor prostředku";
            this.checkBox_textBoxNiz_ident.AutoEllipsis = true;
            this.checkBox_textBoxNiz_ident.SetToolTip("pokyny: Normalizovaný identifikátor, např. UDI, dle nařízení EU 2017/745.");
            this.checkBox_textBoxNiz_ident.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNiz_ident.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNiz_ident
            // 
            this.textBoxNiz_ident.Name = "textBoxNiz_ident";
            this.textBoxNiz_ident.Location = new System.Drawing.Point(156, 68);
            this.textBoxNiz_ident.Size = new System.Drawing.Size(300, 21);
            this.textBoxNiz_ident.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxNiz_ident.SetToolTip("pokyny: Normalizovaný identifikátor, např. UDI, dle nařízení EU 2017/745.");
            this.textBoxNiz_ident.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNiz_ident.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNiz_identError
            // 
            this.labelNiz_identError.Name = "labelNiz_identError";
            this.labelNiz_identError.Location = new System.Drawing.Point(457, 68);
            this.labelNiz_identError.Size = new System.Drawing.Size(150, 21);
            this.labelNiz_identError.AutoEllipsis = true;
            this.labelNiz_identError.ForeColor = System.Drawing.Color.Red;
            this.labelNiz_identError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNiz_identError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxInfo_text
            // 
            this.checkBox_textBoxInfo_text.Name = "checkBox_textBoxInfo_text";
            this.checkBox_textBoxInfo_text.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxInfo_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxInfo_text.Text = "doplňující informace a poznámky";
            this.checkBox_textBoxInfo_text.AutoEllipsis = true;
            this.checkBox_textBoxInfo_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxInfo_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxInfo_text
            // 
            this.textBoxInfo_text.Name = "textBoxInfo_text";
            this.textBoxInfo_text.Location = new System.Drawing.Point(156, 89);
            this.textBoxInfo_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxInfo_text.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxInfo_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxInfo_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInfo_textError
            // 
            this.labelInfo_textError.Name = "labelInfo_textError";
            this.labelInfo_textError.Location = new System.Drawing.Point(457, 89);
            this.labelInfo_textError.Size = new System.Drawing.Size(150, 21);
            this.labelInfo_textError.AutoEllipsis = true;
            this.labelInfo_textError.ForeColor = System.Drawing.Color.Red;
            this.labelInfo_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInfo_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlUnizfType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 115);
            this.Name = "userControlUnizfType";
            this.Text = "userControlUnizfType";
            this.ResumeLayout(false);

        }

        public override string ToString()
        {
            return (new string[] {
                string.Concat(components),
                string.Concat(checkBox_linkLabelExUnizfAny),
                string.Concat(linkLabelExUnizfAny),
                string.Concat(labelUnizfAnyError),
                string.Concat(label_comboBoxTypedNiz_klic),
                string.Concat(comboBoxTypedNiz_klic),
                string.Concat(linkLabelNiz_klic_RefResolver),
                string.Concat(linkLabelNiz_klic_RefResolver2),
                string.Concat(labelNiz_klicError),
                string.Concat(checkBox_textBoxNiz_text),
                string.Concat(textBoxNiz_text),
                string.Concat(labelNiz_textError),
                string.Concat(checkBox_textBoxNiz_ident),
                string.Concat(textBoxNiz_ident),
                string.Concat(labelNiz_identError),
                string.Concat(checkBox_textBoxInfo_text),
                string.Concat(textBoxInfo_text),
                string.Concat(labelInfo_textError)})
            .Where(o => o != "").Join(", ");
        }
    }
}
