using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControlNkrpType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
        public Label label_linkLabelExPacient;
        public LinkLabelEx linkLabelExPacient;
        public Label labelPacientError;
        public Label label_linkLabelExPrijem;
        public LinkLabelEx linkLabelExPrijem;
        public Label labelPrijemError;
        public Label label_linkLabelExKardialni;
        public LinkLabelEx linkLabelExKardialni;
        public Label labelKardialniError;
        public Label label_linkLabelExPredchozi;
        public LinkLabelEx linkLabelExPredchozi;
        public Label labelPredchoziError;
        public Label label_linkLabelExRizikove;
        public LinkLabelEx linkLabelExRizikove;
        public Label labelRizikoveError;
        public Label label_linkLabelExSrdecni;
        public LinkLabelEx linkLabelExSrdecni;
        public Label labelSrdecniError;
        public Label label_linkLabelExPredoperacni;
        public LinkLabelEx linkLabelExPredoperacni;
        public Label labelPredoperacniError;
        public Label label_linkLabelExZahajeni;
        public LinkLabelEx linkLabelExZahajeni;
        public Label labelZahajeniError;
        public Label label_linkLabelExBypass;
        public LinkLabelEx linkLabelExBypass;
        public Label labelBypassError;
        public Label label_linkLabelExChlopen;
        public LinkLabelEx linkLabelExChlopen;
        public Label labelChlopenError;
        public Label label_linkLabelExIntervence;
        public LinkLabelEx linkLabelExIntervence;
        public Label labelIntervenceError;
        public Label label_linkLabelExMo;
        public LinkLabelEx linkLabelExMo;
        public Label labelMoError;
        public Label label_linkLabelExPooperacni;
        public LinkLabelEx linkLabelExPooperacni;
        public Label labelPooperacniError;
        public Label label_textBoxUzavren;
        public TextBox textBoxUzavren;
        public Label labelUzavrenError;

        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpType boundModel;
        private bool handlersAttached;
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpType Model { get { return boundModel; } set { boundModel = value; } }
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        private obvaRel.Xsd.ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get { return this.profile; } set { this.profile = value; } }

        public UserControlNkrpType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpType model)
        {
            if (this.Model == model) return; this.Model = model;
            bool attachHandlers = !handlersAttached; handlersAttached = true;
            if (attachHandlers) {
            linkLabelExPacient.Click += (o, e) => { if (this.Model.pacient == null) return; UserControlNkrppacType userControl = new UserControlNkrppacType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.pacient); FormDialog formDialog = new FormDialog(userControl) { Text = "pacient" }; formDialog.ShowDialog(); };
            linkLabelExPrijem.Click += (o, e) => { if (this.Model.prijem == null) return; UserControlNkrpprjType userControl = new UserControlNkrpprjType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.prijem); FormDialog formDialog = new FormDialog(userControl) { Text = "prijem" }; formDialog.ShowDialog(); };
            linkLabelExKardialni.Click += (o, e) => { if (this.Model.kardialni == null) return; UserControlNkrpkarType userControl = new UserControlNkrpkarType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.kardialni); FormDialog formDialog = new FormDialog(userControl) { Text = "kardialni" }; formDialog.ShowDialog(); };
            linkLabelExPredchozi.Click += (o, e) => { if (this.Model.predchozi == null) return; UserControlNkrppreType userControl = new UserControlNkrppreType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.predchozi); FormDialog formDialog = new FormDialog(userControl) { Text = "predchozi" }; formDialog.ShowDialog(); };
            linkLabelExRizikove.Click += (o, e) => { if (this.Model.rizikove == null) return; UserControlNkrprizType userControl = new UserControlNkrprizType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.rizikove); FormDialog formDialog = new FormDialog(userControl) { Text = "rizikove" }; formDialog.ShowDialog(); };
            linkLabelExSrdecni.Click += (o, e) => { if (this.Model.srdecni == null) return; UserControlNkrpsrdType userControl = new UserControlNkrpsrdType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.srdecni); FormDialog formDialog = new FormDialog(userControl) { Text = "srdecni" }; formDialog.ShowDialog(); };
            linkLabelExPredoperacni.Click += (o, e) => { if (this.Model.predoperacni == null) return; UserControlNkrppredType userControl = new UserControlNkrppredType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.predoperacni); FormDialog formDialog = new FormDialog(userControl) { Text = "predoperacni" }; formDialog.ShowDialog(); };
            linkLabelExZahajeni.Click += (o, e) => { if (this.Model.zahajeni == null) return; UserControlNkrpzahopType userControl = new UserControlNkrpzahopType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.zahajeni); FormDialog formDialog = new FormDialog(userControl) { Text = "zahajeni" }; formDialog.ShowDialog(); };
            linkLabelExBypass.Click += (o, e) => { if (this.Model.bypass == null) return; UserControlNkrpbypassType userControl = new UserControlNkrpbypassType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.bypass); FormDialog formDialog = new FormDialog(userControl) { Text = "bypass" }; formDialog.ShowDialog(); };
            linkLabelExChlopen.Click += (o, e) => { if (this.Model.chlopen == null) return; UserControlNkrpchlType userControl = new UserControlNkrpchlType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.chlopen); FormDialog formDialog = new FormDialog(userControl) { Text = "chlopen" }; formDialog.ShowDialog(); };
            linkLabelExIntervence.Click += (o, e) => { if (this.Model.intervence == null) return; UserControlNkrpintType userControl = new UserControlNkrpintType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.intervence); FormDialog formDialog = new FormDialog(userControl) { Text = "intervence" }; formDialog.ShowDialog(); };
            linkLabelExMo.Click += (o, e) => { if (this.Model.mo == null) return; UserControlNkrpmoType userControl = new UserControlNkrpmoType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.mo); FormDialog formDialog = new FormDialog(userControl) { Text = "mo" }; formDialog.ShowDialog(); };
            linkLabelExPooperacni.Click += (o, e) => { if (this.Model.pooperacni == null) return; UserControlNkrpoopType userControl = new UserControlNkrpoopType { Profile = this.Profile, Ctx = this.Ctx }; userControl.BindExact(this.Model.pooperacni); FormDialog formDialog = new FormDialog(userControl) { Text = "pooperacni" }; formDialog.ShowDialog(); };


            }
            linkLabelExPacient.BindExact(this.Model.pacient);
            linkLabelExPrijem.BindExact(this.Model.prijem);
            linkLabelExKardialni.BindExact(this.Model.kardialni);
            linkLabelExPredchozi.BindExact(this.Model.predchozi);
            linkLabelExRizikove.BindExact(this.Model.rizikove);
            linkLabelExSrdecni.BindExact(this.Model.srdecni);
            linkLabelExPredoperacni.BindExact(this.Model.predoperacni);
            linkLabelExZahajeni.BindExact(this.Model.zahajeni);
            linkLabelExBypass.BindExact(this.Model.bypass);
            linkLabelExChlopen.BindExact(this.Model.chlopen);
            linkLabelExIntervence.BindExact(this.Model.intervence);
            linkLabelExMo.BindExact(this.Model.mo);
            linkLabelExPooperacni.BindExact(this.Model.pooperacni);
            SetValidationResult(Model.ValidateUzavren, labelUzavrenError);
            textBoxUzavren.Text = this.Model.uzavren;
            if (attachHandlers) { textBoxUzavren.TextChanged += (o, e) => TextBoxUzavrenChanged(); textBoxUzavren.KeyUp += (o, e) => TextBoxUzavrenChanged(); }


            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxUzavrenChanged() { Model.uzavren = textBoxUzavren.Text == "" ? (string)null : textBoxUzavren.Text; SetValidationResult(Model.ValidateUzavren, labelUzavrenError); }

        public void InitializeComponent()
        {
            this.label_linkLabelExPacient = new System.Windows.Forms.Label();
            this.linkLabelExPacient = new obvaRel.Controls.LinkLabelEx();
            this.labelPacientError = new System.Windows.Forms.Label();
            this.label_linkLabelExPrijem = new System.Windows.Forms.Label();
            this.linkLabelExPrijem = new obvaRel.Controls.LinkLabelEx();
            this.labelPrijemError = new System.Windows.Forms.Label();
            this.label_linkLabelExKardialni = new System.Windows.Forms.Label();
            this.linkLabelExKardialni = new obvaRel.Controls.LinkLabelEx();
            this.labelKardialniError = new System.Windows.Forms.Label();
            this.label_linkLabelExPredchozi = new System.Windows.Forms.Label();
            this.linkLabelExPredchozi = new obvaRel.Controls.LinkLabelEx();
            this.labelPredchoziError = new System.Windows.Forms.Label();
            this.label_linkLabelExRizikove = new System.Windows.Forms.Label();
            this.linkLabelExRizikove = new obvaRel.Controls.LinkLabelEx();
            this.labelRizikoveError = new System.Windows.Forms.Label();
            this.label_linkLabelExSrdecni = new System.Windows.Forms.Label();
            this.linkLabelExSrdecni = new obvaRel.Controls.LinkLabelEx();
            this.labelSrdecniError = new System.Windows.Forms.Label();
            this.label_linkLabelExPredoperacni = new System.Windows.Forms.Label();
            this.linkLabelExPredoperacni = new obvaRel.Controls.LinkLabelEx();
            this.labelPredoperacniError = new System.Windows.Forms.Label();
            this.label_linkLabelExZahajeni = new System.Windows.Forms.Label();
            this.linkLabelExZahajeni = new obvaRel.Controls.LinkLabelEx();
            this.labelZahajeniError = new System.Windows.Forms.Label();
            this.label_linkLabelExBypass = new System.Windows.Forms.Label();
            this.linkLabelExBypass = new obvaRel.Controls.LinkLabelEx();
            this.labelBypassError = new System.Windows.Forms.Label();
            this.label_linkLabelExChlopen = new System.Windows.Forms.Label();
            this.linkLabelExChlopen = new obvaRel.Controls.LinkLabelEx();
            this.labelChlopenError = new System.Windows.Forms.Label();
            this.label_linkLabelExIntervence = new System.Windows.Forms.Label();
            this.linkLabelExIntervence = new obvaRel.Controls.LinkLabelEx();
            this.labelIntervenceError = new System.Windows.Forms.Label();
            this.label_linkLabelExMo = new System.Windows.Forms.Label();
            this.linkLabelExMo = new obvaRel.Controls.LinkLabelEx();
            this.labelMoError = new System.Windows.Forms.Label();
            this.label_linkLabelExPooperacni = new System.Windows.Forms.Label();
            this.linkLabelExPooperacni = new obvaRel.Controls.LinkLabelEx();
            this.labelPooperacniError = new System.Windows.Forms.Label();
            this.label_textBoxUzavren = new System.Windows.Forms.Label();
            this.textBoxUzavren = new System.Windows.Forms.TextBox();
            this.labelUzavrenError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_linkLabelExPacient);
            this.Controls.Add(this.linkLabelExPacient);
            this.Controls.Add(this.labelPacientError);
            this.Controls.Add(this.label_linkLabelExPrijem);
            this.Controls.Add(this.linkLabelExPrijem);
            this.Controls.Add(this.labelPrijemError);
            this.Controls.Add(this.label_linkLabelExKardialni);
            this.Controls.Add(this.linkLabelExKardialni);
            this.Controls.Add(this.labelKardialniError);
            this.Controls.Add(this.label_linkLabelExPredchozi);
            this.Controls.Add(this.linkLabelExPredchozi);
            this.Controls.Add(this.labelPredchoziError);
            this.Controls.Add(this.label_linkLabelExRizikove);
            this.Controls.Add(this.linkLabelExRizikove);
            this.Controls.Add(this.labelRizikoveError);
            this.Controls.Add(this.label_linkLabelExSrdecni);
            this.Controls.Add(this.linkLabelExSrdecni);
            this.Controls.Add(this.labelSrdecniError);
            this.Controls.Add(this.label_linkLabelExPredoperacni);
            this.Controls.Add(this.linkLabelExPredoperacni);
            this.Controls.Add(this.labelPredoperacniError);
            this.Controls.Add(this.label_linkLabelExZahajeni);
            this.Controls.Add(this.linkLabelExZahajeni);
            this.Controls.Add(this.labelZahajeniError);
            this.Controls.Add(this.label_linkLabelExBypass);
            this.Controls.Add(this.linkLabelExBypass);
            this.Controls.Add(this.labelBypassError);
            this.Controls.Add(this.label_linkLabelExChlopen);
            this.Controls.Add(this.linkLabelExChlopen);
            this.Controls.Add(this.labelChlopenError);
            this.Controls.Add(this.label_linkLabelExIntervence);
            this.Controls.Add(this.linkLabelExIntervence);
            this.Controls.Add(this.labelIntervenceError);
            this.Controls.Add(this.label_linkLabelExMo);
            this.Controls.Add(this.linkLabelExMo);
            this.Controls.Add(this.labelMoError);
            this.Controls.Add(this.label_linkLabelExPooperacni);
            this.Controls.Add(this.linkLabelExPooperacni);
            this.Controls.Add(this.labelPooperacniError);
            this.Controls.Add(this.label_textBoxUzavren);
            this.Controls.Add(this.textBoxUzavren);
            this.Controls.Add(this.labelUzavrenError);
            //
            // label_linkLabelExPacient
            //
            label_linkLabelExPacient.Name = "label_linkLabelExPacient";
            label_linkLabelExPacient.Location = new Point(5, 5);
            label_linkLabelExPacient.Size = new Size(150, 21);
            label_linkLabelExPacient.Text = "pacient";
            label_linkLabelExPacient.AutoEllipsis = true;
            label_linkLabelExPacient.SetToolTip("Pacient", null);
            label_linkLabelExPacient.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExPacient.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExPacient
            //
            linkLabelExPacient.Name = "linkLabelExPacient";
            linkLabelExPacient.Location = new Point(156, 5);
            linkLabelExPacient.Size = new Size(300, 21);
            linkLabelExPacient.Text = "Zobrazit";
            linkLabelExPacient.SetToolTip("Pacient", null);
            linkLabelExPacient.Padding = new Padding(0, 0, 0, 0);
            linkLabelExPacient.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPacientError
            //
            labelPacientError.Name = "labelPacientError";
            labelPacientError.Location = new Point(457, 5);
            labelPacientError.Size = new Size(150, 21);
            labelPacientError.AutoEllipsis = true;
            labelPacientError.ForeColor = Color.Red;
            labelPacientError.Padding = new Padding(0, 0, 0, 0);
            labelPacientError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExPrijem
            //
            label_linkLabelExPrijem.Name = "label_linkLabelExPrijem";
            label_linkLabelExPrijem.Location = new Point(5, 26);
            label_linkLabelExPrijem.Size = new Size(150, 21);
            label_linkLabelExPrijem.Text = "prijem";
            label_linkLabelExPrijem.AutoEllipsis = true;
            label_linkLabelExPrijem.SetToolTip("Příjem k hospitalizaci", null);
            label_linkLabelExPrijem.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExPrijem.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExPrijem
            //
            linkLabelExPrijem.Name = "linkLabelExPrijem";
            linkLabelExPrijem.Location = new Point(156, 26);
            linkLabelExPrijem.Size = new Size(300, 21);
            linkLabelExPrijem.Text = "Zobrazit";
            linkLabelExPrijem.SetToolTip("Příjem k hospitalizaci", null);
            linkLabelExPrijem.Padding = new Padding(0, 0, 0, 0);
            linkLabelExPrijem.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPrijemError
            //
            labelPrijemError.Name = "labelPrijemError";
            labelPrijemError.Location = new Point(457, 26);
            labelPrijemError.Size = new Size(150, 21);
            labelPrijemError.AutoEllipsis = true;
            labelPrijemError.ForeColor = Color.Red;
            labelPrijemError.Padding = new Padding(0, 0, 0, 0);
            labelPrijemError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExKardialni
            //
            label_linkLabelExKardialni.Name = "label_linkLabelExKardialni";
            label_linkLabelExKardialni.Location = new Point(5, 47);
            label_linkLabelExKardialni.Size = new Size(150, 21);
            label_linkLabelExKardialni.Text = "kardialni";
            label_linkLabelExKardialni.AutoEllipsis = true;
            label_linkLabelExKardialni.SetToolTip("Kardiální anamnéza", null);
            label_linkLabelExKardialni.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExKardialni.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExKardialni
            //
            linkLabelExKardialni.Name = "linkLabelExKardialni";
            linkLabelExKardialni.Location = new Point(156, 47);
            linkLabelExKardialni.Size = new Size(300, 21);
            linkLabelExKardialni.Text = "Zobrazit";
            linkLabelExKardialni.SetToolTip("Kardiální anamnéza", null);
            linkLabelExKardialni.Padding = new Padding(0, 0, 0, 0);
            linkLabelExKardialni.Margin = new Padding(0, 0, 0, 0);
            //
            // labelKardialniError
            //
            labelKardialniError.Name = "labelKardialniError";
            labelKardialniError.Location = new Point(457, 47);
            labelKardialniError.Size = new Size(150, 21);
            labelKardialniError.AutoEllipsis = true;
            labelKardialniError.ForeColor = Color.Red;
            labelKardialniError.Padding = new Padding(0, 0, 0, 0);
            labelKardialniError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExPredchozi
            //
            label_linkLabelExPredchozi.Name = "label_linkLabelExPredchozi";
            label_linkLabelExPredchozi.Location = new Point(5, 68);
            label_linkLabelExPredchozi.Size = new Size(150, 21);
            label_linkLabelExPredchozi.Text = "predchozi";
            label_linkLabelExPredchozi.AutoEllipsis = true;
            label_linkLabelExPredchozi.SetToolTip("Předchozí intervence", null);
            label_linkLabelExPredchozi.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExPredchozi.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExPredchozi
            //
            linkLabelExPredchozi.Name = "linkLabelExPredchozi";
            linkLabelExPredchozi.Location = new Point(156, 68);
            linkLabelExPredchozi.Size = new Size(300, 21);
            linkLabelExPredchozi.Text = "Zobrazit";
            linkLabelExPredchozi.SetToolTip("Předchozí intervence", null);
            linkLabelExPredchozi.Padding = new Padding(0, 0, 0, 0);
            linkLabelExPredchozi.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPredchoziError
            //
            labelPredchoziError.Name = "labelPredchoziError";
            labelPredchoziError.Location = new Point(457, 68);
            labelPredchoziError.Size = new Size(150, 21);
            labelPredchoziError.AutoEllipsis = true;
            labelPredchoziError.ForeColor = Color.Red;
            labelPredchoziError.Padding = new Padding(0, 0, 0, 0);
            labelPredchoziError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExRizikove
            //
            label_linkLabelExRizikove.Name = "label_linkLabelExRizikove";
            label_linkLabelExRizikove.Location = new Point(5, 89);
            label_linkLabelExRizikove.Size = new Size(150, 21);
            label_linkLabelExRizikove.Text = "rizikove";
            label_linkLabelExRizikove.AutoEllipsis = true;
            label_linkLabelExRizikove.SetToolTip("Rizikové změny pro rozvoj ICHS", null);
            label_linkLabelExRizikove.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExRizikove.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExRizikove
            //
            linkLabelExRizikove.Name = "linkLabelExRizikove";
            linkLabelExRizikove.Location = new Point(156, 89);
            linkLabelExRizikove.Size = new Size(300, 21);
            linkLabelExRizikove.Text = "Zobrazit";
            linkLabelExRizikove.SetToolTip("Rizikové změny pro rozvoj ICHS", null);
            linkLabelExRizikove.Padding = new Padding(0, 0, 0, 0);
            linkLabelExRizikove.Margin = new Padding(0, 0, 0, 0);
            //
            // labelRizikoveError
            //
            labelRizikoveError.Name = "labelRizikoveError";
            labelRizikoveError.Location = new Point(457, 89);
            labelRizikoveError.Size = new Size(150, 21);
            labelRizikoveError.AutoEllipsis = true;
            labelRizikoveError.ForeColor = Color.Red;
            labelRizikoveError.Padding = new Padding(0, 0, 0, 0);
            labelRizikoveError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExSrdecni
            //
            label_linkLabelExSrdecni.Name = "label_linkLabelExSrdecni";
            label_linkLabelExSrdecni.Location = new Point(5, 110);
            label_linkLabelExSrdecni.Size = new Size(150, 21);
            label_linkLabelExSrdecni.Text = "srdecni";
            label_linkLabelExSrdecni.AutoEllipsis = true;
            label_linkLabelExSrdecni.SetToolTip("Srdeční vyšetření", null);
            label_linkLabelExSrdecni.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExSrdecni.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExSrdecni
            //
            linkLabelExSrdecni.Name = "linkLabelExSrdecni";
            linkLabelExSrdecni.Location = new Point(156, 110);
            linkLabelExSrdecni.Size = new Size(300, 21);
            linkLabelExSrdecni.Text = "Zobrazit";
            linkLabelExSrdecni.SetToolTip("Srdeční vyšetření", null);
            linkLabelExSrdecni.Padding = new Padding(0, 0, 0, 0);
            linkLabelExSrdecni.Margin = new Padding(0, 0, 0, 0);
            //
            // labelSrdecniError
            //
            labelSrdecniError.Name = "labelSrdecniError";
            labelSrdecniError.Location = new Point(457, 110);
            labelSrdecniError.Size = new Size(150, 21);
            labelSrdecniError.AutoEllipsis = true;
            labelSrdecniError.ForeColor = Color.Red;
            labelSrdecniError.Padding = new Padding(0, 0, 0, 0);
            labelSrdecniError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExPredoperacni
            //
            label_linkLabelExPredoperacni.Name = "label_linkLabelExPredoperacni";
            label_linkLabelExPredoperacni.Location = new Point(5, 131);
            label_linkLabelExPredoperacni.Size = new Size(150, 21);
            label_linkLabelExPredoperacni.Text = "predoperacni";
            label_linkLabelExPredoperacni.AutoEllipsis = true;
            label_linkLabelExPredoperacni.SetToolTip("Předoperační stav a podpora", null);
            label_linkLabelExPredoperacni.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExPredoperacni.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExPredoperacni
            //
            linkLabelExPredoperacni.Name = "linkLabelExPredoperacni";
            linkLabelExPredoperacni.Location = new Point(156, 131);
            linkLabelExPredoperacni.Size = new Size(300, 21);
            linkLabelExPredoperacni.Text = "Zobrazit";
            linkLabelExPredoperacni.SetToolTip("Předoperační stav a podpora", null);
            linkLabelExPredoperacni.Padding = new Padding(0, 0, 0, 0);
            linkLabelExPredoperacni.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPredoperacniError
            //
            labelPredoperacniError.Name = "labelPredoperacniError";
            labelPredoperacniError.Location = new Point(457, 131);
            labelPredoperacniError.Size = new Size(150, 21);
            labelPredoperacniError.AutoEllipsis = true;
            labelPredoperacniError.ForeColor = Color.Red;
            labelPredoperacniError.Padding = new Padding(0, 0, 0, 0);
            labelPredoperacniError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExZahajeni
            //
            label_linkLabelExZahajeni.Name = "label_linkLabelExZahajeni";
            label_linkLabelExZahajeni.Location = new Point(5, 152);
            label_linkLabelExZahajeni.Size = new Size(150, 21);
            label_linkLabelExZahajeni.Text = "zahajeni";
            label_linkLabelExZahajeni.AutoEllipsis = true;
            label_linkLabelExZahajeni.SetToolTip("Zahájení operace", null);
            label_linkLabelExZahajeni.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExZahajeni.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExZahajeni
            //
            linkLabelExZahajeni.Name = "linkLabelExZahajeni";
            linkLabelExZahajeni.Location = new Point(156, 152);
            linkLabelExZahajeni.Size = new Size(300, 21);
            linkLabelExZahajeni.Text = "Zobrazit";
            linkLabelExZahajeni.SetToolTip("Zahájení operace", null);
            linkLabelExZahajeni.Padding = new Padding(0, 0, 0, 0);
            linkLabelExZahajeni.Margin = new Padding(0, 0, 0, 0);
            //
            // labelZahajeniError
            //
            labelZahajeniError.Name = "labelZahajeniError";
            labelZahajeniError.Location = new Point(457, 152);
            labelZahajeniError.Size = new Size(150, 21);
            labelZahajeniError.AutoEllipsis = true;
            labelZahajeniError.ForeColor = Color.Red;
            labelZahajeniError.Padding = new Padding(0, 0, 0, 0);
            labelZahajeniError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExBypass
            //
            label_linkLabelExBypass.Name = "label_linkLabelExBypass";
            label_linkLabelExBypass.Location = new Point(5, 173);
            label_linkLabelExBypass.Size = new Size(150, 21);
            label_linkLabelExBypass.Text = "bypass";
            label_linkLabelExBypass.AutoEllipsis = true;
            label_linkLabelExBypass.SetToolTip("Aortokoronární bypass", null);
            label_linkLabelExBypass.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExBypass.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExBypass
            //
            linkLabelExBypass.Name = "linkLabelExBypass";
            linkLabelExBypass.Location = new Point(156, 173);
            linkLabelExBypass.Size = new Size(300, 21);
            linkLabelExBypass.Text = "Zobrazit";
            linkLabelExBypass.SetToolTip("Aortokoronární bypass", null);
            linkLabelExBypass.Padding = new Padding(0, 0, 0, 0);
            linkLabelExBypass.Margin = new Padding(0, 0, 0, 0);
            //
            // labelBypassError
            //
            labelBypassError.Name = "labelBypassError";
            labelBypassError.Location = new Point(457, 173);
            labelBypassError.Size = new Size(150, 21);
            labelBypassError.AutoEllipsis = true;
            labelBypassError.ForeColor = Color.Red;
            labelBypassError.Padding = new Padding(0, 0, 0, 0);
            labelBypassError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExChlopen
            //
            label_linkLabelExChlopen.Name = "label_linkLabelExChlopen";
            label_linkLabelExChlopen.Location = new Point(5, 194);
            label_linkLabelExChlopen.Size = new Size(150, 21);
            label_linkLabelExChlopen.Text = "chlopen";
            label_linkLabelExChlopen.AutoEllipsis = true;
            label_linkLabelExChlopen.SetToolTip("Výkony na chlopních", null);
            label_linkLabelExChlopen.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExChlopen.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExChlopen
            //
            linkLabelExChlopen.Name = "linkLabelExChlopen";
            linkLabelExChlopen.Location = new Point(156, 194);
            linkLabelExChlopen.Size = new Size(300, 21);
            linkLabelExChlopen.Text = "Zobrazit";
            linkLabelExChlopen.SetToolTip("Výkony na chlopních", null);
            linkLabelExChlopen.Padding = new Padding(0, 0, 0, 0);
            linkLabelExChlopen.Margin = new Padding(0, 0, 0, 0);
            //
            // labelChlopenError
            //
            labelChlopenError.Name = "labelChlopenError";
            labelChlopenError.Location = new Point(457, 194);
            labelChlopenError.Size = new Size(150, 21);
            labelChlopenError.AutoEllipsis = true;
            labelChlopenError.ForeColor = Color.Red;
            labelChlopenError.Padding = new Padding(0, 0, 0, 0);
            labelChlopenError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExIntervence
            //
            label_linkLabelExIntervence.Name = "label_linkLabelExIntervence";
            label_linkLabelExIntervence.Location = new Point(5, 215);
            label_linkLabelExIntervence.Size = new Size(150, 21);
            label_linkLabelExIntervence.Text = "intervence";
            label_linkLabelExIntervence.AutoEllipsis = true;
            label_linkLabelExIntervence.SetToolTip("Jiné provedené intervence", null);
            label_linkLabelExIntervence.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExIntervence.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExIntervence
            //
            linkLabelExIntervence.Name = "linkLabelExIntervence";
            linkLabelExIntervence.Location = new Point(156, 215);
            linkLabelExIntervence.Size = new Size(300, 21);
            linkLabelExIntervence.Text = "Zobrazit";
            linkLabelExIntervence.SetToolTip("Jiné provedené intervence", null);
            linkLabelExIntervence.Padding = new Padding(0, 0, 0, 0);
            linkLabelExIntervence.Margin = new Padding(0, 0, 0, 0);
            //
            // labelIntervenceError
            //
            labelIntervenceError.Name = "labelIntervenceError";
            labelIntervenceError.Location = new Point(457, 215);
            labelIntervenceError.Size = new Size(150, 21);
            labelIntervenceError.AutoEllipsis = true;
            labelIntervenceError.ForeColor = Color.Red;
            labelIntervenceError.Padding = new Padding(0, 0, 0, 0);
            labelIntervenceError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExMo
            //
            label_linkLabelExMo.Name = "label_linkLabelExMo";
            label_linkLabelExMo.Location = new Point(5, 236);
            label_linkLabelExMo.Size = new Size(150, 21);
            label_linkLabelExMo.Text = "mo";
            label_linkLabelExMo.AutoEllipsis = true;
            label_linkLabelExMo.SetToolTip("Mimotělní oběh a ochrana myokardu", null);
            label_linkLabelExMo.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExMo.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExMo
            //
            linkLabelExMo.Name = "linkLabelExMo";
            linkLabelExMo.Location = new Point(156, 236);
            linkLabelExMo.Size = new Size(300, 21);
            linkLabelExMo.Text = "Zobrazit";
            linkLabelExMo.SetToolTip("Mimotělní oběh a ochrana myokardu", null);
            linkLabelExMo.Padding = new Padding(0, 0, 0, 0);
            linkLabelExMo.Margin = new Padding(0, 0, 0, 0);
            //
            // labelMoError
            //
            labelMoError.Name = "labelMoError";
            labelMoError.Location = new Point(457, 236);
            labelMoError.Size = new Size(150, 21);
            labelMoError.AutoEllipsis = true;
            labelMoError.ForeColor = Color.Red;
            labelMoError.Padding = new Padding(0, 0, 0, 0);
            labelMoError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_linkLabelExPooperacni
            //
            label_linkLabelExPooperacni.Name = "label_linkLabelExPooperacni";
            label_linkLabelExPooperacni.Location = new Point(5, 257);
            label_linkLabelExPooperacni.Size = new Size(150, 21);
            label_linkLabelExPooperacni.Text = "pooperacni";
            label_linkLabelExPooperacni.AutoEllipsis = true;
            label_linkLabelExPooperacni.SetToolTip("Pooperační informace", null);
            label_linkLabelExPooperacni.Padding = new Padding(0, 0, 0, 0);
            label_linkLabelExPooperacni.Margin = new Padding(0, 0, 0, 0);
            //
            // linkLabelExPooperacni
            //
            linkLabelExPooperacni.Name = "linkLabelExPooperacni";
            linkLabelExPooperacni.Location = new Point(156, 257);
            linkLabelExPooperacni.Size = new Size(300, 21);
            linkLabelExPooperacni.Text = "Zobrazit";
            linkLabelExPooperacni.SetToolTip("Pooperační informace", null);
            linkLabelExPooperacni.Padding = new Padding(0, 0, 0, 0);
            linkLabelExPooperacni.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPooperacniError
            //
            labelPooperacniError.Name = "labelPooperacniError";
            labelPooperacniError.Location = new Point(457, 257);
            labelPooperacniError.Size = new Size(150, 21);
            labelPooperacniError.AutoEllipsis = true;
            labelPooperacniError.ForeColor = Color.Red;
            labelPooperacniError.Padding = new Padding(0, 0, 0, 0);
            labelPooperacniError.Margin = new Padding(0, 0, 0, 0);
            //
            // label_textBoxUzavren
            //
            label_textBoxUzavren.Name = "label_textBoxUzavren";
            label_textBoxUzavren.Location = new Point(5, 278);
            label_textBoxUzavren.Size = new Size(150, 21);
            label_textBoxUzavren.Text = "uzavren";
            label_textBoxUzavren.AutoEllipsis = true;
            label_textBoxUzavren.SetToolTip("Uzavřený záznam (ano / ne)", null);
            label_textBoxUzavren.Padding = new Padding(0, 0, 0, 0);
            label_textBoxUzavren.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxUzavren
            //
            textBoxUzavren.Name = "textBoxUzavren";
            textBoxUzavren.Location = new Point(156, 278);
            textBoxUzavren.Size = new Size(300, 21);
            textBoxUzavren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxUzavren.SetToolTip("Uzavřený záznam (ano / ne)", null);
            textBoxUzavren.Padding = new Padding(0, 0, 0, 0);
            textBoxUzavren.Margin = new Padding(0, 0, 0, 0);
            //
            // labelUzavrenError
            //
            labelUzavrenError.Name = "labelUzavrenError";
            labelUzavrenError.Location = new Point(457, 278);
            labelUzavrenError.Size = new Size(150, 21);
            labelUzavrenError.AutoEllipsis = true;
            labelUzavrenError.ForeColor = Color.Red;
            labelUzavrenError.Padding = new Padding(0, 0, 0, 0);
            labelUzavrenError.Margin = new Padding(0, 0, 0, 0);
            //
            // userControlNkrpType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Name = "userControlNkrpType";
            this.Text = "userControlNkrpType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            var s = new[] { components + "", label_linkLabelExPacient + "", linkLabelExPacient + "", labelPacientError + "", label_linkLabelExPrijem + "", linkLabelExPrijem + "", labelPrijemError + "", label_linkLabelExKardialni + "", linkLabelExKardialni + "", labelKardialniError + "", label_linkLabelExPredchozi + "", linkLabelExPredchozi + "", labelPredchoziError + "", label_linkLabelExRizikove + "", linkLabelExRizikove + "", labelRizikoveError + "", label_linkLabelExSrdecni + "", linkLabelExSrdecni + "", labelSrdecniError + "", label_linkLabelExPredoperacni + "", linkLabelExPredoperacni + "", labelPredoperacniError + "", label_linkLabelExZahajeni + "", linkLabelExZahajeni + "", labelZahajeniError + "", label_linkLabelExBypass + "", linkLabelExBypass + "", labelBypassError + "", label_linkLabelExChlopen + "", linkLabelExChlopen + "", labelChlopenError + "", label_linkLabelExIntervence + "", linkLabelExIntervence + "", labelIntervenceError + "", label_linkLabelExMo + "", linkLabelExMo + "", labelMoError + "", label_linkLabelExPooperacni + "", linkLabelExPooperacni + "", labelPooperacniError + "", label_textBoxUzavren + "", textBoxUzavren + "", labelUzavrenError + "" };
            return s.Where((o) => o != "").Join(", ");
        }
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "uzavren")
            {
                this.textBoxUzavren.Text = this.Model.uzavren;
                SetValidationResult(Model.ValidateUzavren, labelUzavrenError);
            }
        }
    }
}
