/*
 * Declares the fields of a WinForms user control, a partial class built on
 * UserControlBaseWithCtx<Ctx>. The fields fall into three bands. First come sixteen list sections,
 * each made of a LinkLabelEx, one or more DataGridViewTextBoxColumn fields and a DataGridViewEx.
 * Next comes a long run of scalar triples, each made of a CheckBox or Label, an input control and
 * an error Label. Last comes private state: two static delegates per list section, typed against
 * nrnarType, plus one nrnarType model and one ValidationProfile per instance.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlNrnarType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Like every control field in this class it is public, so code outside the class can read
        /// or replace it, and like any reference field it holds null until something assigns it.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// First list section: a LinkLabelEx, one key column and the DataGridViewEx for Npecesal,
        /// in that order, and the later sections repeat this order. Link label numbering runs one
        /// ahead of column numbering from the fourth section on: linkLabelEx2 sits with
        /// dataGridViewTextBoxColumnKod2, but linkLabelEx4 sits with Kod3 and linkLabelEx16 with
        /// Kod15. Match sections by the grid's name, not by numeric suffix.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        /// <summary>
        /// The grid for the first section. Its name suffix, Npecesal, is the same one used by the
        /// npecesalAction and npecesalItemFunc delegates further down. That shared suffix is how a
        /// grid lines up with its delegate pair in these declarations.
        /// </summary>
        public DataGridViewEx dataGridViewExNpecesal;
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
        public DataGridViewEx dataGridViewExNlecsal;
        /// <summary>
        /// Opens the Napgar section, the only list section with more than one column. Seven
        /// columns, Minuta through Celkem, are declared between this link label and
        /// dataGridViewExNapgar, instead of a single Kod column.
        /// </summary>
        public LinkLabelEx linkLabelEx3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMinuta;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAkce;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDech;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTonus;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnReflex;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnBarva;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnCelkem;
        /// <summary>
        /// Napgar's grid. Its item delegate below is also the only one typed with nrn_apgarType, so
        /// rows here are not polozkaCiselnikaType items like those of most other sections.
        /// </summary>
        public DataGridViewEx dataGridViewExNapgar;
        /// <summary>
        /// From here on each section again has a single Kod column, with the numbering offset
        /// described at the first section.
        /// </summary>
        public LinkLabelEx linkLabelEx4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
        public DataGridViewEx dataGridViewExNlecodd;
        public LinkLabelEx linkLabelEx5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod4;
        public DataGridViewEx dataGridViewExNnem;
        public LinkLabelEx linkLabelEx6;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod5;
        public DataGridViewEx dataGridViewExNskrin;
        public LinkLabelEx linkLabelEx7;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod6;
        /// <summary>
        /// Ndgvv, together with Ndgvedlejsi just below, forms the pair of sections whose item
        /// delegates take polozkaCiselnikaDgType rather than polozkaCiselnikaType.
        /// </summary>
        public DataGridViewEx dataGridViewExNdgvv;
        public LinkLabelEx linkLabelEx8;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod7;
        public DataGridViewEx dataGridViewExNdgvedlejsi;
        public LinkLabelEx linkLabelEx9;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod8;
        public DataGridViewEx dataGridViewExNintervencejaka;
        public LinkLabelEx linkLabelEx10;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod9;
        public DataGridViewEx dataGridViewExNkortikobpd;
        public LinkLabelEx linkLabelEx11;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod10;
        public DataGridViewEx dataGridViewExNhspdater;
        public LinkLabelEx linkLabelEx12;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod11;
        public DataGridViewEx dataGridViewExNhypotenzeter;
        public LinkLabelEx linkLabelEx13;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod12;
        public DataGridViewEx dataGridViewExNkomplgit;
        public LinkLabelEx linkLabelEx14;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod13;
        public DataGridViewEx dataGridViewExNnropter;
        public LinkLabelEx linkLabelEx15;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod14;
        public DataGridViewEx dataGridViewExNsepsepozdnityp;
        public LinkLabelEx linkLabelEx16;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod15;
        /// <summary>
        /// Sixteenth and last list grid, Nkrevder. After it the declarations switch from list
        /// sections to scalar triples.
        /// </summary>
        public DataGridViewEx dataGridViewExNkrevder;
        /// <summary>
        /// Scalar triples start here and run to the end of the public fields, 96 in all. Each
        /// triple is a first member named after its input control (label_textBoxNzprava,
        /// checkBox_nullableBigIntegerTextBoxNcispor), the input itself, and an error Label named
        /// after the bare field (labelNzpravaError). Adding or renaming a field means keeping all
        /// three names in step so the pattern still reads. This triple opens with a plain Label, so
        /// it has no CheckBox field at all.
        /// </summary>
        public Label label_textBoxNzprava;
        public TextBox textBoxNzprava;
        public Label labelNzpravaError;
        /// <summary>
        /// First CheckBox-led triple. Only TextBox inputs appear under both kinds of opener:
        /// Nzprava has a Label and Nrcd a CheckBox. Every NullableBigIntegerTextBox,
        /// NullableDecimalTextBox, NullableYearPicker and NullableDatePicker in this class is
        /// CheckBox-led.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNcispor;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNcispor;
        public Label labelNcisporError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdvojcata;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdvojcata;
        public Label labelNdvojcataError;
        /// <summary>
        /// Label-led again. The Label-led triples are Nzprava, Ncetteh, Nrcm, Nstaobc,
        /// Nstaobcmatka, Nnar, Nvital, Npohl, Nvv, Nuko, Nduvuk and Ndghlavni, twelve in all, and
        /// each has a TextBox input.
        /// </summary>
        public Label label_textBoxNcetteh;
        public TextBox textBoxNcetteh;
        public Label labelNcettehError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNpord;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNpord;
        public Label labelNpordError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNrcd;
        public TextBox textBoxNrcd;
        public Label labelNrcdError;
        public Label label_textBoxNrcm;
        public TextBox textBoxNrcm;
        public Label labelNrcmError;
        /// <summary>
        /// Nrnaro is the only triple whose input is a NullableYearPicker, so any code handling
        /// picker inputs by type meets this one field.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableYearPickerNrnaro;
        public NullableYearPicker nullableYearPickerNrnaro;
        public Label labelNrnaroError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNbydlm;
        public TextBox textBoxNbydlm;
        public Label labelNbydlmError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNobecm;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNobecm;
        public Label labelNobecmError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNorp;
        public TextBox textBoxNorp;
        public Label labelNorpError;
        public Label label_textBoxNstaobc;
        public TextBox textBoxNstaobc;
        public Label labelNstaobcError;
        public Label label_textBoxNstaobcmatka;
        public TextBox textBoxNstaobcmatka;
        public Label labelNstaobcmatkaError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNporod;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNporod;
        public Label labelNporodError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNzpusob;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNzpusob;
        public Label labelNzpusobError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNpoloha;
        public TextBox textBoxNpoloha;
        public Label labelNpolohaError;
        public Label label_textBoxNnar;
        public TextBox textBoxNnar;
        public Label labelNnarError;
        /// <summary>
        /// Nnarmatka is the only triple whose input is a NullableDatePicker. It differs in control
        /// type from the NullableYearPicker used for Nrnaro above.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerNnarmatka;
        public NullableDatePicker nullableDatePickerNnarmatka;
        public Label labelNnarmatkaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNjmenomatka;
        public TextBox textBoxNjmenomatka;
        public Label labelNjmenomatkaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNprijmenimatka;
        public TextBox textBoxNprijmenimatka;
        public Label labelNprijmenimatkaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNzemepobytmatka;
        public TextBox textBoxNzemepobytmatka;
        public Label labelNzemepobytmatkaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNpobytcrmatka;
        public TextBox textBoxNpobytcrmatka;
        public Label labelNpobytcrmatkaError;
        public Label label_textBoxNvital;
        public TextBox textBoxNvital;
        public Label labelNvitalError;
        public Label label_textBoxNpohl;
        public TextBox textBoxNpohl;
        public Label labelNpohlError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNhmot;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNhmot;
        public Label labelNhmotError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNobvod;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNobvod;
        public Label labelNobvodError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdelka;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdelka;
        public Label labelNdelkaError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNgesta;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNgesta;
        public Label labelNgestaError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNgestadny;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNgestadny;
        public Label labelNgestadnyError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNpri;
        public TextBox textBoxNpri;
        public Label labelNpriError;
        /// <summary>
        /// Nteplotap is one of the two NullableDecimalTextBox inputs; the other is Nfio further
        /// down. All other numeric-looking inputs here use NullableBigIntegerTextBox.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxNteplotap;
        public NullableDecimalTextBox nullableDecimalTextBoxNteplotap;
        public Label labelNteplotapError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdnyupv;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdnyupv;
        public Label labelNdnyupvError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdnyniv;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdnyniv;
        public Label labelNdnynivError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdnyatb;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdnyatb;
        public Label labelNdnyatbError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdnyo2;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdnyo2;
        public Label labelNdnyo2Error;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdnyparnut;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdnyparnut;
        public Label labelNdnyparnutError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNdgop;
        public TextBox textBoxNdgop;
        public Label labelNdgopError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNvitak;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNvitak;
        public Label labelNvitakError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsurfaktant;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsurfaktant;
        public Label labelNsurfaktantError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsurfaktantcas;
        public TextBox textBoxNsurfaktantcas;
        public Label labelNsurfaktantcasError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsurfaktantpocet;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsurfaktantpocet;
        public Label labelNsurfaktantpocetError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNairleaklecba;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNairleaklecba;
        public Label labelNairleaklecbaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNvent36;
        public TextBox textBoxNvent36;
        public Label labelNvent36Error;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNbpdstupen;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNbpdstupen;
        public Label labelNbpdstupenError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNskrinpozn;
        public TextBox textBoxNskrinpozn;
        public Label labelNskrinpoznError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsluch;
        public TextBox textBoxNsluch;
        public Label labelNsluchError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsluchmet;
        public TextBox textBoxNsluchmet;
        public Label labelNsluchmetError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsluchvysl;
        public TextBox textBoxNsluchvysl;
        public Label labelNsluchvyslError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsluchprava;
        public TextBox textBoxNsluchprava;
        public Label labelNsluchpravaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsluchleva;
        public TextBox textBoxNsluchleva;
        public Label labelNsluchlevaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNskrinnls;
        public TextBox textBoxNskrinnls;
        public Label labelNskrinnlsError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNkatarakta;
        public TextBox textBoxNkatarakta;
        public Label labelNkataraktaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNoxymetrie;
        public TextBox textBoxNoxymetrie;
        public Label labelNoxymetrieError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNsmascid;
        public TextBox textBoxNsmascid;
        public Label labelNsmascidError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNkycle;
        public TextBox textBoxNkycle;
        public Label labelNkycleError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNkoarktace;
        public TextBox textBoxNkoarktace;
        public Label labelNkoarktaceError;
        public Label label_textBoxNvv;
        public TextBox textBoxNvv;
        public Label labelNvvError;
        public Label label_textBoxNuko;
        public TextBox textBoxNuko;
        public Label labelNukoError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNhmotp;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNhmotp;
        public Label labelNhmotpError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNhlava;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNhlava;
        public Label labelNhlavaError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNdelkap;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNdelkap;
        public Label labelNdelkapError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNventp;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNventp;
        public Label labelNventpError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNvyziv;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNvyziv;
        public Label labelNvyzivError;
        public Label label_textBoxNduvuk;
        public TextBox textBoxNduvuk;
        public Label labelNduvukError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNicoprel;
        public TextBox textBoxNicoprel;
        public Label labelNicoprelError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNpczprel;
        public TextBox textBoxNpczprel;
        public Label labelNpczprelError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNprekladduvod;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNprekladduvod;
        public Label labelNprekladduvodError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNumrti;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNumrti;
        public Label labelNumrtiError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNprenatpece;
        public TextBox textBoxNprenatpece;
        public Label labelNprenatpeceError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNantenmagn;
        public TextBox textBoxNantenmagn;
        public Label labelNantenmagnError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNantenster;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNantenster;
        public Label labelNantensterError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNrustrest;
        public TextBox textBoxNrustrest;
        public Label labelNrustrestError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNdiabetes;
        public TextBox textBoxNdiabetes;
        public Label labelNdiabetesError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNhypertenze;
        public TextBox textBoxNhypertenze;
        public Label labelNhypertenzeError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNpredcasduvod;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNpredcasduvod;
        public Label labelNpredcasduvodError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNzanet;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNzanet;
        public Label labelNzanetError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNintervence;
        public TextBox textBoxNintervence;
        public Label labelNintervenceError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNivf;
        public TextBox textBoxNivf;
        public Label labelNivfError;
        /// <summary>
        /// Second and last NullableDecimalTextBox input, also CheckBox-led like Nteplotap.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxNfio;
        public NullableDecimalTextBox nullableDecimalTextBoxNfio;
        public Label labelNfioError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNpivhst;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNpivhst;
        public Label labelNpivhstError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNkranmorb;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNkranmorb;
        public Label labelNkranmorbError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNplusd;
        public TextBox textBoxNplusd;
        public Label labelNplusdError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsepsecasnaet;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsepsecasnaet;
        public Label labelNsepsecasnaetError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsepsecasnaatb;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsepsecasnaatb;
        public Label labelNsepsecasnaatbError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsepsecasnatyp;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsepsecasnatyp;
        public Label labelNsepsecasnatypError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsepsepozdniet;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsepsepozdniet;
        public Label labelNsepsepozdnietError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNprodesbl;
        public TextBox textBoxNprodesbl;
        public Label labelNprodesblError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNsepsepozdniatb;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNsepsepozdniatb;
        public Label labelNsepsepozdniatbError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNderivaty;
        public TextBox textBoxNderivaty;
        public Label labelNderivatyError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNuac;
        public TextBox textBoxNuac;
        public Label labelNuacError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNuacdny;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNuacdny;
        public Label labelNuacdnyError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNuvc;
        public TextBox textBoxNuvc;
        public Label labelNuvcError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNuvcdny;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNuvcdny;
        public Label labelNuvcdnyError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNcvk;
        public TextBox textBoxNcvk;
        public Label labelNcvkError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNcvkdny;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNcvkdny;
        public Label labelNcvkdnyError;
        /// <summary>
        /// Ndghlavni closes the scalar triples. Like the other Label-led triples it pairs a TextBox
        /// with its error label and has no CheckBox.
        /// </summary>
        public Label label_textBoxNdghlavni;
        public TextBox textBoxNdghlavni;
        public Label labelNdghlavniError;

        /// <summary>
        /// Static delegate pairs follow: one Action and one item Func per list section, in the same
        /// order as the grids above. Because they are static, each delegate is shared by every
        /// instance of this control, and assigning it through one instance changes what all
        /// instances see. Each holds null until assigned, and invoking one while it is null throws
        /// NullReferenceException.
        /// </summary>
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> npecesalAction;
        /// <summary>
        /// Item Func shape: it takes the whole nrnarType and one list item and returns
        /// Task&lt;bool&gt;, so the boolean is only available once the task completes. The matching
        /// Action takes only the nrnarType and returns nothing.
        /// </summary>
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> npecesalItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nlecsalAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nlecsalItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> napgarAction;
        /// <summary>
        /// The one item Func that takes nrn_apgarType, matching the multi-column Napgar grid rather
        /// than the single Kod-column sections.
        /// </summary>
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn_apgarType, Task<bool>> napgarItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nleco​ddAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nleco​ddItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nnemAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nnemItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nskrinAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nskrinItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> ndgvvAction;
        /// <summary>
        /// With ndgvedlejsiItemFunc below, the only pair of item Funcs that takes
        /// polozkaCiselnikaDgType. An item typed for these two cannot be passed to the
        /// polozkaCiselnikaType Funcs unless the types are related.
        /// </summary>
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaDgType, Task<bool>> ndgvvItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> ndgvedlejsiAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaDgType, Task<bool>> ndgvedlejsiItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nintervencejakaAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nintervencejakaItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nkortikobpdAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nkortikobpdItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nhspdaterAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nhspdaterItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nhypotenzeterAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nhypotenzeterItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nkomplgitAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nkomplgitItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nnropterAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nnropterItemFunc;
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nsepsepozdnitypAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nsepsepozdnitypItemFunc;
        /// <summary>
        /// Last pair, for Nkrevder. With it the sixteen Action fields and sixteen Func fields line
        /// up one to one with the sixteen DataGridViewEx fields, in the same order.
        /// </summary>
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType> nkrevderAction;
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.polozkaCiselnikaType, Task<bool>> nkrevderItemFunc;
        /// <summary>
        /// Per-instance model of type nrnarType, the same type every static delegate takes as its
        /// first argument. Unlike the delegates it is not shared, so two instances can hold
        /// different models while sharing the same delegates. It holds null until assigned.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType model;
        /// <summary>
        /// Per-instance ValidationProfile, private like the model. Outside code reaches it only
        /// through members of this class, and it holds null until assigned.
        /// </summary>
        private ValidationProfile validationProfile;
        /// <summary>
        /// Static string predicate, shared across all instances like the delegates. There is one
        /// field rather than one per section, so any code that consults it applies the same filter
        /// to every control of this type.
        /// </summary>
        private static Func<string, bool> textFilter;
    }
}
