/*
 * Holds one record as XML-bound data: nullable BigInteger, string and Date attributes plus
 * fourteen BindingList collections of child elements, thirteen of polozkaCiselnikaType and one of
 * nrrodnType. The default constructor creates every collection empty, then calls the virtual
 * InitDefaults hook. Serialize writes all attributes onto the writer's current element, then
 * writes each collection's items as child elements in a fixed order in the
 * urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod namespace. SerializeAsElement wraps that output in a
 * nrrodType element. Change notification uses a lock-free subscriber list, and
 * NotifyPropertyChanged raises it and then forwards the same event through
 * TreeExtensions.NotifyListener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod
{
    /// <summary>
    /// Type nrrodType.
    /// </summary>
    public partial class nrrodType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrrodType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {

        /// <summary>
        /// Backing delegate for the PropertyChanged event. It is null while nobody is subscribed,
        /// and the event accessors replace it only through Interlocked.CompareExchange, so
        /// concurrent add and remove calls do not overwrite each other's changes.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _onChange;

        #region Constructors&Init

        /// <summary>
        /// Default constructor
        /// </summary>
        public nrrodType()
        {
            // Each collection starts as an empty list, so a freshly built instance serializes with
            // no child elements. The lists are assigned through the rteh...rlecsest members, not
            // the underscore fields, which keeps any logic those members carry in the path.
            rteh = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rindduvod = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rindmet = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rscindikace = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            ranalgezie = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rporod = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rlekyteh = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rleky = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rasist = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            nrrodn = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType>();
            rporaneni = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rdoprovod = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rsest = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            rlecsest = new global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType>();
            // InitDefaults runs last, after every list exists, so an override in a derived class
            // can safely add items to or read from the collections.
            InitDefaults();
        }

        /// <summary>
        /// Unlike the default constructor, this one assigns none of the fourteen collections.
        /// Serialize checks each collection for null before looping, so a collection that is never
        /// set just produces no elements. Passing false skips InitDefaults as well, leaving the
        /// instance with no values set at all.
        /// </summary>
        public nrrodType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Initializes defaults (for optional attributes and non-null elements)
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #endregion Constructors&Init

        #region INotify

        /// <summary>
        /// Property changed raised when any property of this object changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add: take a snapshot of _onChange, build a combined delegate from it, and
            // store the result only if _onChange still equals the snapshot. If another thread
            // changed it in between, CompareExchange returns that newer value, the reference check
            // fails, and the loop retries with the fresh value. For example, when two threads
            // subscribe at once, one thread's exchange fails and it recombines onto the other's
            // result, so both handlers end up in the list.
            add
            {
                // thread safety
                global::System.ComponentModel.PropertyChangedEventHandler onChange = this._onChange;
                global::System.ComponentModel.PropertyChangedEventHandler newOnChange;
                do
                {
                    newOnChange = onChange;
                    // Delegate.Combine returns a new delegate and leaves newOnChange unchanged.
                    // When newOnChange is null, Combine returns value itself, which is how the
                    // first subscriber gets installed.
                    global::System.ComponentModel.PropertyChangedEventHandler result = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(newOnChange, value);
                    // CompareExchange always returns the value that was in _onChange before the
                    // call. That returned value equals newOnChange exactly when the swap
                    // succeeded, and the loop condition depends on this.
                    onChange = global::System.Threading.Interlocked.CompareExchange(ref _onChange, result, newOnChange);
                } while (!object.ReferenceEquals(onChange, newOnChange));
            }
            // Lock-free remove, using the same snapshot-and-retry pattern as add. Delegate.Remove
            // drops the last occurrence of value from the invocation list. It returns the list
            // unchanged if value is not in it, and returns null when the only handler is removed,
            // so the field goes back to its empty state.
            remove
            {
                // thread safety
                global::System.ComponentModel.PropertyChangedEventHandler onChange = _onChange;
                global::System.ComponentModel.PropertyChangedEventHandler newOnChange;
                do
                {
                    newOnChange = onChange;
                    global::System.ComponentModel.PropertyChangedEventHandler result = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(newOnChange, value);
                    onChange = global::System.Threading.Interlocked.CompareExchange(ref _onChange, result, newOnChange);
                } while (!object.ReferenceEquals(onChange, newOnChange));
            }
        }

        /// <summary>
        /// Notifies subscribers that a property has changed. Tracks itself to the root element
        /// </summary>
        /// <param name="propertyName">The changed property's name.</param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A handler that throws is logged to Trace instead of being propagated, so a failing
            // subscriber does not break the caller that changed the property. By normal multicast
            // invocation rules, handlers after the throwing one in the list are not called for
            // that change.
            try
            {
                // If there are no subscribers, the local event is skipped, but the tree
                // notification below still runs.
                if (_onChange != null)
                {
                    _onChange(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception e)
            {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // This call sits outside the try block, so it runs whether or not local handlers exist
            // or threw. Any exception from NotifyListener reaches the caller. A new
            // PropertyChangedEventArgs is built here instead of reusing the one above, because
            // that one exists only when there are subscribers.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion INotify

        #region AccessControl

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        #endregion AccessControl

        #region Sub-Elements

            #region Collections
        /// <summary>
        /// Backing fields for the repeated child elements. Their declaration order matches the
        /// order in which Serialize writes them. All hold polozkaCiselnikaType except _nrrodn,
        /// which holds nrrodnType.
        /// </summary>
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rteh;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rindduvod;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rindmet;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rscindikace;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _ranalgezie;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rporod;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rlekyteh;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rleky;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rasist;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType> _nrrodn;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rporaneni;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rdoprovod;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rsest;
        protected global::System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType> _rlecsest;

            #endregion Collections
        #endregion Sub-Elements

        #region Attributes
        /// <summary>
        /// Backing fields for the XML attributes. Numeric values use Nullable&lt;BigInteger&gt;, so
        /// there is no fixed integer range, and an unset value (null) stays distinct from zero.
        /// Text values are plain strings, and dates use Nullable&lt;Date&gt;.
        /// </summary>
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rcispor;
        protected string _rrcm;
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _rdatnarm;
        protected string _rprij;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rvzdel;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rstav;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _robecm;
        protected string _rstaobc;
        protected string _rpobytcr;
        protected string _rzemepobyt;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rcelpor;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rvagterm;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rvagpred;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rscterm;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rscpred;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rcelteh;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rmrtve;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rcnu;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rpnu;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rsponpot1;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rsponpot2;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rupt1;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rupt2;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rmimo;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rnikotin;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rdrogy;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rprvnidiag;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rvyska;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rhmotnostz;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rhmotnostk;
        protected string _rscreen14;
        protected string _rscreen1822;
        protected string _rscreen3032;
        protected string _rscreenkombin;
        protected string _rscreenmorf;
        protected string _rscreenrust;
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _rdatumplodvody;
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _rdatumchorklku;
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _rdatumkrevplod;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rscreengbs;
        protected string _rlektehjiny;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rgravid;
        protected string _rkompteh;
        protected string _rodtok;
        protected string _rdatdoba1;
        protected string _rdatdoba2;
        protected string _rdatpor;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rmisto;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rdelka1;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rdelka2;
        protected string _rvicecetne;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rcetnosttyp;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rnitrodelumrti;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rgesta;
        protected string _rgestadny;
        protected string _rindukce;
        protected string _rindukcejinyduvod;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _ranes;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rsc;
        protected string _rkomppor;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rkrevztrata;
        protected string _rdatuk;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rduvuk;
        protected string _rsestkomp;
        protected string _jmeno;
        protected string _prijmeni;
        protected global::System.Nullable<global::System.Numerics.BigInteger> _rinvdiag;
        #endregion Attributes

        #region Parent Accessor

        private object _parent;

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _parentType;

        #endregion Parent Accessor


        /// <summary>
        /// Serializes the content of this instance using the specified XML writer. Serializes attributes and sub-elements, does not write an element encapsulation node.
        /// </summary>
        /// <param name="xw">XML writer to which serializes</param>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            // All attributes are written before any child element. XmlWriter accepts attributes on
            // the current element only until content is written to it, so moving a collection loop
            // above this block would make these writes fail. Numeric and date values go through
            // XmlConvertAtomic.ToString, and the empty namespace argument writes the attributes
            // unqualified.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rcispor), "rcispor", "");
            // String-typed attributes are passed through as they are, with no conversion.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rrcm, "rrcm", "");
            // Date values take the same XmlConvertAtomic.ToString route as the BigInteger ones,
            // which produces their text form.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdatnarm), "rdatnarm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rprij, "rprij", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rvzdel), "rvzdel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rstav), "rstav", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(robecm), "robecm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rstaobc, "rstaobc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rpobytcr, "rpobytcr", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rzemepobyt, "rzemepobyt", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rcelpor), "rcelpor", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rvagterm), "rvagterm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rvagpred), "rvagpred", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rscterm), "rscterm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rscpred), "rscpred", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rcelteh), "rcelteh", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rmrtve), "rmrtve", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rcnu), "rcnu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rpnu), "rpnu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rsponpot1), "rsponpot1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rsponpot2), "rsponpot2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rupt1), "rupt1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rupt2), "rupt2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rmimo), "rmimo", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rnikotin), "rnikotin", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdrogy), "rdrogy", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rprvnidiag), "rprvnidiag", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rvyska), "rvyska", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rhmotnostz), "rhmotnostz", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rhmotnostk), "rhmotnostk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rscreen14, "rscreen14", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rscreen1822, "rscreen1822", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rscreen3032, "rscreen3032", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rscreenkombin, "rscreenkombin", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rscreenmorf, "rscreenmorf", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rscreenrust, "rscreenrust", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdatumplodvody), "rdatumplodvody", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdatumchorklku), "rdatumchorklku", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdatumkrevplod), "rdatumkrevplod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rscreengbs), "rscreengbs", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rlektehjiny, "rlektehjiny", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rgravid), "rgravid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rkompteh, "rkompteh", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rodtok, "rodtok", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rdatdoba1, "rdatdoba1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rdatdoba2, "rdatdoba2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rdatpor, "rdatpor", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rmisto), "rmisto", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdelka1), "rdelka1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rdelka2), "rdelka2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rvicecetne, "rvicecetne", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rcetnosttyp), "rcetnosttyp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rnitrodelumrti), "rnitrodelumrti", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rgesta), "rgesta", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rgestadny, "rgestadny", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rindukce, "rindukce", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rindukcejinyduvod, "rindukcejinyduvod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ranes), "ranes", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rsc), "rsc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rkomppor, "rkomppor", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rkrevztrata), "rkrevztrata", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rdatuk, "rdatuk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rduvuk), "rduvuk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rsestkomp, "rsestkomp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, jmeno, "jmeno", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, prijmeni, "prijmeni", "");
            // This is the last attribute. Any new attribute has to be added inside this block,
            // before the first collection loop below, for the reason given at the top of the
            // block.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(rinvdiag), "rinvdiag", "");

            // The null check covers instances built with nrrodType(false). An empty list writes
            // nothing, and each item becomes its own rteh element in list order. For example, a
            // list of three items yields three consecutive rteh elements, each holding that item's
            // serialized content.
            if (rteh != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rteh)
                {
                    // This assignment compiles only because polozkaCiselnikaType implements
                    // INativeSerializable. WriteSerializableElement works against that interface,
                    // not the concrete type.
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    // The element name and namespace are given here, so the child type's own name
                    // does not decide the tag. Every collection in this method uses the same
                    // namespace string.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rteh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rindduvod != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rindduvod)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rindduvod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rindmet != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rindmet)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rindmet", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rscindikace != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rscindikace)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rscindikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (ranalgezie != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in ranalgezie)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "ranalgezie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rporod != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rporod)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rporod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rlekyteh != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rlekyteh)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rlekyteh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rleky != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rleky)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rleky", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rasist != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rasist)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rasist", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            // nrrodn is the only collection whose items are nrrodnType rather than
            // polozkaCiselnikaType. It is still written the same way, through INativeSerializable,
            // under the element name nrrodn.
            if (nrrodn != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType __element in nrrodn)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "nrrodn", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rporaneni != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rporaneni)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rporaneni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rdoprovod != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rdoprovod)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rdoprovod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            if (rsest != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rsest)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rsest", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
            // This is the last collection block. The order of these blocks is the order of the
            // child elements in the output, so reordering or inserting a block changes the
            // document's element sequence.
            if (rlecsest != null)
            {
                
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.polozkaCiselnikaType __element in rlecsest)
                {
                    obvaRel.Util.INativeSerializable __nativeElement = __element;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __nativeElement, "rlecsest", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
                }
            }
        }

        /// <summary>
        /// Serializes this instance using the specified XML writer. Encapsulates serialized content into a current element node.
        /// </summary>
        /// <param name="xw">XML writer to which serializes</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The wrapper element is always named nrrodType in the ds_idu_nrrod namespace.
            // Serialize then writes the attributes onto this element, which works because no
            // content has been written to it yet.
            xw.WriteStartElement("nrrodType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
            // Serialize writes no enclosing element of its own. A caller that needs a different
            // element name can start that element itself and call Serialize directly instead of
            // this method.
            Serialize(xw);
            // This closes the nrrodType element opened above. Serialize must complete between the
            // start and end calls so that all attributes and child elements land inside it.
            xw.WriteEndElement();
        }
    }
}
