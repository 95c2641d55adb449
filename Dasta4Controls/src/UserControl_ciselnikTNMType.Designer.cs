using System;
using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControl_ciselnikTNMType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPatkod;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        public System.Windows.Forms.Label labelVer_nclpError;
        public System.Windows.Forms.Label label_textBoxVer_ds;
        public System.Windows.Forms.TextBox textBoxVer_ds;
        public System.Windows.Forms.Label labelVer_dsError;
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        public System.Windows.Forms.TextBox textBoxUzivatel;
        public System.Windows.Forms.Label labelUzivatelError;
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        public System.Windows.Forms.TextBox textBoxCis_klic;
        public System.Windows.Forms.Label labelCis_klicError;
        public System.Windows.Forms.Label label_textBoxUzis_verze;
        public System.Windows.Forms.TextBox textBoxUzis_verze;
        public System.Windows.Forms.Label labelUzis_verzeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
        public System.Windows.Forms.TextBox textBoxZkratka;
        public System.Windows.Forms.Label labelZkratkaError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
        public System.Windows.Forms.Label labelU_plati_odError;
        public System.Windows.Forms.Label label_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;
        public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
        public System.Windows.Forms.TextBox textBoxPopis_eng;
        public System.Windows.Forms.Label labelPopis_engError;
        public System.Windows.Forms.Label label_textBoxSpravce;
        public System.Windows.Forms.TextBox textBoxSpravce;
        public System.Windows.Forms.Label labelSpravceError;

        private static System.Action<Dasta4.Uzis._ciselnikTNMType> _VETAAdd;
        public static System.Action<Dasta4.Uzis._ciselnikTNMType> VETAAdd {
            get { return _VETAAdd; }
            set { _VETAAdd = value; }
        }
        private static System.Func<Dasta4.Uzis._ciselnikTNMType, Dasta4.Uzis.ciselnikTNMVetaType, System.Threading.Tasks.Task<bool>> _VETARemove;
        public static System.Func<Dasta4.Uzis._ciselnikTNMType, Dasta4.Uzis.ciselnikTNMVetaType, System.Threading.Tasks.Task<bool>> VETARemove {
            get { return _VETARemove; }
            set { _VETARemove = value; }
        }

        private Dasta4.Uzis._ciselnikTNMType _Model;
        public Dasta4.Uzis._ciselnikTNMType Model {
            get { return _Model; }
            set { _Model = value; }
        }

        public override obvaRel.Xsd.IValidatable Validatable {
            get {
                return Model;
            }
        }

        private obvaRel.Xsd.ValidationProfile _Profile;
        public override obvaRel.Xsd.ValidationProfile Profile {
            get { return _Profile; }
            set { _Profile = value; }
        }

        public UserControl_ciselnikTNMType()
        {
         InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((Dasta4.Uzis._ciselnikTNMType)model);
        }

        public void BindExact(Dasta4.Uzis._ciselnikTNMType model)
        {
            if (Model == model) return;
            Model = model;

            linkLabelEx.Click += (o2, e2) => {
                // create user control
                var grid = new obvaRel.Controls.UserControlDataGridView {
                    Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                };
                Action edit = () => {
                    if (dataGridViewExVETA.SelectedRows.Count > 0) {
                        // edit
                        var dvtr = (Dasta4.Uzis.ciselnikTNMVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx, };
                        uc.BindExact(dvtr);
                        var dg = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };

                // bind
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                grid.ButtonEdit.Click += (o, e) => edit();
                grid.ButtonAdd.Click += (o, e) => {
                    // add
                    var uc = new UserControlCiselnikTNMVetaType { Profile = Profile, Ctx = Ctx, };
                    uc.BindExact(new Dasta4.Uzis.ciselnikTNMVetaType { __Parent = Model, });
                    var dg = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
                    // insert into model
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.VETA.Add(uc.Model);
                };
                grid.ButtonDelete.Click += (o, e) => {
                    foreach (System.Windows.Forms.DataGridViewRow dvtr in dataGridViewExVETA.SelectedRows) {
                        // update ui
                        dataGridViewExVETA.Rows.Remove(dvtr);
                    }
                };

                // dock
                dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                grid.PanelDgv.Controls.Add(dataGridViewExVETA);

                // show form
                new obvaRel.Controls.FormDialog(grid) { Text = "VETA" }.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            dataGridViewExVETA.DataSource = Model.VETA;

            // creating controls
            //-----------------------------------------------------------------------------------------------------------
            // ciselnikTNMType
            //-----------------------------------------------------------------------------------------------------------

            // dat_gen
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked) {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                } else Model.dat_gen = null;
            };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            // cas_gen
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked) {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                } else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            // ver_nclp
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            textBoxVer_nclp.KeyUp       += (o, e) => TextBoxVer_nclpChanged();
            // ver_ds
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp       += (o, e) => TextBoxVer_dsChanged();
            // uzivatel
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp       += (o, e) => TextBoxUzivatelChanged();
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked) {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                } else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // cis_klic
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp       += (o, e) => TextBoxCis_klicChanged();
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                } else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            // uzis_verze
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            textBoxUzis_verze.Text = Model.uzis_verze;
            textBoxUzis_verze.TextChanged += (o, e) => TextBoxUzis_verzeChanged();
            textBoxUzis_verze.KeyUp       += (o, e) => TextBoxUzis_verzeChanged();
            // zkratka
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
            textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
            textBoxZkratka.KeyUp       += (o, e) => TextBoxZkratkaChanged();
            checkBox_textBoxZkratka.CheckedChanged += (e, o) => {
                labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
                if (checkBox_textBoxZkratka.Checked) {
                    Model.zkratka = textBoxZkratka.Text;
                    textBoxZkratka.Select();
                } else Model.zkratka = null;
            };
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            // u_plati_od
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            if (Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od.HasValue;
            nullableDatePickerU_plati_od.ValueChanged += (o, e) => NullableDatePickerU_plati_odChanged();
            checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) => {
                labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
                if (checkBox_nullableDatePickerU_plati_od.Checked) {
                    Model.u_plati_od = nullableDatePickerU_plati_od.Value;
                    nullableDatePickerU_plati_od.Select();
                } else Model.u_plati_od = null;
            };
            nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od.HasValue;
            // nazev
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp       += (o, e) => TextBoxNazevChanged();
            // popis
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp       += (o, e) => TextBoxPopisChanged();
            // popis_eng
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
            checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
            textBoxPopis_eng.TextChanged += (o, e) => TextBoxPopis_engChanged();
            textBoxPopis_eng.KeyUp       += (o, e) => TextBoxPopis_engChanged();
            checkBox_textBoxPopis_eng.CheckedChanged += (e, o) => {
                labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
                if (checkBox_textBoxPopis_eng.Checked) {
                    Model.popis_eng = textBoxPopis_eng.Text;
                    textBoxPopis_eng.Select();
                } else Model.popis_eng = null;
            };
            textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            // spravce
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            textBoxSpravce.Text = Model.spravce;
            textBoxSpravce.TextChanged += (o, e) => TextBoxSpravceChanged();
            textBoxSpravce.KeyUp       += (o, e) => TextBoxSpravceChanged();
            // after creating all controls...
            //-----------------------------------------------------------------------------------------------------------
            // ciselnikTNMType
            //-----------------------------------------------------------------------------------------------------------
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // bind listeners
            model.PropertyChanged += to_Model_PropertyChanged;
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = textBoxVer_nclp.Text != "" ? textBoxVer_nclp.Text : null;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text != "" ? textBoxVer_ds.Text : null;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text != "" ? textBoxUzivatel.Text : null;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text != "" ? textBoxCis_klic.Text : null;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        
        public void TextBoxUzis_verzeChanged()
        {
            Model.uzis_verze = textBoxUzis_verze.Text != "" ? textBoxUzis_verze.Text : null;
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
        }
        
        public void TextBoxZkratkaChanged()
        {
            Model.zkratka = textBoxZkratka.Text != "" ? textBoxZkratka.Text : null;
            checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }
        
        public void NullableDatePickerU_plati_odChanged()
        {
            Model.u_plati_od = nullableDatePickerU_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od.HasValue;
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
        }
        
        public void TextBoxNazevChanged()
        {
            Model.nazev = textBoxNazev.Text != "" ? textBoxNazev.Text : null;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }
        
        public void TextBoxPopisChanged()
        {
            Model.popis = textBoxPopis.Text != "" ? textBoxPopis.Text : null;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }
        
        public void TextBoxPopis_engChanged()
        {
            Model.popis_eng = textBoxPopis_eng.Text != "" ? textBoxPopis_eng.Text : null;
            checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
        }
        
        public void TextBoxSpravceChanged()
        {
            Model.spravce = textBoxSpravce.Text != "" ? textBoxSpravce.Text : null;
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
        }

        public void InitializeComponent()
        {
         linkLabelEx = new obvaRel.Controls.LinkLabelEx();
         dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
         dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
         dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
         dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
         dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
         dataGridViewTextBoxColumnPatkod = new System.Windows.Forms.DataGridViewTextBoxColumn();
         dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
         checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
         nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
         labelDat_genError = new System.Windows.Forms.Label();
         checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
         nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
         labelCas_genError = new System.Windows.Forms.Label();
         label_textBoxVer_nclp = new System.Windows.Forms.Label();
         textBoxVer_nclp = new System.Windows.Forms.TextBox();
         labelVer_nclpError = new System.Windows.Forms.Label();
         label_textBoxVer_ds = new System.Windows.Forms.Label();
         textBoxVer_ds = new System.Windows.Forms.TextBox();
         labelVer_dsError = new System.Windows.Forms.Label();
         checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
         textBoxUzivatel = new System.Windows.Forms.TextBox();
         labelUzivatelError = new System.Windows.Forms.Label();
         checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
         textBoxCis_klic = new System.Windows.Forms.TextBox();
         labelCis_klicError = new System.Windows.Forms.Label();
         label_textBoxUzis_verze = new System.Windows.Forms.Label();
         textBoxUzis_verze = new System.Windows.Forms.TextBox();
         labelUzis_verzeError = new System.Windows.Forms.Label();
         checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
         textBoxZkratka = new System.Windows.Forms.TextBox();
         labelZkratkaError = new System.Windows.Forms.Label();
         checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
         nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
         labelU_plati_odError = new System.Windows.Forms.Label();
         label_textBoxNazev = new System.Windows.Forms.Label();
         textBoxNazev = new System.Windows.Forms.TextBox();
         labelNazevError = new System.Windows.Forms.Label();
         label_textBoxPopis = new System.Windows.Forms.Label();
         textBoxPopis = new System.Windows.Forms.TextBox();
         labelPopisError = new System.Windows.Forms.Label();
         checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
         textBoxPopis_eng = new System.Windows.Forms.TextBox();
         labelPopis_engError = new System.Windows.Forms.Label();
         label_textBoxSpravce = new System.Windows.Forms.Label();
         textBoxSpravce = new System.Windows.Forms.TextBox();
         labelSpravceError = new System.Windows.Forms.Label();
         SuspendLayout();
         // 
         // userControlCiselnikTNMType
         // 
         Controls.Add(linkLabelEx);
        Controls.Add(checkBox_nullableDatePickerDat_gen);
        Controls.Add(nullableDatePickerDat_gen);
        Controls.Add(labelDat_genError);
        Controls.Add(checkBox_nullableTimePickerCas_gen);
        Controls.Add(nullableTimePickerCas_gen);
        Controls.Add(labelCas_genError);
        Controls.Add(label_textBoxVer_nclp);
        Controls.Add(textBoxVer_nclp);
        Controls.Add(labelVer_nclpError);
        Controls.Add(label_textBoxVer_ds);
        Controls.Add(textBoxVer_ds);
        Controls.Add(labelVer_dsError);
        Controls.Add(checkBox_textBoxUzivatel);
        Controls.Add(textBoxUzivatel);
        Controls.Add(labelUzivatelError);
        Controls.Add(checkBox_textBoxCis_klic);
        Controls.Add(textBoxCis_klic);
        Controls.Add(labelCis_klicError);
        Controls.Add(label_textBoxUzis_verze);
        Controls.Add(textBoxUzis_verze);
        Controls.Add(labelUzis_verzeError);
        Controls.Add(checkBox_textBoxZkratka);
        Controls.Add(textBoxZkratka);
        Controls.Add(labelZkratkaError);
        Controls.Add(checkBox_nullableDatePickerU_plati_od);
        Controls.Add(nullableDatePickerU_plati_od);
        Controls.Add(labelU_plati_odError);
        Controls.Add(label_textBoxNazev);
        Controls.Add(textBoxNazev);
        Controls.Add(labelNazevError);
        Controls.Add(label_textBoxPopis);
        Controls.Add(textBoxPopis);
        Controls.Add(labelPopisError);
        Controls.Add(checkBox_textBoxPopis_eng);
        Controls.Add(textBoxPopis_eng);
        Controls.Add(labelPopis_engError);
        Controls.Add(label_textBoxSpravce);
        Controls.Add(textBoxSpravce);
        Controls.Add(labelSpravceError);
         // 
         // linkLabelEx
         // 
         linkLabelEx.Name = "linkLabelEx";
         linkLabelEx.Location = new System.Drawing.Point(5, 5);
         linkLabelEx.Size = new System.Drawing.Size(300, 21);
         linkLabelEx.Text = "VETA";
         linkLabelEx.AutoEllipsis = true;
         linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // dataGridViewTextBoxColumnKod
         // 
         dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
         dataGridViewTextBoxColumnKod.HeaderText = "kod";
         dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
         // 
         // dataGridViewTextBoxColumnPopis
         // 
         dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
         dataGridViewTextBoxColumnPopis.HeaderText = "popis";
         dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
         // 
         // dataGridViewTextBoxColumnPlati_od
         // 
         dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
         dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
         dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
         // 
         // dataGridViewTextBoxColumnPlati_do
         // 
         dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
         dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
         dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
         // 
         // dataGridViewTextBoxColumnPoradi
         // 
         dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
         dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
         dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
         // 
         // dataGridViewTextBoxColumnPatkod
         // 
         dataGridViewTextBoxColumnPatkod.Name = "dataGridViewTextBoxColumnPatkod";
         dataGridViewTextBoxColumnPatkod.HeaderText = "patkod";
         dataGridViewTextBoxColumnPatkod.DataPropertyName = "patkod";
         // 
         // dataGridViewExVETA
         // 
         dataGridViewExVETA.Name = "dataGridViewExVETA";
         dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
         dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
         dataGridViewExVETA.AllowUserToAddRows = false;
         dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         dataGridViewExVETA.InitDragDropSupport();
         dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{dataGridViewTextBoxColumnKod, dataGridViewTextBoxColumnPopis, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPatkod});
         dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_nullableDatePickerDat_gen
         // 
         checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
         checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
         checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
         checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
         checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
         checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // nullableDatePickerDat_gen
         // 
         nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
         nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
         nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
         nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelDat_genError
         // 
         labelDat_genError.Name = "labelDat_genError";
         labelDat_genError.Location = new System.Drawing.Point(457, 26);
         labelDat_genError.Size = new System.Drawing.Size(150, 21);
         labelDat_genError.AutoEllipsis = true;
         labelDat_genError.ForeColor = System.Drawing.Color.Red;
         labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_nullableTimePickerCas_gen
         // 
         checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
         checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
         checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
         checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
         checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
         checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // nullableTimePickerCas_gen
         // 
         nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
         nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
         nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
         nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelCas_genError
         // 
         labelCas_genError.Name = "labelCas_genError";
         labelCas_genError.Location = new System.Drawing.Point(457, 47);
         labelCas_genError.Size = new System.Drawing.Size(150, 21);
         labelCas_genError.AutoEllipsis = true;
         labelCas_genError.ForeColor = System.Drawing.Color.Red;
         labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // label_textBoxVer_nclp
         // 
         label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
         label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
         label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
         label_textBoxVer_nclp.Text = "ver_nclp";
         label_textBoxVer_nclp.AutoEllipsis = true;
         label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxVer_nclp
         // 
         textBoxVer_nclp.Name = "textBoxVer_nclp";
         textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
         textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
         textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelVer_nclpError
         // 
         labelVer_nclpError.Name = "labelVer_nclpError";
         labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
         labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
         labelVer_nclpError.AutoEllipsis = true;
         labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
         labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // label_textBoxVer_ds
         // 
         label_textBoxVer_ds.Name = "label_textBoxVer_ds";
         label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
         label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
         label_textBoxVer_ds.Text = "ver_ds";
         label_textBoxVer_ds.AutoEllipsis = true;
         label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxVer_ds
         // 
         textBoxVer_ds.Name = "textBoxVer_ds";
         textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
         textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
         textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelVer_dsError
         // 
         labelVer_dsError.Name = "labelVer_dsError";
         labelVer_dsError.Location = new System.Drawing.Point(457, 89);
         labelVer_dsError.Size = new System.Drawing.Size(150, 21);
         labelVer_dsError.AutoEllipsis = true;
         labelVer_dsError.ForeColor = System.Drawing.Color.Red;
         labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxUzivatel
         // 
         checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
         checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
         checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxUzivatel.Text = "uzivatel";
         checkBox_textBoxUzivatel.AutoEllipsis = true;
         checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxUzivatel
         // 
         textBoxUzivatel.Name = "textBoxUzivatel";
         textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
         textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
         textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelUzivatelError
         // 
         labelUzivatelError.Name = "labelUzivatelError";
         labelUzivatelError.Location = new System.Drawing.Point(457, 110);
         labelUzivatelError.Size = new System.Drawing.Size(150, 21);
         labelUzivatelError.AutoEllipsis = true;
         labelUzivatelError.ForeColor = System.Drawing.Color.Red;
         labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxCis_klic
         // 
         checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
         checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
         checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxCis_klic.Text = "cis_klic";
         checkBox_textBoxCis_klic.AutoEllipsis = true;
         checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxCis_klic
         // 
         textBoxCis_klic.Name = "textBoxCis_klic";
         textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
         textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
         textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelCis_klicError
         // 
         labelCis_klicError.Name = "labelCis_klicError";
         labelCis_klicError.Location = new System.Drawing.Point(457, 131);
         labelCis_klicError.Size = new System.Drawing.Size(150, 21);
         labelCis_klicError.AutoEllipsis = true;
         labelCis_klicError.ForeColor = System.Drawing.Color.Red;
         labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // label_textBoxUzis_verze
         // 
         label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
         label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
         label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
         label_textBoxUzis_verze.Text = "uzis_verze";
         label_textBoxUzis_verze.AutoEllipsis = true;
         label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
         label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxUzis_verze
         // 
         textBoxUzis_verze.Name = "textBoxUzis_verze";
         textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
         textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
         textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
         textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelUzis_verzeError
         // 
         labelUzis_verzeError.Name = "labelUzis_verzeError";
         labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
         labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
         labelUzis_verzeError.AutoEllipsis = true;
         labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
         labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxZkratka
         // 
         checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
         checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
         checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxZkratka.Text = "zkratka";
         checkBox_textBoxZkratka.AutoEllipsis = true;
         checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
         checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxZkratka
         // 
         textBoxZkratka.Name = "textBoxZkratka";
         textBoxZkratka.Location = new System.Drawing.Point(156, 173);
         textBoxZkratka.Size = new System.Drawing.Size(300, 21);
         textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
         textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelZkratkaError
         // 
         labelZkratkaError.Name = "labelZkratkaError";
         labelZkratkaError.Location = new System.Drawing.Point(457, 173);
         labelZkratkaError.Size = new System.Drawing.Size(150, 21);
         labelZkratkaError.AutoEllipsis = true;
         labelZkratkaError.ForeColor = System.Drawing.Color.Red;
         labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_nullableDatePickerU_plati_od
         // 
         checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
         checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
         checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
         checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
         checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
         checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
         checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // nullableDatePickerU_plati_od
         // 
         nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
         nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
         nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
         nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
         nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelU_plati_odError
         // 
         labelU_plati_odError.Name = "labelU_plati_odError";
         labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
         labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
         labelU_plati_odError.AutoEllipsis = true;
         labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
         labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // label_textBoxNazev
         // 
         label_textBoxNazev.Name = "label_textBoxNazev";
         label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
         label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
         label_textBoxNazev.Text = "nazev";
         label_textBoxNazev.AutoEllipsis = true;
         label_textBoxNazev.SetToolTip("Název číselníku v JTP");
         label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxNazev
         // 
         textBoxNazev.Name = "textBoxNazev";
         textBoxNazev.Location = new System.Drawing.Point(156, 215);
         textBoxNazev.Size = new System.Drawing.Size(300, 21);
         textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxNazev.SetToolTip("Název číselníku v JTP");
         textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelNazevError
         // 
         labelNazevError.Name = "labelNazevError";
         labelNazevError.Location = new System.Drawing.Point(457, 215);
         labelNazevError.Size = new System.Drawing.Size(150, 21);
         labelNazevError.AutoEllipsis = true;
         labelNazevError.ForeColor = System.Drawing.Color.Red;
         labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // label_textBoxPopis
         // 
         label_textBoxPopis.Name = "label_textBoxPopis";
         label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
         label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
         label_textBoxPopis.Text = "popis";
         label_textBoxPopis.AutoEllipsis = true;
         label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
         label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxPopis
         // 
         textBoxPopis.Name = "textBoxPopis";
         textBoxPopis.Location = new System.Drawing.Point(156, 236);
         textBoxPopis.Size = new System.Drawing.Size(300, 21);
         textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
         textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelPopisError
         // 
         labelPopisError.Name = "labelPopisError";
         labelPopisError.Location = new System.Drawing.Point(457, 236);
         labelPopisError.Size = new System.Drawing.Size(150, 21);
         labelPopisError.AutoEllipsis = true;
         labelPopisError.ForeColor = System.Drawing.Color.Red;
         labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_textBoxPopis_eng
         // 
         checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
         checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
         checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
         checkBox_textBoxPopis_eng.Text = "popis_eng";
         checkBox_textBoxPopis_eng.AutoEllipsis = true;
         checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
         checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxPopis_eng
         // 
         textBoxPopis_eng.Name = "textBoxPopis_eng";
         textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
         textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
         textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
         textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelPopis_engError
         // 
         labelPopis_engError.Name = "labelPopis_engError";
         labelPopis_engError.Location = new System.Drawing.Point(457, 257);
         labelPopis_engError.Size = new System.Drawing.Size(150, 21);
         labelPopis_engError.AutoEllipsis = true;
         labelPopis_engError.ForeColor = System.Drawing.Color.Red;
         labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // label_textBoxSpravce
         // 
         label_textBoxSpravce.Name = "label_textBoxSpravce";
         label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
         label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
         label_textBoxSpravce.Text = "spravce";
         label_textBoxSpravce.AutoEllipsis = true;
         label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // textBoxSpravce
         // 
         textBoxSpravce.Name = "textBoxSpravce";
         textBoxSpravce.Location = new System.Drawing.Point(156, 278);
         textBoxSpravce.Size = new System.Drawing.Size(300, 21);
         textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelSpravceError
         // 
         labelSpravceError.Name = "labelSpravceError";
         labelSpravceError.Location = new System.Drawing.Point(457, 278);
         labelSpravceError.Size = new System.Drawing.Size(150, 21);
         labelSpravceError.AutoEllipsis = true;
         labelSpravceError.ForeColor = System.Drawing.Color.Red;
         labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // userControl_ciselnikTNMType
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
         Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         ClientSize = new System.Drawing.Size(610, 304);
         Name = "userControl_ciselnikTNMType";
         this.Text = "userControl_ciselnikTNMType";
         this.ResumeLayout(false);
        }

        public override string ToString()
        {
         var arrElementNames = new[]
         { 
          /*components*/ components+"",
          /*linkLabelEx*/ linkLabelEx+"",
          /*dataGridViewTextBoxColumnKod*/ dataGridViewTextBoxColumnKod+"",
          /*dataGridViewTextBoxColumnPopis*/ dataGridViewTextBoxColumnPopis+"",
          /*dataGridViewTextBoxColumnPlati_od*/ dataGridViewTextBoxColumnPlati_od+"",
          /*dataGridViewTextBoxColumnPlati_do*/ dataGridViewTextBoxColumnPlati_do+"",
          /*dataGridViewTextBoxColumnPoradi*/ dataGridViewTextBoxColumnPoradi+"",
          /*dataGridViewTextBoxColumnPatkod*/ dataGridViewTextBoxColumnPatkod+"",
          /*dataGridViewExVETA*/ dataGridViewExVETA+"",
          /*checkBox_nullableDatePickerDat_gen*/ checkBox_nullableDatePickerDat_gen+"",
          /*nullableDatePickerDat_gen*/ nullableDatePickerDat_gen+"",
          /*labelDat_genError*/ labelDat_genError+"",
          /*checkBox_nullableTimePickerCas_gen*/ checkBox_nullableTimePickerCas_gen+"",
          /*nullableTimePickerCas_gen*/ nullableTimePickerCas_gen+"",
          /*labelCas_genError*/ labelCas_genError+"",
          /*label_textBoxVer_nclp*/ label_textBoxVer_nclp+"",
          /*textBoxVer_nclp*/ textBoxVer_nclp+"",
          /*labelVer_nclpError*/ labelVer_nclpError+"",
          /*label_textBoxVer_ds*/ label_textBoxVer_ds+"",
          /*textBoxVer_ds*/ textBoxVer_ds+"",
          /*labelVer_dsError*/ labelVer_dsError+"",
          /*checkBox_textBoxUzivatel*/ checkBox_textBoxUzivatel+"",
          /*textBoxUzivatel*/ textBoxUzivatel+"",
          /*labelUzivatelError*/ labelUzivatelError+"",
          /*checkBox_textBoxCis_klic*/ checkBox_textBoxCis_klic+"",
          /*textBoxCis_klic*/ textBoxCis_klic+"",
          /*labelCis_klicError*/ labelCis_klicError+"",
          /*label_textBoxUzis_verze*/ label_textBoxUzis_verze+"",
          /*textBoxUzis_verze*/ textBoxUzis_verze+"",
          /*labelUzis_verzeError*/ labelUzis_verzeError+"",
          /*checkBox_textBoxZkratka*/ checkBox_textBoxZkratka+"",
          /*textBoxZkratka*/ textBoxZkratka+"",
          /*labelZkratkaError*/ labelZkratkaError+"",
          /*checkBox_nullableDatePickerU_plati_od*/ checkBox_nullableDatePickerU_plati_od+"",
          /*nullableDatePickerU_plati_od*/ nullableDatePickerU_plati_od+"",
          /*labelU_plati_odError*/ labelU_plati_odError+"",
          /*label_textBoxNazev*/ label_textBoxNazev+"",
          /*textBoxNazev*/ textBoxNazev+"",
          /*labelNazevError*/ labelNazevError+"",
          /*label_textBoxPopis*/ label_textBoxPopis+"",
          /*textBoxPopis*/ textBoxPopis+"",
          /*labelPopisError*/ labelPopisError+"",
          /*checkBox_textBoxPopis_eng*/ checkBox_textBoxPopis_eng+"",
          /*textBoxPopis_eng*/ textBoxPopis_eng+"",
          /*labelPopis_engError*/ labelPopis_engError+"",
          /*label_textBoxSpravce*/ label_textBoxSpravce+"",
          /*textBoxSpravce*/ textBoxSpravce+"",
          /*labelSpravceError*/ labelSpravceError+""
         };
         return obvaRel.Util.LinqUtil.Join(arrElementNames.Where(o => o != ""), ", ");
        }
    }
}
