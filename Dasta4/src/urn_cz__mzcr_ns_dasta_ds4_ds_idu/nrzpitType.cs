/*
 * Holds one record of this schema type as a mutable object: a long run of protected fields, mostly
 * strings, with nullable dates and nullable big integers for the rest. Construction can run
 * InitDefaults, which is empty here but virtual, so a derived type can seed starting values.
 * Change notices go through NotifyPropertyChanged. It first raises the standard PropertyChanged
 * event, then passes the same property name to TreeExtensions.NotifyListener, so direct
 * subscribers and the tree-level listener hear of every change it reports.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    
    
    /// <summary>
    ///nrz:nrzpit – list o prohlídce zemřelého - pitva
    ///Popis datového rozhraní a kontrolní vazby k LPZ – pitva.
    ///XSD source: C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd
    /// </summary>
    public partial class nrzpitType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzpitType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        ///XDM Initialize default values if any are specified.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Always runs InitDefaults. Because that method is virtual, a derived override runs before
        /// the derived class's own constructor body, so the override must not depend on fields that
        /// body sets.
        /// </summary>
        public nrzpitType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// With false, InitDefaults is skipped and every field keeps its language default. For
        /// example, new nrzpitType(false) leaves _zpitva as null and _zpp1apoc with HasValue false.
        /// With true, this behaves like the parameterless constructor.
        /// </summary>
        public nrzpitType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Private, unlike the protected data fields below, so a derived type cannot read or
        /// replace it directly.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Same type as _AccessControl and kept beside it; it is likewise private.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        #region Attributes
        #endregion
        #region Members
        
        /// <summary>
        /// Each protected field stores one value, and null means the value is absent. A derived
        /// type that writes these fields directly raises no event, because notification only
        /// happens when NotifyPropertyChanged is called.
        /// </summary>
        protected string _zpitva;
        
        protected string _zpnahrad;
        
        protected string _zpntxt;
        
        protected string _zpsdel;
        
        /// <summary>
        /// Nullable, so an unset date is told apart from any real date by HasValue rather than by a
        /// sentinel value.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _zpitdaum;
        
        protected string _zpitcasum;
        
        protected string _zpitodhad;
        
        /// <summary>
        /// From here the fields repeat one shape for slots 1 to 8: a txt and a kod string, then poc
        /// and jed numbers. The same shape recurs for the letters a, b, c, d and v, giving 5 × 8 ×
        /// 4 = 160 fields. Slot n in one group matches slot n in another only by name; no code here
        /// ties them together.
        /// </summary>
        protected string _zpp1atxt;
        
        protected string _zpp2atxt;
        
        protected string _zpp3atxt;
        
        protected string _zpp4atxt;
        
        protected string _zpp5atxt;
        
        protected string _zpp6atxt;
        
        protected string _zpp7atxt;
        
        protected string _zpp8atxt;
        
        protected string _zpp1akod;
        
        protected string _zpp2akod;
        
        protected string _zpp3akod;
        
        protected string _zpp4akod;
        
        protected string _zpp5akod;
        
        protected string _zpp6akod;
        
        protected string _zpp7akod;
        
        protected string _zpp8akod;
        
        /// <summary>
        /// BigInteger has no fixed range, so a large parsed number cannot overflow when stored
        /// here. The Nullable wrapper keeps "not given" apart from zero.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _zpp1apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8apoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7ajed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8ajed;
        
        protected string _zpp1btxt;
        
        protected string _zpp2btxt;
        
        protected string _zpp3btxt;
        
        protected string _zpp4btxt;
        
        protected string _zpp5btxt;
        
        protected string _zpp6btxt;
        
        protected string _zpp7btxt;
        
        protected string _zpp8btxt;
        
        protected string _zpp1bkod;
        
        protected string _zpp2bkod;
        
        protected string _zpp3bkod;
        
        protected string _zpp4bkod;
        
        protected string _zpp5bkod;
        
        protected string _zpp6bkod;
        
        protected string _zpp7bkod;
        
        protected string _zpp8bkod;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8bpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7bjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8bjed;
        
        protected string _zpp1ctxt;
        
        protected string _zpp2ctxt;
        
        protected string _zpp3ctxt;
        
        protected string _zpp4ctxt;
        
        protected string _zpp5ctxt;
        
        protected string _zpp6ctxt;
        
        protected string _zpp7ctxt;
        
        protected string _zpp8ctxt;
        
        protected string _zpp1ckod;
        
        protected string _zpp2ckod;
        
        protected string _zpp3ckod;
        
        protected string _zpp4ckod;
        
        protected string _zpp5ckod;
        
        protected string _zpp6ckod;
        
        protected string _zpp7ckod;
        
        protected string _zpp8ckod;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8cpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7cjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8cjed;
        
        protected string _zpp1dtxt;
        
        protected string _zpp2dtxt;
        
        protected string _zpp3dtxt;
        
        protected string _zpp4dtxt;
        
        protected string _zpp5dtxt;
        
        protected string _zpp6dtxt;
        
        protected string _zpp7dtxt;
        
        protected string _zpp8dtxt;
        
        protected string _zpp1dkod;
        
        protected string _zpp2dkod;
        
        protected string _zpp3dkod;
        
        protected string _zpp4dkod;
        
        protected string _zpp5dkod;
        
        protected string _zpp6dkod;
        
        protected string _zpp7dkod;
        
        protected string _zpp8dkod;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8dpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7djed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8djed;
        
        protected string _zpp1vtxt;
        
        protected string _zpp2vtxt;
        
        protected string _zpp3vtxt;
        
        protected string _zpp4vtxt;
        
        protected string _zpp5vtxt;
        
        protected string _zpp6vtxt;
        
        protected string _zpp7vtxt;
        
        protected string _zpp8vtxt;
        
        protected string _zpp1vkod;
        
        protected string _zpp2vkod;
        
        protected string _zpp3vkod;
        
        protected string _zpp4vkod;
        
        protected string _zpp5vkod;
        
        protected string _zpp6vkod;
        
        protected string _zpp7vkod;
        
        protected string _zpp8vkod;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8vpoc;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp1vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp2vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp3vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp4vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp5vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp6vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp7vjed;
        
        protected System.Nullable<System.Numerics.BigInteger> _zpp8vjed;
        
        /// <summary>
        /// After the grouped slots come single fields with no numbered siblings, each again null
        /// when not set.
        /// </summary>
        protected string _zpdrogy;
        
        protected string _zptypumr;
        
        protected string _zpvprtxt;
        
        protected string _zpvprakt;
        
        protected string _zpvprmis;
        
        /// <summary>
        /// A second nullable Date. Like _zpitdaum, it is null rather than a default date when the
        /// value is missing.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _zpvprdat;
        
        protected string _zpvprdg;
        
        protected string _zpitnaz;
        
        protected string _zpitjm;
        
        protected string _zpitprij;
        
        protected string _zpittel;
        
        protected string _zpitic;
        
        protected string _zpitpc;
        
        protected string _zpitod;
        
        /// <summary>
        /// The last nullable Date in the class, stored next to the string fields _zcaspit and
        /// _zmispit.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _zdapitva;
        
        protected string _zcaspit;
        
        protected string _zmispit;
        #endregion
        #region Events
        
        /// <summary>
        /// Standard INotifyPropertyChanged event. Handlers receive this instance as the sender and
        /// the property name passed to NotifyPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when the argument is
        /// left out. Called from a property setter, it therefore reports that property without a
        /// hand-written string. If a caller passes no name and is not a member, the empty string is
        /// sent.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // The handler list is copied into a local first, so an unsubscribe on another
                // thread between the null check and the call cannot turn the call into a null
                // dereference.
                var tmp = this.PropertyChanged;
                // A multicast delegate runs its handlers in order. If one throws, the handlers
                // after it are not called for this change.
                if (tmp != null) tmp(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                // A handler's exception is written to Trace and swallowed, so the caller that
                // changed the value does not fail. Execution also continues to the listener call
                // below.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Outside the try, so this call runs whether or not an event handler threw, and any
            // exception it throws reaches the caller. It gets its own new event-args object
            // carrying the same property name.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
