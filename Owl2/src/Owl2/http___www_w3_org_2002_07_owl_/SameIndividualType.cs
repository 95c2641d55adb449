/*
 * Two OWL 2 XML assertion types are defined here: one lists individuals asserted to be the same,
 * the other lists individuals asserted to be distinct. Each keeps a bindable list of individual
 * groups alongside the inherited annotations and base/lang/space strings. The static Deserialize
 * reads the allowed attributes, then an optional axiomAnnotations child, then a run of Individual
 * children. Serialize writes the individuals after the base content, in that same order. Validate
 * walks the list and records a Required violation when the list is null or empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml;
using System.Threading.Tasks;
using System.IO;
using System.Linq.Expressions;
using obvaRel.Util;
using obvaRel.Crypto;
using obvaRel.Xsd;
using Owl2.http___www_w3_org_2002_07_owl_;

#pragma warning disable CS0169, CS0108, CS0162, CS0618, CS1591

namespace Owl2.http___www_w3_org_2002_07_owl_
{
/// <summary>
///  owl:SameIndividualType
/// </summary>
[global::obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:SameIndividualType", XsdFile=@"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
public class SameIndividualType : Assertion, INativeSerializable, IValidatable, INotifyPropertyChanged
{
/// <summary>
///  owl:Individual
/// </summary>
private BindingList<Individual_group> __owl_Individual = new BindingList<Individual_group>();
/// <summary>
/// MaxOccurs is int.MaxValue, so there is no upper bound. The MinOccurs of 1 is not enforced by the
/// setter; ValidateOwl_Individual reports it instead.
/// </summary>
[global::obvaRel.Util.Field(Label="owl:Individual", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SameIndividualType:owl:Individual")]
public BindingList<Individual_group> owl_Individual { 
	get { return __owl_Individual; } 
	// The property change is raised only when a different list reference is assigned. Adding to or
	// removing from the list raises the BindingList's own events instead. Null is accepted, which
	// is why the other members null-check the list.
	set { if (value != this.__owl_Individual) { __owl_Individual = value; NotifyPropertyChanged("owl_Individual"); } }
}

/// <summary>
/// Makes a deep copy: annotations and each individual are copied into fresh instances, while the
/// strings are shared. If a source member is null, the destination keeps its own value. Because of
/// `new`, a call through an Assertion reference runs the base CopyTo instead.
/// </summary>
public new SameIndividualType CopyTo(SameIndividualType dest)
{
	if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
	dest.@base = @base;
	dest.lang = lang;
	dest.space = space;
	if (owl_Individual != null) dest.owl_Individual = owl_Individual.Select(o=>o.CopyTo(new Individual_group())).ToBindingList();
	return dest;
}

public override string ToString()
{
	// Null or empty parts become "" and are dropped on the next line. For example, base "x", no
	// lang or space, and individuals "a" and "b" give "x, a, b".
	string[] ss = { owl_axiomAnnotations+"", @base??"", lang??"", space??"", owl_Individual==null?"":owl_Individual.Select(o=>o+"").Join(", ") };
	return ss.Where(o => o != "").Join(", ");
}


public override void Serialize(XmlWriter xw)
{
	// The base content is written first and the individuals come after it, which is the order
	// Deserialize reads them back in.
	base.Serialize(xw);
	if (owl_Individual != null) foreach (INativeSerializable o in owl_Individual) XmlUtil.WriteOpaqueSerializableElement(xw, o);
}

public override void SerializeAsElement(XmlWriter xw)
{
	throw new Exception();
}

public static SameIndividualType Deserialize(XmlReaderEx xr)
{
	// Each attribute must be a namespace declaration, an xsi attribute, or an unqualified base,
	// lang or space. The key is the namespace URI, a colon and the local name, so an unqualified
	// base becomes ":base". Any other attribute throws UnexpectedAttributeException.
	if (xr.MoveToFirstAttribute()) { var __allowedNames = new HashSet<string> { ":base", ":lang", ":space" }; do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__allowedNames.Contains(xr.NamespaceURI+":"+xr.LocalName)) throw new UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); }
	var __value = new SameIndividualType();
	if (xr.MoveToAttribute("base", "")) __value.@base = xr.ReadContentAsString();
	if (xr.MoveToAttribute("lang", "")) __value.lang = xr.ReadContentAsString();
	if (xr.MoveToAttribute("space", "")) __value.space = xr.ReadContentAsString();
	// Returns from the attributes to the element, so that IsEmptyElement and Read refer to the
	// element itself.
	xr.MoveToElement();
	if (!xr.IsEmptyElement)
	{
		int __depth = xr.Depth;
		// Steps onto the first child. Both branches call ObjectParsingStart, so every path pairs
		// it with the ObjectParsingEnd below.
		xr.Read();
		xr.ObjectParsingStart(__value);
		// The annotations child is optional, at most one is read, and it is only recognised before
		// the first Individual.
		if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) __value.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
		// Consecutive Individual elements are collected until some other node appears. If none
		// match, the list stays empty rather than being rejected; Validate reports it later.
		var __owl_Individual = new BindingList<Individual_group>();
		while (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) __owl_Individual.Add(Individual_group.Deserialize(xr));
		__value.owl_Individual = __owl_Individual;
		// Anything other than the closing tag left at this point, such as an unknown element or
		// annotations placed after the individuals, is rejected.
		if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
	}
	else
		xr.ObjectParsingStart(__value);
	xr.ObjectParsingEnd(__value);
	// Moves past the end tag, or past the empty element, so the caller's reader rests on the next
	// sibling for its own CanDeserialize checks.
	xr.Read();
	return __value;
}

public static SameIndividualType Deserialize(Stream sr)
{
	// The reader skips whitespace and comments, resolves no external resources and ignores DTDs.
	// MoveToContent then moves past the prolog to the root element.
	using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
	{
		xr.MoveToContent();
		SameIndividualType p = null;
		try
		{
			p = Deserialize(xr);
		}
		catch (Exception e)
		{
			// Any failure is passed with the reader to ParsingException.ReThrow, and whatever that
			// returns is thrown.
			throw ParsingException.ReThrow(e, xr); 
		}
		// Content left after the root element makes the whole parse fail.
		if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
		return p;
	}
}

public static SameIndividualType Deserialize(string s)
{
	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));	
}

public static SameIndividualType DeserializeFromFile(string path)
{
	using (var fs = File.OpenRead(path))
		return Deserialize(fs);
}

/// <summary>
/// The entire file is first copied into memory asynchronously, then parsed synchronously. Only the
/// file read is awaited, and memory use grows with file size.
/// </summary>
public static async Task<SameIndividualType> DeserializeFromFileAsync(string path)
{
	using (var ms = new MemoryStream())
	using (var fs = File.OpenRead(path))
	{
		await fs.CopyToAsync(ms);
		ms.Position = 0;
		return Deserialize(ms);
	}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
	// Matches on namespace URI, local name and element node type; the prefix plays no part.
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
	base.Validate(ctx, path, anonymous, calledFromDerived: true, index: 0);
	if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	if (anonymous) path = (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}SameIndividual";
	ValidateOwl_Individual(ctx, path);
	if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

public void ValidateOwl_Individual(ValidationContext ctx, string path = null)
{
	if (owl_Individual != null && owl_Individual.Count > 0)
	{
		int i = 0;
		foreach (var o in owl_Individual)
		{
			// The XPath-style position is 1-based while index is 0-based. Two individuals under P
			// give owl:Individual[1] with index 0 and owl:Individual[2] with index 1.
			o.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:Individual[" + (i + 1) + "]", anonymous: false, calledFromDerived: false, index: i); i++; 
		}
	}
	else
	{
		// Null and empty lists are reported the same way. A null path is not special-cased here,
		// so it produces a path that begins with "/".
		ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required"));
	}
}


}

/// <summary>
///  owl:DifferentIndividualsType
/// </summary>
[global::obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:DifferentIndividualsType", XsdFile=@"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
public class DifferentIndividualsType : Assertion, INativeSerializable, IValidatable, INotifyPropertyChanged
{
/// <summary>
///  owl:Individual
/// </summary>
private BindingList<Individual_group> __owl_Individual = new BindingList<Individual_group>();
/// <summary>
/// The bounds match SameIndividualType: at least one individual, with no upper limit.
/// </summary>
[global::obvaRel.Util.Field(Label="owl:Individual", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DifferentIndividualsType:owl:Individual")]
public BindingList<Individual_group> owl_Individual { 
	get { return __owl_Individual; } 
	set { if (value != this.__owl_Individual) { __owl_Individual = value; NotifyPropertyChanged("owl_Individual"); } }
}

/// <summary>
/// Makes a deep copy in the same way as SameIndividualType.CopyTo, and it is also hidden behind the
/// base CopyTo when called through an Assertion reference.
/// </summary>
public new DifferentIndividualsType CopyTo(DifferentIndividualsType dest)
{
	if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
	dest.@base = @base;
	dest.lang = lang;
	dest.space = space;
	if (owl_Individual != null) dest.owl_Individual = owl_Individual.Select(o=>o.CopyTo(new Individual_group())).ToBindingList();
	return dest;
}

public override string ToString()
{
	string[] ss = { owl_axiomAnnotations+"", @base??"", lang??"", space??"", owl_Individual==null?"":owl_Individual.Select(o=>o+"").Join(", ") };
	return ss.Where(o => o != "").Join(", ");
}


public override void Serialize(XmlWriter xw)
{
	base.Serialize(xw);
	if (owl_Individual != null) foreach (INativeSerializable o in owl_Individual) XmlUtil.WriteOpaqueSerializableElement(xw, o);
}

public override void SerializeAsElement(XmlWriter xw)
{
	throw new Exception();
}

public static DifferentIndividualsType Deserialize(XmlReaderEx xr)
{
	// Accepts the same attribute set as SameIndividualType: namespace declarations, xsi attributes
	// and unqualified base, lang and space.
	if (xr.MoveToFirstAttribute()) { var __allowedNames = new HashSet<string> { ":base", ":lang", ":space" }; do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__allowedNames.Contains(xr.NamespaceURI+":"+xr.LocalName)) throw new UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); }
	var __value = new DifferentIndividualsType();
	if (xr.MoveToAttribute("base", "")) __value.@base = xr.ReadContentAsString();
	if (xr.MoveToAttribute("lang", "")) __value.lang = xr.ReadContentAsString();
	if (xr.MoveToAttribute("space", "")) __value.space = xr.ReadContentAsString();
	xr.MoveToElement();
	if (!xr.IsEmptyElement)
	{
		int __depth = xr.Depth;
		xr.Read();
		xr.ObjectParsingStart(__value);
		if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) __value.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
		var __owl_Individual = new BindingList<Individual_group>();
		while (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) __owl_Individual.Add(Individual_group.Deserialize(xr));
		__value.owl_Individual = __owl_Individual;
		// Individuals must be followed directly by the closing tag, otherwise
		// UnexpectedNodeException is thrown.
		if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
	}
	else
		xr.ObjectParsingStart(__value);
	xr.ObjectParsingEnd(__value);
	xr.Read();
	return __value;
}

public static DifferentIndividualsType Deserialize(Stream sr)
{
	using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
	{
		xr.MoveToContent();
		DifferentIndividualsType p = null;
		try
		{
			p = Deserialize(xr);
		}
		catch (Exception e)
		{
			throw ParsingException.ReThrow(e, xr); 
		}
		// Trailing content after the root element is rejected, just as for SameIndividualType.
		if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
		return p;
	}
}

public static DifferentIndividualsType Deserialize(string s)
{
	return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));	
}

public static DifferentIndividualsType DeserializeFromFile(string path)
{
	using (var fs = File.OpenRead(path))
		return Deserialize(fs);
}

public static async Task<DifferentIndividualsType> DeserializeFromFileAsync(string path)
{
	using (var ms = new MemoryStream())
	using (var fs = File.OpenRead(path))
	{
		await fs.CopyToAsync(ms);
		ms.Position = 0;
		return Deserialize(ms);
	}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
	base.Validate(ctx, path, anonymous, calledFromDerived: true, index: 0);
	if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	if (anonymous) path = (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DifferentIndividuals";
	ValidateOwl_Individual(ctx, path);
	if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

public void ValidateOwl_Individual(ValidationContext ctx, string path = null)
{
	if (owl_Individual != null && owl_Individual.Count > 0)
	{
		int i = 0;
		foreach (var o in owl_Individual)
		{
			o.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:Individual[" + (i + 1) + "]", anonymous: false, calledFromDerived: false, index: i); i++; 
		}
	}
	else
	{
		// A null or empty list adds a Required violation; each listed individual is validated
		// under its own 1-based path in the loop above.
		ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required"));
	}
}


}
}
