/*
 * Holds one record as a mutable object model: nullable scalar fields (strings, BigInteger,
 * decimal, Year, Date) and sixteen BindingList collections of polozkaCiselnikaType,
 * polozkaCiselnikaDgType and nrn_apgarType items. The parameterless constructor creates every list
 * through the like-named properties and then runs the virtual InitDefaults hook. The bool
 * constructor runs the hook only on request and creates no lists. Change notification goes through
 * NotifyPropertyChanged, which raises PropertyChanged for the calling member's name and then
 * passes a PropertyChangedEventArgs with that same name to TreeExtensions.NotifyListener, so both
 * local subscribers and the tree listener hear each change.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    
    public partial class nrnarType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrnarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Stored as a reference of type AccessControl; it starts null and the constructors here
        /// never assign it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// A second AccessControl reference kept beside _AccessControl; like it, no constructor
        /// here sets it, so it starts null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		#pragma warning disable 1591

        /// <summary>
        /// Holds a BlockType value; the constructors leave it at that type's default.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _blockType;

		#pragma warning restore 1591

		#pragma warning disable 1591

        /// <summary>
        /// Typed as plain object, so an owner of any type can be stored and readers must cast it to
        /// use it; it stays null until assigned.
        /// </summary>
        private global::System.Object _parent;

		#pragma warning restore 1591
        
        /// <summary>
        /// Raised by NotifyPropertyChanged with the changed member's name; it stays null while
        /// nothing is subscribed, which NotifyPropertyChanged checks before raising.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The sixteen protected BindingList fields from here on hold the repeating items.
        /// BindingList raises its own ListChanged event on add, remove and replace, separately from
        /// PropertyChanged, so list edits do not pass through NotifyPropertyChanged.
        /// </summary>
        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _npecesal;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nlecsal;

        protected global::System.ComponentModel.BindingList<nrn_apgarType> _napgar;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nlecodd;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nnem;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nskrin;

        /// <summary>
        /// This list and the next one hold polozkaCiselnikaDgType items, while the other lists hold
        /// polozkaCiselnikaType, apart from the nrn_apgarType list.
        /// </summary>
        protected global::System.ComponentModel.BindingList<polozkaCiselnikaDgType> _ndgvv;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaDgType> _ndgvedlejsi;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nintervencejaka;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nkortikobpd;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nhspdater;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nhypotenzeter;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nkomplgit;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nnropter;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nsepsepozdnityp;

        protected global::System.ComponentModel.BindingList<polozkaCiselnikaType> _nkrevder;

        /// <summary>
        /// The scalar fields from here on use null for a value that is absent, so a nullable number
        /// can tell absent from zero: a stored 0 is a real value, not a missing one.
        /// </summary>
        protected string _nzprava;

        /// <summary>
        /// BigInteger has no fixed range, so the type itself puts no bound on these integers and
        /// they cannot overflow; any limits have to be checked outside the field.
        /// </summary>
        protected global::System.Nullable<global::System.Numerics.BigInteger> _ncispor;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndvojcata;

        protected string _ncetteh;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _npord;

        protected string _nrcd;

        protected string _nrcm;

        /// <summary>
        /// A nullable Year rather than an integer, so a missing year is null and not some number
        /// such as 0.
        /// </summary>
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Year> _nrnaro;

        protected string _nbydlm;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nobecm;

        protected string _norp;

        protected string _nstaobc;

        protected string _nstaobcmatka;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nporod;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nzpusob;

        protected string _npoloha;

        protected string _nnar;

        /// <summary>
        /// A nullable Date; null means no date was given.
        /// </summary>
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _nnarmatka;

        protected string _njmenomatka;

        protected string _nprijmenimatka;

        protected string _nzemepobytmatka;

        protected string _npobytcrmatka;

        protected string _nvital;

        protected string _npohl;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nhmot;

        /// <summary>
        /// A nullable decimal keeps base-10 fractions exact, so a value such as 0.1 is stored as
        /// written instead of as a binary approximation.
        /// </summary>
        protected global::System.Nullable<decimal> _nobvod;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndelka;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ngesta;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ngestadny;

        protected string _npri;

        protected global::System.Nullable<decimal> _nteplotap;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndnyupv;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndnyniv;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndnyatb;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndnyo2;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndnyparnut;

        protected string _ndgop;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nvitak;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsurfaktant;

        protected string _nsurfaktantcas;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsurfaktantpocet;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nairleaklecba;

        protected string _nvent36;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nbpdstupen;

        protected string _nsluch;

        protected string _nsluchmet;

        protected string _nsluchvysl;

        protected string _nsluchprava;

        protected string _nsluchleva;

        protected string _nskrinnls;

        protected string _nkatarakta;

        protected string _noxymetrie;

        protected string _nsmascid;

        protected string _nkycle;

        protected string _nkoarktace;

        protected string _nvv;

        protected string _nuko;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nhmotp;

        protected global::System.Nullable<decimal> _nhlava;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ndelkap;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nventp;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nvyziv;

        protected string _nduvuk;

        protected string _nicoprel;

        protected string _npczprel;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nprekladduvod;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _numrti;

        protected string _nprenatpece;

        protected string _nantenmagn;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nantenster;

        protected string _nrustrest;

        protected string _ndiabetes;

        protected string _nhypertenze;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _npredcasduvod;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nzanet;

        protected string _nintervence;

        protected string _nivf;

        protected global::System.Nullable<decimal> _nfio;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _npivhst;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nkranmorb;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nropstp;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nropstl;

        protected string _nplusd;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsepsecasnaet;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsepsecasnaatb;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsepsecasnatyp;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsepsepozdniet;

        protected string _nprodesbl;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nsepsepozdniatb;

        protected string _nuac;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nuacdny;

        protected string _nuvc;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _nuvcdny;

        protected string _ncvk;

        protected global::System.Nullable<global::System.Numerics.BigInteger> _ncvkdny;

        /// <summary>
        /// This is the last field. Neither constructor assigns it or any other scalar field, so all
        /// of them begin as null.
        /// </summary>
        protected string _ndghlavni;

        /// <summary>
        /// Creates all sixteen lists before InitDefaults runs, so an override of the hook can add
        /// items to them without meeting null.
        /// </summary>
        public nrnarType() {
            // Assigns through the properties rather than the fields, so whatever those setters do
            // also runs during construction.
            npecesal = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nlecsal = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            napgar = new global::System.ComponentModel.BindingList<nrn_apgarType>();
            nlecodd = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nnem = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nskrin = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            ndgvv = new global::System.ComponentModel.BindingList<polozkaCiselnikaDgType>();
            ndgvedlejsi = new global::System.ComponentModel.BindingList<polozkaCiselnikaDgType>();
            nintervencejaka = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nkortikobpd = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nhspdater = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nhypotenzeter = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nkomplgit = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nnropter = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nsepsepozdnityp = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            nkrevder = new global::System.ComponentModel.BindingList<polozkaCiselnikaType>();
            // Runs last, after every list exists.
            InitDefaults();
        }
        
        /// <summary>
        /// Creates none of the lists, so every BindingList field stays null unless it is assigned
        /// later. With initDefaults false the object keeps every field at its default value.
        /// </summary>
        public nrnarType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// An empty hook called from the constructors. Because it runs inside the base constructor,
        /// an override executes before any derived constructor body and sees derived fields that
        /// body has not set yet.
        /// </summary>
        public virtual void InitDefaults() {
        }
		
        /// <summary>
        /// CallerMemberName fills in the calling member's name, so a property setter for nzprava
        /// that calls this with no argument passes "nzprava".
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// The handler invocation is wrapped so that an exception from any subscriber cannot
			// stop the listener notification that follows.
			try {
				// With no subscribers the event is null and this call is skipped, but the tree
				// listener below is still notified.
				if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (global::System.Exception e) {
				// The exception is written to the trace listeners and then swallowed, so the
				// caller, for example a property setter, never sees it.
				global::System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// Runs on every call, whether or not PropertyChanged had handlers or threw. It gets a
			// fresh PropertyChangedEventArgs carrying the same property name.
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
    }
}
