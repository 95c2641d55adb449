/*
 * Holds one record as protected backing fields: strings, nullable dates and nullable unbounded
 * integers, where null means the value is absent rather than zero or empty. The parameterless
 * constructor runs InitDefaults, and the bool overload lets a caller skip it. InitDefaults is
 * empty here and virtual, so a subclass decides what the defaults are. Change notification goes
 * through NotifyPropertyChanged, which raises PropertyChanged and then hands the same event args
 * to NotifyListener. Most fields are one value each, but the _zp fields form five lettered groups
 * (a, b, c, d, v), each with eight numbered slots.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Runtime.Serialization;
    using System.Numerics;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;

    
    public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Because InitDefaults is virtual and called here, an override runs before the body of any
        /// derived constructor, so it must not depend on fields that the derived constructor sets.
        /// </summary>
        public nrzzType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves every field at its CLR default (null for all fields declared
        /// below). Passing true behaves like the parameterless constructor.
        /// </summary>
        public nrzzType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// The body is empty, so calling it from either constructor changes nothing unless a
        /// subclass overrides it.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        //<PropertyChangedImpl>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Parametr <paramref name="propertyName"/> je předán automaticky.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // When called with no argument from inside a property setter, the compiler supplies
            // that property's name, so a setter for a property X produces args named "X". If there
            // are no subscribers, the event is null and the call is skipped. An exception from a
            // subscriber is caught so that it cannot escape the setter. Subscribers after the one
            // that threw are not invoked, because multicast delegate invocation stops at the first
            // exception.
            try {
                if (this.PropertyChanged != null) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                // The exception is only written to trace output and not rethrown, so the caller
                // sees no failure.
                Trace.WriteLine(e.ToString());
            }
            // This runs after the try block whether or not a subscriber threw. It receives a new
            // args object carrying the same property name.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        //</PropertyChangedImpl>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// This field is paired with _AccessControl and has the same type. Both are private, so
        /// unlike the protected fields below, subclasses cannot reach them directly.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// This is the only field here whose type is a generated record type rather than a scalar.
        /// It stays null until something assigns it, because InitDefaults sets nothing.
        /// </summary>
        protected nrzpitType _nrzpit;
        
        /// <summary>
        /// This and the next two _vyznam_ fields are plain strings. Null marks them as unset, and
        /// an empty string is a distinct value.
        /// </summary>
        protected string _vyznam_totoznost;
        
        protected string _vyznam_prohlidka;
        
        protected string _vyznam_pitva;
        
        protected string _jbi;
        
        protected string _zzdrpoj;
        
        protected string _zcispoj;
        
        protected string _zmrtvnar;
        
        protected string _ztotoz;
        
        protected string _zjmeno;
        
        protected string _zprijm;
        
        protected string _zrodprjm;
        
        /// <summary>
        /// Nullable&lt;Date&gt; keeps "no date" (null) separate from any real Date value, so
        /// callers must check HasValue before reading Value.
        /// </summary>
        protected Nullable<Date> _zdanar;
        
        /// <summary>
        /// BigInteger has no fixed range, so a stored count cannot overflow. Null separates a
        /// missing value from zero.
        /// </summary>
        protected Nullable<BigInteger> _zstari;
        
        protected string _zrodcis;
        
        protected string _zpohlav;
        
        protected Nullable<BigInteger> _zobcan;
        
        protected string _zjineobc;
        
        protected Nullable<Date> _zdaum;
        
        protected string _zcasum;
        
        protected string _zodhad;
        
        protected string _zmumob;
        
        protected string _zmumcp;
        
        protected string _zmumokr;
        
        protected string _zmumcob;
        
        protected string _zmumst;
        
        /// <summary>
        /// This field is a nullable integer even though most of its neighbours are strings. Code
        /// that reads it must handle null rather than an empty string.
        /// </summary>
        protected Nullable<BigInteger> _znalez;
        
        protected string _zmnarob;
        
        protected string _zmnarokr;
        
        protected string _zmnarst;
        
        protected string _zmbydul;
        
        protected string _zmbydcp;
        
        protected string _zmbydob;
        
        protected string _zmbydokr;
        
        protected string _zmbydst;
        
        protected string _zvzdel;
        
        protected string _zrodstav;
        
        protected string _zjmpart;
        
        protected Nullable<Date> _znarpart;
        
        protected string _znahrady;
        
        protected string _znahrtxt;
        
        protected string _znavrh;
        
        protected string _znavrhp;
        
        protected string _zumrkde;
        
        protected string _zumrktxt;
        
        protected Nullable<Date> _zdnarmat;
        
        protected string _ztehot;
        
        protected string _zporod;
        
        protected string _zsesti;
        
        protected string _zumrmat;
        
        protected Nullable<BigInteger> _zdelteh;
        
        protected Nullable<Date> _zdaukteh;
        
        protected Nullable<BigInteger> _zzpukteh;
        
        protected string _zmukteh;
        
        protected string _zmutehic;
        
        protected string _zmutehpc;
        
        protected string _zmutehod;
        
        protected string _zprohnaz;
        
        protected string _zprohjm;
        
        protected string _zprohpr;
        
        protected string _zprohtel;
        
        protected string _zprohic;
        
        protected string _zprohpc;
        
        protected string _zprohod;
        
        protected string _zmisproh;
        
        protected Nullable<Date> _zdatproh;
        
        protected string _zcasproh;
        
        /// <summary>
        /// This starts group "a" of five groups with the same layout (a, b, c, d, v). Each group
        /// has eight txt strings, eight kod strings, eight poc integers and eight jed integers,
        /// numbered 1 to 8. Slot n of a group spans four fields; for example, slot 3 of group a is
        /// _zp3atxt, _zp3akod, _zp3apoc and _zp3ajed. Any slot can be partly filled, because every
        /// field is independently nullable.
        /// </summary>
        protected string _zp1atxt;
        
        protected string _zp2atxt;
        
        protected string _zp3atxt;
        
        protected string _zp4atxt;
        
        protected string _zp5atxt;
        
        protected string _zp6atxt;
        
        protected string _zp7atxt;
        
        protected string _zp8atxt;
        
        /// <summary>
        /// The kod fields are strings, not numbers, so a value such as "007" keeps its leading
        /// zeros exactly as given.
        /// </summary>
        protected string _zp1akod;
        
        protected string _zp2akod;
        
        protected string _zp3akod;
        
        protected string _zp4akod;
        
        protected string _zp5akod;
        
        protected string _zp6akod;
        
        protected string _zp7akod;
        
        protected string _zp8akod;
        
        /// <summary>
        /// The poc fields are nullable BigInteger, so slot n can hold a count with no upper limit
        /// or be left null.
        /// </summary>
        protected Nullable<BigInteger> _zp1apoc;
        
        protected Nullable<BigInteger> _zp2apoc;
        
        protected Nullable<BigInteger> _zp3apoc;
        
        protected Nullable<BigInteger> _zp4apoc;
        
        protected Nullable<BigInteger> _zp5apoc;
        
        protected Nullable<BigInteger> _zp6apoc;
        
        protected Nullable<BigInteger> _zp7apoc;
        
        protected Nullable<BigInteger> _zp8apoc;
        
        /// <summary>
        /// The jed fields complete each slot of group a. Like poc, they are nullable BigInteger,
        /// and null here is independent of whether the slot's poc is set.
        /// </summary>
        protected Nullable<BigInteger> _zp1ajed;
        
        protected Nullable<BigInteger> _zp2ajed;
        
        protected Nullable<BigInteger> _zp3ajed;
        
        protected Nullable<BigInteger> _zp4ajed;
        
        protected Nullable<BigInteger> _zp5ajed;
        
        protected Nullable<BigInteger> _zp6ajed;
        
        protected Nullable<BigInteger> _zp7ajed;
        
        protected Nullable<BigInteger> _zp8ajed;
        
        /// <summary>
        /// Group b repeats group a's layout: txt strings for slots 1 to 8, followed by kod, poc and
        /// jed.
        /// </summary>
        protected string _zp1btxt;
        
        protected string _zp2btxt;
        
        protected string _zp3btxt;
        
        protected string _zp4btxt;
        
        protected string _zp5btxt;
        
        protected string _zp6btxt;
        
        protected string _zp7btxt;
        
        protected string _zp8btxt;
        
        protected string _zp1bkod;
        
        protected string _zp2bkod;
        
        protected string _zp3bkod;
        
        protected string _zp4bkod;
        
        protected string _zp5bkod;
        
        protected string _zp6bkod;
        
        protected string _zp7bkod;
        
        protected string _zp8bkod;
        
        protected Nullable<BigInteger> _zp1bpoc;
        
        protected Nullable<BigInteger> _zp2bpoc;
        
        protected Nullable<BigInteger> _zp3bpoc;
        
        protected Nullable<BigInteger> _zp4bpoc;
        
        protected Nullable<BigInteger> _zp5bpoc;
        
        protected Nullable<BigInteger> _zp6bpoc;
        
        protected Nullable<BigInteger> _zp7bpoc;
        
        protected Nullable<BigInteger> _zp8bpoc;
        
        protected Nullable<BigInteger> _zp1bjed;
        
        protected Nullable<BigInteger> _zp2bjed;
        
        protected Nullable<BigInteger> _zp3bjed;
        
        protected Nullable<BigInteger> _zp4bjed;
        
        protected Nullable<BigInteger> _zp5bjed;
        
        protected Nullable<BigInteger> _zp6bjed;
        
        protected Nullable<BigInteger> _zp7bjed;
        
        protected Nullable<BigInteger> _zp8bjed;
        
        /// <summary>
        /// Group c uses the same four-field, eight-slot layout as groups a and b.
        /// </summary>
        protected string _zp1ctxt;
        
        protected string _zp2ctxt;
        
        protected string _zp3ctxt;
        
        protected string _zp4ctxt;
        
        protected string _zp5ctxt;
        
        protected string _zp6ctxt;
        
        protected string _zp7ctxt;
        
        protected string _zp8ctxt;
        
        protected string _zp1ckod;
        
        protected string _zp2ckod;
        
        protected string _zp3ckod;
        
        protected string _zp4ckod;
        
        protected string _zp5ckod;
        
        protected string _zp6ckod;
        
        protected string _zp7ckod;
        
        protected string _zp8ckod;
        
        protected Nullable<BigInteger> _zp1cpoc;
        
        protected Nullable<BigInteger> _zp2cpoc;
        
        protected Nullable<BigInteger> _zp3cpoc;
        
        protected Nullable<BigInteger> _zp4cpoc;
        
        protected Nullable<BigInteger> _zp5cpoc;
        
        protected Nullable<BigInteger> _zp6cpoc;
        
        protected Nullable<BigInteger> _zp7cpoc;
        
        protected Nullable<BigInteger> _zp8cpoc;
        
        protected Nullable<BigInteger> _zp1cjed;
        
        protected Nullable<BigInteger> _zp2cjed;
        
        protected Nullable<BigInteger> _zp3cjed;
        
        protected Nullable<BigInteger> _zp4cjed;
        
        protected Nullable<BigInteger> _zp5cjed;
        
        protected Nullable<BigInteger> _zp6cjed;
        
        protected Nullable<BigInteger> _zp7cjed;
        
        protected Nullable<BigInteger> _zp8cjed;
        
        /// <summary>
        /// Group d uses the same layout.
        /// </summary>
        protected string _zp1dtxt;
        
        protected string _zp2dtxt;
        
        protected string _zp3dtxt;
        
        protected string _zp4dtxt;
        
        protected string _zp5dtxt;
        
        protected string _zp6dtxt;
        
        protected string _zp7dtxt;
        
        protected string _zp8dtxt;
        
        protected string _zp1dkod;
        
        protected string _zp2dkod;
        
        protected string _zp3dkod;
        
        protected string _zp4dkod;
        
        protected string _zp5dkod;
        
        protected string _zp6dkod;
        
        protected string _zp7dkod;
        
        protected string _zp8dkod;
        
        protected Nullable<BigInteger> _zp1dpoc;
        
        protected Nullable<BigInteger> _zp2dpoc;
        
        protected Nullable<BigInteger> _zp3dpoc;
        
        protected Nullable<BigInteger> _zp4dpoc;
        
        protected Nullable<BigInteger> _zp5dpoc;
        
        protected Nullable<BigInteger> _zp6dpoc;
        
        protected Nullable<BigInteger> _zp7dpoc;
        
        protected Nullable<BigInteger> _zp8dpoc;
        
        protected Nullable<BigInteger> _zp1djed;
        
        protected Nullable<BigInteger> _zp2djed;
        
        protected Nullable<BigInteger> _zp3djed;
        
        protected Nullable<BigInteger> _zp4djed;
        
        protected Nullable<BigInteger> _zp5djed;
        
        protected Nullable<BigInteger> _zp6djed;
        
        protected Nullable<BigInteger> _zp7djed;
        
        protected Nullable<BigInteger> _zp8djed;
        
        /// <summary>
        /// Group v is the last of the five groups and uses the same layout. Its slot 8 ends at
        /// _zp8vjed.
        /// </summary>
        protected string _zp1vtxt;
        
        protected string _zp2vtxt;
        
        protected string _zp3vtxt;
        
        protected string _zp4vtxt;
        
        protected string _zp5vtxt;
        
        protected string _zp6vtxt;
        
        protected string _zp7vtxt;
        
        protected string _zp8vtxt;
        
        protected string _zp1vkod;
        
        protected string _zp2vkod;
        
        protected string _zp3vkod;
        
        protected string _zp4vkod;
        
        protected string _zp5vkod;
        
        protected string _zp6vkod;
        
        protected string _zp7vkod;
        
        protected string _zp8vkod;
        
        protected Nullable<BigInteger> _zp1vpoc;
        
        protected Nullable<BigInteger> _zp2vpoc;
        
        protected Nullable<BigInteger> _zp3vpoc;
        
        protected Nullable<BigInteger> _zp4vpoc;
        
        protected Nullable<BigInteger> _zp5vpoc;
        
        protected Nullable<BigInteger> _zp6vpoc;
        
        protected Nullable<BigInteger> _zp7vpoc;
        
        protected Nullable<BigInteger> _zp8vpoc;
        
        protected Nullable<BigInteger> _zp1vjed;
        
        protected Nullable<BigInteger> _zp2vjed;
        
        protected Nullable<BigInteger> _zp3vjed;
        
        protected Nullable<BigInteger> _zp4vjed;
        
        protected Nullable<BigInteger> _zp5vjed;
        
        protected Nullable<BigInteger> _zp6vjed;
        
        protected Nullable<BigInteger> _zp7vjed;
        
        protected Nullable<BigInteger> _zp8vjed;
        
        /// <summary>
        /// The grouped _zp fields end here. The remaining fields are single standalone values
        /// again.
        /// </summary>
        protected string _zdrogy;
        
        protected string _ztypumr;
        
        protected string _zvptxt;
        
        protected string _zvpakt;
        
        protected string _zvpmist;
        
        /// <summary>
        /// _zvpdat is the only Date among the _zv fields. The others are strings.
        /// </summary>
        protected Nullable<Date> _zvpdat;
        
        protected string _zvpdg;
        
        /// <summary>
        /// This field is private and typed BlockType, and it starts null. No constructor or
        /// InitDefaults here assigns it.
        /// </summary>
        private BlockType block;
        
        /// <summary>
        /// Declared as object, this field can hold any reference or a boxed value type, so readers
        /// must cast it before use. It is private and starts null.
        /// </summary>
        private object xor;
    }
}
