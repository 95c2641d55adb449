/*
 * Lays out one field per 21-pixel row: caption or checkbox, input, red error label.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using Dasta4.Nclp;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Each Vybrat link stores the first picked item's klic in Model; a null or empty pick
        /// changes nothing.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxKodskp = new System.Windows.Forms.CheckBox();
            textBoxKodskp = new System.Windows.Forms.TextBox();
            labelKodskpError = new System.Windows.Forms.Label();
            label_comboBoxTypedKlicsyst = new System.Windows.Forms.Label();
            comboBoxTypedKlicsyst = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKlicsyst_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlicsyst_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlicsystError = new System.Windows.Forms.Label();
            checkBox_textBoxKodsyst = new System.Windows.Forms.CheckBox();
            textBoxKodsyst = new System.Windows.Forms.TextBox();
            labelKodsystError = new System.Windows.Forms.Label();
            checkBox_textBoxNsyst = new System.Windows.Forms.CheckBox();
            textBoxNsyst = new System.Windows.Forms.TextBox();
            labelNsystError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxIndsps = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxIndsps = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelIndspsError = new System.Windows.Forms.Label();
            label_comboBoxTypedKlickomp = new System.Windows.Forms.Label();
            comboBoxTypedKlickomp = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKlickomp_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlickomp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlickompError = new System.Windows.Forms.Label();
            checkBox_textBoxKodkomp = new System.Windows.Forms.CheckBox();
            textBoxKodkomp = new System.Windows.Forms.TextBox();
            labelKodkompError = new System.Windows.Forms.Label();
            checkBox_textBoxNkomp = new System.Windows.Forms.CheckBox();
            textBoxNkomp = new System.Windows.Forms.TextBox();
            labelNkompError = new System.Windows.Forms.Label();
            label_comboBoxTypedKlicdrvl = new System.Windows.Forms.Label();
            comboBoxTypedKlicdrvl = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKlicdrvl_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlicdrvl_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlicdrvlError = new System.Windows.Forms.Label();
            checkBox_textBoxKoddrvl = new System.Windows.Forms.CheckBox();
            textBoxKoddrvl = new System.Windows.Forms.TextBox();
            labelKoddrvlError = new System.Windows.Forms.Label();
            checkBox_textBoxNdrvl = new System.Windows.Forms.CheckBox();
            textBoxNdrvl = new System.Windows.Forms.TextBox();
            labelNdrvlError = new System.Windows.Forms.Label();
            label_comboBoxTypedKlicproc = new System.Windows.Forms.Label();
            comboBoxTypedKlicproc = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKlicproc_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlicproc_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlicprocError = new System.Windows.Forms.Label();
            checkBox_textBoxKodproc = new System.Windows.Forms.CheckBox();
            textBoxKodproc = new System.Windows.Forms.TextBox();
            labelKodprocError = new System.Windows.Forms.Label();
            checkBox_textBoxNproc = new System.Windows.Forms.CheckBox();
            textBoxNproc = new System.Windows.Forms.TextBox();
            labelNprocError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxIndspp = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxIndspp = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelIndsppError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedKlicjedn = new System.Windows.Forms.CheckBox();
            comboBoxTypedKlicjedn = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKlicjedn_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlicjedn_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlicjednError = new System.Windows.Forms.Label();
            checkBox_textBoxNjedn = new System.Windows.Forms.CheckBox();
            textBoxNjedn = new System.Windows.Forms.TextBox();
            labelNjednError = new System.Windows.Forms.Label();
            checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
            textBoxNazev = new System.Windows.Forms.TextBox();
            labelNazevError = new System.Windows.Forms.Label();
            label_comboBoxTypedTyp = new System.Windows.Forms.Label();
            comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelTyp_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelTyp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelTypError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedGesce = new System.Windows.Forms.CheckBox();
            comboBoxTypedGesce = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelGesce_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelGesce_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelGesceError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedVznik = new System.Windows.Forms.CheckBox();
            comboBoxTypedVznik = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelVznik_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelVznik_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelVznikError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedTypdial = new System.Windows.Forms.CheckBox();
            comboBoxTypedTypdial = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelTypdial_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelTypdial_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelTypdialError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedFormrm = new System.Windows.Forms.CheckBox();
            comboBoxTypedFormrm = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelFormrm_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelFormrm_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelFormrmError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedFormh = new System.Windows.Forms.CheckBox();
            comboBoxTypedFormh = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelFormh_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelFormh_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelFormhError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedDseobj = new System.Windows.Forms.CheckBox();
            comboBoxTypedDseobj = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelDseobj_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelDseobj_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelDseobjError = new System.Windows.Forms.Label();
            checkBox_nullableDecimalTextBoxMd = new System.Windows.Forms.CheckBox();
            nullableDecimalTextBoxMd = new obvaRel.Controls.NullableDecimalTextBox();
            labelMdError = new System.Windows.Forms.Label();
            checkBox_nullableDecimalTextBoxMin = new System.Windows.Forms.CheckBox();
            nullableDecimalTextBoxMin = new obvaRel.Controls.NullableDecimalTextBox();
            labelMinError = new System.Windows.Forms.Label();
            checkBox_nullableDecimalTextBoxMax = new System.Windows.Forms.CheckBox();
            nullableDecimalTextBoxMax = new obvaRel.Controls.NullableDecimalTextBox();
            labelMaxError = new System.Windows.Forms.Label();
            checkBox_nullableDecimalTextBoxMh = new System.Windows.Forms.CheckBox();
            nullableDecimalTextBoxMh = new obvaRel.Controls.NullableDecimalTextBox();
            labelMhError = new System.Windows.Forms.Label();
            checkBox_textBoxMtv1 = new System.Windows.Forms.CheckBox();
            textBoxMtv1 = new System.Windows.Forms.TextBox();
            labelMtv1Error = new System.Windows.Forms.Label();
            checkBox_textBoxMtv2 = new System.Windows.Forms.CheckBox();
            textBoxMtv2 = new System.Windows.Forms.TextBox();
            labelMtv2Error = new System.Windows.Forms.Label();
            checkBox_textBoxMtv3 = new System.Windows.Forms.CheckBox();
            textBoxMtv3 = new System.Windows.Forms.TextBox();
            labelMtv3Error = new System.Windows.Forms.Label();
            checkBox_textBoxMtv4 = new System.Windows.Forms.CheckBox();
            textBoxMtv4 = new System.Windows.Forms.TextBox();
            labelMtv4Error = new System.Windows.Forms.Label();
            checkBox_textBoxSkala = new System.Windows.Forms.CheckBox();
            textBoxSkala = new System.Windows.Forms.TextBox();
            labelSkalaError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSkalast = new System.Windows.Forms.CheckBox();
            comboBoxTypedSkalast = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelSkalast_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelSkalast_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelSkalastError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedAlgzpr = new System.Windows.Forms.CheckBox();
            comboBoxTypedAlgzpr = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelAlgzpr_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelAlgzpr_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelAlgzprError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedKatnal = new System.Windows.Forms.CheckBox();
            comboBoxTypedKatnal = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKatnal_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKatnal_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKatnalError = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedKlicmat = new System.Windows.Forms.CheckBox();
            comboBoxTypedKlicmat = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKlicmat_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKlicmat_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKlicmatError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedKliconp = new System.Windows.Forms.CheckBox();
            comboBoxTypedKliconp = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelKliconp_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelKliconp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelKliconpError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerDat_zmen = new System.Windows.Forms.CheckBox();
            nullableDatePickerDat_zmen = new obvaRel.Controls.NullableDatePicker();
            labelDat_zmenError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxStav = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxStav = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelStavError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelAktualError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxPristup = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxPristup = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelPristupError = new System.Windows.Forms.Label();
            checkBox_textBoxInfo = new System.Windows.Forms.CheckBox();
            textBoxInfo = new System.Windows.Forms.TextBox();
            labelInfoError = new System.Windows.Forms.Label();
            checkBox_textBoxResjako = new System.Windows.Forms.CheckBox();
            textBoxResjako = new System.Windows.Forms.TextBox();
            labelResjakoError = new System.Windows.Forms.Label();
            checkBox_textBoxDruhotna = new System.Windows.Forms.CheckBox();
            textBoxDruhotna = new System.Windows.Forms.TextBox();
            labelDruhotnaError = new System.Windows.Forms.Label();
            checkBox_textBoxNeaktduv = new System.Windows.Forms.CheckBox();
            textBoxNeaktduv = new System.Windows.Forms.TextBox();
            labelNeaktduvError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSkup1 = new System.Windows.Forms.CheckBox();
            comboBoxTypedSkup1 = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelSkup1_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelSkup1_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelSkup1Error = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSkup2 = new System.Windows.Forms.CheckBox();
            comboBoxTypedSkup2 = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelSkup2_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelSkup2_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelSkup2Error = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSkup3 = new System.Windows.Forms.CheckBox();
            comboBoxTypedSkup3 = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelSkup3_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelSkup3_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelSkup3Error = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSkup4 = new System.Windows.Forms.CheckBox();
            comboBoxTypedSkup4 = new obvaRel.Controls.ComboBoxTyped<string>();
            linkLabelSkup4_RefResolver = new System.Windows.Forms.LinkLabel();
            linkLabelSkup4_RefResolver2 = new System.Windows.Forms.LinkLabel();
            labelSkup4Error = new System.Windows.Forms.Label();
            checkBox_textBoxAtc = new System.Windows.Forms.CheckBox();
            textBoxAtc = new System.Windows.Forms.TextBox();
            labelAtcError = new System.Windows.Forms.Label();
            checkBox_textBoxAgens = new System.Windows.Forms.CheckBox();
            textBoxAgens = new System.Windows.Forms.TextBox();
            labelAgensError = new System.Windows.Forms.Label();
            checkBox_textBoxNahr_pol = new System.Windows.Forms.CheckBox();
            textBoxNahr_pol = new System.Windows.Forms.TextBox();
            labelNahr_polError = new System.Windows.Forms.Label();
            checkBox_textBoxNazeven = new System.Windows.Forms.CheckBox();
            textBoxNazeven = new System.Windows.Forms.TextBox();
            labelNazevenError = new System.Windows.Forms.Label();
            checkBox_textBoxNpuvazba = new System.Windows.Forms.CheckBox();
            textBoxNpuvazba = new System.Windows.Forms.TextBox();
            labelNpuvazbaError = new System.Windows.Forms.Label();
            checkBox_textBoxNpucode = new System.Windows.Forms.CheckBox();
            textBoxNpucode = new System.Windows.Forms.TextBox();
            labelNpucodeError = new System.Windows.Forms.Label();
            checkBox_textBoxNpusyst = new System.Windows.Forms.CheckBox();
            textBoxNpusyst = new System.Windows.Forms.TextBox();
            labelNpusystError = new System.Windows.Forms.Label();
            checkBox_textBoxNpusystk = new System.Windows.Forms.CheckBox();
            textBoxNpusystk = new System.Windows.Forms.TextBox();
            labelNpusystkError = new System.Windows.Forms.Label();
            checkBox_textBoxNpucomp = new System.Windows.Forms.CheckBox();
            textBoxNpucomp = new System.Windows.Forms.TextBox();
            labelNpucompError = new System.Windows.Forms.Label();
            checkBox_textBoxNpucompk = new System.Windows.Forms.CheckBox();
            textBoxNpucompk = new System.Windows.Forms.TextBox();
            labelNpucompkError = new System.Windows.Forms.Label();
            checkBox_textBoxNpukop = new System.Windows.Forms.CheckBox();
            textBoxNpukop = new System.Windows.Forms.TextBox();
            labelNpukopError = new System.Windows.Forms.Label();
            checkBox_textBoxNpukopk = new System.Windows.Forms.CheckBox();
            textBoxNpukopk = new System.Windows.Forms.TextBox();
            labelNpukopkError = new System.Windows.Forms.Label();
            checkBox_textBoxNpusdef = new System.Windows.Forms.CheckBox();
            textBoxNpusdef = new System.Windows.Forms.TextBox();
            labelNpusdefError = new System.Windows.Forms.Label();
            checkBox_textBoxNpukv = new System.Windows.Forms.CheckBox();
            textBoxNpukv = new System.Windows.Forms.TextBox();
            labelNpukvError = new System.Windows.Forms.Label();
            checkBox_textBoxNpuprep = new System.Windows.Forms.CheckBox();
            textBoxNpuprep = new System.Windows.Forms.TextBox();
            labelNpuprepError = new System.Windows.Forms.Label();
            checkBox_textBoxNpuprepj = new System.Windows.Forms.CheckBox();
            textBoxNpuprepj = new System.Windows.Forms.TextBox();
            labelNpuprepjError = new System.Windows.Forms.Label();
            checkBox_textBoxNpuprepf = new System.Windows.Forms.CheckBox();
            textBoxNpuprepf = new System.Windows.Forms.TextBox();
            labelNpuprepfError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // UserControlNclppolVetaType
            // 
            base.Controls.Add(label_textBoxKlic);
            base.Controls.Add(textBoxKlic);
            base.Controls.Add(labelKlicError);
            base.Controls.Add(checkBox_textBoxKodskp);
            base.Controls.Add(textBoxKodskp);
            base.Controls.Add(labelKodskpError);
            base.Controls.Add(label_comboBoxTypedKlicsyst);
            base.Controls.Add(comboBoxTypedKlicsyst);
            base.Controls.Add(linkLabelKlicsyst_RefResolver);
            base.Controls.Add(linkLabelKlicsyst_RefResolver2);
            base.Controls.Add(labelKlicsystError);
            base.Controls.Add(checkBox_textBoxKodsyst);
            base.Controls.Add(textBoxKodsyst);
            base.Controls.Add(labelKodsystError);
            base.Controls.Add(checkBox_textBoxNsyst);
            base.Controls.Add(textBoxNsyst);
            base.Controls.Add(labelNsystError);
            base.Controls.Add(checkBox_nullableBigIntegerTextBoxIndsps);
            base.Controls.Add(nullableBigIntegerTextBoxIndsps);
            base.Controls.Add(labelIndspsError);
            base.Controls.Add(label_comboBoxTypedKlickomp);
            base.Controls.Add(comboBoxTypedKlickomp);
            base.Controls.Add(linkLabelKlickomp_RefResolver);
            base.Controls.Add(linkLabelKlickomp_RefResolver2);
            base.Controls.Add(labelKlickompError);
            base.Controls.Add(checkBox_textBoxKodkomp);
            base.Controls.Add(textBoxKodkomp);
            base.Controls.Add(labelKodkompError);
            base.Controls.Add(checkBox_textBoxNkomp);
            base.Controls.Add(textBoxNkomp);
            base.Controls.Add(labelNkompError);
            base.Controls.Add(label_comboBoxTypedKlicdrvl);
            base.Controls.Add(comboBoxTypedKlicdrvl);
            base.Controls.Add(linkLabelKlicdrvl_RefResolver);
            base.Controls.Add(linkLabelKlicdrvl_RefResolver2);
            base.Controls.Add(labelKlicdrvlError);
            base.Controls.Add(checkBox_textBoxKoddrvl);
            base.Controls.Add(textBoxKoddrvl);
            base.Controls.Add(labelKoddrvlError);
            base.Controls.Add(checkBox_textBoxNdrvl);
            base.Controls.Add(textBoxNdrvl);
            base.Controls.Add(labelNdrvlError);
            base.Controls.Add(label_comboBoxTypedKlicproc);
            base.Controls.Add(comboBoxTypedKlicproc);
            base.Controls.Add(linkLabelKlicproc_RefResolver);
            base.Controls.Add(linkLabelKlicproc_RefResolver2);
            base.Controls.Add(labelKlicprocError);
            base.Controls.Add(checkBox_textBoxKodproc);
            base.Controls.Add(textBoxKodproc);
            base.Controls.Add(labelKodprocError);
            base.Controls.Add(checkBox_textBoxNproc);
            base.Controls.Add(textBoxNproc);
            base.Controls.Add(labelNprocError);
            base.Controls.Add(checkBox_nullableBigIntegerTextBoxIndspp);
            base.Controls.Add(nullableBigIntegerTextBoxIndspp);
            base.Controls.Add(labelIndsppError);
            base.Controls.Add(checkBox_comboBoxTypedKlicjedn);
            base.Controls.Add(comboBoxTypedKlicjedn);
            base.Controls.Add(linkLabelKlicjedn_RefResolver);
            base.Controls.Add(linkLabelKlicjedn_RefResolver2);
            base.Controls.Add(labelKlicjednError);
            base.Controls.Add(checkBox_textBoxNjedn);
            base.Controls.Add(textBoxNjedn);
            base.Controls.Add(labelNjednError);
            base.Controls.Add(checkBox_textBoxNazev);
            base.Controls.Add(textBoxNazev);
            base.Controls.Add(labelNazevError);
            base.Controls.Add(label_comboBoxTypedTyp);
            base.Controls.Add(comboBoxTypedTyp);
            base.Controls.Add(linkLabelTyp_RefResolver);
            base.Controls.Add(linkLabelTyp_RefResolver2);
            base.Controls.Add(labelTypError);
            base.Controls.Add(checkBox_comboBoxTypedGesce);
            base.Controls.Add(comboBoxTypedGesce);
            base.Controls.Add(linkLabelGesce_RefResolver);
            base.Controls.Add(linkLabelGesce_RefResolver2);
            base.Controls.Add(labelGesceError);
            base.Controls.Add(checkBox_comboBoxTypedVznik);
            base.Controls.Add(comboBoxTypedVznik);
            base.Controls.Add(linkLabelVznik_RefResolver);
            base.Controls.Add(linkLabelVznik_RefResolver2);
            base.Controls.Add(labelVznikError);
            base.Controls.Add(checkBox_comboBoxTypedTypdial);
            base.Controls.Add(comboBoxTypedTypdial);
            base.Controls.Add(linkLabelTypdial_RefResolver);
            base.Controls.Add(linkLabelTypdial_RefResolver2);
            base.Controls.Add(labelTypdialError);
            base.Controls.Add(checkBox_comboBoxTypedFormrm);
            base.Controls.Add(comboBoxTypedFormrm);
            base.Controls.Add(linkLabelFormrm_RefResolver);
            base.Controls.Add(linkLabelFormrm_RefResolver2);
            base.Controls.Add(labelFormrmError);
            base.Controls.Add(checkBox_comboBoxTypedFormh);
            base.Controls.Add(comboBoxTypedFormh);
            base.Controls.Add(linkLabelFormh_RefResolver);
            base.Controls.Add(linkLabelFormh_RefResolver2);
            base.Controls.Add(labelFormhError);
            base.Controls.Add(checkBox_comboBoxTypedDseobj);
            base.Controls.Add(comboBoxTypedDseobj);
            base.Controls.Add(linkLabelDseobj_RefResolver);
            base.Controls.Add(linkLabelDseobj_RefResolver2);
            base.Controls.Add(labelDseobjError);
            base.Controls.Add(checkBox_nullableDecimalTextBoxMd);
            base.Controls.Add(nullableDecimalTextBoxMd);
            base.Controls.Add(labelMdError);
            base.Controls.Add(checkBox_nullableDecimalTextBoxMin);
            base.Controls.Add(nullableDecimalTextBoxMin);
            base.Controls.Add(labelMinError);
            base.Controls.Add(checkBox_nullableDecimalTextBoxMax);
            base.Controls.Add(nullableDecimalTextBoxMax);
            base.Controls.Add(labelMaxError);
            base.Controls.Add(checkBox_nullableDecimalTextBoxMh);
            base.Controls.Add(nullableDecimalTextBoxMh);
            base.Controls.Add(labelMhError);
            base.Controls.Add(checkBox_textBoxMtv1);
            base.Controls.Add(textBoxMtv1);
            base.Controls.Add(labelMtv1Error);
            base.Controls.Add(checkBox_textBoxMtv2);
            base.Controls.Add(textBoxMtv2);
            base.Controls.Add(labelMtv2Error);
            base.Controls.Add(checkBox_textBoxMtv3);
            base.Controls.Add(textBoxMtv3);
            base.Controls.Add(labelMtv3Error);
            base.Controls.Add(checkBox_textBoxMtv4);
            base.Controls.Add(textBoxMtv4);
            base.Controls.Add(labelMtv4Error);
            base.Controls.Add(checkBox_textBoxSkala);
            base.Controls.Add(textBoxSkala);
            base.Controls.Add(labelSkalaError);
            base.Controls.Add(checkBox_comboBoxTypedSkalast);
            base.Controls.Add(comboBoxTypedSkalast);
            base.Controls.Add(linkLabelSkalast_RefResolver);
            base.Controls.Add(linkLabelSkalast_RefResolver2);
            base.Controls.Add(labelSkalastError);
            base.Controls.Add(checkBox_comboBoxTypedAlgzpr);
            base.Controls.Add(comboBoxTypedAlgzpr);
            base.Controls.Add(linkLabelAlgzpr_RefResolver);
            base.Controls.Add(linkLabelAlgzpr_RefResolver2);
            base.Controls.Add(labelAlgzprError);
            base.Controls.Add(checkBox_comboBoxTypedKatnal);
            base.Controls.Add(comboBoxTypedKatnal);
            base.Controls.Add(linkLabelKatnal_RefResolver);
            base.Controls.Add(linkLabelKatnal_RefResolver2);
            base.Controls.Add(labelKatnalError);
            base.Controls.Add(checkBox_textBoxPoradi);
            base.Controls.Add(textBoxPoradi);
            base.Controls.Add(labelPoradiError);
            base.Controls.Add(checkBox_comboBoxTypedKlicmat);
            base.Controls.Add(comboBoxTypedKlicmat);
            base.Controls.Add(linkLabelKlicmat_RefResolver);
            base.Controls.Add(linkLabelKlicmat_RefResolver2);
            base.Controls.Add(labelKlicmatError);
            base.Controls.Add(checkBox_comboBoxTypedKliconp);
            base.Controls.Add(comboBoxTypedKliconp);
            base.Controls.Add(linkLabelKliconp_RefResolver);
            base.Controls.Add(linkLabelKliconp_RefResolver2);
            base.Controls.Add(labelKliconpError);
            base.Controls.Add(checkBox_nullableDatePickerPlati_od);
            base.Controls.Add(nullableDatePickerPlati_od);
            base.Controls.Add(labelPlati_odError);
            base.Controls.Add(checkBox_nullableDatePickerPlati_do);
            base.Controls.Add(nullableDatePickerPlati_do);
            base.Controls.Add(labelPlati_doError);
            base.Controls.Add(checkBox_nullableDatePickerDat_zmen);
            base.Controls.Add(nullableDatePickerDat_zmen);
            base.Controls.Add(labelDat_zmenError);
            base.Controls.Add(checkBox_nullableBigIntegerTextBoxStav);
            base.Controls.Add(nullableBigIntegerTextBoxStav);
            base.Controls.Add(labelStavError);
            base.Controls.Add(checkBox_nullableBigIntegerTextBoxAktual);
            base.Controls.Add(nullableBigIntegerTextBoxAktual);
            base.Controls.Add(labelAktualError);
            base.Controls.Add(checkBox_nullableBigIntegerTextBoxPristup);
            base.Controls.Add(nullableBigIntegerTextBoxPristup);
            base.Controls.Add(labelPristupError);
            base.Controls.Add(checkBox_textBoxInfo);
            base.Controls.Add(textBoxInfo);
            base.Controls.Add(labelInfoError);
            base.Controls.Add(checkBox_textBoxResjako);
            base.Controls.Add(textBoxResjako);
            base.Controls.Add(labelResjakoError);
            base.Controls.Add(checkBox_textBoxDruhotna);
            base.Controls.Add(textBoxDruhotna);
            base.Controls.Add(labelDruhotnaError);
            base.Controls.Add(checkBox_textBoxNeaktduv);
            base.Controls.Add(textBoxNeaktduv);
            base.Controls.Add(labelNeaktduvError);
            base.Controls.Add(checkBox_comboBoxTypedSkup1);
            base.Controls.Add(comboBoxTypedSkup1);
            base.Controls.Add(linkLabelSkup1_RefResolver);
            base.Controls.Add(linkLabelSkup1_RefResolver2);
            base.Controls.Add(labelSkup1Error);
            base.Controls.Add(checkBox_comboBoxTypedSkup2);
            base.Controls.Add(comboBoxTypedSkup2);
            base.Controls.Add(linkLabelSkup2_RefResolver);
            base.Controls.Add(linkLabelSkup2_RefResolver2);
            base.Controls.Add(labelSkup2Error);
            base.Controls.Add(checkBox_comboBoxTypedSkup3);
            base.Controls.Add(comboBoxTypedSkup3);
            base.Controls.Add(linkLabelSkup3_RefResolver);
            base.Controls.Add(linkLabelSkup3_RefResolver2);
            base.Controls.Add(labelSkup3Error);
            base.Controls.Add(checkBox_comboBoxTypedSkup4);
            base.Controls.Add(comboBoxTypedSkup4);
            base.Controls.Add(linkLabelSkup4_RefResolver);
            base.Controls.Add(linkLabelSkup4_RefResolver2);
            base.Controls.Add(labelSkup4Error);
            base.Controls.Add(checkBox_textBoxAtc);
            base.Controls.Add(textBoxAtc);
            base.Controls.Add(labelAtcError);
            base.Controls.Add(checkBox_textBoxAgens);
            base.Controls.Add(textBoxAgens);
            base.Controls.Add(labelAgensError);
            base.Controls.Add(checkBox_textBoxNahr_pol);
            base.Controls.Add(textBoxNahr_pol);
            base.Controls.Add(labelNahr_polError);
            base.Controls.Add(checkBox_textBoxNazeven);
            base.Controls.Add(textBoxNazeven);
            base.Controls.Add(labelNazevenError);
            base.Controls.Add(checkBox_textBoxNpuvazba);
            base.Controls.Add(textBoxNpuvazba);
            base.Controls.Add(labelNpuvazbaError);
            base.Controls.Add(checkBox_textBoxNpucode);
            base.Controls.Add(textBoxNpucode);
            base.Controls.Add(labelNpucodeError);
            base.Controls.Add(checkBox_textBoxNpusyst);
            base.Controls.Add(textBoxNpusyst);
            base.Controls.Add(labelNpusystError);
            base.Controls.Add(checkBox_textBoxNpusystk);
            base.Controls.Add(textBoxNpusystk);
            base.Controls.Add(labelNpusystkError);
            base.Controls.Add(checkBox_textBoxNpucomp);
            base.Controls.Add(textBoxNpucomp);
            base.Controls.Add(labelNpucompError);
            base.Controls.Add(checkBox_textBoxNpucompk);
            base.Controls.Add(textBoxNpucompk);
            base.Controls.Add(labelNpucompkError);
            base.Controls.Add(checkBox_textBoxNpukop);
            base.Controls.Add(textBoxNpukop);
            base.Controls.Add(labelNpukopError);
            base.Controls.Add(checkBox_textBoxNpukopk);
            base.Controls.Add(textBoxNpukopk);
            base.Controls.Add(labelNpukopkError);
            base.Controls.Add(checkBox_textBoxNpusdef);
            base.Controls.Add(textBoxNpusdef);
            base.Controls.Add(labelNpusdefError);
            base.Controls.Add(checkBox_textBoxNpukv);
            base.Controls.Add(textBoxNpukv);
            base.Controls.Add(labelNpukvError);
            base.Controls.Add(checkBox_textBoxNpuprep);
            base.Controls.Add(textBoxNpuprep);
            base.Controls.Add(labelNpuprepError);
            base.Controls.Add(checkBox_textBoxNpuprepj);
            base.Controls.Add(textBoxNpuprepj);
            base.Controls.Add(labelNpuprepjError);
            base.Controls.Add(checkBox_textBoxNpuprepf);
            base.Controls.Add(textBoxNpuprepf);
            base.Controls.Add(labelNpuprepfError);

            // 
            // label_textBoxKlic
            // 
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKlic
            // 
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new System.Drawing.Point(156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicError
            // 
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new System.Drawing.Point(457, 5);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKodskp
            // 
            checkBox_textBoxKodskp.Name = "checkBox_textBoxKodskp";
            checkBox_textBoxKodskp.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxKodskp.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKodskp.Text = "kodskp";
            checkBox_textBoxKodskp.AutoEllipsis = true;
            checkBox_textBoxKodskp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxKodskp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKodskp
            // 
            textBoxKodskp.Name = "textBoxKodskp";
            textBoxKodskp.Location = new System.Drawing.Point(156, 26);
            textBoxKodskp.Size = new System.Drawing.Size(300, 21);
            textBoxKodskp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKodskp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKodskp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodskpError
            // 
            labelKodskpError.Name = "labelKodskpError";
            labelKodskpError.Location = new System.Drawing.Point(457, 26);
            labelKodskpError.Size = new System.Drawing.Size(150, 21);
            labelKodskpError.AutoEllipsis = true;
            labelKodskpError.ForeColor = System.Drawing.Color.Red;
            labelKodskpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKodskpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_comboBoxTypedKlicsyst
            // 
            label_comboBoxTypedKlicsyst.Name = "label_comboBoxTypedKlicsyst";
            label_comboBoxTypedKlicsyst.Location = new System.Drawing.Point(5, 47);
            label_comboBoxTypedKlicsyst.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedKlicsyst.Text = "klicsyst";
            label_comboBoxTypedKlicsyst.AutoEllipsis = true;
            label_comboBoxTypedKlicsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_comboBoxTypedKlicsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKlicsyst
            // 
            comboBoxTypedKlicsyst.Name = "comboBoxTypedKlicsyst";
            comboBoxTypedKlicsyst.Location = new System.Drawing.Point(156, 47);
            comboBoxTypedKlicsyst.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKlicsyst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKlicsyst.DisplayMember = "Text";
            comboBoxTypedKlicsyst.ValueMember = "Value";
            comboBoxTypedKlicsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKlicsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicsyst_RefResolver
            // 
            linkLabelKlicsyst_RefResolver.Name = "linkLabelKlicsyst_RefResolver";
            linkLabelKlicsyst_RefResolver.Location = new System.Drawing.Point(457, 47);
            linkLabelKlicsyst_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicsyst_RefResolver.Text = "Zobrazit";
            linkLabelKlicsyst_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicsyst_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicsyst_RefResolver2
            // 
            linkLabelKlicsyst_RefResolver2.Name = "linkLabelKlicsyst_RefResolver2";
            linkLabelKlicsyst_RefResolver2.Location = new System.Drawing.Point(503, 47);
            linkLabelKlicsyst_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicsyst_RefResolver2.Text = "Vybrat";
            linkLabelKlicsyst_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.klicsyst_ValueSet, "klicsyst"); if (items != null && items.Any()) { Model.klicsyst = items.Select(x => x.klic).First(); } } };
            linkLabelKlicsyst_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicsyst_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicsystError
            // 
            labelKlicsystError.Name = "labelKlicsystError";
            labelKlicsystError.Location = new System.Drawing.Point(549, 47);
            labelKlicsystError.Size = new System.Drawing.Size(150, 21);
            labelKlicsystError.AutoEllipsis = true;
            labelKlicsystError.ForeColor = System.Drawing.Color.Red;
            labelKlicsystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicsystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKodsyst
            // 
            checkBox_textBoxKodsyst.Name = "checkBox_textBoxKodsyst";
            checkBox_textBoxKodsyst.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxKodsyst.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKodsyst.Text = "kodsyst";
            checkBox_textBoxKodsyst.AutoEllipsis = true;
            checkBox_textBoxKodsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxKodsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKodsyst
            // 
            textBoxKodsyst.Name = "textBoxKodsyst";
            textBoxKodsyst.Location = new System.Drawing.Point(156, 68);
            textBoxKodsyst.Size = new System.Drawing.Size(300, 21);
            textBoxKodsyst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKodsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKodsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodsystError
            // 
            labelKodsystError.Name = "labelKodsystError";
            labelKodsystError.Location = new System.Drawing.Point(457, 68);
            labelKodsystError.Size = new System.Drawing.Size(150, 21);
            labelKodsystError.AutoEllipsis = true;
            labelKodsystError.ForeColor = System.Drawing.Color.Red;
            labelKodsystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKodsystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNsyst
            // 
            checkBox_textBoxNsyst.Name = "checkBox_textBoxNsyst";
            checkBox_textBoxNsyst.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxNsyst.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNsyst.Text = "nsyst";
            checkBox_textBoxNsyst.AutoEllipsis = true;
            checkBox_textBoxNsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNsyst
            // 
            textBoxNsyst.Name = "textBoxNsyst";
            textBoxNsyst.Location = new System.Drawing.Point(156, 89);
            textBoxNsyst.Size = new System.Drawing.Size(300, 21);
            textBoxNsyst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNsyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNsyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNsystError
            // 
            labelNsystError.Name = "labelNsystError";
            labelNsystError.Location = new System.Drawing.Point(457, 89);
            labelNsystError.Size = new System.Drawing.Size(150, 21);
            labelNsystError.AutoEllipsis = true;
            labelNsystError.ForeColor = System.Drawing.Color.Red;
            labelNsystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNsystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableBigIntegerTextBoxIndsps
            // 
            checkBox_nullableBigIntegerTextBoxIndsps.Name = "checkBox_nullableBigIntegerTextBoxIndsps";
            checkBox_nullableBigIntegerTextBoxIndsps.Location = new System.Drawing.Point(5, 110);
            checkBox_nullableBigIntegerTextBoxIndsps.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxIndsps.Text = "indsps";
            checkBox_nullableBigIntegerTextBoxIndsps.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxIndsps.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxIndsps.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableBigIntegerTextBoxIndsps
            // 
            nullableBigIntegerTextBoxIndsps.Name = "nullableBigIntegerTextBoxIndsps";
            nullableBigIntegerTextBoxIndsps.Location = new System.Drawing.Point(156, 110);
            nullableBigIntegerTextBoxIndsps.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxIndsps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxIndsps.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxIndsps.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelIndspsError
            // 
            labelIndspsError.Name = "labelIndspsError";
            labelIndspsError.Location = new System.Drawing.Point(457, 110);
            labelIndspsError.Size = new System.Drawing.Size(150, 21);
            labelIndspsError.AutoEllipsis = true;
            labelIndspsError.ForeColor = System.Drawing.Color.Red;
            labelIndspsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelIndspsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_comboBoxTypedKlickomp
            // 
            label_comboBoxTypedKlickomp.Name = "label_comboBoxTypedKlickomp";
            label_comboBoxTypedKlickomp.Location = new System.Drawing.Point(5, 131);
            label_comboBoxTypedKlickomp.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedKlickomp.Text = "klickomp";
            label_comboBoxTypedKlickomp.AutoEllipsis = true;
            label_comboBoxTypedKlickomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_comboBoxTypedKlickomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKlickomp
            // 
            comboBoxTypedKlickomp.Name = "comboBoxTypedKlickomp";
            comboBoxTypedKlickomp.Location = new System.Drawing.Point(156, 131);
            comboBoxTypedKlickomp.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKlickomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKlickomp.DisplayMember = "Text";
            comboBoxTypedKlickomp.ValueMember = "Value";
            comboBoxTypedKlickomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKlickomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlickomp_RefResolver
            // 
            linkLabelKlickomp_RefResolver.Name = "linkLabelKlickomp_RefResolver";
            linkLabelKlickomp_RefResolver.Location = new System.Drawing.Point(457, 131);
            linkLabelKlickomp_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlickomp_RefResolver.Text = "Zobrazit";
            linkLabelKlickomp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlickomp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlickomp_RefResolver2
            // 
            linkLabelKlickomp_RefResolver2.Name = "linkLabelKlickomp_RefResolver2";
            linkLabelKlickomp_RefResolver2.Location = new System.Drawing.Point(503, 131);
            linkLabelKlickomp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlickomp_RefResolver2.Text = "Vybrat";
            linkLabelKlickomp_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.klickomp_ValueSet, "klickomp"); if (items != null && items.Any()) { Model.klickomp = items.Select(x => x.klic).First(); } } };
            linkLabelKlickomp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlickomp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlickompError
            // 
            labelKlickompError.Name = "labelKlickompError";
            labelKlickompError.Location = new System.Drawing.Point(549, 131);
            labelKlickompError.Size = new System.Drawing.Size(150, 21);
            labelKlickompError.AutoEllipsis = true;
            labelKlickompError.ForeColor = System.Drawing.Color.Red;
            labelKlickompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlickompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKodkomp
            // 
            checkBox_textBoxKodkomp.Name = "checkBox_textBoxKodkomp";
            checkBox_textBoxKodkomp.Location = new System.Drawing.Point(5, 152);
            checkBox_textBoxKodkomp.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKodkomp.Text = "kodkomp";
            checkBox_textBoxKodkomp.AutoEllipsis = true;
            checkBox_textBoxKodkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxKodkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKodkomp
            // 
            textBoxKodkomp.Name = "textBoxKodkomp";
            textBoxKodkomp.Location = new System.Drawing.Point(156, 152);
            textBoxKodkomp.Size = new System.Drawing.Size(300, 21);
            textBoxKodkomp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKodkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKodkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodkompError
            // 
            labelKodkompError.Name = "labelKodkompError";
            labelKodkompError.Location = new System.Drawing.Point(457, 152);
            labelKodkompError.Size = new System.Drawing.Size(150, 21);
            labelKodkompError.AutoEllipsis = true;
            labelKodkompError.ForeColor = System.Drawing.Color.Red;
            labelKodkompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKodkompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNkomp
            // 
            checkBox_textBoxNkomp.Name = "checkBox_textBoxNkomp";
            checkBox_textBoxNkomp.Location = new System.Drawing.Point(5, 173);
            checkBox_textBoxNkomp.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNkomp.Text = "nkomp";
            checkBox_textBoxNkomp.AutoEllipsis = true;
            checkBox_textBoxNkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNkomp
            // 
            textBoxNkomp.Name = "textBoxNkomp";
            textBoxNkomp.Location = new System.Drawing.Point(156, 173);
            textBoxNkomp.Size = new System.Drawing.Size(300, 21);
            textBoxNkomp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNkompError
            // 
            labelNkompError.Name = "labelNkompError";
            labelNkompError.Location = new System.Drawing.Point(457, 173);
            labelNkompError.Size = new System.Drawing.Size(150, 21);
            labelNkompError.AutoEllipsis = true;
            labelNkompError.ForeColor = System.Drawing.Color.Red;
            labelNkompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNkompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_comboBoxTypedKlicdrvl
            // 
            label_comboBoxTypedKlicdrvl.Name = "label_comboBoxTypedKlicdrvl";
            label_comboBoxTypedKlicdrvl.Location = new System.Drawing.Point(5, 194);
            label_comboBoxTypedKlicdrvl.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedKlicdrvl.Text = "klicdrvl";
            label_comboBoxTypedKlicdrvl.AutoEllipsis = true;
            label_comboBoxTypedKlicdrvl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_comboBoxTypedKlicdrvl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKlicdrvl
            // 
            comboBoxTypedKlicdrvl.Name = "comboBoxTypedKlicdrvl";
            comboBoxTypedKlicdrvl.Location = new System.Drawing.Point(156, 194);
            comboBoxTypedKlicdrvl.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKlicdrvl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKlicdrvl.DisplayMember = "Text";
            comboBoxTypedKlicdrvl.ValueMember = "Value";
            comboBoxTypedKlicdrvl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKlicdrvl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicdrvl_RefResolver
            // 
            linkLabelKlicdrvl_RefResolver.Name = "linkLabelKlicdrvl_RefResolver";
            linkLabelKlicdrvl_RefResolver.Location = new System.Drawing.Point(457, 194);
            linkLabelKlicdrvl_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicdrvl_RefResolver.Text = "Zobrazit";
            linkLabelKlicdrvl_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicdrvl_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicdrvl_RefResolver2
            // 
            linkLabelKlicdrvl_RefResolver2.Name = "linkLabelKlicdrvl_RefResolver2";
            linkLabelKlicdrvl_RefResolver2.Location = new System.Drawing.Point(503, 194);
            linkLabelKlicdrvl_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicdrvl_RefResolver2.Text = "Vybrat";
            linkLabelKlicdrvl_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.klicdrvl_ValueSet, "klicdrvl"); if (items != null && items.Any()) { Model.klicdrvl = items.Select(x => x.klic).First(); } } };
            linkLabelKlicdrvl_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicdrvl_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicdrvlError
            // 
            labelKlicdrvlError.Name = "labelKlicdrvlError";
            labelKlicdrvlError.Location = new System.Drawing.Point(549, 194);
            labelKlicdrvlError.Size = new System.Drawing.Size(150, 21);
            labelKlicdrvlError.AutoEllipsis = true;
            labelKlicdrvlError.ForeColor = System.Drawing.Color.Red;
            labelKlicdrvlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicdrvlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKoddrvl
            // 
            checkBox_textBoxKoddrvl.Name = "checkBox_textBoxKoddrvl";
            checkBox_textBoxKoddrvl.Location = new System.Drawing.Point(5, 215);
            checkBox_textBoxKoddrvl.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKoddrvl.Text = "koddrvl";
            checkBox_textBoxKoddrvl.AutoEllipsis = true;
            checkBox_textBoxKoddrvl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxKoddrvl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKoddrvl
            // 
            textBoxKoddrvl.Name = "textBoxKoddrvl";
            textBoxKoddrvl.Location = new System.Drawing.Point(156, 215);
            textBoxKoddrvl.Size = new System.Drawing.Size(300, 21);
            textBoxKoddrvl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKoddrvl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKoddrvl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKoddrvlError
            // 
            labelKoddrvlError.Name = "labelKoddrvlError";
            labelKoddrvlError.Location = new System.Drawing.Point(457, 215);
            labelKoddrvlError.Size = new System.Drawing.Size(150, 21);
            labelKoddrvlError.AutoEllipsis = true;
            labelKoddrvlError.ForeColor = System.Drawing.Color.Red;
            labelKoddrvlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKoddrvlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNdrvl
            // 
            checkBox_textBoxNdrvl.Name = "checkBox_textBoxNdrvl";
            checkBox_textBoxNdrvl.Location = new System.Drawing.Point(5, 236);
            checkBox_textBoxNdrvl.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNdrvl.Text = "ndrvl";
            checkBox_textBoxNdrvl.AutoEllipsis = true;
            checkBox_textBoxNdrvl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNdrvl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNdrvl
            // 
            textBoxNdrvl.Name = "textBoxNdrvl";
            textBoxNdrvl.Location = new System.Drawing.Point(156, 236);
            textBoxNdrvl.Size = new System.Drawing.Size(300, 21);
            textBoxNdrvl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNdrvl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNdrvl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNdrvlError
            // 
            labelNdrvlError.Name = "labelNdrvlError";
            labelNdrvlError.Location = new System.Drawing.Point(457, 236);
            labelNdrvlError.Size = new System.Drawing.Size(150, 21);
            labelNdrvlError.AutoEllipsis = true;
            labelNdrvlError.ForeColor = System.Drawing.Color.Red;
            labelNdrvlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNdrvlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_comboBoxTypedKlicproc
            // 
            label_comboBoxTypedKlicproc.Name = "label_comboBoxTypedKlicproc";
            label_comboBoxTypedKlicproc.Location = new System.Drawing.Point(5, 257);
            label_comboBoxTypedKlicproc.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedKlicproc.Text = "klicproc";
            label_comboBoxTypedKlicproc.AutoEllipsis = true;
            label_comboBoxTypedKlicproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_comboBoxTypedKlicproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKlicproc
            // 
            comboBoxTypedKlicproc.Name = "comboBoxTypedKlicproc";
            comboBoxTypedKlicproc.Location = new System.Drawing.Point(156, 257);
            comboBoxTypedKlicproc.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKlicproc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKlicproc.DisplayMember = "Text";
            comboBoxTypedKlicproc.ValueMember = "Value";
            comboBoxTypedKlicproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKlicproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicproc_RefResolver
            // 
            linkLabelKlicproc_RefResolver.Name = "linkLabelKlicproc_RefResolver";
            linkLabelKlicproc_RefResolver.Location = new System.Drawing.Point(457, 257);
            linkLabelKlicproc_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicproc_RefResolver.Text = "Zobrazit";
            linkLabelKlicproc_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicproc_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicproc_RefResolver2
            // 
            linkLabelKlicproc_RefResolver2.Name = "linkLabelKlicproc_RefResolver2";
            linkLabelKlicproc_RefResolver2.Location = new System.Drawing.Point(503, 257);
            linkLabelKlicproc_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicproc_RefResolver2.Text = "Vybrat";
            linkLabelKlicproc_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.klicproc_ValueSet, "klicproc"); if (items != null && items.Any()) { Model.klicproc = items.Select(x => x.klic).First(); } } };
            linkLabelKlicproc_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicproc_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicprocError
            // 
            labelKlicprocError.Name = "labelKlicprocError";
            labelKlicprocError.Location = new System.Drawing.Point(549, 257);
            labelKlicprocError.Size = new System.Drawing.Size(150, 21);
            labelKlicprocError.AutoEllipsis = true;
            labelKlicprocError.ForeColor = System.Drawing.Color.Red;
            labelKlicprocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicprocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxKodproc
            // 
            checkBox_textBoxKodproc.Name = "checkBox_textBoxKodproc";
            checkBox_textBoxKodproc.Location = new System.Drawing.Point(5, 278);
            checkBox_textBoxKodproc.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKodproc.Text = "kodproc";
            checkBox_textBoxKodproc.AutoEllipsis = true;
            checkBox_textBoxKodproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxKodproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKodproc
            // 
            textBoxKodproc.Name = "textBoxKodproc";
            textBoxKodproc.Location = new System.Drawing.Point(156, 278);
            textBoxKodproc.Size = new System.Drawing.Size(300, 21);
            textBoxKodproc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKodproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxKodproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodprocError
            // 
            labelKodprocError.Name = "labelKodprocError";
            labelKodprocError.Location = new System.Drawing.Point(457, 278);
            labelKodprocError.Size = new System.Drawing.Size(150, 21);
            labelKodprocError.AutoEllipsis = true;
            labelKodprocError.ForeColor = System.Drawing.Color.Red;
            labelKodprocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKodprocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNproc
            // 
            checkBox_textBoxNproc.Name = "checkBox_textBoxNproc";
            checkBox_textBoxNproc.Location = new System.Drawing.Point(5, 299);
            checkBox_textBoxNproc.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNproc.Text = "nproc";
            checkBox_textBoxNproc.AutoEllipsis = true;
            checkBox_textBoxNproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNproc
            // 
            textBoxNproc.Name = "textBoxNproc";
            textBoxNproc.Location = new System.Drawing.Point(156, 299);
            textBoxNproc.Size = new System.Drawing.Size(300, 21);
            textBoxNproc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNproc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNproc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNprocError
            // 
            labelNprocError.Name = "labelNprocError";
            labelNprocError.Location = new System.Drawing.Point(457, 299);
            labelNprocError.Size = new System.Drawing.Size(150, 21);
            labelNprocError.AutoEllipsis = true;
            labelNprocError.ForeColor = System.Drawing.Color.Red;
            labelNprocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNprocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableBigIntegerTextBoxIndspp
            // 
            checkBox_nullableBigIntegerTextBoxIndspp.Name = "checkBox_nullableBigIntegerTextBoxIndspp";
            checkBox_nullableBigIntegerTextBoxIndspp.Location = new System.Drawing.Point(5, 320);
            checkBox_nullableBigIntegerTextBoxIndspp.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxIndspp.Text = "indspp";
            checkBox_nullableBigIntegerTextBoxIndspp.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxIndspp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxIndspp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableBigIntegerTextBoxIndspp
            // 
            nullableBigIntegerTextBoxIndspp.Name = "nullableBigIntegerTextBoxIndspp";
            nullableBigIntegerTextBoxIndspp.Location = new System.Drawing.Point(156, 320);
            nullableBigIntegerTextBoxIndspp.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxIndspp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxIndspp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxIndspp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelIndsppError
            // 
            labelIndsppError.Name = "labelIndsppError";
            labelIndsppError.Location = new System.Drawing.Point(457, 320);
            labelIndsppError.Size = new System.Drawing.Size(150, 21);
            labelIndsppError.AutoEllipsis = true;
            labelIndsppError.ForeColor = System.Drawing.Color.Red;
            labelIndsppError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelIndsppError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedKlicjedn
            // 
            checkBox_comboBoxTypedKlicjedn.Name = "checkBox_comboBoxTypedKlicjedn";
            checkBox_comboBoxTypedKlicjedn.Location = new System.Drawing.Point(5, 341);
            checkBox_comboBoxTypedKlicjedn.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedKlicjedn.Text = "klicjedn";
            checkBox_comboBoxTypedKlicjedn.AutoEllipsis = true;
            checkBox_comboBoxTypedKlicjedn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedKlicjedn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKlicjedn
            // 
            comboBoxTypedKlicjedn.Name = "comboBoxTypedKlicjedn";
            comboBoxTypedKlicjedn.Location = new System.Drawing.Point(156, 341);
            comboBoxTypedKlicjedn.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKlicjedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKlicjedn.DisplayMember = "Text";
            comboBoxTypedKlicjedn.ValueMember = "Value";
            comboBoxTypedKlicjedn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKlicjedn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicjedn_RefResolver
            // 
            linkLabelKlicjedn_RefResolver.Name = "linkLabelKlicjedn_RefResolver";
            linkLabelKlicjedn_RefResolver.Location = new System.Drawing.Point(457, 341);
            linkLabelKlicjedn_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicjedn_RefResolver.Text = "Zobrazit";
            linkLabelKlicjedn_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicjedn_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicjedn_RefResolver2
            // 
            linkLabelKlicjedn_RefResolver2.Name = "linkLabelKlicjedn_RefResolver2";
            linkLabelKlicjedn_RefResolver2.Location = new System.Drawing.Point(503, 341);
            linkLabelKlicjedn_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicjedn_RefResolver2.Text = "Vybrat";
            linkLabelKlicjedn_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.klicjedn_ValueSet, "klicjedn"); if (items != null && items.Any()) { Model.klicjedn = items.Select(x => x.klic).First(); } } };
            linkLabelKlicjedn_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicjedn_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicjednError
            // 
            labelKlicjednError.Name = "labelKlicjednError";
            labelKlicjednError.Location = new System.Drawing.Point(549, 341);
            labelKlicjednError.Size = new System.Drawing.Size(150, 21);
            labelKlicjednError.AutoEllipsis = true;
            labelKlicjednError.ForeColor = System.Drawing.Color.Red;
            labelKlicjednError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicjednError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNjedn
            // 
            checkBox_textBoxNjedn.Name = "checkBox_textBoxNjedn";
            checkBox_textBoxNjedn.Location = new System.Drawing.Point(5, 362);
            checkBox_textBoxNjedn.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNjedn.Text = "njedn";
            checkBox_textBoxNjedn.AutoEllipsis = true;
            checkBox_textBoxNjedn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNjedn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNjedn
            // 
            textBoxNjedn.Name = "textBoxNjedn";
            textBoxNjedn.Location = new System.Drawing.Point(156, 362);
            textBoxNjedn.Size = new System.Drawing.Size(300, 21);
            textBoxNjedn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNjedn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNjedn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNjednError
            // 
            labelNjednError.Name = "labelNjednError";
            labelNjednError.Location = new System.Drawing.Point(457, 362);
            labelNjednError.Size = new System.Drawing.Size(150, 21);
            labelNjednError.AutoEllipsis = true;
            labelNjednError.ForeColor = System.Drawing.Color.Red;
            labelNjednError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNjednError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNazev
            // 
            checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 383);
            checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNazev.Text = "nazev";
            checkBox_textBoxNazev.AutoEllipsis = true;
            checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNazev
            // 
            textBoxNazev.Name = "textBoxNazev";
            textBoxNazev.Location = new System.Drawing.Point(156, 383);
            textBoxNazev.Size = new System.Drawing.Size(300, 21);
            textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNazevError
            // 
            labelNazevError.Name = "labelNazevError";
            labelNazevError.Location = new System.Drawing.Point(457, 383);
            labelNazevError.Size = new System.Drawing.Size(150, 21);
            labelNazevError.AutoEllipsis = true;
            labelNazevError.ForeColor = System.Drawing.Color.Red;
            labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_comboBoxTypedTyp
            // 
            label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 404);
            label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            label_comboBoxTypedTyp.Text = "typ";
            label_comboBoxTypedTyp.AutoEllipsis = true;
            label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedTyp
            // 
            comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            comboBoxTypedTyp.Location = new System.Drawing.Point(156, 404);
            comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedTyp.DisplayMember = "Text";
            comboBoxTypedTyp.ValueMember = "Value";
            comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelTyp_RefResolver
            // 
            linkLabelTyp_RefResolver.Name = "linkLabelTyp_RefResolver";
            linkLabelTyp_RefResolver.Location = new System.Drawing.Point(457, 404);
            linkLabelTyp_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelTyp_RefResolver.Text = "Zobrazit";
            linkLabelTyp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelTyp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelTyp_RefResolver2
            // 
            linkLabelTyp_RefResolver2.Name = "linkLabelTyp_RefResolver2";
            linkLabelTyp_RefResolver2.Location = new System.Drawing.Point(503, 404);
            linkLabelTyp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelTyp_RefResolver2.Text = "Vybrat";
            linkLabelTyp_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.typ_ValueSet, "typ"); if (items != null && items.Any()) { Model.typ = items.Select(x => x.klic).First(); } } };
            linkLabelTyp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelTyp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelTypError
            // 
            labelTypError.Name = "labelTypError";
            labelTypError.Location = new System.Drawing.Point(549, 404);
            labelTypError.Size = new System.Drawing.Size(150, 21);
            labelTypError.AutoEllipsis = true;
            labelTypError.ForeColor = System.Drawing.Color.Red;
            labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedGesce
            // 
            checkBox_comboBoxTypedGesce.Name = "checkBox_comboBoxTypedGesce";
            checkBox_comboBoxTypedGesce.Location = new System.Drawing.Point(5, 425);
            checkBox_comboBoxTypedGesce.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedGesce.Text = "gesce";
            checkBox_comboBoxTypedGesce.AutoEllipsis = true;
            checkBox_comboBoxTypedGesce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedGesce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedGesce
            // 
            comboBoxTypedGesce.Name = "comboBoxTypedGesce";
            comboBoxTypedGesce.Location = new System.Drawing.Point(156, 425);
            comboBoxTypedGesce.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedGesce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedGesce.DisplayMember = "Text";
            comboBoxTypedGesce.ValueMember = "Value";
            comboBoxTypedGesce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedGesce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelGesce_RefResolver
            // 
            linkLabelGesce_RefResolver.Name = "linkLabelGesce_RefResolver";
            linkLabelGesce_RefResolver.Location = new System.Drawing.Point(457, 425);
            linkLabelGesce_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelGesce_RefResolver.Text = "Zobrazit";
            linkLabelGesce_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelGesce_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelGesce_RefResolver2
            // 
            linkLabelGesce_RefResolver2.Name = "linkLabelGesce_RefResolver2";
            linkLabelGesce_RefResolver2.Location = new System.Drawing.Point(503, 425);
            linkLabelGesce_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelGesce_RefResolver2.Text = "Vybrat";
            linkLabelGesce_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.gesce_ValueSet, "gesce"); if (items != null && items.Any()) { Model.gesce = items.Select(x => x.klic).First(); } } };
            linkLabelGesce_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelGesce_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelGesceError
            // 
            labelGesceError.Name = "labelGesceError";
            labelGesceError.Location = new System.Drawing.Point(549, 425);
            labelGesceError.Size = new System.Drawing.Size(150, 21);
            labelGesceError.AutoEllipsis = true;
            labelGesceError.ForeColor = System.Drawing.Color.Red;
            labelGesceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelGesceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedVznik
            // 
            checkBox_comboBoxTypedVznik.Name = "checkBox_comboBoxTypedVznik";
            checkBox_comboBoxTypedVznik.Location = new System.Drawing.Point(5, 446);
            checkBox_comboBoxTypedVznik.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedVznik.Text = "vznik";
            checkBox_comboBoxTypedVznik.AutoEllipsis = true;
            checkBox_comboBoxTypedVznik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedVznik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedVznik
            // 
            comboBoxTypedVznik.Name = "comboBoxTypedVznik";
            comboBoxTypedVznik.Location = new System.Drawing.Point(156, 446);
            comboBoxTypedVznik.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedVznik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedVznik.DisplayMember = "Text";
            comboBoxTypedVznik.ValueMember = "Value";
            comboBoxTypedVznik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedVznik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelVznik_RefResolver
            // 
            linkLabelVznik_RefResolver.Name = "linkLabelVznik_RefResolver";
            linkLabelVznik_RefResolver.Location = new System.Drawing.Point(457, 446);
            linkLabelVznik_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelVznik_RefResolver.Text = "Zobrazit";
            linkLabelVznik_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelVznik_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelVznik_RefResolver2
            // 
            linkLabelVznik_RefResolver2.Name = "linkLabelVznik_RefResolver2";
            linkLabelVznik_RefResolver2.Location = new System.Drawing.Point(503, 446);
            linkLabelVznik_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelVznik_RefResolver2.Text = "Vybrat";
            linkLabelVznik_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.vznik_ValueSet, "vznik"); if (items != null && items.Any()) { Model.vznik = items.Select(x => x.klic).First(); } } };
            linkLabelVznik_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelVznik_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelVznikError
            // 
            labelVznikError.Name = "labelVznikError";
            labelVznikError.Location = new System.Drawing.Point(549, 446);
            labelVznikError.Size = new System.Drawing.Size(150, 21);
            labelVznikError.AutoEllipsis = true;
            labelVznikError.ForeColor = System.Drawing.Color.Red;
            labelVznikError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVznikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedTypdial
            // 
            checkBox_comboBoxTypedTypdial.Name = "checkBox_comboBoxTypedTypdial";
            checkBox_comboBoxTypedTypdial.Location = new System.Drawing.Point(5, 467);
            checkBox_comboBoxTypedTypdial.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedTypdial.Text = "typdial";
            checkBox_comboBoxTypedTypdial.AutoEllipsis = true;
            checkBox_comboBoxTypedTypdial.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedTypdial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedTypdial
            // 
            comboBoxTypedTypdial.Name = "comboBoxTypedTypdial";
            comboBoxTypedTypdial.Location = new System.Drawing.Point(156, 467);
            comboBoxTypedTypdial.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedTypdial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedTypdial.DisplayMember = "Text";
            comboBoxTypedTypdial.ValueMember = "Value";
            comboBoxTypedTypdial.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedTypdial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelTypdial_RefResolver
            // 
            linkLabelTypdial_RefResolver.Name = "linkLabelTypdial_RefResolver";
            linkLabelTypdial_RefResolver.Location = new System.Drawing.Point(457, 467);
            linkLabelTypdial_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelTypdial_RefResolver.Text = "Zobrazit";
            linkLabelTypdial_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelTypdial_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelTypdial_RefResolver2
            // 
            linkLabelTypdial_RefResolver2.Name = "linkLabelTypdial_RefResolver2";
            linkLabelTypdial_RefResolver2.Location = new System.Drawing.Point(503, 467);
            linkLabelTypdial_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelTypdial_RefResolver2.Text = "Vybrat";
            linkLabelTypdial_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.typdial_ValueSet, "typdial"); if (items != null && items.Any()) { Model.typdial = items.Select(x => x.klic).First(); } } };
            linkLabelTypdial_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelTypdial_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelTypdialError
            // 
            labelTypdialError.Name = "labelTypdialError";
            labelTypdialError.Location = new System.Drawing.Point(549, 467);
            labelTypdialError.Size = new System.Drawing.Size(150, 21);
            labelTypdialError.AutoEllipsis = true;
            labelTypdialError.ForeColor = System.Drawing.Color.Red;
            labelTypdialError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelTypdialError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedFormrm
            // 
            checkBox_comboBoxTypedFormrm.Name = "checkBox_comboBoxTypedFormrm";
            checkBox_comboBoxTypedFormrm.Location = new System.Drawing.Point(5, 488);
            checkBox_comboBoxTypedFormrm.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedFormrm.Text = "formrm";
            checkBox_comboBoxTypedFormrm.AutoEllipsis = true;
            checkBox_comboBoxTypedFormrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedFormrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedFormrm
            // 
            comboBoxTypedFormrm.Name = "comboBoxTypedFormrm";
            comboBoxTypedFormrm.Location = new System.Drawing.Point(156, 488);
            comboBoxTypedFormrm.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedFormrm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedFormrm.DisplayMember = "Text";
            comboBoxTypedFormrm.ValueMember = "Value";
            comboBoxTypedFormrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedFormrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelFormrm_RefResolver
            // 
            linkLabelFormrm_RefResolver.Name = "linkLabelFormrm_RefResolver";
            linkLabelFormrm_RefResolver.Location = new System.Drawing.Point(457, 488);
            linkLabelFormrm_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelFormrm_RefResolver.Text = "Zobrazit";
            linkLabelFormrm_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelFormrm_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelFormrm_RefResolver2
            // 
            linkLabelFormrm_RefResolver2.Name = "linkLabelFormrm_RefResolver2";
            linkLabelFormrm_RefResolver2.Location = new System.Drawing.Point(503, 488);
            linkLabelFormrm_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelFormrm_RefResolver2.Text = "Vybrat";
            linkLabelFormrm_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.formrm_ValueSet, "formrm"); if (items != null && items.Any()) { Model.formrm = items.Select(x => x.klic).First(); } } };
            linkLabelFormrm_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelFormrm_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelFormrmError
            // 
            labelFormrmError.Name = "labelFormrmError";
            labelFormrmError.Location = new System.Drawing.Point(549, 488);
            labelFormrmError.Size = new System.Drawing.Size(150, 21);
            labelFormrmError.AutoEllipsis = true;
            labelFormrmError.ForeColor = System.Drawing.Color.Red;
            labelFormrmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelFormrmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedFormh
            // 
            checkBox_comboBoxTypedFormh.Name = "checkBox_comboBoxTypedFormh";
            checkBox_comboBoxTypedFormh.Location = new System.Drawing.Point(5, 509);
            checkBox_comboBoxTypedFormh.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedFormh.Text = "formh";
            checkBox_comboBoxTypedFormh.AutoEllipsis = true;
            checkBox_comboBoxTypedFormh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedFormh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedFormh
            // 
            comboBoxTypedFormh.Name = "comboBoxTypedFormh";
            comboBoxTypedFormh.Location = new System.Drawing.Point(156, 509);
            comboBoxTypedFormh.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedFormh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedFormh.DisplayMember = "Text";
            comboBoxTypedFormh.ValueMember = "Value";
            comboBoxTypedFormh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedFormh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelFormh_RefResolver
            // 
            linkLabelFormh_RefResolver.Name = "linkLabelFormh_RefResolver";
            linkLabelFormh_RefResolver.Location = new System.Drawing.Point(457, 509);
            linkLabelFormh_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelFormh_RefResolver.Text = "Zobrazit";
            linkLabelFormh_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelFormh_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelFormh_RefResolver2
            // 
            linkLabelFormh_RefResolver2.Name = "linkLabelFormh_RefResolver2";
            linkLabelFormh_RefResolver2.Location = new System.Drawing.Point(503, 509);
            linkLabelFormh_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelFormh_RefResolver2.Text = "Vybrat";
            linkLabelFormh_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.formh_ValueSet, "formh"); if (items != null && items.Any()) { Model.formh = items.Select(x => x.klic).First(); } } };
            linkLabelFormh_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelFormh_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelFormhError
            // 
            labelFormhError.Name = "labelFormhError";
            labelFormhError.Location = new System.Drawing.Point(549, 509);
            labelFormhError.Size = new System.Drawing.Size(150, 21);
            labelFormhError.AutoEllipsis = true;
            labelFormhError.ForeColor = System.Drawing.Color.Red;
            labelFormhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelFormhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedDseobj
            // 
            checkBox_comboBoxTypedDseobj.Name = "checkBox_comboBoxTypedDseobj";
            checkBox_comboBoxTypedDseobj.Location = new System.Drawing.Point(5, 530);
            checkBox_comboBoxTypedDseobj.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedDseobj.Text = "dseobj";
            checkBox_comboBoxTypedDseobj.AutoEllipsis = true;
            checkBox_comboBoxTypedDseobj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedDseobj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedDseobj
            // 
            comboBoxTypedDseobj.Name = "comboBoxTypedDseobj";
            comboBoxTypedDseobj.Location = new System.Drawing.Point(156, 530);
            comboBoxTypedDseobj.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedDseobj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedDseobj.DisplayMember = "Text";
            comboBoxTypedDseobj.ValueMember = "Value";
            comboBoxTypedDseobj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedDseobj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelDseobj_RefResolver
            // 
            linkLabelDseobj_RefResolver.Name = "linkLabelDseobj_RefResolver";
            linkLabelDseobj_RefResolver.Location = new System.Drawing.Point(457, 530);
            linkLabelDseobj_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelDseobj_RefResolver.Text = "Zobrazit";
            linkLabelDseobj_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelDseobj_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelDseobj_RefResolver2
            // 
            linkLabelDseobj_RefResolver2.Name = "linkLabelDseobj_RefResolver2";
            linkLabelDseobj_RefResolver2.Location = new System.Drawing.Point(503, 530);
            linkLabelDseobj_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelDseobj_RefResolver2.Text = "Vybrat";
            linkLabelDseobj_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.dseobj_ValueSet, "dseobj"); if (items != null && items.Any()) { Model.dseobj = items.Select(x => x.klic).First(); } } };
            linkLabelDseobj_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelDseobj_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelDseobjError
            // 
            labelDseobjError.Name = "labelDseobjError";
            labelDseobjError.Location = new System.Drawing.Point(549, 530);
            labelDseobjError.Size = new System.Drawing.Size(150, 21);
            labelDseobjError.AutoEllipsis = true;
            labelDseobjError.ForeColor = System.Drawing.Color.Red;
            labelDseobjError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDseobjError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDecimalTextBoxMd
            // 
            checkBox_nullableDecimalTextBoxMd.Name = "checkBox_nullableDecimalTextBoxMd";
            checkBox_nullableDecimalTextBoxMd.Location = new System.Drawing.Point(5, 551);
            checkBox_nullableDecimalTextBoxMd.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxMd.Text = "md";
            checkBox_nullableDecimalTextBoxMd.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxMd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxMd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDecimalTextBoxMd
            // 
            nullableDecimalTextBoxMd.Name = "nullableDecimalTextBoxMd";
            nullableDecimalTextBoxMd.Location = new System.Drawing.Point(156, 551);
            nullableDecimalTextBoxMd.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxMd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableDecimalTextBoxMd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxMd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMdError
            // 
            labelMdError.Name = "labelMdError";
            labelMdError.Location = new System.Drawing.Point(457, 551);
            labelMdError.Size = new System.Drawing.Size(150, 21);
            labelMdError.AutoEllipsis = true;
            labelMdError.ForeColor = System.Drawing.Color.Red;
            labelMdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDecimalTextBoxMin
            // 
            checkBox_nullableDecimalTextBoxMin.Name = "checkBox_nullableDecimalTextBoxMin";
            checkBox_nullableDecimalTextBoxMin.Location = new System.Drawing.Point(5, 572);
            checkBox_nullableDecimalTextBoxMin.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxMin.Text = "min";
            checkBox_nullableDecimalTextBoxMin.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDecimalTextBoxMin
            // 
            nullableDecimalTextBoxMin.Name = "nullableDecimalTextBoxMin";
            nullableDecimalTextBoxMin.Location = new System.Drawing.Point(156, 572);
            nullableDecimalTextBoxMin.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableDecimalTextBoxMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMinError
            // 
            labelMinError.Name = "labelMinError";
            labelMinError.Location = new System.Drawing.Point(457, 572);
            labelMinError.Size = new System.Drawing.Size(150, 21);
            labelMinError.AutoEllipsis = true;
            labelMinError.ForeColor = System.Drawing.Color.Red;
            labelMinError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMinError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDecimalTextBoxMax
            // 
            checkBox_nullableDecimalTextBoxMax.Name = "checkBox_nullableDecimalTextBoxMax";
            checkBox_nullableDecimalTextBoxMax.Location = new System.Drawing.Point(5, 593);
            checkBox_nullableDecimalTextBoxMax.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxMax.Text = "max";
            checkBox_nullableDecimalTextBoxMax.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDecimalTextBoxMax
            // 
            nullableDecimalTextBoxMax.Name = "nullableDecimalTextBoxMax";
            nullableDecimalTextBoxMax.Location = new System.Drawing.Point(156, 593);
            nullableDecimalTextBoxMax.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableDecimalTextBoxMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMaxError
            // 
            labelMaxError.Name = "labelMaxError";
            labelMaxError.Location = new System.Drawing.Point(457, 593);
            labelMaxError.Size = new System.Drawing.Size(150, 21);
            labelMaxError.AutoEllipsis = true;
            labelMaxError.ForeColor = System.Drawing.Color.Red;
            labelMaxError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMaxError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDecimalTextBoxMh
            // 
            checkBox_nullableDecimalTextBoxMh.Name = "checkBox_nullableDecimalTextBoxMh";
            checkBox_nullableDecimalTextBoxMh.Location = new System.Drawing.Point(5, 614);
            checkBox_nullableDecimalTextBoxMh.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDecimalTextBoxMh.Text = "mh";
            checkBox_nullableDecimalTextBoxMh.AutoEllipsis = true;
            checkBox_nullableDecimalTextBoxMh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDecimalTextBoxMh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDecimalTextBoxMh
            // 
            nullableDecimalTextBoxMh.Name = "nullableDecimalTextBoxMh";
            nullableDecimalTextBoxMh.Location = new System.Drawing.Point(156, 614);
            nullableDecimalTextBoxMh.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxMh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableDecimalTextBoxMh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxMh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMhError
            // 
            labelMhError.Name = "labelMhError";
            labelMhError.Location = new System.Drawing.Point(457, 614);
            labelMhError.Size = new System.Drawing.Size(150, 21);
            labelMhError.AutoEllipsis = true;
            labelMhError.ForeColor = System.Drawing.Color.Red;
            labelMhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxMtv1
            // 
            checkBox_textBoxMtv1.Name = "checkBox_textBoxMtv1";
            checkBox_textBoxMtv1.Location = new System.Drawing.Point(5, 635);
            checkBox_textBoxMtv1.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxMtv1.Text = "mtv1";
            checkBox_textBoxMtv1.AutoEllipsis = true;
            checkBox_textBoxMtv1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxMtv1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxMtv1
            // 
            textBoxMtv1.Name = "textBoxMtv1";
            textBoxMtv1.Location = new System.Drawing.Point(156, 635);
            textBoxMtv1.Size = new System.Drawing.Size(300, 21);
            textBoxMtv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMtv1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxMtv1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMtv1Error
            // 
            labelMtv1Error.Name = "labelMtv1Error";
            labelMtv1Error.Location = new System.Drawing.Point(457, 635);
            labelMtv1Error.Size = new System.Drawing.Size(150, 21);
            labelMtv1Error.AutoEllipsis = true;
            labelMtv1Error.ForeColor = System.Drawing.Color.Red;
            labelMtv1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMtv1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxMtv2
            // 
            checkBox_textBoxMtv2.Name = "checkBox_textBoxMtv2";
            checkBox_textBoxMtv2.Location = new System.Drawing.Point(5, 656);
            checkBox_textBoxMtv2.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxMtv2.Text = "mtv2";
            checkBox_textBoxMtv2.AutoEllipsis = true;
            checkBox_textBoxMtv2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxMtv2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxMtv2
            // 
            textBoxMtv2.Name = "textBoxMtv2";
            textBoxMtv2.Location = new System.Drawing.Point(156, 656);
            textBoxMtv2.Size = new System.Drawing.Size(300, 21);
            textBoxMtv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMtv2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxMtv2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMtv2Error
            // 
            labelMtv2Error.Name = "labelMtv2Error";
            labelMtv2Error.Location = new System.Drawing.Point(457, 656);
            labelMtv2Error.Size = new System.Drawing.Size(150, 21);
            labelMtv2Error.AutoEllipsis = true;
            labelMtv2Error.ForeColor = System.Drawing.Color.Red;
            labelMtv2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMtv2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxMtv3
            // 
            checkBox_textBoxMtv3.Name = "checkBox_textBoxMtv3";
            checkBox_textBoxMtv3.Location = new System.Drawing.Point(5, 677);
            checkBox_textBoxMtv3.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxMtv3.Text = "mtv3";
            checkBox_textBoxMtv3.AutoEllipsis = true;
            checkBox_textBoxMtv3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxMtv3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxMtv3
            // 
            textBoxMtv3.Name = "textBoxMtv3";
            textBoxMtv3.Location = new System.Drawing.Point(156, 677);
            textBoxMtv3.Size = new System.Drawing.Size(300, 21);
            textBoxMtv3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMtv3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxMtv3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMtv3Error
            // 
            labelMtv3Error.Name = "labelMtv3Error";
            labelMtv3Error.Location = new System.Drawing.Point(457, 677);
            labelMtv3Error.Size = new System.Drawing.Size(150, 21);
            labelMtv3Error.AutoEllipsis = true;
            labelMtv3Error.ForeColor = System.Drawing.Color.Red;
            labelMtv3Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMtv3Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxMtv4
            // 
            checkBox_textBoxMtv4.Name = "checkBox_textBoxMtv4";
            checkBox_textBoxMtv4.Location = new System.Drawing.Point(5, 698);
            checkBox_textBoxMtv4.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxMtv4.Text = "mtv4";
            checkBox_textBoxMtv4.AutoEllipsis = true;
            checkBox_textBoxMtv4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxMtv4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxMtv4
            // 
            textBoxMtv4.Name = "textBoxMtv4";
            textBoxMtv4.Location = new System.Drawing.Point(156, 698);
            textBoxMtv4.Size = new System.Drawing.Size(300, 21);
            textBoxMtv4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMtv4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxMtv4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelMtv4Error
            // 
            labelMtv4Error.Name = "labelMtv4Error";
            labelMtv4Error.Location = new System.Drawing.Point(457, 698);
            labelMtv4Error.Size = new System.Drawing.Size(150, 21);
            labelMtv4Error.AutoEllipsis = true;
            labelMtv4Error.ForeColor = System.Drawing.Color.Red;
            labelMtv4Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelMtv4Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxSkala
            // 
            checkBox_textBoxSkala.Name = "checkBox_textBoxSkala";
            checkBox_textBoxSkala.Location = new System.Drawing.Point(5, 719);
            checkBox_textBoxSkala.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxSkala.Text = "skala";
            checkBox_textBoxSkala.AutoEllipsis = true;
            checkBox_textBoxSkala.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxSkala.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxSkala
            // 
            textBoxSkala.Name = "textBoxSkala";
            textBoxSkala.Location = new System.Drawing.Point(156, 719);
            textBoxSkala.Size = new System.Drawing.Size(300, 21);
            textBoxSkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxSkala.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxSkala.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSkalaError
            // 
            labelSkalaError.Name = "labelSkalaError";
            labelSkalaError.Location = new System.Drawing.Point(457, 719);
            labelSkalaError.Size = new System.Drawing.Size(150, 21);
            labelSkalaError.AutoEllipsis = true;
            labelSkalaError.ForeColor = System.Drawing.Color.Red;
            labelSkalaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSkalaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedSkalast
            // 
            checkBox_comboBoxTypedSkalast.Name = "checkBox_comboBoxTypedSkalast";
            checkBox_comboBoxTypedSkalast.Location = new System.Drawing.Point(5, 740);
            checkBox_comboBoxTypedSkalast.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSkalast.Text = "skalast";
            checkBox_comboBoxTypedSkalast.AutoEllipsis = true;
            checkBox_comboBoxTypedSkalast.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedSkalast.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedSkalast
            // 
            comboBoxTypedSkalast.Name = "comboBoxTypedSkalast";
            comboBoxTypedSkalast.Location = new System.Drawing.Point(156, 740);
            comboBoxTypedSkalast.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSkalast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSkalast.DisplayMember = "Text";
            comboBoxTypedSkalast.ValueMember = "Value";
            comboBoxTypedSkalast.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedSkalast.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkalast_RefResolver
            // 
            linkLabelSkalast_RefResolver.Name = "linkLabelSkalast_RefResolver";
            linkLabelSkalast_RefResolver.Location = new System.Drawing.Point(457, 740);
            linkLabelSkalast_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelSkalast_RefResolver.Text = "Zobrazit";
            linkLabelSkalast_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkalast_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkalast_RefResolver2
            // 
            linkLabelSkalast_RefResolver2.Name = "linkLabelSkalast_RefResolver2";
            linkLabelSkalast_RefResolver2.Location = new System.Drawing.Point(503, 740);
            linkLabelSkalast_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelSkalast_RefResolver2.Text = "Vybrat";
            linkLabelSkalast_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.skalast_ValueSet, "skalast"); if (items != null && items.Any()) { Model.skalast = items.Select(x => x.klic).First(); } } };
            linkLabelSkalast_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkalast_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSkalastError
            // 
            labelSkalastError.Name = "labelSkalastError";
            labelSkalastError.Location = new System.Drawing.Point(549, 740);
            labelSkalastError.Size = new System.Drawing.Size(150, 21);
            labelSkalastError.AutoEllipsis = true;
            labelSkalastError.ForeColor = System.Drawing.Color.Red;
            labelSkalastError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSkalastError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedAlgzpr
            // 
            checkBox_comboBoxTypedAlgzpr.Name = "checkBox_comboBoxTypedAlgzpr";
            checkBox_comboBoxTypedAlgzpr.Location = new System.Drawing.Point(5, 761);
            checkBox_comboBoxTypedAlgzpr.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedAlgzpr.Text = "algzpr";
            checkBox_comboBoxTypedAlgzpr.AutoEllipsis = true;
            checkBox_comboBoxTypedAlgzpr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedAlgzpr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedAlgzpr
            // 
            comboBoxTypedAlgzpr.Name = "comboBoxTypedAlgzpr";
            comboBoxTypedAlgzpr.Location = new System.Drawing.Point(156, 761);
            comboBoxTypedAlgzpr.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedAlgzpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedAlgzpr.DisplayMember = "Text";
            comboBoxTypedAlgzpr.ValueMember = "Value";
            comboBoxTypedAlgzpr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedAlgzpr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelAlgzpr_RefResolver
            // 
            linkLabelAlgzpr_RefResolver.Name = "linkLabelAlgzpr_RefResolver";
            linkLabelAlgzpr_RefResolver.Location = new System.Drawing.Point(457, 761);
            linkLabelAlgzpr_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelAlgzpr_RefResolver.Text = "Zobrazit";
            linkLabelAlgzpr_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelAlgzpr_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelAlgzpr_RefResolver2
            // 
            linkLabelAlgzpr_RefResolver2.Name = "linkLabelAlgzpr_RefResolver2";
            linkLabelAlgzpr_RefResolver2.Location = new System.Drawing.Point(503, 761);
            linkLabelAlgzpr_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelAlgzpr_RefResolver2.Text = "Vybrat";
            linkLabelAlgzpr_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.algzpr_ValueSet, "algzpr"); if (items != null && items.Any()) { Model.algzpr = items.Select(x => x.klic).First(); } } };
            linkLabelAlgzpr_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelAlgzpr_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelAlgzprError
            // 
            labelAlgzprError.Name = "labelAlgzprError";
            labelAlgzprError.Location = new System.Drawing.Point(549, 761);
            labelAlgzprError.Size = new System.Drawing.Size(150, 21);
            labelAlgzprError.AutoEllipsis = true;
            labelAlgzprError.ForeColor = System.Drawing.Color.Red;
            labelAlgzprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelAlgzprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedKatnal
            // 
            checkBox_comboBoxTypedKatnal.Name = "checkBox_comboBoxTypedKatnal";
            checkBox_comboBoxTypedKatnal.Location = new System.Drawing.Point(5, 782);
            checkBox_comboBoxTypedKatnal.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedKatnal.Text = "katnal";
            checkBox_comboBoxTypedKatnal.AutoEllipsis = true;
            checkBox_comboBoxTypedKatnal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedKatnal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKatnal
            // 
            comboBoxTypedKatnal.Name = "comboBoxTypedKatnal";
            comboBoxTypedKatnal.Location = new System.Drawing.Point(156, 782);
            comboBoxTypedKatnal.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKatnal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKatnal.DisplayMember = "Text";
            comboBoxTypedKatnal.ValueMember = "Value";
            comboBoxTypedKatnal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKatnal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKatnal_RefResolver
            // 
            linkLabelKatnal_RefResolver.Name = "linkLabelKatnal_RefResolver";
            linkLabelKatnal_RefResolver.Location = new System.Drawing.Point(457, 782);
            linkLabelKatnal_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKatnal_RefResolver.Text = "Zobrazit";
            linkLabelKatnal_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKatnal_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKatnal_RefResolver2
            // 
            linkLabelKatnal_RefResolver2.Name = "linkLabelKatnal_RefResolver2";
            linkLabelKatnal_RefResolver2.Location = new System.Drawing.Point(503, 782);
            linkLabelKatnal_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKatnal_RefResolver2.Text = "Vybrat";
            linkLabelKatnal_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.katnal_ValueSet, "katnal"); if (items != null && items.Any()) { Model.katnal = items.Select(x => x.klic).First(); } } };
            linkLabelKatnal_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKatnal_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKatnalError
            // 
            labelKatnalError.Name = "labelKatnalError";
            labelKatnalError.Location = new System.Drawing.Point(549, 782);
            labelKatnalError.Size = new System.Drawing.Size(150, 21);
            labelKatnalError.AutoEllipsis = true;
            labelKatnalError.ForeColor = System.Drawing.Color.Red;
            labelKatnalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKatnalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxPoradi
            // 
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 803);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxPoradi
            // 
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(156, 803);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPoradiError
            // 
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(457, 803);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedKlicmat
            // 
            checkBox_comboBoxTypedKlicmat.Name = "checkBox_comboBoxTypedKlicmat";
            checkBox_comboBoxTypedKlicmat.Location = new System.Drawing.Point(5, 824);
            checkBox_comboBoxTypedKlicmat.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedKlicmat.Text = "klicmat";
            checkBox_comboBoxTypedKlicmat.AutoEllipsis = true;
            checkBox_comboBoxTypedKlicmat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedKlicmat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKlicmat
            // 
            comboBoxTypedKlicmat.Name = "comboBoxTypedKlicmat";
            comboBoxTypedKlicmat.Location = new System.Drawing.Point(156, 824);
            comboBoxTypedKlicmat.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKlicmat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKlicmat.DisplayMember = "Text";
            comboBoxTypedKlicmat.ValueMember = "Value";
            comboBoxTypedKlicmat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKlicmat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicmat_RefResolver
            // 
            linkLabelKlicmat_RefResolver.Name = "linkLabelKlicmat_RefResolver";
            linkLabelKlicmat_RefResolver.Location = new System.Drawing.Point(457, 824);
            linkLabelKlicmat_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicmat_RefResolver.Text = "Zobrazit";
            linkLabelKlicmat_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicmat_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKlicmat_RefResolver2
            // 
            linkLabelKlicmat_RefResolver2.Name = "linkLabelKlicmat_RefResolver2";
            linkLabelKlicmat_RefResolver2.Location = new System.Drawing.Point(503, 824);
            linkLabelKlicmat_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKlicmat_RefResolver2.Text = "Vybrat";
            linkLabelKlicmat_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.klicmat_ValueSet, "klicmat"); if (items != null && items.Any()) { Model.klicmat = items.Select(x => x.klic).First(); } } };
            linkLabelKlicmat_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKlicmat_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKlicmatError
            // 
            labelKlicmatError.Name = "labelKlicmatError";
            labelKlicmatError.Location = new System.Drawing.Point(549, 824);
            labelKlicmatError.Size = new System.Drawing.Size(150, 21);
            labelKlicmatError.AutoEllipsis = true;
            labelKlicmatError.ForeColor = System.Drawing.Color.Red;
            labelKlicmatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKlicmatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedKliconp
            // 
            checkBox_comboBoxTypedKliconp.Name = "checkBox_comboBoxTypedKliconp";
            checkBox_comboBoxTypedKliconp.Location = new System.Drawing.Point(5, 845);
            checkBox_comboBoxTypedKliconp.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedKliconp.Text = "kliconp";
            checkBox_comboBoxTypedKliconp.AutoEllipsis = true;
            checkBox_comboBoxTypedKliconp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedKliconp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKliconp
            // 
            comboBoxTypedKliconp.Name = "comboBoxTypedKliconp";
            comboBoxTypedKliconp.Location = new System.Drawing.Point(156, 845);
            comboBoxTypedKliconp.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedKliconp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedKliconp.DisplayMember = "Text";
            comboBoxTypedKliconp.ValueMember = "Value";
            comboBoxTypedKliconp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedKliconp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKliconp_RefResolver
            // 
            linkLabelKliconp_RefResolver.Name = "linkLabelKliconp_RefResolver";
            linkLabelKliconp_RefResolver.Location = new System.Drawing.Point(457, 845);
            linkLabelKliconp_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelKliconp_RefResolver.Text = "Zobrazit";
            linkLabelKliconp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKliconp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelKliconp_RefResolver2
            // 
            linkLabelKliconp_RefResolver2.Name = "linkLabelKliconp_RefResolver2";
            linkLabelKliconp_RefResolver2.Location = new System.Drawing.Point(503, 845);
            linkLabelKliconp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelKliconp_RefResolver2.Text = "Vybrat";
            linkLabelKliconp_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.kliconp_ValueSet, "kliconp"); if (items != null && items.Any()) { Model.kliconp = items.Select(x => x.klic).First(); } } };
            linkLabelKliconp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelKliconp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKliconpError
            // 
            labelKliconpError.Name = "labelKliconpError";
            labelKliconpError.Location = new System.Drawing.Point(549, 845);
            labelKliconpError.Size = new System.Drawing.Size(150, 21);
            labelKliconpError.AutoEllipsis = true;
            labelKliconpError.ForeColor = System.Drawing.Color.Red;
            labelKliconpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelKliconpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 866);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerPlati_od
            // 
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 866);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPlati_odError
            // 
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 866);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 887);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerPlati_do
            // 
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 887);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPlati_doError
            // 
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 887);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerDat_zmen
            // 
            checkBox_nullableDatePickerDat_zmen.Name = "checkBox_nullableDatePickerDat_zmen";
            checkBox_nullableDatePickerDat_zmen.Location = new System.Drawing.Point(5, 908);
            checkBox_nullableDatePickerDat_zmen.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerDat_zmen.Text = "dat_zmen";
            checkBox_nullableDatePickerDat_zmen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_zmen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_zmen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerDat_zmen
            // 
            nullableDatePickerDat_zmen.Name = "nullableDatePickerDat_zmen";
            nullableDatePickerDat_zmen.Location = new System.Drawing.Point(156, 908);
            nullableDatePickerDat_zmen.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerDat_zmen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerDat_zmen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelDat_zmenError
            // 
            labelDat_zmenError.Name = "labelDat_zmenError";
            labelDat_zmenError.Location = new System.Drawing.Point(457, 908);
            labelDat_zmenError.Size = new System.Drawing.Size(150, 21);
            labelDat_zmenError.AutoEllipsis = true;
            labelDat_zmenError.ForeColor = System.Drawing.Color.Red;
            labelDat_zmenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDat_zmenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableBigIntegerTextBoxStav
            // 
            checkBox_nullableBigIntegerTextBoxStav.Name = "checkBox_nullableBigIntegerTextBoxStav";
            checkBox_nullableBigIntegerTextBoxStav.Location = new System.Drawing.Point(5, 929);
            checkBox_nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxStav.Text = "stav";
            checkBox_nullableBigIntegerTextBoxStav.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableBigIntegerTextBoxStav
            // 
            nullableBigIntegerTextBoxStav.Name = "nullableBigIntegerTextBoxStav";
            nullableBigIntegerTextBoxStav.Location = new System.Drawing.Point(156, 929);
            nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxStav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelStavError
            // 
            labelStavError.Name = "labelStavError";
            labelStavError.Location = new System.Drawing.Point(457, 929);
            labelStavError.Size = new System.Drawing.Size(150, 21);
            labelStavError.AutoEllipsis = true;
            labelStavError.ForeColor = System.Drawing.Color.Red;
            labelStavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelStavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableBigIntegerTextBoxAktual
            // 
            checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 950);
            checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableBigIntegerTextBoxAktual
            // 
            nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 950);
            nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelAktualError
            // 
            labelAktualError.Name = "labelAktualError";
            labelAktualError.Location = new System.Drawing.Point(457, 950);
            labelAktualError.Size = new System.Drawing.Size(150, 21);
            labelAktualError.AutoEllipsis = true;
            labelAktualError.ForeColor = System.Drawing.Color.Red;
            labelAktualError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelAktualError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableBigIntegerTextBoxPristup
            // 
            checkBox_nullableBigIntegerTextBoxPristup.Name = "checkBox_nullableBigIntegerTextBoxPristup";
            checkBox_nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(5, 971);
            checkBox_nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxPristup.Text = "pristup";
            checkBox_nullableBigIntegerTextBoxPristup.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxPristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxPristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableBigIntegerTextBoxPristup
            // 
            nullableBigIntegerTextBoxPristup.Name = "nullableBigIntegerTextBoxPristup";
            nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(156, 971);
            nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxPristup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxPristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxPristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPristupError
            // 
            labelPristupError.Name = "labelPristupError";
            labelPristupError.Location = new System.Drawing.Point(457, 971);
            labelPristupError.Size = new System.Drawing.Size(150, 21);
            labelPristupError.AutoEllipsis = true;
            labelPristupError.ForeColor = System.Drawing.Color.Red;
            labelPristupError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPristupError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxInfo
            // 
            checkBox_textBoxInfo.Name = "checkBox_textBoxInfo";
            checkBox_textBoxInfo.Location = new System.Drawing.Point(5, 992);
            checkBox_textBoxInfo.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxInfo.Text = "info";
            checkBox_textBoxInfo.AutoEllipsis = true;
            checkBox_textBoxInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxInfo
            // 
            textBoxInfo.Name = "textBoxInfo";
            textBoxInfo.Location = new System.Drawing.Point(156, 992);
            textBoxInfo.Size = new System.Drawing.Size(300, 21);
            textBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelInfoError
            // 
            labelInfoError.Name = "labelInfoError";
            labelInfoError.Location = new System.Drawing.Point(457, 992);
            labelInfoError.Size = new System.Drawing.Size(150, 21);
            labelInfoError.AutoEllipsis = true;
            labelInfoError.ForeColor = System.Drawing.Color.Red;
            labelInfoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelInfoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxResjako
            // 
            checkBox_textBoxResjako.Name = "checkBox_textBoxResjako";
            checkBox_textBoxResjako.Location = new System.Drawing.Point(5, 1013);
            checkBox_textBoxResjako.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxResjako.Text = "resjako";
            checkBox_textBoxResjako.AutoEllipsis = true;
            checkBox_textBoxResjako.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxResjako.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxResjako
            // 
            textBoxResjako.Name = "textBoxResjako";
            textBoxResjako.Location = new System.Drawing.Point(156, 1013);
            textBoxResjako.Size = new System.Drawing.Size(300, 21);
            textBoxResjako.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxResjako.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxResjako.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelResjakoError
            // 
            labelResjakoError.Name = "labelResjakoError";
            labelResjakoError.Location = new System.Drawing.Point(457, 1013);
            labelResjakoError.Size = new System.Drawing.Size(150, 21);
            labelResjakoError.AutoEllipsis = true;
            labelResjakoError.ForeColor = System.Drawing.Color.Red;
            labelResjakoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelResjakoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxDruhotna
            // 
            checkBox_textBoxDruhotna.Name = "checkBox_textBoxDruhotna";
            checkBox_textBoxDruhotna.Location = new System.Drawing.Point(5, 1034);
            checkBox_textBoxDruhotna.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxDruhotna.Text = "druhotna";
            checkBox_textBoxDruhotna.AutoEllipsis = true;
            checkBox_textBoxDruhotna.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxDruhotna.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxDruhotna
            // 
            textBoxDruhotna.Name = "textBoxDruhotna";
            textBoxDruhotna.Location = new System.Drawing.Point(156, 1034);
            textBoxDruhotna.Size = new System.Drawing.Size(300, 21);
            textBoxDruhotna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxDruhotna.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxDruhotna.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelDruhotnaError
            // 
            labelDruhotnaError.Name = "labelDruhotnaError";
            labelDruhotnaError.Location = new System.Drawing.Point(457, 1034);
            labelDruhotnaError.Size = new System.Drawing.Size(150, 21);
            labelDruhotnaError.AutoEllipsis = true;
            labelDruhotnaError.ForeColor = System.Drawing.Color.Red;
            labelDruhotnaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDruhotnaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNeaktduv
            // 
            checkBox_textBoxNeaktduv.Name = "checkBox_textBoxNeaktduv";
            checkBox_textBoxNeaktduv.Location = new System.Drawing.Point(5, 1055);
            checkBox_textBoxNeaktduv.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNeaktduv.Text = "neaktduv";
            checkBox_textBoxNeaktduv.AutoEllipsis = true;
            checkBox_textBoxNeaktduv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNeaktduv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNeaktduv
            // 
            textBoxNeaktduv.Name = "textBoxNeaktduv";
            textBoxNeaktduv.Location = new System.Drawing.Point(156, 1055);
            textBoxNeaktduv.Size = new System.Drawing.Size(300, 21);
            textBoxNeaktduv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNeaktduv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNeaktduv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNeaktduvError
            // 
            labelNeaktduvError.Name = "labelNeaktduvError";
            labelNeaktduvError.Location = new System.Drawing.Point(457, 1055);
            labelNeaktduvError.Size = new System.Drawing.Size(150, 21);
            labelNeaktduvError.AutoEllipsis = true;
            labelNeaktduvError.ForeColor = System.Drawing.Color.Red;
            labelNeaktduvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNeaktduvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedSkup1
            // 
            checkBox_comboBoxTypedSkup1.Name = "checkBox_comboBoxTypedSkup1";
            checkBox_comboBoxTypedSkup1.Location = new System.Drawing.Point(5, 1076);
            checkBox_comboBoxTypedSkup1.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSkup1.Text = "skup1";
            checkBox_comboBoxTypedSkup1.AutoEllipsis = true;
            checkBox_comboBoxTypedSkup1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedSkup1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedSkup1
            // 
            comboBoxTypedSkup1.Name = "comboBoxTypedSkup1";
            comboBoxTypedSkup1.Location = new System.Drawing.Point(156, 1076);
            comboBoxTypedSkup1.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSkup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSkup1.DisplayMember = "Text";
            comboBoxTypedSkup1.ValueMember = "Value";
            comboBoxTypedSkup1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedSkup1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup1_RefResolver
            // 
            linkLabelSkup1_RefResolver.Name = "linkLabelSkup1_RefResolver";
            linkLabelSkup1_RefResolver.Location = new System.Drawing.Point(457, 1076);
            linkLabelSkup1_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup1_RefResolver.Text = "Zobrazit";
            linkLabelSkup1_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup1_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup1_RefResolver2
            // 
            linkLabelSkup1_RefResolver2.Name = "linkLabelSkup1_RefResolver2";
            linkLabelSkup1_RefResolver2.Location = new System.Drawing.Point(503, 1076);
            linkLabelSkup1_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup1_RefResolver2.Text = "Vybrat";
            linkLabelSkup1_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.skup1_ValueSet, "skup1"); if (items != null && items.Any()) { Model.skup1 = items.Select(x => x.klic).First(); } } };
            linkLabelSkup1_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup1_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSkup1Error
            // 
            labelSkup1Error.Name = "labelSkup1Error";
            labelSkup1Error.Location = new System.Drawing.Point(549, 1076);
            labelSkup1Error.Size = new System.Drawing.Size(150, 21);
            labelSkup1Error.AutoEllipsis = true;
            labelSkup1Error.ForeColor = System.Drawing.Color.Red;
            labelSkup1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSkup1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedSkup2
            // 
            checkBox_comboBoxTypedSkup2.Name = "checkBox_comboBoxTypedSkup2";
            checkBox_comboBoxTypedSkup2.Location = new System.Drawing.Point(5, 1097);
            checkBox_comboBoxTypedSkup2.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSkup2.Text = "skup2";
            checkBox_comboBoxTypedSkup2.AutoEllipsis = true;
            checkBox_comboBoxTypedSkup2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedSkup2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedSkup2
            // 
            comboBoxTypedSkup2.Name = "comboBoxTypedSkup2";
            comboBoxTypedSkup2.Location = new System.Drawing.Point(156, 1097);
            comboBoxTypedSkup2.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSkup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSkup2.DisplayMember = "Text";
            comboBoxTypedSkup2.ValueMember = "Value";
            comboBoxTypedSkup2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedSkup2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup2_RefResolver
            // 
            linkLabelSkup2_RefResolver.Name = "linkLabelSkup2_RefResolver";
            linkLabelSkup2_RefResolver.Location = new System.Drawing.Point(457, 1097);
            linkLabelSkup2_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup2_RefResolver.Text = "Zobrazit";
            linkLabelSkup2_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup2_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup2_RefResolver2
            // 
            linkLabelSkup2_RefResolver2.Name = "linkLabelSkup2_RefResolver2";
            linkLabelSkup2_RefResolver2.Location = new System.Drawing.Point(503, 1097);
            linkLabelSkup2_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup2_RefResolver2.Text = "Vybrat";
            linkLabelSkup2_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.skup2_ValueSet, "skup2"); if (items != null && items.Any()) { Model.skup2 = items.Select(x => x.klic).First(); } } };
            linkLabelSkup2_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup2_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSkup2Error
            // 
            labelSkup2Error.Name = "labelSkup2Error";
            labelSkup2Error.Location = new System.Drawing.Point(549, 1097);
            labelSkup2Error.Size = new System.Drawing.Size(150, 21);
            labelSkup2Error.AutoEllipsis = true;
            labelSkup2Error.ForeColor = System.Drawing.Color.Red;
            labelSkup2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSkup2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedSkup3
            // 
            checkBox_comboBoxTypedSkup3.Name = "checkBox_comboBoxTypedSkup3";
            checkBox_comboBoxTypedSkup3.Location = new System.Drawing.Point(5, 1118);
            checkBox_comboBoxTypedSkup3.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSkup3.Text = "skup3";
            checkBox_comboBoxTypedSkup3.AutoEllipsis = true;
            checkBox_comboBoxTypedSkup3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedSkup3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedSkup3
            // 
            comboBoxTypedSkup3.Name = "comboBoxTypedSkup3";
            comboBoxTypedSkup3.Location = new System.Drawing.Point(156, 1118);
            comboBoxTypedSkup3.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSkup3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSkup3.DisplayMember = "Text";
            comboBoxTypedSkup3.ValueMember = "Value";
            comboBoxTypedSkup3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedSkup3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup3_RefResolver
            // 
            linkLabelSkup3_RefResolver.Name = "linkLabelSkup3_RefResolver";
            linkLabelSkup3_RefResolver.Location = new System.Drawing.Point(457, 1118);
            linkLabelSkup3_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup3_RefResolver.Text = "Zobrazit";
            linkLabelSkup3_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup3_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup3_RefResolver2
            // 
            linkLabelSkup3_RefResolver2.Name = "linkLabelSkup3_RefResolver2";
            linkLabelSkup3_RefResolver2.Location = new System.Drawing.Point(503, 1118);
            linkLabelSkup3_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup3_RefResolver2.Text = "Vybrat";
            linkLabelSkup3_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.skup3_ValueSet, "skup3"); if (items != null && items.Any()) { Model.skup3 = items.Select(x => x.klic).First(); } } };
            linkLabelSkup3_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup3_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSkup3Error
            // 
            labelSkup3Error.Name = "labelSkup3Error";
            labelSkup3Error.Location = new System.Drawing.Point(549, 1118);
            labelSkup3Error.Size = new System.Drawing.Size(150, 21);
            labelSkup3Error.AutoEllipsis = true;
            labelSkup3Error.ForeColor = System.Drawing.Color.Red;
            labelSkup3Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSkup3Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_comboBoxTypedSkup4
            // 
            checkBox_comboBoxTypedSkup4.Name = "checkBox_comboBoxTypedSkup4";
            checkBox_comboBoxTypedSkup4.Location = new System.Drawing.Point(5, 1139);
            checkBox_comboBoxTypedSkup4.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSkup4.Text = "skup4";
            checkBox_comboBoxTypedSkup4.AutoEllipsis = true;
            checkBox_comboBoxTypedSkup4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedSkup4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedSkup4
            // 
            comboBoxTypedSkup4.Name = "comboBoxTypedSkup4";
            comboBoxTypedSkup4.Location = new System.Drawing.Point(156, 1139);
            comboBoxTypedSkup4.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSkup4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSkup4.DisplayMember = "Text";
            comboBoxTypedSkup4.ValueMember = "Value";
            comboBoxTypedSkup4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            comboBoxTypedSkup4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup4_RefResolver
            // 
            linkLabelSkup4_RefResolver.Name = "linkLabelSkup4_RefResolver";
            linkLabelSkup4_RefResolver.Location = new System.Drawing.Point(457, 1139);
            linkLabelSkup4_RefResolver.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup4_RefResolver.Text = "Zobrazit";
            linkLabelSkup4_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup4_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // linkLabelSkup4_RefResolver2
            // 
            linkLabelSkup4_RefResolver2.Name = "linkLabelSkup4_RefResolver2";
            linkLabelSkup4_RefResolver2.Location = new System.Drawing.Point(503, 1139);
            linkLabelSkup4_RefResolver2.Size = new System.Drawing.Size(45, 21);
            linkLabelSkup4_RefResolver2.Text = "Vybrat";
            linkLabelSkup4_RefResolver2.Click += (o, e) => { { var items = FormItemSelector.SelectItems(Model.skup4_ValueSet, "skup4"); if (items != null && items.Any()) { Model.skup4 = items.Select(x => x.klic).First(); } } };
            linkLabelSkup4_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelSkup4_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSkup4Error
            // 
            labelSkup4Error.Name = "labelSkup4Error";
            labelSkup4Error.Location = new System.Drawing.Point(549, 1139);
            labelSkup4Error.Size = new System.Drawing.Size(150, 21);
            labelSkup4Error.AutoEllipsis = true;
            labelSkup4Error.ForeColor = System.Drawing.Color.Red;
            labelSkup4Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSkup4Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxAtc
            // 
            checkBox_textBoxAtc.Name = "checkBox_textBoxAtc";
            checkBox_textBoxAtc.Location = new System.Drawing.Point(5, 1160);
            checkBox_textBoxAtc.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxAtc.Text = "atc";
            checkBox_textBoxAtc.AutoEllipsis = true;
            checkBox_textBoxAtc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxAtc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxAtc
            // 
            textBoxAtc.Name = "textBoxAtc";
            textBoxAtc.Location = new System.Drawing.Point(156, 1160);
            textBoxAtc.Size = new System.Drawing.Size(300, 21);
            textBoxAtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAtc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxAtc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelAtcError
            // 
            labelAtcError.Name = "labelAtcError";
            labelAtcError.Location = new System.Drawing.Point(457, 1160);
            labelAtcError.Size = new System.Drawing.Size(150, 21);
            labelAtcError.AutoEllipsis = true;
            labelAtcError.ForeColor = System.Drawing.Color.Red;
            labelAtcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelAtcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxAgens
            // 
            checkBox_textBoxAgens.Name = "checkBox_textBoxAgens";
            checkBox_textBoxAgens.Location = new System.Drawing.Point(5, 1181);
            checkBox_textBoxAgens.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxAgens.Text = "agens";
            checkBox_textBoxAgens.AutoEllipsis = true;
            checkBox_textBoxAgens.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxAgens.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxAgens
            // 
            textBoxAgens.Name = "textBoxAgens";
            textBoxAgens.Location = new System.Drawing.Point(156, 1181);
            textBoxAgens.Size = new System.Drawing.Size(300, 21);
            textBoxAgens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAgens.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxAgens.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelAgensError
            // 
            labelAgensError.Name = "labelAgensError";
            labelAgensError.Location = new System.Drawing.Point(457, 1181);
            labelAgensError.Size = new System.Drawing.Size(150, 21);
            labelAgensError.AutoEllipsis = true;
            labelAgensError.ForeColor = System.Drawing.Color.Red;
            labelAgensError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelAgensError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNahr_pol
            // 
            checkBox_textBoxNahr_pol.Name = "checkBox_textBoxNahr_pol";
            checkBox_textBoxNahr_pol.Location = new System.Drawing.Point(5, 1202);
            checkBox_textBoxNahr_pol.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNahr_pol.Text = "nahr_pol";
            checkBox_textBoxNahr_pol.AutoEllipsis = true;
            checkBox_textBoxNahr_pol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNahr_pol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNahr_pol
            // 
            textBoxNahr_pol.Name = "textBoxNahr_pol";
            textBoxNahr_pol.Location = new System.Drawing.Point(156, 1202);
            textBoxNahr_pol.Size = new System.Drawing.Size(300, 21);
            textBoxNahr_pol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNahr_pol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNahr_pol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNahr_polError
            // 
            labelNahr_polError.Name = "labelNahr_polError";
            labelNahr_polError.Location = new System.Drawing.Point(457, 1202);
            labelNahr_polError.Size = new System.Drawing.Size(150, 21);
            labelNahr_polError.AutoEllipsis = true;
            labelNahr_polError.ForeColor = System.Drawing.Color.Red;
            labelNahr_polError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNahr_polError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNazeven
            // 
            checkBox_textBoxNazeven.Name = "checkBox_textBoxNazeven";
            checkBox_textBoxNazeven.Location = new System.Drawing.Point(5, 1223);
            checkBox_textBoxNazeven.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNazeven.Text = "nazeven";
            checkBox_textBoxNazeven.AutoEllipsis = true;
            checkBox_textBoxNazeven.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNazeven.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNazeven
            // 
            textBoxNazeven.Name = "textBoxNazeven";
            textBoxNazeven.Location = new System.Drawing.Point(156, 1223);
            textBoxNazeven.Size = new System.Drawing.Size(300, 21);
            textBoxNazeven.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNazeven.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNazeven.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNazevenError
            // 
            labelNazevenError.Name = "labelNazevenError";
            labelNazevenError.Location = new System.Drawing.Point(457, 1223);
            labelNazevenError.Size = new System.Drawing.Size(150, 21);
            labelNazevenError.AutoEllipsis = true;
            labelNazevenError.ForeColor = System.Drawing.Color.Red;
            labelNazevenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNazevenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpuvazba
            // 
            checkBox_textBoxNpuvazba.Name = "checkBox_textBoxNpuvazba";
            checkBox_textBoxNpuvazba.Location = new System.Drawing.Point(5, 1244);
            checkBox_textBoxNpuvazba.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpuvazba.Text = "npuvazba";
            checkBox_textBoxNpuvazba.AutoEllipsis = true;
            checkBox_textBoxNpuvazba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpuvazba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpuvazba
            // 
            textBoxNpuvazba.Name = "textBoxNpuvazba";
            textBoxNpuvazba.Location = new System.Drawing.Point(156, 1244);
            textBoxNpuvazba.Size = new System.Drawing.Size(300, 21);
            textBoxNpuvazba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpuvazba.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpuvazba.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpuvazbaError
            // 
            labelNpuvazbaError.Name = "labelNpuvazbaError";
            labelNpuvazbaError.Location = new System.Drawing.Point(457, 1244);
            labelNpuvazbaError.Size = new System.Drawing.Size(150, 21);
            labelNpuvazbaError.AutoEllipsis = true;
            labelNpuvazbaError.ForeColor = System.Drawing.Color.Red;
            labelNpuvazbaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpuvazbaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpucode
            // 
            checkBox_textBoxNpucode.Name = "checkBox_textBoxNpucode";
            checkBox_textBoxNpucode.Location = new System.Drawing.Point(5, 1265);
            checkBox_textBoxNpucode.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpucode.Text = "npucode";
            checkBox_textBoxNpucode.AutoEllipsis = true;
            checkBox_textBoxNpucode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpucode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpucode
            // 
            textBoxNpucode.Name = "textBoxNpucode";
            textBoxNpucode.Location = new System.Drawing.Point(156, 1265);
            textBoxNpucode.Size = new System.Drawing.Size(300, 21);
            textBoxNpucode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpucode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpucode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpucodeError
            // 
            labelNpucodeError.Name = "labelNpucodeError";
            labelNpucodeError.Location = new System.Drawing.Point(457, 1265);
            labelNpucodeError.Size = new System.Drawing.Size(150, 21);
            labelNpucodeError.AutoEllipsis = true;
            labelNpucodeError.ForeColor = System.Drawing.Color.Red;
            labelNpucodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpucodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpusyst
            // 
            checkBox_textBoxNpusyst.Name = "checkBox_textBoxNpusyst";
            checkBox_textBoxNpusyst.Location = new System.Drawing.Point(5, 1286);
            checkBox_textBoxNpusyst.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpusyst.Text = "npusyst";
            checkBox_textBoxNpusyst.AutoEllipsis = true;
            checkBox_textBoxNpusyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpusyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpusyst
            // 
            textBoxNpusyst.Name = "textBoxNpusyst";
            textBoxNpusyst.Location = new System.Drawing.Point(156, 1286);
            textBoxNpusyst.Size = new System.Drawing.Size(300, 21);
            textBoxNpusyst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpusyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpusyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpusystError
            // 
            labelNpusystError.Name = "labelNpusystError";
            labelNpusystError.Location = new System.Drawing.Point(457, 1286);
            labelNpusystError.Size = new System.Drawing.Size(150, 21);
            labelNpusystError.AutoEllipsis = true;
            labelNpusystError.ForeColor = System.Drawing.Color.Red;
            labelNpusystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpusystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpusystk
            // 
            checkBox_textBoxNpusystk.Name = "checkBox_textBoxNpusystk";
            checkBox_textBoxNpusystk.Location = new System.Drawing.Point(5, 1307);
            checkBox_textBoxNpusystk.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpusystk.Text = "npusystk";
            checkBox_textBoxNpusystk.AutoEllipsis = true;
            checkBox_textBoxNpusystk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpusystk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpusystk
            // 
            textBoxNpusystk.Name = "textBoxNpusystk";
            textBoxNpusystk.Location = new System.Drawing.Point(156, 1307);
            textBoxNpusystk.Size = new System.Drawing.Size(300, 21);
            textBoxNpusystk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpusystk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpusystk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpusystkError
            // 
            labelNpusystkError.Name = "labelNpusystkError";
            labelNpusystkError.Location = new System.Drawing.Point(457, 1307);
            labelNpusystkError.Size = new System.Drawing.Size(150, 21);
            labelNpusystkError.AutoEllipsis = true;
            labelNpusystkError.ForeColor = System.Drawing.Color.Red;
            labelNpusystkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpusystkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpucomp
            // 
            checkBox_textBoxNpucomp.Name = "checkBox_textBoxNpucomp";
            checkBox_textBoxNpucomp.Location = new System.Drawing.Point(5, 1328);
            checkBox_textBoxNpucomp.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpucomp.Text = "npucomp";
            checkBox_textBoxNpucomp.AutoEllipsis = true;
            checkBox_textBoxNpucomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpucomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpucomp
            // 
            textBoxNpucomp.Name = "textBoxNpucomp";
            textBoxNpucomp.Location = new System.Drawing.Point(156, 1328);
            textBoxNpucomp.Size = new System.Drawing.Size(300, 21);
            textBoxNpucomp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpucomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpucomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpucompError
            // 
            labelNpucompError.Name = "labelNpucompError";
            labelNpucompError.Location = new System.Drawing.Point(457, 1328);
            labelNpucompError.Size = new System.Drawing.Size(150, 21);
            labelNpucompError.AutoEllipsis = true;
            labelNpucompError.ForeColor = System.Drawing.Color.Red;
            labelNpucompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpucompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpucompk
            // 
            checkBox_textBoxNpucompk.Name = "checkBox_textBoxNpucompk";
            checkBox_textBoxNpucompk.Location = new System.Drawing.Point(5, 1349);
            checkBox_textBoxNpucompk.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpucompk.Text = "npucompk";
            checkBox_textBoxNpucompk.AutoEllipsis = true;
            checkBox_textBoxNpucompk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpucompk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpucompk
            // 
            textBoxNpucompk.Name = "textBoxNpucompk";
            textBoxNpucompk.Location = new System.Drawing.Point(156, 1349);
            textBoxNpucompk.Size = new System.Drawing.Size(300, 21);
            textBoxNpucompk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpucompk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpucompk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpucompkError
            // 
            labelNpucompkError.Name = "labelNpucompkError";
            labelNpucompkError.Location = new System.Drawing.Point(457, 1349);
            labelNpucompkError.Size = new System.Drawing.Size(150, 21);
            labelNpucompkError.AutoEllipsis = true;
            labelNpucompkError.ForeColor = System.Drawing.Color.Red;
            labelNpucompkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpucompkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpukop
            // 
            checkBox_textBoxNpukop.Name = "checkBox_textBoxNpukop";
            checkBox_textBoxNpukop.Location = new System.Drawing.Point(5, 1370);
            checkBox_textBoxNpukop.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpukop.Text = "npukop";
            checkBox_textBoxNpukop.AutoEllipsis = true;
            checkBox_textBoxNpukop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpukop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpukop
            // 
            textBoxNpukop.Name = "textBoxNpukop";
            textBoxNpukop.Location = new System.Drawing.Point(156, 1370);
            textBoxNpukop.Size = new System.Drawing.Size(300, 21);
            textBoxNpukop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpukop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpukop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpukopError
            // 
            labelNpukopError.Name = "labelNpukopError";
            labelNpukopError.Location = new System.Drawing.Point(457, 1370);
            labelNpukopError.Size = new System.Drawing.Size(150, 21);
            labelNpukopError.AutoEllipsis = true;
            labelNpukopError.ForeColor = System.Drawing.Color.Red;
            labelNpukopError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpukopError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpukopk
            // 
            checkBox_textBoxNpukopk.Name = "checkBox_textBoxNpukopk";
            checkBox_textBoxNpukopk.Location = new System.Drawing.Point(5, 1391);
            checkBox_textBoxNpukopk.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpukopk.Text = "npukopk";
            checkBox_textBoxNpukopk.AutoEllipsis = true;
            checkBox_textBoxNpukopk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpukopk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpukopk
            // 
            textBoxNpukopk.Name = "textBoxNpukopk";
            textBoxNpukopk.Location = new System.Drawing.Point(156, 1391);
            textBoxNpukopk.Size = new System.Drawing.Size(300, 21);
            textBoxNpukopk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpukopk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpukopk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpukopkError
            // 
            labelNpukopkError.Name = "labelNpukopkError";
            labelNpukopkError.Location = new System.Drawing.Point(457, 1391);
            labelNpukopkError.Size = new System.Drawing.Size(150, 21);
            labelNpukopkError.AutoEllipsis = true;
            labelNpukopkError.ForeColor = System.Drawing.Color.Red;
            labelNpukopkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpukopkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpusdef
            // 
            checkBox_textBoxNpusdef.Name = "checkBox_textBoxNpusdef";
            checkBox_textBoxNpusdef.Location = new System.Drawing.Point(5, 1412);
            checkBox_textBoxNpusdef.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpusdef.Text = "npusdef";
            checkBox_textBoxNpusdef.AutoEllipsis = true;
            checkBox_textBoxNpusdef.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpusdef.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpusdef
            // 
            textBoxNpusdef.Name = "textBoxNpusdef";
            textBoxNpusdef.Location = new System.Drawing.Point(156, 1412);
            textBoxNpusdef.Size = new System.Drawing.Size(300, 21);
            textBoxNpusdef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpusdef.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpusdef.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpusdefError
            // 
            labelNpusdefError.Name = "labelNpusdefError";
            labelNpusdefError.Location = new System.Drawing.Point(457, 1412);
            labelNpusdefError.Size = new System.Drawing.Size(150, 21);
            labelNpusdefError.AutoEllipsis = true;
            labelNpusdefError.ForeColor = System.Drawing.Color.Red;
            labelNpusdefError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpusdefError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpukv
            // 
            checkBox_textBoxNpukv.Name = "checkBox_textBoxNpukv";
            checkBox_textBoxNpukv.Location = new System.Drawing.Point(5, 1433);
            checkBox_textBoxNpukv.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpukv.Text = "npukv";
            checkBox_textBoxNpukv.AutoEllipsis = true;
            checkBox_textBoxNpukv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpukv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpukv
            // 
            textBoxNpukv.Name = "textBoxNpukv";
            textBoxNpukv.Location = new System.Drawing.Point(156, 1433);
            textBoxNpukv.Size = new System.Drawing.Size(300, 21);
            textBoxNpukv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpukv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpukv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpukvError
            // 
            labelNpukvError.Name = "labelNpukvError";
            labelNpukvError.Location = new System.Drawing.Point(457, 1433);
            labelNpukvError.Size = new System.Drawing.Size(150, 21);
            labelNpukvError.AutoEllipsis = true;
            labelNpukvError.ForeColor = System.Drawing.Color.Red;
            labelNpukvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpukvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpuprep
            // 
            checkBox_textBoxNpuprep.Name = "checkBox_textBoxNpuprep";
            checkBox_textBoxNpuprep.Location = new System.Drawing.Point(5, 1454);
            checkBox_textBoxNpuprep.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpuprep.Text = "npuprep";
            checkBox_textBoxNpuprep.AutoEllipsis = true;
            checkBox_textBoxNpuprep.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpuprep.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpuprep
            // 
            textBoxNpuprep.Name = "textBoxNpuprep";
            textBoxNpuprep.Location = new System.Drawing.Point(156, 1454);
            textBoxNpuprep.Size = new System.Drawing.Size(300, 21);
            textBoxNpuprep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpuprep.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpuprep.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpuprepError
            // 
            labelNpuprepError.Name = "labelNpuprepError";
            labelNpuprepError.Location = new System.Drawing.Point(457, 1454);
            labelNpuprepError.Size = new System.Drawing.Size(150, 21);
            labelNpuprepError.AutoEllipsis = true;
            labelNpuprepError.ForeColor = System.Drawing.Color.Red;
            labelNpuprepError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpuprepError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpuprepj
            // 
            checkBox_textBoxNpuprepj.Name = "checkBox_textBoxNpuprepj";
            checkBox_textBoxNpuprepj.Location = new System.Drawing.Point(5, 1475);
            checkBox_textBoxNpuprepj.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpuprepj.Text = "npuprepj";
            checkBox_textBoxNpuprepj.AutoEllipsis = true;
            checkBox_textBoxNpuprepj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpuprepj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpuprepj
            // 
            textBoxNpuprepj.Name = "textBoxNpuprepj";
            textBoxNpuprepj.Location = new System.Drawing.Point(156, 1475);
            textBoxNpuprepj.Size = new System.Drawing.Size(300, 21);
            textBoxNpuprepj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpuprepj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpuprepj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpuprepjError
            // 
            labelNpuprepjError.Name = "labelNpuprepjError";
            labelNpuprepjError.Location = new System.Drawing.Point(457, 1475);
            labelNpuprepjError.Size = new System.Drawing.Size(150, 21);
            labelNpuprepjError.AutoEllipsis = true;
            labelNpuprepjError.ForeColor = System.Drawing.Color.Red;
            labelNpuprepjError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpuprepjError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxNpuprepf
            // 
            checkBox_textBoxNpuprepf.Name = "checkBox_textBoxNpuprepf";
            checkBox_textBoxNpuprepf.Location = new System.Drawing.Point(5, 1496);
            checkBox_textBoxNpuprepf.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpuprepf.Text = "npuprepf";
            checkBox_textBoxNpuprepf.AutoEllipsis = true;
            checkBox_textBoxNpuprepf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxNpuprepf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNpuprepf
            // 
            textBoxNpuprepf.Name = "textBoxNpuprepf";
            textBoxNpuprepf.Location = new System.Drawing.Point(156, 1496);
            textBoxNpuprepf.Size = new System.Drawing.Size(300, 21);
            textBoxNpuprepf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNpuprepf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxNpuprepf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNpuprepfError
            // 
            labelNpuprepfError.Name = "labelNpuprepfError";
            labelNpuprepfError.Location = new System.Drawing.Point(457, 1496);
            labelNpuprepfError.Size = new System.Drawing.Size(150, 21);
            labelNpuprepfError.AutoEllipsis = true;
            labelNpuprepfError.ForeColor = System.Drawing.Color.Red;
            labelNpuprepfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNpuprepfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlNclppolVetaType
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            base.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            base.ClientSize = new System.Drawing.Size(700, 1522);
            base.Name = "userControlNclppolVetaType";
            this.Text = "userControlNclppolVetaType";
            this.ResumeLayout(false);

        }

    }
}
