/*
 * Holds the link controls of the DASTA code-list browser and hands them to
 * EditorBinder.BindCodeLists together with a CiselnikDs model. Each code list gets three public
 * fields, a caption label, a LinkLabelEx and an error label, and InitializeComponent creates them.
 * Bind, the entry point taking an IValidatable, narrows to CiselnikDs and passes to BindExact.
 * BindExact records the model, binds the links and then calls OnBound. Model, Validatable and
 * Profile are what the base class sees of this editor.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// Browser of the DASTA code lists (CiselnikDs): the controls InitializeComponent and its
	/// parts build, one link per list, and their binding.
	/// </summary>
	public partial class UserControlCiselnikDs
	{
		/// <summary>
		/// Each code list has one triple: label_linkLabelEx_X for the caption, linkLabelEx_X for
		/// the link and label_XError for the error. The three names share the suffix "_X". This is
		/// the caption, input and error scheme that UserControlGeneric builds, where the caption is
		/// "label_" plus the input name and the error is "label" plus the suffix plus "Error". When
		/// adding or renaming a list, change all three names together.
		/// </summary>
		public Label label_linkLabelEx_ASFIRMA;
		public LinkLabelEx linkLabelEx_ASFIRMA;
		public Label label_ASFIRMAError;
		public Label label_linkLabelEx_ASSET;
		public LinkLabelEx linkLabelEx_ASSET;
		public Label label_ASSETError;
		public Label label_linkLabelEx_DRUH_KU;
		public LinkLabelEx linkLabelEx_DRUH_KU;
		public Label label_DRUH_KUError;
		public Label label_linkLabelEx_DUPRP;
		public LinkLabelEx linkLabelEx_DUPRP;
		public Label label_DUPRPError;
		public Label label_linkLabelEx_EACTING;
		public LinkLabelEx linkLabelEx_EACTING;
		public Label label_EACTINGError;
		public Label label_linkLabelEx_EALERGEN;
		public LinkLabelEx linkLabelEx_EALERGEN;
		public Label label_EALERGENError;
		public Label label_linkLabelEx_EALERGRE;
		public LinkLabelEx linkLabelEx_EALERGRE;
		public Label label_EALERGREError;
		public Label label_linkLabelEx_EDOSFORM;
		public LinkLabelEx linkLabelEx_EDOSFORM;
		public Label label_EDOSFORMError;
		public Label label_linkLabelEx_EJAZYK;
		public LinkLabelEx linkLabelEx_EJAZYK;
		public Label label_EJAZYKError;
		public Label label_linkLabelEx_ELD;
		public LinkLabelEx linkLabelEx_ELD;
		public Label label_ELDError;
		public Label label_linkLabelEx_ENAHRADY;
		public LinkLabelEx linkLabelEx_ENAHRADY;
		public Label label_ENAHRADYError;
		public Label label_linkLabelEx_ENOINFO;
		public LinkLabelEx linkLabelEx_ENOINFO;
		public Label label_ENOINFOError;
		public Label label_linkLabelEx_EPACK;
		public LinkLabelEx linkLabelEx_EPACK;
		public Label label_EPACKError;
		public Label label_linkLabelEx_EPROC;
		public LinkLabelEx linkLabelEx_EPROC;
		public Label label_EPROCError;
		public Label label_linkLabelEx_ERIZFAKT;
		public LinkLabelEx linkLabelEx_ERIZFAKT;
		public Label label_ERIZFAKTError;
		public Label label_linkLabelEx_EROUTADM;
		public LinkLabelEx linkLabelEx_EROUTADM;
		public Label label_EROUTADMError;
		public Label label_linkLabelEx_ESTAV;
		public LinkLabelEx linkLabelEx_ESTAV;
		public Label label_ESTAVError;
		public Label label_linkLabelEx_ETERMPOR;
		public LinkLabelEx linkLabelEx_ETERMPOR;
		public Label label_ETERMPORError;
		public Label label_linkLabelEx_ETEVENT;
		public LinkLabelEx linkLabelEx_ETEVENT;
		public Label label_ETEVENTError;
		public Label label_linkLabelEx_EVZTAH;
		public LinkLabelEx linkLabelEx_EVZTAH;
		public Label label_EVZTAHError;
		public Label label_linkLabelEx_EZAVAZ;
		public LinkLabelEx linkLabelEx_EZAVAZ;
		public Label label_EZAVAZError;
		public Label label_linkLabelEx_EZDRROLE;
		public LinkLabelEx linkLabelEx_EZDRROLE;
		public Label label_EZDRROLEError;
		public Label label_linkLabelEx_EZP;
		public LinkLabelEx linkLabelEx_EZP;
		public Label label_EZPError;
		public Label label_linkLabelEx_KU_LOKAL;
		public LinkLabelEx linkLabelEx_KU_LOKAL;
		public Label label_KU_LOKALError;
		public Label label_linkLabelEx_KU_MODAL;
		public LinkLabelEx linkLabelEx_KU_MODAL;
		public Label label_KU_MODALError;
		public Label label_linkLabelEx_LAPLC;
		public LinkLabelEx linkLabelEx_LAPLC;
		public Label label_LAPLCError;
		public Label label_linkLabelEx_LAPLM;
		public LinkLabelEx linkLabelEx_LAPLM;
		public Label label_LAPLMError;
		public Label label_linkLabelEx_LGCESN;
		public LinkLabelEx linkLabelEx_LGCESN;
		public Label label_LGCESNError;
		public Label label_linkLabelEx_LGKBN;
		public LinkLabelEx linkLabelEx_LGKBN;
		public Label label_LGKBNError;
		public Label label_linkLabelEx_LKKOLIZE;
		public LinkLabelEx linkLabelEx_LKKOLIZE;
		public Label label_LKKOLIZEError;
		public Label label_linkLabelEx_LMHCN;
		public LinkLabelEx linkLabelEx_LMHCN;
		public Label label_LMHCNError;
		public Label label_linkLabelEx_LMHPUVN;
		public LinkLabelEx linkLabelEx_LMHPUVN;
		public Label label_LMHPUVNError;
		public Label label_linkLabelEx_LMIDVAN;
		public LinkLabelEx linkLabelEx_LMIDVAN;
		public Label label_LMIDVANError;
		public Label label_linkLabelEx_LMIPAN;
		public LinkLabelEx linkLabelEx_LMIPAN;
		public Label label_LMIPANError;
		public Label label_linkLabelEx_LMPHKN;
		public LinkLabelEx linkLabelEx_LMPHKN;
		public Label label_LMPHKNError;
		public Label label_linkLabelEx_LMSZMMN;
		public LinkLabelEx linkLabelEx_LMSZMMN;
		public Label label_LMSZMMNError;
		public Label label_linkLabelEx_LOCKOL;
		public LinkLabelEx linkLabelEx_LOCKOL;
		public Label label_LOCKOLError;
		public Label label_linkLabelEx_LOCTO;
		public LinkLabelEx linkLabelEx_LOCTO;
		public Label label_LOCTOError;
		public Label label_linkLabelEx_LODO;
		public LinkLabelEx linkLabelEx_LODO;
		public Label label_LODOError;
		public Label label_linkLabelEx_LOHPOL;
		public LinkLabelEx linkLabelEx_LOHPOL;
		public Label label_LOHPOLError;
		public Label label_linkLabelEx_LOHPVL;
		public LinkLabelEx linkLabelEx_LOHPVL;
		public Label label_LOHPVLError;
		public Label label_linkLabelEx_LOPPP;
		public LinkLabelEx linkLabelEx_LOPPP;
		public Label label_LOPPPError;
		public Label label_linkLabelEx_LOTDV;
		public LinkLabelEx linkLabelEx_LOTDV;
		public Label label_LOTDVError;
		public Label label_linkLabelEx_LOTOZ;
		public LinkLabelEx linkLabelEx_LOTOZ;
		public Label label_LOTOZError;
		public Label label_linkLabelEx_LOTPLIP;
		public LinkLabelEx linkLabelEx_LOTPLIP;
		public Label label_LOTPLIPError;
		public Label label_linkLabelEx_LOTPLOP;
		public LinkLabelEx linkLabelEx_LOTPLOP;
		public Label label_LOTPLOPError;
		public Label label_linkLabelEx_LOTZDCU;
		public LinkLabelEx linkLabelEx_LOTZDCU;
		public Label label_LOTZDCUError;
		public Label label_linkLabelEx_LOUP;
		public LinkLabelEx linkLabelEx_LOUP;
		public Label label_LOUPError;
		public Label label_linkLabelEx_LOZDFVEC;
		public LinkLabelEx linkLabelEx_LOZDFVEC;
		public Label label_LOZDFVECError;
		public Label label_linkLabelEx_LOZDG;
		public LinkLabelEx linkLabelEx_LOZDG;
		public Label label_LOZDGError;
		public Label label_linkLabelEx_LOZDK;
		public LinkLabelEx linkLabelEx_LOZDK;
		public Label label_LOZDKError;
		public Label label_linkLabelEx_LOZDN;
		public LinkLabelEx linkLabelEx_LOZDN;
		public Label label_LOZDNError;
		public Label label_linkLabelEx_LOZDS;
		public LinkLabelEx linkLabelEx_LOZDS;
		public Label label_LOZDSError;
		public Label label_linkLabelEx_LOZDSEC;
		public LinkLabelEx linkLabelEx_LOZDSEC;
		public Label label_LOZDSECError;
		public Label label_linkLabelEx_LOZDV;
		public LinkLabelEx linkLabelEx_LOZDV;
		public Label label_LOZDVError;
		public Label label_linkLabelEx_LOZDVE;
		public LinkLabelEx linkLabelEx_LOZDVE;
		public Label label_LOZDVEError;
		public Label label_linkLabelEx_LOZRK;
		public LinkLabelEx linkLabelEx_LOZRK;
		public Label label_LOZRKError;
		public Label label_linkLabelEx_LOZTS;
		public LinkLabelEx linkLabelEx_LOZTS;
		public Label label_LOZTSError;
		public Label label_linkLabelEx_LUKSAB0;
		public LinkLabelEx linkLabelEx_LUKSAB0;
		public Label label_LUKSAB0Error;
		public Label label_linkLabelEx_LVIOSN;
		public LinkLabelEx linkLabelEx_LVIOSN;
		public Label label_LVIOSNError;
		public Label label_linkLabelEx_LVIVFVN;
		public LinkLabelEx linkLabelEx_LVIVFVN;
		public Label label_LVIVFVNError;
		public Label label_linkLabelEx_LVPHKN;
		public LinkLabelEx linkLabelEx_LVPHKN;
		public Label label_LVPHKNError;
		public Label label_linkLabelEx_LVSVN;
		public LinkLabelEx linkLabelEx_LVSVN;
		public Label label_LVSVNError;
		public Label label_linkLabelEx_LVTSVN;
		public LinkLabelEx linkLabelEx_LVTSVN;
		public Label label_LVTSVNError;
		public Label label_linkLabelEx_LVTZDCUN;
		public LinkLabelEx linkLabelEx_LVTZDCUN;
		public Label label_LVTZDCUNError;
		public Label label_linkLabelEx_LVUIN;
		public LinkLabelEx linkLabelEx_LVUIN;
		public Label label_LVUINError;
		public Label label_linkLabelEx_LVUZN;
		public LinkLabelEx linkLabelEx_LVUZN;
		public Label label_LVUZNError;
		public Label label_linkLabelEx_LVVISA;
		public LinkLabelEx linkLabelEx_LVVISA;
		public Label label_LVVISAError;
		public Label label_linkLabelEx_LVVIST;
		public LinkLabelEx linkLabelEx_LVVIST;
		public Label label_LVVISTError;
		public Label label_linkLabelEx_LZSOZ;
		public LinkLabelEx linkLabelEx_LZSOZ;
		public Label label_LZSOZError;
		public Label label_linkLabelEx_LZSZZ;
		public LinkLabelEx linkLabelEx_LZSZZ;
		public Label label_LZSZZError;
		public Label label_linkLabelEx_LZTOZV;
		public LinkLabelEx linkLabelEx_LZTOZV;
		public Label label_LZTOZVError;
		public Label label_linkLabelEx_LZTZOV;
		public LinkLabelEx linkLabelEx_LZTZOV;
		public Label label_LZTZOVError;
		public Label label_linkLabelEx_TAB_KF;
		public LinkLabelEx linkLabelEx_TAB_KF;
		public Label label_TAB_KFError;
		public Label label_linkLabelEx_TAB_TA;
		public LinkLabelEx linkLabelEx_TAB_TA;
		public Label label_TAB_TAError;
		public Label label_linkLabelEx_TAB_TO;
		public LinkLabelEx linkLabelEx_TAB_TO;
		public Label label_TAB_TOError;
		public Label label_linkLabelEx_TYP_ANAM;
		public LinkLabelEx linkLabelEx_TYP_ANAM;
		public Label label_TYP_ANAMError;
		public Label label_linkLabelEx_TYP_KU;
		public LinkLabelEx linkLabelEx_TYP_KU;
		public Label label_TYP_KUError;
		public Label label_linkLabelEx_V_DS;
		public LinkLabelEx linkLabelEx_V_DS;
		public Label label_V_DSError;
		public Label label_linkLabelEx_V_NCLP;
		public LinkLabelEx linkLabelEx_V_NCLP;
		public Label label_V_NCLPError;
		public Label label_linkLabelEx_V_NRC;
		public LinkLabelEx linkLabelEx_V_NRC;
		public Label label_V_NRCError;
		public Label label_linkLabelEx_V_NZIS;
		public LinkLabelEx linkLabelEx_V_NZIS;
		public Label label_V_NZISError;
		public Label label_linkLabelEx_Z_ABALKO;
		public LinkLabelEx linkLabelEx_Z_ABALKO;
		public Label label_Z_ABALKOError;
		public Label label_linkLabelEx_Z_ABDRG;
		public LinkLabelEx linkLabelEx_Z_ABDRG;
		public Label label_Z_ABDRGError;
		public Label label_linkLabelEx_Z_ABDRGT;
		public LinkLabelEx linkLabelEx_Z_ABDRGT;
		public Label label_Z_ABDRGTError;
		public Label label_linkLabelEx_Z_ABKUR;
		public LinkLabelEx linkLabelEx_Z_ABKUR;
		public Label label_Z_ABKURError;
		public Label label_linkLabelEx_Z_BARIER;
		public LinkLabelEx linkLabelEx_Z_BARIER;
		public Label label_Z_BARIERError;
		public Label label_linkLabelEx_Z_DVP;
		public LinkLabelEx linkLabelEx_Z_DVP;
		public Label label_Z_DVPError;
		public Label label_linkLabelEx_Z_EXPOZV;
		public LinkLabelEx linkLabelEx_Z_EXPOZV;
		public Label label_Z_EXPOZVError;
		public Label label_linkLabelEx_Z_JISTOT;
		public LinkLabelEx linkLabelEx_Z_JISTOT;
		public Label label_Z_JISTOTError;
		public Label label_linkLabelEx_Z_MKNORP;
		public LinkLabelEx linkLabelEx_Z_MKNORP;
		public Label label_Z_MKNORPError;
		public Label label_linkLabelEx_Z_OBDOBI;
		public LinkLabelEx linkLabelEx_Z_OBDOBI;
		public Label label_Z_OBDOBIError;
		public Label label_linkLabelEx_Z_PRIZP;
		public LinkLabelEx linkLabelEx_Z_PRIZP;
		public Label label_Z_PRIZPError;
		public Label label_linkLabelEx_Z_VARZAV;
		public LinkLabelEx linkLabelEx_Z_VARZAV;
		public Label label_Z_VARZAVError;
		public Label label_linkLabelEx_Z_ZPBYDL;
		public LinkLabelEx linkLabelEx_Z_ZPBYDL;
		public Label label_Z_ZPBYDLError;
		/// <summary>
		/// The suffix here is "__DSVER", so the link has two underscores in a row
		/// (linkLabelEx__DSVER). The error label follows the same scheme and becomes
		/// label__DSVERError.
		/// </summary>
		public Label label_linkLabelEx__DSVER;
		public LinkLabelEx linkLabelEx__DSVER;
		public Label label__DSVERError;

		/// <summary>
		/// BindExact sets this property and compares against it. Because it has a public setter,
		/// assigning it directly skips binding. For example, after Model = m, a later BindExact(m)
		/// sees the same instance and returns without binding any links.
		/// </summary>
		public CiselnikDs Model { get; set; }

		/// <summary>
		/// Uses "as" instead of a cast, so it yields null while nothing is bound. It also yields
		/// null if a CiselnikDs instance does not implement IValidatable. Models that arrive
		/// through Bind were already typed as IValidatable.
		/// </summary>
		public override IValidatable Validatable { get { return Model as IValidatable; } }

		/// <summary>
		/// This part only stores the profile. Nothing in it reads the value.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		/// <summary>
		/// The constructor only builds the designed controls. Binding is left to a later Bind or
		/// BindExact call.
		/// </summary>
		public UserControlCiselnikDs()
		{
			// Every field above is null until InitializeComponent runs. It has to run before any
			// binding, because BindCodeLists receives this control and its links.
			InitializeComponent();
		}

		/// <summary>
		/// The base-class entry point. The cast throws InvalidCastException for any model that is
		/// not a CiselnikDs. A null model passes the cast and goes on to BindExact.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// For example, Bind(null) on a control that was never bound finds Model already null.
			// BindExact therefore returns at its first line, and nothing is bound and OnBound is
			// not raised.
			BindExact((CiselnikDs)model);
		}

		/// <summary>
		/// Each link shows its code list and opens it in a dialog (EditorBinder.BindCodeLists).
		/// Binding the same instance again does nothing.
		/// </summary>
		public void BindExact(CiselnikDs model)
		{
			// The check compares the new model with the current one using ==. Binding A and then A
			// again does nothing the second time, while binding B afterwards runs the full
			// sequence again. Unlike the aType and ku_zType editors, this one attaches no
			// PropertyChanged handler. A repeated call therefore adds nothing beyond a second
			// BindCodeLists.
			if (Model == model) return;
			// Model is assigned before BindCodeLists runs. Anything reached during that call which
			// reads Model or Validatable therefore already sees the new instance, not the previous
			// one.
			Model = model;
			// The model is also passed explicitly. BindCodeLists works from this control and this
			// model, and the field names above follow the caption, link and error scheme.
			EditorBinder.BindCodeLists(this, model);
			// OnBound is called last, after Model is set and the links are bound, so it runs on a
			// fully bound control. When the early return is taken it is skipped.
			OnBound();
		}
	}
}
