/*
 * Maps a schema type holding an ordered, unbounded run of choice items to and from XML, validates
 * it and exposes it as a tree of nodes. SignatureAttributesType owns a BindingList of
 * __choiceType_0 items, and each item holds thirty-five alternative properties. The code treats
 * the first non-null property, in declaration order, as the item's chosen value. Deserialize on
 * the outer type keeps reading while the current element matches any alternative, and hands each
 * element to the item's Deserialize, which picks the property by element name and namespace.
 * Setters and list additions store the owning object in the child's __Parent and raise
 * PropertyChanged plus NotifyListener. Validate, GetValue, ToString and ToNode on an item use only
 * its first non-null alternative, while its Serialize passes all thirty-five.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
/// <summary>
/// Root of this structure: its only content is the _choice_0 list. On reading, the list's items
/// appear as a flat run of sibling alternative elements directly inside this type's element, with
/// no wrapper element per item.
/// </summary>
[Field(XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType")]
public class SignatureAttributesType: INativeSerializable, IValidatable , ITree, INotifyPropertyChanged
{
/// <summary>
/// Raised with a property name by NotifyPropertyChanged. Edits made inside the list after it is
/// assigned do not raise this event; the list hook at the _choice_0 setter only calls
/// NotifyListener.
/// </summary>
public event PropertyChangedEventHandler PropertyChanged;
///<summary>Notifies listeners that a value has chnaged</summary>
protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") { 
// Exceptions thrown by a subscriber are caught and written to Trace, so a failing handler cannot
// abort the setter that raised the event. The NotifyListener call below sits outside the try, so
// exceptions from it do propagate to the caller.
try { if(PropertyChanged!=null)PropertyChanged(this, new PropertyChangedEventArgs(propertyName));  } catch (Exception e) { Trace.WriteLine(e.ToString());}
// Notify that this list has changed
this.NotifyListener( new PropertyChangedEventArgs(propertyName));
}
/// <summary>
/// Constructor
/// </summary>
public SignatureAttributesType()
: base()
{
// Assigns through the _choice_0 property, not the field, so the empty list gets the ListChanged
// hook that sets __Parent on added items and forwards changes. InitDefaults runs afterwards, so an
// override already sees a non-null list.
_choice_0 = new BindingList<__choiceType_0>();
InitDefaults();
}
/// <summary>
/// Constructor
/// </summary>
public SignatureAttributesType(bool initDefaults)
: base()
{
// This overload leaves _choice_0 null, and no ListChanged hook exists until a list is assigned
// through the property. Serialize, Validate_choice_0, ToString and ToNode all check the list for
// null, so an object built this way can still be written, validated and displayed.
if (initDefaults) InitDefaults();
}

/// <summary>
/// Initialise with defalt values
/// </summary>
public virtual void InitDefaults() 
{
}
/// <summary>
/// Backing store for the _choice_0 property. Writing it directly bypasses the setter, so items get
/// no __Parent link, no ListChanged hook is attached and no change event fires.
/// </summary>
protected BindingList<__choiceType_0> __choice_0;

/// <summary>
/// Writes only the items, with no start or end tag of its own, so the caller must supply the
/// enclosing element; SerializeAsElement does this with the type name. Each item goes through
/// XmlUtil.WriteOpaqueSerializableElement in list order, so the output order matches the order in
/// which the items were read or added.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
// A null list writes nothing. Called from SerializeAsElement, this yields an empty
// SignatureAttributesType element.
if (_choice_0 != null)
{ foreach (INativeSerializable subItem in _choice_0)
{ XmlUtil.WriteOpaqueSerializableElement(xw, subItem); }
}
}



/// <summary>
///  Serialize to element
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw)
{
// The element is named after the type itself, in the ETSI namespace. A parent that needs this
// content under another element name should call Serialize between its own start and end tags.
xw.WriteStartElement("SignatureAttributesType" , "http://uri.etsi.org/19102/v1.4.1#");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// Expects the reader on this type's start tag or empty element and leaves it on the node after the
/// matching end. It does not check the element name; callers use CanDeserialize for that. For
/// example, &lt;X&gt;&lt;SigningTime/&gt;&lt;Reason/&gt;&lt;/X&gt; gives a list of two items, the
/// first with SigningTime set and the second with Reason set.
/// </summary>
public static SignatureAttributesType Deserialize(XmlReaderEx xr)
{
SignatureAttributesType ret = new SignatureAttributesType();
// Captured before any Read moves the reader. An empty element has no end tag, so the child loop
// and the skip loop must not run for it, or they would consume the parent's following nodes.
bool isOriginalEmtpy = xr.IsEmptyElement;
// Depth of this element's start tag. The skip loop below uses it to recognise this element's own
// end tag among nested end tags.
int startDepth = xr.Depth;
if (!isOriginalEmtpy) { 
// Paired with ObjectParsingEnd below. In the empty-element branch the same call is made in the
// else, so every path opens and closes the object exactly once.
xr.ObjectParsingStart(ret);
// Moves from the start tag onto the first child node, which is where the choice-matching loop
// begins.
xr.Read();
// A fresh list is filled and assigned at the end. It replaces the empty list from the constructor,
// and the setter then sets __Parent on every item in one pass.
BindingList<__choiceType_0> __choice_0List = new BindingList<__choiceType_0>();

// The choice's CanDeserialize ignores its name and namespace arguments, hence the nulls; it is
// true when the current element matches any of the thirty-five alternatives. Each round needs the
// item's Deserialize to move the reader past the element it consumed; otherwise the same element
// would match again and the loop would not end.
while( __choiceType_0.CanDeserialize(xr, null, null)) {
 // Every matching element becomes its own item, so an item never holds more than one alternative
 // after reading.
 __choice_0List.Add(__choiceType_0.Deserialize(xr));
 }
// Assigned through the property setter, which adopts each item as a child of ret and hooks
// ListChanged, so items added later are adopted as well.
ret._choice_0 = __choice_0List;

// If the loop stopped on anything but an end tag, such as an unknown element, the reader reads
// forward until its depth is back at startDepth, which is this element's end tag; Read returning
// false at end of input also stops it. Example: start tag at depth 2, children at depth 3; an
// unknown child stops the loop at depth 3, and reading continues to the end tag at depth 2. Any
// matching elements after the unknown one are skipped with it.
if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != startDepth){}	} else xr.ObjectParsingStart(ret);
// Steps past the end tag, or past the empty element in the else branch, so the caller continues at
// the next sibling.
xr.Read();
// Signals the end of this object to the reader; it runs after the final Read, once the reader has
// left the element.
xr.ObjectParsingEnd(ret);
return ret;
}
public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
{
// All three tests must hold: namespace and local name compare by ordinal string equality, and the
// node must be a start or empty element, not an end tag or text. A null localName or ns never
// matches, because XmlReader reports a missing name or namespace as an empty string.
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}
	/// <summary>
	/// With calledFromDerived true, both the OnBeforeValidate hook and the final ctx.Validate call
	/// are skipped, so a derived type can validate this base part inside its own hook pair without
	/// running them twice.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
    {
// Runs before the children so the context sees this object first; ctx.Validate after the children
// then sees it again once they are done.
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
// Only the list is checked here; an empty or null list adds no violation at this level, matching
// the Optional flag on the _choice_0 field attribute.
Validate_choice_0(ctx, path);
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void Validate_choice_0(ValidationContext ctx, string path = null)
{
// Count() is LINQ over the BindingList. Both null and empty lists skip the loop and report
// nothing.
if (_choice_0 != null && _choice_0.Count() > 0)
{int i=0;
foreach(var t_choice_0 in _choice_0)
{
// anonymous is true and calledFromDerived false, so each item runs its own OnBeforeValidate and
// ctx.Validate hooks around its alternative.
t_choice_0.Validate(ctx, path, true, false, i);
i++;
}
}
}


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0
    /// </summary>
    [Field(Label="_choice_0", Optional=true, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0")]
    public BindingList<__choiceType_0> _choice_0
   {
	  // Returns the live list, not a copy. Items added through it go through the ListChanged hook
	  // installed by the setter.
	  get
	  {
return __choice_0; 
	  }
      set
	  {
		  // Reassigning the list already held does nothing, so no second hook is attached and no
		  // event fires.
		  if (value != __choice_0)
		  {
			  // The field is stored before the items are adopted, so a handler reacting to
			  // __Parent changes already sees the new list through the getter.
			  __choice_0 = value;
			  if (value != null)
			  {
				  // Adopts the items present at assignment. Items added later are handled by the
				  // ListChanged hook below.
				  foreach (var v in value) v.__Parent = this;
				  // Reads the list back through the getter; at this point it is the same instance
				  // as value.
				  var __choice_0AddRemoveList = _choice_0;
				  // The lambda captures this. Only ItemAdded sets __Parent; removals, resets and
				  // item changes just forward a "_choice_0" notification through NotifyListener
				  // without raising PropertyChanged.
				  __choice_0AddRemoveList.ListChanged += (sender, e) =>
				  {
					  // e.NewIndex points at the new position after the insertion. The null test
					  // lets a null entry be added without throwing.
					  if (e.ListChangedType == ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null) { _choice_0[e.NewIndex].__Parent = this; }
					  this.NotifyListener( new PropertyChangedEventArgs("_choice_0")); };
			  }
			  // Fires after any real change, including setting the list to null, with the name
			  // "_choice_0" supplied by CallerMemberName.
			  NotifyPropertyChanged();
		  }
	  }
   }


    /// <summary>
    /// Back reference to whatever object holds this one. NotMapped and XmlIgnore keep it out of
    /// entity mapping and XmlSerializer output, so the parent link does not produce a
    /// child-to-parent cycle there.
    /// </summary>
    [NotMapped][Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:__Parent")]
    [XmlIgnore]
	public object __Parent {get;set;}

public override string ToString()
{
// Joins each item's text with ", ". String.Concat turns a null item or a null ToString result into
// "", so such items give empty entries. The outer Where drops the whole part when it is empty, for
// example when the list is null. Two items showing "A" and "B" give "A, B".
return new String[]{_choice_0==null?"":_choice_0.Select(o=>String.Concat(o)).Join(", ")}.Where(o=>o!="").Join(", ");
}

/// <summary>
/// A null ctx creates a new MappingContextBase, so a top-level call starts with an empty map.
/// Nested calls pass their ctx down so that shared objects are recognised across the whole tree.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
if(ctx==null) ctx = new MappingContextBase();
// The default node is named after the type; callers that pass _n keep their own name, label and
// occurrence bounds.
if(_n==null) _n = new Node() { Name="SignatureAttributesType" };
Node node;
// When this instance is already in ctx, for example because it is reached twice or through a
// cycle, its existing node's children are copied into _n instead of walking the list again. That
// stops infinite recursion.
if ( ctx.TryGetNode(this, out node)) 
{
_n.AddChildrenFromTypeNode(node);
return _n;
}
else
{
// Registered before the children are visited, so a child that refers back to this object finds it
// at the TryGetNode check rather than recursing.
ctx.AddNode(this, _n);
// OfType<ITree> skips null entries. i counts only the items actually emitted, so node indexes stay
// contiguous when nulls are present.
if (_choice_0 != null) { int i=0; foreach (var choiceItem in _choice_0.OfType<ITree>())
{
// MaxOccurs Int32.MaxValue marks the list as unbounded and MinOccurs 0 as optional. The item's
// ToNode decides which node actually comes back to be added here.
_n.Add(choiceItem.ToNode(new Node { Name="_choice_0", Label="_choice_0", ValueObj = choiceItem, Index=i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
i++;
}
}


// ValueObj is set after the children are built; a child that looks this node up through ctx during
// the walk sees it without a value.
_n.ValueObj = this;
return _n;
}
}
/// <summary>
/// One entry of the choice list. The setters do not clear the other properties, so several can be
/// non-null at once. In that case Validate, GetValue, ToString and ToNode act on the first in
/// declaration order, while Serialize offers all of them to the writer.
/// </summary>
[Field(XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0")]
public class __choiceType_0: INativeSerializable, IValidatable , ITree, INotifyPropertyChanged, IChoice
{
/// <summary>
/// Raised by NotifyPropertyChanged with the alternative's name whenever a setter stores a different
/// value.
/// </summary>
public event PropertyChangedEventHandler PropertyChanged;
///<summary>Notifies listeners that a value has chnaged</summary>
protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") { 
// A throwing subscriber is caught and traced so the setter completes. NotifyListener below runs
// outside the try and receives the same property name.
try { if(PropertyChanged!=null)PropertyChanged(this, new PropertyChangedEventArgs(propertyName));  } catch (Exception e) { Trace.WriteLine(e.ToString());}
// Notify that this list has changed
this.NotifyListener( new PropertyChangedEventArgs(propertyName));
}
/// <summary>
/// Backing fields, one per alternative, in the order used by Deserialize, Validate, GetValue,
/// ToString and ToNode; that order decides which value wins when more than one is set. Writing a
/// field directly skips the __Parent link and the change event that the matching property provides.
/// </summary>
protected SASigningTimeType _SigningTime;
protected SACertIDListType _SigningCertificate;
protected SADataObjectFormatType _DataObjectFormat;
protected SACommitmentTypeIndicationType _CommitmentTypeIndication;
/// <summary>
/// SATimestampType backs seven alternatives: both data-object timestamps, SignatureTimeStamp,
/// SigAndRefsTimeStamp, RefsOnlyTimeStamp, ArchiveTimeStamp and DocTimeStamp. Only the element name
/// tells them apart when reading and validating.
/// </summary>
protected SATimestampType _AllDataObjectsTimeStamp;
protected SATimestampType _IndividualDataObjectsTimeStamp;
protected SASigPolicyIdentifierType _SigPolicyIdentifier;
protected SASignatureProductionPlaceType _SignatureProductionPlace;
protected SASignerRoleType _SignerRole;
protected SACounterSignatureType _CounterSignature;
protected SATimestampType _SignatureTimeStamp;
protected SACertIDListType _CompleteCertificateRefs;
protected SARevIDListType _CompleteRevocationRefs;
protected SACertIDListType _AttributeCertificateRefs;
protected SARevIDListType _AttributeRevocationRefs;
protected SATimestampType _SigAndRefsTimeStamp;
protected SATimestampType _RefsOnlyTimeStamp;
/// <summary>
/// AttributeBaseType backs five alternatives, from CertificateValues to TimeStampValidationData,
/// each chosen by its own element name.
/// </summary>
protected AttributeBaseType _CertificateValues;
protected AttributeBaseType _RevocationValues;
protected AttributeBaseType _AttrAuthoritiesCertValues;
protected AttributeBaseType _AttributeRevocationValues;
protected AttributeBaseType _TimeStampValidationData;
protected SATimestampType _ArchiveTimeStamp;
protected SAListOfIntegersType _RenewedDigests;
protected SAMessageDigestType _MessageDigest;
protected SADSSType _DSS;
protected SAVRIType _VRI;
protected SATimestampType _DocTimeStamp;
protected SAReasonType _Reason;
protected SANameType _Name;
protected SAContactInfoType _ContactInfo;
protected SASubFilterType _SubFilter;
protected SAListOfIntegersType _ByteRange;
protected SAFilterType _Filter;
/// <summary>
/// Last alternative and the only one typed AnyType. It is tested after all thirty-four others in
/// every chain, so it is chosen only when no named alternative is set or matched.
/// </summary>
protected AnyType _OtherInformation;
/// <summary>
/// Passes every property in declaration order to XmlUtil.WriteSerializableElement, each with its
/// own element name and the ETSI namespace. Unlike Validate, GetValue and ToString, it does not
/// stop at the first non-null property; how null values are written is up to
/// WriteSerializableElement.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
XmlUtil.WriteSerializableElement(xw, SigningTime, "SigningTime" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SigningCertificate, "SigningCertificate" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, DataObjectFormat, "DataObjectFormat" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, CommitmentTypeIndication, "CommitmentTypeIndication" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, AllDataObjectsTimeStamp, "AllDataObjectsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, IndividualDataObjectsTimeStamp, "IndividualDataObjectsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SigPolicyIdentifier, "SigPolicyIdentifier" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SignatureProductionPlace, "SignatureProductionPlace" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SignerRole, "SignerRole" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, CounterSignature, "CounterSignature" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SignatureTimeStamp, "SignatureTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, CompleteCertificateRefs, "CompleteCertificateRefs" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, CompleteRevocationRefs, "CompleteRevocationRefs" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, AttributeCertificateRefs, "AttributeCertificateRefs" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, AttributeRevocationRefs, "AttributeRevocationRefs" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SigAndRefsTimeStamp, "SigAndRefsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, RefsOnlyTimeStamp, "RefsOnlyTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, CertificateValues, "CertificateValues" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, RevocationValues, "RevocationValues" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, AttrAuthoritiesCertValues, "AttrAuthoritiesCertValues" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, AttributeRevocationValues, "AttributeRevocationValues" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, TimeStampValidationData, "TimeStampValidationData" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, ArchiveTimeStamp, "ArchiveTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, RenewedDigests, "RenewedDigests" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, MessageDigest, "MessageDigest" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, DSS, "DSS" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, VRI, "VRI" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, DocTimeStamp, "DocTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, Reason, "Reason" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, Name, "Name" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, ContactInfo, "ContactInfo" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, SubFilter, "SubFilter" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, ByteRange, "ByteRange" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, Filter, "Filter" , "http://uri.etsi.org/19102/v1.4.1#");
XmlUtil.WriteSerializableElement(xw, OtherInformation, "OtherInformation" , "http://uri.etsi.org/19102/v1.4.1#");
}



/// <summary>
///  Serialize to element
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw)
{
// Wraps the content in a _choice_0 element. Deserialize in this class reads the alternative
// element directly at the reader's position and does not look for a _choice_0 wrapper.
xw.WriteStartElement("_choice_0" , "http://uri.etsi.org/19102/v1.4.1#");
Serialize(xw);
xw.WriteEndElement();
}
/// <summary>
/// Sets at most one property: the first alternative whose element name and namespace match the
/// current node. If nothing matches, it returns an empty item and reads nothing, so callers such as
/// the outer Deserialize test CanDeserialize first.
/// </summary>
public static __choiceType_0 Deserialize(XmlReaderEx xr)
{
__choiceType_0 ret = new __choiceType_0();
// Called before the branch chain so the reader knows about ret while the chosen child type reads
// its element.
xr.ObjectParsingStart(ret);
// Each test uses the element's own name, not the type, to pick a branch. Names are unique across
// the chain, so the order of tests only matters for matching the order in CanDeserialize.
if(SASigningTimeType.CanDeserialize(xr, "SigningTime" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SigningTime = SASigningTimeType.Deserialize(xr);
			}
else if(SACertIDListType.CanDeserialize(xr, "SigningCertificate" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
// SACertIDListType is shared with CompleteCertificateRefs and AttributeCertificateRefs; reaching
// this branch means the element is named SigningCertificate.
ret.SigningCertificate = SACertIDListType.Deserialize(xr);
			}
else if(SADataObjectFormatType.CanDeserialize(xr, "DataObjectFormat" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.DataObjectFormat = SADataObjectFormatType.Deserialize(xr);
			}
else if(SACommitmentTypeIndicationType.CanDeserialize(xr, "CommitmentTypeIndication" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.CommitmentTypeIndication = SACommitmentTypeIndicationType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "AllDataObjectsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
// SATimestampType's CanDeserialize is called with a different name in seven branches; only the
// element name decides which timestamp property receives the result.
ret.AllDataObjectsTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "IndividualDataObjectsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.IndividualDataObjectsTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(SASigPolicyIdentifierType.CanDeserialize(xr, "SigPolicyIdentifier" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SigPolicyIdentifier = SASigPolicyIdentifierType.Deserialize(xr);
			}
else if(SASignatureProductionPlaceType.CanDeserialize(xr, "SignatureProductionPlace" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SignatureProductionPlace = SASignatureProductionPlaceType.Deserialize(xr);
			}
else if(SASignerRoleType.CanDeserialize(xr, "SignerRole" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SignerRole = SASignerRoleType.Deserialize(xr);
			}
else if(SACounterSignatureType.CanDeserialize(xr, "CounterSignature" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.CounterSignature = SACounterSignatureType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "SignatureTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SignatureTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(SACertIDListType.CanDeserialize(xr, "CompleteCertificateRefs" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
// Same child type as SigningCertificate, reached only for elements named CompleteCertificateRefs.
ret.CompleteCertificateRefs = SACertIDListType.Deserialize(xr);
			}
else if(SARevIDListType.CanDeserialize(xr, "CompleteRevocationRefs" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
// SARevIDListType is shared with AttributeRevocationRefs; the element name picks the property.
ret.CompleteRevocationRefs = SARevIDListType.Deserialize(xr);
			}
else if(SACertIDListType.CanDeserialize(xr, "AttributeCertificateRefs" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.AttributeCertificateRefs = SACertIDListType.Deserialize(xr);
			}
else if(SARevIDListType.CanDeserialize(xr, "AttributeRevocationRefs" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.AttributeRevocationRefs = SARevIDListType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "SigAndRefsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SigAndRefsTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "RefsOnlyTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.RefsOnlyTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(AttributeBaseType.CanDeserialize(xr, "CertificateValues" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
// First of five branches that read AttributeBaseType; the element name alone decides which of the
// five properties is filled.
ret.CertificateValues = AttributeBaseType.Deserialize(xr);
			}
else if(AttributeBaseType.CanDeserialize(xr, "RevocationValues" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.RevocationValues = AttributeBaseType.Deserialize(xr);
			}
else if(AttributeBaseType.CanDeserialize(xr, "AttrAuthoritiesCertValues" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.AttrAuthoritiesCertValues = AttributeBaseType.Deserialize(xr);
			}
else if(AttributeBaseType.CanDeserialize(xr, "AttributeRevocationValues" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.AttributeRevocationValues = AttributeBaseType.Deserialize(xr);
			}
else if(AttributeBaseType.CanDeserialize(xr, "TimeStampValidationData" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.TimeStampValidationData = AttributeBaseType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "ArchiveTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.ArchiveTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(SAListOfIntegersType.CanDeserialize(xr, "RenewedDigests" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
// SAListOfIntegersType is also read for ByteRange further down; the two are told apart by name.
ret.RenewedDigests = SAListOfIntegersType.Deserialize(xr);
			}
else if(SAMessageDigestType.CanDeserialize(xr, "MessageDigest" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.MessageDigest = SAMessageDigestType.Deserialize(xr);
			}
else if(SADSSType.CanDeserialize(xr, "DSS" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.DSS = SADSSType.Deserialize(xr);
			}
else if(SAVRIType.CanDeserialize(xr, "VRI" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.VRI = SAVRIType.Deserialize(xr);
			}
else if(SATimestampType.CanDeserialize(xr, "DocTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.DocTimeStamp = SATimestampType.Deserialize(xr);
			}
else if(SAReasonType.CanDeserialize(xr, "Reason" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.Reason = SAReasonType.Deserialize(xr);
			}
else if(SANameType.CanDeserialize(xr, "Name" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.Name = SANameType.Deserialize(xr);
			}
else if(SAContactInfoType.CanDeserialize(xr, "ContactInfo" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.ContactInfo = SAContactInfoType.Deserialize(xr);
			}
else if(SASubFilterType.CanDeserialize(xr, "SubFilter" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.SubFilter = SASubFilterType.Deserialize(xr);
			}
else if(SAListOfIntegersType.CanDeserialize(xr, "ByteRange" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.ByteRange = SAListOfIntegersType.Deserialize(xr);
			}
else if(SAFilterType.CanDeserialize(xr, "Filter" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
ret.Filter = SAFilterType.Deserialize(xr);
			}	else
			{
			// OtherInformation sits in the final else with its own test, so an element matching
			// none of the thirty-five names leaves every property null and nothing is consumed.
			if (AnyType.CanDeserialize(xr, "OtherInformation" , "http://uri.etsi.org/19102/v1.4.1#"))
			{
			ret.OtherInformation = AnyType.Deserialize(xr);
			}			}
// Runs whether or not a branch matched, closing the ObjectParsingStart made above.
xr.ObjectParsingEnd(ret);
return ret;
}
/// <summary>
/// Ignores localName and ns and is true when the current node matches any of the thirty-five
/// alternatives. It tests the same names in the same order as Deserialize, so a true result
/// guarantees that Deserialize fills exactly one property.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
{
return (SASigningTimeType.CanDeserialize(xr, "SigningTime" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SACertIDListType.CanDeserialize(xr, "SigningCertificate" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SADataObjectFormatType.CanDeserialize(xr, "DataObjectFormat" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SACommitmentTypeIndicationType.CanDeserialize(xr, "CommitmentTypeIndication" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "AllDataObjectsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "IndividualDataObjectsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SASigPolicyIdentifierType.CanDeserialize(xr, "SigPolicyIdentifier" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SASignatureProductionPlaceType.CanDeserialize(xr, "SignatureProductionPlace" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SASignerRoleType.CanDeserialize(xr, "SignerRole" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SACounterSignatureType.CanDeserialize(xr, "CounterSignature" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "SignatureTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SACertIDListType.CanDeserialize(xr, "CompleteCertificateRefs" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SARevIDListType.CanDeserialize(xr, "CompleteRevocationRefs" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SACertIDListType.CanDeserialize(xr, "AttributeCertificateRefs" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SARevIDListType.CanDeserialize(xr, "AttributeRevocationRefs" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "SigAndRefsTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "RefsOnlyTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

AttributeBaseType.CanDeserialize(xr, "CertificateValues" , "http://uri.etsi.org/19102/v1.4.1#")  ||

AttributeBaseType.CanDeserialize(xr, "RevocationValues" , "http://uri.etsi.org/19102/v1.4.1#")  ||

AttributeBaseType.CanDeserialize(xr, "AttrAuthoritiesCertValues" , "http://uri.etsi.org/19102/v1.4.1#")  ||

AttributeBaseType.CanDeserialize(xr, "AttributeRevocationValues" , "http://uri.etsi.org/19102/v1.4.1#")  ||

AttributeBaseType.CanDeserialize(xr, "TimeStampValidationData" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "ArchiveTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAListOfIntegersType.CanDeserialize(xr, "RenewedDigests" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAMessageDigestType.CanDeserialize(xr, "MessageDigest" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SADSSType.CanDeserialize(xr, "DSS" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAVRIType.CanDeserialize(xr, "VRI" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SATimestampType.CanDeserialize(xr, "DocTimeStamp" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAReasonType.CanDeserialize(xr, "Reason" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SANameType.CanDeserialize(xr, "Name" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAContactInfoType.CanDeserialize(xr, "ContactInfo" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SASubFilterType.CanDeserialize(xr, "SubFilter" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAListOfIntegersType.CanDeserialize(xr, "ByteRange" , "http://uri.etsi.org/19102/v1.4.1#")  ||

SAFilterType.CanDeserialize(xr, "Filter" , "http://uri.etsi.org/19102/v1.4.1#")  ||

AnyType.CanDeserialize(xr, "OtherInformation" , "http://uri.etsi.org/19102/v1.4.1#") );
}
	/// <summary>
	/// Validates only the first non-null alternative; the rest are not visited even when set. The
	/// child path is path plus "/" and the qualified name, with [index+1] unless index is null.
	/// With path null the leading slash is omitted. If every alternative is null, a
	/// NonEmptyChoiceRequired violation is recorded at path itself.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
    {
// Skipped when a derived type drives validation, as in the outer type's Validate.
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
if (SigningTime != null)
{
SigningTime.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigningTime" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SigningCertificate != null)
{
SigningCertificate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigningCertificate" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (DataObjectFormat != null)
{
DataObjectFormat.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}DataObjectFormat" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (CommitmentTypeIndication != null)
{
CommitmentTypeIndication.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CommitmentTypeIndication" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (AllDataObjectsTimeStamp != null)
{
// One of seven timestamp branches. Each builds its path from its own element name, so reports tell
// the timestamps apart even though they share SATimestampType.
AllDataObjectsTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AllDataObjectsTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (IndividualDataObjectsTimeStamp != null)
{
IndividualDataObjectsTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}IndividualDataObjectsTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SigPolicyIdentifier != null)
{
SigPolicyIdentifier.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigPolicyIdentifier" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SignatureProductionPlace != null)
{
SignatureProductionPlace.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureProductionPlace" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SignerRole != null)
{
SignerRole.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignerRole" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (CounterSignature != null)
{
CounterSignature.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CounterSignature" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SignatureTimeStamp != null)
{
SignatureTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (CompleteCertificateRefs != null)
{
CompleteCertificateRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CompleteCertificateRefs" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (CompleteRevocationRefs != null)
{
CompleteRevocationRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CompleteRevocationRefs" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (AttributeCertificateRefs != null)
{
AttributeCertificateRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttributeCertificateRefs" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (AttributeRevocationRefs != null)
{
AttributeRevocationRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttributeRevocationRefs" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SigAndRefsTimeStamp != null)
{
SigAndRefsTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigAndRefsTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (RefsOnlyTimeStamp != null)
{
RefsOnlyTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RefsOnlyTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (CertificateValues != null)
{
// Certificate, revocation and validation-data values share AttributeBaseType; the path step names
// which of the five is being checked.
CertificateValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CertificateValues" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (RevocationValues != null)
{
RevocationValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RevocationValues" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (AttrAuthoritiesCertValues != null)
{
AttrAuthoritiesCertValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttrAuthoritiesCertValues" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (AttributeRevocationValues != null)
{
AttributeRevocationValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttributeRevocationValues" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (TimeStampValidationData != null)
{
TimeStampValidationData.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}TimeStampValidationData" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (ArchiveTimeStamp != null)
{
ArchiveTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ArchiveTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (RenewedDigests != null)
{
RenewedDigests.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RenewedDigests" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (MessageDigest != null)
{
MessageDigest.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}MessageDigest" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (DSS != null)
{
DSS.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}DSS" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (VRI != null)
{
VRI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}VRI" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (DocTimeStamp != null)
{
DocTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}DocTimeStamp" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (Reason != null)
{
Reason.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Reason" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (Name != null)
{
Name.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Name" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (ContactInfo != null)
{
ContactInfo.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ContactInfo" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (SubFilter != null)
{
SubFilter.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SubFilter" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (ByteRange != null)
{
ByteRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ByteRange" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (Filter != null)
{
Filter.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Filter" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else if (OtherInformation != null)
{
// OtherInformation is checked last. If it is also null, the else below adds the violation using
// the unextended path, so the report points at the item rather than at any alternative.
OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation" + (index == null ? "" : "[" + (index+1) + "]"), false);
}
else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 185 });
// Called after the chosen alternative so the context sees this item once its child checks are
// done.
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
	/// <summary>
	/// Validates SigningTime on its own, whether or not it is the first non-null alternative. The
	/// path has no [n] suffix, and a null value reports nothing.
	/// </summary>
	public void ValidateSigningTime(ValidationContext ctx, string path = null)
    {
if (SigningTime != null)
{
SigningTime.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigningTime" , false);
}

    }
	/// <summary>
	/// Per-property variant for SigningCertificate: no position suffix and no check that the choice
	/// is non-empty.
	/// </summary>
	public void ValidateSigningCertificate(ValidationContext ctx, string path = null)
    {
if (SigningCertificate != null)
{
SigningCertificate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigningCertificate" , false);
}

    }
	public void ValidateDataObjectFormat(ValidationContext ctx, string path = null)
    {
if (DataObjectFormat != null)
{
DataObjectFormat.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}DataObjectFormat" , false);
}

    }
	public void ValidateCommitmentTypeIndication(ValidationContext ctx, string path = null)
    {
if (CommitmentTypeIndication != null)
{
CommitmentTypeIndication.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CommitmentTypeIndication" , false);
}

    }
	/// <summary>
	/// Validates AllDataObjectsTimeStamp even when an earlier alternative is set, which Validate
	/// itself would not do.
	/// </summary>
	public void ValidateAllDataObjectsTimeStamp(ValidationContext ctx, string path = null)
    {
if (AllDataObjectsTimeStamp != null)
{
AllDataObjectsTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AllDataObjectsTimeStamp" , false);
}

    }
	public void ValidateIndividualDataObjectsTimeStamp(ValidationContext ctx, string path = null)
    {
if (IndividualDataObjectsTimeStamp != null)
{
IndividualDataObjectsTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}IndividualDataObjectsTimeStamp" , false);
}

    }
	public void ValidateSigPolicyIdentifier(ValidationContext ctx, string path = null)
    {
if (SigPolicyIdentifier != null)
{
SigPolicyIdentifier.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigPolicyIdentifier" , false);
}

    }
	public void ValidateSignatureProductionPlace(ValidationContext ctx, string path = null)
    {
if (SignatureProductionPlace != null)
{
SignatureProductionPlace.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureProductionPlace" , false);
}

    }
	public void ValidateSignerRole(ValidationContext ctx, string path = null)
    {
if (SignerRole != null)
{
SignerRole.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignerRole" , false);
}

    }
	public void ValidateCounterSignature(ValidationContext ctx, string path = null)
    {
if (CounterSignature != null)
{
CounterSignature.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CounterSignature" , false);
}

    }
	public void ValidateSignatureTimeStamp(ValidationContext ctx, string path = null)
    {
if (SignatureTimeStamp != null)
{
SignatureTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SignatureTimeStamp" , false);
}

    }
	/// <summary>
	/// Checks CompleteCertificateRefs on its own; any violations come from the child type's
	/// Validate, under a path without an index.
	/// </summary>
	public void ValidateCompleteCertificateRefs(ValidationContext ctx, string path = null)
    {
if (CompleteCertificateRefs != null)
{
CompleteCertificateRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CompleteCertificateRefs" , false);
}

    }
	public void ValidateCompleteRevocationRefs(ValidationContext ctx, string path = null)
    {
if (CompleteRevocationRefs != null)
{
CompleteRevocationRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CompleteRevocationRefs" , false);
}

    }
	public void ValidateAttributeCertificateRefs(ValidationContext ctx, string path = null)
    {
if (AttributeCertificateRefs != null)
{
AttributeCertificateRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttributeCertificateRefs" , false);
}

    }
	public void ValidateAttributeRevocationRefs(ValidationContext ctx, string path = null)
    {
if (AttributeRevocationRefs != null)
{
AttributeRevocationRefs.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttributeRevocationRefs" , false);
}

    }
	public void ValidateSigAndRefsTimeStamp(ValidationContext ctx, string path = null)
    {
if (SigAndRefsTimeStamp != null)
{
SigAndRefsTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SigAndRefsTimeStamp" , false);
}

    }
	public void ValidateRefsOnlyTimeStamp(ValidationContext ctx, string path = null)
    {
if (RefsOnlyTimeStamp != null)
{
RefsOnlyTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RefsOnlyTimeStamp" , false);
}

    }
	/// <summary>
	/// Checks CertificateValues alone, with the same path format as the other per-property methods.
	/// </summary>
	public void ValidateCertificateValues(ValidationContext ctx, string path = null)
    {
if (CertificateValues != null)
{
CertificateValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CertificateValues" , false);
}

    }
	public void ValidateRevocationValues(ValidationContext ctx, string path = null)
    {
if (RevocationValues != null)
{
RevocationValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RevocationValues" , false);
}

    }
	public void ValidateAttrAuthoritiesCertValues(ValidationContext ctx, string path = null)
    {
if (AttrAuthoritiesCertValues != null)
{
AttrAuthoritiesCertValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttrAuthoritiesCertValues" , false);
}

    }
	public void ValidateAttributeRevocationValues(ValidationContext ctx, string path = null)
    {
if (AttributeRevocationValues != null)
{
AttributeRevocationValues.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}AttributeRevocationValues" , false);
}

    }
	public void ValidateTimeStampValidationData(ValidationContext ctx, string path = null)
    {
if (TimeStampValidationData != null)
{
TimeStampValidationData.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}TimeStampValidationData" , false);
}

    }
	public void ValidateArchiveTimeStamp(ValidationContext ctx, string path = null)
    {
if (ArchiveTimeStamp != null)
{
ArchiveTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ArchiveTimeStamp" , false);
}

    }
	public void ValidateRenewedDigests(ValidationContext ctx, string path = null)
    {
if (RenewedDigests != null)
{
RenewedDigests.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RenewedDigests" , false);
}

    }
	public void ValidateMessageDigest(ValidationContext ctx, string path = null)
    {
if (MessageDigest != null)
{
MessageDigest.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}MessageDigest" , false);
}

    }
	/// <summary>
	/// Checks DSS alone; a null DSS adds no violation here, unlike the empty-choice case in
	/// Validate.
	/// </summary>
	public void ValidateDSS(ValidationContext ctx, string path = null)
    {
if (DSS != null)
{
DSS.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}DSS" , false);
}

    }
	public void ValidateVRI(ValidationContext ctx, string path = null)
    {
if (VRI != null)
{
VRI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}VRI" , false);
}

    }
	public void ValidateDocTimeStamp(ValidationContext ctx, string path = null)
    {
if (DocTimeStamp != null)
{
DocTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}DocTimeStamp" , false);
}

    }
	public void ValidateReason(ValidationContext ctx, string path = null)
    {
if (Reason != null)
{
Reason.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Reason" , false);
}

    }
	public void ValidateName(ValidationContext ctx, string path = null)
    {
if (Name != null)
{
Name.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Name" , false);
}

    }
	public void ValidateContactInfo(ValidationContext ctx, string path = null)
    {
if (ContactInfo != null)
{
ContactInfo.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ContactInfo" , false);
}

    }
	public void ValidateSubFilter(ValidationContext ctx, string path = null)
    {
if (SubFilter != null)
{
SubFilter.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}SubFilter" , false);
}

    }
	/// <summary>
	/// Checks ByteRange alone, building its path from the element name, as Validate does.
	/// </summary>
	public void ValidateByteRange(ValidationContext ctx, string path = null)
    {
if (ByteRange != null)
{
ByteRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ByteRange" , false);
}

    }
	public void ValidateFilter(ValidationContext ctx, string path = null)
    {
if (Filter != null)
{
Filter.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}Filter" , false);
}

    }
	/// <summary>
	/// Checks OtherInformation through AnyType's Validate, without the empty-choice rule that
	/// Validate enforces.
	/// </summary>
	public void ValidateOtherInformation(ValidationContext ctx, string path = null)
    {
if (OtherInformation != null)
{
OtherInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}OtherInformation" , false);
}

    }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigningTime
    /// </summary>
    [Field(Label="SigningTime", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigningTime")]
    public SASigningTimeType SigningTime
   {
      // Alternative 1 of 35, first in every priority chain: when set, GetValue, ToString, Validate
      // and ToNode report it regardless of the other properties. The setter stores this item in
      // the new value's __Parent and raises "SigningTime".
      get { return _SigningTime; }
      set 
	  {
		  // Assigning the value already held is ignored, so no duplicate event fires and __Parent
		  // is not rewritten.
		  if (value != _SigningTime)
		  {
			  _SigningTime = value;
			  // Only the new value is re-parented; a value being replaced keeps its old __Parent.
			  // Setting null clears the alternative and still raises the event.
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SigningTime");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigningCertificate
    /// </summary>
    [Field(Label="SigningCertificate", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigningCertificate")]
    public SACertIDListType SigningCertificate
   {
      // Alternative 2, typed SACertIDListType, a type it shares with CompleteCertificateRefs and
      // AttributeCertificateRefs. It takes priority over every alternative except SigningTime.
      get { return _SigningCertificate; }
      set 
	  {
		  if (value != _SigningCertificate)
		  {
			  _SigningCertificate = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SigningCertificate");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:DataObjectFormat
    /// </summary>
    [Field(Label="DataObjectFormat", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:DataObjectFormat")]
    public SADataObjectFormatType DataObjectFormat
   {
      // Alternative 3. It is used by GetValue and Validate only when SigningTime and
      // SigningCertificate are both null.
      get { return _DataObjectFormat; }
      set 
	  {
		  if (value != _DataObjectFormat)
		  {
			  _DataObjectFormat = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("DataObjectFormat");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CommitmentTypeIndication
    /// </summary>
    [Field(Label="CommitmentTypeIndication", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CommitmentTypeIndication")]
    public SACommitmentTypeIndicationType CommitmentTypeIndication
   {
      // Alternative 4. Its setter follows the same pattern: store, link __Parent, then raise
      // "CommitmentTypeIndication".
      get { return _CommitmentTypeIndication; }
      set 
	  {
		  if (value != _CommitmentTypeIndication)
		  {
			  _CommitmentTypeIndication = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("CommitmentTypeIndication");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AllDataObjectsTimeStamp
    /// </summary>
    [Field(Label="AllDataObjectsTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AllDataObjectsTimeStamp")]
    public SATimestampType AllDataObjectsTimeStamp
   {
      // Alternative 5 and the first of seven SATimestampType properties. Moving an instance
      // between timestamp properties changes only which element name it is read, validated and
      // displayed under.
      get { return _AllDataObjectsTimeStamp; }
      set 
	  {
		  if (value != _AllDataObjectsTimeStamp)
		  {
			  _AllDataObjectsTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("AllDataObjectsTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:IndividualDataObjectsTimeStamp
    /// </summary>
    [Field(Label="IndividualDataObjectsTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:IndividualDataObjectsTimeStamp")]
    public SATimestampType IndividualDataObjectsTimeStamp
   {
      // Alternative 6, SATimestampType. It is chosen over the later timestamp properties whenever
      // AllDataObjectsTimeStamp is null and it is set.
      get { return _IndividualDataObjectsTimeStamp; }
      set 
	  {
		  if (value != _IndividualDataObjectsTimeStamp)
		  {
			  _IndividualDataObjectsTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("IndividualDataObjectsTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigPolicyIdentifier
    /// </summary>
    [Field(Label="SigPolicyIdentifier", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigPolicyIdentifier")]
    public SASigPolicyIdentifierType SigPolicyIdentifier
   {
      // Alternative 7. Setting it alongside an earlier alternative leaves it stored and passed to
      // Serialize, but Validate, GetValue, ToString and ToNode skip it.
      get { return _SigPolicyIdentifier; }
      set 
	  {
		  if (value != _SigPolicyIdentifier)
		  {
			  _SigPolicyIdentifier = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SigPolicyIdentifier");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SignatureProductionPlace
    /// </summary>
    [Field(Label="SignatureProductionPlace", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SignatureProductionPlace")]
    public SASignatureProductionPlaceType SignatureProductionPlace
   {
      // Alternative 8; the setter re-parents the new value to this item before raising the event,
      // so handlers already see the link.
      get { return _SignatureProductionPlace; }
      set 
	  {
		  if (value != _SignatureProductionPlace)
		  {
			  _SignatureProductionPlace = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SignatureProductionPlace");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SignerRole
    /// </summary>
    [Field(Label="SignerRole", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SignerRole")]
    public SASignerRoleType SignerRole
   {
      get { return _SignerRole; }
      set 
	  {
		  if (value != _SignerRole)
		  {
			  _SignerRole = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SignerRole");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CounterSignature
    /// </summary>
    [Field(Label="CounterSignature", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CounterSignature")]
    public SACounterSignatureType CounterSignature
   {
      // Alternative 10. A new SACounterSignatureType assigned here gets this item as __Parent, so
      // code walking upward from it reaches the choice item, then the list's owner.
      get { return _CounterSignature; }
      set 
	  {
		  if (value != _CounterSignature)
		  {
			  _CounterSignature = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("CounterSignature");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SignatureTimeStamp
    /// </summary>
    [Field(Label="SignatureTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SignatureTimeStamp")]
    public SATimestampType SignatureTimeStamp
   {
      // Alternative 11, SATimestampType. It comes after the ten alternatives above in priority,
      // whatever values they hold.
      get { return _SignatureTimeStamp; }
      set 
	  {
		  if (value != _SignatureTimeStamp)
		  {
			  _SignatureTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SignatureTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CompleteCertificateRefs
    /// </summary>
    [Field(Label="CompleteCertificateRefs", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CompleteCertificateRefs")]
    public SACertIDListType CompleteCertificateRefs
   {
      // Alternative 12, SACertIDListType, reached by Deserialize only for elements named
      // CompleteCertificateRefs.
      get { return _CompleteCertificateRefs; }
      set 
	  {
		  if (value != _CompleteCertificateRefs)
		  {
			  _CompleteCertificateRefs = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("CompleteCertificateRefs");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CompleteRevocationRefs
    /// </summary>
    [Field(Label="CompleteRevocationRefs", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CompleteRevocationRefs")]
    public SARevIDListType CompleteRevocationRefs
   {
      // Alternative 13, typed SARevIDListType, which is also used for AttributeRevocationRefs.
      get { return _CompleteRevocationRefs; }
      set 
	  {
		  if (value != _CompleteRevocationRefs)
		  {
			  _CompleteRevocationRefs = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("CompleteRevocationRefs");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttributeCertificateRefs
    /// </summary>
    [Field(Label="AttributeCertificateRefs", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttributeCertificateRefs")]
    public SACertIDListType AttributeCertificateRefs
   {
      // Alternative 14, the third SACertIDListType property. Only the element name separates it
      // from SigningCertificate and CompleteCertificateRefs.
      get { return _AttributeCertificateRefs; }
      set 
	  {
		  if (value != _AttributeCertificateRefs)
		  {
			  _AttributeCertificateRefs = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("AttributeCertificateRefs");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttributeRevocationRefs
    /// </summary>
    [Field(Label="AttributeRevocationRefs", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttributeRevocationRefs")]
    public SARevIDListType AttributeRevocationRefs
   {
      // Alternative 15, SARevIDListType. It is used only when every alternative from SigningTime
      // to AttributeCertificateRefs is null.
      get { return _AttributeRevocationRefs; }
      set 
	  {
		  if (value != _AttributeRevocationRefs)
		  {
			  _AttributeRevocationRefs = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("AttributeRevocationRefs");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigAndRefsTimeStamp
    /// </summary>
    [Field(Label="SigAndRefsTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SigAndRefsTimeStamp")]
    public SATimestampType SigAndRefsTimeStamp
   {
      // Alternative 16, SATimestampType; it raises "SigAndRefsTimeStamp" on change.
      get { return _SigAndRefsTimeStamp; }
      set 
	  {
		  if (value != _SigAndRefsTimeStamp)
		  {
			  _SigAndRefsTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SigAndRefsTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:RefsOnlyTimeStamp
    /// </summary>
    [Field(Label="RefsOnlyTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:RefsOnlyTimeStamp")]
    public SATimestampType RefsOnlyTimeStamp
   {
      // Alternative 17, SATimestampType, after SigAndRefsTimeStamp in every chain.
      get { return _RefsOnlyTimeStamp; }
      set 
	  {
		  if (value != _RefsOnlyTimeStamp)
		  {
			  _RefsOnlyTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("RefsOnlyTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CertificateValues
    /// </summary>
    [Field(Label="CertificateValues", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:CertificateValues")]
    public AttributeBaseType CertificateValues
   {
      // Alternative 18 and the first of five AttributeBaseType properties; the schema name, not
      // the type, decides which one an element fills.
      get { return _CertificateValues; }
      set 
	  {
		  if (value != _CertificateValues)
		  {
			  _CertificateValues = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("CertificateValues");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:RevocationValues
    /// </summary>
    [Field(Label="RevocationValues", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:RevocationValues")]
    public AttributeBaseType RevocationValues
   {
      // Alternative 19, AttributeBaseType. It takes effect in GetValue only if CertificateValues
      // and all earlier alternatives are null.
      get { return _RevocationValues; }
      set 
	  {
		  if (value != _RevocationValues)
		  {
			  _RevocationValues = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("RevocationValues");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttrAuthoritiesCertValues
    /// </summary>
    [Field(Label="AttrAuthoritiesCertValues", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttrAuthoritiesCertValues")]
    public AttributeBaseType AttrAuthoritiesCertValues
   {
      // Alternative 20, AttributeBaseType; the setter's __Parent link lets this value reach its
      // owning item.
      get { return _AttrAuthoritiesCertValues; }
      set 
	  {
		  if (value != _AttrAuthoritiesCertValues)
		  {
			  _AttrAuthoritiesCertValues = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("AttrAuthoritiesCertValues");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttributeRevocationValues
    /// </summary>
    [Field(Label="AttributeRevocationValues", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:AttributeRevocationValues")]
    public AttributeBaseType AttributeRevocationValues
   {
      // Alternative 21, AttributeBaseType, read from elements named AttributeRevocationValues.
      get { return _AttributeRevocationValues; }
      set 
	  {
		  if (value != _AttributeRevocationValues)
		  {
			  _AttributeRevocationValues = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("AttributeRevocationValues");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:TimeStampValidationData
    /// </summary>
    [Field(Label="TimeStampValidationData", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:TimeStampValidationData")]
    public AttributeBaseType TimeStampValidationData
   {
      // Alternative 22, the last AttributeBaseType property; it raises "TimeStampValidationData"
      // on change.
      get { return _TimeStampValidationData; }
      set 
	  {
		  if (value != _TimeStampValidationData)
		  {
			  _TimeStampValidationData = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("TimeStampValidationData");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:ArchiveTimeStamp
    /// </summary>
    [Field(Label="ArchiveTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:ArchiveTimeStamp")]
    public SATimestampType ArchiveTimeStamp
   {
      // Alternative 23, SATimestampType. It outranks every later alternative, including
      // DocTimeStamp.
      get { return _ArchiveTimeStamp; }
      set 
	  {
		  if (value != _ArchiveTimeStamp)
		  {
			  _ArchiveTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("ArchiveTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:RenewedDigests
    /// </summary>
    [Field(Label="RenewedDigests", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:RenewedDigests")]
    public SAListOfIntegersType RenewedDigests
   {
      // Alternative 24, SAListOfIntegersType, shared with ByteRange; Deserialize picks it only for
      // elements named RenewedDigests.
      get { return _RenewedDigests; }
      set 
	  {
		  if (value != _RenewedDigests)
		  {
			  _RenewedDigests = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("RenewedDigests");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:MessageDigest
    /// </summary>
    [Field(Label="MessageDigest", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:MessageDigest")]
    public SAMessageDigestType MessageDigest
   {
      // Alternative 25; its value is validated under the MessageDigest path step with the item's
      // position.
      get { return _MessageDigest; }
      set 
	  {
		  if (value != _MessageDigest)
		  {
			  _MessageDigest = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("MessageDigest");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:DSS
    /// </summary>
    [Field(Label="DSS", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:DSS")]
    public SADSSType DSS
   {
      // Alternative 26; its setter links the SADSSType value to this item and raises "DSS".
      get { return _DSS; }
      set 
	  {
		  if (value != _DSS)
		  {
			  _DSS = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("DSS");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:VRI
    /// </summary>
    [Field(Label="VRI", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:VRI")]
    public SAVRIType VRI
   {
      // Alternative 27, used when all twenty-six alternatives before it are null.
      get { return _VRI; }
      set 
	  {
		  if (value != _VRI)
		  {
			  _VRI = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("VRI");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:DocTimeStamp
    /// </summary>
    [Field(Label="DocTimeStamp", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:DocTimeStamp")]
    public SATimestampType DocTimeStamp
   {
      // Alternative 28, the last of the seven SATimestampType properties.
      get { return _DocTimeStamp; }
      set 
	  {
		  if (value != _DocTimeStamp)
		  {
			  _DocTimeStamp = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("DocTimeStamp");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:Reason
    /// </summary>
    [Field(Label="Reason", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:Reason")]
    public SAReasonType Reason
   {
      // Alternative 29; its value is returned by GetValue only when no earlier alternative is set.
      get { return _Reason; }
      set 
	  {
		  if (value != _Reason)
		  {
			  _Reason = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("Reason");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:Name
    /// </summary>
    [Field(Label="Name", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:Name")]
    public SANameType Name
   {
      // Alternative 30. Inside ToNode's object initialisers, Name="Name" sets the Node's name, not
      // this property.
      get { return _Name; }
      set 
	  {
		  if (value != _Name)
		  {
			  _Name = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("Name");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:ContactInfo
    /// </summary>
    [Field(Label="ContactInfo", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:ContactInfo")]
    public SAContactInfoType ContactInfo
   {
      // Alternative 31; the setter raises "ContactInfo" only when the stored value actually
      // changes.
      get { return _ContactInfo; }
      set 
	  {
		  if (value != _ContactInfo)
		  {
			  _ContactInfo = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("ContactInfo");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SubFilter
    /// </summary>
    [Field(Label="SubFilter", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:SubFilter")]
    public SASubFilterType SubFilter
   {
      // Alternative 32, read from elements named SubFilter.
      get { return _SubFilter; }
      set 
	  {
		  if (value != _SubFilter)
		  {
			  _SubFilter = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("SubFilter");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:ByteRange
    /// </summary>
    [Field(Label="ByteRange", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:ByteRange")]
    public SAListOfIntegersType ByteRange
   {
      // Alternative 33, the second SAListOfIntegersType property, read from elements named
      // ByteRange.
      get { return _ByteRange; }
      set 
	  {
		  if (value != _ByteRange)
		  {
			  _ByteRange = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("ByteRange");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:Filter
    /// </summary>
    [Field(Label="Filter", Optional=false, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:Filter")]
    public SAFilterType Filter
   {
      // Alternative 34, the last named alternative before the AnyType fallback.
      get { return _Filter; }
      set 
	  {
		  if (value != _Filter)
		  {
			  _Filter = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("Filter");
		  }
	  }
   }


	/// <summary>
    /// http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:OtherInformation
    /// </summary>
    [Field(Label="OtherInformation", Optional=true, XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:OtherInformation")]
    public AnyType OtherInformation
   {
      // Alternative 35 and the only one whose Field attribute says Optional=true; ToNode gives it
      // MinOccurs 0 where the others get 1. It is used only when every named alternative is null.
      get { return _OtherInformation; }
      set 
	  {
		  if (value != _OtherInformation)
		  {
			  _OtherInformation = value;
			  if(value!=null) value.__Parent = this;
			  NotifyPropertyChanged("OtherInformation");
		  }
	  }
   }


    /// <summary>
    /// Owner of this item, usually the SignatureAttributesType whose list holds it; the list setter
    /// and its ListChanged hook assign it. It is excluded from XML and entity mapping.
    /// </summary>
    [XmlIgnore()]
	[Field(Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SignatureAttributesType:_choice_0:__Parent")]
    [NotMapped]
	public object __Parent {get;set;}

/// <summary>
/// Returns the chosen alternative as an object, scanning in declaration order. It agrees with
/// Validate and ToString on which value counts when several are set.
/// </summary>
public object GetValue()
{
// SigningTime is checked first, so a set SigningTime hides every other value here.
if (SigningTime != null) return SigningTime;
 else if (SigningCertificate != null) return SigningCertificate;
 else if (DataObjectFormat != null) return DataObjectFormat;
 else if (CommitmentTypeIndication != null) return CommitmentTypeIndication;
 else if (AllDataObjectsTimeStamp != null) return AllDataObjectsTimeStamp;
 else if (IndividualDataObjectsTimeStamp != null) return IndividualDataObjectsTimeStamp;
 else if (SigPolicyIdentifier != null) return SigPolicyIdentifier;
 else if (SignatureProductionPlace != null) return SignatureProductionPlace;
 else if (SignerRole != null) return SignerRole;
 else if (CounterSignature != null) return CounterSignature;
 else if (SignatureTimeStamp != null) return SignatureTimeStamp;
 else if (CompleteCertificateRefs != null) return CompleteCertificateRefs;
 else if (CompleteRevocationRefs != null) return CompleteRevocationRefs;
 else if (AttributeCertificateRefs != null) return AttributeCertificateRefs;
 else if (AttributeRevocationRefs != null) return AttributeRevocationRefs;
 else if (SigAndRefsTimeStamp != null) return SigAndRefsTimeStamp;
 else if (RefsOnlyTimeStamp != null) return RefsOnlyTimeStamp;
 else if (CertificateValues != null) return CertificateValues;
 else if (RevocationValues != null) return RevocationValues;
 else if (AttrAuthoritiesCertValues != null) return AttrAuthoritiesCertValues;
 else if (AttributeRevocationValues != null) return AttributeRevocationValues;
 else if (TimeStampValidationData != null) return TimeStampValidationData;
 else if (ArchiveTimeStamp != null) return ArchiveTimeStamp;
 else if (RenewedDigests != null) return RenewedDigests;
 else if (MessageDigest != null) return MessageDigest;
 else if (DSS != null) return DSS;
 else if (VRI != null) return VRI;
 else if (DocTimeStamp != null) return DocTimeStamp;
 else if (Reason != null) return Reason;
 else if (Name != null) return Name;
 else if (ContactInfo != null) return ContactInfo;
 else if (SubFilter != null) return SubFilter;
 else if (ByteRange != null) return ByteRange;
 else if (Filter != null) return Filter;
 else if (OtherInformation != null) return OtherInformation;
 // No alternative set: the item carries no value.
 return null;
}
/// <summary>
/// Delegates to the chosen alternative's ToString, using the same priority order as GetValue.
/// </summary>
public override string ToString()
{
if (SigningTime != null) return SigningTime.ToString();
 else if (SigningCertificate != null) return SigningCertificate.ToString();
 else if (DataObjectFormat != null) return DataObjectFormat.ToString();
 else if (CommitmentTypeIndication != null) return CommitmentTypeIndication.ToString();
 else if (AllDataObjectsTimeStamp != null) return AllDataObjectsTimeStamp.ToString();
 else if (IndividualDataObjectsTimeStamp != null) return IndividualDataObjectsTimeStamp.ToString();
 else if (SigPolicyIdentifier != null) return SigPolicyIdentifier.ToString();
 else if (SignatureProductionPlace != null) return SignatureProductionPlace.ToString();
 else if (SignerRole != null) return SignerRole.ToString();
 else if (CounterSignature != null) return CounterSignature.ToString();
 else if (SignatureTimeStamp != null) return SignatureTimeStamp.ToString();
 else if (CompleteCertificateRefs != null) return CompleteCertificateRefs.ToString();
 else if (CompleteRevocationRefs != null) return CompleteRevocationRefs.ToString();
 else if (AttributeCertificateRefs != null) return AttributeCertificateRefs.ToString();
 else if (AttributeRevocationRefs != null) return AttributeRevocationRefs.ToString();
 else if (SigAndRefsTimeStamp != null) return SigAndRefsTimeStamp.ToString();
 else if (RefsOnlyTimeStamp != null) return RefsOnlyTimeStamp.ToString();
 else if (CertificateValues != null) return CertificateValues.ToString();
 else if (RevocationValues != null) return RevocationValues.ToString();
 else if (AttrAuthoritiesCertValues != null) return AttrAuthoritiesCertValues.ToString();
 else if (AttributeRevocationValues != null) return AttributeRevocationValues.ToString();
 else if (TimeStampValidationData != null) return TimeStampValidationData.ToString();
 else if (ArchiveTimeStamp != null) return ArchiveTimeStamp.ToString();
 else if (RenewedDigests != null) return RenewedDigests.ToString();
 else if (MessageDigest != null) return MessageDigest.ToString();
 else if (DSS != null) return DSS.ToString();
 else if (VRI != null) return VRI.ToString();
 else if (DocTimeStamp != null) return DocTimeStamp.ToString();
 else if (Reason != null) return Reason.ToString();
 else if (Name != null) return Name.ToString();
 else if (ContactInfo != null) return ContactInfo.ToString();
 else if (SubFilter != null) return SubFilter.ToString();
 else if (ByteRange != null) return ByteRange.ToString();
 else if (Filter != null) return Filter.ToString();
 else if (OtherInformation != null) return OtherInformation.ToString();
 // Returns null rather than an empty string when no alternative is set. The outer ToString's
 // String.Concat turns that into an empty entry.
 return null;
}
/// <summary>
/// Registers this item in ctx under _n, then returns the node built for the chosen alternative
/// rather than _n. So the outer ToNode adds a node named after the alternative, such as
/// "SigningTime", with MinOccurs and MaxOccurs 1.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
if(ctx==null) ctx = new MappingContextBase();
if(_n==null) _n = new Node() { Name="_choice_0" };
Node node;
// An item already seen in ctx copies that node's children into _n and returns _n, without visiting
// the alternative again.
if ( ctx.TryGetNode(this, out node)) 
{
_n.AddChildrenFromTypeNode(node);
return _n;
}
else
{
// Registered before recursing so a back reference from the alternative resolves through TryGetNode
// instead of looping.
ctx.AddNode(this, _n);
// Set before the chain, so _n carries this item as its value even when the alternative's node is
// what gets returned.
_n.ValueObj = this;
if (SigningTime != null)
{
// The cast to ITree assumes every alternative type implements it; the child's ToNode fills and
// returns the new node.
return ((ITree) SigningTime).ToNode(new Node { Name="SigningTime", Label="SigningTime", ValueObj = SigningTime, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SigningCertificate != null)
{
return ((ITree) SigningCertificate).ToNode(new Node { Name="SigningCertificate", Label="SigningCertificate", ValueObj = SigningCertificate, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (DataObjectFormat != null)
{
return ((ITree) DataObjectFormat).ToNode(new Node { Name="DataObjectFormat", Label="DataObjectFormat", ValueObj = DataObjectFormat, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (CommitmentTypeIndication != null)
{
return ((ITree) CommitmentTypeIndication).ToNode(new Node { Name="CommitmentTypeIndication", Label="CommitmentTypeIndication", ValueObj = CommitmentTypeIndication, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (AllDataObjectsTimeStamp != null)
{
return ((ITree) AllDataObjectsTimeStamp).ToNode(new Node { Name="AllDataObjectsTimeStamp", Label="AllDataObjectsTimeStamp", ValueObj = AllDataObjectsTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (IndividualDataObjectsTimeStamp != null)
{
return ((ITree) IndividualDataObjectsTimeStamp).ToNode(new Node { Name="IndividualDataObjectsTimeStamp", Label="IndividualDataObjectsTimeStamp", ValueObj = IndividualDataObjectsTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SigPolicyIdentifier != null)
{
return ((ITree) SigPolicyIdentifier).ToNode(new Node { Name="SigPolicyIdentifier", Label="SigPolicyIdentifier", ValueObj = SigPolicyIdentifier, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SignatureProductionPlace != null)
{
return ((ITree) SignatureProductionPlace).ToNode(new Node { Name="SignatureProductionPlace", Label="SignatureProductionPlace", ValueObj = SignatureProductionPlace, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SignerRole != null)
{
return ((ITree) SignerRole).ToNode(new Node { Name="SignerRole", Label="SignerRole", ValueObj = SignerRole, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (CounterSignature != null)
{
return ((ITree) CounterSignature).ToNode(new Node { Name="CounterSignature", Label="CounterSignature", ValueObj = CounterSignature, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SignatureTimeStamp != null)
{
return ((ITree) SignatureTimeStamp).ToNode(new Node { Name="SignatureTimeStamp", Label="SignatureTimeStamp", ValueObj = SignatureTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (CompleteCertificateRefs != null)
{
return ((ITree) CompleteCertificateRefs).ToNode(new Node { Name="CompleteCertificateRefs", Label="CompleteCertificateRefs", ValueObj = CompleteCertificateRefs, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (CompleteRevocationRefs != null)
{
return ((ITree) CompleteRevocationRefs).ToNode(new Node { Name="CompleteRevocationRefs", Label="CompleteRevocationRefs", ValueObj = CompleteRevocationRefs, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (AttributeCertificateRefs != null)
{
return ((ITree) AttributeCertificateRefs).ToNode(new Node { Name="AttributeCertificateRefs", Label="AttributeCertificateRefs", ValueObj = AttributeCertificateRefs, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (AttributeRevocationRefs != null)
{
return ((ITree) AttributeRevocationRefs).ToNode(new Node { Name="AttributeRevocationRefs", Label="AttributeRevocationRefs", ValueObj = AttributeRevocationRefs, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SigAndRefsTimeStamp != null)
{
return ((ITree) SigAndRefsTimeStamp).ToNode(new Node { Name="SigAndRefsTimeStamp", Label="SigAndRefsTimeStamp", ValueObj = SigAndRefsTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (RefsOnlyTimeStamp != null)
{
return ((ITree) RefsOnlyTimeStamp).ToNode(new Node { Name="RefsOnlyTimeStamp", Label="RefsOnlyTimeStamp", ValueObj = RefsOnlyTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (CertificateValues != null)
{
return ((ITree) CertificateValues).ToNode(new Node { Name="CertificateValues", Label="CertificateValues", ValueObj = CertificateValues, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (RevocationValues != null)
{
return ((ITree) RevocationValues).ToNode(new Node { Name="RevocationValues", Label="RevocationValues", ValueObj = RevocationValues, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (AttrAuthoritiesCertValues != null)
{
return ((ITree) AttrAuthoritiesCertValues).ToNode(new Node { Name="AttrAuthoritiesCertValues", Label="AttrAuthoritiesCertValues", ValueObj = AttrAuthoritiesCertValues, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (AttributeRevocationValues != null)
{
return ((ITree) AttributeRevocationValues).ToNode(new Node { Name="AttributeRevocationValues", Label="AttributeRevocationValues", ValueObj = AttributeRevocationValues, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (TimeStampValidationData != null)
{
return ((ITree) TimeStampValidationData).ToNode(new Node { Name="TimeStampValidationData", Label="TimeStampValidationData", ValueObj = TimeStampValidationData, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (ArchiveTimeStamp != null)
{
return ((ITree) ArchiveTimeStamp).ToNode(new Node { Name="ArchiveTimeStamp", Label="ArchiveTimeStamp", ValueObj = ArchiveTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (RenewedDigests != null)
{
return ((ITree) RenewedDigests).ToNode(new Node { Name="RenewedDigests", Label="RenewedDigests", ValueObj = RenewedDigests, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (MessageDigest != null)
{
return ((ITree) MessageDigest).ToNode(new Node { Name="MessageDigest", Label="MessageDigest", ValueObj = MessageDigest, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (DSS != null)
{
return ((ITree) DSS).ToNode(new Node { Name="DSS", Label="DSS", ValueObj = DSS, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (VRI != null)
{
return ((ITree) VRI).ToNode(new Node { Name="VRI", Label="VRI", ValueObj = VRI, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (DocTimeStamp != null)
{
return ((ITree) DocTimeStamp).ToNode(new Node { Name="DocTimeStamp", Label="DocTimeStamp", ValueObj = DocTimeStamp, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (Reason != null)
{
return ((ITree) Reason).ToNode(new Node { Name="Reason", Label="Reason", ValueObj = Reason, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (Name != null)
{
return ((ITree) Name).ToNode(new Node { Name="Name", Label="Name", ValueObj = Name, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (ContactInfo != null)
{
return ((ITree) ContactInfo).ToNode(new Node { Name="ContactInfo", Label="ContactInfo", ValueObj = ContactInfo, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (SubFilter != null)
{
return ((ITree) SubFilter).ToNode(new Node { Name="SubFilter", Label="SubFilter", ValueObj = SubFilter, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (ByteRange != null)
{
return ((ITree) ByteRange).ToNode(new Node { Name="ByteRange", Label="ByteRange", ValueObj = ByteRange, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (Filter != null)
{
return ((ITree) Filter).ToNode(new Node { Name="Filter", Label="Filter", ValueObj = Filter, MinOccurs=1, MaxOccurs=1}, ctx);
}
else if (OtherInformation != null)
{
// The AnyType fallback is marked MinOccurs 0, matching its optional Field attribute; when nothing
// is set, the else below returns the empty _n.
return ((ITree) OtherInformation).ToNode(new Node { Name="OtherInformation", Label="OtherInformation", ValueObj = OtherInformation, MinOccurs=0, MaxOccurs=1}, ctx);
}
else return _n;
}
}
}

}
}
