using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Uzis;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dasta4
{
    public class UserControl_ciselnikDgProKontroluLpzType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Akce, která je zavolána po přidání prvku "VETA"
        /// </summary>
        public static Action<_ciselnikDgProKontroluLpzType> VETAAdd { get; set; }
        /// <summary>
        /// Akce, která je zavolána při pokusu o smazání prvku z "VETA"
        /// Aby nedošlo k vymazání prvku, tak akce musí vrátit "false"
        /// </summary>
        public static Func<_ciselnikDgProKontroluLpzType, ciselnikDgProKontroluLpzVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
        /// <summary>
        /// Komponenty generované Visual Editorem.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Label pro přístup k "VETA"
        /// </summary>
        public LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNaz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZnak;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzakl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPohlav;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVekod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVekdo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDusled_p;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDusled_v;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyskyt;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNejasna;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla8;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// DataGridView pro zobrazení položek "VETA"
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Zapínací checkbox pro access k NULLABLE prvku "nullableDatePickerDat_gen"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        /// <summary>
        /// Access k NULLABLE prvku "nullableDatePickerDat_gen"
        /// </summary>
        public NullableDatePicker nullableDatePickerDat_gen;
        /// <summary>
        /// Label pro zobrazení chyby "dat_gen" 
        /// </summary>
        public System.Windows.Forms.Label labelDat_genError;
        /// <summary>
        /// Zapínací checkbox pro access k NULLABLE prvku "nullableTimePickerCas_gen"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        /// <summary>
        /// Access k NULLABLE prvku "nullableTimePickerCas_gen"
        /// </summary>
        public NullableTimePicker nullableTimePickerCas_gen;
        /// <summary>
        /// Label pro zobrazení chyby "cas_gen" 
        /// </summary>
        public System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// Label pro prvek "textBoxVer_nclp"
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        /// <summary>
        /// TextBox pro prvek "ver_nclp"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        /// <summary>
        /// Label pro zobrazení chyby "ver_nclp" 
        /// </summary>
        public System.Windows.Forms.Label labelVer_nclpError;
        /// <summary>
        /// Label pro prvek "textBoxVer_ds"
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_ds;
        /// <summary>
        /// TextBox pro prvek "ver_ds"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxVer_ds;
        /// <summary>
        /// Label pro zobrazení chyby "ver_ds" 
        /// </summary>
        public System.Windows.Forms.Label labelVer_dsError;
        /// <summary>
        /// Zapínací checkbox pro prvek "textBoxUzivatel"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        /// <summary>
        /// TextBox pro prvek "uzivatel"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxUzivatel;
        /// <summary>
        /// Label pro zobrazení chyby "uzivatel" 
        /// </summary>
        public System.Windows.Forms.Label labelUzivatelError;
        /// <summary>
        /// Zapínací checkbox pro prvek "textBoxCis_klic"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        /// <summary>
        /// TextBox pro prvek "cis_klic"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxCis_klic;
        /// <summary>
        /// Label pro zobrazení chyby "cis_klic" 
        /// </summary>
        public System.Windows.Forms.Label labelCis_klicError;
        /// <summary>
        /// Label pro prvek "textBoxUzis_verze"
        /// </summary>
        public System.Windows.Forms.Label label_textBoxUzis_verze;
        /// <summary>
        /// TextBox pro prvek "uzis_verze"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxUzis_verze;
        /// <summary>
        /// Label pro zobrazení chyby "uzis_verze" 
        /// </summary>
        public System.Windows.Forms.Label labelUzis_verzeError;
        /// <summary>
        /// Zapínací checkbox pro prvek "textBoxZkratka"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
        /// <summary>
        /// TextBox pro prvek "zkratka"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxZkratka;
        /// <summary>
        /// Label pro zobrazení chyby "zkratka" 
        /// </summary>
        public System.Windows.Forms.Label labelZkratkaError;
        /// <summary>
        /// Zapínací checkbox pro access k NULLABLE prvku "nullableDatePickerU_plati_od"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
        /// <summary>
        /// Access k NULLABLE prvku "nullableDatePickerU_plati_od"
        /// </summary>
        public NullableDatePicker nullableDatePickerU_plati_od;
        /// <summary>
        /// Label pro zobrazení chyby "u_plati_od" 
        /// </summary>
        public System.Windows.Forms.Label labelU_plati_odError;
        /// <summary>
        /// Label pro prvek "textBoxNazev"
        /// </summary>
        public System.Windows.Forms.Label label_textBoxNazev;
        /// <summary>
        /// TextBox pro prvek "nazev"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxNazev;
        /// <summary>
        /// Label pro zobrazení chyby "nazev" 
        /// </summary>
        public System.Windows.Forms.Label labelNazevError;
        /// <summary>
        /// Label pro prvek "textBoxPopis"
        /// </summary>
        public System.Windows.Forms.Label label_textBoxPopis;
        /// <summary>
        /// TextBox pro prvek "popis"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxPopis;
        /// <summary>
        /// Label pro zobrazení chyby "popis" 
        /// </summary>
        public System.Windows.Forms.Label labelPopisError;
        /// <summary>
        /// Zapínací checkbox pro prvek "textBoxPopis_eng"
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
        /// <summary>
        /// TextBox pro prvek "popis_eng"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxPopis_eng;
        /// <summary>
        /// Label pro zobrazení chyby "popis_eng" 
        /// </summary>
        public System.Windows.Forms.Label labelPopis_engError;
        /// <summary>
        /// Label pro prvek "textBoxSpravce"
        /// </summary>
        public System.Windows.Forms.Label label_textBoxSpravce;
        /// <summary>
        /// TextBox pro prvek "spravce"
        /// </summary>
        public System.Windows.Forms.TextBox textBoxSpravce;
        /// <summary>
        /// Label pro zobrazení chyby "spravce" 
        /// </summary>
        public System.Windows.Forms.Label labelSpravceError;
        private _ciselnikDgProKontroluLpzType _Model;
        private ValidationProfile _Profile;

        /// <summary>
        /// Informační model "_ciselnikDgProKontroluLpzType" svázaný s formulářem
        /// </summary>
        public _ciselnikDgProKontroluLpzType Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        /// <summary>
        /// Validovaný informační model
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// Validační profil
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        /// <summary>
        /// Default konstruktor
        /// </summary>
        public UserControl_ciselnikDgProKontroluLpzType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Implemenrace nařízená register::Bind. Základní informační model je typu "IValidatable".
        /// </summary>
        /// <param name="model">Vlastníkem vazby je třída "UserControlBase", proto je při vzájemném svázání komponenty nutno
        /// přetypovat model na "_ciselnikDgProKontroluLpzType".</param>
        public override void Bind(IValidatable model)
        {
            BindExact((_ciselnikDgProKontroluLpzType)model);
        }

        /// <summary>
        /// Implementace pro vazbu nového informačního modelu "_ciselnikDgProKontroluLpzType" do tohoto formuláře.
        /// </summary>
        /// <param name="model">Informační model "_ciselnikDgProKontroluLpzType"</param>
        /// <return>Bez návratové hodnoty</return>
        public void BindExact(_ciselnikDgProKontroluLpzType model)
        {
            if (Model == model)
                return;
            Model = model;

            /*
             * Nastavení akce pro pokus o otevření položky "VETA".
             */
            linkLabelEx.Click += (o2, e2) =>
            {
                Action edit;
                UserControlDataGridView w1;
                w1 = new UserControlDataGridView();
                w1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        ciselnikDgProKontroluLpzVetaType Model2 = (ciselnikDgProKontroluLpzVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        UserControlCiselnikDgProKontroluLpzVetaType w = new UserControlCiselnikDgProKontroluLpzVetaType();
                        w.Profile = Profile;
                        w.Ctx = Ctx;
                        w.BindExact(Model2);
                        FormDialog dg = new FormDialog(w);
                        dg.Text = "VETA";
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                w1.ButtonEdit.Click += (o, e) => edit();
                /*
                 * Nastavení akce pro pokus o přidání položky "VETA".
                 */
                w1.ButtonAdd.Click += (o, e) =>
                {
                    UserControlCiselnikDgProKontroluLpzVetaType w = new UserControlCiselnikDgProKontroluLpzVetaType();
                    w.Profile = Profile;
                    w.Ctx = Ctx;
                    w.BindExact(new ciselnikDgProKontroluLpzVetaType()
                    {
                        __Parent = Model,
                    });
                    FormDialog dg = new FormDialog(w);
                    dg.Text = "VETA";
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Model.VETA.Add(w.Model);
                    }

                };
                /*
                 * Nastavení akce pro pokus o smazání položky "VETA".
                 */
                w1.ButtonDelete.Click += async (o, e) =>
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        if (VETARemove == null || await VETARemove(Model, (ciselnikDgProKontroluLpzVetaType)row.DataBoundItem))
                            dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                w1.PanelDgv.Controls.Add(dataGridViewExVETA);
                new FormDialog(w1) { Text = "VETA" }.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            }
            ;

            /*
             * Datagridview "VETA"
             */
            dataGridViewExVETA.DataSource = Model.VETA;

            /*
             * nullable "dat_gen"
             */
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            if (Model.dat_gen != null)
                nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "nullableDatePickerDat_gen".
             */
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = default(Date?);
            };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

            /*
             * nullable "cas_gen"
             */
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null)
                nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "nullableTimePickerCas_gen".
             */
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = default(Time?);
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            /*
             * "ver_nclp" 
             */
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

            /*
             * "ver_ds" 
             */
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

            /*
             * "uzivatel" 
             */
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = !(Model.uzivatel == null);
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "textBoxUzivatel".
             */
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = default(string);
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = !(Model.uzivatel == null);

            /*
             * "cis_klic" 
             */
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = !(Model.cis_klic == null);
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "textBoxCis_klic".
             */
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = default(string);
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = !(Model.cis_klic == null);

            /*
             * "uzis_verze" 
             */
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            textBoxUzis_verze.Text = Model.uzis_verze;
            textBoxUzis_verze.TextChanged += (o, e) => TextBoxUzis_verzeChanged();
            textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();

            /*
             * "zkratka" 
             */
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = !(Model.zkratka == null);
            textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
            textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "textBoxZkratka".
             */
            checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
            {
                labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
                if (checkBox_textBoxZkratka.Checked)
                {
                    Model.zkratka = textBoxZkratka.Text;
                    textBoxZkratka.Select();
                }
                else
                    Model.zkratka = default(string);
            };
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = !(Model.zkratka == null);

            /*
             * nullable "u_plati_od"
             */
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            if (Model.u_plati_od != null)
                nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;
            nullableDatePickerU_plati_od.ValueChanged += (o, e) => NullableDatePickerU_plati_odChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "nullableDatePickerU_plati_od".
             */
            checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) =>
            {
                labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
                if (checkBox_nullableDatePickerU_plati_od.Checked)
                {
                    Model.u_plati_od = nullableDatePickerU_plati_od.Value;
                    nullableDatePickerU_plati_od.Select();
                }
                else
                    Model.u_plati_od = default(Date?);
            };
            nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;

            /*
             * "nazev" 
             */
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();

            /*
             * "popis" 
             */
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

            /*
             * "popis_eng" 
             */
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
            checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = !(Model.popis_eng == null);
            textBoxPopis_eng.TextChanged += (o, e) => TextBoxPopis_engChanged();
            textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
            /*
             * Nastavení akce pro pokus o uživatelské zapnutí "textBoxPopis_eng".
             */
            checkBox_textBoxPopis_eng.CheckedChanged += (e, o) =>
            {
                labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
                if (checkBox_textBoxPopis_eng.Checked)
                {
                    Model.popis_eng = textBoxPopis_eng.Text;
                    textBoxPopis_eng.Select();
                }
                else
                    Model.popis_eng = default(string);
            };
            textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked = !(Model.popis_eng == null);

            /*
             * "spravce" 
             */
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            textBoxSpravce.Text = Model.spravce;
            textBoxSpravce.TextChanged += (o, e) => TextBoxSpravceChanged();
            textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();

            // Aktualizace názvu prvku "VETA"
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == nameof(Model.dat_gen))
                {
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == nameof(Model.cas_gen))
                {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == nameof(Model.ver_nclp))
                {
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == nameof(Model.ver_ds))
                {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e.PropertyName == nameof(Model.uzivatel))
                {
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == nameof(Model.cis_klic))
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == nameof(Model.uzis_verze))
                {
                    textBoxUzis_verze.Text = Model.uzis_verze;
                    SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
                }
                else if (e.PropertyName == nameof(Model.zkratka))
                {
                    textBoxZkratka.Text = Model.zkratka;
                    SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                }
                else if (e.PropertyName == nameof(Model.u_plati_od))
                {
                    nullableDatePickerU_plati_od.Value = Model.u_plati_od;
                    SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
                }
                else if (e.PropertyName == nameof(Model.nazev))
                {
                    textBoxNazev.Text = Model.nazev;
                    SetValidationResult(Model.ValidateNazev, labelNazevError);
                }
                else if (e.PropertyName == nameof(Model.popis))
                {
                    textBoxPopis.Text = Model.popis;
                    SetValidationResult(Model.ValidatePopis, labelPopisError);
                }
                else if (e.PropertyName == nameof(Model.popis_eng))
                {
                    textBoxPopis_eng.Text = Model.popis_eng;
                    SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
                }
                else if (e.PropertyName == nameof(Model.spravce))
                {
                    textBoxSpravce.Text = Model.spravce;
                    SetValidationResult(Model.ValidateSpravce, labelSpravceError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Implementace NullableDatePickerChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// Implementace NullableTimePickerChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxUzis_verzeChanged()
        {
            Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxZkratkaChanged()
        {
            Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
            checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }

        /// <summary>
        /// Implementace NullableDatePickerChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void NullableDatePickerU_plati_odChanged()
        {
            Model.u_plati_od = nullableDatePickerU_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxNazevChanged()
        {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxPopisChanged()
        {
            Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxPopis_engChanged()
        {
            Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
            checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
        }

        /// <summary>
        /// Implementace TextBoxChanged
        /// </summary>
        /// <return>Bez návratové hodnoty</return>
        public void TextBoxSpravceChanged()
        {
            Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
        }

        /// <summary>
        /// Metoda generovaná Visual Editorem sestavující prvky uživatelského rozhraní.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZnak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgzakl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPohlav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVekod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVekdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDusled_p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDusled_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVyskyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNejasna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();
            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();
            this.label_textBoxVer_ds = new System.Windows.Forms.Label();
            this.textBoxVer_ds = new System.Windows.Forms.TextBox();
            this.labelVer_dsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new System.Windows.Forms.TextBox();
            this.labelUzivatelError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new System.Windows.Forms.TextBox();
            this.labelCis_klicError = new System.Windows.Forms.Label();
            this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
            this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
            this.labelUzis_verzeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
            this.textBoxZkratka = new System.Windows.Forms.TextBox();
            this.labelZkratkaError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelU_plati_odError = new System.Windows.Forms.Label();
            this.label_textBoxNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            this.label_textBoxPopis = new System.Windows.Forms.Label();
            this.textBoxPopis = new System.Windows.Forms.TextBox();
            this.labelPopisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
            this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
            this.labelPopis_engError = new System.Windows.Forms.Label();
            this.label_textBoxSpravce = new System.Windows.Forms.Label();
            this.textBoxSpravce = new System.Windows.Forms.TextBox();
            this.labelSpravceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // userControl_ciselnikDgProKontroluLpzType
            // 
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);
            this.Controls.Add(this.label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);
            this.Controls.Add(this.label_textBoxVer_ds);
            this.Controls.Add(this.textBoxVer_ds);
            this.Controls.Add(this.labelVer_dsError);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            this.Controls.Add(this.textBoxUzivatel);
            this.Controls.Add(this.labelUzivatelError);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            this.Controls.Add(this.textBoxCis_klic);
            this.Controls.Add(this.labelCis_klicError);
            this.Controls.Add(this.label_textBoxUzis_verze);
            this.Controls.Add(this.textBoxUzis_verze);
            this.Controls.Add(this.labelUzis_verzeError);
            this.Controls.Add(this.checkBox_textBoxZkratka);
            this.Controls.Add(this.textBoxZkratka);
            this.Controls.Add(this.labelZkratkaError);
            this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
            this.Controls.Add(this.nullableDatePickerU_plati_od);
            this.Controls.Add(this.labelU_plati_odError);
            this.Controls.Add(this.label_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(this.label_textBoxPopis);
            this.Controls.Add(this.textBoxPopis);
            this.Controls.Add(this.labelPopisError);
            this.Controls.Add(this.checkBox_textBoxPopis_eng);
            this.Controls.Add(this.textBoxPopis_eng);
            this.Controls.Add(this.labelPopis_engError);
            this.Controls.Add(this.label_textBoxSpravce);
            this.Controls.Add(this.textBoxSpravce);
            this.Controls.Add(this.labelSpravceError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            // 
            // dataGridViewTextBoxColumnNaz
            // 
            this.dataGridViewTextBoxColumnNaz.Name = "dataGridViewTextBoxColumnNaz";
            this.dataGridViewTextBoxColumnNaz.HeaderText = "naz";
            this.dataGridViewTextBoxColumnNaz.DataPropertyName = "naz";
            // 
            // dataGridViewTextBoxColumnZnak
            // 
            this.dataGridViewTextBoxColumnZnak.Name = "dataGridViewTextBoxColumnZnak";
            this.dataGridViewTextBoxColumnZnak.HeaderText = "znak";
            this.dataGridViewTextBoxColumnZnak.DataPropertyName = "znak";
            // 
            // dataGridViewTextBoxColumnDgzakl
            // 
            this.dataGridViewTextBoxColumnDgzakl.Name = "dataGridViewTextBoxColumnDgzakl";
            this.dataGridViewTextBoxColumnDgzakl.HeaderText = "dgzakl";
            this.dataGridViewTextBoxColumnDgzakl.DataPropertyName = "dgzakl";
            // 
            // dataGridViewTextBoxColumnPohlav
            // 
            this.dataGridViewTextBoxColumnPohlav.Name = "dataGridViewTextBoxColumnPohlav";
            this.dataGridViewTextBoxColumnPohlav.HeaderText = "pohlav";
            this.dataGridViewTextBoxColumnPohlav.DataPropertyName = "pohlav";
            // 
            // dataGridViewTextBoxColumnVekod
            // 
            this.dataGridViewTextBoxColumnVekod.Name = "dataGridViewTextBoxColumnVekod";
            this.dataGridViewTextBoxColumnVekod.HeaderText = "vekod";
            this.dataGridViewTextBoxColumnVekod.DataPropertyName = "vekod";
            // 
            // dataGridViewTextBoxColumnVekdo
            // 
            this.dataGridViewTextBoxColumnVekdo.Name = "dataGridViewTextBoxColumnVekdo";
            this.dataGridViewTextBoxColumnVekdo.HeaderText = "vekdo";
            this.dataGridViewTextBoxColumnVekdo.DataPropertyName = "vekdo";
            // 
            // dataGridViewTextBoxColumnDusled_p
            // 
            this.dataGridViewTextBoxColumnDusled_p.Name = "dataGridViewTextBoxColumnDusled_p";
            this.dataGridViewTextBoxColumnDusled_p.HeaderText = "dusled_p";
            this.dataGridViewTextBoxColumnDusled_p.DataPropertyName = "dusled_p";
            // 
            // dataGridViewTextBoxColumnDusled_v
            // 
            this.dataGridViewTextBoxColumnDusled_v.Name = "dataGridViewTextBoxColumnDusled_v";
            this.dataGridViewTextBoxColumnDusled_v.HeaderText = "dusled_v";
            this.dataGridViewTextBoxColumnDusled_v.DataPropertyName = "dusled_v";
            // 
            // dataGridViewTextBoxColumnVyskyt
            // 
            this.dataGridViewTextBoxColumnVyskyt.Name = "dataGridViewTextBoxColumnVyskyt";
            this.dataGridViewTextBoxColumnVyskyt.HeaderText = "vyskyt";
            this.dataGridViewTextBoxColumnVyskyt.DataPropertyName = "vyskyt";
            // 
            // dataGridViewTextBoxColumnNejasna
            // 
            this.dataGridViewTextBoxColumnNejasna.Name = "dataGridViewTextBoxColumnNejasna";
            this.dataGridViewTextBoxColumnNejasna.HeaderText = "nejasna";
            this.dataGridViewTextBoxColumnNejasna.DataPropertyName = "nejasna";
            // 
            // dataGridViewTextBoxColumnSkupla8
            // 
            this.dataGridViewTextBoxColumnSkupla8.Name = "dataGridViewTextBoxColumnSkupla8";
            this.dataGridViewTextBoxColumnSkupla8.HeaderText = "skupla8";
            this.dataGridViewTextBoxColumnSkupla8.DataPropertyName = "skupla8";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod,
            this.dataGridViewTextBoxColumnNaz,
            this.dataGridViewTextBoxColumnZnak,
            this.dataGridViewTextBoxColumnDgzakl,
            this.dataGridViewTextBoxColumnPohlav,
            this.dataGridViewTextBoxColumnVekod,
            this.dataGridViewTextBoxColumnVekdo,
            this.dataGridViewTextBoxColumnDusled_p,
            this.dataGridViewTextBoxColumnDusled_v,
            this.dataGridViewTextBoxColumnVyskyt,
            this.dataGridViewTextBoxColumnNejasna,
            this.dataGridViewTextBoxColumnSkupla8,
            this.dataGridViewTextBoxColumnPlati_od,
            this.dataGridViewTextBoxColumnPlati_do});
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxUzis_verze
            // 
            this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
            this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxUzis_verze.Text = "uzis_verze";
            this.label_textBoxUzis_verze.AutoEllipsis = true;
            this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
            this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzis_verze
            // 
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
            this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzis_verzeError
            // 
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis = true;
            this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
            this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZkratka
            // 
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.AutoEllipsis = true;
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
            this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZkratka
            // 
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZkratkaError
            // 
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerU_plati_od
            // 
            this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
            this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerU_plati_od
            // 
            this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
            this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
            this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelU_plati_odError
            // 
            this.labelU_plati_odError.Name = "labelU_plati_odError";
            this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelU_plati_odError.AutoEllipsis = true;
            this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxNazev
            // 
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.AutoEllipsis = true;
            this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
            this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.SetToolTip("Název číselníku v JTP");
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNazevError
            // 
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 215);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxPopis
            // 
            this.label_textBoxPopis.Name = "label_textBoxPopis";
            this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
            this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPopis.Text = "popis";
            this.label_textBoxPopis.AutoEllipsis = true;
            this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
            this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPopisError
            // 
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new System.Drawing.Point(457, 236);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPopis_eng
            // 
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
            this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPopis_eng
            // 
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
            this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPopis_engError
            // 
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis = true;
            this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
            this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxSpravce
            // 
            this.label_textBoxSpravce.Name = "label_textBoxSpravce";
            this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
            this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxSpravce.Text = "spravce";
            this.label_textBoxSpravce.AutoEllipsis = true;
            this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSpravce
            // 
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSpravceError
            // 
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis = true;
            this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
            this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControl_ciselnikDgProKontroluLpzType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Name = "userControl_ciselnikDgProKontroluLpzType";
            this.Text = "userControl_ciselnikDgProKontroluLpzType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Visual Editorem generovaná metoda převádějící komponentu na textovou interpretaci.
        /// </summary>
        /// <return>Textová reprezentace</return>
        public override string ToString()
        {
            return LinqUtil.Join(new string[]{
                components+"",
                linkLabelEx+"",
                dataGridViewTextBoxColumnKod+"",
                dataGridViewTextBoxColumnNaz+"",
                dataGridViewTextBoxColumnZnak+"",
                dataGridViewTextBoxColumnDgzakl+"",
                dataGridViewTextBoxColumnPohlav+"",
                dataGridViewTextBoxColumnVekod+"",
                dataGridViewTextBoxColumnVekdo+"",
                dataGridViewTextBoxColumnDusled_p+"",
                dataGridViewTextBoxColumnDusled_v+"",
                dataGridViewTextBoxColumnVyskyt+"",
                dataGridViewTextBoxColumnNejasna+"",
                dataGridViewTextBoxColumnSkupla8+"",
                dataGridViewTextBoxColumnPlati_od+"",
                dataGridViewTextBoxColumnPlati_do+"",
                dataGridViewExVETA+"",
                checkBox_nullableDatePickerDat_gen+"",
                nullableDatePickerDat_gen+"",
                labelDat_genError+"",
                checkBox_nullableTimePickerCas_gen+"",
                nullableTimePickerCas_gen+"",
                labelCas_genError+"",
                label_textBoxVer_nclp+"",
                textBoxVer_nclp+"",
                labelVer_nclpError+"",
                label_textBoxVer_ds+"",
                textBoxVer_ds+"",
                labelVer_dsError+"",
                checkBox_textBoxUzivatel+"",
                textBoxUzivatel+"",
                labelUzivatelError+"",
                checkBox_textBoxCis_klic+"",
                textBoxCis_klic+"",
                labelCis_klicError+"",
                label_textBoxUzis_verze+"",
                textBoxUzis_verze+"",
                labelUzis_verzeError+"",
                checkBox_textBoxZkratka+"",
                textBoxZkratka+"",
                labelZkratkaError+"",
                checkBox_nullableDatePickerU_plati_od+"",
                nullableDatePickerU_plati_od+"",
                labelU_plati_odError+"",
                label_textBoxNazev+"",
                textBoxNazev+"",
                labelNazevError+"",
                label_textBoxPopis+"",
                textBoxPopis+"",
                labelPopisError+"",
                checkBox_textBoxPopis_eng+"",
                textBoxPopis_eng+"",
                labelPopis_engError+"",
                label_textBoxSpravce+"",
                textBoxSpravce+"",
                labelSpravceError+""
                }.Where(o => o != ""), ", ");
        }
    }
}
