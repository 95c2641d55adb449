/*
 * Presents a CiselnikNclp model in a Windows Forms user control built on
 * UserControlBaseWithCtx<Ctx>. Its controls are declared in groups of three: a caption Label, a
 * LinkLabelEx and an error Label. A model comes in through Bind, which casts it and passes it to
 * BindExact, while the Model property holds the current reference. Validatable and Profile fill in
 * the base class's validation members, and Profile is kept in a private field that callers set.
 * None of the control fields has an initializer, so they stay null until the constructor has run
 * InitializeComponent.
 */
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable CS1591
#pragma warning disable CS1570



namespace Dasta4
{
	public partial class UserControlCiselnikNclp : UserControlBaseWithCtx<Ctx>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each group of three shares one suffix: label_linkLabelEx_&lt;suffix&gt; for the caption,
        /// linkLabelEx_&lt;suffix&gt; for the link label and label_&lt;suffix&gt;Error for the
        /// error text. When adding or removing an entry, keep all three names in step.
        /// </summary>
        public System.Windows.Forms.Label label_linkLabelEx_NCLPAVIS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPAVIS;
        public System.Windows.Forms.Label label_NCLPAVISError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPAZ;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPAZ;
        public System.Windows.Forms.Label label_NCLPAZError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPAZP;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPAZP;
        public System.Windows.Forms.Label label_NCLPAZPError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPDRVL;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPDRVL;
        public System.Windows.Forms.Label label_NCLPDRVLError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPDRZ;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPDRZ;
        public System.Windows.Forms.Label label_NCLPDRZError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPEXKV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPEXKV;
        public System.Windows.Forms.Label label_NCLPEXKVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPFH;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPFH;
        public System.Windows.Forms.Label label_NCLPFHError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPFRM;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPFRM;
        public System.Windows.Forms.Label label_NCLPFRMError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPJEDN;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPJEDN;
        public System.Windows.Forms.Label label_NCLPJEDNError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPJVP;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPJVP;
        public System.Windows.Forms.Label label_NCLPJVPError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPKOMP;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPKOMP;
        public System.Windows.Forms.Label label_NCLPKOMPError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPKTV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPKTV;
        public System.Windows.Forms.Label label_NCLPKTVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPMAT;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPMAT;
        public System.Windows.Forms.Label label_NCLPMATError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPMTV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPMTV;
        public System.Windows.Forms.Label label_NCLPMTVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPNDUV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPNDUV;
        public System.Windows.Forms.Label label_NCLPNDUVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPONP;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPONP;
        public System.Windows.Forms.Label label_NCLPONPError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPPOL;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPPOL;
        public System.Windows.Forms.Label label_NCLPPOLError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPPOLR;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPPOLR;
        public System.Windows.Forms.Label label_NCLPPOLRError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPPROC;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPPROC;
        public System.Windows.Forms.Label label_NCLPPROCError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPRCVU;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPRCVU;
        public System.Windows.Forms.Label label_NCLPRCVUError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPSKAL;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPSKAL;
        public System.Windows.Forms.Label label_NCLPSKALError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPSKUP;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPSKUP;
        public System.Windows.Forms.Label label_NCLPSKUPError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPSP;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPSP;
        public System.Windows.Forms.Label label_NCLPSPError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPSTS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPSTS;
        public System.Windows.Forms.Label label_NCLPSTSError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPSVS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPSVS;
        public System.Windows.Forms.Label label_NCLPSVSError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPSYST;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPSYST;
        public System.Windows.Forms.Label label_NCLPSYSTError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTAV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTAV;
        public System.Windows.Forms.Label label_NCLPTAVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTDS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTDS;
        public System.Windows.Forms.Label label_NCLPTDSError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTK;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTK;
        public System.Windows.Forms.Label label_NCLPTKError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTNG;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTNG;
        public System.Windows.Forms.Label label_NCLPTNGError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTOS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTOS;
        public System.Windows.Forms.Label label_NCLPTOSError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTPS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTPS;
        public System.Windows.Forms.Label label_NCLPTPSError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPTYPD;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPTYPD;
        public System.Windows.Forms.Label label_NCLPTYPDError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPUVIS;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPUVIS;
        public System.Windows.Forms.Label label_NCLPUVISError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPVAZB;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPVAZB;
        public System.Windows.Forms.Label label_NCLPVAZBError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPVEOV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPVEOV;
        public System.Windows.Forms.Label label_NCLPVEOVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCLPVZNK;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCLPVZNK;
        public System.Windows.Forms.Label label_NCLPVZNKError;
        /// <summary>
        /// The entries whose suffix begins with NCMP follow the same three-field pattern as the
        /// NCLP entries above.
        /// </summary>
        public System.Windows.Forms.Label label_linkLabelEx_NCMPAG;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPAG;
        public System.Windows.Forms.Label label_NCMPAGError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPAGTK;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPAGTK;
        public System.Windows.Forms.Label label_NCMPAGTKError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPAGV;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPAGV;
        public System.Windows.Forms.Label label_NCMPAGVError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPATML;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPATML;
        public System.Windows.Forms.Label label_NCMPATMLError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPOBJK;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPOBJK;
        public System.Windows.Forms.Label label_NCMPOBJKError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPSPM;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPSPM;
        public System.Windows.Forms.Label label_NCMPSPMError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPSTM;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPSTM;
        public System.Windows.Forms.Label label_NCMPSTMError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPSYST;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPSYST;
        public System.Windows.Forms.Label label_NCMPSYSTError;
        public System.Windows.Forms.Label label_linkLabelEx_NCMPZZM;
        public obvaRel.Controls.LinkLabelEx linkLabelEx_NCMPZZM;
        public System.Windows.Forms.Label label_NCMPZZMError;
        /// <summary>
        /// This suffix starts with an extra underscore, so the names read linkLabelEx__NCLPVER and
        /// label__NCLPVERError. Any code that refers to them by name must include the double
        /// underscore.
        /// </summary>
        public System.Windows.Forms.Label label_linkLabelEx__NCLPVER;
        public obvaRel.Controls.LinkLabelEx linkLabelEx__NCLPVER;
        public System.Windows.Forms.Label label__NCLPVERError;

