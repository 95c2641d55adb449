using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Numerics;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    public class UserControlKu_z_rdg_eType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExKuzrdgeAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExKuzrdgeAny;
        public System.Windows.Forms.Label labelKuzrdgeAnyError;

        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedProjekce;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedProjekce;
        public System.Windows.Forms.Label labelProjekceError;

        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxNapeti;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxNapeti;
        public System.Windows.Forms.Label labelNapetiError;

        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxProud;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxProud;
        public System.Windows.Forms.Label labelProudError;

        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxEl_mnozstvi;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxEl_mnozstvi;
        public System.Windows.Forms.Label labelEl_mnozstviError;

        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxDoba;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxDoba;
        public System.Windows.Forms.Label labelDobaError;

        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxKomprese;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxKomprese;
        public System.Windows.Forms.Label labelKompreseError;

        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxDavka_ozareni;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxDavka_ozareni;
        public System.Windows.Forms.Label labelDavka_ozareniError;
        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType boundModel;
        bool handlersAttached;
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType Model { get => boundModel; set => boundModel = value; }
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlKu_z_rdg_eType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType)model);
        }
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType model)
        {
            // no need to (re)bind
            if (Model == model) return;

            Model = model;

            // click edits anytype kuzrdge
            if (!handlersAttached) linkLabelExKuzrdgeAny.Click += (object o, EventArgs e) =>
            {
                if (Model.kuzrdgeAny == null) return;
                var uco = new UserControlAnyType() {Profile=Profile, Ctx = this.Ctx};
                uco.BindExact(Model.kuzrdgeAny);
                var dg = new obvaRel.Controls.FormDialog(uco) { Text = "firemní blok" };
                dg.ShowDialog();
            };
            // anytype kuzrdgeAny
            if (Model.kuzrdgeAny != null)
            {
                linkLabelExKuzrdgeAny.BindExact(Model.kuzrdgeAny);
            }
            checkBox_linkLabelExKuzrdgeAny.Checked = linkLabelExKuzrdgeAny.Visible = Model.kuzrdgeAny != null;
            if (!handlersAttached) checkBox_linkLabelExKuzrdgeAny.CheckedChanged += (object o, EventArgs e) =>
            {
                if (checkBox_linkLabelExKuzrdgeAny.Checked)
                {
                    linkLabelExKuzrdgeAny.Visible = true;
                    if (Model.kuzrdgeAny == null) Model.kuzrdgeAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuzrdgeAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExKuzrdgeAny.BindExact(Model.kuzrdgeAny);
                }
                else
                {
                    Model.kuzrdgeAny = null;
                    linkLabelExKuzrdgeAny.Visible = false;
                }
            };

            // projekce
            SetValidationResult(Model.ValidateProjekce, labelProjekceError);
            comboBoxTypedProjekce.Value = Model.projekce;
            comboBoxTypedProjekce.Visible = checkBox_comboBoxTypedProjekce.Checked = Model.projekce != null;
            if (!handlersAttached) comboBoxTypedProjekce.TextChanged += (object o, EventArgs e) => ComboBoxTypedProjekceChanged();
            if (!handlersAttached) comboBoxTypedProjekce.SelectedValueChanged += (object o, EventArgs e) => ComboBoxTypedProjekceChanged();
            if (!handlersAttached) checkBox_comboBoxTypedProjekce.CheckedChanged += (object e, EventArgs o) =>
            {
                labelProjekceError.Visible = comboBoxTypedProjekce.Visible = checkBox_comboBoxTypedProjekce.Checked;
                if (checkBox_comboBoxTypedProjekce.Checked)
                {
                    Model.projekce = comboBoxTypedProjekce.Value;
                    comboBoxTypedProjekce.Select();
                }
                else Model.projekce = null;
            };
            comboBoxTypedProjekce.Visible = checkBox_comboBoxTypedProjekce.Checked = Model.projekce != null;

            // napeti
            SetValidationResult(Model.ValidateNapeti, labelNapetiError);
            if (Model.napeti.HasValue) nullableSingleTextBoxNapeti.Value = Model.napeti.Value;
            nullableSingleTextBoxNapeti.Enabled = checkBox_nullableSingleTextBoxNapeti.Checked = Model.napeti.HasValue;
            if (!handlersAttached) nullableSingleTextBoxNapeti.TextChanged += (object o, EventArgs e) => NullableSingleTextBoxNapetiChanged();
            if (!handlersAttached) nullableSingleTextBoxNapeti.KeyUp += (object o, KeyEventArgs e) => NullableSingleTextBoxNapetiChanged();
            if (!handlersAttached) checkBox_nullableSingleTextBoxNapeti.CheckedChanged += (object e, EventArgs o) =>
            {
                labelNapetiError.Visible = nullableSingleTextBoxNapeti.Enabled = checkBox_nullableSingleTextBoxNapeti.Checked;
                if (checkBox_nullableSingleTextBoxNapeti.Checked)
                {
                    Model.napeti = nullableSingleTextBoxNapeti.Value;
                    nullableSingleTextBoxNapeti.Select();
                }
                else Model.napeti = null;
            };
            nullableSingleTextBoxNapeti.Enabled = checkBox_nullableSingleTextBoxNapeti.Checked = Model.napeti.HasValue;

            // proud
            SetValidationResult(Model.ValidateProud, labelProudError);
            if (Model.proud.HasValue) nullableSingleTextBoxProud.Value = Model.proud.Value;
            nullableSingleTextBoxProud.Enabled = checkBox_nullableSingleTextBoxProud.Checked = Model.proud.HasValue;
            if (!handlersAttached) nullableSingleTextBoxProud.TextChanged += (object o, EventArgs e) => NullableSingleTextBoxProudChanged();
            if (!handlersAttached) nullableSingleTextBoxProud.KeyUp += (object o, KeyEventArgs e) => NullableSingleTextBoxProudChanged();
            if (!handlersAttached) checkBox_nullableSingleTextBoxProud.CheckedChanged += (object e, EventArgs o) =>
            {
                labelProudError.Visible = nullableSingleTextBoxProud.Enabled = checkBox_nullableSingleTextBoxProud.Checked;
                if (checkBox_nullableSingleTextBoxProud.Checked)
                {
                    Model.proud = nullableSingleTextBoxProud.Value;
                    nullableSingleTextBoxProud.Select();
                }
                else Model.proud = null;
            };
            nullableSingleTextBoxProud.Enabled = checkBox_nullableSingleTextBoxProud.Checked = Model.proud.HasValue;

            // el_mnozstvi
            SetValidationResult(Model.ValidateEl_mnozstvi, labelEl_mnozstviError);
            if (Model.el_mnozstvi.HasValue) nullableSingleTextBoxEl_mnozstvi.Value = Model.el_mnozstvi.Value;
            nullableSingleTextBoxEl_mnozstvi.Enabled = checkBox_nullableSingleTextBoxEl_mnozstvi.Checked = Model.el_mnozstvi.HasValue;
            if (!handlersAttached) nullableSingleTextBoxEl_mnozstvi.TextChanged += (object o, EventArgs e) => NullableSingleTextBoxEl_mnozstviChanged();
            if (!handlersAttached) nullableSingleTextBoxEl_mnozstvi.KeyUp += (object o, KeyEventArgs e) => NullableSingleTextBoxEl_mnozstviChanged();
            if (!handlersAttached) checkBox_nullableSingleTextBoxEl_mnozstvi.CheckedChanged += (object e, EventArgs o) =>
            {
                labelEl_mnozstviError.Visible = nullableSingleTextBoxEl_mnozstvi.Enabled = checkBox_nullableSingleTextBoxEl_mnozstvi.Checked;
                if (checkBox_nullableSingleTextBoxEl_mnozstvi.Checked)
                {
                    Model.el_mnozstvi = nullableSingleTextBoxEl_mnozstvi.Value;
                    nullableSingleTextBoxEl_mnozstvi.Select();
                }
                else Model.el_mnozstvi = null;
            };
            nullableSingleTextBoxEl_mnozstvi.Enabled = checkBox_nullableSingleTextBoxEl_mnozstvi.Checked = Model.el_mnozstvi.HasValue;

            // doba
            SetValidationResult(Model.ValidateDoba, labelDobaError);
            if (Model.doba.HasValue) nullableSingleTextBoxDoba.Value = Model.doba.Value;
            nullableSingleTextBoxDoba.Enabled = checkBox_nullableSingleTextBoxDoba.Checked = Model.doba.HasValue;
            if (!handlersAttached) nullableSingleTextBoxDoba.TextChanged += (object o, EventArgs e) => NullableSingleTextBoxDobaChanged();
            if (!handlersAttached) nullableSingleTextBoxDoba.KeyUp += (object o, KeyEventArgs e) => NullableSingleTextBoxDobaChanged();
            if (!handlersAttached) checkBox_nullableSingleTextBoxDoba.CheckedChanged += (object e, EventArgs o) =>
            {
                labelDobaError.Visible = nullableSingleTextBoxDoba.Enabled = checkBox_nullableSingleTextBoxDoba.Checked;
                if (checkBox_nullableSingleTextBoxDoba.Checked)
                {
                    Model.doba = nullableSingleTextBoxDoba.Value;
                    nullableSingleTextBoxDoba.Select();
                }
                else Model.doba = null;
            };
            nullableSingleTextBoxDoba.Enabled = checkBox_nullableSingleTextBoxDoba.Checked = Model.doba.HasValue;

            // komprese
            SetValidationResult(Model.ValidateKomprese, labelKompreseError);
            if (Model.komprese.HasValue) nullableSingleTextBoxKomprese.Value = Model.komprese.Value;
            nullableSingleTextBoxKomprese.Enabled = checkBox_nullableSingleTextBoxKomprese.Checked = Model.komprese.HasValue;
            if (!handlersAttached) nullableSingleTextBoxKomprese.TextChanged += (object o, EventArgs e) => NullableSingleTextBoxKompreseChanged();
            if (!handlersAttached) nullableSingleTextBoxKomprese.KeyUp += (object o, KeyEventArgs e) => NullableSingleTextBoxKompreseChanged();
            if (!handlersAttached) checkBox_nullableSingleTextBoxKomprese.CheckedChanged += (object e, EventArgs o) =>
            {
                labelKompreseError.Visible = nullableSingleTextBoxKomprese.Enabled = checkBox_nullableSingleTextBoxKomprese.Checked;
                if (checkBox_nullableSingleTextBoxKomprese.Checked)
                {
                    Model.komprese = nullableSingleTextBoxKomprese.Value;
                    nullableSingleTextBoxKomprese.Select();
                }
                else Model.komprese = null;
            };
            nullableSingleTextBoxKomprese.Enabled = checkBox_nullableSingleTextBoxKomprese.Checked = Model.komprese.HasValue;

            // davka_ozareni
            SetValidationResult(Model.ValidateDavka_ozareni, labelDavka_ozareniError);
            if (Model.davka_ozareni.HasValue) nullableSingleTextBoxDavka_ozareni.Value = Model.davka_ozareni.Value;
            nullableSingleTextBoxDavka_ozareni.Enabled = checkBox_nullableSingleTextBoxDavka_ozareni.Checked = Model.davka_ozareni.HasValue;
            if (!handlersAttached) nullableSingleTextBoxDavka_ozareni.TextChanged += (object o, EventArgs e) => NullableSingleTextBoxDavka_ozareniChanged();
            if (!handlersAttached) nullableSingleTextBoxDavka_ozareni.KeyUp += (object o, KeyEventArgs e) => NullableSingleTextBoxDavka_ozareniChanged();
            if (!handlersAttached) checkBox_nullableSingleTextBoxDavka_ozareni.CheckedChanged += (object e, EventArgs o) =>
            {
                labelDavka_ozareniError.Visible = nullableSingleTextBoxDavka_ozareni.Enabled = checkBox_nullableSingleTextBoxDavka_ozareni.Checked;
                if (checkBox_nullableSingleTextBoxDavka_ozareni.Checked)
                {
                    Model.davka_ozareni = nullableSingleTextBoxDavka_ozareni.Value;
                    nullableSingleTextBoxDavka_ozareni.Select();
                }
                else Model.davka_ozareni = null;
            };
            nullableSingleTextBoxDavka_ozareni.Enabled = checkBox_nullableSingleTextBoxDavka_ozareni.Checked = Model.davka_ozareni.HasValue;
            handlersAttached = true;
            model.PropertyChanged += (object o, PropertyChangedEventArgs e) =>
            {
                // kuzrdgeAny: "Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType"
                if (e.PropertyName == "kuzrdgeAny")
                {
                    checkBox_linkLabelExKuzrdgeAny.Checked = Model.kuzrdgeAny != null;
                    if (Model.kuzrdgeAny != null) linkLabelExKuzrdgeAny.BindExact(Model.kuzrdgeAny);
                }
                else if (e.PropertyName == "projekce")
                {
                comboBoxTypedProjekce.Value = Model.projekce;
                SetValidationResult(Model.ValidateProjekce, labelProjekceError);
                }
                else if (e.PropertyName == "napeti")
                {
                nullableSingleTextBoxNapeti.Value = Model.napeti;
                SetValidationResult(Model.ValidateNapeti, labelNapetiError);
                }
                else if (e.PropertyName == "proud")
                {
                nullableSingleTextBoxProud.Value = Model.proud;
                SetValidationResult(Model.ValidateProud, labelProudError);
                }
                else if (e.PropertyName == "el_mnozstvi")
                {
                nullableSingleTextBoxEl_mnozstvi.Value = Model.el_mnozstvi;
                SetValidationResult(Model.ValidateEl_mnozstvi, labelEl_mnozstviError);
                }
                else if (e.PropertyName == "doba")
                {
                nullableSingleTextBoxDoba.Value = Model.doba;
                SetValidationResult(Model.ValidateDoba, labelDobaError);
                }
                else if (e.PropertyName == "komprese")
                {
                nullableSingleTextBoxKomprese.Value = Model.komprese;
                SetValidationResult(Model.ValidateKomprese, labelKompreseError);
                }
                else if (e.PropertyName == "davka_ozareni")
                {
                nullableSingleTextBoxDavka_ozareni.Value = Model.davka_ozareni;
                SetValidationResult(Model.ValidateDavka_ozareni, labelDavka_ozareniError);
                }
            };

            VerticalFlowLayout.DoLayout(this);

            OnBound();
        }
        public void ComboBoxTypedProjekceChanged()
        {
            Model.projekce = comboBoxTypedProjekce.Value == "" ? null : comboBoxTypedProjekce.Value;
            checkBox_comboBoxTypedProjekce.Checked = Model.projekce != null;
            SetValidationResult(Model.ValidateProjekce, labelProjekceError);
        }
        public void NullableSingleTextBoxNapetiChanged()
        {
            Model.napeti = nullableSingleTextBoxNapeti.Value;
            checkBox_nullableSingleTextBoxNapeti.Checked = Model.napeti.HasValue;
            SetValidationResult(Model.ValidateNapeti, labelNapetiError);
        }
        public void NullableSingleTextBoxProudChanged()
        {
            Model.proud = nullableSingleTextBoxProud.Value;
            checkBox_nullableSingleTextBoxProud.Checked = Model.proud.HasValue;
            SetValidationResult(Model.ValidateProud, labelProudError);
        }
        public void NullableSingleTextBoxEl_mnozstviChanged()
        {
            Model.el_mnozstvi = nullableSingleTextBoxEl_mnozstvi.Value;
            checkBox_nullableSingleTextBoxEl_mnozstvi.Checked = Model.el_mnozstvi.HasValue;
            SetValidationResult(Model.ValidateEl_mnozstvi, labelEl_mnozstviError);
        }
        public void NullableSingleTextBoxDobaChanged()
        {
            Model.doba = nullableSingleTextBoxDoba.Value;
            checkBox_nullableSingleTextBoxDoba.Checked = Model.doba.HasValue;
            SetValidationResult(Model.ValidateDoba, labelDobaError);
        }
        public void NullableSingleTextBoxKompreseChanged()
        {
            Model.komprese = nullableSingleTextBoxKomprese.Value;
            checkBox_nullableSingleTextBoxKomprese.Checked = Model.komprese.HasValue;
            SetValidationResult(Model.ValidateKomprese, labelKompreseError);
        }
        public void NullableSingleTextBoxDavka_ozareniChanged()
        {
            Model.davka_ozareni = nullableSingleTextBoxDavka_ozareni.Value;
            checkBox_nullableSingleTextBoxDavka_ozareni.Checked = Model.davka_ozareni.HasValue;
            SetValidationResult(Model.ValidateDavka_ozareni, labelDavka_ozareniError);
        }
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExKuzrdgeAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExKuzrdgeAny = new obvaRel.Controls.LinkLabelEx();
            this.labelKuzrdgeAnyError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedProjekce = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedProjekce = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelProjekceError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxNapeti = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxNapeti = new obvaRel.Controls.NullableSingleTextBox();
            this.labelNapetiError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxProud = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxProud = new obvaRel.Controls.NullableSingleTextBox();
            this.labelProudError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxEl_mnozstvi = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxEl_mnozstvi = new obvaRel.Controls.NullableSingleTextBox();
            this.labelEl_mnozstviError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxDoba = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxDoba = new obvaRel.Controls.NullableSingleTextBox();
            this.labelDobaError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxKomprese = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxKomprese = new obvaRel.Controls.NullableSingleTextBox();
            this.labelKompreseError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxDavka_ozareni = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxDavka_ozareni = new obvaRel.Controls.NullableSingleTextBox();
            this.labelDavka_ozareniError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExKuzrdgeAny);
            this.Controls.Add(this.linkLabelExKuzrdgeAny);
            this.Controls.Add(this.labelKuzrdgeAnyError);
            this.Controls.Add(this.checkBox_comboBoxTypedProjekce);
            this.Controls.Add(this.comboBoxTypedProjekce);
            this.Controls.Add(this.labelProjekceError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxNapeti);
            this.Controls.Add(this.nullableSingleTextBoxNapeti);
            this.Controls.Add(this.labelNapetiError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxProud);
            this.Controls.Add(this.nullableSingleTextBoxProud);
            this.Controls.Add(this.labelProudError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxEl_mnozstvi);
            this.Controls.Add(this.nullableSingleTextBoxEl_mnozstvi);
            this.Controls.Add(this.labelEl_mnozstviError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxDoba);
            this.Controls.Add(this.nullableSingleTextBoxDoba);
            this.Controls.Add(this.labelDobaError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxKomprese);
            this.Controls.Add(this.nullableSingleTextBoxKomprese);
            this.Controls.Add(this.labelKompreseError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxDavka_ozareni);
            this.Controls.Add(this.nullableSingleTextBoxDavka_ozareni);
            this.Controls.Add(this.labelDavka_ozareniError);
            // 
            // checkBox_linkLabelExKuzrdgeAny
            // 
            this.checkBox_linkLabelExKuzrdgeAny.Name = "checkBox_linkLabelExKuzrdgeAny";
            this.checkBox_linkLabelExKuzrdgeAny.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExKuzrdgeAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKuzrdgeAny.Text = "firemní blok";
            this.checkBox_linkLabelExKuzrdgeAny.AutoEllipsis = true;
            this.checkBox_linkLabelExKuzrdgeAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExKuzrdgeAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKuzrdgeAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKuzrdgeAny
            // 
            this.linkLabelExKuzrdgeAny.Name = "linkLabelExKuzrdgeAny";
            this.linkLabelExKuzrdgeAny.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExKuzrdgeAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKuzrdgeAny.Text = "Zobrazit";
            this.linkLabelExKuzrdgeAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExKuzrdgeAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKuzrdgeAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKuzrdgeAnyError
            // 
            this.labelKuzrdgeAnyError.Name = "labelKuzrdgeAnyError";
            this.labelKuzrdgeAnyError.Location = new System.Drawing.Point(457, 5);
            this.labelKuzrdgeAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelKuzrdgeAnyError.AutoEllipsis = true;
            this.labelKuzrdgeAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelKuzrdgeAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKuzrdgeAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedProjekce
            // 
            this.checkBox_comboBoxTypedProjekce.Name = "checkBox_comboBoxTypedProjekce";
            this.checkBox_comboBoxTypedProjekce.Location = new System.Drawing.Point(5, 26);
            this.checkBox_comboBoxTypedProjekce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedProjekce.Text = "projekce";
            this.checkBox_comboBoxTypedProjekce.AutoEllipsis = true;
            this.checkBox_comboBoxTypedProjekce.SetToolTip("poznámky: směr ozáření");
            this.checkBox_comboBoxTypedProjekce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedProjekce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedProjekce
            // 
            this.comboBoxTypedProjekce.Name = "comboBoxTypedProjekce";
            this.comboBoxTypedProjekce.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedProjekce.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedProjekce.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue{Value=null, Text=""},
                    new obvaRel.Controls.TextValue{Value="PA", Text="posterior-anterior projection"},
                    new obvaRel.Controls.TextValue{Value="LAT", Text="lateral projection"},
                    new obvaRel.Controls.TextValue{Value="LSJ", Text="lumbo-sacral-joint"},
                    new obvaRel.Controls.TextValue{Value="AP", Text="anterior-posterior projection"},
                    new obvaRel.Controls.TextValue{Value="Periapical", Text="intraoral"},
                    new obvaRel.Controls.TextValue{Value="CC", Text="cranio-caudal projection"}
                };
            this.comboBoxTypedProjekce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedProjekce.DisplayMember = "Text";
            this.comboBoxTypedProjekce.ValueMember = "Value";
            this.comboBoxTypedProjekce.SetToolTip("poznámky: směr ozáření");
            this.comboBoxTypedProjekce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedProjekce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelProjekceError
            // 
            this.labelProjekceError.Name = "labelProjekceError";
            this.labelProjekceError.Location = new System.Drawing.Point(457, 26);
            this.labelProjekceError.Size = new System.Drawing.Size(150, 21);
            this.labelProjekceError.AutoEllipsis = true;
            this.labelProjekceError.ForeColor = System.Drawing.Color.Red;
            this.labelProjekceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelProjekceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxNapeti
            // 
            this.checkBox_nullableSingleTextBoxNapeti.Name = "checkBox_nullableSingleTextBoxNapeti";
            this.checkBox_nullableSingleTextBoxNapeti.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableSingleTextBoxNapeti.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxNapeti.Text = "napětí [kV]";
            this.checkBox_nullableSingleTextBoxNapeti.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxNapeti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxNapeti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxNapeti
            // 
            this.nullableSingleTextBoxNapeti.Name = "nullableSingleTextBoxNapeti";
            this.nullableSingleTextBoxNapeti.Location = new System.Drawing.Point(156, 47);
            this.nullableSingleTextBoxNapeti.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxNapeti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxNapeti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxNapeti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNapetiError
            // 
            this.labelNapetiError.Name = "labelNapetiError";
            this.labelNapetiError.Location = new System.Drawing.Point(457, 47);
            this.labelNapetiError.Size = new System.Drawing.Size(150, 21);
            this.labelNapetiError.AutoEllipsis = true;
            this.labelNapetiError.ForeColor = System.Drawing.Color.Red;
            this.labelNapetiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNapetiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxProud
            // 
            this.checkBox_nullableSingleTextBoxProud.Name = "checkBox_nullableSingleTextBoxProud";
            this.checkBox_nullableSingleTextBoxProud.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableSingleTextBoxProud.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxProud.Text = "proud [mA]";
            this.checkBox_nullableSingleTextBoxProud.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxProud.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxProud.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxProud
            // 
            this.nullableSingleTextBoxProud.Name = "nullableSingleTextBoxProud";
            this.nullableSingleTextBoxProud.Location = new System.Drawing.Point(156, 68);
            this.nullableSingleTextBoxProud.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxProud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxProud.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxProud.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelProudError
            // 
            this.labelProudError.Name = "labelProudError";
            this.labelProudError.Location = new System.Drawing.Point(457, 68);
            this.labelProudError.Size = new System.Drawing.Size(150, 21);
            this.labelProudError.AutoEllipsis = true;
            this.labelProudError.ForeColor = System.Drawing.Color.Red;
            this.labelProudError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelProudError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxEl_mnozstvi
            // 
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.Name = "checkBox_nullableSingleTextBoxEl_mnozstvi";
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.Text = "el. množství [mAs]";
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxEl_mnozstvi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxEl_mnozstvi
            // 
            this.nullableSingleTextBoxEl_mnozstvi.Name = "nullableSingleTextBoxEl_mnozstvi";
            this.nullableSingleTextBoxEl_mnozstvi.Location = new System.Drawing.Point(156, 89);
            this.nullableSingleTextBoxEl_mnozstvi.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxEl_mnozstvi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxEl_mnozstvi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxEl_mnozstvi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEl_mnozstviError
            // 
            this.labelEl_mnozstviError.Name = "labelEl_mnozstviError";
            this.labelEl_mnozstviError.Location = new System.Drawing.Point(457, 89);
            this.labelEl_mnozstviError.Size = new System.Drawing.Size(150, 21);
            this.labelEl_mnozstviError.AutoEllipsis = true;
            this.labelEl_mnozstviError.ForeColor = System.Drawing.Color.Red;
            this.labelEl_mnozstviError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEl_mnozstviError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxDoba
            // 
            this.checkBox_nullableSingleTextBoxDoba.Name = "checkBox_nullableSingleTextBoxDoba";
            this.checkBox_nullableSingleTextBoxDoba.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableSingleTextBoxDoba.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxDoba.Text = "doba expozice [sec]";
            this.checkBox_nullableSingleTextBoxDoba.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxDoba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxDoba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxDoba
            // 
            this.nullableSingleTextBoxDoba.Name = "nullableSingleTextBoxDoba";
            this.nullableSingleTextBoxDoba.Location = new System.Drawing.Point(156, 110);
            this.nullableSingleTextBoxDoba.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxDoba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxDoba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxDoba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDobaError
            // 
            this.labelDobaError.Name = "labelDobaError";
            this.labelDobaError.Location = new System.Drawing.Point(457, 110);
            this.labelDobaError.Size = new System.Drawing.Size(150, 21);
            this.labelDobaError.AutoEllipsis = true;
            this.labelDobaError.ForeColor = System.Drawing.Color.Red;
            this.labelDobaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDobaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxKomprese
            // 
            this.checkBox_nullableSingleTextBoxKomprese.Name = "checkBox_nullableSingleTextBoxKomprese";
            this.checkBox_nullableSingleTextBoxKomprese.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableSingleTextBoxKomprese.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxKomprese.Text = "komprese [N]";
            this.checkBox_nullableSingleTextBoxKomprese.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxKomprese.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxKomprese.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxKomprese
            // 
            this.nullableSingleTextBoxKomprese.Name = "nullableSingleTextBoxKomprese";
            this.nullableSingleTextBoxKomprese.Location = new System.Drawing.Point(156, 131);
            this.nullableSingleTextBoxKomprese.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxKomprese.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxKomprese.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxKomprese.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKompreseError
            // 
            this.labelKompreseError.Name = "labelKompreseError";
            this.labelKompreseError.Location = new System.Drawing.Point(457, 131);
            this.labelKompreseError.Size = new System.Drawing.Size(150, 21);
            this.labelKompreseError.AutoEllipsis = true;
            this.labelKompreseError.ForeColor = System.Drawing.Color.Red;
            this.labelKompreseError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKompreseError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxDavka_ozareni
            // 
            this.checkBox_nullableSingleTextBoxDavka_ozareni.Name = "checkBox_nullableSingleTextBoxDavka_ozareni";
            this.checkBox_nullableSingleTextBoxDavka_ozareni.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableSingleTextBoxDavka_ozareni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxDavka_ozareni.Text = "dávka ozáření [mSv]";
            this.checkBox_nullableSingleTextBoxDavka_ozareni.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxDavka_ozareni.SetToolTip("poznámky: efektivní dávka ozáření při expozici");
            this.checkBox_nullableSingleTextBoxDavka_ozareni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxDavka_ozareni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxDavka_ozareni
            // 
            this.nullableSingleTextBoxDavka_ozareni.Name = "nullableSingleTextBoxDavka_ozareni";
            this.nullableSingleTextBoxDavka_ozareni.Location = new System.Drawing.Point(156, 152);
            this.nullableSingleTextBoxDavka_ozareni.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxDavka_ozareni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxDavka_ozareni.SetToolTip("poznámky: efektivní dávka ozáření při expozici");
            this.nullableSingleTextBoxDavka_ozareni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxDavka_ozareni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDavka_ozareniError
            // 
            this.labelDavka_ozareniError.Name = "labelDavka_ozareniError";
            this.labelDavka_ozareniError.Location = new System.Drawing.Point(457, 152);
            this.labelDavka_ozareniError.Size = new System.Drawing.Size(150, 21);
            this.labelDavka_ozareniError.AutoEllipsis = true;
            this.labelDavka_ozareniError.ForeColor = System.Drawing.Color.Red;
            this.labelDavka_ozareniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDavka_ozareniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlKu_z_rdg_eType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Name = "userControlKu_z_rdg_eType";
            this.Text = "userControlKu_z_rdg_eType";
            this.ResumeLayout(false);

        }
        public override string ToString()
        {
            return new string[] { (components)+"",(checkBox_linkLabelExKuzrdgeAny)+"",(linkLabelExKuzrdgeAny)+"",(labelKuzrdgeAnyError)+"",(checkBox_comboBoxTypedProjekce)+"",(comboBoxTypedProjekce)+"",(labelProjekceError)+"",(checkBox_nullableSingleTextBoxNapeti)+"",(nullableSingleTextBoxNapeti)+"",(labelNapetiError)+"",(checkBox_nullableSingleTextBoxProud)+"",(nullableSingleTextBoxProud)+"",(labelProudError)+"",(checkBox_nullableSingleTextBoxEl_mnozstvi)+"",(nullableSingleTextBoxEl_mnozstvi)+"",(labelEl_mnozstviError)+"",(checkBox_nullableSingleTextBoxDoba)+"",(nullableSingleTextBoxDoba)+"",(labelDobaError)+"",(checkBox_nullableSingleTextBoxKomprese)+"",(nullableSingleTextBoxKomprese)+"",(labelKompreseError)+"",(checkBox_nullableSingleTextBoxDavka_ozareni)+"",(nullableSingleTextBoxDavka_ozareni)+"",(labelDavka_ozareniError)+"" }.Where(o => o != "").Join(", ");
        }
    }
}
