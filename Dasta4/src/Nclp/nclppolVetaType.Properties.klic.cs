/*
 * Holds one record as settable properties that map to XML attributes or data members, and works
 * out the difference between two such records. Each setter stores a new value and calls
 * NotifyPropertyChanged only when the value differs from the stored one. Some setters also raise a
 * second name ending in "_RefResolver". GetActions treats this instance as the old state and a
 * second instance as the new state, and adds one update per property that differs, in a fixed
 * order. When no new state is given, it records a create action and then diffs a blank instance
 * against this one.
 */
namespace Dasta4.Nclp {
	
	
	/// <summary>
	/// Class nclppolVetaType.
	/// </summary>
	public partial class nclppolVetaType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nclppolVetaType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// nclppolVetaType.klic Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
		[global::obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="nclppolVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(5)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
		public string klic {
			// Returns the stored value as it is. Nothing here fills in a default, so a record
			// whose klic was never set reads as whatever the backing value holds.
			get {
				return this._klic;
			}
			// The guard uses string equality, so assigning an equal string, even a different
			// instance, stores nothing and raises nothing. Only a real change reaches the
			// assignment and the notification. The attributes declare klic required with a length
			// of 1 to 5, but this setter does not check that: a null or six-character value is
			// stored unchanged.
			set {
				if ((value != this._klic)) {
					this._klic = value;
					// The notification is raised after the assignment, so a handler that reads
					// klic in response already sees the new value.
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.kodskp Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="kodskp")]
		[global::obvaRel.Util.FieldAttribute(Label="kodskp", MinLength=1, MaxLength=26, Optional=true, NodeUri="nclppolVetaType:kodskp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(26)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="kodskp")]
		public string kodskp {
			// Plain read of the stored kodskp value, with no fallback or conversion.
			get {
				return this._kodskp;
			}
			// Same compare-then-notify rule as klic. The attributes declare kodskp optional with 1
			// to 26 characters, but the setter accepts any string, including null or an empty
			// string.
			set {
				if ((value != this._kodskp)) {
					this._kodskp = value;
					this.NotifyPropertyChanged("kodskp");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.klicsyst Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="klicsyst")]
		[global::obvaRel.Util.FieldAttribute(Label="klicsyst", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclppolVetaType:klicsyst", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="klicsyst")]
		public string klicsyst {
			// Plain read of the stored klicsyst value.
			get {
				return this._klicsyst;
			}
			// Unlike kodskp, a change here raises two names: "klicsyst" and then
			// "klicsyst_RefResolver". A listener bound only to the second name still learns when
			// the key changes. Assigning an equal value raises neither.
			set {
				if ((value != this._klicsyst)) {
					this._klicsyst = value;
					this.NotifyPropertyChanged("klicsyst");
					// This sits inside the same guard as the first notification, so it fires only
					// on a real change and always after "klicsyst". Removing it would leave
					// listeners of the _RefResolver name without any signal when the key is
					// replaced.
					this.NotifyPropertyChanged("klicsyst_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.kodsyst Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="kodsyst")]
		[global::obvaRel.Util.FieldAttribute(Label="kodsyst", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:kodsyst", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="kodsyst")]
		public string kodsyst {
			// Plain read of the stored kodsyst value.
			get {
				return this._kodsyst;
			}
			// Optional, with 1 to 8 characters declared in the attributes. Only the inequality
			// guard runs before storing, and only the single name "kodsyst" is raised.
			set {
				if ((value != this._kodsyst)) {
					this._kodsyst = value;
					this.NotifyPropertyChanged("kodsyst");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.nsyst Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="nsyst")]
		[global::obvaRel.Util.FieldAttribute(Label="nsyst", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclppolVetaType:nsyst", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(32)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nsyst")]
		public string nsyst {
			// Plain read of the stored nsyst value.
			get {
				return this._nsyst;
			}
			// Optional, with up to 32 characters declared but not enforced here. An empty string
			// over null counts as a change, so it is stored and "nsyst" is raised.
			set {
				if ((value != this._nsyst)) {
					this._nsyst = value;
					this.NotifyPropertyChanged("nsyst");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.indsps Field.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="indsps", Optional=true, NodeUri="nclppolVetaType:indsps", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="indsps")]
		public System.Nullable<global::System.Numerics.BigInteger> indsps {
			// Returns a nullable BigInteger, so callers must handle the no-value case before using
			// the number.
			get {
				return this._indsps;
			}
			// Unlike the string properties, indsps carries no XmlAttribute attribute, only the
			// field and data-member attributes. The guard uses the lifted nullable operator: null
			// against null is equal and raises nothing, while 0 against null differs, so setting 0
			// on an unset value stores it and notifies. Two BigIntegers of equal value, for
			// example 5 and 5, compare equal.
			set {
				if ((value != this._indsps)) {
					this._indsps = value;
					this.NotifyPropertyChanged("indsps");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.klickomp Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="klickomp")]
		[global::obvaRel.Util.FieldAttribute(Label="klickomp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclppolVetaType:klickomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="klickomp")]
		public string klickomp {
			// Plain read of the stored klickomp value.
			get {
				return this._klickomp;
			}
			// klickomp is declared required with 1 to 8 characters. Like klicsyst, a change raises
			// the property name and then its "_RefResolver" companion, both inside the same
			// inequality guard.
			set {
				if ((value != this._klickomp)) {
					this._klickomp = value;
					this.NotifyPropertyChanged("klickomp");
					// Raised second so that both names are announced only after the new key is
					// stored. An equal assignment skips both.
					this.NotifyPropertyChanged("klickomp_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.kodkomp Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="kodkomp")]
		[global::obvaRel.Util.FieldAttribute(Label="kodkomp", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:kodkomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="kodkomp")]
		public string kodkomp {
			// Plain read of the stored kodkomp value.
			get {
				return this._kodkomp;
			}
			// Optional, with 1 to 8 characters declared. It raises only "kodkomp", so changing it
			// does not signal any _RefResolver name.
			set {
				if ((value != this._kodkomp)) {
					this._kodkomp = value;
					this.NotifyPropertyChanged("kodkomp");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.nkomp Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="nkomp")]
		[global::obvaRel.Util.FieldAttribute(Label="nkomp", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclppolVetaType:nkomp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(55)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nkomp")]
		public string nkomp {
			// Plain read of the stored nkomp value.
			get {
				return this._nkomp;
			}
			// Optional, with up to 55 characters declared. The setter stores longer values as they
			// are, so any length check has to come from whatever reads the attributes.
			set {
				if ((value != this._nkomp)) {
					this._nkomp = value;
					this.NotifyPropertyChanged("nkomp");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.klicdrvl Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="klicdrvl")]
		[global::obvaRel.Util.FieldAttribute(Label="klicdrvl", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclppolVetaType:klicdrvl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="klicdrvl")]
		public string klicdrvl {
			// Plain read of the stored klicdrvl value.
			get {
				return this._klicdrvl;
			}
			// Required key with 1 to 8 characters declared. A change raises "klicdrvl" and
			// "klicdrvl_RefResolver" in that order, following the same pairing as klicsyst and
			// klickomp.
			set {
				if ((value != this._klicdrvl)) {
					this._klicdrvl = value;
					this.NotifyPropertyChanged("klicdrvl");
					this.NotifyPropertyChanged("klicdrvl_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.koddrvl Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="koddrvl")]
		[global::obvaRel.Util.FieldAttribute(Label="koddrvl", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:koddrvl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="koddrvl")]
		public string koddrvl {
			// Plain read of the stored koddrvl value.
			get {
				return this._koddrvl;
			}
			// Optional, with 1 to 8 characters declared. Single notification on a real change,
			// none on an equal assignment.
			set {
				if ((value != this._koddrvl)) {
					this._koddrvl = value;
					this.NotifyPropertyChanged("koddrvl");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.ndrvl Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ndrvl")]
		[global::obvaRel.Util.FieldAttribute(Label="ndrvl", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclppolVetaType:ndrvl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(32)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ndrvl")]
		public string ndrvl {
			// Plain read of the stored ndrvl value.
			get {
				return this._ndrvl;
			}
			// Optional, with up to 32 characters declared. Setting null over a non-null value is a
			// change and raises "ndrvl".
			set {
				if ((value != this._ndrvl)) {
					this._ndrvl = value;
					this.NotifyPropertyChanged("ndrvl");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.klicproc Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="klicproc")]
		[global::obvaRel.Util.FieldAttribute(Label="klicproc", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclppolVetaType:klicproc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="klicproc")]
		public string klicproc {
			// Plain read of the stored klicproc value.
			get {
				return this._klicproc;
			}
			// Required key with 1 to 8 characters declared. Each real change raises the key name
			// and its "_RefResolver" companion.
			set {
				if ((value != this._klicproc)) {
					this._klicproc = value;
					this.NotifyPropertyChanged("klicproc");
					this.NotifyPropertyChanged("klicproc_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.kodproc Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="kodproc")]
		[global::obvaRel.Util.FieldAttribute(Label="kodproc", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:kodproc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="kodproc")]
		public string kodproc {
			// Plain read of the stored kodproc value.
			get {
				return this._kodproc;
			}
			// Optional, with 1 to 8 characters declared. Only "kodproc" is raised.
			set {
				if ((value != this._kodproc)) {
					this._kodproc = value;
					this.NotifyPropertyChanged("kodproc");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.nproc Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="nproc")]
		[global::obvaRel.Util.FieldAttribute(Label="nproc", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclppolVetaType:nproc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(32)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nproc")]
		public string nproc {
			// Plain read of the stored nproc value.
			get {
				return this._nproc;
			}
			// Optional, with up to 32 characters declared but not checked here.
			set {
				if ((value != this._nproc)) {
					this._nproc = value;
					this.NotifyPropertyChanged("nproc");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.indspp Field.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="indspp", Optional=true, NodeUri="nclppolVetaType:indspp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="indspp")]
		public System.Nullable<global::System.Numerics.BigInteger> indspp {
			// Nullable BigInteger read; no value means the property is unset.
			get {
				return this._indspp;
			}
			// Like indsps, indspp has no XmlAttribute attribute. Its guard uses lifted nullable
			// equality, so null to 0 notifies and 7 to 7 does not.
			set {
				if ((value != this._indspp)) {
					this._indspp = value;
					this.NotifyPropertyChanged("indspp");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.klicjedn Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="klicjedn")]
		[global::obvaRel.Util.FieldAttribute(Label="klicjedn", MinLength=1, MaxLength=8, Optional=true, NodeUri="nclppolVetaType:klicjedn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(8)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="klicjedn")]
		public string klicjedn {
			// Plain read of the stored klicjedn value.
			get {
				return this._klicjedn;
			}
			// Although klicjedn is declared optional, a change still raises the "_RefResolver"
			// companion, so the pairing does not depend on the required flag. Clearing it to null
			// from a value raises both names.
			set {
				if ((value != this._klicjedn)) {
					this._klicjedn = value;
					this.NotifyPropertyChanged("klicjedn");
					this.NotifyPropertyChanged("klicjedn_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.njedn Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="njedn")]
		[global::obvaRel.Util.FieldAttribute(Label="njedn", MinLength=1, MaxLength=20, Optional=true, NodeUri="nclppolVetaType:njedn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(20)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="njedn")]
		public string njedn {
			// Plain read of the stored njedn value.
			get {
				return this._njedn;
			}
			// Optional, with up to 20 characters declared. Single notification on change.
			set {
				if ((value != this._njedn)) {
					this._njedn = value;
					this.NotifyPropertyChanged("njedn");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.nazev Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
		[global::obvaRel.Util.FieldAttribute(Label="nazev", MinLength=1, MaxLength=120, Optional=true, NodeUri="nclppolVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(120)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
		public string nazev {
			// Plain read of the stored nazev value.
			get {
				return this._nazev;
			}
			// Optional, with up to 120 characters declared, the widest limit among these strings.
			// The setter itself accepts any length.
			set {
				if ((value != this._nazev)) {
					this._nazev = value;
					this.NotifyPropertyChanged("nazev");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.typ Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
		[global::obvaRel.Util.FieldAttribute(Label="typ", Enumeration=new string[] {
				"N",
				"L"}, Required=true, Optional=false, NodeUri="nclppolVetaType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
		public string typ {
			// Plain read of the stored typ value.
			get {
				return this._typ;
			}
			// The attributes list "N" and "L" as the allowed values, but the setter compares and
			// stores any string. Assigning "X" over "N" stores "X" and raises "typ" and
			// "typ_RefResolver".
			set {
				if ((value != this._typ)) {
					this._typ = value;
					this.NotifyPropertyChanged("typ");
					this.NotifyPropertyChanged("typ_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// nclppolVetaType.gesce Field.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="gesce")]
		[global::obvaRel.Util.FieldAttribute(Label="gesce", MinLength=1, MaxLength=1, Optional=true, NodeUri="nclppolVetaType:gesce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="gesce")]
		public string gesce {
			// Plain read of the stored gesce value.
			get {
				return this._gesce;
			}
			// Declared optional with exactly one character allowed (MinLength and MaxLength both
			// 1). A change raises "gesce" and then "gesce_RefResolver".
			set {
				if ((value != this._gesce)) {
					this._gesce = value;
					this.NotifyPropertyChanged("gesce");
					this.NotifyPropertyChanged("gesce_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Returns the list of DocumentAction entries needed to turn this instance into newVersion.
		/// A null newVersion means "this is new" and produces a create action followed by updates.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, nclppolVetaType newVersion) {
			// A fresh list is built on each call and handed to the caller. If every compared
			// property is equal, the list comes back empty.
			global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> results = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			// The receiver is always the old side of the comparison; only the create branch below
			// replaces it.
			nclppolVetaType oldVersion = this;
			// Without new version - equivalent to create action
			if ((newVersion == null)) {
				// A blank instance made with the false constructor argument becomes the old side,
				// so every property of this instance that differs from that blank one becomes an
				// update.
				oldVersion = new nclppolVetaType(false);
				// Swapping roles makes this instance the new side, so the updates describe its
				// values rather than the blank's.
				newVersion = this;
				// The create action is added before any update, so a caller reading the list in
				// order sees the creation first.
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(results, this);
				// The nested call receives a non-null newVersion, so it takes the field-by-field
				// path and the recursion stops after one level. Its updates are appended after the
				// create action. For example, if only klic is "A1" here and the blank holds a
				// different value, the result is the create action followed by one klic update.
				results.AddRange(oldVersion.GetActions(ctx, newVersion));
				// Returning here keeps the field comparisons below from running a second time
				// against the original null newVersion.
				return results;
			}
			// klic
			if ((oldVersion.klic != newVersion.klic)) {
				// AddUpdate receives the property name, the old value and the new value. Old klic
				// "A1" and new "A2" yield exactly one entry, named "klic", carrying "A1" and "A2".
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klic", oldVersion.klic, newVersion.klic);
			}
			// kodskp
			if ((oldVersion.kodskp != newVersion.kodskp)) {
				// String inequality counts an empty string and null as different, so "" against
				// null still produces an update here.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "kodskp", oldVersion.kodskp, newVersion.kodskp);
			}
			// klicsyst
			if ((oldVersion.klicsyst != newVersion.klicsyst)) {
				// A changed klicsyst is reported only under its own name. The _RefResolver names
				// raised by the setter never appear in these actions.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klicsyst", oldVersion.klicsyst, newVersion.klicsyst);
			}
			// kodsyst
			if ((oldVersion.kodsyst != newVersion.kodsyst)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "kodsyst", oldVersion.kodsyst, newVersion.kodsyst);
			}
			// nsyst
			if ((oldVersion.nsyst != newVersion.nsyst)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "nsyst", oldVersion.nsyst, newVersion.nsyst);
			}
			// indsps
			if ((oldVersion.indsps != newVersion.indsps)) {
				// Lifted nullable comparison: null against null adds nothing, while null against 0
				// adds an update whose old value is null.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "indsps", oldVersion.indsps, newVersion.indsps);
			}
			// klickomp
			if ((oldVersion.klickomp != newVersion.klickomp)) {
				// Each check is independent, so several changed keys in one call produce several
				// updates rather than stopping at the first.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klickomp", oldVersion.klickomp, newVersion.klickomp);
			}
			// kodkomp
			if ((oldVersion.kodkomp != newVersion.kodkomp)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "kodkomp", oldVersion.kodkomp, newVersion.kodkomp);
			}
			// nkomp
			if ((oldVersion.nkomp != newVersion.nkomp)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "nkomp", oldVersion.nkomp, newVersion.nkomp);
			}
			// klicdrvl
			if ((oldVersion.klicdrvl != newVersion.klicdrvl)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klicdrvl", oldVersion.klicdrvl, newVersion.klicdrvl);
			}
			// koddrvl
			if ((oldVersion.koddrvl != newVersion.koddrvl)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "koddrvl", oldVersion.koddrvl, newVersion.koddrvl);
			}
			// ndrvl
			if ((oldVersion.ndrvl != newVersion.ndrvl)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "ndrvl", oldVersion.ndrvl, newVersion.ndrvl);
			}
			// klicproc
			if ((oldVersion.klicproc != newVersion.klicproc)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klicproc", oldVersion.klicproc, newVersion.klicproc);
			}
			// kodproc
			if ((oldVersion.kodproc != newVersion.kodproc)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "kodproc", oldVersion.kodproc, newVersion.kodproc);
			}
			// nproc
			if ((oldVersion.nproc != newVersion.nproc)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "nproc", oldVersion.nproc, newVersion.nproc);
			}
			// indspp
			if ((oldVersion.indspp != newVersion.indspp)) {
				// Same nullable rule as indsps: only a change in presence or in numeric value is
				// reported.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "indspp", oldVersion.indspp, newVersion.indspp);
			}
			// klicjedn
			if ((oldVersion.klicjedn != newVersion.klicjedn)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klicjedn", oldVersion.klicjedn, newVersion.klicjedn);
			}
			// njedn
			if ((oldVersion.njedn != newVersion.njedn)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "njedn", oldVersion.njedn, newVersion.njedn);
			}
			// nazev
			if ((oldVersion.nazev != newVersion.nazev)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "nazev", oldVersion.nazev, newVersion.nazev);
			}
			// typ
			if ((oldVersion.typ != newVersion.typ)) {
				// typ is compared as a plain string, so a move from "N" to "L" is one update like
				// any other property.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "typ", oldVersion.typ, newVersion.typ);
			}
			// gesce
			if ((oldVersion.gesce != newVersion.gesce)) {
				// gesce follows the same rule; a change of its single character gives one update.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "gesce", oldVersion.gesce, newVersion.gesce);
			}
			// vznik
			if ((oldVersion.vznik != newVersion.vznik)) {
				// From vznik onward each property is checked with the same != test and reported
				// under its own name. The position of each check fixes where its update lands in
				// the list.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "vznik", oldVersion.vznik, newVersion.vznik);
			}
			// typdial
			if ((oldVersion.typdial != newVersion.typdial)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "typdial", oldVersion.typdial, newVersion.typdial);
			}
			// formrm
			if ((oldVersion.formrm != newVersion.formrm)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "formrm", oldVersion.formrm, newVersion.formrm);
			}
			// formh
			if ((oldVersion.formh != newVersion.formh)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "formh", oldVersion.formh, newVersion.formh);
			}
			// dseobj
			if ((oldVersion.dseobj != newVersion.dseobj)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "dseobj", oldVersion.dseobj, newVersion.dseobj);
			}
			// md
			if ((oldVersion.md != newVersion.md)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "md", oldVersion.md, newVersion.md);
			}
			// min
			if ((oldVersion.min != newVersion.min)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "min", oldVersion.min, newVersion.min);
			}
			// max
			if ((oldVersion.max != newVersion.max)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "max", oldVersion.max, newVersion.max);
			}
			// mh
			if ((oldVersion.mh != newVersion.mh)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "mh", oldVersion.mh, newVersion.mh);
			}
			// mtv1
			if ((oldVersion.mtv1 != newVersion.mtv1)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "mtv1", oldVersion.mtv1, newVersion.mtv1);
			}
			// mtv2
			if ((oldVersion.mtv2 != newVersion.mtv2)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "mtv2", oldVersion.mtv2, newVersion.mtv2);
			}
			// mtv3
			if ((oldVersion.mtv3 != newVersion.mtv3)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "mtv3", oldVersion.mtv3, newVersion.mtv3);
			}
			// mtv4
			if ((oldVersion.mtv4 != newVersion.mtv4)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "mtv4", oldVersion.mtv4, newVersion.mtv4);
			}
			// skala
			if ((oldVersion.skala != newVersion.skala)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "skala", oldVersion.skala, newVersion.skala);
			}
			// skalast
			if ((oldVersion.skalast != newVersion.skalast)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "skalast", oldVersion.skalast, newVersion.skalast);
			}
			// algzpr
			if ((oldVersion.algzpr != newVersion.algzpr)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "algzpr", oldVersion.algzpr, newVersion.algzpr);
			}
			// katnal
			if ((oldVersion.katnal != newVersion.katnal)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "katnal", oldVersion.katnal, newVersion.katnal);
			}
			// poradi
			if ((oldVersion.poradi != newVersion.poradi)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "poradi", oldVersion.poradi, newVersion.poradi);
			}
			// klicmat
			if ((oldVersion.klicmat != newVersion.klicmat)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "klicmat", oldVersion.klicmat, newVersion.klicmat);
			}
			// kliconp
			if ((oldVersion.kliconp != newVersion.kliconp)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "kliconp", oldVersion.kliconp, newVersion.kliconp);
			}
			// plati_od
			if ((oldVersion.plati_od != newVersion.plati_od)) {
				// plati_od and plati_do are compared with the same != operator as the rest, so
				// whatever equality their type defines decides whether an update is added.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			}
			// plati_do
			if ((oldVersion.plati_do != newVersion.plati_do)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			}
			// dat_zmen
			if ((oldVersion.dat_zmen != newVersion.dat_zmen)) {
				// A change to dat_zmen is reported like any other property, with no special
				// handling among the comparisons.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "dat_zmen", oldVersion.dat_zmen, newVersion.dat_zmen);
			}
			// stav
			if ((oldVersion.stav != newVersion.stav)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "stav", oldVersion.stav, newVersion.stav);
			}
			// aktual
			if ((oldVersion.aktual != newVersion.aktual)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "aktual", oldVersion.aktual, newVersion.aktual);
			}
			// pristup
			if ((oldVersion.pristup != newVersion.pristup)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pristup", oldVersion.pristup, newVersion.pristup);
			}
			// info
			if ((oldVersion.info != newVersion.info)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "info", oldVersion.info, newVersion.info);
			}
			// resjako
			if ((oldVersion.resjako != newVersion.resjako)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "resjako", oldVersion.resjako, newVersion.resjako);
			}
			// druhotna
			if ((oldVersion.druhotna != newVersion.druhotna)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "druhotna", oldVersion.druhotna, newVersion.druhotna);
			}
			// neaktduv
			if ((oldVersion.neaktduv != newVersion.neaktduv)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "neaktduv", oldVersion.neaktduv, newVersion.neaktduv);
			}
			// skup1
			if ((oldVersion.skup1 != newVersion.skup1)) {
				// The four skup properties are compared one after another, so their updates appear
				// in numeric order when several of them change.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "skup1", oldVersion.skup1, newVersion.skup1);
			}
			// skup2
			if ((oldVersion.skup2 != newVersion.skup2)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "skup2", oldVersion.skup2, newVersion.skup2);
			}
			// skup3
			if ((oldVersion.skup3 != newVersion.skup3)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "skup3", oldVersion.skup3, newVersion.skup3);
			}
			// skup4
			if ((oldVersion.skup4 != newVersion.skup4)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "skup4", oldVersion.skup4, newVersion.skup4);
			}
			// atc
			if ((oldVersion.atc != newVersion.atc)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "atc", oldVersion.atc, newVersion.atc);
			}
			// agens
			if ((oldVersion.agens != newVersion.agens)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "agens", oldVersion.agens, newVersion.agens);
			}
			// nahr_pol
			if ((oldVersion.nahr_pol != newVersion.nahr_pol)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "nahr_pol", oldVersion.nahr_pol, newVersion.nahr_pol);
			}
			// nazeven
			if ((oldVersion.nazeven != newVersion.nazeven)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "nazeven", oldVersion.nazeven, newVersion.nazeven);
			}
			// npuvazba
			if ((oldVersion.npuvazba != newVersion.npuvazba)) {
				// The npu-prefixed properties close the list. Their checks run last, so any of
				// their updates follow every earlier one.
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npuvazba", oldVersion.npuvazba, newVersion.npuvazba);
			}
			// npucode
			if ((oldVersion.npucode != newVersion.npucode)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npucode", oldVersion.npucode, newVersion.npucode);
			}
			// npusyst
			if ((oldVersion.npusyst != newVersion.npusyst)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npusyst", oldVersion.npusyst, newVersion.npusyst);
			}
			// npusystk
			if ((oldVersion.npusystk != newVersion.npusystk)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npusystk", oldVersion.npusystk, newVersion.npusystk);
			}
			// npucomp
			if ((oldVersion.npucomp != newVersion.npucomp)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npucomp", oldVersion.npucomp, newVersion.npucomp);
			}
			// npucompk
			if ((oldVersion.npucompk != newVersion.npucompk)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npucompk", oldVersion.npucompk, newVersion.npucompk);
			}
			// npukop
			if ((oldVersion.npukop != newVersion.npukop)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npukop", oldVersion.npukop, newVersion.npukop);
			}
			// npukopk
			if ((oldVersion.npukopk != newVersion.npukopk)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npukopk", oldVersion.npukopk, newVersion.npukopk);
			}
			// npusdef
			if ((oldVersion.npusdef != newVersion.npusdef)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npusdef", oldVersion.npusdef, newVersion.npusdef);
			}
			// npukv
			if ((oldVersion.npukv != newVersion.npukv)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npukv", oldVersion.npukv, newVersion.npukv);
			}
			// npuprep
			if ((oldVersion.npuprep != newVersion.npuprep)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npuprep", oldVersion.npuprep, newVersion.npuprep);
			}
			// npuprepj
			if ((oldVersion.npuprepj != newVersion.npuprepj)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npuprepj", oldVersion.npuprepj, newVersion.npuprepj);
			}
			// npuprepf
			if ((oldVersion.npuprepf != newVersion.npuprepf)) {
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "npuprepf", oldVersion.npuprepf, newVersion.npuprepf);
			}
			// The list holds at most one update per compared property, in declaration order,
			// preceded by a create action only when the call began with a null newVersion.
			return results;
		}
	}
}
