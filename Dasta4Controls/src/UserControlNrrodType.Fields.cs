/*
 * Declares the controls of the birth-record editor as public fields, together with the members
 * that connect the editor to a nrrodType model. The constructor runs InitializeComponent. Bind
 * casts the IValidatable it receives to nrrodType and passes it to BindExact. BindExact stores it
 * as Model, hands this control and the model to EditorBinder.Bind, and then calls OnBound.
 * Validatable returns that same Model, so anything validating through it sees the instance that
 * was bound last. Because every field is public, code outside the class, such as EditorBinder.Bind
 * (which receives only this control), can reach each of them.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// The controls InitializeComponent and its parts build, the bound model and the members every
	/// editor has.
	/// </summary>
	public partial class UserControlNrrodType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// The grid fields form fourteen groups of a LinkLabelEx, columns and the DataGridViewEx
		/// they precede. Thirteen groups have a single Kod column. dataGridViewExNrrodn has ten
		/// columns, Rpord through Rlaktat. The numeric suffixes do not line up across the three
		/// kinds of field. For example, linkLabelEx11 and dataGridViewTextBoxColumnKod10 come just
		/// before dataGridViewExRporaneni, so a grid's link label and column have to be paired by
		/// position in this list, not by number.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public DataGridViewEx dataGridViewExRteh;
		public LinkLabelEx linkLabelEx2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
		public DataGridViewEx dataGridViewExRindduvod;
		public LinkLabelEx linkLabelEx3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
		public DataGridViewEx dataGridViewExRindmet;
		public LinkLabelEx linkLabelEx4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod4;
		public DataGridViewEx dataGridViewExRscindikace;
		public LinkLabelEx linkLabelEx5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod5;
		public DataGridViewEx dataGridViewExRanalgezie;
		public LinkLabelEx linkLabelEx6;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod6;
		public DataGridViewEx dataGridViewExRporod;
		public LinkLabelEx linkLabelEx7;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod7;
		public DataGridViewEx dataGridViewExRlekyteh;
		public LinkLabelEx linkLabelEx8;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod8;
		public DataGridViewEx dataGridViewExRleky;
		public LinkLabelEx linkLabelEx9;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod9;
		public DataGridViewEx dataGridViewExRasist;
		public LinkLabelEx linkLabelEx10;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRpord;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRvagin;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRpohl;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRvit;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRhmot;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRapgar1;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRapgar5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRapgar10;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRph;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRlaktat;
		public DataGridViewEx dataGridViewExNrrodn;
		public LinkLabelEx linkLabelEx11;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod10;
		public DataGridViewEx dataGridViewExRporaneni;
		public LinkLabelEx linkLabelEx12;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod11;
		public DataGridViewEx dataGridViewExRdoprovod;
		public LinkLabelEx linkLabelEx13;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod12;
		public DataGridViewEx dataGridViewExRsest;
		public LinkLabelEx linkLabelEx14;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod13;
		public DataGridViewEx dataGridViewExRlecsest;
		/// <summary>
		/// From here each scalar field has three members. Either a CheckBox named checkBox_ plus
		/// the input's full name comes first, or a Label named label_ plus the input's full name
		/// does, then the input, then an error Label. Every NullableBigIntegerTextBox and
		/// NullableDatePicker has the CheckBox form. The Label form appears only with a plain
		/// TextBox. Some TextBoxes, such as textBoxRpobytcr, still take the CheckBox form, so the
		/// control type alone does not decide which form a field uses.
		/// </summary>
		public CheckBox checkBox_nullableBigIntegerTextBoxRcispor;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRcispor;
		/// <summary>
		/// Error label names drop the control-type prefix and keep the field part. For example,
		/// nullableBigIntegerTextBoxRcispor gives labelRcisporError and textBoxRrcm gives
		/// labelRrcmError. A new field should follow the same three-name pattern as its neighbours.
		/// </summary>
		public Label labelRcisporError;
		/// <summary>
		/// The first Label-form triple. The caption label has no checked state, unlike
		/// checkBox_nullableBigIntegerTextBoxRcispor just above it.
		/// </summary>
		public Label label_textBoxRrcm;
		public TextBox textBoxRrcm;
		public Label labelRrcmError;
		/// <summary>
		/// This is the first of four NullableDatePicker fields, the others being Rdatumplodvody,
		/// Rdatumchorklku and Rdatumkrevplod. Each is declared after its CheckBox and before its
		/// error label, like the integer fields.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerRdatnarm;
		public NullableDatePicker nullableDatePickerRdatnarm;
		public Label labelRdatnarmError;
		public Label label_textBoxRprij;
		public TextBox textBoxRprij;
		public Label labelRprijError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRvzdel;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRvzdel;
		public Label labelRvzdelError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRstav;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRstav;
		public Label labelRstavError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRobecm;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRobecm;
		public Label labelRobecmError;
		public Label label_textBoxRstaobc;
		public TextBox textBoxRstaobc;
		public Label labelRstaobcError;
		public CheckBox checkBox_textBoxRpobytcr;
		public TextBox textBoxRpobytcr;
		public Label labelRpobytcrError;
		public CheckBox checkBox_textBoxRzemepobyt;
		public TextBox textBoxRzemepobyt;
		public Label labelRzemepobytError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRcelpor;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRcelpor;
		public Label labelRcelporError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRvagterm;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRvagterm;
		public Label labelRvagtermError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRvagpred;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRvagpred;
		public Label labelRvagpredError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRscterm;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRscterm;
		public Label labelRsctermError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRscpred;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRscpred;
		public Label labelRscpredError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRcelteh;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRcelteh;
		public Label labelRceltehError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRmrtve;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRmrtve;
		public Label labelRmrtveError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRcnu;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRcnu;
		public Label labelRcnuError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRpnu;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRpnu;
		public Label labelRpnuError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRsponpot1;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRsponpot1;
		public Label labelRsponpot1Error;
		public CheckBox checkBox_nullableBigIntegerTextBoxRsponpot2;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRsponpot2;
		public Label labelRsponpot2Error;
		public CheckBox checkBox_nullableBigIntegerTextBoxRupt1;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRupt1;
		public Label labelRupt1Error;
		public CheckBox checkBox_nullableBigIntegerTextBoxRupt2;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRupt2;
		public Label labelRupt2Error;
		public CheckBox checkBox_nullableBigIntegerTextBoxRmimo;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRmimo;
		public Label labelRmimoError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRnikotin;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRnikotin;
		public Label labelRnikotinError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRdrogy;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRdrogy;
		public Label labelRdrogyError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRprvnidiag;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRprvnidiag;
		public Label labelRprvnidiagError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRvyska;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRvyska;
		public Label labelRvyskaError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRhmotnostz;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRhmotnostz;
		public Label labelRhmotnostzError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRhmotnostk;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRhmotnostk;
		public Label labelRhmotnostkError;
		/// <summary>
		/// Six consecutive Label-form TextBox triples, Rscreen14 through Rscreenrust. None of them
		/// has a CheckBox, unlike nullableBigIntegerTextBoxRscreengbs further down, which does.
		/// </summary>
		public Label label_textBoxRscreen14;
		public TextBox textBoxRscreen14;
		public Label labelRscreen14Error;
		public Label label_textBoxRscreen1822;
		public TextBox textBoxRscreen1822;
		public Label labelRscreen1822Error;
		public Label label_textBoxRscreen3032;
		public TextBox textBoxRscreen3032;
		public Label labelRscreen3032Error;
		public Label label_textBoxRscreenkombin;
		public TextBox textBoxRscreenkombin;
		public Label labelRscreenkombinError;
		public Label label_textBoxRscreenmorf;
		public TextBox textBoxRscreenmorf;
		public Label labelRscreenmorfError;
		public Label label_textBoxRscreenrust;
		public TextBox textBoxRscreenrust;
		public Label labelRscreenrustError;
		public CheckBox checkBox_nullableDatePickerRdatumplodvody;
		public NullableDatePicker nullableDatePickerRdatumplodvody;
		public Label labelRdatumplodvodyError;
		public CheckBox checkBox_nullableDatePickerRdatumchorklku;
		public NullableDatePicker nullableDatePickerRdatumchorklku;
		public Label labelRdatumchorklkuError;
		public CheckBox checkBox_nullableDatePickerRdatumkrevplod;
		public NullableDatePicker nullableDatePickerRdatumkrevplod;
		public Label labelRdatumkrevplodError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRscreengbs;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRscreengbs;
		public Label labelRscreengbsError;
		public CheckBox checkBox_textBoxRlektehjiny;
		public TextBox textBoxRlektehjiny;
		public Label labelRlektehjinyError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRgravid;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRgravid;
		public Label labelRgravidError;
		public CheckBox checkBox_textBoxRkompteh;
		public TextBox textBoxRkompteh;
		public Label labelRkomptehError;
		public Label label_textBoxRodtok;
		public TextBox textBoxRodtok;
		public Label labelRodtokError;
		public Label label_textBoxRdatdoba1;
		public TextBox textBoxRdatdoba1;
		public Label labelRdatdoba1Error;
		public Label label_textBoxRdatdoba2;
		public TextBox textBoxRdatdoba2;
		public Label labelRdatdoba2Error;
		public Label label_textBoxRdatpor;
		public TextBox textBoxRdatpor;
		public Label labelRdatporError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRmisto;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRmisto;
		public Label labelRmistoError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRdelka1;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRdelka1;
		public Label labelRdelka1Error;
		public CheckBox checkBox_nullableBigIntegerTextBoxRdelka2;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRdelka2;
		public Label labelRdelka2Error;
		public Label label_textBoxRvicecetne;
		public TextBox textBoxRvicecetne;
		public Label labelRvicecetneError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRcetnosttyp;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRcetnosttyp;
		public Label labelRcetnosttypError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRnitrodelumrti;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRnitrodelumrti;
		public Label labelRnitrodelumrtiError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRgesta;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRgesta;
		public Label labelRgestaError;
		public Label label_textBoxRgestadny;
		public TextBox textBoxRgestadny;
		public Label labelRgestadnyError;
		public Label label_textBoxRindukce;
		public TextBox textBoxRindukce;
		public Label labelRindukceError;
		public CheckBox checkBox_textBoxRindukcejinyduvod;
		public TextBox textBoxRindukcejinyduvod;
		public Label labelRindukcejinyduvodError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRanes;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRanes;
		public Label labelRanesError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRsc;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRsc;
		public Label labelRscError;
		public CheckBox checkBox_textBoxRkomppor;
		public TextBox textBoxRkomppor;
		public Label labelRkompporError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRkrevztrata;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRkrevztrata;
		public Label labelRkrevztrataError;
		public Label label_textBoxRdatuk;
		public TextBox textBoxRdatuk;
		public Label labelRdatukError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRduvuk;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRduvuk;
		public Label labelRduvukError;
		public CheckBox checkBox_textBoxRsestkomp;
		public TextBox textBoxRsestkomp;
		public Label labelRsestkompError;
		/// <summary>
		/// Jmeno and Prijmeni lack the R that starts the other field parts, but their CheckBox,
		/// TextBox and error label names still follow the same pattern.
		/// </summary>
		public CheckBox checkBox_textBoxJmeno;
		public TextBox textBoxJmeno;
		public Label labelJmenoError;
		public CheckBox checkBox_textBoxPrijmeni;
		public TextBox textBoxPrijmeni;
		public Label labelPrijmeniError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRinvdiag;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRinvdiag;
		public Label labelRinvdiagError;

		/// <summary>
		/// InitializeComponent runs here, so any editor that is constructed and then bound has had
		/// it run first. BindExact never calls it itself.
		/// </summary>
		public UserControlNrrodType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The setter is public. Assigning Model directly skips EditorBinder.Bind and OnBound. It
		/// also makes a later BindExact with that same instance return at once, leaving the
		/// controls unbound.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType Model { get; set; }

		/// <summary>
		/// Returns Model itself, so it is null until the first BindExact that stores a model, and
		/// afterwards it follows whatever Model holds.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// A plain auto-property with no code of its own: it holds whatever a caller last assigned,
		/// and null before that.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		/// <summary>
		/// A model of any other type fails the cast with InvalidCastException before BindExact
		/// runs. A null model passes the cast and reaches BindExact as null.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType)model);
		}

		/// <summary>
		/// Binds the designed controls to the birth record by their names (EditorBinder). Binding the
		/// same instance again does nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType model)
		{
			// With ==, a second call with the current model stops here, so EditorBinder.Bind and
			// OnBound run once per distinct model. For example, Bind(a), Bind(a), Bind(b) binds
			// twice. A first call with null also stops here, because Model starts out null.
			if (Model == model) return;
			// Model is assigned before EditorBinder.Bind, so anything that reads Model or
			// Validatable during binding sees the new instance, not the previous one.
			Model = model;
			EditorBinder.Bind(this, model);
			// Called only after EditorBinder.Bind returns, so code running from OnBound sees the
			// controls already bound to the new model.
			OnBound();
		}
	}
}
