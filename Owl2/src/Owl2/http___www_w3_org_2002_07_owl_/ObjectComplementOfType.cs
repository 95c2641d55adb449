/*
 * Maps two OWL class-expression elements to objects that can be read from XML, written back,
 * deep-copied and validated: a complement that holds one nested class expression, and a one-of
 * that holds a list of individuals. Each Deserialize overload that takes a reader accepts only
 * unprefixed base, lang and space attributes besides namespace and xsi ones. It fills a new
 * instance and leaves the reader past the element's end. The Stream, string and file overloads
 * wrap it and fail unless the whole input is consumed. Validate builds slash-separated paths and
 * reports a missing required child to the ValidationContext. Property setters raise
 * PropertyChanged only when the reference actually changes.
 */
using System;
using ezxsd = obvaRel.Xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml;
using util = obvaRel.Util;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
    ///<summary>Nonterminal group = [Owl2.http___www_w3_org_2002_07_owl_.ClassExpression]</summary>
	[global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectComplementOfType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class ObjectComplementOfType : global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression, util::INativeSerializable, ezxsd::IValidatable, INotifyPropertyChanged
	{
		#region Data
		/// <summary>
		/// Backing field; the constructor fills it with an empty group, so it is non-null unless a
		/// caller assigns null.
		/// </summary>
		ClassExpression_group __owl_ClassExpression;
		#endregion

		#region Code
		[global::obvaRel.Util.Field(Label="owl:ClassExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectComplementOfType:owl:ClassExpression")]
		public ClassExpression_group owl_ClassExpression{
			get { return __owl_ClassExpression; }
			set { 
				// Reference comparison: assigning the same instance raises no PropertyChanged,
				// while a different but equal group still raises it.
				if(value!=__owl_ClassExpression) {
                    __owl_ClassExpression = value;
					NotifyPropertyChanged("owl_ClassExpression");
				}
			}
		}
		
		/// <summary>
		/// Copies the three shared attribute strings and deep-copies the class expression through
		/// its own CopyTo. When this expression is null the destination keeps the expression it
		/// already had. Returns dest so a call can be chained.
		/// </summary>
		public ObjectComplementOfType CopyTo(ObjectComplementOfType dest)
		{
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			if(owl_ClassExpression != null) dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
			return dest;
		}
		/// <summary>
		/// Joins the non-empty parts with ", ". With lang "en", base and space null and an
		/// expression printing "C", the result is "en, C". A null expression contributes "" and is
		/// dropped.
		/// </summary>
		public override string ToString() {
			return util::LinqUtil.Join(new string [] {
				this.@base ?? "",
				this.lang ?? "",
				this.space ?? "",
				"" + owl_ClassExpression
			}.Where(o => o != ""), ", ");
		}
		public ObjectComplementOfType() {
			this.owl_ClassExpression = new ClassExpression_group();
		}
		
		/// <summary>
		/// Writes the inherited content first, then the class expression as a nested element; the
		/// enclosing start and end tags are not written here.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
		    base.Serialize(xw);
		    util::XmlUtil.WriteOpaqueSerializableElement(xw, owl_ClassExpression);
		}
		/// <summary>
		/// Always throws, so this type is written only through Serialize, by code that writes the
		/// enclosing tag itself.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
		    throw new Exception();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag. It does not check the element name,
		/// which callers test with CanDeserialize first. It returns with the reader advanced past
		/// the end tag or the empty element.
		/// </summary>
		public static new ObjectComplementOfType Deserialize(ezxsd::XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name, so only unprefixed base, lang and space
				// match. An xml:base attribute carries the XML namespace in its key and is
				// rejected with UnexpectedAttributeException.
				var foundAttributes = new HashSet<string>{":base", ":lang", ":space"};
				do {
				    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				        throw new ezxsd::UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			var res = new ObjectComplementOfType();
			if(xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
			if(xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
			if(xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
			// Returns from the attributes to the element node so that IsEmptyElement and Read act
			// on the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
			    var startingDepth = xr.Depth; xr.Read();
			xr.ObjectParsingStart(res);
			// The child is optional to the parser; if it is absent, the empty group created by the
			// constructor stays in place.
			if(ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) res.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
			// After the optional child only the end tag may follow; any other node here, such as a
			// second class expression, throws.
			if(xr.NodeType != XmlNodeType.EndElement) throw new ezxsd::UnexpectedNodeException(xr);
			}else xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			// Consumes the end tag or the empty element, so the caller's reader sits on the next
			// node.
			xr.Read();
			return res;
		}

		public static new ObjectComplementOfType Deserialize(System.IO.Stream sr) {
			// Whitespace and comments are skipped so the child checks see only elements; no
			// resolver is used and DTDs are ignored.
			using (var xr = ezxsd::XmlReaderEx.Create(sr, new XmlReaderSettings {
				IgnoreWhitespace = true,
				IgnoreComments = true,
				XmlResolver = null,
				DtdProcessing = System.Xml.DtdProcessing.Ignore
			})) {
				xr.MoveToContent();
				ObjectComplementOfType result;
				try {
					result = Deserialize(xr);
				} catch (Exception e) {
					// Any failure is rethrown through ParsingException.ReThrow together with the
					// reader, so the error carries the reader's context.
					throw ezxsd::ParsingException.ReThrow(e, xr);
				}
				// Content left after the root element makes the whole parse fail even when the
				// root itself was read successfully.
				if (!xr.EOF) throw new ezxsd::NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static new ObjectComplementOfType Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static new ObjectComplementOfType DeserializeFromFile(string path) {
			using (var s = System.IO.File.OpenRead(path))
				return Deserialize(s);
		}

		public static new async System.Threading.Tasks.Task<ObjectComplementOfType> DeserializeFromFileAsync(string path)
		{
			// The file is first copied fully into memory asynchronously; parsing of the buffered
			// copy then runs synchronously.
			using (var ms = new System.IO.MemoryStream())
			using (var s = System.IO.File.OpenRead(path))
			{
				await s.CopyToAsync(ms);
				// Rewinds after the copy, otherwise the reader would start at the end of the
				// buffer and see no content.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static new bool CanDeserialize(ezxsd::XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public override void Validate(ezxsd::ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base validates with calledFromDerived true, which in this method shape skips the
			// context hooks. OnBeforeValidate and ctx.Validate therefore run once, here, for the
			// whole object.
			base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Only an anonymous call appends this element's qualified ObjectComplementOf step. A
            // null path yields just that step, and a path "a" yields "a/" followed by it.
            if (anonymous) path = (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}ObjectComplementOf";
			ValidateOwl_ClassExpression(ctx: ctx, path: path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_ClassExpression(ezxsd::ValidationContext ctx, string path = null) {
			if(owl_ClassExpression != null) {
			// The child is validated as a named step (anonymous false), so its own type step is
			// not appended to the path built here.
			owl_ClassExpression.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", anonymous: false, index: 0);
		    } else ctx.AddViolation(
		        new ezxsd::SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required"));
		}
		#endregion
	}
   
    ///<summary>Nonterminal group = [Owl2.http___www_w3_org_2002_07_owl_.Individual]</summary>
	[global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectOneOfType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class ObjectOneOfType : global::Owl2.http___www_w3_org_2002_07_owl_.ClassExpression, util::INativeSerializable, ezxsd::IValidatable, INotifyPropertyChanged
	{
		#region Data
		/// <summary>
		/// The schema requires at least one individual. The parser accepts zero, and the rule is
		/// enforced in ValidateOwl_Individual.
		/// </summary>
		[global::obvaRel.Util.Field(Label="owl:Individual", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:ObjectOneOfType:owl:Individual")]
		public BindingList<Individual_group> owl_Individual{
			get { return __owl_Individual; }
			set { 
				if(value!=__owl_Individual) {
                    __owl_Individual = value;
					NotifyPropertyChanged("owl_Individual");
				}
			}
		}
		#endregion

		#region Code
		
		public ObjectOneOfType CopyTo(ObjectOneOfType dest)
		{
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			// Builds a new list of deep copies, so edits to the copy's list or to its items leave
			// this object unaffected.
			if(owl_Individual != null) dest.owl_Individual = util::LinqUtil.ToBindingList(this.owl_Individual.Select(o => o.CopyTo(new Individual_group())));
			return dest;
		}
		public override string ToString() {
			return util::LinqUtil.Join(new string [] {
				this.@base ?? "",
				this.lang ?? "",
				this.space ?? "",
				owl_Individual == null ? "" : util::LinqUtil.Join(this.owl_Individual.Select(o=>"" + o), ", ")
			}.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Starts as an empty list, so a new instance fails validation until an individual is
		/// added.
		/// </summary>
		private BindingList<Individual_group> __owl_Individual = new BindingList<Individual_group>();
		public ObjectOneOfType() {
		}
		
		public override void Serialize(XmlWriter xw) {
		    base.Serialize(xw);
		    if (owl_Individual != null) {
		    // Writes one element per individual in list order; a null list writes nothing.
		    foreach (var n in owl_Individual)
		        util::XmlUtil.WriteOpaqueSerializableElement(xw, n);
		    }
		}
		public override void SerializeAsElement(XmlWriter xw) {
		    throw new Exception();
		}
		
		public static new ObjectOneOfType Deserialize(ezxsd::XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute()) {
				var foundAttributes = new HashSet<string>{":base", ":lang", ":space"};
				do {
				    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				        throw new ezxsd::UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			var res = new ObjectOneOfType();
			if(xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
			if(xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
			if(xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
			    var startingDepth = xr.Depth; xr.Read();
			xr.ObjectParsingStart(res);
			// Reads consecutive Individual elements until the first node that is not one; with no
			// match the result is an empty list.
			Func<BindingList<Individual_group>> parse1_Items_Fn = () => {
				var items = new BindingList<Individual_group>();
				while(Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#"))
					items.Add(Individual_group.Deserialize(xr));
				return items;
			};
			// Replaces the initial list even when no individual was read.
			res.owl_Individual = parse1_Items_Fn();

			// Only the end tag may follow the individuals; any other child throws.
			if(xr.NodeType != XmlNodeType.EndElement) throw new ezxsd::UnexpectedNodeException(xr);
			}else xr.ObjectParsingStart(res);
			xr.ObjectParsingEnd(res);
			xr.Read();
			return res;
		}

		public static new ObjectOneOfType Deserialize(System.IO.Stream sr) {
			using (var xr = ezxsd::XmlReaderEx.Create(sr, new XmlReaderSettings {
				IgnoreWhitespace = true,
				IgnoreComments = true,
				XmlResolver = null,
				DtdProcessing = System.Xml.DtdProcessing.Ignore
			})) {
				xr.MoveToContent();
				ObjectOneOfType result;
				try {
					result = Deserialize(xr);
				} catch (Exception e) {
					throw ezxsd::ParsingException.ReThrow(e, xr);
				}
				if (!xr.EOF) throw new ezxsd::NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static new ObjectOneOfType Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static new ObjectOneOfType DeserializeFromFile(string path) {
			using (var s = System.IO.File.OpenRead(path))
				return Deserialize(s);
		}

		public static new async System.Threading.Tasks.Task<ObjectOneOfType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var s = System.IO.File.OpenRead(path))
			{
				await s.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static new bool CanDeserialize(ezxsd::XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public override void Validate(ezxsd::ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) path = (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}ObjectOneOf";
			ValidateOwl_Individual(ctx: ctx, path: path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_Individual(ezxsd::ValidationContext ctx, string path = null) {
			// A null or empty list yields a single Required violation. Otherwise each item gets a
			// 1-based position in its path: the second item's path ends in "owl:Individual[2]",
			// while its index argument is 1.
			if(owl_Individual != null && owl_Individual.Count > 0) {
				var i = 0;
				foreach(var item in owl_Individual) {
				item.Validate(ctx, (path==null?"":path+"/")+ "Q{http://www.w3.org/2002/07/owl#}owl:Individual" + "[" + (i+1) + "]", anonymous: false, index: i);
				i++;
				}
		    } else ctx.AddViolation(
		        new ezxsd::SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required"));
		}
		#endregion
	}
} // namespace Owl2.http___www_w3_org_2002_07_owl_
