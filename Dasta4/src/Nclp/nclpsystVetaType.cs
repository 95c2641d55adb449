/*
 * Holds one record of twenty-one XML attributes (fifteen strings, four nullable BigIntegers and
 * two nullable dates) and moves it between XML, a validation context, a list of document actions
 * and a Node tree. Deserialize reads the attributes from a reader positioned on the element and
 * skips any child content, while Serialize writes them back in the same order. Every property
 * setter raises change notification only when the value actually differs. GetActions diffs two
 * instances field by field into update actions, and ProcessDocumentAction applies one such path
 * and value back onto an instance. Validate runs the per-field checks between the context's
 * before-hook and its final Validate call.
 */
#pragma warning disable

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp
{
/// <summary>
/// The data contract name is the type name with an empty namespace, matching the element name that
/// SerializeAsElement writes and the node name that ToNode uses.
/// </summary>
[DataContract(Name="nclpsystVetaType",Namespace="")]
[Field(NodeUri="nclpsystVetaType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public  class nclpsystVetaType: INativeSerializable,IValidatable,IVersioned<nclpsystVetaType>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged
{

	/// <summary>
	/// The parameterless constructor runs the virtual InitDefaults. It is empty here, so a derived
	/// type can override it to seed values before Deserialize or a caller fills the properties.
	/// </summary>
	public nclpsystVetaType() {
		InitDefaults();
	}

	/// <summary>
	/// Passing false skips InitDefaults, leaving every field null. GetActions relies on this to
	/// build an empty baseline to diff against.
	/// </summary>
	public nclpsystVetaType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}



	//default initialization of element's attributes and components (lists etc.)

	public virtual void InitDefaults() {
	}

	#region Properties

	/// <summary>
	/// Raised from NotifyPropertyChanged, which every property setter calls after a real change.
	/// </summary>
	public  event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// The setters pass the property name explicitly. The CallerMemberName default only applies
	/// when this is called without an argument from inside a member.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{

		// An exception thrown by a subscriber is caught and written to the trace, so one failing
		// handler does not abort the setter that triggered it.
		try {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		catch(Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}

		// Runs after the event whether or not there were subscribers and whether or not a handler
		// threw, so the listener sees every change.
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));

	}




	#endregion Properties

	#region Serialization
	/// <summary>
	/// Writes only attributes, so the caller must already have opened the element;
	/// SerializeAsElement does that. The attribute order is the same as in Deserialize, Validate
	/// and GetActions. A change to one list should be mirrored in the others.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {

		XmlUtil.WriteAttribute(xw, klic, "klic", "" );
		XmlUtil.WriteAttribute(xw, kod, "kod", "" );
		XmlUtil.WriteAttribute(xw, n24, "n24", "" );
		XmlUtil.WriteAttribute(xw, n32, "n32", "" );
		XmlUtil.WriteAttribute(xw, n55, "n55", "" );
		XmlUtil.WriteAttribute(xw, poradi, "poradi", "" );
		XmlUtil.WriteAttribute(xw, mater, "mater", "" );
		// The four BigInteger fields and the two dates are turned into text with XmlConvertAtomic
		// before writing, while the string fields are passed as they are.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(indmat), "indmat", "" );
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(indmic), "indmic", "" );
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(indsp), "indsp", "" );
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(aktual), "aktual", "" );
		XmlUtil.WriteAttribute(xw, kodl, "kodl", "" );
		XmlUtil.WriteAttribute(xw, n32l, "n32l", "" );
		XmlUtil.WriteAttribute(xw, n55l, "n55l", "" );
		XmlUtil.WriteAttribute(xw, materl, "materl", "" );
		XmlUtil.WriteAttribute(xw, an32, "an32", "" );
		XmlUtil.WriteAttribute(xw, an55, "an55", "" );
		XmlUtil.WriteAttribute(xw, npukod, "npukod", "" );
		XmlUtil.WriteAttribute(xw, npukv, "npukv", "" );
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "" );
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "" );



	}


	/// <summary>
	/// Wraps the attributes in an element named nclpsystVetaType in the empty namespace. This is
	/// the counterpart of Deserialize, which expects the reader to be on such an element.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw) {

		xw.WriteStartElement ("nclpsystVetaType", "");

		this.Serialize(xw);

		xw.WriteEndElement();
	}





 	/// <summary>
 	/// Assumes the reader is positioned on the start tag and does not check the name;
 	/// CanDeserialize does that check. Each attribute is optional, so a missing one leaves its
 	/// property null. Each read goes through xr.Try together with the schema file and line number
 	/// used for that field by the validators. Afterwards the reader is advanced past the whole
 	/// element, discarding any child nodes, so the caller resumes at the next sibling.
 	/// </summary>
 	public static nclpsystVetaType Deserialize(XmlReaderEx xr) {
		// d records the element's own depth, so the skip loop can tell when the reader has
		// returned to the closing tag.
		int d;
		nclpsystVetaType o=null;

		// Created with the default constructor, so InitDefaults runs before any attribute value
		// overwrites a field.
		o = new nclpsystVetaType();





		// The assignment goes through the property setter, so each attribute that is read also
		// raises change notification.
		if (xr.MoveToAttribute("klic","")) xr.Try (()=> o.klic = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",863);
		if (xr.MoveToAttribute("kod","")) xr.Try (()=> o.kod = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",864);
		if (xr.MoveToAttribute("n24","")) xr.Try (()=> o.n24 = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",865);
		if (xr.MoveToAttribute("n32","")) xr.Try (()=> o.n32 = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",866);
		if (xr.MoveToAttribute("n55","")) xr.Try (()=> o.n55 = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",867);
		if (xr.MoveToAttribute("poradi","")) xr.Try (()=> o.poradi = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",868);
		if (xr.MoveToAttribute("mater","")) xr.Try (()=> o.mater = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",869);
		// The integer attributes go through TypeParser.ParseBigInteger, so their values are not
		// limited to the range of int or long.
		if (xr.MoveToAttribute("indmat","")) xr.Try (()=> o.indmat = TypeParser.ParseBigInteger(xr.ReadContentAsString()) ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",870);
		if (xr.MoveToAttribute("indmic","")) xr.Try (()=> o.indmic = TypeParser.ParseBigInteger(xr.ReadContentAsString()) ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",871);
		if (xr.MoveToAttribute("indsp","")) xr.Try (()=> o.indsp = TypeParser.ParseBigInteger(xr.ReadContentAsString()) ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",872);
		if (xr.MoveToAttribute("aktual","")) xr.Try (()=> o.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString()) ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",873);
		if (xr.MoveToAttribute("kodl","")) xr.Try (()=> o.kodl = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",874);
		if (xr.MoveToAttribute("n32l","")) xr.Try (()=> o.n32l = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",875);
		if (xr.MoveToAttribute("n55l","")) xr.Try (()=> o.n55l = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",876);
		if (xr.MoveToAttribute("materl","")) xr.Try (()=> o.materl = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",877);
		if (xr.MoveToAttribute("an32","")) xr.Try (()=> o.an32 = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",878);
		if (xr.MoveToAttribute("an55","")) xr.Try (()=> o.an55 = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",879);
		if (xr.MoveToAttribute("npukod","")) xr.Try (()=> o.npukod = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",880);
		if (xr.MoveToAttribute("npukv","")) xr.Try (()=> o.npukv = xr.ReadContentAsString() ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",881);
		// Both date attributes are parsed with Date.Parse from the attribute's string content.
		if (xr.MoveToAttribute("plati_od","")) xr.Try (()=> o.plati_od = Date.Parse(xr.ReadContentAsString()) ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",882);
		if (xr.MoveToAttribute("plati_do","")) xr.Try (()=> o.plati_do = Date.Parse(xr.ReadContentAsString()) ,"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",883);

		// MoveToAttribute left the reader on an attribute. It must return to the element before
		// IsEmptyElement and Depth describe the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			d=xr.Depth;
			// ObjectParsingStart is called in both branches, so every deserialized object is
			// announced before the reader moves on.
			xr.ObjectParsingStart(o);

			// Steps onto the first child node, or onto the end tag when the element is written as
			// an empty pair such as <nclpsystVetaType klic="A"></nclpsystVetaType>.
			xr.Read();

			// When there is content, the loop reads until the depth equals d again, which is the
			// closing tag. For example, with the element at depth 1 containing <x/>, the first
			// Read lands on x at depth 2 and the loop stops at the end tag at depth 1. All child
			// content is discarded.
			if (xr.NodeType != XmlNodeType.EndElement)
				while (xr.Read() && xr.Depth != d);
		}
		else xr.ObjectParsingStart(o);

		// Moves past the end tag, or past the self-closing element, so the caller's reader is
		// positioned after this element.
		xr.Read();

		// ObjectParsingEnd is called only after the reader has left the element.
		xr.ObjectParsingEnd(o);
		return o;
	}





    /// <summary>
    /// Returns true only when the reader is on a start element whose local name and namespace both
    /// match exactly. Deserialize performs no such check itself.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

	#endregion Serialization

	#region Validation

// Validators



	public virtual void Validate(ValidationContext ctx,string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
		// A derived validator that calls this with calledFromDerived true skips both context
		// hooks, so they run once for the whole object rather than once per level. Every violation
		// path is path plus the attribute selector; for example, path "/r" gives "/r[@klic]".
		if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
		// The checks only add violations to ctx and never stop early, so one call reports every
		// failing field in this fixed order.
		ValidateKlic( ctx, path);
		ValidateKod( ctx, path);
		ValidateN24( ctx, path);
		ValidateN32( ctx, path);
		ValidateN55( ctx, path);
		ValidatePoradi( ctx, path);
		ValidateMater( ctx, path);
		ValidateIndmat( ctx, path);
		ValidateIndmic( ctx, path);
		ValidateIndsp( ctx, path);
		ValidateAktual( ctx, path);
		ValidateKodl( ctx, path);
		ValidateN32l( ctx, path);
		ValidateN55l( ctx, path);
		ValidateMaterl( ctx, path);
		ValidateAn32( ctx, path);
		ValidateAn55( ctx, path);
		ValidateNpukod( ctx, path);
		ValidateNpukv( ctx, path);
		ValidatePlati_od( ctx, path);
		ValidatePlati_do( ctx, path);
		if (!calledFromDerived) ctx.Validate(this,path,anonymous);
	}





	#region klic validator


	/// <summary>
	/// klic is the only string field that is required. A null value adds a Required violation.
	/// Otherwise its length must be between 1 and 8; for example, "" reports MinLength with actual
	/// 0, and "ABCDEFGHI" reports MaxLength with actual 9.
	/// </summary>
	public  void ValidateKlic(ValidationContext ctx, string path = null) {

			if (klic!=null) {
			if (klic.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=863});
			if (klic.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=863});
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=863});

	}



	#endregion
	#region kod validator


	/// <summary>
	/// kod is optional, so null passes. A non-null value must have a length from 1 to 8, which
	/// means an empty string still fails MinLength.
	/// </summary>
	public  void ValidateKod(ValidationContext ctx, string path = null) {

			if (kod!=null) {
			if (kod.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=864});
			if (kod.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "8", kod.Length, kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=864});
		}

	}



	#endregion
	#region n24 validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 24 characters long.
	/// </summary>
	public  void ValidateN24(ValidationContext ctx, string path = null) {

			if (n24!=null) {
			if (n24.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n24]", "MinLength", "1", n24.Length, n24){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=865});
			if (n24.Length>24) ctx.AddViolation(new SchemaViolation(path + "[@n24]", "MaxLength", "24", n24.Length, n24){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=865});
		}

	}



	#endregion
	#region n32 validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 32 characters long.
	/// </summary>
	public  void ValidateN32(ValidationContext ctx, string path = null) {

			if (n32!=null) {
			if (n32.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=866});
			if (n32.Length>32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=866});
		}

	}



	#endregion
	#region n55 validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 55 characters long.
	/// </summary>
	public  void ValidateN55(ValidationContext ctx, string path = null) {

			if (n55!=null) {
			if (n55.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=867});
			if (n55.Length>55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=867});
		}

	}



	#endregion
	#region poradi validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 6 characters long.
	/// </summary>
	public  void ValidatePoradi(ValidationContext ctx, string path = null) {

			if (poradi!=null) {
			if (poradi.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=868});
			if (poradi.Length>6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=868});
		}

	}



	#endregion
	#region mater validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 8 characters long.
	/// </summary>
	public  void ValidateMater(ValidationContext ctx, string path = null) {

			if (mater!=null) {
			if (mater.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@mater]", "MinLength", "1", mater.Length, mater){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=869});
			if (mater.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@mater]", "MaxLength", "8", mater.Length, mater){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=869});
		}

	}



	#endregion
	#region indmat validator


	/// <summary>
	/// Adds no violations, so any value of indmat, including null, passes. The same holds for
	/// indmic, indsp and both date fields.
	/// </summary>
	public  void ValidateIndmat(ValidationContext ctx, string path = null) {
	}



	#endregion
	#region indmic validator


	public  void ValidateIndmic(ValidationContext ctx, string path = null) {
	}



	#endregion
	#region indsp validator


	public  void ValidateIndsp(ValidationContext ctx, string path = null) {
	}



	#endregion
	#region aktual validator


	/// <summary>
	/// aktual is required and must lie between 1 and 3 inclusive. A null value adds Required, 0
	/// adds MinInclusive, 4 adds MaxInclusive, and 1, 2 or 3 add nothing. The comparisons with int
	/// literals use the lifted BigInteger operators.
	/// </summary>
	public  void ValidateAktual(ValidationContext ctx, string path = null) {

		if (aktual!=null) {
			if (aktual<1) ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=873});
			if (aktual>3) ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", aktual, aktual){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=873});
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=873});

	}



	#endregion
	#region kodl validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 8 characters long.
	/// </summary>
	public  void ValidateKodl(ValidationContext ctx, string path = null) {

			if (kodl!=null) {
			if (kodl.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MinLength", "1", kodl.Length, kodl){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=874});
			if (kodl.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MaxLength", "8", kodl.Length, kodl){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=874});
		}

	}



	#endregion
	#region n32l validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 32 characters long.
	/// </summary>
	public  void ValidateN32l(ValidationContext ctx, string path = null) {

			if (n32l!=null) {
			if (n32l.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MinLength", "1", n32l.Length, n32l){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=875});
			if (n32l.Length>32) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MaxLength", "32", n32l.Length, n32l){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=875});
		}

	}



	#endregion
	#region n55l validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 55 characters long.
	/// </summary>
	public  void ValidateN55l(ValidationContext ctx, string path = null) {

			if (n55l!=null) {
			if (n55l.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MinLength", "1", n55l.Length, n55l){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=876});
			if (n55l.Length>55) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MaxLength", "55", n55l.Length, n55l){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=876});
		}

	}



	#endregion
	#region materl validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 8 characters long.
	/// </summary>
	public  void ValidateMaterl(ValidationContext ctx, string path = null) {

			if (materl!=null) {
			if (materl.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@materl]", "MinLength", "1", materl.Length, materl){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=877});
			if (materl.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@materl]", "MaxLength", "8", materl.Length, materl){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=877});
		}

	}



	#endregion
	#region an32 validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 32 characters long.
	/// </summary>
	public  void ValidateAn32(ValidationContext ctx, string path = null) {

			if (an32!=null) {
			if (an32.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@an32]", "MinLength", "1", an32.Length, an32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=878});
			if (an32.Length>32) ctx.AddViolation(new SchemaViolation(path + "[@an32]", "MaxLength", "32", an32.Length, an32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=878});
		}

	}



	#endregion
	#region an55 validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 55 characters long.
	/// </summary>
	public  void ValidateAn55(ValidationContext ctx, string path = null) {

			if (an55!=null) {
			if (an55.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MinLength", "1", an55.Length, an55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=879});
			if (an55.Length>55) ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MaxLength", "55", an55.Length, an55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=879});
		}

	}



	#endregion
	#region npukod validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 55 characters long. This is the same upper bound as
	/// an55, not the 8 used by npukv.
	/// </summary>
	public  void ValidateNpukod(ValidationContext ctx, string path = null) {

			if (npukod!=null) {
			if (npukod.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@npukod]", "MinLength", "1", npukod.Length, npukod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=880});
			if (npukod.Length>55) ctx.AddViolation(new SchemaViolation(path + "[@npukod]", "MaxLength", "55", npukod.Length, npukod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=880});
		}

	}



	#endregion
	#region npukv validator


	/// <summary>
	/// Optional; a non-null value must be 1 to 8 characters long.
	/// </summary>
	public  void ValidateNpukv(ValidationContext ctx, string path = null) {

			if (npukv!=null) {
			if (npukv.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@npukv]", "MinLength", "1", npukv.Length, npukv){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=881});
			if (npukv.Length>8) ctx.AddViolation(new SchemaViolation(path + "[@npukv]", "MaxLength", "8", npukv.Length, npukv){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=881});
		}
	}



	#endregion
	#region plati_od validator


	public  void ValidatePlati_od(ValidationContext ctx, string path = null) {
	}



	#endregion
	#region plati_do validator


	public  void ValidatePlati_do(ValidationContext ctx, string path = null) {
	}



	#endregion
	#endregion Validation



// Accessors

	#region Block accessor
	BlockType _Block;
	/// <summary>
	/// Block is a plain field-backed property. It is kept out of XML serialization and out of data
	/// mapping, and neither Serialize nor Deserialize touches it.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public BlockType Block { get => _Block; set => _Block = value; }
	#endregion Block accessor
	#region AccessControl accessor
	/// <summary>
	/// Created on first read and reused afterwards, so the getter never returns null. There is no
	/// setter, so callers change the returned object rather than replacing it.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControl { get => _AccessControl??(_AccessControl=new AccessControl()); }
	AccessControl _AccessControl;
	/// <summary>
	/// A separate lazily created instance from AccessControl, so changing one does not affect the
	/// other.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControlPrev { get => _AccessControlPrev??(_AccessControlPrev=new AccessControl()); }
	AccessControl _AccessControlPrev;
	#endregion AccessControl accessor

#region Process Actions


	/// <summary>
	/// Applies one action by attribute name. A null Path becomes "", which matches no case, and any
	/// unknown path is ignored silently. The value is taken from the typed accessor that matches
	/// the field's kind: StringValue, DateValue or IntegerValue. Assignment goes through the
	/// setters, so a real change raises notification. The path strings are the same names that
	/// GetActions emits, so applying its updates in order reproduces the new version.
	/// </summary>
	public  void ProcessDocumentAction(DocumentActionType action) {
		switch(action.Path??"") {
			case "klic": klic = action.Value._choice_0.StringValue; break;

			case "kod": kod = action.Value._choice_0.StringValue; break;
			case "kodl": kodl = action.Value._choice_0.StringValue; break;

			case "n24": n24 = action.Value._choice_0.StringValue; break;

			case "n32": n32 = action.Value._choice_0.StringValue; break;
			case "n32l": n32l = action.Value._choice_0.StringValue; break;

			case "n55": n55 = action.Value._choice_0.StringValue; break;
			case "n55l": n55l = action.Value._choice_0.StringValue; break;

			case "npukod": npukod = action.Value._choice_0.StringValue; break;

			case "npukv": npukv = action.Value._choice_0.StringValue; break;

			case "poradi": poradi = action.Value._choice_0.StringValue; break;

			case "plati_od": plati_od = action.Value._choice_0.DateValue; break;

			case "plati_do": plati_do = action.Value._choice_0.DateValue; break;

			case "mater": mater = action.Value._choice_0.StringValue; break;
			case "materl": materl = action.Value._choice_0.StringValue; break;

			case "indmat": indmat = action.Value._choice_0.IntegerValue; break;

			case "indmic": indmic = action.Value._choice_0.IntegerValue; break;

			case "indsp": indsp = action.Value._choice_0.IntegerValue; break;

			// Unlike indmat, indmic and indsp, aktual takes IntegerValue.Value rather than
			// IntegerValue itself.
			case "aktual": aktual = action.Value._choice_0.IntegerValue.Value; break;

			case "an32": an32 = action.Value._choice_0.StringValue; break;

			case "an55": an55 = action.Value._choice_0.StringValue; break;
		}
	}
#endregion Process Actions

	#region IVersioned
	/// <summary>
	/// Untyped entry point for IVersioned. The cast throws InvalidCastException for any other type,
	/// while null passes through and selects the create path.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		return GetActions(ctx,(nclpsystVetaType)newVersion);
	}

	/// <summary>
	/// Returns the changes needed to turn this instance into newVersion. A null newVersion means
	/// this object is new. In that case the result is a create action followed by updates from an
	/// empty instance, one per non-null field. For example, with klic "A", aktual 2 and everything
	/// else null, the result is a create action plus updates for klic (null to "A") and aktual
	/// (null to 2).
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, nclpsystVetaType newVersion) {
		var actions = new List<DocumentAction>();

		var oldVersion = this;
		if (newVersion == null) { // vznikla nová verze => create

			// Built without InitDefaults, so every field is null and any value set on this object
			// shows up as a difference.
			oldVersion = new nclpsystVetaType(false); //empty 
			newVersion = this;

			actions.AddCreateAction(this);
			// This call recurses once: newVersion is now non-null, so it lands in the comparison
			// branch below.
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		else {
			// Strings are compared by value through the string equality operator, and the nullable
			// fields through lifted equality, where null equals only null. Each difference adds
			// one update carrying both the old and the new value.
			if (oldVersion.klic != newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.kod != newVersion.kod) actions.AddUpdate("kod", oldVersion.kod, newVersion.kod);
			if (oldVersion.n24 != newVersion.n24) actions.AddUpdate("n24", oldVersion.n24, newVersion.n24);
			if (oldVersion.n32 != newVersion.n32) actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
			if (oldVersion.n55 != newVersion.n55) actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
			if (oldVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
			if (oldVersion.mater != newVersion.mater) actions.AddUpdate("mater", oldVersion.mater, newVersion.mater);
			if (oldVersion.indmat != newVersion.indmat) actions.AddUpdate("indmat", oldVersion.indmat, newVersion.indmat);
			if (oldVersion.indmic != newVersion.indmic) actions.AddUpdate("indmic", oldVersion.indmic, newVersion.indmic);
			if (oldVersion.indsp != newVersion.indsp) actions.AddUpdate("indsp", oldVersion.indsp, newVersion.indsp);
			if (oldVersion.aktual != newVersion.aktual) actions.AddUpdate("aktual", oldVersion.aktual, newVersion.aktual);
			if (oldVersion.kodl != newVersion.kodl) actions.AddUpdate("kodl", oldVersion.kodl, newVersion.kodl);
			if (oldVersion.n32l != newVersion.n32l) actions.AddUpdate("n32l", oldVersion.n32l, newVersion.n32l);
			if (oldVersion.n55l != newVersion.n55l) actions.AddUpdate("n55l", oldVersion.n55l, newVersion.n55l);
			if (oldVersion.materl != newVersion.materl) actions.AddUpdate("materl", oldVersion.materl, newVersion.materl);
			if (oldVersion.an32 != newVersion.an32) actions.AddUpdate("an32", oldVersion.an32, newVersion.an32);
			if (oldVersion.an55 != newVersion.an55) actions.AddUpdate("an55", oldVersion.an55, newVersion.an55);
			if (oldVersion.npukod != newVersion.npukod) actions.AddUpdate("npukod", oldVersion.npukod, newVersion.npukod);
			if (oldVersion.npukv != newVersion.npukv) actions.AddUpdate("npukv", oldVersion.npukv, newVersion.npukv);
			if (oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
			if (oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

			return actions;
		}
	}
#endregion IVersioned
	#region Attributes

	/// <summary>
	/// Each property keeps a protected backing field. The setter assigns and notifies only when the
	/// new value differs, so assigning "A" twice raises one notification, not two.
	/// </summary>
	protected string _klic;
	/// <summary>
	/// The MinLength, MaxLength and Required values in the Field metadata match the checks in
	/// ValidateKlic. Only klic and aktual are marked Required, and these are also the only two
	/// fields that ToNode always emits.
	/// </summary>
	[XmlAttribute(AttributeName ="klic",DataType="string")]
	[DataMember(Name="klic")]
	[Field(Label="klic",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="nclpsystVetaType:klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public  string klic {
		get {
			return _klic;
		}
		set {
			if (value != _klic) {
				_klic = value;
				NotifyPropertyChanged("klic");
			}
		}
	}

	protected string _kod;
	[XmlAttribute(AttributeName ="kod",DataType="string")]
	[DataMember(Name="kod")]
	[Field(Label="kod",MinLength=1,MaxLength=8,Required=false,Optional=true,NodeUri="nclpsystVetaType:kod",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public  string kod {
		get {
			return _kod;
		}
		set {
			if (value != _kod) {
				_kod = value;
				NotifyPropertyChanged("kod");
			}
		}
	}

	protected string _n24;
	[XmlAttribute(AttributeName ="n24",DataType="string")]
	[DataMember(Name="n24")]
	[Field(Label="n24",MinLength=1,MaxLength=24,Required=false,Optional=true,NodeUri="nclpsystVetaType:n24",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(24)]
	public  string n24 {
		get {
			return _n24;
		}
		set {
			if (value != _n24) {
				_n24 = value;
				NotifyPropertyChanged("n24");
			}
		}
	}

	protected string _n32;
	[XmlAttribute(AttributeName ="n32",DataType="string")]
	[DataMember(Name="n32")]
	[Field(Label="n32",MinLength=1,MaxLength=32,Required=false,Optional=true,NodeUri="nclpsystVetaType:n32",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(32)]
	public  string n32 {
		get {
			return _n32;
		}
		set {
			if (value != _n32) {
				_n32 = value;
				NotifyPropertyChanged("n32");
			}
		}
	}

	protected string _n55;
	[XmlAttribute(AttributeName ="n55",DataType="string")]
	[DataMember(Name="n55")]
	[Field(Label="n55",MinLength=1,MaxLength=55,Required=false,Optional=true,NodeUri="nclpsystVetaType:n55",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(55)]
	public  string n55 {
		get {
			return _n55;
		}
		set {
			if (value != _n55) {
				_n55 = value;
				NotifyPropertyChanged("n55");
			}
		}
	}

	protected string _poradi;
	[XmlAttribute(AttributeName ="poradi",DataType="string")]
	[DataMember(Name="poradi")]
	[Field(Label="poradi",MinLength=1,MaxLength=6,Required=false,Optional=true,NodeUri="nclpsystVetaType:poradi",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(6)]
	public  string poradi {
		get {
			return _poradi;
		}
		set {
			if (value != _poradi) {
				_poradi = value;
				NotifyPropertyChanged("poradi");
			}
		}
	}

	protected string _mater;
	[XmlAttribute(AttributeName ="mater",DataType="string")]
	[DataMember(Name="mater")]
	[Field(Label="mater",MinLength=1,MaxLength=8,Required=false,Optional=true,NodeUri="nclpsystVetaType:mater",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public  string mater {
		get {
			return _mater;
		}
		set {
			if (value != _mater) {
				_mater = value;
				NotifyPropertyChanged("mater");
			}
		}
	}

	/// <summary>
	/// Unlike the string fields, the BigInteger and date properties carry no XmlAttribute. Their
	/// XML form comes only from the hand-written Serialize and Deserialize, which convert them to
	/// and from text.
	/// </summary>
	protected BigInteger? _indmat;
	[DataMember(Name="indmat")]
	[Field(Label="indmat",Required=false,Optional=true,NodeUri="nclpsystVetaType:indmat",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public  BigInteger? indmat {
		get {
			return _indmat;
		}
		set {
			if (value != _indmat) {
				_indmat = value;
				NotifyPropertyChanged("indmat");
			}
		}
	}

	protected BigInteger? _indmic;
	[DataMember(Name="indmic")]
	[Field(Label="indmic",Required=false,Optional=true,NodeUri="nclpsystVetaType:indmic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public  BigInteger? indmic {
		get {
			return _indmic;
		}
		set {
			if (value != _indmic) {
				_indmic = value;
				NotifyPropertyChanged("indmic");
			}
		}
	}

	protected BigInteger? _indsp;
	[DataMember(Name="indsp")]
	[Field(Label="indsp",Required=false,Optional=true,NodeUri="nclpsystVetaType:indsp",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public  BigInteger? indsp {
		get {
			return _indsp;
		}
		set {
			if (value != _indsp) {
				_indsp = value;
				NotifyPropertyChanged("indsp");
			}
		}
	}

	/// <summary>
	/// The MinInclusive 1 and MaxInclusive 3 metadata match the range checked by ValidateAktual.
	/// </summary>
	protected BigInteger? _aktual;
	[DataMember(Name="aktual")]
	[Field(Label="aktual",MinInclusive=1d,MaxInclusive=3d,Required=true,Optional=false,NodeUri="nclpsystVetaType:aktual",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public  BigInteger? aktual {
		get {
			return _aktual;
		}
		set {
			if (value != _aktual) {
				_aktual = value;
				NotifyPropertyChanged("aktual");
			}
		}
	}

	protected string _kodl;
	[XmlAttribute(AttributeName ="kodl",DataType="string")]
	[DataMember(Name="kodl")]
	[Field(Label="kodl",MinLength=1,MaxLength=8,Required=false,Optional=true,NodeUri="nclpsystVetaType:kodl",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public  string kodl {
		get {
			return _kodl;
		}
		set {
			if (value != _kodl) {
				_kodl = value;
				NotifyPropertyChanged("kodl");
			}
		}
	}

	protected string _n32l;
	[XmlAttribute(AttributeName ="n32l",DataType="string")]
	[DataMember(Name="n32l")]
	[Field(Label="n32l",MinLength=1,MaxLength=32,Required=false,Optional=true,NodeUri="nclpsystVetaType:n32l",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(32)]
	public  string n32l {
		get {
			return _n32l;
		}
		set {
			if (value != _n32l) {
				_n32l = value;
				NotifyPropertyChanged("n32l");
			}
		}
	}

	protected string _n55l;
	[XmlAttribute(AttributeName ="n55l",DataType="string")]
	[DataMember(Name="n55l")]
	[Field(Label="n55l",MinLength=1,MaxLength=55,Required=false,Optional=true,NodeUri="nclpsystVetaType:n55l",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(55)]
	public  string n55l {
		get {
			return _n55l;
		}
		set {
			if (value != _n55l) {
				_n55l = value;
				NotifyPropertyChanged("n55l");
			}
		}
	}

	protected string _materl;
	[XmlAttribute(AttributeName ="materl",DataType="string")]
	[DataMember(Name="materl")]
	[Field(Label="materl",MinLength=1,MaxLength=8,Required=false,Optional=true,NodeUri="nclpsystVetaType:materl",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public  string materl {
		get {
			return _materl;
		}
		set {
			if (value != _materl) {
				_materl = value;
				NotifyPropertyChanged("materl");
			}
		}
	}

	protected string _an32;
	[XmlAttribute(AttributeName ="an32",DataType="string")]
	[DataMember(Name="an32")]
	[Field(Label="an32",MinLength=1,MaxLength=32,Required=false,Optional=true,NodeUri="nclpsystVetaType:an32",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(32)]
	public  string an32 {
		get {
			return _an32;
		}
		set {
			if (value != _an32) {
				_an32 = value;
				NotifyPropertyChanged("an32");
			}
		}
	}

	protected string _an55;
	[XmlAttribute(AttributeName ="an55",DataType="string")]
	[DataMember(Name="an55")]
	[Field(Label="an55",MinLength=1,MaxLength=55,Required=false,Optional=true,NodeUri="nclpsystVetaType:an55",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(55)]
	public  string an55 {
		get {
			return _an55;
		}
		set {
			if (value != _an55) {
				_an55 = value;
				NotifyPropertyChanged("an55");
			}
		}
	}

	protected string _npukod;
	[XmlAttribute(AttributeName ="npukod",DataType="string")]
	[DataMember(Name="npukod")]
	[Field(Label="npukod",MinLength=1,MaxLength=55,Required=false,Optional=true,NodeUri="nclpsystVetaType:npukod",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(55)]
	public  string npukod {
		get {
			return _npukod;
		}
		set {
			if (value != _npukod) {
				_npukod = value;
				NotifyPropertyChanged("npukod");
			}
		}
	}

	protected string _npukv;
	[XmlAttribute(AttributeName ="npukv",DataType="string")]
	[DataMember(Name="npukv")]
	[Field(Label="npukv",MinLength=1,MaxLength=8,Required=false,Optional=true,NodeUri="nclpsystVetaType:npukv",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public  string npukv {
		get {
			return _npukv;
		}
		set {
			if (value != _npukv) {
				_npukv = value;
				NotifyPropertyChanged("npukv");
			}
		}
	}

	/// <summary>
	/// For the two date properties the backing field is declared after the property, but the setter
	/// follows the same compare-then-notify rule.
	/// </summary>
	[Field(Label="plati_od",Required=false,Optional=true,NodeUri="nclpsystVetaType:plati_od",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="plati_od")]
	public  Date? plati_od {
		get {
			return _plati_od;
		}
		set {
			if (value != _plati_od) {
				_plati_od = value;
				NotifyPropertyChanged("plati_od");
			}
		}
	}
	protected Date? _plati_od;

	[Field(Label="plati_do",Required=false,Optional=true,NodeUri="nclpsystVetaType:plati_do",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="plati_do")]
	public  Date? plati_do {
		get {
			return _plati_do;
		}
		set {
			if (value != _plati_do) {
				_plati_do = value;
				NotifyPropertyChanged("plati_do");
			}
		}
	}
	protected Date? _plati_do;

	#endregion Attributes



	#region Parent Accessor

	/// <summary>
	/// Holds an arbitrary owner reference. Neither Serialize nor Deserialize writes or reads it,
	/// and it takes no part in GetActions or ToNode.
	/// </summary>
	object _Parent;
	[NotMapped]
	[XmlElement(ElementName="__Parent")]
	[DataMember(Name="__Parent")]
	[XmlIgnore]
	[Field(Required=true,Optional=false,NodeUri="nclpsystVetaType:__Parent")]
	public object __Parent { get => _Parent; set => _Parent = value; }

	#endregion Parent Accessor






	#region ToString
	/// <summary>
	/// A null string becomes "", and ToString on an empty nullable also gives "". Every empty entry
	/// is then dropped and the rest joined with ", ". For example, klic "A", aktual 2 and all else
	/// null gives "A, 2". Fields that are unset leave no trace, so positions are not fixed.
	/// </summary>
	public override string ToString()
	{
		string[] fields = new string[] {klic??"",kod??"",n24??"",n32??"",n55??"",poradi??"",mater??"",indmat.ToString()??"",indmic.ToString()??"",indsp.ToString()??"",aktual.ToString()??"",kodl??"",n32l??"",n55l??"",materl??"",an32??"",an55??"",npukod??"",npukv??"",plati_od.ToString()??"",plati_do.ToString()??""};
		return fields.Where(o=> o!="").Join(", ");
	}
	#endregion ToString

	#region ToNode

/// <summary>
/// Converts the record into a Node named after the type, creating a mapping context and a node when
/// none are passed in. If the context already holds a node for this same object, its children are
/// copied into _n and returned, so an object reached twice is not expanded again.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx=null) {
	if (ctx==null) ctx=new MappingContextBase();
	if (_n == null) _n=new Node {Name ="nclpsystVetaType"};


	if (ctx.TryGetNode(this,out var typeNode)) {
		_n.AddChildrenFromTypeNode(typeNode);
		return _n;
	}

	// The object is registered before its fields are added, so any later lookup of the same object
	// in this context finds this node.
	ctx.AddNode(this,_n);


	// klic is added even when null, with an empty Value and a null ValueObj, because it has
	// MinOccurs 1. The optional fields are added only when non-null.
	_n.Add(new Node {Name="klic",Label ="klic",Value=klic??"",ValueObj=klic,MinOccurs=1,MaxOccurs=1});
	if (kod!=null) _n.Add(new Node {Name="kod",Label ="kod",Value=kod??"",ValueObj=kod,MinOccurs=0,MaxOccurs=1});
	if (n24!=null) _n.Add(new Node {Name="n24",Label ="n24",Value=n24??"",ValueObj=n24,MinOccurs=0,MaxOccurs=1});
	if (n32!=null) _n.Add(new Node {Name="n32",Label ="n32",Value=n32??"",ValueObj=n32,MinOccurs=0,MaxOccurs=1});
	if (n55!=null) _n.Add(new Node {Name="n55",Label ="n55",Value=n55??"",ValueObj=n55,MinOccurs=0,MaxOccurs=1});
	if (poradi!=null) _n.Add(new Node {Name="poradi",Label ="poradi",Value=poradi??"",ValueObj=poradi,MinOccurs=0,MaxOccurs=1});
	if (mater!=null) _n.Add(new Node {Name="mater",Label ="mater",Value=mater??"",ValueObj=mater,MinOccurs=0,MaxOccurs=1});
	if (indmat!=null) _n.Add(new Node {Name="indmat",Label ="indmat",Value=indmat.ToString(),ValueObj=indmat,MinOccurs=0,MaxOccurs=1});
	if (indmic!=null) _n.Add(new Node {Name="indmic",Label ="indmic",Value=indmic.ToString(),ValueObj=indmic,MinOccurs=0,MaxOccurs=1});
	if (indsp!=null) _n.Add(new Node {Name="indsp",Label ="indsp",Value=indsp.ToString(),ValueObj=indsp,MinOccurs=0,MaxOccurs=1});
		// aktual is always added. When it is null, the nullable ToString gives an empty Value.
		_n.Add(new Node {Name="aktual",Label ="aktual",Value=aktual.ToString(),ValueObj=aktual,MinOccurs=1,MaxOccurs=1});
	if (kodl!=null) _n.Add(new Node {Name="kodl",Label ="kodl",Value=kodl??"",ValueObj=kodl,MinOccurs=0,MaxOccurs=1});
	if (n32l!=null) _n.Add(new Node {Name="n32l",Label ="n32l",Value=n32l??"",ValueObj=n32l,MinOccurs=0,MaxOccurs=1});
	if (n55l!=null) _n.Add(new Node {Name="n55l",Label ="n55l",Value=n55l??"",ValueObj=n55l,MinOccurs=0,MaxOccurs=1});
	if (materl!=null) _n.Add(new Node {Name="materl",Label ="materl",Value=materl??"",ValueObj=materl,MinOccurs=0,MaxOccurs=1});
	if (an32!=null) _n.Add(new Node {Name="an32",Label ="an32",Value=an32??"",ValueObj=an32,MinOccurs=0,MaxOccurs=1});
	if (an55!=null) _n.Add(new Node {Name="an55",Label ="an55",Value=an55??"",ValueObj=an55,MinOccurs=0,MaxOccurs=1});
	if (npukod!=null) _n.Add(new Node {Name="npukod",Label ="npukod",Value=npukod??"",ValueObj=npukod,MinOccurs=0,MaxOccurs=1});
	if (npukv!=null) _n.Add(new Node {Name="npukv",Label ="npukv",Value=npukv??"",ValueObj=npukv,MinOccurs=0,MaxOccurs=1});
	if (plati_od!=null) _n.Add(new Node {Name="plati_od",Label ="plati_od",Value=plati_od.ToString(),ValueObj=plati_od,MinOccurs=0,MaxOccurs=1});
	if (plati_do!=null) _n.Add(new Node {Name="plati_do",Label ="plati_do",Value=plati_do.ToString(),ValueObj=plati_do,MinOccurs=0,MaxOccurs=1});

	// ValueObj on the parent node points back to this object, while each child's ValueObj holds
	// the raw field value rather than its string form.
	_n.ValueObj = this;
	return _n;
}
	#endregion ToNode


}

}

#pragma warning restore
