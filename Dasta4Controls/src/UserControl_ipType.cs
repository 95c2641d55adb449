/*
 * Declares a WinForms user control, derived from UserControlBaseWithCtx<Ctx>, that holds a public
 * field for each input, label, grid column and grid used to show an _ipType model. It also holds
 * static hooks through which outside code adds or removes entries in seven of the model's
 * collections. Most single-valued elements are a group of three fields: a CheckBox or Label, the
 * input control, and a Label whose name ends in Error. Each repeated element is a LinkLabelEx, a
 * run of grid columns and a DataGridViewEx. Validation reaches the data through the Validatable
 * override, which returns Model itself.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Dasta4
{
    public partial class UserControl_ipType : UserControlBaseWithCtx<Ctx>
    {

        #region Instance methods
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// First of the three-field groups. The checkbox is named checkBox_ plus the full name of
        /// the control it accompanies, and the error label reuses the element part of that name.
        /// Renaming one field of a group without the other two breaks this pairing by name.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxRodcis;
        public System.Windows.Forms.TextBox textBoxRodcis;
        public System.Windows.Forms.Label labelRodcisError;
        /// <summary>
        /// Rip has the same three-field shape as Rodcis. The element part (Rip) is the only thing
        /// that changes between the checkbox, text box and error label names.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxRip;
        public System.Windows.Forms.TextBox textBoxRip;
        public System.Windows.Forms.Label labelRipError;
        /// <summary>
        /// Id_card is edited through a LinkLabelEx rather than a TextBox. The link-based groups are
        /// Id_card, Passport, Ipi_o, Ipi_v, Grav, Pv_pac, the run from N to Lek and the run from
        /// Fzs to IpAny.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExId_card;
        public obvaRel.Controls.LinkLabelEx linkLabelExId_card;
        public System.Windows.Forms.Label labelId_cardError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExPassport;
        public obvaRel.Controls.LinkLabelEx linkLabelExPassport;
        public System.Windows.Forms.Label labelPassportError;
        public System.Windows.Forms.CheckBox checkBox_textBoxJmeno;
        public System.Windows.Forms.TextBox textBoxJmeno;
        public System.Windows.Forms.Label labelJmenoError;
        /// <summary>
        /// Prijmeni starts with a Label (label_ prefix) instead of a CheckBox. Pv_pac and Id_pac
        /// below are declared the same way, and every other three-field group in this class starts
        /// with a CheckBox.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxPrijmeni;
        public System.Windows.Forms.TextBox textBoxPrijmeni;
        public System.Windows.Forms.Label labelPrijmeniError;
        public System.Windows.Forms.CheckBox checkBox_textBoxTitul_pred;
        public System.Windows.Forms.TextBox textBoxTitul_pred;
        public System.Windows.Forms.Label labelTitul_predError;
        public System.Windows.Forms.CheckBox checkBox_textBoxTitul_za;
        public System.Windows.Forms.TextBox textBoxTitul_za;
        public System.Windows.Forms.Label labelTitul_zaError;
        /// <summary>
        /// Dat_dn uses DatXxPicker rather than a plain TextBox. Its checkbox name still embeds the
        /// whole control field name, dateTimePickerWithPrecisionDat_dn, while its error label keeps
        /// only Dat_dn.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_dn;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_dn;
        public System.Windows.Forms.Label labelDat_dnError;
        public System.Windows.Forms.CheckBox checkBox_textBoxMisto_nar;
        public System.Windows.Forms.TextBox textBoxMisto_nar;
        public System.Windows.Forms.Label labelMisto_narError;
        public System.Windows.Forms.CheckBox checkBox_textBoxStat_pris;
        public System.Windows.Forms.TextBox textBoxStat_pris;
        public System.Windows.Forms.Label labelStat_prisError;
        /// <summary>
        /// Dat_de repeats the Dat_dn shape: DatXxPicker input, checkbox named after the full picker
        /// field, error label named after the element alone.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_de;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_de;
        public System.Windows.Forms.Label labelDat_deError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSex;
        /// <summary>
        /// ComboBoxTyped is instantiated with string as its type argument. So are the other typed
        /// combos here: Sex_klin, Typ_sdel, Duvernost and Typ_id_pac.
        /// </summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSex;
        public System.Windows.Forms.Label labelSexError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSex_klin;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSex_klin;
        public System.Windows.Forms.Label labelSex_klinError;
        public System.Windows.Forms.CheckBox checkBox_textBoxRod_prijm;
        public System.Windows.Forms.TextBox textBoxRod_prijm;
        public System.Windows.Forms.Label labelRod_prijmError;
        public System.Windows.Forms.CheckBox checkBox_textBoxJine_idu;
        public System.Windows.Forms.TextBox textBoxJine_idu;
        public System.Windows.Forms.Label labelJine_iduError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyp_sdel;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_sdel;
        public System.Windows.Forms.Label labelTyp_sdelError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDuvernost;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDuvernost;
        public System.Windows.Forms.Label labelDuvernostError;
        /// <summary>
        /// In declaration order, each grid is preceded by a LinkLabelEx and then its columns. That
        /// pairs linkLabelEx with Jazyk, linkLabelEx2 with A, linkLabelEx3 with Povolani,
        /// linkLabelEx4 with H, linkLabelEx5 with Fyznal, linkLabelEx6 with P and linkLabelEx7 with
        /// Chv.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// Every grid column in this class is a DataGridViewTextBoxColumn, so each cell is shown
        /// and edited as text, whatever type the underlying element has.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazykAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazyk_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJazyk_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPref;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd;
        /// <summary>
        /// The Jazyk grid closes the column run that starts at dataGridViewTextBoxColumnA. Its name
        /// matches the jazykAdd and jazykRemove hooks, which work on jazykType entries.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExJazyk;
        /// <summary>
        /// Ipi_o and Ipi_v sit between two grids but follow the link-based three-field shape.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExIpi_o;
        public obvaRel.Controls.LinkLabelEx linkLabelExIpi_o;
        public System.Windows.Forms.Label labelIpi_oError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExIpi_v;
        public obvaRel.Controls.LinkLabelEx linkLabelExIpi_v;
        public System.Windows.Forms.Label labelIpi_vError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        /// <summary>
        /// Column names that occur in more than one grid get a numeric suffix, because each field
        /// of the class needs a unique name. The suffix counts earlier repeats of that name, not
        /// the grid. For example, Pozn4 and Autor5 both belong to the Fyznal columns, and Dat_od2
        /// is the A grid's first column.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do2;
        /// <summary>
        /// The O_ and F_ columns (jmeno, prijmeni, titul_pred, titul_za, then jmeno, ico) are
        /// ordinary text columns in the A grid's run. Their prefixes separate them from the scalar
        /// Jmeno and Prijmeni fields.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_jmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_prijmeni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_titul_pred;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_titul_za;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnF_jmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnF_ico;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAdr;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDop1;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDop2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValrivia;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMesto;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGps;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVztah;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_pozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_typ;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_pravo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_as;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_kont;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_typ;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_pois;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_lekar;
        /// <summary>
        /// The A grid ends the longest column run, Dat_od2 through Sr_lekar. Its name matches aAdd
        /// and aRemove, whose element type is a from the ds_dasta namespace.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExA;
        public obvaRel.Controls.LinkLabelEx linkLabelEx3;
        /// <summary>
        /// The Povolani run is six columns, ending with Dat_ab2 before its grid.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPovolani_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPovolaniAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab2;
        /// <summary>
        /// The Povolani grid, matched by name with povolaniAdd and povolaniRemove on povolaniType
        /// entries.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExPovolani;
        public obvaRel.Controls.LinkLabelEx linkLabelEx4;
        /// <summary>
        /// The H run mixes bookkeeping columns (Pozn3, Autor4, Dat_vys, Iid, HAny) with body
        /// measurement columns such as Vyska, Hmotnost and Bmi, all declared as text columns.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vys;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyska;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHmotnost;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnBmi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_hlava;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_hrudnik;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_pas;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab3;
        /// <summary>
        /// The H grid, matched by name with hAdd and hRemove on hType entries.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExH;
        public obvaRel.Controls.LinkLabelEx linkLabelEx5;
        /// <summary>
        /// The Fyznal run begins with Tk_syst and Tk_diast. Its repeated names carry the suffixes
        /// shown here (Pozn4, Autor5, Dat_vys2, Iid2, Dat_ab4, Ind_oprav_sd2).
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTk_syst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTk_diast;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPulz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO2sat;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDech;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTeplota;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vys2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnFyznalAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd2;
        /// <summary>
        /// The Fyznal grid, matched by name with fyznalAdd and fyznalRemove on fyznalType entries.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExFyznal;
        /// <summary>
        /// Grav resumes the three-field pattern between the Fyznal and P grids.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExGrav;
        public obvaRel.Controls.LinkLabelEx linkLabelExGrav;
        public System.Windows.Forms.Label labelGravError;
        /// <summary>
        /// Pv_pac is the second group introduced by a Label instead of a CheckBox.
        /// </summary>
        public System.Windows.Forms.Label label_linkLabelExPv_pac;
        public obvaRel.Controls.LinkLabelEx linkLabelExPv_pac;
        public System.Windows.Forms.Label labelPv_pacError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx6;
        /// <summary>
        /// The P run is fifteen columns, Cispoj through Dat_ab5. A2 is suffixed because
        /// dataGridViewTextBoxColumnA already exists in the Jazyk run.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCispoj;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodpoj;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyppoj;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat_poj;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnEuro_ide;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPruk_cis;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_pp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do4;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnA2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn5;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor6;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab5;
        /// <summary>
        /// The P grid, matched by name with pAdd and pRemove on pType entries.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExP;
        /// <summary>
        /// Eight link-based groups follow in a row, N, U, An, Anf, Oc, Dg, Le and Lek, each with
        /// checkbox, LinkLabelEx and error label.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExN;
        public obvaRel.Controls.LinkLabelEx linkLabelExN;
        public System.Windows.Forms.Label labelNError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExU;
        public obvaRel.Controls.LinkLabelEx linkLabelExU;
        public System.Windows.Forms.Label labelUError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAn;
        public obvaRel.Controls.LinkLabelEx linkLabelExAn;
        public System.Windows.Forms.Label labelAnError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAnf;
        public obvaRel.Controls.LinkLabelEx linkLabelExAnf;
        public System.Windows.Forms.Label labelAnfError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExOc;
        public obvaRel.Controls.LinkLabelEx linkLabelExOc;
        public System.Windows.Forms.Label labelOcError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExDg;
        public obvaRel.Controls.LinkLabelEx linkLabelExDg;
        public System.Windows.Forms.Label labelDgError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExLe;
        public obvaRel.Controls.LinkLabelEx linkLabelExLe;
        public System.Windows.Forms.Label labelLeError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExLek;
        public obvaRel.Controls.LinkLabelEx linkLabelExLek;
        public System.Windows.Forms.Label labelLekError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx7;
        /// <summary>
        /// The Chv run has seventeen columns, Alv_text through Ind_oprav_sd4. Typ2 is suffixed
        /// because dataGridViewTextBoxColumnTyp belongs to the A run.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_form;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysledek;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomplikace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdrav_prost;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor7;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vyk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInfo_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab6;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd4;
        /// <summary>
        /// The Chv grid, matched by name with chvAdd and chvRemove on chvType entries. It is the
        /// last of the seven grids.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExChv;
        /// <summary>
        /// Fzs through Ku are seven more link-based groups, all following the checkbox,
        /// LinkLabelEx, error label shape.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExFzs;
        public obvaRel.Controls.LinkLabelEx linkLabelExFzs;
        public System.Windows.Forms.Label labelFzsError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExLd;
        public obvaRel.Controls.LinkLabelEx linkLabelExLd;
        public System.Windows.Forms.Label labelLdError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExFs;
        public obvaRel.Controls.LinkLabelEx linkLabelExFs;
        public System.Windows.Forms.Label labelFsError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExPn;
        public obvaRel.Controls.LinkLabelEx linkLabelExPn;
        public System.Windows.Forms.Label labelPnError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExTs;
        public obvaRel.Controls.LinkLabelEx linkLabelExTs;
        public System.Windows.Forms.Label labelTsError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExTps;
        public obvaRel.Controls.LinkLabelEx linkLabelExTps;
        public System.Windows.Forms.Label labelTpsError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExKu;
        public obvaRel.Controls.LinkLabelEx linkLabelExKu;
        public System.Windows.Forms.Label labelKuError;
        /// <summary>
        /// IpAny is the last link-based group and follows the same three-field shape.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExIpAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExIpAny;
        public System.Windows.Forms.Label labelIpAnyError;
        /// <summary>
        /// Id_pac is the third and last group that starts with a Label instead of a CheckBox, and
        /// it uses a plain TextBox as input.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxId_pac;
        public System.Windows.Forms.TextBox textBoxId_pac;
        public System.Windows.Forms.Label labelId_pacError;
        /// <summary>
        /// Typ_id_pac closes the field list with a string-typed combo, declared directly after
        /// Id_pac.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyp_id_pac;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_id_pac;
        public System.Windows.Forms.Label labelTyp_id_pacError;

        /// <summary>
        /// Nothing here assigns Model or Profile, so both stay null until a caller sets them.
        /// </summary>
        public UserControl_ipType()
        {
            // InitializeComponent runs before the constructor returns. Code that touches the
            // public control fields should therefore do so after construction.
            InitializeComponent();
        }
        #region Actions/Funcs
        /// <summary>
        /// Each collection has two static hooks. The Action receives the model whose collection
        /// should gain an entry. The Func receives the model and the entry to drop, and returns
        /// Task&lt;bool&gt;, so removal can be awaited and report a yes or no result. Because the
        /// hooks are static, assigning one replaces it for every instance of this control, and any
        /// hook not yet assigned is null.
        /// </summary>
        public static Action<_ipType> jazykAdd { get; set; }
        /// <summary>
        /// The Task&lt;bool&gt; return lets a remove hook do asynchronous work, such as asking the
        /// user, before it reports its outcome. The caller has to await it to read the bool.
        /// </summary>
        public static Func<_ipType, jazykType, Task<bool>> jazykRemove { get; set; }
        public static Action<_ipType> aAdd { get; set; }
        /// <summary>
        /// The element type is written with its namespace, so it is taken from ds_dasta rather than
        /// resolved through the using directives.
        /// </summary>
        public static Func<_ipType, urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a, Task<bool>> aRemove { get; set; }
        public static Action<_ipType> povolaniAdd { get; set; }
        /// <summary>
        /// Same remove shape as jazykRemove, typed to povolaniType. Every remove hook takes the
        /// owning _ipType first and the entry second.
        /// </summary>
        public static Func<_ipType, povolaniType, Task<bool>> povolaniRemove { get; set; }
        public static Action<_ipType> hAdd { get; set; }
        /// <summary>
        /// hRemove returns Task&lt;bool&gt; like the others, so H rows follow the same awaitable
        /// removal contract.
        /// </summary>
        public static Func<_ipType, hType, Task<bool>> hRemove { get; set; }
        public static Action<_ipType> fyznalAdd { get; set; }
        public static Func<_ipType, fyznalType, Task<bool>> fyznalRemove { get; set; }
        /// <summary>
        /// Hooks take the _ipType as an argument instead of reading Model, so one static delegate
        /// can serve several controls that show different models.
        /// </summary>
        public static Action<_ipType> pAdd { get; set; }
        public static Func<_ipType, pType, Task<bool>> pRemove { get; set; }
        public static Action<_ipType> chvAdd { get; set; }
        /// <summary>
        /// chvRemove completes the seventh and last add/remove pair, matching dataGridViewExChv.
        /// </summary>
        public static Func<_ipType, chvType, Task<bool>> chvRemove { get; set; }
        #endregion

        /// <summary>
        /// Model is the _ipType the control edits and the object Validatable hands to validation.
        /// Replacing it switches what validation sees.
        /// </summary>
        public _ipType Model { get; set; }

        /// <summary>
        /// Overrides the base member so that validation in the base class works directly on the
        /// bound model, not on a separate object.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                // Model is returned as an IValidatable, so _ipType must convert to that interface
                // for this to compile. When Model is still null, Validatable is null too.
                return Model;
            }
        }

        /// <summary>
        /// Profile is an auto-property override with its own backing field. It starts null and
        /// holds whatever ValidationProfile a caller assigns.
        /// </summary>
        public override ValidationProfile Profile { get; set; }
        #endregion
    }
}
