/*
 * Declares part of a Windows Forms control for editing an aType model. It holds public fields for
 * the child controls, the bound model and a validation profile, two static delegates, and the
 * entry point for binding. Bind casts the incoming IValidatable to aType and passes it to
 * BindExact. Validatable exposes the stored model to the base class, so validation runs against
 * whatever Model currently holds. The constructor only runs InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;

namespace Dasta4
{
    public partial class UserControlAType : UserControlBaseWithCtx<Ctx>
    {
        //--------------------------------------------------------------------------

        public IContainer components;
        /// <summary>
        /// Most values are edited through a trio of fields: a checkbox, the editor itself, and a
        /// label whose name ends in Error. This first pair of trios uses DatXxPicker editors for
        /// Dat_od and Dat_do.
        /// </summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_od;
        public DatXxPicker dateTimePickerWithPrecisionDat_od;
        public Label labelDat_odError;
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_do;
        public DatXxPicker dateTimePickerWithPrecisionDat_do;
        public Label labelDat_doError;
        public CheckBox checkBox_textBoxO_jmeno;
        public TextBox textBoxO_jmeno;
        public Label labelO_jmenoError;
        public CheckBox checkBox_textBoxO_prijmeni;
        public TextBox textBoxO_prijmeni;
        public Label labelO_prijmeniError;
        public CheckBox checkBox_textBoxO_titul_pred;
        public TextBox textBoxO_titul_pred;
        public Label labelO_titul_predError;
        public CheckBox checkBox_textBoxO_titul_za;
        public TextBox textBoxO_titul_za;
        public Label labelO_titul_zaError;
        public CheckBox checkBox_textBoxF_jmeno;
        public TextBox textBoxF_jmeno;
        public Label labelF_jmenoError;
        public CheckBox checkBox_textBoxF_ico;
        public TextBox textBoxF_ico;
        public Label labelF_icoError;
        /// <summary>
        /// Jmeno breaks the trio pattern because its editor is paired with a plain Label instead of
        /// a CheckBox. Typ further down has the same shape.
        /// </summary>
        public Label label_textBoxJmeno;
        public TextBox textBoxJmeno;
        public Label labelJmenoError;
        public CheckBox checkBox_textBoxAdr;
        public TextBox textBoxAdr;
        public Label labelAdrError;
        public CheckBox checkBox_textBoxDop1;
        public TextBox textBoxDop1;
        public Label labelDop1Error;
        public CheckBox checkBox_textBoxDop2;
        public TextBox textBoxDop2;
        public Label labelDop2Error;
        /// <summary>
        /// Valrivia and, later, Icl use a NullableBigIntegerTextBox as their editor instead of a
        /// TextBox.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxValrivia;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxValrivia;
        public Label labelValriviaError;
        public CheckBox checkBox_textBoxMesto;
        public TextBox textBoxMesto;
        public Label labelMestoError;
        public CheckBox checkBox_textBoxStat;
        public TextBox textBoxStat;
        public Label labelStatError;
        public CheckBox checkBox_textBoxStat_text;
        public TextBox textBoxStat_text;
        public Label labelStat_textError;
        public CheckBox checkBox_linkLabelExGps;
        public LinkLabelEx linkLabelExGps;
        public Label labelGpsError;
        public CheckBox checkBox_textBoxVztah;
        public TextBox textBoxVztah;
        public Label labelVztahError;
        /// <summary>
        /// K_osoba_klic is edited through a ComboBoxTyped&lt;string&gt; and has two extra link
        /// labels, RefResolver and RefResolver2, between the editor and its error label.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedK_osoba_klic;
        public ComboBoxTyped<string> comboBoxTypedK_osoba_klic;
        public LinkLabel linkLabelK_osoba_klic_RefResolver;
        public LinkLabel linkLabelK_osoba_klic_RefResolver2;
        public Label labelK_osoba_klicError;
        public CheckBox checkBox_textBoxK_osoba_text;
        public TextBox textBoxK_osoba_text;
        public Label labelK_osoba_textError;
        public CheckBox checkBox_textBoxK_osoba_pozn;
        public TextBox textBoxK_osoba_pozn;
        public Label labelK_osoba_poznError;
        public CheckBox checkBox_textBoxK_osoba_typ;
        public TextBox textBoxK_osoba_typ;
        public Label labelK_osoba_typError;
        public CheckBox checkBox_textBoxK_osoba_pravo;
        public TextBox textBoxK_osoba_pravo;
        public Label labelK_osoba_pravoError;
        public CheckBox checkBox_nullableBigIntegerTextBoxIcl;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIcl;
        public Label labelIclError;
        public CheckBox checkBox_textBoxId_zp;
        public TextBox textBoxId_zp;
        public Label labelId_zpError;
        public CheckBox checkBox_textBoxPozn;
        public TextBox textBoxPozn;
        public Label labelPoznError;
        public CheckBox checkBox_linkLabelExAutor;
        public LinkLabelEx linkLabelExAutor;
        public Label labelAutorError;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObsah;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVnitrni;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSdeleni;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHeslo;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAsAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        /// <summary>
        /// This grid is declared after the seven text columns above it and shares the _as prefix
        /// with the static delegates below.
        /// </summary>
        public DataGridViewEx dataGridViewEx_as;
        public CheckBox checkBox_linkLabelExAAny;
        public LinkLabelEx linkLabelExAAny;
        public Label labelAAnyError;
        public Label label_comboBoxTypedTyp;
        public ComboBoxTyped<string> comboBoxTypedTyp;
        public LinkLabel linkLabelTyp_RefResolver;
        public LinkLabel linkLabelTyp_RefResolver2;
        public Label labelTypError;
        public CheckBox checkBox_textBoxInd_kont;
        public TextBox textBoxInd_kont;
        public Label labelInd_kontError;
        /// <summary>
        /// Sr_typ uses a typed combo box like K_osoba_klic, but it has no RefResolver links.
        /// </summary>
        public CheckBox checkBox_comboBoxTypedSr_typ;
        public ComboBoxTyped<string> comboBoxTypedSr_typ;
        public Label labelSr_typError;
        public CheckBox checkBox_textBoxSr_pois;
        public TextBox textBoxSr_pois;
        public Label labelSr_poisError;
        public CheckBox checkBox_textBoxSr_kod;
        public TextBox textBoxSr_kod;
        public Label labelSr_kodError;
        public CheckBox checkBox_textBoxSr_lekar;
        public TextBox textBoxSr_lekar;
        public Label labelSr_lekarError;

        //--------------------------------------------------------------------------

        private aType model;
        /// <summary>
        /// This field starts as null and holds only what the Profile setter last stored.
        /// </summary>
        private ValidationProfile profile;

        //--------------------------------------------------------------------------

        #region _as*
#pragma warning disable IDE1006,IDE0090
        public static System.Action<aType> _asAdd { get; set; }
#pragma warning restore IDE1006,IDE0090
#pragma warning disable IDE1006,IDE0090
        /// <summary>
        /// _asAdd takes an aType and returns nothing, while _asRemove takes an aType and an asType
        /// and returns a Task&lt;bool&gt; to await. Both are static auto-properties, so they are
        /// null until assigned, and one assignment replaces the handler for every instance of this
        /// control.
        /// </summary>
        public static Func<aType, asType, Task<bool>> _asRemove { get; set; }
#pragma warning restore IDE1006,IDE0090
        #endregion

        //--------------------------------------------------------------------------

        public aType Model { get => model; set => model = value; }

        /// <summary>
        /// This returns the current Model as is, so it stays null until a model is assigned. No
        /// wrapper or copy is made.
        /// </summary>
        public override IValidatable Validatable => Model;

        /// <summary>
        /// This is a plain pass-through to the profile field with no checks, so a null value is
        /// accepted and stored unchanged.
        /// </summary>
        public override ValidationProfile Profile
        {
            get
            {
                return profile;
            }
            set
            {
                profile = value;
            }
        }

        //--------------------------------------------------------------------------

        public UserControlAType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the argument is any other IValidatable
        /// type. A null argument passes the cast and reaches BindExact as a null aType.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((aType) model);
    }
}
