namespace Dasta4
{
    using obvaRel.Controls;
	using System.Windows.Forms;
    using System.Drawing;

	public partial class UserControlNrrodType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// This method is required by the Windows Form Designer.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
		///-:cnd:noLocalVars
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRteh = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRindduvod = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRindmet = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRscindikace = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx5 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRanalgezie = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx6 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRporod = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx7 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRlekyteh = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx8 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRleky = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx9 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRasist = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx10 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnRpord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRvagin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRpohl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRvit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRhmot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRapgar1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRapgar5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRapgar10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRlaktat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNrrodn = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx11 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRporaneni = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx12 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRdoprovod = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx13 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRsest = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx14 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExRlecsest = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableBigIntegerTextBoxRcispor = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRcispor = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRcisporError = new System.Windows.Forms.Label();
            this.label_textBoxRrcm = new System.Windows.Forms.Label();
            this.textBoxRrcm = new System.Windows.Forms.TextBox();
            this.labelRrcmError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerRdatnarm = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerRdatnarm = new obvaRel.Controls.NullableDatePicker();
            this.labelRdatnarmError = new System.Windows.Forms.Label();
            this.label_textBoxRprij = new System.Windows.Forms.Label();
            this.textBoxRprij = new System.Windows.Forms.TextBox();
            this.labelRprijError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRvzdel = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRvzdel = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRvzdelError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRstav = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRstav = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRstavError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRobecm = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRobecm = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRobecmError = new System.Windows.Forms.Label();
            this.label_textBoxRstaobc = new System.Windows.Forms.Label();
            this.textBoxRstaobc = new System.Windows.Forms.TextBox();
            this.labelRstaobcError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRpobytcr = new System.Windows.Forms.CheckBox();
            this.textBoxRpobytcr = new System.Windows.Forms.TextBox();
            this.labelRpobytcrError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRzemepobyt = new System.Windows.Forms.CheckBox();
            this.textBoxRzemepobyt = new System.Windows.Forms.TextBox();
            this.labelRzemepobytError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRcelpor = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRcelpor = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRcelporError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRvagterm = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRvagterm = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRvagtermError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRvagpred = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRvagpred = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRvagpredError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRscterm = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRscterm = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRsctermError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRscpred = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRscpred = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRscpredError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRcelteh = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRcelteh = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRceltehError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRmrtve = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRmrtve = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRmrtveError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRcnu = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRcnu = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRcnuError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRpnu = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRpnu = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRpnuError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRsponpot1 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRsponpot1 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRsponpot1Error = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRsponpot2 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRsponpot2 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRsponpot2Error = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRupt1 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRupt1 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRupt1Error = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRupt2 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRupt2 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRupt2Error = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRmimo = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRmimo = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRmimoError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRnikotin = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRnikotin = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRnikotinError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRdrogy = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRdrogy = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRdrogyError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRprvnidiag = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRprvnidiag = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRprvnidiagError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRvyska = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRvyska = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRvyskaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRhmotnostz = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRhmotnostz = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRhmotnostzError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRhmotnostk = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRhmotnostk = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRhmotnostkError = new System.Windows.Forms.Label();
            this.label_textBoxRscreen14 = new System.Windows.Forms.Label();
            this.textBoxRscreen14 = new System.Windows.Forms.TextBox();
            this.labelRscreen14Error = new System.Windows.Forms.Label();
            this.label_textBoxRscreen1822 = new System.Windows.Forms.Label();
            this.textBoxRscreen1822 = new System.Windows.Forms.TextBox();
            this.labelRscreen1822Error = new System.Windows.Forms.Label();
            this.label_textBoxRscreen3032 = new System.Windows.Forms.Label();
            this.textBoxRscreen3032 = new System.Windows.Forms.TextBox();
            this.labelRscreen3032Error = new System.Windows.Forms.Label();
            this.label_textBoxRscreenkombin = new System.Windows.Forms.Label();
            this.textBoxRscreenkombin = new System.Windows.Forms.TextBox();
            this.labelRscreenkombinError = new System.Windows.Forms.Label();
            this.label_textBoxRscreenmorf = new System.Windows.Forms.Label();
            this.textBoxRscreenmorf = new System.Windows.Forms.TextBox();
            this.labelRscreenmorfError = new System.Windows.Forms.Label();
            this.label_textBoxRscreenrust = new System.Windows.Forms.Label();
            this.textBoxRscreenrust = new System.Windows.Forms.TextBox();
            this.labelRscreenrustError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerRdatumplodvody = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerRdatumplodvody = new obvaRel.Controls.NullableDatePicker();
            this.labelRdatumplodvodyError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerRdatumchorklku = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerRdatumchorklku = new obvaRel.Controls.NullableDatePicker();
            this.labelRdatumchorklkuError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerRdatumkrevplod = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerRdatumkrevplod = new obvaRel.Controls.NullableDatePicker();
            this.labelRdatumkrevplodError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRscreengbs = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRscreengbs = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRscreengbsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRlektehjiny = new System.Windows.Forms.CheckBox();
            this.textBoxRlektehjiny = new System.Windows.Forms.TextBox();
            this.labelRlektehjinyError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRgravid = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRgravid = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRgravidError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRkompteh = new System.Windows.Forms.CheckBox();
            this.textBoxRkompteh = new System.Windows.Forms.TextBox();
            this.labelRkomptehError = new System.Windows.Forms.Label();
            this.label_textBoxRodtok = new System.Windows.Forms.Label();
            this.textBoxRodtok = new System.Windows.Forms.TextBox();
            this.labelRodtokError = new System.Windows.Forms.Label();
            this.label_textBoxRdatdoba1 = new System.Windows.Forms.Label();
            this.textBoxRdatdoba1 = new System.Windows.Forms.TextBox();
            this.labelRdatdoba1Error = new System.Windows.Forms.Label();
            this.label_textBoxRdatdoba2 = new System.Windows.Forms.Label();
            this.textBoxRdatdoba2 = new System.Windows.Forms.TextBox();
            this.labelRdatdoba2Error = new System.Windows.Forms.Label();
            this.label_textBoxRdatpor = new System.Windows.Forms.Label();
            this.textBoxRdatpor = new System.Windows.Forms.TextBox();
            this.labelRdatporError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRmisto = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRmisto = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRmistoError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRdelka1 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRdelka1 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRdelka1Error = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRdelka2 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRdelka2 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRdelka2Error = new System.Windows.Forms.Label();
            this.label_textBoxRvicecetne = new System.Windows.Forms.Label();
            this.textBoxRvicecetne = new System.Windows.Forms.TextBox();
            this.labelRvicecetneError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRcetnosttyp = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRcetnosttyp = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRcetnosttypError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRnitrodelumrti = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRnitrodelumrtiError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRgesta = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRgesta = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRgestaError = new System.Windows.Forms.Label();
            this.label_textBoxRgestadny = new System.Windows.Forms.Label();
            this.textBoxRgestadny = new System.Windows.Forms.TextBox();
            this.labelRgestadnyError = new System.Windows.Forms.Label();
            this.label_textBoxRindukce = new System.Windows.Forms.Label();
            this.textBoxRindukce = new System.Windows.Forms.TextBox();
            this.labelRindukceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRindukcejinyduvod = new System.Windows.Forms.CheckBox();
            this.textBoxRindukcejinyduvod = new System.Windows.Forms.TextBox();
            this.labelRindukcejinyduvodError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRanes = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRanes = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRanesError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRsc = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRsc = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRscError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRkomppor = new System.Windows.Forms.CheckBox();
            this.textBoxRkomppor = new System.Windows.Forms.TextBox();
            this.labelRkompporError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRkrevztrata = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRkrevztrata = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRkrevztrataError = new System.Windows.Forms.Label();
            this.label_textBoxRdatuk = new System.Windows.Forms.Label();
            this.textBoxRdatuk = new System.Windows.Forms.TextBox();
            this.labelRdatukError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRduvuk = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRduvuk = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRduvukError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRsestkomp = new System.Windows.Forms.CheckBox();
            this.textBoxRsestkomp = new System.Windows.Forms.TextBox();
            this.labelRsestkompError = new System.Windows.Forms.Label();
            this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
            this.textBoxJmeno = new System.Windows.Forms.TextBox();
            this.labelJmenoError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPrijmeni = new System.Windows.Forms.CheckBox();
            this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
            this.labelPrijmeniError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRinvdiag = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRinvdiag = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRinvdiagError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.linkLabelEx4);
            this.Controls.Add(this.linkLabelEx5);
            this.Controls.Add(this.linkLabelEx6);
            this.Controls.Add(this.linkLabelEx7);
            this.Controls.Add(this.linkLabelEx8);
            this.Controls.Add(this.linkLabelEx9);
            this.Controls.Add(this.linkLabelEx10);
            this.Controls.Add(this.linkLabelEx11);
            this.Controls.Add(this.linkLabelEx12);
            this.Controls.Add(this.linkLabelEx13);
            this.Controls.Add(this.linkLabelEx14);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRcispor);
            this.Controls.Add(this.nullableBigIntegerTextBoxRcispor);
            this.Controls.Add(this.labelRcisporError);
            this.Controls.Add(this.label_textBoxRrcm);
            this.Controls.Add(this.textBoxRrcm);
            this.Controls.Add(this.labelRrcmError);
            this.Controls.Add(this.checkBox_nullableDatePickerRdatnarm);
            this.Controls.Add(this.nullableDatePickerRdatnarm);
            this.Controls.Add(this.labelRdatnarmError);
            this.Controls.Add(this.label_textBoxRprij);
            this.Controls.Add(this.textBoxRprij);
            this.Controls.Add(this.labelRprijError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRvzdel);
            this.Controls.Add(this.nullableBigIntegerTextBoxRvzdel);
            this.Controls.Add(this.labelRvzdelError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRstav);
            this.Controls.Add(this.nullableBigIntegerTextBoxRstav);
            this.Controls.Add(this.labelRstavError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRobecm);
            this.Controls.Add(this.nullableBigIntegerTextBoxRobecm);
            this.Controls.Add(this.labelRobecmError);
            this.Controls.Add(this.label_textBoxRstaobc);
            this.Controls.Add(this.textBoxRstaobc);
            this.Controls.Add(this.labelRstaobcError);
            this.Controls.Add(this.checkBox_textBoxRpobytcr);
            this.Controls.Add(this.textBoxRpobytcr);
            this.Controls.Add(this.labelRpobytcrError);
            this.Controls.Add(this.checkBox_textBoxRzemepobyt);
            this.Controls.Add(this.textBoxRzemepobyt);
            this.Controls.Add(this.labelRzemepobytError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRcelpor);
            this.Controls.Add(this.nullableBigIntegerTextBoxRcelpor);
            this.Controls.Add(this.labelRcelporError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRvagterm);
            this.Controls.Add(this.nullableBigIntegerTextBoxRvagterm);
            this.Controls.Add(this.labelRvagtermError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRvagpred);
            this.Controls.Add(this.nullableBigIntegerTextBoxRvagpred);
            this.Controls.Add(this.labelRvagpredError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRscterm);
            this.Controls.Add(this.nullableBigIntegerTextBoxRscterm);
            this.Controls.Add(this.labelRsctermError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRscpred);
            this.Controls.Add(this.nullableBigIntegerTextBoxRscpred);
            this.Controls.Add(this.labelRscpredError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRcelteh);
            this.Controls.Add(this.nullableBigIntegerTextBoxRcelteh);
            this.Controls.Add(this.labelRceltehError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRmrtve);
            this.Controls.Add(this.nullableBigIntegerTextBoxRmrtve);
            this.Controls.Add(this.labelRmrtveError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRcnu);
            this.Controls.Add(this.nullableBigIntegerTextBoxRcnu);
            this.Controls.Add(this.labelRcnuError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRpnu);
            this.Controls.Add(this.nullableBigIntegerTextBoxRpnu);
            this.Controls.Add(this.labelRpnuError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRsponpot1);
            this.Controls.Add(this.nullableBigIntegerTextBoxRsponpot1);
            this.Controls.Add(this.labelRsponpot1Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRsponpot2);
            this.Controls.Add(this.nullableBigIntegerTextBoxRsponpot2);
            this.Controls.Add(this.labelRsponpot2Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRupt1);
            this.Controls.Add(this.nullableBigIntegerTextBoxRupt1);
            this.Controls.Add(this.labelRupt1Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRupt2);
            this.Controls.Add(this.nullableBigIntegerTextBoxRupt2);
            this.Controls.Add(this.labelRupt2Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRmimo);
            this.Controls.Add(this.nullableBigIntegerTextBoxRmimo);
            this.Controls.Add(this.labelRmimoError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRnikotin);
            this.Controls.Add(this.nullableBigIntegerTextBoxRnikotin);
            this.Controls.Add(this.labelRnikotinError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRdrogy);
            this.Controls.Add(this.nullableBigIntegerTextBoxRdrogy);
            this.Controls.Add(this.labelRdrogyError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRprvnidiag);
            this.Controls.Add(this.nullableBigIntegerTextBoxRprvnidiag);
            this.Controls.Add(this.labelRprvnidiagError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRvyska);
            this.Controls.Add(this.nullableBigIntegerTextBoxRvyska);
            this.Controls.Add(this.labelRvyskaError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRhmotnostz);
            this.Controls.Add(this.nullableBigIntegerTextBoxRhmotnostz);
            this.Controls.Add(this.labelRhmotnostzError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRhmotnostk);
            this.Controls.Add(this.nullableBigIntegerTextBoxRhmotnostk);
            this.Controls.Add(this.labelRhmotnostkError);
            this.Controls.Add(this.label_textBoxRscreen14);
            this.Controls.Add(this.textBoxRscreen14);
            this.Controls.Add(this.labelRscreen14Error);
            this.Controls.Add(this.label_textBoxRscreen1822);
            this.Controls.Add(this.textBoxRscreen1822);
            this.Controls.Add(this.labelRscreen1822Error);
            this.Controls.Add(this.label_textBoxRscreen3032);
            this.Controls.Add(this.textBoxRscreen3032);
            this.Controls.Add(this.labelRscreen3032Error);
            this.Controls.Add(this.label_textBoxRscreenkombin);
            this.Controls.Add(this.textBoxRscreenkombin);
            this.Controls.Add(this.labelRscreenkombinError);
            this.Controls.Add(this.label_textBoxRscreenmorf);
            this.Controls.Add(this.textBoxRscreenmorf);
            this.Controls.Add(this.labelRscreenmorfError);
            this.Controls.Add(this.label_textBoxRscreenrust);
            this.Controls.Add(this.textBoxRscreenrust);
            this.Controls.Add(this.labelRscreenrustError);
            this.Controls.Add(this.checkBox_nullableDatePickerRdatumplodvody);
            this.Controls.Add(this.nullableDatePickerRdatumplodvody);
            this.Controls.Add(this.labelRdatumplodvodyError);
            this.Controls.Add(this.checkBox_nullableDatePickerRdatumchorklku);
            this.Controls.Add(this.nullableDatePickerRdatumchorklku);
            this.Controls.Add(this.labelRdatumchorklkuError);
            this.Controls.Add(this.checkBox_nullableDatePickerRdatumkrevplod);
            this.Controls.Add(this.nullableDatePickerRdatumkrevplod);
            this.Controls.Add(this.labelRdatumkrevplodError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRscreengbs);
            this.Controls.Add(this.nullableBigIntegerTextBoxRscreengbs);
            this.Controls.Add(this.labelRscreengbsError);
            this.Controls.Add(this.checkBox_textBoxRlektehjiny);
            this.Controls.Add(this.textBoxRlektehjiny);
            this.Controls.Add(this.labelRlektehjinyError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRgravid);
            this.Controls.Add(this.nullableBigIntegerTextBoxRgravid);
            this.Controls.Add(this.labelRgravidError);
            this.Controls.Add(this.checkBox_textBoxRkompteh);
            this.Controls.Add(this.textBoxRkompteh);
            this.Controls.Add(this.labelRkomptehError);
            this.Controls.Add(this.label_textBoxRodtok);
            this.Controls.Add(this.textBoxRodtok);
            this.Controls.Add(this.labelRodtokError);
            this.Controls.Add(this.label_textBoxRdatdoba1);
            this.Controls.Add(this.textBoxRdatdoba1);
            this.Controls.Add(this.labelRdatdoba1Error);
            this.Controls.Add(this.label_textBoxRdatdoba2);
            this.Controls.Add(this.textBoxRdatdoba2);
            this.Controls.Add(this.labelRdatdoba2Error);
            this.Controls.Add(this.label_textBoxRdatpor);
            this.Controls.Add(this.textBoxRdatpor);
            this.Controls.Add(this.labelRdatporError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRmisto);
            this.Controls.Add(this.nullableBigIntegerTextBoxRmisto);
            this.Controls.Add(this.labelRmistoError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRdelka1);
            this.Controls.Add(this.nullableBigIntegerTextBoxRdelka1);
            this.Controls.Add(this.labelRdelka1Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRdelka2);
            this.Controls.Add(this.nullableBigIntegerTextBoxRdelka2);
            this.Controls.Add(this.labelRdelka2Error);
            this.Controls.Add(this.label_textBoxRvicecetne);
            this.Controls.Add(this.textBoxRvicecetne);
            this.Controls.Add(this.labelRvicecetneError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRcetnosttyp);
            this.Controls.Add(this.nullableBigIntegerTextBoxRcetnosttyp);
            this.Controls.Add(this.labelRcetnosttypError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRnitrodelumrti);
            this.Controls.Add(this.nullableBigIntegerTextBoxRnitrodelumrti);
            this.Controls.Add(this.labelRnitrodelumrtiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRgesta);
            this.Controls.Add(this.nullableBigIntegerTextBoxRgesta);
            this.Controls.Add(this.labelRgestaError);
            this.Controls.Add(this.label_textBoxRgestadny);
            this.Controls.Add(this.textBoxRgestadny);
            this.Controls.Add(this.labelRgestadnyError);
            this.Controls.Add(this.label_textBoxRindukce);
            this.Controls.Add(this.textBoxRindukce);
            this.Controls.Add(this.labelRindukceError);
            this.Controls.Add(this.checkBox_textBoxRindukcejinyduvod);
            this.Controls.Add(this.textBoxRindukcejinyduvod);
            this.Controls.Add(this.labelRindukcejinyduvodError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRanes);
            this.Controls.Add(this.nullableBigIntegerTextBoxRanes);
            this.Controls.Add(this.labelRanesError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRsc);
            this.Controls.Add(this.nullableBigIntegerTextBoxRsc);
            this.Controls.Add(this.labelRscError);
            this.Controls.Add(this.checkBox_textBoxRkomppor);
            this.Controls.Add(this.textBoxRkomppor);
            this.Controls.Add(this.labelRkompporError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRkrevztrata);
            this.Controls.Add(this.nullableBigIntegerTextBoxRkrevztrata);
            this.Controls.Add(this.labelRkrevztrataError);
            this.Controls.Add(this.label_textBoxRdatuk);
            this.Controls.Add(this.textBoxRdatuk);
            this.Controls.Add(this.labelRdatukError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRduvuk);
            this.Controls.Add(this.nullableBigIntegerTextBoxRduvuk);
            this.Controls.Add(this.labelRduvukError);
            this.Controls.Add(this.checkBox_textBoxRsestkomp);
            this.Controls.Add(this.textBoxRsestkomp);
            this.Controls.Add(this.labelRsestkompError);
            this.Controls.Add(this.checkBox_textBoxJmeno);
            this.Controls.Add(this.textBoxJmeno);
            this.Controls.Add(this.labelJmenoError);
            this.Controls.Add(this.checkBox_textBoxPrijmeni);
            this.Controls.Add(this.textBoxPrijmeni);
            this.Controls.Add(this.labelPrijmeniError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRinvdiag);
            this.Controls.Add(this.nullableBigIntegerTextBoxRinvdiag);
            this.Controls.Add(this.labelRinvdiagError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "rteh";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("Závažné komplikace těhotenství dle číselníku ZavazneKomplikaceTehotenstviAPorodu");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Width = 300;
            // 
            // dataGridViewExRteh
            // 
            this.dataGridViewExRteh.Name = "dataGridViewExRteh";
            this.dataGridViewExRteh.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExRteh.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRteh.AllowUserToAddRows = false;
            this.dataGridViewExRteh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRteh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRteh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRteh.InitDragDropSupport();
            this.dataGridViewExRteh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod});
            this.dataGridViewExRteh.SetToolTip("Závažné komplikace těhotenství dle číselníku ZavazneKomplikaceTehotenstviAPorodu");
            this.dataGridViewExRteh.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExRteh.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx2
            // 
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "rindduvod";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip("* Důvod preindukce/indukce vaginálního porodu dle číselníku DuvodIndukce");
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod2
            // 
            this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
            this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod2.Width = 300;
            // 
            // dataGridViewExRindduvod
            // 
            this.dataGridViewExRindduvod.Name = "dataGridViewExRindduvod";
            this.dataGridViewExRindduvod.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExRindduvod.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRindduvod.AllowUserToAddRows = false;
            this.dataGridViewExRindduvod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRindduvod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRindduvod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRindduvod.InitDragDropSupport();
            this.dataGridViewExRindduvod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod2});
            this.dataGridViewExRindduvod.SetToolTip("* Důvod preindukce/indukce vaginálního porodu dle číselníku DuvodIndukce");
            this.dataGridViewExRindduvod.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExRindduvod.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx3
            // 
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "rindmet";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.SetToolTip("* Metoda preindukce/indukce vaginálního porodu dle číselníku MetodaIndukce");
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod3
            // 
            this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
            this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod3.Width = 300;
            // 
            // dataGridViewExRindmet
            // 
            this.dataGridViewExRindmet.Name = "dataGridViewExRindmet";
            this.dataGridViewExRindmet.Location = new System.Drawing.Point(5, 68);
            this.dataGridViewExRindmet.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRindmet.AllowUserToAddRows = false;
            this.dataGridViewExRindmet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRindmet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRindmet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRindmet.InitDragDropSupport();
            this.dataGridViewExRindmet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod3});
            this.dataGridViewExRindmet.SetToolTip("* Metoda preindukce/indukce vaginálního porodu dle číselníku MetodaIndukce");
            this.dataGridViewExRindmet.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExRindmet.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx4
            // 
            this.linkLabelEx4.Name = "linkLabelEx4";
            this.linkLabelEx4.Location = new System.Drawing.Point(5, 68);
            this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx4.Text = "rscindikace";
            this.linkLabelEx4.AutoEllipsis = true;
            this.linkLabelEx4.SetToolTip("* Indikace k císařskému řezu dle číselníku IndikaceKSC");
            this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod4
            // 
            this.dataGridViewTextBoxColumnKod4.Name = "dataGridViewTextBoxColumnKod4";
            this.dataGridViewTextBoxColumnKod4.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod4.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod4.Width = 300;
            // 
            // dataGridViewExRscindikace
            // 
            this.dataGridViewExRscindikace.Name = "dataGridViewExRscindikace";
            this.dataGridViewExRscindikace.Location = new System.Drawing.Point(5, 89);
            this.dataGridViewExRscindikace.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRscindikace.AllowUserToAddRows = false;
            this.dataGridViewExRscindikace.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRscindikace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRscindikace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRscindikace.InitDragDropSupport();
            this.dataGridViewExRscindikace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod4});
            this.dataGridViewExRscindikace.SetToolTip("* Indikace k císařskému řezu dle číselníku IndikaceKSC");
            this.dataGridViewExRscindikace.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExRscindikace.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx5
            // 
            this.linkLabelEx5.Name = "linkLabelEx5";
            this.linkLabelEx5.Location = new System.Drawing.Point(5, 89);
            this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx5.Text = "ranalgezie";
            this.linkLabelEx5.AutoEllipsis = true;
            this.linkLabelEx5.SetToolTip("* Analgezie při vaginálním porodu dle číselníku AnalgeziePriPorodu");
            this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod5
            // 
            this.dataGridViewTextBoxColumnKod5.Name = "dataGridViewTextBoxColumnKod5";
            this.dataGridViewTextBoxColumnKod5.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod5.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod5.Width = 300;
            // 
            // dataGridViewExRanalgezie
            // 
            this.dataGridViewExRanalgezie.Name = "dataGridViewExRanalgezie";
            this.dataGridViewExRanalgezie.Location = new System.Drawing.Point(5, 110);
            this.dataGridViewExRanalgezie.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRanalgezie.AllowUserToAddRows = false;
            this.dataGridViewExRanalgezie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRanalgezie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRanalgezie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRanalgezie.InitDragDropSupport();
            this.dataGridViewExRanalgezie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod5});
            this.dataGridViewExRanalgezie.SetToolTip("* Analgezie při vaginálním porodu dle číselníku AnalgeziePriPorodu");
            this.dataGridViewExRanalgezie.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExRanalgezie.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx6
            // 
            this.linkLabelEx6.Name = "linkLabelEx6";
            this.linkLabelEx6.Location = new System.Drawing.Point(5, 110);
            this.linkLabelEx6.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx6.Text = "rporod";
            this.linkLabelEx6.AutoEllipsis = true;
            this.linkLabelEx6.SetToolTip("Komplikace za porodu dle číselníka KomplikaceZaPorodu");
            this.linkLabelEx6.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx6.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod6
            // 
            this.dataGridViewTextBoxColumnKod6.Name = "dataGridViewTextBoxColumnKod6";
            this.dataGridViewTextBoxColumnKod6.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod6.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod6.Width = 300;
            // 
            // dataGridViewExRporod
            // 
            this.dataGridViewExRporod.Name = "dataGridViewExRporod";
            this.dataGridViewExRporod.Location = new System.Drawing.Point(5, 131);
            this.dataGridViewExRporod.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRporod.AllowUserToAddRows = false;
            this.dataGridViewExRporod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRporod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRporod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRporod.InitDragDropSupport();
            this.dataGridViewExRporod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod6});
            this.dataGridViewExRporod.SetToolTip("Komplikace za porodu dle číselníka KomplikaceZaPorodu");
            this.dataGridViewExRporod.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExRporod.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx7
            // 
            this.linkLabelEx7.Name = "linkLabelEx7";
            this.linkLabelEx7.Location = new System.Drawing.Point(5, 131);
            this.linkLabelEx7.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx7.Text = "rlekyteh";
            this.linkLabelEx7.AutoEllipsis = true;
            this.linkLabelEx7.SetToolTip("* Léky v průběhu těhotenství dle číselníku LekyVTehotenstvi");
            this.linkLabelEx7.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx7.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnKod7
            // 
            this.dataGridViewTextBoxColumnKod7.Name = "dataGridViewTextBoxColumnKod7";
            this.dataGridViewTextBoxColumnKod7.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod7.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod7.Width = 300;
            // 
            // dataGridViewExRlekyteh
            // 
            this.dataGridViewExRlekyteh.Name = "dataGridViewExRlekyteh";
            this.dataGridViewExRlekyteh.Location = new System.Drawing.Point(5, 152);
            this.dataGridViewExRlekyteh.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExRlekyteh.AllowUserToAddRows = false;
            this.dataGridViewExRlekyteh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExRlekyteh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExRlekyteh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExRlekyteh.InitDragDropSupport();
            this.dataGridViewExRlekyteh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod7});
            this.dataGridViewExRlekyteh.SetToolTip("* Léky v průběhu těhotenství dle číselníku LekyVTehotenstvi");
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
	}
}
