/*
 * Holds one result record as a node in an object tree and moves it between XML, a path-addressed
 * action stream, a validation pass and a display tree. Property setters keep each child object's
 * __Parent pointing back here and raise change notifications. Deserialize reads the child elements
 * in the same fixed order that Serialize writes them, and it records unexpected input on the
 * reader instead of throwing. GetActions diffs this instance against a newer one and emits actions
 * keyed by the same property names that ProcessDocumentAction matches when it applies an action.
 * CopyTo and Clone deep-copy through a MappingContext, Validate reports schema violations to a
 * ValidationContext, and ToNode builds a labelled node tree.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// The DataContract name and namespace match the element namespace that Serialize, Deserialize
	/// and the validation paths use for every child element.
	/// </summary>
	[DataContract(Name="vys_v_snomedType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label ="*vys_v_snomed - formalizovaný zápis vyšetření dle SNOMED CT",XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Formalizovaný zápis vyšetření dle SNOMED (určeno pro bloky propouštěcí zprávy) - redukovaný tvar", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType")]
	public class vys_v_snomedType: INativeSerializable, IValidatable, IVersioned<vys_v_snomedType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Members

		/// <summary>
		/// This is a repeating child collection. Its setter adopts the items of an incoming list as
		/// children of this instance and keeps adopting items added to that list later.
		/// </summary>
		[Field(Label ="ID položky", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Identifikátor položky - unikátní, neměnný napříč informačními systémy.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:iid", Optional = true)]
		[DataMember(Name="iid")]
		[XmlElement(ElementName = "iid")]
		public BindingList<iidType> iid {
			get
			{
				return _iid;
			}
			set
			{
				// Assigning the list that is already stored returns early. Without this, a second
				// ListChanged handler would be attached to the same list and the property would
				// raise a notification again.
				if (ReferenceEquals(value, _iid))
				{
					return;
				}
				
				this._iid = value;
				// A null list is stored and announced like any other value, but no items are
				// re-parented and no handler is attached.
				if (value != null)
				{
					// Items already in the incoming list are adopted at once, because ListChanged
					// only reports additions made after subscription.
					foreach (iidType x in value)
					{
						((ITree)x).__Parent = this;
					}
					// Any change to the list is forwarded to NotifyListener under the name "iid".
					// Only the whole-list assignment below goes through NotifyPropertyChanged, so
					// PropertyChanged subscribers are not raised for edits made inside the list.
					this.iid.ListChanged += delegate(object sender, ListChangedEventArgs e)
					{
						// The handler captures value, the list passed to this setter call, and
						// e.NewIndex indexes into that list. A null item that is added is left
						// without a parent.
						if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
						{
							((ITree)value[e.NewIndex]).__Parent = this;
						}

						this.NotifyListener(new PropertyChangedEventArgs("iid"));
					};
				}
				
				this.NotifyPropertyChanged("iid");
			}
		}
		
		
		/// <summary>
		/// The setter accepts any string. Membership in R, P, F or Z is checked only later by
		/// ValidateStav, and null is allowed.
		/// </summary>
		[Field(Label ="stav vyšetření", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Mapování: R=registered =dosud nedodaný P=preliminary F=final Z=amended Není-li uvedeno, považuje se za finální („F“).", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:stav", Optional = true, Enumeration = new [] {"R", "P", "F", "Z"})]
		[DataMember(Name="stav")]
		[XmlElement(ElementName = "stav")]
		public String stav {
			get
			{
				return _stav;
			}
			set
			{
				// String == compares by value, so assigning an equal but separate string does not
				// store it or raise a notification.
				if (value == _stav)
				{
					return;
				}
				
				this._stav = value;
				
				this.NotifyPropertyChanged("stav");
			}
		}
		
		
		/// <summary>
		/// This value is required and must be 1 to 32 characters long. Both rules are enforced in
		/// ValidateKod, not in the setter.
		/// </summary>
		[Field(Label ="kód vyšetření", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Vazba na kódový systém resp. číselník. Nyní položky SNOMED CT.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:kod", Required = true, Optional = false, MinLength = 1, MaxLength = 32)]
		[DataMember(Name="kod")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[XmlElement(ElementName = "kod")]
		public String kod {
			get
			{
				return _kod;
			}
			set
			{
				if (value == _kod)
				{
					return;
				}
				
				this._kod = value;
				
				this.NotifyPropertyChanged("kod");
			}
		}
		
		/// <summary>
		/// This is a required child block. The parameterless constructor fills it through
		/// InitDefaults, so new instances start with an empty block rather than null.
		/// </summary>
		[Field(Label ="datum a čas provedení vyšetření", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Datový blok dat_xx.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:dat_vysetreni", Required = true, Optional = false)]
		[DataMember(Name="dat_vysetreni")]
		[XmlElement(ElementName = "dat_vysetreni")]
		public dat_xxType dat_vysetreni {
			get
			{
				return _dat_vysetreni;
			}
			set
			{
				// Only the same reference counts as unchanged. An equal but distinct object
				// replaces the current one, gets re-parented and triggers a notification.
				if (ReferenceEquals(value, _dat_vysetreni))
				{
					return;
				}
				
				// The previous child is simply dropped from the field. Only a non-null new value
				// has its __Parent set to this instance.
				this._dat_vysetreni = value;
				if (value != null)
				{
					((ITree)value).__Parent = this;
				}
				
				this.NotifyPropertyChanged("dat_vysetreni");
			}
		}
		
		[Field(Label ="datum a čas vydání výsledku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Datový blok dat_xx.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:dat_vydani", Optional = true)]
		[DataMember(Name="dat_vydani")]
		[XmlElement(ElementName = "dat_vydani")]
		public dat_xxType dat_vydani {
			get
			{
				return _dat_vydani;
			}
			set
			{
				if (ReferenceEquals(value, _dat_vydani))
				{
					return;
				}
				
				this._dat_vydani = value;
				if (value != null)
				{
					((ITree)value).__Parent = this;
				}
				
				this.NotifyPropertyChanged("dat_vydani");
			}
		}

		/// <summary>
		/// This field is required and restricted to N, T or F. ValidateVysl_typ checks both rules;
		/// the setter checks neither.
		/// </summary>
		[Field(Label ="typ výsledku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_typ", Required = true, Optional = false, Enumeration = new [] {"N", "T", "F"})]
		[DataMember(Name="vysl_typ")]
		[XmlElement(ElementName = "vysl_typ")]
		public String vysl_typ {
			get
			{
				return _vysl_typ;
			}
			set
			{
				if (value == _vysl_typ)
				{
					return;
				}
				
				this._vysl_typ = value;
				
				this.NotifyPropertyChanged("vysl_typ");
			}
		}
		
		/// <summary>
		/// This field is required. Validation checks only that it is non-null, not its content.
		/// </summary>
		[Field(Label ="hodnota výsledku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Numerické výsledky znakově. Textové volným textem. Formalizované kódem.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_hodnota", Required = true, Optional = false)]
		[DataMember(Name="vysl_hodnota")]
		[XmlElement(ElementName = "vysl_hodnota")]
		public String vysl_hodnota {
			get
			{
				return _vysl_hodnota;
			}
			set
			{
				if (value == _vysl_hodnota)
				{
					return;
				}
				
				this._vysl_hodnota = value;
				
				this.NotifyPropertyChanged("vysl_hodnota");
			}
		}
		
		/// <summary>
		/// This is an optional string with no format or length check anywhere in this type.
		/// </summary>
		[Field(Label ="jednotka, v níž je vydáván výsledek", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Povinné u numerických výsledků.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_jednotka", Optional = true)]
		[DataMember(Name="vysl_jednotka")]
		[XmlElement(ElementName = "vysl_jednotka")]
		public String vysl_jednotka {
			get
			{
				return _vysl_jednotka;
			}
			set
			{
				if (value == _vysl_jednotka)
				{
					return;
				}
				
				this._vysl_jednotka = value;
				
				this.NotifyPropertyChanged("vysl_jednotka");
			}
		}
		
		/// <summary>
		/// Unlike the other collection properties, the setter attaches no ListChanged handler to
		/// this list of strings. Adding or removing notes therefore raises no notification, and
		/// strings have no __Parent to set.
		/// </summary>
		[Field(Label ="poznámka k výsledku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_pozn", Optional = true)]
		[DataMember(Name="vysl_pozn")]
		[XmlElement(ElementName = "vysl_pozn")]
		public BindingList<String> vysl_pozn {
			get
			{
				return _vysl_pozn;
			}
			set
			{
				if (ReferenceEquals(value, _vysl_pozn))
				{
					return;
				}
				
				this._vysl_pozn = value;
				
				this.NotifyPropertyChanged("vysl_pozn");
			}
		}
		
		/// <summary>
		/// This is an optional string that is stored and written as given. No numeric or range
		/// check compares it with vysl_rm_h or vysl_hodnota.
		/// </summary>
		[Field(Label ="referenční mez dolní", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Požadované u numerických výsledků. Ve stejných jednotkách, jako výsledek.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_rm_d", Optional = true)]
		[DataMember(Name="vysl_rm_d")]
		[XmlElement(ElementName = "vysl_rm_d")]
		public String vysl_rm_d {
			get
			{
				return _vysl_rm_d;
			}
			set
			{
				if (value == _vysl_rm_d)
				{
					return;
				}
				
				this._vysl_rm_d = value;
				
				this.NotifyPropertyChanged("vysl_rm_d");
			}
		}
		
		[Field(Label ="referenční mez horní", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Požadované u numerických výsledků. Ve stejných jednotkách, jako výsledek.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_rm_h", Optional = true)]
		[DataMember(Name="vysl_rm_h")]
		[XmlElement(ElementName = "vysl_rm_h")]
		public String vysl_rm_h {
			get
			{
				return _vysl_rm_h;
			}
			set
			{
				if (value == _vysl_rm_h)
				{
					return;
				}
				
				this._vysl_rm_h = value;
				
				this.NotifyPropertyChanged("vysl_rm_h");
			}
		}
		
		/// <summary>
		/// This is an optional string with no enumeration or length rule applied.
		/// </summary>
		[Field(Label ="hodnocení výsledku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_interpret", Optional = true)]
		[DataMember(Name="vysl_interpret")]
		[XmlElement(ElementName = "vysl_interpret")]
		public String vysl_interpret {
			get
			{
				return _vysl_interpret;
			}
			set
			{
				if (value == _vysl_interpret)
				{
					return;
				}
				
				this._vysl_interpret = value;
				
				this.NotifyPropertyChanged("vysl_interpret");
			}
		}

		/// <summary>
		/// This repeating child collection uses the same adoption and forwarding pattern as iid,
		/// under the name "vysl_pracovnik".
		/// </summary>
		[Field(Label ="pracovník, který provedl vyšetření", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Datový blok pracovník.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_pracovnik", Optional = true)]
		[DataMember(Name="vysl_pracovnik")]
		[XmlElement(ElementName = "vysl_pracovnik")]
		public BindingList<pracovnikType> vysl_pracovnik {
			get
			{
				return _vysl_pracovnik;
			}
			set
			{
				if (ReferenceEquals(value, _vysl_pracovnik))
				{
					return;
				}
				
				this._vysl_pracovnik = value;
				if (value != null)
				{
					foreach (pracovnikType x in value)
					{
						((ITree)x).__Parent = this;
					}
					this.vysl_pracovnik.ListChanged += delegate(object sender, ListChangedEventArgs e)
					{
						if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
						{
							((ITree)value[e.NewIndex]).__Parent = this;
						}

						this.NotifyListener(new PropertyChangedEventArgs("vysl_pracovnik"));
					};
				}
				
				this.NotifyPropertyChanged("vysl_pracovnik");
			}
		}
		
		/// <summary>
		/// This optional single child is re-parented on assignment in the same way as dat_vydani.
		/// </summary>
		[Field(Label ="pracoviště pracovníka, který provedl vyšetření", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Description ="Datový blok pracoviste.", NodeUri ="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_pracoviste", Optional = true)]
		[DataMember(Name="vysl_pracoviste")]
		[XmlElement(ElementName = "vysl_pracoviste")]
		public pracovisteType vysl_pracoviste {
			get
			{
				return _vysl_pracoviste;
			}
			set
			{
				if (ReferenceEquals(value, _vysl_pracoviste))
				{
					return;
				}
				
				this._vysl_pracoviste = value;
				if (value != null)
				{
					((ITree)value).__Parent = this;
				}
				
				this.NotifyPropertyChanged("vysl_pracoviste");
			}
		}
		#endregion Members

				/// <summary>
				/// This method is virtual so derived types can add defaults. Both the parameterless
				/// constructor and the bool constructor (when passed true) call it, and it runs
				/// after the collections are created.
				/// </summary>
				public virtual void InitDefaults()
				{
			dat_vysetreni = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
		}
        
		#region Notification
		/// <summary>
		/// The event is raised only for whole-property assignments made through the setters.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
		/// An exception thrown by any PropertyChanged subscriber is caught and written to Trace, so
		/// one failing handler cannot abort a setter that has already stored its value.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
            try
            {
                // With no subscribers, the invocation is skipped and only the listener call below
                // runs.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch(Exception ex) {
                Trace.WriteLine(ex.ToString());
            }

			// This call sits outside the try block, so it runs whether or not a subscriber threw,
			// and an exception it throws reaches the caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion 
		#region XmlSerialization
		/// <summary>
		/// This method writes only the child elements, not a wrapping element, in the order
		/// Deserialize expects. Collections emit one element per item, and a null collection emits
		/// nothing.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {

			// This temporary variable hands each list item to WriteSerializableElement through the
			// INativeSerializable interface.
			INativeSerializable _tmpSerializable;
			
			if (iid != null) {
				foreach (iidType x in iid) {
					_tmpSerializable = x;
					XmlUtil.WriteSerializableElement(xw, _tmpSerializable, "iid", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			
			XmlUtil.WriteElement(xw, stav, "stav", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteElement(xw, kod, "kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");

			XmlUtil.WriteSerializableElement(xw, dat_vysetreni, "dat_vysetreni", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteSerializableElement(xw, dat_vydani, "dat_vydani", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteElement(xw, vysl_typ, "vysl_typ", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteElement(xw, vysl_hodnota, "vysl_hodnota", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteElement(xw, vysl_jednotka, "vysl_jednotka", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			// Each note string is written as its own sibling element, placed between vysl_jednotka
			// and vysl_rm_d to match the read order.
			if (vysl_pozn != null) {
				foreach (string x in vysl_pozn) {
					XmlUtil.WriteElement(xw, x, "vysl_pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			
			XmlUtil.WriteElement(xw, vysl_rm_d, "vysl_rm_d", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteElement(xw, vysl_rm_h, "vysl_rm_h", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			XmlUtil.WriteElement(xw, vysl_interpret, "vysl_interpret", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			
			if (vysl_pracovnik != null) {
				foreach (pracovnikType x in vysl_pracovnik) {
					_tmpSerializable = x;
					XmlUtil.WriteSerializableElement(xw, _tmpSerializable, "vysl_pracovnik", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			
			XmlUtil.WriteSerializableElement(xw, vysl_pracoviste, "vysl_pracoviste", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		
		}

		/// <summary>
		/// This method wraps the content from Serialize in an element named after the type in the
		/// same namespace. Use it when this object is the root of what is being written.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vys_v_snomedType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be positioned on this type's start element. Problems such as stray
		/// attributes or unexpected children are added to the reader with AddException and reading
		/// continues, so the caller must inspect the reader to learn about them.
		/// </summary>
		public static vys_v_snomedType Deserialize(XmlReaderEx xr) {

			UnexpectedAttributeException _tmpUnexpectedAttributeException;
			int xr_startDepth;
			BindingList<iidType> _tmpSerializableCollection;
			BindingList<String> _tmpPrimCollection;
			BindingList<pracovnikType> _tmpSerializableCollection2;
			UnexpectedNodeException _tmpUnexpectedNodeException;
			
			// Only the first attribute is examined. Namespace declarations and XML Schema instance
			// attributes are accepted, and any other attribute is recorded as unexpected.
			if (xr.MoveToFirstAttribute()) {
				if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
						 && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) {
					_tmpUnexpectedAttributeException = new UnexpectedAttributeException(xr);
					_tmpUnexpectedAttributeException.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
					_tmpUnexpectedAttributeException.XsdLineNr = 2566;
					xr.AddException(_tmpUnexpectedAttributeException);
				}
			}
			
			// The parameterless constructor runs InitDefaults. As a result, if dat_vysetreni is
			// missing from the input, the object still ends up with a default empty block.
			vys_v_snomedType o = new vys_v_snomedType();
			// This returns the reader from the attribute it may have moved to back to the element
			// itself, so IsEmptyElement and Depth refer to the element.
			xr.MoveToElement();
			// A self-closing element has no content to read. ObjectParsingStart is still called in
			// the else branch so that every start is paired with the ObjectParsingEnd below.
			if (!xr.IsEmptyElement) {
				// The element's depth is saved so that unexpected content can later be skipped up
				// to this element's end tag.
				xr_startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// This read moves from the start tag to the first child node.
				xr.Read();

				// content
				_tmpSerializableCollection = new BindingList<iidType>();
				// Each check looks only at the current node, so children are matched strictly in
				// schema order. For example, an iid placed after kod is not picked up here and
				// falls through to the unexpected-node handling.
				while (iidType.CanDeserialize(xr, "iid", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					_tmpSerializableCollection.Add(iidType.Deserialize(xr));
				}
				// The property is always replaced with a freshly filled list, which may be empty,
				// in place of the one the constructor created.
				o.iid = _tmpSerializableCollection;
				// A single-value element is read only if it is the current node and SkipNill
				// returns false. The read runs inside xr.Try together with the schema line number
				// used for error reports.
				if (xr.IsElement("stav", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.stav = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2569);
				}
				if (xr.IsElement("kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2579);
				}
				// If the element is absent, the default block from InitDefaults is kept, so the
				// result is not null.
				if (dat_xxType.CanDeserialize(xr, "dat_vysetreni", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vysetreni = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "dat_vydani", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vydani = dat_xxType.Deserialize(xr);
				if (xr.IsElement("vysl_typ", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.vysl_typ = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2582);
				}
				if (xr.IsElement("vysl_hodnota", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.vysl_hodnota = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2591);
				}
				if (xr.IsElement("vysl_jednotka", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.vysl_jednotka = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2592);
				}
				// Notes are read in a loop while consecutive vysl_pozn elements follow. Unlike the
				// single-value reads, these reads are not wrapped in xr.Try.
				_tmpPrimCollection = new BindingList<String>();
				while (xr.IsElement("vysl_pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					_tmpPrimCollection.Add(xr.ReadElementContentAsString());
				}
				// The collected notes replace the initial list through the setter.
				o.vysl_pozn = _tmpPrimCollection.ToBindingList();
				if (xr.IsElement("vysl_rm_d", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.vysl_rm_d = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2594);
				}
				if (xr.IsElement("vysl_rm_h", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.vysl_rm_h = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2595);
				}
				if (xr.IsElement("vysl_interpret", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(() => o.vysl_interpret = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2596);
				}
				// Consecutive vysl_pracovnik elements are collected just like iid, and the list is
				// assigned even when it is empty.
				_tmpSerializableCollection2 = new BindingList<pracovnikType>();
				while (pracovnikType.CanDeserialize(xr, "vysl_pracovnik", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					_tmpSerializableCollection2.Add(pracovnikType.Deserialize(xr));
				}
				o.vysl_pracovnik = _tmpSerializableCollection2;
				if (pracovisteType.CanDeserialize(xr, "vysl_pracoviste", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.vysl_pracoviste = pracovisteType.Deserialize(xr);
				// After the last expected child, the reader should be on this element's end tag.
				// Anything else is recorded as unexpected, and the reader then advances until it
				// returns to the saved start depth, which is this element's end tag. For example,
				// an unknown child at depth start+1 is skipped along with all its descendants.
				if (xr.NodeType != XmlNodeType.EndElement) {
					_tmpUnexpectedNodeException = new UnexpectedNodeException(xr);
					_tmpUnexpectedNodeException.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
					_tmpUnexpectedNodeException.XsdLineNr = 2566;
					xr.AddException(_tmpUnexpectedNodeException);
					while (xr.Read() && (xr.Depth != xr_startDepth));
				}
			}
			else {
			    xr.ObjectParsingStart(o);
			}

			// This read steps past the end tag, or past the self-closing element, so the caller
			// resumes at the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// A match requires the namespace, the local name and an Element node type. End tags and
		/// text nodes with the same name therefore never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns) 
					 && (xr.LocalName == localName) 
					 && (xr.NodeType == XmlNodeType.Element);
		}
		#endregion
		
		#region Validation

		/// <summary>
		/// When calledFromDerived is true, the before and after hooks are skipped, so a derived
		/// class can call this and run the hooks once around its own checks. Each child check
		/// appends its own segment to path.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, 
			int? index=0) {
			// This hook runs before any child check, so the context sees this object before its
			// violations.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateIid(ctx, path);
			ValidateStav(ctx, path);
			ValidateKod(ctx, path);
			ValidateDat_vysetreni(ctx, path);
			ValidateDat_vydani(ctx, path);
			ValidateVysl_typ(ctx, path);
			ValidateVysl_hodnota(ctx, path);
			ValidateVysl_jednotka(ctx, path);
			ValidateVysl_pozn(ctx, path);
			ValidateVysl_rm_d(ctx, path);
			ValidateVysl_rm_h(ctx, path);
			ValidateVysl_interpret(ctx, path);
			ValidateVysl_pracovnik(ctx, path);
			ValidateVysl_pracoviste(ctx, path);			

			// This final hook runs after all child violations have been added.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		// element iid of type urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidType
		public void ValidateIid(ValidationContext ctx, string path=null) {
			
			// Items get 1-based positions in the path while the index argument stays 0-based. For
			// example, with path "p" the third item is validated at
			// "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid[3]" with index 2, and with a null path no
			// leading slash is added.
			if ((iid != null) && (iid.Count() > 0)) {
				int valIndex=0;
				foreach (IValidatable tmpIid in iid) {
						tmpIid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid[" + (valIndex + 1) + "]", anonymous: false, index: valIndex);
					++valIndex;
				}
			}				
		}	
						
			
		// element stav of type urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:stavEnum
		public void ValidateStav(ValidationContext ctx, string path=null) {
			
			// Null is accepted because the field is optional. A non-null value must equal one of
			// the four codes exactly, so a lowercase "f" produces an Enumeration violation.
			if (stav != null) {
					string[] stav_tmpEnumValues = {"R", "P", "F", "Z"};
					if (!stav_tmpEnumValues.Contains(stav ?? "")) {
						// Here the path is concatenated directly, unlike the child-object checks,
						// so a null path produces a path that begins with "/".
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stav", "Enumeration", "new []{\"R\", \"P\", \"F\", \"Z\"}", stav, stav) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
							XsdLineNr = 2569
						});
					}
			}		
		}	
						
			
		// element kod of type urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:kodEnum
		public void ValidateKod(ValidationContext ctx, string path=null) {
			
			// For example, "" adds a MinLength violation with length 0, a 33-character code adds a
			// MaxLength violation with length 33, and null adds a Required violation.
			if (kod != null) {
				if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod", "MinLength", "1", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2579 });
				if (kod.Length > 32) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod", "MaxLength", "32", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2579 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kod", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2579 });
		}	
						
			
		// element dat_vysetreni of type urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_xxType
		public void ValidateDat_vysetreni(ValidationContext ctx, string path=null) {
					
			// A present block is validated as a named, non-anonymous child at index 0. A null
			// block adds a Required violation.
			if (dat_vysetreni != null) {
				dat_vysetreni.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vysetreni", anonymous: false, index: 0);
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vysetreni", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2580 });
		}	
						
			
		// element dat_vydani of type urn:cz-mzcr:ns:dasta:ds4:ds_type:dat_xxType
		public void ValidateDat_vydani(ValidationContext ctx, string path=null) {
						
			// This block is optional, so null adds nothing. A present block is validated like
			// dat_vysetreni.
			if (dat_vydani != null) {
				dat_vydani.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani", anonymous: false, index: 0);
			}
						
		}	
						
			
		// element vysl_typ of type urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:vysl_typEnum
		public void ValidateVysl_typ(ValidationContext ctx, string path=null) {
			
			// Null adds a Required violation. A non-null value outside N, T and F adds an
			// Enumeration violation.
			if (vysl_typ != null) {
					string[] vysl_typ_tmpEnumValues = {"N", "T", "F"};
					if (!vysl_typ_tmpEnumValues.Contains(vysl_typ ?? "")) {
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysl_typ", "Enumeration", "new []{\"N\", \"T\", \"F\"}", vysl_typ, vysl_typ) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
							XsdLineNr = 2582
						});
					}
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysl_typ", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2582 });
		}	
						
			
		// element vysl_hodnota of type dstypes:bt_120
		public void ValidateVysl_hodnota(ValidationContext ctx, string path=null) {
			
			// Only presence is checked: any non-null string passes, including the empty string.
			if (vysl_hodnota != null) {
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysl_hodnota", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2591 });
		}	
						
			
		// element vysl_jednotka of type dstypes:bt_12
		public void ValidateVysl_jednotka(ValidationContext ctx, string path=null) {
			
			if (vysl_jednotka != null) {
			}		
		}	
						
			
		// element vysl_pozn_list of type dstypes:bt_120
		public void ValidateVysl_pozn(ValidationContext ctx, string path=null) {
			
			if ((vysl_pozn != null) && (vysl_pozn.Count() > 0)) {
				int valIndex=0;
				foreach (string tmpVysl_pozn in vysl_pozn) {
					++valIndex;
				}
			}				
		}	
						
			
		// element vysl_rm_d of type dstypes:bt_12
		public void ValidateVysl_rm_d(ValidationContext ctx, string path=null) {
			
			if (vysl_rm_d != null) {
			}		
		}	
						
			
		// element vysl_rm_h of type dstypes:bt_12
		public void ValidateVysl_rm_h(ValidationContext ctx, string path=null) {
			
			if (vysl_rm_h != null) {
			}		
		}	
						
			
		// element vysl_interpret of type dstypes:bt_12
		public void ValidateVysl_interpret(ValidationContext ctx, string path=null) {
			
			if (vysl_interpret != null) {
			}		
		}	
						
			
		// element vysl_pracovnik_list of type urn:cz-mzcr:ns:dasta:ds4:ds_type:pracovnikType
		public void ValidateVysl_pracovnik(ValidationContext ctx, string path=null) {
			
			// Each worker is validated with the same 1-based path and 0-based index scheme as iid.
			if ((vysl_pracovnik != null) && (vysl_pracovnik.Count() > 0)) {
				int valIndex=0;
				foreach (IValidatable tmpVysl_pracovnik in vysl_pracovnik) {
						tmpVysl_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysl_pracovnik[" + (valIndex + 1) + "]", anonymous: false, index: valIndex);
					++valIndex;
				}
			}				
		}	
						
			
		// element vysl_pracoviste of type urn:cz-mzcr:ns:dasta:ds4:ds_type:pracovisteType
		public void ValidateVysl_pracoviste(ValidationContext ctx, string path=null) {
					
			// This child is optional: null is accepted, and a present value is validated as a
			// named child at index 0.
			if (vysl_pracoviste != null) {
				vysl_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysl_pracoviste", anonymous: false, index: 0);
			}		
		}	
						
		#endregion
		
		
		#region Block
		/// <summary>
		/// This is a plain holder with no logic. XmlIgnore and NotMapped keep it out of
		/// XmlSerializer output and out of EF mapping, and Serialize does not write it.
		/// </summary>
		private BlockType _Block;

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return _Block;
			}
			set {
				_Block = value;
			}
		}
		#endregion
		
		
		#region AccessControlPrev
		/// <summary>
		/// Both access-control objects are created lazily on first read, so callers never see null.
		/// Neither has a setter.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get {
				if (_AccessControl == null) {
					_AccessControl = new AccessControl();
				}
				return _AccessControl;
			}
		}		
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			get {
				if (_AccessControlPrev == null) {
					_AccessControlPrev = new AccessControl();
				}
				return _AccessControlPrev;
			}
		}						
		#endregion

		/// <summary>
		/// The path is matched character by character, with shared prefixes tested once and then
		/// branched. For example, "dat_vy" splits into dat_vysetreni (13 characters) and dat_vydani
		/// (10 characters). A null path is treated as empty, and a path that matches nothing is
		/// silently ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// document actions use relative paths
			String varPath = action.Path ?? "";

			// For the iid list, "insert" appends the carried values. "delete" removes the one item
			// whose GetActions against the previous value yields no actions. Single throws if no
			// item or more than one item matches, and other action kinds do nothing here.
			if ((varPath.Length == 3) && (varPath[0] == 'i') && (varPath[1] == 'i') && (varPath[2] == 'd')) {
				if (action.ActionKind == "insert") {
					iid.AddRange(action.GetValues<iidType>());
				}
				else
				 if (action.ActionKind == "delete") {
					var val = (iidType)action.PrevValue._choice_0.AnyValue[0];
					var oldItem = this.iid.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
					this.iid.Remove(oldItem);
				}
			}
			else
			if ((varPath.Length == 4) && (varPath[0] == 's') && (varPath[1] == 't') && (varPath[2] == 'a') && (varPath[3] == 'v')) {
				// For single string values, the action kind is not checked: the property is always
				// set from action.Value.
				stav = action.Value._choice_0.StringValue;
			}
			else
			if ((varPath.Length == 3) && (varPath[0] == 'k') && (varPath[1] == 'o') && (varPath[2] == 'd')) {
				kod = action.Value._choice_0.StringValue;
			}
			else
			if ((varPath.Length >= 6) && (varPath[0] == 'd') && (varPath[1] == 'a') && (varPath[2] == 't') && (varPath[3] == '_') && (varPath[4] == 'v') && (varPath[5] == 'y')) {
				// For a child block, "delete" clears it, "set" replaces it, and "update" applies
				// the nested changes to the existing object in place. Any other kind throws.
				if ((varPath.Length == 13) && (varPath[6] == 's') && (varPath[7] == 'e') && (varPath[8] == 't') && (varPath[9] == 'r') && (varPath[10] == 'e') && (varPath[11] == 'n') && (varPath[12] == 'i')) {
					if (action.ActionKind == "delete") dat_vysetreni = null;
					else if (action.ActionKind == "set") dat_vysetreni = action.GetValue<dat_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(dat_vysetreni);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
				else
				if ((varPath.Length == 10) && (varPath[6] == 'd') && (varPath[7] == 'a') && (varPath[8] == 'n') && (varPath[9] == 'i')) {
					if (action.ActionKind == "delete") dat_vydani = null;
					else if (action.ActionKind == "set") dat_vydani = action.GetValue<dat_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(dat_vydani);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
			}
			else
			if ((varPath.Length >= 5) && (varPath[0] == 'v') && (varPath[1] == 'y') && (varPath[2] == 's') && (varPath[3] == 'l') && (varPath[4] == '_')) {
				// Every path here starts with "vysl_" and is told apart by its length and the
				// characters after the prefix, for example 8 characters for vysl_typ and 12 for
				// vysl_hodnota.
				if ((varPath.Length == 8) && (varPath[5] == 't') && (varPath[6] == 'y') && (varPath[7] == 'p')) {
					vysl_typ = action.Value._choice_0.StringValue;
				}
				else
				if ((varPath.Length == 12) && (varPath[5] == 'h') && (varPath[6] == 'o') && (varPath[7] == 'd') && (varPath[8] == 'n') && (varPath[9] == 'o') && (varPath[10] == 't') && (varPath[11] == 'a')) {
					vysl_hodnota = action.Value._choice_0.StringValue;
				}
				else
				if ((varPath.Length == 13) && (varPath[5] == 'j') && (varPath[6] == 'e') && (varPath[7] == 'd') && (varPath[8] == 'n') && (varPath[9] == 'o') && (varPath[10] == 't') && (varPath[11] == 'k') && (varPath[12] == 'a')) {
					vysl_jednotka = action.Value._choice_0.StringValue;
				}
				else
				if ((varPath.Length >= 6) && (varPath[5] == 'p')) {
					if ((varPath.Length == 9) && (varPath[6] == 'o') && (varPath[7] == 'z') && (varPath[8] == 'n')) {
					}
					else
					if ((varPath.Length >= 11) && (varPath[6] == 'r') && (varPath[7] == 'a') && (varPath[8] == 'c') && (varPath[9] == 'o') && (varPath[10] == 'v')) {
						if ((varPath.Length == 14) && (varPath[11] == 'n') && (varPath[12] == 'i') && (varPath[13] == 'k')) {
							if (action.ActionKind == "insert") {
								vysl_pracovnik.AddRange(action.GetValues<pracovnikType>());
							}
							else
							 if (action.ActionKind == "delete") {
								var val = (pracovnikType)action.PrevValue._choice_0.AnyValue[0];
								var oldItem = this.vysl_pracovnik.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
								this.vysl_pracovnik.Remove(oldItem);
							}
						}
						else
						if ((varPath.Length == 15) && (varPath[11] == 'i') && (varPath[12] == 's') && (varPath[13] == 't') && (varPath[14] == 'e')) {
							if (action.ActionKind == "delete") vysl_pracoviste = null;
							else if (action.ActionKind == "set") vysl_pracoviste = action.GetValue<pracovisteType>();
							else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pracovisteType>(vysl_pracoviste);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
					}
				}
				else
				if ((varPath.Length >= 8) && (varPath[5] == 'r') && (varPath[6] == 'm') && (varPath[7] == '_')) {
					if ((varPath.Length == 9) && (varPath[8] == 'd')) {
						vysl_rm_d = action.Value._choice_0.StringValue;
					}
					else
					if ((varPath.Length == 9) && (varPath[8] == 'h')) {
						vysl_rm_h = action.Value._choice_0.StringValue;
					}
				}
				else
				if ((varPath.Length == 14) && (varPath[5] == 'i') && (varPath[6] == 'n') && (varPath[7] == 't') && (varPath[8] == 'e') && (varPath[9] == 'r') && (varPath[10] == 'p') && (varPath[11] == 'r') && (varPath[12] == 'e') && (varPath[13] == 't')) {
					vysl_interpret = action.Value._choice_0.StringValue;
				}
			}
			
		}		
		
		/// <summary>
		/// This untyped overload casts its argument. An object of another type throws
		/// InvalidCastException, while null passes through as null and triggers the full-rewrite
		/// branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
			return GetActions(ctx, (vys_v_snomedType)newVersion);
		}
		
		/// <summary>
		/// This compares this instance (old) with newVersion property by property. Strings produce
		/// an update only when they differ by value, child blocks are compared when either side is
		/// non-null, and collections are handed to AddObjectCollectionUpdate.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, vys_v_snomedType newVersion) {
			// vytvorit seznam akci
			List<DocumentAction> res = new List<DocumentAction>();

			vys_v_snomedType old = this;

			// if the new version is null then rewrite all
			if (newVersion == null) {
				// simulate deleting this instance by creating an empty instance
				old = new vys_v_snomedType(false) {
					// required child blocks needs to be written
					dat_vysetreni = null
				};
				newVersion = this;
				
				// rewrite all actions
				res.AddCreateAction(this);

				// generate actions for new version but with a basis of the empty instance				
				res.AddRange(old.GetActions(ctx, newVersion));
				// The recursive call's newVersion is this non-null object, so the recursion ends
				// after a single level.
				return res;
			}

			// generuj akce pro list iid
			res.AddObjectCollectionUpdate(ctx,"iid",old.iid,newVersion.iid);
			
			
			// generuj akce pro atributovy prvek stav
			if (old.stav != newVersion.stav)
				res.AddUpdate("stav", old.stav, newVersion.stav);
				
				
			// generuj akce pro atributovy prvek kod
			if (old.kod != newVersion.kod)
				res.AddUpdate("kod", old.kod, newVersion.kod);
				
			
			// generuj akce pro podrizeny objekt dat_vysetreni
			if (old.dat_vysetreni != null || newVersion.dat_vysetreni != null)
				res.AddObjectUpdate(ctx, "dat_vysetreni", old.dat_vysetreni, newVersion.dat_vysetreni);

			// generuj akce pro podrizeny objekt dat_vydani
			if (old.dat_vydani != null || newVersion.dat_vydani != null)
				res.AddObjectUpdate(ctx, "dat_vydani", old.dat_vydani, newVersion.dat_vydani);
				
			
			// generuj akce pro atributovy prvek vysl_typ
			if (old.vysl_typ != newVersion.vysl_typ)
				res.AddUpdate("vysl_typ", old.vysl_typ, newVersion.vysl_typ);
				
				
			// generuj akce pro atributovy prvek vysl_hodnota
			if (old.vysl_hodnota != newVersion.vysl_hodnota)
				res.AddUpdate("vysl_hodnota", old.vysl_hodnota, newVersion.vysl_hodnota);
				
				
			// generuj akce pro atributovy prvek vysl_jednotka
			if (old.vysl_jednotka != newVersion.vysl_jednotka)
				res.AddUpdate("vysl_jednotka", old.vysl_jednotka, newVersion.vysl_jednotka);

			// generuj akce pro atributovy prvek vysl_rm_d
			if (old.vysl_rm_d != newVersion.vysl_rm_d)
				res.AddUpdate("vysl_rm_d", old.vysl_rm_d, newVersion.vysl_rm_d);
				
				
			// generuj akce pro atributovy prvek vysl_rm_h
			if (old.vysl_rm_h != newVersion.vysl_rm_h)
				res.AddUpdate("vysl_rm_h", old.vysl_rm_h, newVersion.vysl_rm_h);
				
				
			// generuj akce pro atributovy prvek vysl_interpret
			if (old.vysl_interpret != newVersion.vysl_interpret)
				res.AddUpdate("vysl_interpret", old.vysl_interpret, newVersion.vysl_interpret);

			// generuj akce pro list vysl_pracovnik
			res.AddObjectCollectionUpdate(ctx,"vysl_pracovnik",old.vysl_pracovnik,newVersion.vysl_pracovnik);
			
			
			// generuj akce pro podrizeny objekt vysl_pracoviste
			if (old.vysl_pracoviste != null || newVersion.vysl_pracoviste != null)
				res.AddObjectUpdate(ctx, "vysl_pracoviste", old.vysl_pracoviste, newVersion.vysl_pracoviste);

			return res;
		}
		#region InstanceConversion
		/// <summary>
		/// If dest is already in DestInstances, it is returned unchanged, which stops repeated or
		/// cyclic copying. Each child is copied into the instance ctx.GetInstance supplies for it.
		/// If a source list is null or empty, dest's list is left as it was.
		/// </summary>
		public vys_v_snomedType CopyTo(vys_v_snomedType dest, MappingContext ctx) {
				
			if (!ctx.DestInstances.Add(dest)) return dest; // object aready visited

			CopyToAtomic(dest);
			if ((iid != null) && iid.Any()) dest.iid = iid.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList(); //[ADAPT] support read-only lists in old code
			// A null child is copied as null, which overwrites any default block the destination
			// already had.
			if (dat_vysetreni != null)
				dest.dat_vysetreni = dat_vysetreni.CopyTo(ctx.GetInstance(dat_vysetreni), ctx);
			else
				dest.dat_vysetreni = null;
			if (dat_vydani != null)
				dest.dat_vydani = dat_vydani.CopyTo(ctx.GetInstance(dat_vydani), ctx);
			else
				dest.dat_vydani = null;

			if ((vysl_pracovnik != null) && vysl_pracovnik.Any()) dest.vysl_pracovnik = vysl_pracovnik.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList(); //[ADAPT] support read-only lists in old code
			if (vysl_pracoviste != null)
				dest.vysl_pracoviste = vysl_pracoviste.CopyTo(ctx.GetInstance(vysl_pracoviste), ctx);
			else
				dest.vysl_pracoviste = null;

			// This hook runs after all fields are populated, so it sees the finished copy.
			ctx.AfterCopy(this, dest);
			return dest;
		}		
		
		/// <summary>
		/// This starts with a fresh destination and a fresh context. The default dat_vysetreni that
		/// the constructor creates is then replaced by the copy, or set to null.
		/// </summary>
		public Object Clone() {
			return CopyTo(new vys_v_snomedType(), new MappingContext());
		}
		
		/// <summary>
		/// This copies only the string values. Strings are immutable and are shared by reference,
		/// while the notes list is rebuilt so that editing the destination's list leaves the
		/// source's list unchanged.
		/// </summary>
		public vys_v_snomedType CopyToAtomic(vys_v_snomedType dest) {
			dest.stav = stav;
			dest.kod = kod;
			dest.vysl_typ = vysl_typ;
			dest.vysl_hodnota = vysl_hodnota;
			dest.vysl_jednotka = vysl_jednotka;
			dest.vysl_pozn = vysl_pozn.Select(o => o).ToBindingList(); //[ADAPT] support read-only lists in old code
			dest.vysl_rm_d = vysl_rm_d;
			dest.vysl_rm_h = vysl_rm_h;
			dest.vysl_interpret = vysl_interpret;
			return dest;
		}
		#endregion InstanceConversion

		/// <summary>
		/// Parts are joined with ", " and empty parts are dropped. For example, with only kod "A",
		/// vysl_typ "N" and vysl_hodnota "5" set, and every other part rendering empty, the result
		/// is "A, N, 5".
		/// </summary>
		public override string ToString() {
			return new[] {
				iid == null ? "" : iid.Select(o => $"{o}").Join(", "),
				stav ?? "",
				kod ?? "",
				$"{dat_vysetreni}",
				$"{dat_vydani}",
				vysl_typ ?? "",
				vysl_hodnota ?? "",
				vysl_jednotka ?? "",
				vysl_pozn == null ? "" : vysl_pozn.Select(o => o ?? "").Join(", "),
				vysl_rm_d ?? "",
				vysl_rm_h ?? "",
				vysl_interpret ?? "",
				vysl_pracovnik == null ? "" : vysl_pracovnik.Select(o => $"{o}").Join(", "),
				$"{vysl_pracoviste}",
				}.Where(o => (o != "")).Join(", ");
		}

		/// <summary>
		/// This object is registered in ctx before its children are mapped. If it is reached again
		/// through a shared or cyclic reference, the node built earlier lends its children to _n
		/// instead of the object being rebuilt.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
		    if (ctx == null)
		        ctx = new MappingContextBase();
		    if (_n == null)
		        _n = new obvaRel.Xsd.Node() { Name = "vys_v_snomedType" };

		    Node node;
		    if (ctx.TryGetNode(this, out node))
		    {
		        _n.AddChildrenFromTypeNode(node);
		        return _n;
		    }
		    ctx.AddNode(this, _n);
			
			// List items become sibling nodes with a 0-based Index. Entries that are not ITree are
			// skipped by OfType.
			if(iid != null) {
				int index=0;
				foreach (ITree x in iid.OfType<ITree>()) { 
					_n.Add(x.ToNode(new obvaRel.Xsd.Node() { Name = "iid", Label = "ID položky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "Identifikátor položky - unikátní, neměnný napříč informačními systémy.", ValueObj = x, Index=index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					index++;
				}
			}
			// Optional strings get a node only when non-null. The required kod, vysl_typ and
			// vysl_hodnota always get one, with "" as the value when they are null.
			if (stav != null) _n.Add(new obvaRel.Xsd.Node() { Name = "stav", Label = "stav vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Mapování: R=registered =dosud nedodaný P=preliminary F=final Z=amended Není-li uvedeno, považuje se za finální („F“).", Value = stav ?? "", ValueObj = stav, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "kod", Label = "kód vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Vazba na kódový systém resp. číselník. Nyní položky SNOMED CT.", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
			if (dat_vysetreni != null)_n.Add(dat_vysetreni.ToNode(new obvaRel.Xsd.Node() { Name = "dat_vysetreni", Label = "datum a čas provedení vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx.", ValueObj = dat_vysetreni, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (dat_vydani != null)_n.Add(dat_vydani.ToNode(new obvaRel.Xsd.Node() { Name = "dat_vydani", Label = "datum a čas vydání výsledku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx.", ValueObj = dat_vydani, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.Add(new obvaRel.Xsd.Node() { Name = "vysl_typ", Label = "typ výsledku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Value = vysl_typ ?? "", ValueObj = vysl_typ, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "vysl_hodnota", Label = "hodnota výsledku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Numerické výsledky znakově. Textové volným textem. Formalizované kódem.", Value = vysl_hodnota ?? "", ValueObj = vysl_hodnota, MinOccurs = 1, MaxOccurs = 1 });
			if (vysl_jednotka != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vysl_jednotka", Label = "jednotka, v níž je vydáván výsledek", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Povinné u numerických výsledků.", Value = vysl_jednotka ?? "", ValueObj = vysl_jednotka, MinOccurs = 0, MaxOccurs = 1 });
			if(vysl_pozn != null) {
				// All notes collapse into one node whose value is the notes joined with ", ". An
				// empty list adds no node.
				if ((vysl_pozn).Any()) _n.Add(new obvaRel.Xsd.Node() { Name = "vysl_pozn", Label = "poznámka k výsledku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Value = (vysl_pozn).Select(o => o ?? "").Join(", ") ?? "", ValueObj = (vysl_pozn).Select(o => o ?? "").Join(", ") , MinOccurs = 0, MaxOccurs = int.MaxValue });
			}
			if (vysl_rm_d != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vysl_rm_d", Label = "referenční mez dolní", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Požadované u numerických výsledků. Ve stejných jednotkách, jako výsledek.", Value = vysl_rm_d ?? "", ValueObj = vysl_rm_d, MinOccurs = 0, MaxOccurs = 1 });
			if (vysl_rm_h != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vysl_rm_h", Label = "referenční mez horní", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Požadované u numerických výsledků. Ve stejných jednotkách, jako výsledek.", Value = vysl_rm_h ?? "", ValueObj = vysl_rm_h, MinOccurs = 0, MaxOccurs = 1 });
			if (vysl_interpret != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vysl_interpret", Label = "hodnocení výsledku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Value = vysl_interpret ?? "", ValueObj = vysl_interpret, MinOccurs = 0, MaxOccurs = 1 });
			if(vysl_pracovnik != null) {
				int index=0;
				foreach (ITree x in vysl_pracovnik.OfType<ITree>()) { 
					_n.Add(x.ToNode(new obvaRel.Xsd.Node() { Name = "vysl_pracovnik", Label = "pracovník, který provedl vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník.", ValueObj = x, Index=index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					index++;
				}
			}
			if (vysl_pracoviste != null)_n.Add(vysl_pracoviste.ToNode(new obvaRel.Xsd.Node() { Name = "vysl_pracoviste", Label = "pracoviště pracovníka, který provedl vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "Datový blok pracoviste.", ValueObj = vysl_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// The parent node's value is this object, so consumers of the tree can get back to the
			// typed instance.
			_n.ValueObj = this;
			return _n;
		}
		#region material
/// <summary>
/// The backing fields are protected so that derived types can bypass the notifying setters.
/// </summary>
protected System.ComponentModel.BindingList<iidType> _iid;
protected String _stav;
protected String _kod;
protected dat_xxType _dat_vysetreni;
protected dat_xxType _dat_vydani;
protected String _vysl_typ;
protected String _vysl_hodnota;
protected String _vysl_jednotka;
/// <summary>
/// The notes list is the only collection created at field initialization, so it is non-null even
/// after the bool constructor.
/// </summary>
protected BindingList<String> _vysl_pozn = new System.ComponentModel.BindingList<String>();
protected String _vysl_rm_d;
protected String _vysl_rm_h;
protected String _vysl_interpret;
protected System.ComponentModel.BindingList<pracovnikType> _vysl_pracovnik;
protected pracovisteType _vysl_pracoviste;
	
		/// <summary>
		/// The lists are assigned through the setters, so their ListChanged handlers are attached
		/// before InitDefaults runs.
		/// </summary>
		public vys_v_snomedType() {
				iid = new System.ComponentModel.BindingList<iidType>();
			
				vysl_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
			
				InitDefaults();
		}
		
		/// <summary>
		/// This constructor leaves iid and vysl_pracovnik null. GetActions uses it with false to
		/// build a blank baseline.
		/// </summary>
		public vys_v_snomedType(bool initDefaults) {
			if (initDefaults) InitDefaults();
    	}
		#endregion
		
		#region Parent
		
		/// <summary>
		/// Child setters fill this property to point at the owning object. XmlIgnore and NotMapped
		/// exclude it from XmlSerializer and EF mapping, and Serialize does not write it.
		/// </summary>
		[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_v_snomedType:__Parent", Required = true, Optional = false)]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		public Object __Parent { get; set; }
		#endregion
	}
}
