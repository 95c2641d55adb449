/*
 * A Windows Forms control edits one hpnType record and exposes it for validation. For each value
 * it holds three controls in a fixed order: a caption (a Label or a CheckBox), an editor (link
 * label, text box, typed combo box or big-integer box) and a Label for that value's error text.
 * Bind casts the incoming model and passes it to BindExact. Model and Profile are plain stored
 * values. Static delegates turn code-list entries into display text and into the key kept in the
 * record.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Windows.Forms;
using Dasta4.Uzis;
using static obvaRel.Xsd.ValidationProfile;

namespace Dasta4
{
    public partial class UserControlHpnType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each group of three fields below keeps the caption, editor, error-label order, and the
        /// names carry the same suffix, such as Chpn or Idl, so a maintainer can find a value's
        /// controls by that suffix.
        /// </summary>
        public Label label_linkLabelExChpn;
        public LinkLabelEx linkLabelExChpn;
        public Label labelChpnError;
        public Label label_linkLabelExIdl;
        public LinkLabelEx linkLabelExIdl;
        public Label labelIdlError;
        public CheckBox checkBox_linkLabelExAhpn;
        public LinkLabelEx linkLabelExAhpn;
        public Label labelAhpnError;
        public CheckBox checkBox_linkLabelExIzam;
        public LinkLabelEx linkLabelExIzam;
        public Label labelIzamError;
        public CheckBox checkBox_linkLabelExVchz;
        public LinkLabelEx linkLabelExVchz;
        public Label labelVchzError;
        public CheckBox checkBox_linkLabelExHsp;
        public LinkLabelEx linkLabelExHsp;
        public Label labelHspError;
        public CheckBox checkBox_linkLabelExZpshl;
        public LinkLabelEx linkLabelExZpshl;
        public Label labelZpshlError;
        public CheckBox checkBox_textBoxAstat;
        public TextBox textBoxAstat;
        public Label labelAstatError;
        public CheckBox checkBox_linkLabelExDath_diag_zm;
        public LinkLabelEx linkLabelExDath_diag_zm;
        public Label labelDath_diag_zmError;
        public CheckBox checkBox_linkLabelExUrssz;
        public LinkLabelEx linkLabelExUrssz;
        public Label labelUrsszError;
        public CheckBox checkBox_linkLabelExPece_zm;
        public LinkLabelEx linkLabelExPece_zm;
        public Label labelPece_zmError;
        public CheckBox checkBox_textBoxPorus_rzm_pozn;
        public TextBox textBoxPorus_rzm_pozn;
        public Label labelPorus_rzm_poznError;
        public CheckBox checkBox_linkLabelExDath_od;
        public LinkLabelEx linkLabelExDath_od;
        public Label labelDath_odError;
        public CheckBox checkBox_linkLabelExDath_du;
        public LinkLabelEx linkLabelExDath_du;
        public Label labelDath_duError;
        public CheckBox checkBox_linkLabelExDath_ru;
        public LinkLabelEx linkLabelExDath_ru;
        public Label labelDath_ruError;
        public CheckBox checkBox_linkLabelExDath_do;
        public LinkLabelEx linkLabelExDath_do;
        public Label labelDath_doError;
        public CheckBox checkBox_nullableBigIntegerTextBoxCfrm;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxCfrm;
        public Label labelCfrmError;
        public Label label_comboBoxTypedTfrm;
        public ComboBoxTyped<string> comboBoxTypedTfrm;
        public Label labelTfrmError;
        public CheckBox checkBox_comboBoxTypedInd_oprav_sd;
        public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public Label labelInd_oprav_sdError;
        public CheckBox checkBox_comboBoxTypedDiag_poc;
        public ComboBoxTyped<string> comboBoxTypedDiag_poc;
        /// <summary>
        /// Unlike the other combo boxes, each of the four whose delegates read code-list entries
        /// has two extra LinkLabels placed between the combo box and its error label.
        /// </summary>
        public LinkLabel linkLabelDiag_poc_RefResolver;
        public LinkLabel linkLabelDiag_poc_RefResolver2;
        public Label labelDiag_pocError;
        public CheckBox checkBox_comboBoxTypedUraz_kod;
        public ComboBoxTyped<string> comboBoxTypedUraz_kod;
        public Label labelUraz_kodError;
        public CheckBox checkBox_comboBoxTypedAlkoml;
        public ComboBoxTyped<string> comboBoxTypedAlkoml;
        public Label labelAlkomlError;
        public CheckBox checkBox_comboBoxTypedDiag_kon;
        public ComboBoxTyped<string> comboBoxTypedDiag_kon;
        public LinkLabel linkLabelDiag_kon_RefResolver;
        public LinkLabel linkLabelDiag_kon_RefResolver2;
        public Label labelDiag_konError;
        public CheckBox checkBox_comboBoxTypedDiag_zm;
        public ComboBoxTyped<string> comboBoxTypedDiag_zm;
        public LinkLabel linkLabelDiag_zm_RefResolver;
        public LinkLabel linkLabelDiag_zm_RefResolver2;
        public Label labelDiag_zmError;
        public CheckBox checkBox_comboBoxTypedInd_diag_zm;
        public ComboBoxTyped<string> comboBoxTypedInd_diag_zm;
        public Label labelInd_diag_zmError;
        public CheckBox checkBox_comboBoxTypedUk_duvod;
        public ComboBoxTyped<string> comboBoxTypedUk_duvod;
        public LinkLabel linkLabelUk_duvod_RefResolver;
        public LinkLabel linkLabelUk_duvod_RefResolver2;
        public Label labelUk_duvodError;
        public CheckBox checkBox_comboBoxTypedInd_porus_rzm;
        public ComboBoxTyped<string> comboBoxTypedInd_porus_rzm;
        public Label labelInd_porus_rzmError;

        /// <summary>
        /// Backing field for Model. It stays null until the setter or binding gives it a record.
        /// </summary>
        urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType model;
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType Model { get => model; set => model = value; }
        /// <summary>
        /// Returns the bound record itself, not a copy, so validation sees the user's current
        /// edits. It is null when no model has been set.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// Stored unchanged by the Profile property. This class never reads it for any decision of
        /// its own.
        /// </summary>
        obvaRel.Xsd.ValidationProfile profile;

        public override obvaRel.Xsd.ValidationProfile Profile

        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// The constructor only builds the child controls. It binds no model, so Model and
        /// Validatable start out null.
        /// </summary>
        public UserControlHpnType()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The cast means a non-null model of any other type throws InvalidCastException before
        /// BindExact is reached.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType)model);
        }

        /// <summary>
        /// Display projection for diagnosis entries: each entry becomes a TextValue built from
        /// plati_do and naz. The three delegates here have the same body.
        /// </summary>
        static Func<ciselnikMkn10_5VetaType, TextValue> enmkn = en => new TextValue(en.plati_do, en.naz);
        static Func<ciselnikMkn10_5VetaType, TextValue> enmkn5 = en => new TextValue(en.plati_do, en.naz);
        static Func<ciselnikMkn10_5VetaType, TextValue> enmkn6 = en => new TextValue(en.plati_do, en.naz);

        /// <summary>
        /// Entries of this code list take their text from n55 rather than naz, with plati_do passed
        /// first as in the diagnosis projections.
        /// </summary>
        static Func<duprpVetaType, TextValue> enuprp = en => new TextValue(en.plati_do, en.n55);

        /// <summary>
        /// Key selector for diagnosis lookups: the kod field of an entry is the value stored in
        /// the record.
        /// </summary>
        static Func<ciselnikMkn10_5VetaType, string> enmknc = en => en.kod;
        /// <summary>
        /// The same kod selector as enmknc, kept as a separate field for a second diagnosis list.
        /// </summary>
        static Func<ciselnikMkn10_5VetaType, string> enmknc5 = en => en.kod;
        /// <summary>
        /// A third identical kod selector. It pairs by its suffix with enmkn6, as enmknc5 pairs
        /// with enmkn5.
        /// </summary>
        static Func<ciselnikMkn10_5VetaType, string> enmknc6 = en => en.kod;
        /// <summary>
        /// Injury entries are keyed by klic instead of kod, so a code chosen from this list is
        /// matched on its klic value.
        /// </summary>
        static Func<duprpVetaType, string> enuprpc = en => en.klic;

        /// <summary>
        /// A static field, so one value is shared by every instance of this control. Nothing here
        /// assigns it, so it starts out null.
        /// </summary>
        static Func<string, bool> stringFilter;
    }


}
