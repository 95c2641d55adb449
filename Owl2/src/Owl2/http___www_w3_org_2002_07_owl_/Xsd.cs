/*
 * Maps two OWL 2 XML class-expression elements, DataAllValuesFrom and DataHasValue, onto objects
 * that can be read from XML, written back, deep-copied, shown as text and checked against schema
 * rules. In each class the static Deserialize(XmlReaderEx) does the parsing: it checks the
 * attributes, reads base, lang and space, then reads the child elements in a fixed order and
 * requires the reader to stop on the end tag. The Stream, string and file overloads all lead into
 * it. Serialize writes the base-class part, then the children in that same order, and Validate
 * builds a path string and hands each child to its own Validate, reporting required children that
 * are missing to the ValidationContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_ {

[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataAllValuesFromType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
public class DataAllValuesFromType : ClassExpression, INativeSerializable, IValidatable, INotifyPropertyChanged {
	/// <summary>
	/// Starts as an empty list, so an instance built by the constructor holds no property
	/// expressions and fails validation until one is added.
	/// </summary>
	private System.ComponentModel.BindingList<DataPropertyExpression_group> __owl_DataPropertyExpression = new System.ComponentModel.BindingList<DataPropertyExpression_group>();
	[Field(Label = "owl:DataPropertyExpression", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataAllValuesFromType:owl:DataPropertyExpression")]
	public System.ComponentModel.BindingList<DataPropertyExpression_group> owl_DataPropertyExpression {
		get { return this.__owl_DataPropertyExpression; }
		// PropertyChanged fires only when a different list reference is assigned; adding items to
		// the current list goes through the BindingList's own ListChanged instead.
		set { if (value != this.__owl_DataPropertyExpression) { this.__owl_DataPropertyExpression = value; NotifyPropertyChanged("owl_DataPropertyExpression"); }}
	}
	private DataRange_group __owl_DataRange;
	[Field(Label = "owl:DataRange", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataAllValuesFromType:owl:DataRange")]
	public DataRange_group owl_DataRange {
		get { return this.__owl_DataRange; }
		set { if (value != this.__owl_DataRange) { this.__owl_DataRange = value; NotifyPropertyChanged("owl_DataRange"); }}
	}
	/// <summary>
	/// Deep copy: each group item and the data range are copied into new objects through their own
	/// CopyTo, so dest shares no child objects with this one. Null source members leave dest's
	/// values as they were. Dest is returned so the call can be chained.
	/// </summary>
	public DataAllValuesFromType CopyTo(DataAllValuesFromType dest) {
		dest.@base = this.@base;
		dest.lang = this.lang;
		dest.space = this.space;
		if (this.owl_DataPropertyExpression != null)
			dest.owl_DataPropertyExpression = obvaRel.Util.LinqUtil.ToBindingList(
				this.owl_DataPropertyExpression.Select<DataPropertyExpression_group, DataPropertyExpression_group>(o => o.CopyTo(new DataPropertyExpression_group())));
		if (this.owl_DataRange != null)
			dest.owl_DataRange = this.owl_DataRange.CopyTo(new DataRange_group());
		return dest;
	}
	public override string ToString() {
		// Empty parts are dropped before joining; e.g. base "b", null lang and space, expressions
		// rendering "p1" and "p2", and range "r" give "b, p1, p2, r".
		return obvaRel.Util.LinqUtil.Join(
				new string[] { @base ?? "", lang ?? "", space ?? "", owl_DataPropertyExpression == null ? "" : obvaRel.Util.LinqUtil.Join(owl_DataPropertyExpression.Select<DataPropertyExpression_group, string>(o => ""+o), ", "), ""+owl_DataRange }
			.Where<string>(o => o != ""), ", " );
	}
	public DataAllValuesFromType() {
	// Pre-fills the required data range, so a fresh object already has a DataRange child to
	// serialize and validate.
	this.owl_DataRange = new DataRange_group();
	}
	public override void Serialize(XmlWriter xw) {
		// The base part goes first. The children follow in the order Deserialize expects them:
		// every property expression, then the data range.
		base.Serialize(xw);
		if (this.owl_DataPropertyExpression != null)
			foreach (INativeSerializable o in this.owl_DataPropertyExpression)
				XmlUtil.WriteOpaqueSerializableElement(xw, o);
		XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_DataRange);
	}
	public override void SerializeAsElement(XmlWriter xw){
		// This type is written only through Serialize inside an enclosing element; calling this
		// always throws.
		throw new System.Exception(); //SerializeAsElement on OpaqueType DataAllValuesFrom
	}

	public static DataAllValuesFromType Deserialize(XmlReaderEx xr) {
		//attributes
		if (xr.MoveToFirstAttribute()) {
			// Keys are namespace + ":" + local name, so unqualified attributes get keys such as
			// ":base". Only unqualified base, lang and space, namespace declarations and xsi
			// attributes pass; any other attribute throws UnexpectedAttributeException.
			HashSet<string> anyattribs = new HashSet<string> { ":base", ":lang", ":space" };
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !anyattribs.Contains(xr.NamespaceURI+":"+xr.LocalName))
					throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}
		DataAllValuesFromType r_ = new DataAllValuesFromType();
		if (xr.MoveToAttribute("base", "")) r_.@base = xr.ReadContentAsString();
		if (xr.MoveToAttribute("lang", "")) r_.lang = xr.ReadContentAsString();
		if (xr.MoveToAttribute("space", "")) r_.space = xr.ReadContentAsString();
		// Returns from the attribute nodes to the element, so IsEmptyElement tests the element
		// itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			int d_ = xr.Depth;
			// Steps onto the first child. Both branches call ObjectParsingStart before the shared
			// ObjectParsingEnd, so the two calls stay paired.
			xr.Read();
			xr.ObjectParsingStart(r_);
			BindingList<DataPropertyExpression_group> f1_ = new BindingList<DataPropertyExpression_group>();
			// Collects consecutive DataPropertyExpression children and stops at the first element
			// that is not one. With no matches the list stays empty; that is reported at
			// validation, not here.
			while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
				f1_.Add(DataPropertyExpression_group.Deserialize(xr));
			}
			r_.owl_DataPropertyExpression = f1_;
			// DataRange is optional when reading; if it is absent, the range set by the
			// constructor stays.
			if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) r_.owl_DataRange = DataRange_group.Deserialize(xr);

			// After the children the reader must sit on the end tag. An extra child, or one out of
			// order, throws.
			if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
		} else xr.ObjectParsingStart(r_);
		xr.ObjectParsingEnd(r_);
		// Moves past the end tag, or past the empty element, so the caller's reader lands on the
		// next node.
		xr.Read();
		return r_;
	}
	public static DataAllValuesFromType Deserialize(Stream sr) {
		// Whitespace and comments are skipped. With no resolver and DTDs ignored, no external
		// resources are loaded.
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings{ IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=DtdProcessing.Ignore }, null)) {
			xr.MoveToContent();
			DataAllValuesFromType retVal = null;
			// Any failure is passed with the reader to ParsingException.ReThrow, and what that
			// returns is thrown.
			try { retVal = DataAllValuesFromType.Deserialize(xr); } catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
			// Content after the root element fails the whole parse, so the input must hold exactly
			// this one element.
			if (!xr.EOF)
				throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
			return retVal;
		}
	}
	public static DataAllValuesFromType Deserialize(string s) {
		// The string is encoded as UTF-8 bytes before parsing.
		return DataAllValuesFromType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
	public static DataAllValuesFromType DeserializeFromFile(string path) {
		using (var sr = File.OpenRead(path)) {
			return DataAllValuesFromType.Deserialize(sr);
		}
	}
	public async static Task<DataAllValuesFromType> DeserializeFromFileAsync(string path) {
		using (var sr = new MemoryStream()) {
			// Copies the whole file into memory asynchronously, closes the file, then parses
			// synchronously from the buffer.
			using (var fs = File.OpenRead(path)) await fs.CopyToAsync(sr);
			sr.Position = 0;
			return DataAllValuesFromType.Deserialize(sr);
		}
	}
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		// True only on a start tag with the given name and namespace; parent parsers use it to
		// decide whether to read this element.
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// The base class is validated first with calledFromDerived set to true, so it skips the
		// before and after hooks; this method fires them once for the whole object.
		base.Validate(ctx, path, anonymous, true, 0);
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		//the node
		if (anonymous)
			path = (path==null?"":path+"/")+"Q{http://www.w3.org/2002/07/owl#}DataAllValuesFrom";
		ValidateOwl_DataPropertyExpression(ctx, path);
		ValidateOwl_DataRange(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	//we know xs:maxOccurs > 1 or equals -1
	public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path=null) {
		if (this.owl_DataPropertyExpression != null && this.owl_DataPropertyExpression.Count > 0) {
			int i2_ = 0;
			foreach (DataPropertyExpression_group x2_ in this.owl_DataPropertyExpression) {
				// Each item gets a 1-based position in its path and a 0-based index argument; e.g.
				// the second item gets "[2]" and index 1.
				x2_.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression"+"["+(i2_+1)+"]", false, false, i2_++);
			}
		} else {
			// A null list and an empty list both produce one "Required" violation, which enforces
			// the minimum of one occurrence.
			ctx.AddViolation(new SchemaViolation(
				path+"/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression",
				"Required"
			));
		}
	}

	public void ValidateOwl_DataRange(ValidationContext ctx, string path=null) {
		if (this.owl_DataRange != null) {
			// Anonymous is false here, so the child's own Validate does not append another element
			// step to the path.
			this.owl_DataRange.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:DataRange", false, false, 0);
		} else {
			ctx.AddViolation(new SchemaViolation(
				path+"/Q{http://www.w3.org/2002/07/owl#}owl:DataRange",
				"Required"
			));
		}
	}
}//class DataAllValuesFromType

[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataHasValueType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
public class DataHasValueType : ClassExpression, INativeSerializable, IValidatable, INotifyPropertyChanged {
	/// <summary>
	/// A single required property expression, where DataAllValuesFromType holds a list.
	/// </summary>
	private DataPropertyExpression_group __owl_DataPropertyExpression;
	[Field(Label = "owl:DataPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataHasValueType:owl:DataPropertyExpression")]
	public DataPropertyExpression_group owl_DataPropertyExpression {
		get { return this.__owl_DataPropertyExpression; }
		set { if (value != this.__owl_DataPropertyExpression) { this.__owl_DataPropertyExpression = value; NotifyPropertyChanged("owl_DataPropertyExpression"); }}
	}
	private Literal __Literal;
	[Field(Label = "owl:Literal", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataHasValueType:Literal")]
	public Literal Literal {
		get { return this.__Literal; }
		set { if (value != this.__Literal) { this.__Literal = value; NotifyPropertyChanged("Literal"); }}
	}
	/// <summary>
	/// Deep copy, as in DataAllValuesFromType: each child is copied into a new object, and null
	/// source children leave dest unchanged.
	/// </summary>
	public DataHasValueType CopyTo(DataHasValueType dest) {
		dest.@base = this.@base;
		dest.lang = this.lang;
		dest.space = this.space;
		if (this.owl_DataPropertyExpression != null)
			dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
		if (this.Literal != null)
			dest.Literal = this.Literal.CopyTo(new Literal());
		return dest;
	}
	public override string ToString() {
		return obvaRel.Util.LinqUtil.Join(
			  new string[] { @base ?? "", lang ?? "", space ?? "", ""+owl_DataPropertyExpression, ""+ Literal }
			.Where<string>(o => o != ""), ", " );
	}
	public DataHasValueType() {
		// Pre-fills both required children, so a fresh object already has something to serialize
		// and validate.
		this.owl_DataPropertyExpression = new DataPropertyExpression_group();
		this.Literal = new Literal();
	}
	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);
		XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_DataPropertyExpression);
		// The Literal is written under an explicit Literal element name in the OWL namespace. The
		// expression is written through the opaque writer.
		XmlUtil.WriteSerializableElement(xw, this.Literal, "Literal", "http://www.w3.org/2002/07/owl#");
	}
	public override void SerializeAsElement(XmlWriter xw){
		throw new System.Exception(); //SerializeAsElement on OpaqueType DataHasValue
	}

	public static DataHasValueType Deserialize(XmlReaderEx xr) {
		//attributes
		if (xr.MoveToFirstAttribute()) {
			HashSet<string> anyattribs = new HashSet<string> { ":base", ":lang", ":space" };
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !anyattribs.Contains(xr.NamespaceURI+":"+xr.LocalName))
					throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}
		DataHasValueType r_ = new DataHasValueType();
		if (xr.MoveToAttribute("base", "")) r_.@base = xr.ReadContentAsString();
		if (xr.MoveToAttribute("lang", "")) r_.lang = xr.ReadContentAsString();
		if (xr.MoveToAttribute("space", "")) r_.space = xr.ReadContentAsString();
		xr.MoveToElement();
		if(!xr.IsEmptyElement) {
			int d_ = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(r_);
			// Each child is read at most once, in this order, and a missing child keeps its
			// constructor default. E.g. if Literal comes before DataPropertyExpression, this test
			// fails, the Literal is read, and the expression element that follows makes the
			// end-tag check throw.
			if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) r_.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
			if (Owl2.http___www_w3_org_2002_07_owl_.Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")) r_.Literal = Owl2.http___www_w3_org_2002_07_owl_.Literal.Deserialize(xr);
			if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
		} else xr.ObjectParsingStart(r_);
		xr.ObjectParsingEnd(r_);
		xr.Read();
		return r_;
	}
	public static DataHasValueType Deserialize(Stream sr) {
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings{ IgnoreWhitespace=true, IgnoreComments=true, XmlResolver=null, DtdProcessing=DtdProcessing.Ignore }, null)) {
			xr.MoveToContent();
			DataHasValueType retVal = null;
			try { retVal = DataHasValueType.Deserialize(xr); } catch (Exception ex) { throw ParsingException.ReThrow(ex, xr); }
			if (!xr.EOF)
				throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
			return retVal;
		}
	}
	public static DataHasValueType Deserialize(string s) {
		return DataHasValueType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
	public static DataHasValueType DeserializeFromFile(string path) {
		using (var sr = File.OpenRead(path)) {
			return DataHasValueType.Deserialize(sr);
		}
	}
	public async static Task<DataHasValueType> DeserializeFromFileAsync(string path) {
		using (var sr = new MemoryStream()) {
			using (var fs = File.OpenRead(path)) await fs.CopyToAsync(sr);
			sr.Position = 0;
			return DataHasValueType.Deserialize(sr);
		}
	}
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// As in DataAllValuesFromType, the base class is validated without hooks, and this method
		// fires OnBeforeValidate and Validate once.
		base.Validate(ctx, path, anonymous, true, 0);
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		//the node
		if (anonymous)
			path = (path==null?"":path+"/")+"Q{http://www.w3.org/2002/07/owl#}DataHasValue";
		ValidateOwl_DataPropertyExpression(ctx, path);
		ValidateLiteral(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

	public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path=null) {
		if (this.owl_DataPropertyExpression != null) {
			// Validated with index 0 and anonymous false, since only one property expression is
			// allowed.
			this.owl_DataPropertyExpression.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false, false, 0);
		} else {
			ctx.AddViolation(new SchemaViolation(
				path+"/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression",
				"Required"
			));
		}
	}

	public void ValidateLiteral(ValidationContext ctx, string path=null) {
		if (this.Literal != null) {
			this.Literal.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2002/07/owl#}Literal", false, false, 0);
		} else {
			// Reached only when Literal was set to null after construction, because the
			// constructor and Deserialize both leave it non-null.
			ctx.AddViolation(new SchemaViolation(
				path+"/Q{http://www.w3.org/2002/07/owl#}Literal",
				"Required"
			));
		}
	}
}//class DataHasValueType

}//namespace Owl2.http___www_w3_org_2002_07_owl_
