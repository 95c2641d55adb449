/*
 * Holds one record of four string attributes and moves it between XML, validation, change actions,
 * copies and a display node tree. Deserialize fills the fields from an element's attributes, and
 * Serialize writes them back out. Validate checks them against enumeration, required and length
 * rules. GetActions and ProcessDocumentAction form a pair: one turns the differences between two
 * instances into path/value updates, and the other applies such an update to a single field. Each
 * property setter raises change notification only when the value actually changes, so loading,
 * copying and applying actions all notify listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
/// <summary>
/// The four string attributes are the only data written to XML, compared, copied and validated.
/// Block, the access-control objects and __Parent take no part in any of these.
/// </summary>
[FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvDiagnozaType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
[DataContractAttribute(Name="nrpatvDiagnozaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
public class nrpatvDiagnozaType : INativeSerializable, IValidatable,
  IVersioned<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvDiagnozaType>,
  IProcessActions,
  System.ComponentModel.INotifyPropertyChanged,
  ITree, System.ICloneable
{
  /// <summary>
  /// The backing delegate for PropertyChanged. It is replaced as a whole by the add and remove
  /// accessors and is never changed in place.
  /// </summary>
  private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

	private AccessControl _AccessControl;

	private AccessControl _AccessControlPrev;

  /// <summary>
  /// These backing fields are protected. Writing to them directly skips NotifyPropertyChanged,
  /// unlike going through the property setters.
  /// </summary>
  protected string _sekce;
  protected string _polozka;
  protected string _diagnoza;
  protected string _upresneni;
  private BlockType _block;
  #region Default
  /// <summary>
  /// Runs the virtual InitDefaults hook, which is empty here, so a derived type can supply initial
  /// values.
  /// </summary>
  public nrpatvDiagnozaType()
  {
    InitDefaults();
  }
  /// <summary>
  /// Passing false skips InitDefaults. GetActions uses this to get a blank instance whose fields
  /// are all null.
  /// </summary>
  public nrpatvDiagnozaType(bool initDefaults)
  {
    if (initDefaults)
      InitDefaults();
  }
  public virtual void InitDefaults()
  {
  }
  #endregion

  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
	{
		add
		{
			// This is a lock-free subscribe. The handler is combined into a snapshot, and the
			// result is stored only if the field still holds that snapshot. If another thread
			// changed the field in between, CompareExchange returns the newer value and the loop
			// retries on it.
			System.ComponentModel.PropertyChangedEventHandler current = _propertyChanged;
			System.ComponentModel.PropertyChangedEventHandler original;
			do
			{
				original = current;
				System.ComponentModel.PropertyChangedEventHandler 
        combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
				current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, original);
			} while (current != original);
		}
		remove
		{
			// This mirrors the add loop, using Delegate.Remove, so concurrent unsubscribes do not
			// lose each other's changes.
			System.ComponentModel.PropertyChangedEventHandler current = _propertyChanged;
			System.ComponentModel.PropertyChangedEventHandler original;
			do
			{
				original = current;
				System.ComponentModel.PropertyChangedEventHandler 
        reduced = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
				current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, reduced, original);
			} while (current != original);
		}
	}
	/// <summary>
	/// CallerMemberName fills in the calling property's name, so a setter's call reports that
	/// property, for example "sekce".
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
	{
		// An exception thrown by a subscriber is caught and traced here, so a failing handler
		// cannot abort the setter. NotifyListener still runs afterwards.
		try 
    {
			if (_propertyChanged != null)
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
    catch (System.Exception ex) 
    {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

  #region Serialize
  public virtual void Serialize(XmlWriter xw)
  {
    // The attributes are written with an empty namespace, matching the empty namespace that
    // Deserialize looks them up in.
    xw.WriteAttribute(this.sekce, "sekce", "");
    xw.WriteAttribute(this.polozka, "polozka", "");
    xw.WriteAttribute(this.diagnoza, "diagnoza", "");
    xw.WriteAttribute(this.upresneni, "upresneni", "");
  }
  /// <summary>
  /// Wraps the attributes in their own element in the type's namespace. Serialize alone writes only
  /// attributes onto whatever element the caller has already started.
  /// </summary>
  public virtual void SerializeAsElement(XmlWriter xw)
  {
    xw.WriteStartElement("nrpatvDiagnozaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
    this.Serialize(xw);
    xw.WriteEndElement();
  }
  #endregion

  #region Deserialize
	public static nrpatvDiagnozaType Deserialize(XmlReaderEx xr)
	{
		HashSet<string> knownAttributes = null;
		UnexpectedAttributeException attributeException = null;
		int depth = 0;
		UnexpectedNodeException nodeException = null;

		if (xr.MoveToFirstAttribute())
		{
			 // The keys are the namespace plus ":" plus the local name. An attribute with no
			 // namespace therefore looks up as ":sekce". Attributes in the xmlns and
			 // schema-instance namespaces are skipped, and any other unknown attribute is recorded
			 // on the reader through AddException.
			 knownAttributes = new HashSet<string>() { ":sekce", ":polozka", ":diagnoza", ":upresneni" };
			do
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
					xr.AddException(attributeException = new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 338 });
				}
			} while (xr.MoveToNextAttribute());
		}
    var result = new nrpatvDiagnozaType();
		// Each known attribute is read inside xr.Try, tagged with its schema line. An attribute
		// that is absent leaves its field null, which the Required checks in Validate then report.
		if (xr.MoveToAttribute("sekce", ""))
			xr.Try(() => result.sekce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 339);
		if (xr.MoveToAttribute("polozka", ""))
			xr.Try(() => result.polozka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 344);
		if (xr.MoveToAttribute("diagnoza", ""))
			xr.Try(() => result.diagnoza = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 349);
		if (xr.MoveToAttribute("upresneni", ""))
			xr.Try(() => result.upresneni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 354);

		// MoveToElement takes the reader back from the attributes to the element, so
		// IsEmptyElement and Depth describe the element itself.
		var movedToElement = xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			depth = xr.Depth;
			xr.ObjectParsingStart(result);
			// This type allows no content. After the start tag, the very next node must be the end
			// tag. Anything else is recorded once, and the reader then skips ahead until it is
			// back at the start tag's depth, which is the matching end tag.
			var readInner = xr.Read();
			if (!(xr.NodeType == XmlNodeType.EndElement))
			{
				xr.AddException(nodeException = new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 338 });

				while (xr.Read() && !(xr.Depth == depth)) { }
			}
		}
		else
			xr.ObjectParsingStart(result);

		// Moves past the end tag, or past the self-closing element, so that the caller's reader is
		// left on the following node.
		var readNext = xr.Read();
		xr.ObjectParsingEnd(result);
		return result;
	}
	/// <summary>
	/// Matches only when the reader is on an element node whose local name and namespace equal the
	/// requested ones.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
  #endregion

  #region Validate

  /// <summary>
  /// When a derived type calls this with calledFromDerived true, the context hooks before and after
  /// are left to that caller, so they run once rather than twice.
  /// </summary>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
  {
    if (!calledFromDerived)
      ctx.OnBeforeValidate(this, path, anonymous);
    ValidateSekce(ctx, path);
    ValidatePolozka(ctx, path);
    ValidateDiagnoza(ctx, path);
    ValidateUpresneni(ctx, path);
    if (!calledFromDerived)
      ctx.Validate(this, path, anonymous);

  }

  public void ValidateSekce(ValidationContext ctx, string path = null)
  {
    if (sekce != null)
    {
      var ok = new []{"1", "2"}.Contains(sekce ?? "");
			if (!ok)
        ctx.AddViolation(new SchemaViolation(path + "[@sekce]", "Enumeration", "new []{\"1\", \"2\"}", sekce, sekce) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 339 });
    }
    else
      ctx.AddViolation(new SchemaViolation(path + "[@sekce]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 339 });
    
  }

  /// <summary>
  /// This works the same way as ValidateSekce, but the allowed set is "a", "b", "c", "d" and "v".
  /// The comparison is ordinal, so an uppercase "A" fails.
  /// </summary>
  public void ValidatePolozka(ValidationContext ctx, string path = null)
  {
    if (polozka != null)
    {
      var ok = new []{"a", "b", "c", "d", "v"}.Contains(polozka ?? "");
			if (!ok)
        ctx.AddViolation(new SchemaViolation(path + "[@polozka]", "Enumeration", "new []{\"a\", \"b\", \"c\", \"d\", \"v\"}", polozka, polozka) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 344 });
    }
    else
      ctx.AddViolation(new SchemaViolation(path + "[@polozka]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 344 });
    
  }

  /// <summary>
  /// A null value is reported as Required. Otherwise the length must be between 1 and 5. An empty
  /// string gives a MinLength violation, and a six-character value gives a MaxLength violation that
  /// carries the actual length, 6.
  /// </summary>
  public void ValidateDiagnoza(ValidationContext ctx, string path = null)
  {
    if (diagnoza != null)
    {
      if (diagnoza.Length < 1)
	      ctx.AddViolation(new SchemaViolation(path + "[@diagnoza]", "MinLength", "1", diagnoza.Length, diagnoza) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 349 });
      if (diagnoza.Length > 5)
	      ctx.AddViolation(new SchemaViolation(path + "[@diagnoza]", "MaxLength", "5", diagnoza.Length, diagnoza) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 349 });
    }
    else
      ctx.AddViolation(new SchemaViolation(path + "[@diagnoza]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 349 });
    
  }

  /// <summary>
  /// This attribute is optional, so null produces no violation. A value that is present must be
  /// between 1 and 256 characters long.
  /// </summary>
  public void ValidateUpresneni(ValidationContext ctx, string path = null)
  {
    if (upresneni != null)
    {
      if (upresneni.Length < 1)
	      ctx.AddViolation(new SchemaViolation(path + "[@upresneni]", "MinLength", "1", upresneni.Length, upresneni) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 354 });
      if (upresneni.Length > 256)
	      ctx.AddViolation(new SchemaViolation(path + "[@upresneni]", "MaxLength", "256", upresneni.Length, upresneni) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 354 });
    }
    
  }
  #endregion


  #region Serializable fields
  #endregion


  #region Not serializable fields
  [NotMapped][XmlIgnore]
public BlockType Block
{
  get { return this._block; }
  set { this._block = value; }
}
  /// <summary>
  /// Both access-control objects are created lazily on first read, so these getters never return
  /// null.
  /// </summary>
  [NotMapped][XmlIgnore]
  public AccessControl AccessControl { get { return this._AccessControl != null ? this._AccessControl : (this._AccessControl = new AccessControl()); } }
  [NotMapped][XmlIgnore]
  public AccessControl AccessControlPrev { get { return this._AccessControlPrev != null ? this._AccessControlPrev : (this._AccessControlPrev = new AccessControl()); } }
  #endregion

  #region Actions
  /// <summary>
  /// Only the four attribute names are recognised. Any other path, or a null path (treated as ""),
  /// is silently ignored. The value is always taken from action.Value._choice_0.StringValue.
  /// </summary>
  public void ProcessDocumentAction(DocumentActionType action)
  {
    switch (action.Path ?? "")
    {

      case "sekce":
        this.sekce = action.Value._choice_0.StringValue;
        break;

      case "polozka":
        this.polozka = action.Value._choice_0.StringValue;
        break;

      case "diagnoza":
        this.diagnoza = action.Value._choice_0.StringValue;
        break;

      case "upresneni":
        this.upresneni = action.Value._choice_0.StringValue;
        break;
    }
  }

	/// <summary>
	/// The cast throws InvalidCastException if the object is neither null nor this type.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (nrpatvDiagnozaType)newVersion);
	}
  public List<DocumentAction> GetActions(ActionsContext ctx, nrpatvDiagnozaType newVersion)
  {
    var actions = new List<DocumentAction>();
    var thiss = this;
    // A null newVersion means this instance is being created. The code records a create action,
    // then diffs a blank instance against this one. For example, if upresneni is null and the
    // other three fields are set, the result is the create action plus three updates.
    if (newVersion == null)
    {
      thiss = new nrpatvDiagnozaType(false);
      newVersion = this;
      UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(thiss.GetActions(ctx, newVersion));
      return actions;
    }

    // The string != operator compares by ordinal value. Each field that differs adds one update
    // action holding the old and new values, in the fixed order sekce, polozka, diagnoza,
    // upresneni.
    if (thiss.sekce != newVersion.sekce)
      UtilIVersioned.AddUpdate(actions, "sekce", thiss.sekce, newVersion.sekce);
	  if (thiss.polozka != newVersion.polozka)
      UtilIVersioned.AddUpdate(actions, "polozka", thiss.polozka, newVersion.polozka);
	  if (thiss.diagnoza != newVersion.diagnoza)
      UtilIVersioned.AddUpdate(actions, "diagnoza", thiss.diagnoza, newVersion.diagnoza);
	  if (thiss.upresneni != newVersion.upresneni)
      UtilIVersioned.AddUpdate(actions, "upresneni", thiss.upresneni, newVersion.upresneni);
    return actions;

  }
  #endregion

  #region ModelSubtype

  #region Attribute sekce (1..1)
  /// <summary>
  /// Sekce této přičiny smrti
  /// </summary>
  [XmlAttribute(AttributeName="sekce")]
  [DataMemberAttribute(Name="sekce")]
	[FieldAttribute(Label = "sekce", Description = "Sekce této příčiny smrti.", Enumeration = new string[] { "1", "2" }, EnumerationDisplay = new string[] { "Sekce příčin smrti I.", "Sekce příčin smrti II." }, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvDiagnozaType:sekce", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
  public string sekce
  {
    get
    {
      return this._sekce;
    }
    set
    {
      // The setter assigns and notifies only when the value differs. Setting the same string again
      // raises no event and no listener call.
      if (value != this._sekce)
      {
        this._sekce = value;
        NotifyPropertyChanged();
      }
    }
  }
  #endregion
  #region Attribute polozka (1..1)
  /// <summary>
  /// Položka této přičiny smrti
  /// </summary>
  [XmlAttribute(AttributeName="polozka")]
  [DataMemberAttribute(Name="polozka")]
	[FieldAttribute(Label = "polozka", Description = "Položka této příčiny smrti.", Enumeration = new string[] { "a", "b", "c", "d", "v" }, EnumerationDisplay = new string[] { "Položka I. a příčin smrti", "Položka I. b příčin smrti", "Položka I. c příčin smrti", "Položka I. d příčin smrti", "Položka II. příčin smrti" }, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvDiagnozaType:polozka", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
  public string polozka
  {
    get
    {
      return this._polozka;
    }
    set
    {
      if (value != this._polozka)
      {
        this._polozka = value;
        NotifyPropertyChanged();
      }
    }
  }
  #endregion
  #region Attribute diagnoza (1..1)
  /// <summary>
  /// MKN10_5
  /// </summary>
  [XmlAttribute(AttributeName="diagnoza")]
  [System.ComponentModel.DataAnnotations.MaxLength(5)]
    [DataMemberAttribute(Name="diagnoza")]
	[FieldAttribute(Label = "diagnoza", Description = "Kód diagnózy dle číselníku MKN10_5.", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvDiagnozaType:diagnoza", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
  public string diagnoza
  {
    get
    {
      return this._diagnoza;
    }
    set
    {
      if (value != this._diagnoza)
      {
        this._diagnoza = value;
        NotifyPropertyChanged();
      }
    }
  }
  #endregion
  #region Attribute upresneni (0..1)
  /// <summary>
  /// Upřesňovací text
  /// </summary>
  [XmlAttribute(AttributeName="upresneni")]
	[FieldAttribute(Label = "upresneni", Description = "Upřesňovací text.", MinLength = 1, MaxLength = 256, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvDiagnozaType:upresneni", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
  [System.ComponentModel.DataAnnotations.MaxLength(256)]
    [DataMemberAttribute(Name="upresneni")]
  public string upresneni
  {
    get
    {
      return this._upresneni;
    }
    set
    {
      if (value != this._upresneni)
      {
        this._upresneni = value;
        NotifyPropertyChanged();
      }
    }
  }
  #endregion
  #region Attribute __Parent (1..1)
  /// <summary>
  /// Referece na parenta
  /// </summary>
  object _parent = null;
  /// <summary>
  /// This holds a reference to the containing object. CopyToAtomic does not copy it, and it is not
  /// part of the XML.
  /// </summary>
  [DataMemberAttribute(Name="__Parent")]
  [XmlIgnore()]
	[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvDiagnozaType:__Parent")]
  [NotMapped]
  [XmlElement(ElementName="__Parent")]
  public object __Parent
  {
    get { return _parent; }
    set { _parent = value; }
  }
  #endregion
  #endregion

  #region Versioned and Clone stuff

  /// <summary>
  /// DestInstances.Add returns false when the destination is already in the context. In that case
  /// the copy is skipped and dest is returned as it is, which stops repeated or circular copying
  /// within one mapping pass.
  /// </summary>
  public nrpatvDiagnozaType CopyTo(nrpatvDiagnozaType dest, MappingContext ctx)
  {
    if (!ctx.DestInstances.Add(dest)) return dest;
    CopyToAtomic(dest);
    ctx.AfterCopy(this, dest);
    return dest;
  }
  /// <summary>
  /// Uses a fresh context for each clone. The result gets the four attributes only; it does not get
  /// the parent, Block or access-control objects.
  /// </summary>
  public object Clone()
	{
		return CopyTo(new nrpatvDiagnozaType(), new MappingContext());
	}
  /// <summary>
  /// Copies through the property setters, so dest raises PropertyChanged for every field whose
  /// value changes.
  /// </summary>
  public nrpatvDiagnozaType CopyToAtomic(nrpatvDiagnozaType dest)
  {
    dest.sekce = this.sekce;
    dest.polozka = this.polozka;
    dest.diagnoza = this.diagnoza;
    dest.upresneni = this.upresneni;
    return dest;
  }
  #endregion // versioned and clone things

  /// <summary>
  /// Null and empty values are left out. For example, sekce "1", polozka "a", diagnoza "Q" and
  /// upresneni null give "1, a, Q".
  /// </summary>
  public override string ToString()
  {
    var v = new []{
      (sekce ?? ""),
      (polozka ?? ""),
      (diagnoza ?? ""),
      (upresneni ?? "")
    };
    return string.Join(", ", (from o in v where o != "" select o).ToArray());
  }
  #region to Node

  public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    if (ctx == null)
      ctx = new MappingContextBase();
    if (_n == null)
      _n = new Node() { Name = "nrpatvDiagnozaType" };
    Node instanceOfSameClass;
    // If this instance already has a node in the context, the new node only points to it through
    // TypeNode and gets no children. This keeps shared or cyclic references from being expanded
    // again.
    if (ctx.TryGetNode(this, out instanceOfSameClass))
    {
      _n.TypeNode = instanceOfSameClass;
      return _n;
    }
    // The instance is registered before its children are added, so any later lookup of the same
    // instance during this mapping finds it.
    ctx.AddNode(this, _n);
    _n.Add(new Node() { Name = "sekce", Label = "sekce", Description = "Sekce této příčiny smrti.", Value = (sekce ?? ""), ValueObj = sekce, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node() { Name = "polozka", Label = "polozka", Description = "Položka této příčiny smrti.", Value = (polozka ?? ""), ValueObj = polozka, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node() { Name = "diagnoza", Label = "diagnoza", Description = "Kód diagnózy dle číselníku MKN10_5.", Value = (diagnoza ?? ""), ValueObj = diagnoza, MinOccurs = 1, MaxOccurs = 1});
    // The three required attributes always get a child node, with "" as Value when they are null
    // and ValueObj kept as null. upresneni gets a child node only when it is set.
    if (upresneni != null)
      _n.Add(new Node() { Name = "upresneni", Label = "upresneni", Description = "Upřesňovací text.", Value = (upresneni ?? ""), ValueObj = upresneni, MinOccurs = 0, MaxOccurs = 1});
    _n.ValueObj = this;
    return _n;
	}
  #endregion

} // class nrpatvDiagnozaType

} // namespace
