/*
 * Maps one XML element of the ds_idu_nkr namespace that has no child content and five optional
 * attributes: four numeric codes limited to two digits and one string code limited to "0", "1" or
 * "9". Deserialize reads the attributes from an XmlReaderEx. It reports unknown attributes and any
 * child content to the reader instead of stopping, and Serialize writes the attributes back out.
 * Every setter raises change notification only when the value really changes. GetActions turns the
 * differences from a newer version into per-attribute update actions, which ProcessDocumentAction
 * can apply by attribute name. CopyTo, Clone and ToNode build copies and a Node tree from the same
 * five fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Diagnostics;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr
{
	/// <summary>
	/// The data-contract name and namespace equal the element name and namespace written by
	/// SerializeAsElement, so both serializers refer to the type the same way.
	/// </summary>
	[DataContract(Name="nkrpkarType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
public class nkrpkarType : INativeSerializable, IValidatable, IVersioned<nkrpkarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// InitDefaults is virtual, so a derived override runs here before the derived constructor's
	/// own body has run.
	/// </summary>
	public nkrpkarType()
	{
		InitDefaults();
	}
	
	/// <summary>
	/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline object to
	/// compare against.
	/// </summary>
	public nkrpkarType(bool initDefaults)
	{
		if (initDefaults) InitDefaults();
	}
	
	// Initialize fields and list with default values from XSD (as a basis for SetDefaults methods)
	public virtual void InitDefaults()
	{
	}
	
	#region PropertyChanged event
	
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Exceptions thrown by subscribers are caught and traced so a failing handler cannot break the
	/// setter that raised them. TreeExtensions.NotifyListener is called afterwards in every case,
	/// even when nobody subscribed.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
	{
		try
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch(Exception e)
		{
			Trace.WriteLine(e.ToString());
		}

		TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	}
	#endregion
	
	#region Serialization
	
	// Serializes all XML attributes
	public virtual void Serialize(System.Xml.XmlWriter xw)
	{
		// Attributes are written in a fixed order. The nullable numbers are converted to text by
		// XmlConvertAtomic, while srd_selhani is passed as it is. The empty namespace keeps them
		// unqualified, matching the "" namespace Deserialize looks them up in.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ccs), "ccs", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(nyha), "nyha", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(pocet_im), "pocet_im", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(int_posledni_im), "int_posledni_im", "");
		XmlUtil.WriteAttribute(xw, srd_selhani, "srd_selhani", "");
	}
	
	// Serializes the object as root element
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	{
		// Serialize must run between the start and end calls, because attributes can only be
		// written before any element content.
		xw.WriteStartElement("nkrpkarType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
		Serialize(xw);
		xw.WriteEndElement();
	}
	// Desrializes this object from XML attributes.
	public static nkrpkarType Deserialize(XmlReaderEx xr)
	{
		#region Unexpected attribute validation
		// Attributes in the xmlns and XML Schema instance namespaces are skipped. Any other
		// attribute whose "namespace:localName" key is not in the set gets an
		// UnexpectedAttributeException added to the reader, and parsing goes on. For example, an
		// unqualified ccs has an empty namespace, giving ":ccs", which is allowed. A ccs in
		// namespace "urn:a" gives "urn:a:ccs", which is reported.
		if (xr.MoveToFirstAttribute())
		{
			var allowedAttributes = new HashSet<string>() { ":ccs", ":nyha", ":pocet_im", ":int_posledni_im", ":srd_selhani" };
			do
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					!allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr)
										{ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=145});
			} while (xr.MoveToNextAttribute());
		}
		#endregion
		// The public constructor is used, so InitDefaults runs before the parsed attribute values
		// are assigned over it.
		var o = new nkrpkarType();
		// Each attribute is looked up by local name in the empty namespace, and a missing one
		// leaves its property null. Each parse is wrapped in xr.Try together with the schema line
		// of that attribute.
		if (xr.MoveToAttribute("ccs", "")) xr.Try(()=>o.ccs=(TypeParser.ParseBigInteger(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 146);
		if (xr.MoveToAttribute("nyha", "")) xr.Try(()=>o.nyha=(TypeParser.ParseBigInteger(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 152);
		if (xr.MoveToAttribute("pocet_im", "")) xr.Try(()=>o.pocet_im=(TypeParser.ParseBigInteger(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 159);
		if (xr.MoveToAttribute("int_posledni_im", "")) xr.Try(()=>o.int_posledni_im=(TypeParser.ParseBigInteger(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 166);
		if (xr.MoveToAttribute("srd_selhani", "")) xr.Try(()=>o.srd_selhani=(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 173);
		
		// The reader is moved back from the attributes to the element, so that IsEmptyElement and
		// Depth describe the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// The type allows no children, so any node other than an immediate end tag is
			// reported. The loop then reads until the reader is back at the element's own depth,
			// which is its end tag, skipping everything inside.
			var depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=145});
				// Wait to see at least something that may be identified ...
				while (xr.Read() && xr.Depth != depth);
			}
		}
		else
		{
			// A self-closing element needs no inner read, but ObjectParsingStart is still called
			// so that it stays paired with ObjectParsingEnd.
			xr.ObjectParsingStart(o);
		}
		// This read moves past the end tag, or past the empty element, so the caller's reader is
		// left on the following node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	
	/// <summary>
	/// Returns true only when the reader is on an element node with the given local name and
	/// namespace; attributes are not examined.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}
	
	#endregion
	
	#region Validation
	
	// Validates all fields
	public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
	{
		// When a derived type's Validate calls this method, both context hooks are skipped, so
		// they run only once per object.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidateCcs(ctx, path);
		ValidateNyha(ctx, path);
		ValidatePocet_im(ctx, path);
		ValidateInt_posledni_im(ctx, path);
		ValidateSrd_selhani(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	
	// Validates the field ccs
	public void ValidateCcs(ValidationContext ctx, string path=null)
	{
		if (ccs != null)
		{
			// The digit count comes from the decimal text with every non-digit removed, so a minus
			// sign is not counted. For example, -12 becomes "12", which has 2 digits and passes.
			// 100 has 3 digits, so a TotalDigits violation is added reporting 3. A null value
			// passes because the attribute is optional.
			if (Regex.Replace(ccs.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@ccs]", "TotalDigits", "2", Regex.Replace(ccs.ToString(), @"\D", string.Empty).Length, ccs) {XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=146});
		}
	}
	
	// Validates the field nyha
	public void ValidateNyha(ValidationContext ctx, string path=null)
	{
		if (nyha != null)
		{
			if (Regex.Replace(nyha.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@nyha]", "TotalDigits", "2", Regex.Replace(nyha.ToString(), @"\D", string.Empty).Length, nyha) {XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=152});
		}
	}
	
	// Validates the field pocet_im
	public void ValidatePocet_im(ValidationContext ctx, string path=null)
	{
		if (pocet_im != null)
		{
			if (Regex.Replace(pocet_im.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@pocet_im]", "TotalDigits", "2", Regex.Replace(pocet_im.ToString(), @"\D", string.Empty).Length, pocet_im) {XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=159});
		}
	}
	
	// Validates the field int_posledni_im
	public void ValidateInt_posledni_im(ValidationContext ctx, string path=null)
	{
		if (int_posledni_im != null)
		{
			if (Regex.Replace(int_posledni_im.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@int_posledni_im]", "TotalDigits", "2", Regex.Replace(int_posledni_im.ToString(), @"\D", string.Empty).Length, int_posledni_im) {XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=166});
		}
	}
	
	// Validates the field srd_selhani
	public void ValidateSrd_selhani(ValidationContext ctx, string path=null)
	{
		if (srd_selhani != null)
		{
			// The comparison is exact and case-sensitive with no trimming, so " 1" or "01" gives
			// an Enumeration violation.
			var enum_srd_selhani = new [] {"0","1","9"};
			if (!enum_srd_selhani.Contains(srd_selhani ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@srd_selhani]", "Enumeration", "new []{\"0\", \"1\", \"9\"}", srd_selhani, srd_selhani) {XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=173});
		}
	}
	
	#endregion
	
	#region Class ref/path methods
	
	
	
	#region Block property
	/// <summary>
	/// NotMapped and XmlIgnore keep Block out of database mapping and XmlSerializer output.
	/// Serialize does not write it either.
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public BlockType Block
	{
		get;
		set;
	}
	
	#endregion
	
	#region AccessControl property
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public AccessControl AccessControl {
		get {
			// The AccessControl object is created on first read and then kept, so callers never
			// see null and repeated reads return the same instance.
			return _AccessControl ?? (_AccessControl = new AccessControl());
		}
	}
	AccessControl _AccessControl = null;
	#endregion

	#region AccessControlPrev property
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	public AccessControl AccessControlPrev {
		get {
			// AccessControlPrev is a separate lazily created instance, independent of
			// AccessControl.
			return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
		}
	}
	AccessControl _AccessControlPrev = null;
	#endregion

	
	#endregion
	
	#region Actions and versioning

	public void ProcessDocumentAction(DocumentActionType action)
	{
		// The path is compared character by character against the five attribute names. A null
		// path becomes empty and matches nothing, and an unknown path changes nothing. The numeric
		// fields take IntegerValue and srd_selhani takes StringValue. Because assignment goes
		// through the properties, PropertyChanged fires only if the value differs.
		var path = action.Path ?? "";
		if (path.Length == 3 && path[0]=='c' && path[1]=='c' && path[2]=='s') { ccs = action.Value._choice_0.IntegerValue; }
		else if(path.Length == 4 && path[0]=='n' && path[1]=='y' && path[2]=='h' && path[3]=='a') { nyha = action.Value._choice_0.IntegerValue; }
		else if(path.Length == 8 && path[0]=='p' && path[1]=='o' && path[2]=='c' && path[3]=='e' && path[4]=='t' && path[5]=='_' && path[6]=='i' && path[7]=='m') { pocet_im = action.Value._choice_0.IntegerValue; }
		else if(path.Length == 15 && path[0]=='i' && path[1]=='n' && path[2]=='t' && path[3]=='_' && path[4]=='p' && path[5]=='o' && path[6]=='s' && path[7]=='l' && path[8]=='e' && path[9]=='d' && path[10]=='n' && path[11]=='i' && path[12]=='_' && path[13]=='i' && path[14]=='m') { int_posledni_im = action.Value._choice_0.IntegerValue; }
		else if(path.Length == 11 && path[0]=='s' && path[1]=='r' && path[2]=='d' && path[3]=='_' && path[4]=='s' && path[5]=='e' && path[6]=='l' && path[7]=='h' && path[8]=='a' && path[9]=='n' && path[10]=='i') { srd_selhani = action.Value._choice_0.StringValue; }
	}
	
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		// Casting null gives null, which leads to the creation branch; an object of another type
		// throws InvalidCastException.
		return GetActions(ctx, (nkrpkarType)newVersion);
	}
	
	public List<DocumentAction> GetActions(ActionsContext ctx, nkrpkarType newVersion)
	{
		var actions = new List<DocumentAction>();
		var oldVersion = this;
		// With no newer version, this object is treated as newly created. A create action is added
		// for it, followed by the differences between a blank object built without defaults and
		// this one. For example, if only nyha is 2, the result is the create action plus one
		// "nyha" update from null to 2.
		if (newVersion == null)
		{
			// Default (empty) object to compare it with every fields (there is no previous version anymore)
			oldVersion = new nkrpkarType(false);
			newVersion = this;
			actions.AddCreateAction(this);
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		// Add update actions for all fields (either two of them may be default/empty, if data has been removed or newly added)
		if (oldVersion.ccs != newVersion.ccs) actions.AddUpdate("ccs", oldVersion.ccs, newVersion.ccs);
		if (oldVersion.nyha != newVersion.nyha) actions.AddUpdate("nyha", oldVersion.nyha, newVersion.nyha);
		if (oldVersion.pocet_im != newVersion.pocet_im) actions.AddUpdate("pocet_im", oldVersion.pocet_im, newVersion.pocet_im);
		if (oldVersion.int_posledni_im != newVersion.int_posledni_im) actions.AddUpdate("int_posledni_im", oldVersion.int_posledni_im, newVersion.int_posledni_im);
		if (oldVersion.srd_selhani != newVersion.srd_selhani) actions.AddUpdate("srd_selhani", oldVersion.srd_selhani, newVersion.srd_selhani);
		return actions;
	}

	#endregion
	
	#region Fields
	
	protected BigInteger? _ccs;
	/// <summary>
	/// Angina pectoris před operací (CCS klasifikace) dle číselníku AnginaPectorisPredOperaciCCS (povinné pro uzavřený záznam) 
	/// </summary>
	[DataMember(Name="ccs")]
	[Field(
		Label="ccs", 
		Description="Angina pectoris před operací (CCS klasifikace) dle číselníku AnginaPectorisPredOperaciCCS (povinné pro uzavřený záznam) ", 
		TotalDigits=2, 
		Optional=true, 
		NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType:ccs", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	public BigInteger? ccs {
		get {
			return _ccs;
		}
		set {
			if (value != _ccs) {
				_ccs = value;
				NotifyPropertyChanged("ccs");
			}
		}
	}
	protected BigInteger? _nyha;
	/// <summary>
	///  Dušnost před operací (NYHA klasifikace) dle číselníku DusnostPredOperaciNYHA (povinné pro uzavřený záznam) 
	/// </summary>
	[DataMember(Name="nyha")]
	[Field(
		Label="nyha", 
		Description=" Dušnost před operací (NYHA klasifikace) dle číselníku DusnostPredOperaciNYHA (povinné pro uzavřený záznam) ", 
		TotalDigits=2, 
		Optional=true, 
		NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType:nyha", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	public BigInteger? nyha {
		get {
			return _nyha;
		}
		set {
			if (value != _nyha) {
				_nyha = value;
				NotifyPropertyChanged("nyha");
			}
		}
	}
	protected BigInteger? _pocet_im;
	/// <summary>
	///  Počet předchozích infarktů myokardu v anamnéze dle číselníku PocetPredchozichInfarktuVAnamneze (povinné pro uzavřený záznam) 
	/// </summary>
	[DataMember(Name="pocet_im")]
	[Field(
		Label="pocet_im", 
		Description=" Počet předchozích infarktů myokardu v anamnéze dle číselníku PocetPredchozichInfarktuVAnamneze (povinné pro uzavřený záznam) ", 
		TotalDigits=2, 
		Optional=true, 
		NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType:pocet_im", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	public BigInteger? pocet_im {
		get {
			return _pocet_im;
		}
		set {
			if (value != _pocet_im) {
				_pocet_im = value;
				NotifyPropertyChanged("pocet_im");
			}
		}
	}
	protected BigInteger? _int_posledni_im;
	/// <summary>
	///  Interval mezi operací a posledním IM dle číselníku IntervalMeziOperaciAPoslednimIm 
	/// </summary>
	[DataMember(Name="int_posledni_im")]
	[Field(
		Label="int_posledni_im", 
		Description=" Interval mezi operací a posledním IM dle číselníku IntervalMeziOperaciAPoslednimIm ", 
		TotalDigits=2, 
		Optional=true, 
		NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType:int_posledni_im", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	public BigInteger? int_posledni_im {
		get {
			return _int_posledni_im;
		}
		set {
			if (value != _int_posledni_im) {
				_int_posledni_im = value;
				NotifyPropertyChanged("int_posledni_im");
			}
		}
	}
	protected string _srd_selhani;
	/// <summary>
	///  Srdeční selhání v posledních 14 dnech (1-ano / 0-ne / 9-neznamo) (povinné pro uzavřený záznam) 
	/// </summary>
	[XmlAttribute(AttributeName="srd_selhani")]
	[DataMember(Name="srd_selhani")]
	[Field(
		Label="srd_selhani", 
		Description=" Srdeční selhání v posledních 14 dnech (1-ano / 0-ne / 9-neznamo) (povinné pro uzavřený záznam) ", 
		Enumeration=new string[]{"0", "1", "9"}, 
		Optional=true, 
		NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType:srd_selhani", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	public string srd_selhani {
		get {
			return _srd_selhani;
		}
		set {
			if (value != _srd_selhani) {
				_srd_selhani = value;
				NotifyPropertyChanged("srd_selhani");
			}
		}
	}
	
	/// <summary>
	/// Owner object (for example OP for element DG), for internal use
	/// </summary>
	[Field(
		Required=true, 
		Optional=false, 
		NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpkarType:__Parent")]
	[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlIgnore]
	[System.Runtime.Serialization.DataMember(Name="__Parent")]
	public object __Parent {
		get;
		set;
	}
	
	#endregion
	
	#region CopyTo methods
	
	// Creates a defensive copy of this object to specified object (both objects will be independent) - so changes in original object will not be applied to the copied one and vice versa.
	public nkrpkarType CopyTo(nkrpkarType dest, MappingContext ctx)
	{
		// Check if dest is already copied (prevent cyclic copying and performance issues)
		if (!ctx.DestInstances.Add(dest)) return dest;
		// Only the five attribute values are copied. __Parent, Block and the access-control
		// objects are left as they are on dest. AfterCopy then receives both the source and the
		// destination.
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	// Clone - polymorpry support
	public object Clone()
	{
		// A fresh MappingContext starts with an empty set of visited destinations. The new object
		// runs InitDefaults before the copied values overwrite it.
		return CopyTo(new nkrpkarType(), new MappingContext());
	}
	
	// Creates a defensive copy of this object (only members of atomic types - no subelements or references to other objects) to specified object (both objects will be independent) - so changes in original object will not be applied to the copied one and vice versa.
	public nkrpkarType CopyToAtomic(nkrpkarType dest)
	{
		// BigInteger values and strings are immutable, so the two objects share no mutable state.
		// The dest setters raise PropertyChanged for each field that actually changes.
		dest.ccs = ccs;
		dest.nyha = nyha;
		dest.pocet_im = pocet_im;
		dest.int_posledni_im = int_posledni_im;
		dest.srd_selhani = srd_selhani;
		return dest;
	}
	#endregion
	
	public override string ToString()
	{
		// A null nullable number prints as "", and empty strings are filtered out, so only set
		// values are joined by ", ". For example, ccs 1 and srd_selhani "9", with the rest null,
		// give "1, 9".
		return LinqUtil.Join(new [] { ccs.ToString(), nyha.ToString(), pocet_im.ToString(), int_posledni_im.ToString(), srd_selhani ?? "" }.Where(o => o != ""), ", ");
	}

	#region ToNode
	public virtual Node ToNode(Node _n=null, INodeMap ctx=null) 
	{
		// When this object is already mapped in the context, the children of its existing node are
		// copied into _n instead of being built again. This avoids repeated work and endless
		// recursion over shared references.
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node() { Name="nkrpkarType"};
		Node n;
		if (ctx.TryGetNode(this, out n))
		{
			_n.AddChildrenFromTypeNode(n);
			return _n;
		}
		// The node is registered before its children are added, so any nested lookup for this
		// object during the build finds it.
		ctx.AddNode(this, _n);
		// One child is added for each non-null attribute. MinOccurs 0 and MaxOccurs 1 describe an
		// optional single value, Value holds its text and ValueObj holds the typed value.
		if (ccs != null) _n.Add(new Node()
		{
			Name="ccs",
			Label="ccs",
			Description="Angina pectoris před operací (CCS klasifikace) dle číselníku AnginaPectorisPredOperaciCCS (povinné pro uzavřený záznam)",
			Value=ccs.ToString(),
			ValueObj = ccs,
			MinOccurs=0,
			MaxOccurs=1
		});
		if (nyha != null) _n.Add(new Node()
		{
			Name="nyha",
			Label="nyha",
			Description="Dušnost před operací (NYHA klasifikace) dle číselníku DusnostPredOperaciNYHA (povinné pro uzavřený záznam)",
			Value=nyha.ToString(),
			ValueObj = nyha,
			MinOccurs=0,
			MaxOccurs=1
		});
		if (pocet_im != null) _n.Add(new Node()
		{
			Name="pocet_im",
			Label="pocet_im",
			Description="Počet předchozích infarktů myokardu v anamnéze dle číselníku PocetPredchozichInfarktuVAnamneze (povinné pro uzavřený záznam)",
			Value=pocet_im.ToString(),
			ValueObj = pocet_im,
			MinOccurs=0,
			MaxOccurs=1
		});
		if (int_posledni_im != null) _n.Add(new Node()
		{
			Name="int_posledni_im",
			Label="int_posledni_im",
			Description="Interval mezi operací a posledním IM dle číselníku IntervalMeziOperaciAPoslednimIm",
			Value=int_posledni_im.ToString(),
			ValueObj = int_posledni_im,
			MinOccurs=0,
			MaxOccurs=1
		});
		if (srd_selhani != null) _n.Add(new Node()
		{
			Name="srd_selhani",
			Label="srd_selhani",
			Description="Srdeční selhání v posledních 14 dnech (1-ano / 0-ne / 9-neznamo) (povinné pro uzavřený záznam)",
			Value=srd_selhani ?? "",
			ValueObj = srd_selhani,
			MinOccurs=0,
			MaxOccurs=1
		});
		// ValueObj points back to this object, so a consumer can get from the tree node to the
		// source instance.
		_n.ValueObj = this;
		return _n;
	}
	#endregion
}
}
