/*
 * Maps an XML record with five string attributes and one optional lipAny child to and from
 * objects. Deserialize reads an XmlReaderEx and reports unknown attributes and stray nodes to the
 * reader instead of throwing; Serialize writes the same attributes and child back out. Validate
 * reports schema violations into a ValidationContext. GetActions turns the difference between two
 * instances into DocumentActions, and ProcessDocumentAction applies them again by path. Property
 * setters raise change notifications, including for the lookup properties derived from them, and
 * the class also supports copying, cloning and rendering to a Node tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4;
using Dasta4.Nclp;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
[System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="lipType")]
[obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType", Label="*lip - informace o pacientovi", Description="Formalizovaná informace vázaná k pacientovi sdělovaná laboratoři.", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
public class lipType
	: 
		INativeSerializable,
		IValidatable,
		IVersioned<lipType>,
		IProcessActions,
		ITree,
		ICloneable,
	INotifyPropertyChanged
{
   #region INotifyPropertyChanged Members

   public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Property setters pass the name explicitly, so the CallerMemberName default only applies to
   /// callers that leave it out.
   /// </summary>
   protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
   {
		// An exception thrown by any subscriber is traced and swallowed here, so a failing handler
		// cannot abort the setter that already changed the field.
		try
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch (Exception ex)
		{
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}

		// The listener call sits outside the try block, so exceptions raised from it do reach the
		// setter.
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
   }

   #endregion
	
	/// <summary>
	/// The parameterless constructor always runs InitDefaults; Deserialize and Clone go through
	/// this path.
	/// </summary>
	public lipType() {
		InitDefaults();
	}

	/// <summary>
	/// Passing false skips InitDefaults, which GetActions uses to get a blank baseline to compare
	/// against.
	/// </summary>
	public lipType(bool initDefaults) {
		if (initDefaults)
			InitDefaults();
	}

	/// <summary>
	/// Virtual hook for derived types to preset values; the base implementation sets nothing.
	/// </summary>
	virtual public void InitDefaults() {

	}


	#region Serialization
	/// <summary>
	/// Writes into the element the caller has already opened, so it emits no start or end tag
	/// itself; SerializeAsElement supplies them.
	/// </summary>
	virtual public void Serialize(XmlWriter xw) {
		// WriteAttributes (for elements Node loading)
		XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp", "");
		XmlUtil.WriteAttribute(xw, priznak_kvant, "priznak_kvant", "");
		XmlUtil.WriteAttribute(xw, hodnota, "hodnota", "");
		XmlUtil.WriteAttribute(xw, mtv_klic, "mtv_klic", "");
		// Attributes must be written before the child element, because XmlWriter cannot add
		// attributes once element content has started.
		XmlUtil.WriteAttribute(xw, jednotka, "jednotka", "");	// attributes
		
		// WriteElements (writes as inner element if is complex type...)
		// <lipAny> Can be optional!
		XmlUtil.WriteSerializableElement(xw, lipAny, "lipAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");		// elements
	}	
	
	/// <summary>
	/// Wraps Serialize in its own lipType element in the ds_ip namespace, for cases where no
	/// enclosing element is written by a parent.
	/// </summary>
	virtual public void SerializeAsElement(XmlWriter xw) {
		// XmlElement (only for examples)
		xw.WriteStartElement("lipType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		Serialize(xw); // attributes and inner elements
		xw.WriteEndElement();
	}
		
	// Deserialize
	static public lipType Deserialize(XmlReaderEx xr) {
		// check unknown attrs
		if (xr.MoveToFirstAttribute()) {
		   // Keys are namespace plus ":" plus local name; the five attributes are unqualified with
		   // an empty namespace, so their keys start with a bare colon, for example ":hodnota".
		   var knownAttrs = new HashSet<string>() { ":klic_nclp", ":priznak_kvant", ":hodnota", ":mtv_klic", ":jednotka" };
		   do {
		      // Namespace declarations and xsi attributes are never flagged; anything else not in
		      // the set is recorded on the reader and parsing continues.
		      if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1512 });
         }
			while(xr.MoveToNextAttribute());
		}
		

		// Each attribute read below is wrapped in xr.Try, so a bad value is recorded against its
		// schema position and leaves that property at its default instead of aborting the whole
		// object.
		var o = new lipType();

		// Attributes
		if (xr.MoveToAttribute("klic_nclp",""))
			xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1516);
		if (xr.MoveToAttribute("priznak_kvant",""))
			xr.Try(() => o.priznak_kvant = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1517);
		if (xr.MoveToAttribute("hodnota",""))
			xr.Try(() => o.hodnota = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1518);
		if (xr.MoveToAttribute("mtv_klic",""))
			xr.Try(() => o.mtv_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1519);
		if (xr.MoveToAttribute("jednotka",""))
			xr.Try(() => o.jednotka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1520);
		// Returns the reader from the last attribute to the element node, so IsEmptyElement and
		// Depth below refer to lipType itself.
		xr.MoveToElement();

		// Elements

		if (!xr.IsEmptyElement)
		{
			// Saves the element's depth so that unexpected content can be skipped up to this
			// element's own end tag.
			int d = xr.Depth;
			xr.ObjectParsingStart(o);
			// Advances to the first child node, or to the end tag if the element has no children.
			xr.Read();
			
			
			// <lipAny> Can be optional!
			if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lipAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				o.lipAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

			// After the optional lipAny, only the end tag is allowed. For example, with an unknown
			// child <x/> the reader sits on x at depth d+1; the exception is recorded and the loop
			// reads until depth returns to d, which is the lipType end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1512 });
				while (xr.Read() && xr.Depth != d);
			}
		} else
			xr.ObjectParsingStart(o);

		// Consumes the end tag, or the empty element itself, so the caller's reader is positioned
		// on the next sibling.
		xr.Read();
		xr.ObjectParsingEnd(o);
		
		return o;
	}


	/// <summary>
	/// Lets a parent check whether the current node is a start element with the expected name and
	/// namespace before it calls Deserialize.
	/// </summary>
	static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}

	#endregion Serialization

	#region Validation

	// Validate
	virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// A derived type that calls this with calledFromDerived true runs its own before and after
		// hooks, so they are not fired twice.
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		// Validate elements
		ValidateLipAny(ctx, path); // []
		// The checks below run one after another and only add violations, so a single instance can
		// report several problems in one pass.
		ValidateKlic_nclp(ctx, path); // REQUIRED member
		ValidatePriznak_kvant(ctx, path); // AttributeName:"priznak_kvant"
		ValidateHodnota(ctx, path); // AttributeName:"hodnota"
		ValidateMtv_klic(ctx, path); // AttributeName:"mtv_klic"
		ValidateJednotka(ctx, path); // AttributeName:"jednotka"
		

		// Runs after all member checks, so the context sees the object only after its members have
		// been examined.
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

	
	public void ValidateLipAny(ValidationContext ctx, string path = null) {
		// The child path is the parent path plus a slash and the qualified element name; with a
		// null path it is just "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lipAny".
		if (lipAny != null)
			lipAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lipAny", false, false, 0);
	}

	/// <summary>
	/// klic_nclp is required and must be exactly 5 characters: null gives a Required violation, and
	/// "1234" gives a Length violation reporting 4.
	/// </summary>
	public void ValidateKlic_nclp(ValidationContext ctx, string path = null) {
		if (klic_nclp != null)
		{
			// When path is null the concatenation yields just "[@klic_nclp]", so violations still
			// get a usable path.
			if (klic_nclp.Length != 5)
				ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Length", "5", klic_nclp.Length, klic_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1516 });
		} else
			ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1516 });
	}
	/// <summary>
	/// Optional attribute: null is accepted, while any non-null value must be exactly one of R, M
	/// or V, compared case-sensitively.
	/// </summary>
	public void ValidatePriznak_kvant(ValidationContext ctx, string path = null) {
		if (priznak_kvant != null)
		{
			var validValues = new string[]{"R", "M", "V"};
			if (!validValues.Contains(priznak_kvant ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@priznak_kvant]", "Enumeration", "new []{\"R\", \"M\", \"V\"}", priznak_kvant, priznak_kvant) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1517 });
		}
	}
	/// <summary>
	/// When present, hodnota must be 1 to 8 characters long: "" fails MinLength and "123456789"
	/// fails MaxLength with 9.
	/// </summary>
	public void ValidateHodnota(ValidationContext ctx, string path = null) {
		if (hodnota != null)
		{
			if (hodnota.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@hodnota]", "MinLength", "1", hodnota.Length, hodnota) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1518 });
			if (hodnota.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@hodnota]", "MaxLength", "8", hodnota.Length, hodnota) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1518 });
		}
	}
	/// <summary>
	/// When present, mtv_klic must be 1 to 16 characters long; a null value is not checked.
	/// </summary>
	public void ValidateMtv_klic(ValidationContext ctx, string path = null) {
		if (mtv_klic != null)
		{
			if (mtv_klic.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@mtv_klic]", "MinLength", "1", mtv_klic.Length, mtv_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1519 });
			if (mtv_klic.Length > 16)
				ctx.AddViolation(new SchemaViolation(path + "[@mtv_klic]", "MaxLength", "16", mtv_klic.Length, mtv_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1519 });
		}
	}
	/// <summary>
	/// Optional attribute limited to the six single-letter codes listed; for example "d" is
	/// rejected because the comparison is case-sensitive.
	/// </summary>
	public void ValidateJednotka(ValidationContext ctx, string path = null) {
		if (jednotka != null)
		{
			var validValues = new string[]{"S", "M", "H", "D", "T", "R"};
			if (!validValues.Contains(jednotka ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@jednotka]", "Enumeration", "new []{\"S\", \"M\", \"H\", \"D\", \"T\", \"R\"}", jednotka, jednotka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1520 });
		}
	}

	#endregion Validation

	#region Block

	/// <summary>
	/// Block is kept only in memory: it is excluded from XML serialization and from the data
	/// mapping.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[NotMapped]
	public BlockType Block {
		get { return __Block; } set { __Block = value; }
	}

	BlockType __Block;

	#endregion Block

	#region IVersioned members

	[XmlIgnore]
	[NotMapped]
	public AccessControl AccessControl {
	   get
	   {
	      // Created lazily on first read, so the getter never returns null and instances that
	      // never use access control allocate nothing.
	      return _AccessControl ?? (_AccessControl = new AccessControl());
	   }
	}
	AccessControl _AccessControl;


	[XmlIgnore]
	[NotMapped]
	public AccessControl AccessControlPrev {
	   get
	   {
	      return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
	   }
	}
	AccessControl _AccessControlPrev;


	/// <summary>
	/// Applies one change produced by GetActions, selected by the member name in action.Path. A
	/// null path or an unknown name matches no case and changes nothing.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action) {

		switch (action.Path ?? String.Empty)
		{
		
			case "lipAny": // child AnyType
				// Only the child object looks at ActionKind: delete clears it, set replaces it,
				// update applies child changes to the existing instance, and any other kind
				// throws.
				if (action.ActionKind == "delete")
					this.lipAny = null;
				else if (action.ActionKind == "set")
					this.lipAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.lipAny);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
		
			case "klic_nclp": // AttributeName
				// Attribute paths ignore ActionKind and always assign the first choice's string
				// value, which is how both setting and clearing reach these fields.
				klic_nclp = action.Value._choice_0.StringValue;

				break;
		
			case "priznak_kvant": // AttributeName
				priznak_kvant = action.Value._choice_0.StringValue;

				break;
		
			case "hodnota": // AttributeName
				hodnota = action.Value._choice_0.StringValue;

				break;
		
			case "mtv_klic": // AttributeName
				mtv_klic = action.Value._choice_0.StringValue;

				break;
		
			case "jednotka": // AttributeName
				jednotka = action.Value._choice_0.StringValue;

				break;
		}
	}

	/// <summary>
	/// Non-generic entry point for the versioning interface; the cast throws if newVersion is some
	/// other type.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
		return GetActions(ctx, (lipType)newVersion);
	}

	/// <summary>
	/// Compares this instance, as the old version, with newVersion and returns one update per
	/// member that differs.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, lipType newVersion) {
		var l = new List<DocumentAction>();
		var oldVersion = this;
		// A null newVersion means this object is being created: a create action is emitted, then
		// the diff from a blank instance to this one lists every member that is set.
		if (newVersion == null)
		{
			// Built with initDefaults false so it is empty; for example, an instance with only
			// klic_nclp "12345" then yields one create action followed by one update for
			// klic_nclp.
			oldVersion = new lipType(false);
			newVersion = this;
			l.AddCreateAction(this);
			// newVersion is now non-null, so this recursive call takes the normal comparison path
			// and cannot recurse again.
			l.AddRange(oldVersion.GetActions(ctx, newVersion));
			return l;
		}

		// The child is handed to AddObjectUpdate whenever either side has one, so adding, removing
		// and changing it are all covered there.
		if (oldVersion.lipAny != null || newVersion.lipAny != null)
			l.AddObjectUpdate(ctx, "lipAny", oldVersion.lipAny, newVersion.lipAny); // Value


		// String != compares values, not references, so equal text read from separate documents
		// produces no update.
		if (oldVersion.klic_nclp != newVersion.klic_nclp)
			l.AddUpdate("klic_nclp", oldVersion.klic_nclp, newVersion.klic_nclp);
				

		if (oldVersion.priznak_kvant != newVersion.priznak_kvant)
			l.AddUpdate("priznak_kvant", oldVersion.priznak_kvant, newVersion.priznak_kvant);
				

		if (oldVersion.hodnota != newVersion.hodnota)
			l.AddUpdate("hodnota", oldVersion.hodnota, newVersion.hodnota);
				

		if (oldVersion.mtv_klic != newVersion.mtv_klic)
			l.AddUpdate("mtv_klic", oldVersion.mtv_klic, newVersion.mtv_klic);
				

		if (oldVersion.jednotka != newVersion.jednotka)
			l.AddUpdate("jednotka", oldVersion.jednotka, newVersion.jednotka);
				

		return l;
	}

	#endregion

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:lipAny
	[System.Xml.Serialization.XmlElement(ElementName="lipAny")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:lipAny", Label="firemní blok", Optional=true, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.Runtime.Serialization.DataMember(Name="lipAny")]
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lipAny {
		get { return _lipAny; }
		set {
			// Assigning the same reference again does nothing and raises no notification.
			if (_lipAny != value) {
				_lipAny = value;
				// The new child records this instance as its parent, which lets tree code walk
				// upwards; a null assignment just clears the field.
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("lipAny");

			}
		}
	}
	protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lipAny;

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp
	[System.Runtime.Serialization.DataMember(Name="klic_nclp")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="klic_nclp")]
	[System.ComponentModel.DataAnnotations.MaxLength(5)]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp", Label="klíč sdělované položky", Length=5, Required=true, Optional=false, Description="pokyny: 1. jen pro položky NČLP určených typů „vznik“ = P, U, I - viz číselník [LOTPLIP] 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public string klic_nclp {
		get { return _klic_nclp; }
		set {
			// Also notifies klic_nclp_RefResolver, because that property is computed from this key
			// and would otherwise show a stale lookup.
			if (value != _klic_nclp) {
				_klic_nclp = value;
				NotifyPropertyChanged("klic_nclp");
				NotifyPropertyChanged("klic_nclp_RefResolver");
			}
		}
	}
	protected string _klic_nclp;

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant", Label="příznak hodnoty kvantity (ve vazbě na hodnotu)", Optional=true, Enumeration=new []{"R", "M", "V"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.Runtime.Serialization.DataMember(Name="priznak_kvant")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="priznak_kvant")]
	public string priznak_kvant {
		get { return _priznak_kvant; }
		set {
			// The extra notification refreshes priznak_kvant_RefResolver, which is looked up from
			// this value.
			if (value != _priznak_kvant) {
				_priznak_kvant = value;
				NotifyPropertyChanged("priznak_kvant");
				NotifyPropertyChanged("priznak_kvant_RefResolver");
			}
		}
	}
	protected string _priznak_kvant;

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:hodnota
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:hodnota", Label="hodnota (vlastní údaj)", Optional=true, MinLength=1, MaxLength=8, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#hodnota_pok\">hodnota - pokyny</a> Poznámka: V přechodném období do konce roku 2023bylo povolenov atributu hodnota předávat (ještě po staru) i klíč příslušné MTV. Nyní je již určeno pouze pro numerické hodnoty. Klíč MTV je nyní korektní předávat pouze v mtv_klic.", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="hodnota")]
	[System.Runtime.Serialization.DataMember(Name="hodnota")]
	public string hodnota {
		get { return _hodnota; }
		set {
			// hodnota has no lookup property derived from it, so only its own name is notified.
			if (value != _hodnota) {
				_hodnota = value;
				NotifyPropertyChanged("hodnota");
			}
		}
	}
	protected string _hodnota;

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic
	[System.Xml.Serialization.XmlAttribute(AttributeName="mtv_klic")]
	[System.Runtime.Serialization.DataMember(Name="mtv_klic")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic", Label="formalizovaná hodnota z MTV", Optional=true, MinLength=1, MaxLength=16, Description="Může být uveden atribut hodnota, nebo mtv_klic.", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(16)]
	public string mtv_klic {
		get { return _mtv_klic; }
		set {
			// The second notification refreshes mtv_klic_RefResolver, which depends on this key.
			if (value != _mtv_klic) {
				_mtv_klic = value;
				NotifyPropertyChanged("mtv_klic");
				NotifyPropertyChanged("mtv_klic_RefResolver");
			}
		}
	}
	protected string _mtv_klic;

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:jednotka
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:jednotka", Label="jednotka", Optional=true, Enumeration=new []{"S", "M", "H", "D", "T", "R"}, Description="pokyny: 1. Uvádí se jen u položek NČLP vznik = U. 2. Pokud nebude jednotka uvedena, bude časový údaj v položce „hodnota“ ignorován. poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#jednotka_pozn\">jednotka - poznámky</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="jednotka")]
	[System.Runtime.Serialization.DataMember(Name="jednotka")]
	public string jednotka {
		get { return _jednotka; }
		set {
			// jednotka has no lookup property derived from it, so only its own name is notified.
			if (value != _jednotka) {
				_jednotka = value;
				NotifyPropertyChanged("jednotka");
			}
		}
	}
	protected string _jednotka;

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp_RefResolver
	[NotMapped]
	[System.Xml.Serialization.XmlElement(ElementName="klic_nclp_RefResolver")]
	[System.Xml.Serialization.XmlIgnore]
	[System.Runtime.Serialization.DataMember(Name="klic_nclp_RefResolver")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp_RefResolver", Required=true, Optional=false)]
	public Dasta4.Nclp.nclppolVetaType klic_nclp_RefResolver {
		get {
	   	// Looks up the code-list row whose klic matches klic_nclp; the result is computed on every
	   	// read and never stored, so it always reflects the current key.
	   	return LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPPOL.VETA, klic_nclp, o => o.klic);
		}
	}

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp_ValueSet
	[System.Runtime.Serialization.DataMember(Name="klic_nclp_ValueSet")]
	[System.Xml.Serialization.XmlElement(ElementName="klic_nclp_ValueSet")]
	[NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp_ValueSet", MaxOccurs=2147483647, Optional=false)]
	public System.ComponentModel.BindingList<Dasta4.Nclp.nclppolVetaType> klic_nclp_ValueSet {
		// Returns the whole live code list that klic_nclp is resolved against, not a filtered
		// copy.
		get { return DataProvider.CiselnikNclp.NCLPPOL.VETA; }
	}


	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant_RefResolver
	[System.Xml.Serialization.XmlElement(ElementName="priznak_kvant_RefResolver")]
	[System.Runtime.Serialization.DataMember(Name="priznak_kvant_RefResolver")]
	[NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant_RefResolver", Optional=true)]
	public Dasta4.lvphknVetaType priznak_kvant_RefResolver {
		get {
	   	// Returns null without a lookup when the attribute is missing; otherwise it matches
	   	// against the row keys after TrimOrNull, so keys stored with padding still match.
	   	return priznak_kvant==null ? null : LinqUtil.GetValue(DataProvider.CiselnikDs.LVPHKN.VETA, priznak_kvant, x => x.klic.TrimOrNull());
		}
	}

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant_ValueSet
	[System.Xml.Serialization.XmlIgnore]
	[NotMapped]
	[System.Runtime.Serialization.DataMember(Name="priznak_kvant_ValueSet")]
	[System.Xml.Serialization.XmlElement(ElementName="priznak_kvant_ValueSet")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:priznak_kvant_ValueSet", MaxOccurs=2147483647, Optional=false)]
	public System.ComponentModel.BindingList<Dasta4.lvphknVetaType> priznak_kvant_ValueSet {
		get { return DataProvider.CiselnikDs.LVPHKN.VETA; }
	}


	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic_RefResolver
	[System.Xml.Serialization.XmlElement(ElementName="mtv_klic_RefResolver")]
	[NotMapped]
	[System.Runtime.Serialization.DataMember(Name="mtv_klic_RefResolver")]
	[System.Xml.Serialization.XmlIgnore]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic_RefResolver", Optional=true)]
	public Dasta4.Nclp.nclpmtvVetaType mtv_klic_RefResolver {
		get {
	   	// Same pattern as the other resolvers, but it matches on klic16 after trimming; a null
	   	// mtv_klic gives null.
	   	return mtv_klic==null ? null : LinqUtil.GetValue(DataProvider.CiselnikNclp.NCLPMTV.VETA, mtv_klic, x => x.klic16.TrimOrNull());
		}
	}

	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic_ValueSet
	[System.Xml.Serialization.XmlIgnore]
	[NotMapped]
	[System.Runtime.Serialization.DataMember(Name="mtv_klic_ValueSet")]
	[System.Xml.Serialization.XmlElement(ElementName="mtv_klic_ValueSet")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic_ValueSet", MaxOccurs=2147483647, Optional=false)]
	public System.ComponentModel.BindingList<Dasta4.Nclp.nclpmtvVetaType> mtv_klic_ValueSet {
		get { return DataProvider.CiselnikNclp.NCLPMTV.VETA; }
	}


	// Description
	// URI: urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:__Parent
	[NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	[System.Runtime.Serialization.DataMember(Name="__Parent")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:__Parent", Required=true, Optional=false)]
	public Object __Parent {
		// Plain storage for the owning object; lipType itself only reads it through this property.
		get { return __comp__Parent; } set { __comp__Parent = value; }
	}

	Object __comp__Parent;
	/// <summary>
	/// Converts to a structure of another schema namespace by treating dest as _lipType and copying
	/// through that overload.
	/// </summary>
	public Dasta4.http___tempuri_org_ds032002.lip CopyTo(Dasta4.http___tempuri_org_ds032002.lip dest, MappingContext ctx)
	{
		CopyTo((Dasta4.http___tempuri_org_ds032002._lipType)dest, ctx);
		return dest;
	}

	/// <summary>
	/// Copies only klic_nclp, priznak_kvant and hodnota; mtv_klic, jednotka and lipAny are not
	/// carried over.
	/// </summary>
	public Dasta4.http___tempuri_org_ds032002._lipType CopyTo(Dasta4.http___tempuri_org_ds032002._lipType dest, MappingContext ctx)
	{
		// Exceptions from the destination setters are recorded in ctx rather than thrown, so a
		// batch conversion continues past a bad record.
		try {
			dest.klic_nclp = this.klic_nclp;
			dest.priznak_kvant = this.priznak_kvant;
			dest.hodnota = this.hodnota;
		} catch (Exception e) { ctx.AddException(e); }
		return dest;
	}


	/// memberwise clone
	public lipType CopyTo(lipType dest, MappingContext ctx)
	{
		// If dest is already registered in the context, it is returned unchanged, so an object
		// reached twice in one copy operation is filled only once and cycles end.
		if (!ctx.DestInstances.Add(dest))
			return dest;

		// Scalars are copied first, then the child is deep-copied into the instance the context
		// supplies for it, so shared children stay shared in the copy.
		CopyToAtomic(dest);
		if (this.lipAny != null)
			dest.lipAny = this.lipAny.CopyTo(ctx.GetInstance(this.lipAny), ctx);
		else
			dest.lipAny = null;

		ctx.AfterCopy(this, dest);

		return dest;
	}

   /// <summary>
   /// A fresh MappingContext gives each clone its own instance tracking, so clones never share
   /// children with earlier copies.
   /// </summary>
   public object Clone()
	{
      return this.CopyTo(new lipType(), new MappingContext());
	}

	/// <summary>
	/// Copies the five string attributes directly; the strings are shared, which is harmless
	/// because strings cannot be modified.
	/// </summary>
	public lipType CopyToAtomic(lipType dest)
	{
		// atomic - does not copy child objects
		dest.klic_nclp = this.klic_nclp;
		dest.priznak_kvant = this.priznak_kvant;
		dest.hodnota = this.hodnota;
		dest.mtv_klic = this.mtv_klic;
		dest.jednotka = this.jednotka;
		return dest;
	}




	public override string ToString() {
		// A null lipAny plus "" becomes "", so empty and missing members drop out. For example,
		// klic_nclp "12345" and jednotka "D" alone give "12345, D".
		var arr = new []{lipAny+"", klic_nclp??"", priznak_kvant??"", hodnota??"", mtv_klic??"", jednotka??""};
		return arr.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// Builds a display tree for this object, creating a MappingContextBase when none is passed, so
	/// a standalone call still tracks visited objects.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if (ctx == null)
			ctx = new MappingContextBase();

		if (_n == null)
			_n = new Node{Name="lipType"};
		Node tn;
		// An object that is already mapped is not expanded again; its existing node's children are
		// reused, which stops infinite recursion on cyclic graphs.
		if (ctx.TryGetNode(this, out tn))
		{
			_n.AddChildrenFromTypeNode(tn);
			return _n;
		}
		
		// Registered before any children are built, so recursion that comes back to this object
		// finds the node instead of looping.
		ctx.AddNode(this, _n);

		// atribute klic_nclp
		_n.Add(new Node{Name="klic_nclp", Label="klíč sdělované položky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACJ.htm", Description="pokyny: 1. jen pro položky NČLP určených typů „vznik“ = P, U, I - viz číselník [LOTPLIP] 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Value=klic_nclp??"", ValueObj=klic_nclp, MinOccurs=1, MaxOccurs=1});
		// atribute priznak_kvant
		if (priznak_kvant != null)
			_n.Add(new Node{Name="priznak_kvant", Label="příznak hodnoty kvantity (ve vazbě na hodnotu)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu", Value=priznak_kvant??"", ValueObj=priznak_kvant, MinOccurs=0, MaxOccurs=1});
		// atribute hodnota
		if (hodnota != null)
			_n.Add(new Node{Name="hodnota", Label="hodnota (vlastní údaj)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#hodnota_pok\">hodnota - pokyny</a> Poznámka: V přechodném období do konce roku 2023bylo povolenov atributu hodnota předávat (ještě po staru) i klíč příslušné MTV. Nyní je již určeno pouze pro numerické hodnoty. Klíč MTV je nyní korektní předávat pouze v mtv_klic.", Value=hodnota??"", ValueObj=hodnota, MinOccurs=0, MaxOccurs=1});
		// atribute mtv_klic
		if (mtv_klic != null)
			_n.Add(new Node{Name="mtv_klic", Label="formalizovaná hodnota z MTV", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACJ.htm", Description="Může být uveden atribut hodnota, nebo mtv_klic.", Value=mtv_klic??"", ValueObj=mtv_klic, MinOccurs=0, MaxOccurs=1});
		// atribute jednotka
		if (jednotka != null)
			_n.Add(new Node{Name="jednotka", Label="jednotka", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACJ.htm", Description="pokyny: 1. Uvádí se jen u položek NČLP vznik = U. 2. Pokud nebude jednotka uvedena, bude časový údaj v položce „hodnota“ ignorován. poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#jednotka_pozn\">jednotka - poznámky</a>", Value=jednotka??"", ValueObj=jednotka, MinOccurs=0, MaxOccurs=1});
		// element lipAny
		if (lipAny != null) {
			// The child builds its own subtree into a node that already carries its label and
			// occurrence limits, sharing the same context.
			_n.Add(((ITree)lipAny).ToNode(new Node{Name="lipAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=lipAny, MinOccurs=0, MaxOccurs=1}, ctx));
		}
		// element klic_nclp_RefResolver
		if (klic_nclp_RefResolver != null) {
			// Each resolver property is read once for the test and again here, so its code-list
			// lookup runs twice per call.
			_n.Add(((ITree)klic_nclp_RefResolver).ToNode(new Node{Name="klic_nclp_RefResolver", Label="klic_nclp_RefResolver", ValueObj=klic_nclp_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
		}
		// element priznak_kvant_RefResolver
		if (priznak_kvant_RefResolver != null) {
			_n.Add(((ITree)priznak_kvant_RefResolver).ToNode(new Node{Name="priznak_kvant_RefResolver", Label="priznak_kvant_RefResolver", ValueObj=priznak_kvant_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
		}
		// element mtv_klic_RefResolver
		if (mtv_klic_RefResolver != null) {
			_n.Add(((ITree)mtv_klic_RefResolver).ToNode(new Node{Name="mtv_klic_RefResolver", Label="mtv_klic_RefResolver", ValueObj=mtv_klic_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
		}

		// The node keeps a reference to this object, so a selection in the tree can be traced back
		// to the live instance.
		_n.ValueObj = this;

		return _n;
	}
}
}
