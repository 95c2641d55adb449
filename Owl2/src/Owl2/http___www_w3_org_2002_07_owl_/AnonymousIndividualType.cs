/*
 * Binds two OWL 2 XML element types to C# objects: AnonymousIndividualType extends Individual with
 * a required nodeID attribute, and LiteralType is a standalone class with optional datatypeIRI,
 * base, lang and space attributes plus required text content. Each class reads its element through
 * a static Deserialize(XmlReaderEx) that first rejects unknown attributes, then copies the known
 * ones, consumes the element body and steps past its end. The Stream, string and file overloads
 * build the reader, delegate to that method and insist the whole input was consumed. Serialize
 * writes the attributes back, Validate records missing required values or out-of-range space
 * values in a ValidationContext, and setters raise PropertyChanged only on a real change.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
[Field(NodeUri="http://www.w3.org/2002/07/owl#:AnonymousIndividualType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
public class AnonymousIndividualType : Owl2.http___www_w3_org_2002_07_owl_.Individual, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
{
  #region interface INativeSerializable



  
    #region field nodeID
    /// <summary>
    /// Backing store for nodeID; it stays null until set, and ValidateNodeID reports that null as a
    /// Required violation.
    /// </summary>
    string __nodeID;
[Field(Label="nodeID", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnonymousIndividualType:nodeID")]
public  string nodeID 
    { 
	 
        get { return __nodeID; } 
        // The inequality check means assigning the same string again raises no PropertyChanged
        // event.
        set { if (value != __nodeID) { __nodeID = value; NotifyPropertyChanged("nodeID"); } } 
   }
  
    #endregion
    /// <summary>
	/// Copy all fields from 'this' into 'dest'
    /// </summary>
	public AnonymousIndividualType CopyTo(Owl2.http___www_w3_org_2002_07_owl_.AnonymousIndividualType dest)
	{
	 // The inherited base, lang and space attributes are copied along with nodeID; dest is
	 // returned so the call can be chained.
	 dest.@base = @base; dest.lang = lang; dest.space = space;
    dest.nodeID = nodeID;
		return dest;
	}


	/// <summary>
    /// Returns comma-separated list of all serialized implicitly declared attributes
    /// </summary>
    public override string ToString()
    {
        // Nulls become "" and are then filtered out, so base null, lang "en", space null and
        // nodeID "_:a" give "en, _:a"; an empty string and null look the same here.
        string[] all = { @base??"",lang??"",space??"",nodeID??"" };
        return LinqUtil.Join(all.Where(o=>o!=""), ", ");
    }


  
  public AnonymousIndividualType()
  {
	
   
  }





/// <summary>
/// Serialize attributes
/// </summary>

public override void Serialize(XmlWriter xw) {  
    
        // nodeID is written as a no-namespace attribute before the base class writes its own
        // attributes.
        XmlUtil.WriteAttribute(xw, nodeID, "nodeID", "");

    base.Serialize(xw); }



public override void SerializeAsElement(XmlWriter xw) {
	// Element-form serialization is not supported for this type; every call throws.
	throw new Exception();
}

 
public static  AnonymousIndividualType Deserialize(XmlReaderEx xr) {
    
    // Walks every attribute: namespace declarations and xsi attributes are skipped, others are
    // keyed as namespace + ":" + local name, so nodeID="_:a" gives ":nodeID" and passes, while
    // foo="1" gives ":foo" and throws UnexpectedAttributeException before any object is built.
    if (xr.MoveToFirstAttribute()) { HashSet<string> expected = new HashSet<string>(new string[] { ":base", ":lang", ":space", ":nodeID" }); do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);} while (xr.MoveToNextAttribute()); } 
    var r = new AnonymousIndividualType();
        // MoveToAttribute with an empty namespace finds only unqualified attributes; an absent
        // attribute leaves the property null.
        if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();

        if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();

        if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();

        if (xr.MoveToAttribute("nodeID", "")) r.nodeID = xr.ReadContentAsString();


    // Returns from the last attribute to the element node so IsEmptyElement describes the element
    // itself.
    xr.MoveToElement();
        if (!xr.IsEmptyElement) {
    Int32 __d = xr.Depth;
    xr.Read();
        xr.ObjectParsingStart(r);
    // This type allows no content, so after stepping inside, the next node must be the end tag;
    // text or a child element throws UnexpectedNodeException. An empty element skips the inner
    // read but still gets ObjectParsingStart.
    if (xr.NodeType != XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);} else xr.ObjectParsingStart(r);

    xr.ObjectParsingEnd(r);
    // Moves past the end tag or empty element so the caller's reader sits on whatever follows this
    // element.
    xr.Read();
    return r; }
public static AnonymousIndividualType Deserialize(Stream sr) {
	
	// Whitespace and comments are dropped, no external resolver is used and DTDs are ignored, so
	// only elements, attributes and text reach the parser.
	using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore })) {
		// Skips the XML declaration and similar nodes so Deserialize starts on the root element.
		xr.MoveToContent();
		AnonymousIndividualType r = null;
		try { r = AnonymousIndividualType.Deserialize(xr); }
		catch (Exception ex) { throw (ParsingException.ReThrow(ex, xr)); }
		// Anything left after the root element, such as a second root, makes the input fail with
		// NotFullyParsedException.
		if (!xr.EOF)
			throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
		return r;
	}
}
///<summary>Deserialize AnonymousIndividualType instance from string</summary>
public static AnonymousIndividualType Deserialize(string s) {
	// The string is encoded as UTF-8 bytes and parsed through the Stream overload.
	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}
///<summary>Deserialize AnonymousIndividualType instance from file</summary>
public static AnonymousIndividualType DeserializeFromFile(string path) {
	using (var fs = File.OpenRead(path))
		return Deserialize(fs);
}
///<summary>Read XML file asynchronously and deserialize AnonymousIndividualType instance</summary>
public static async Task<AnonymousIndividualType> DeserializeFromFileAsync(string path) {
	// The whole file is copied into memory asynchronously and then parsed synchronously, so memory
	// use grows with file size.
	using (var ms = new MemoryStream()) {
		using (var fs = File.OpenRead(path))
			await fs.CopyToAsync(ms);
		// CopyToAsync leaves the position at the end; without this rewind the reader would see an
		// empty stream.
		ms.Position = 0;
		return Deserialize(ms);
	}
}

#endregion
#region interface IValidatable




        /// <summary>
        /// Return true if current reader is positioned at specified element and deserializer exists
        /// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
             // The node-type test keeps an end tag with the same name and namespace from matching.
             return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
/// <summary>
        /// Validate constraints defined in corresponding XSD type
        /// </summary>
        /// <param name="ctx">Context for storing validation violations</param>
        /// <param name="path">Absolute path in instance tree</param>
        /// <param name="anonymous">If true, string representation with type name will be appended</param>
        /// <param name="calledFromDerived">If true, only fields in current class are validated</param>
        /// <param name="index">If not null, index will be appended to path</param>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Inherited fields are validated first with calledFromDerived true, so the base skips
            // OnBeforeValidate and ctx.Validate and this class raises them once.
            base.Validate(ctx, path, anonymous, true, 0);
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
// A null path becomes just the qualified element name; a path "p" becomes "p/" followed by that
// name.
if (anonymous) path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual";

ValidateNodeID(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

public void ValidateNodeID(ValidationContext ctx, string path = null) {  if (nodeID != null) { }
else ctx.AddViolation(new SchemaViolation(path + "[@nodeID]", "Required", null, null, null)); }




#endregion
}


/// <summary>
/// Unlike AnonymousIndividualType this class has no base class, so it declares base, lang, space
/// and its own change notification itself.
/// </summary>
[Field(NodeUri="http://www.w3.org/2002/07/owl#:LiteralType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
public class LiteralType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
{
  #region interface INativeSerializable



  
    #region field datatypeIRI
    string __datatypeIRI;
[Field(Label="datatypeIRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:LiteralType:datatypeIRI")]
public  string datatypeIRI 
    { 
	 
        get { return __datatypeIRI; } 
        set { if (value != __datatypeIRI) { __datatypeIRI = value; NotifyPropertyChanged("datatypeIRI"); } } 
   }
  
    #endregion
	
#region field xml_base
string ___base;
    	/// <summary>
    /// See http://www.w3.org/TR/xmlbase/ for information about this attribute.
    /// </summary>
[Field(Description="See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label="xml:base", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:LiteralType:base")]
public  string @base 
    { 
	 
        get { return ___base; } 
        set { if (value != ___base) { ___base = value; NotifyPropertyChanged("base"); } } 
   }
  
    #endregion
	
#region field xml_lang
string __lang;
    	/// <summary>
    /// In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . . 
    /// </summary>
[Field(Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label="xml:lang", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:LiteralType:lang")]
public  string lang 
    { 
	 
        get { return __lang; } 
        set { if (value != __lang) { __lang = value; NotifyPropertyChanged("lang"); } } 
   }
  
    #endregion
	
#region field xml_space
string __space;
/// <summary>
/// The declared default is "preserve", which the constructor assigns and Serialize leaves out.
/// </summary>
[Field(Label="xml:space", Default="preserve", Enumeration = new string[] { "default", "preserve" }, Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:LiteralType:space")]
public  string space 
    { 
	 
        get { return __space; } 
        set { if (value != __space) { __space = value; NotifyPropertyChanged("space"); } } 
   }
  
    #endregion
    #region field Value
    string __Value;
/// <summary>
/// Value holds the element's text content rather than an attribute, which is why the attribute
/// whitelist in Deserialize omits it.
/// </summary>
[Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:LiteralType:Value")]
public  string Value 
    { 
	 
        get { return __Value; } 
        set { if (value != __Value) { __Value = value; NotifyPropertyChanged("Value"); } } 
   }
  
    #endregion
    /// <summary>
	/// Copy all fields from 'this' into 'dest'
    /// </summary>
	public LiteralType CopyTo(Owl2.http___www_w3_org_2002_07_owl_.LiteralType dest)
	{
	 dest.datatypeIRI = datatypeIRI; dest.@base = @base; dest.lang = lang;
    dest.space = space; dest.Value = Value;
		return dest;
	}


	/// <summary>
    /// Returns comma-separated list of all serialized implicitly declared attributes
    /// </summary>
    public override string ToString()
    {
        string[] all = { datatypeIRI??"",@base??"",lang??"",space??"",Value??"" };
        return LinqUtil.Join(all.Where(o=>o!=""), ", ");
    }


  
  public LiteralType()
  {
	
   // Starting at "preserve" means a parsed literal without a space attribute still reports the
   // default, since Deserialize overwrites it only when the attribute is present.
   space = "preserve";
  
  }



/// <summary>
/// PropertyChanged event. Raised always when non-static field is changed
/// </summary>
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Handlers run synchronously on the setter's thread; the setters pass explicit names, so base is
/// reported as "base".
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }


/// <summary>
/// Serialize object to stream
/// </summary>
public virtual void Serialize(XmlWriter xw) {  
    
        XmlUtil.WriteAttribute(xw, datatypeIRI, "datatypeIRI", "");
    
        XmlUtil.WriteAttribute(xw, @base, "base", "");
    
        XmlUtil.WriteAttribute(xw, lang, "lang", "");
    // space is written unless it equals "preserve", so the default round-trips without producing
    // an attribute.
    if ((space??"") != "preserve") XmlUtil.WriteAttribute(xw, space, "space", "");

        // Text is written after all attributes, since attributes cannot follow content in an
        // XmlWriter.
        XmlUtil.WriteValue(xw, Value);}



public virtual void SerializeAsElement(XmlWriter xw) {
	throw new Exception();
}

 
public static  LiteralType Deserialize(XmlReaderEx xr) {
    
    // Value is absent from this set because it comes from text content; a Value attribute would be
    // rejected.
    if (xr.MoveToFirstAttribute()) { HashSet<string> expected = new HashSet<string>(new string[] { ":datatypeIRI", ":base", ":lang", ":space" }); do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);} while (xr.MoveToNextAttribute()); } 
    var r = new LiteralType();
        if (xr.MoveToAttribute("datatypeIRI", "")) r.datatypeIRI = xr.ReadContentAsString();

        if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();

        if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();

        if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();


    xr.MoveToElement();
        if (!xr.IsEmptyElement) {
    Int32 __d = xr.Depth;
    xr.Read();
        xr.ObjectParsingStart(r);
        // Reads the text after the start tag; if a child element appears instead, reading stops
        // there and the end-tag check below throws. An empty element never reaches here, leaving
        // Value null for ValidateValue to report.
        r.Value = xr.ReadContentAsString();
    if (xr.NodeType != XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);} else xr.ObjectParsingStart(r);

    xr.ObjectParsingEnd(r);
    xr.Read();
    return r; }
public static LiteralType Deserialize(Stream sr) {
	
	using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore })) {
		xr.MoveToContent();
		LiteralType r = null;
		try { r = LiteralType.Deserialize(xr); }
		catch (Exception ex) { throw (ParsingException.ReThrow(ex, xr)); }
		if (!xr.EOF)
			throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
		return r;
	}
}
///<summary>Deserialize LiteralType instance from string</summary>
public static LiteralType Deserialize(string s) {
	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}
///<summary>Deserialize LiteralType instance from file</summary>
public static LiteralType DeserializeFromFile(string path) {
	using (var fs = File.OpenRead(path))
		return Deserialize(fs);
}
///<summary>Read XML file asynchronously and deserialize LiteralType instance</summary>
public static async Task<LiteralType> DeserializeFromFileAsync(string path) {
	using (var ms = new MemoryStream()) {
		using (var fs = File.OpenRead(path))
			await fs.CopyToAsync(ms);
		ms.Position = 0;
		return Deserialize(ms);
	}
}

#endregion
#region interface IValidatable




        /// <summary>
        /// Return true if current reader is positioned at specified element and deserializer exists
        /// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
             return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
/// <summary>
        /// Validate constraints defined in corresponding XSD type
        /// </summary>
        /// <param name="ctx">Context for storing validation violations</param>
        /// <param name="path">Absolute path in instance tree</param>
        /// <param name="anonymous">If true, string representation with type name will be appended</param>
        /// <param name="calledFromDerived">If true, only fields in current class are validated</param>
        /// <param name="index">If not null, index will be appended to path</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
// Same path rule as AnonymousIndividualType, with the Literal element name appended.
if (anonymous) path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}Literal";

ValidateDatatypeIRI(ctx, path);
Validate_base(ctx, path);
ValidateLang(ctx, path);
ValidateSpace(ctx, path);
ValidateValue(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

/// <summary>
/// datatypeIRI, base and lang carry no schema constraints, so these checks record nothing either
/// way.
/// </summary>
public void ValidateDatatypeIRI(ValidationContext ctx, string path = null) {  if (datatypeIRI != null) { }
 }

public void Validate_base(ValidationContext ctx, string path = null) {  if (@base != null) { }
 }

public void ValidateLang(ValidationContext ctx, string path = null) {  if (lang != null) { }
 }

/// <summary>
/// Checked only when space is non-null, and case-sensitively: "Default" or "preserved" yields an
/// Enumeration violation listing the allowed values and the offending one.
/// </summary>
public void ValidateSpace(ValidationContext ctx, string path = null) {  if (space != null) {String[] expectedValues = new String[] {"default", "preserve"}; if (!expectedValues.Contains(space??"")) ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
 } }

/// <summary>
/// A null Value is reported under a "/Value" child-style path rather than an attribute path; an
/// empty string passes.
/// </summary>
public void ValidateValue(ValidationContext ctx, string path = null) {  if (Value != null) { }
else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Value", "Required", null, null, null)); }




#endregion
}
}