		/// <summary>
		/// Backing field for Model. It is null until something assigns it.
		/// </summary>
		private CiselnikNclp model;
        /// <summary>
        /// The setter only stores the reference. It raises no change notification and does not call
        /// Bind, so assigning a model here does not by itself touch any of the controls.
        /// </summary>
        public CiselnikNclp Model { get { return model; } set { model = value; } }

        /// <summary>
        /// Runs the base class's parameterless constructor first, so base setup is finished before
        /// InitializeComponent is called.
        /// </summary>
        public UserControlCiselnikNclp()
			: base()
		{
			
			// The control fields above have no initializers and remain null until assigned. This
			// call has to come before any code that reads them.
			this.InitializeComponent();
		}

        /// <summary>
        /// Takes the general IValidatable that the base class passes around, but only works with a
        /// CiselnikNclp.
        /// </summary>
        public override void Bind(IValidatable model)
        {
			// The explicit cast throws InvalidCastException when the argument is some other
			// IValidatable type, and in that case BindExact is never reached.
			BindExact((CiselnikNclp) model);
        }

        public override IValidatable Validatable
        {
            // Uses "as" instead of a cast, so this getter never throws. It returns null when Model
            // is null or when the runtime type of Model does not implement IValidatable, and
            // callers have to cope with that null.
            get
            {
                // The code list is no IValidatable, so there is nothing to validate: null.
                return Model as IValidatable;
            }
        }

        /// <summary>
        /// Holds whichever profile was assigned last. It is null until set.
        /// </summary>
        private ValidationProfile profile;
        public override ValidationProfile Profile
        {
            get
            {
                return profile;
            }
            // Stores the value with no check and no notification. A null is accepted and simply
            // replaces the previous profile.
            set
            {
                profile = value;
            }
        }

        /// <summary>
        /// Because this field is static, every instance of the control shares one handler reference
        /// instead of each having its own. It starts out null.
        /// </summary>
        private static PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// A static predicate over strings, also shared by all instances and null until assigned.
        /// Invoking it while it is still null throws NullReferenceException.
        /// </summary>
        private static System.Func<string, bool> stringFilter;
    }
}
