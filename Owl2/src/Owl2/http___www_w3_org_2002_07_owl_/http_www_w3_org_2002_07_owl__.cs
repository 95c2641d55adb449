/*
 * Models part of the OWL 2 XML schema as bindable objects: an annotation made of a property, a
 * value, optional nested annotations and the xml:base, xml:lang and xml:space attributes, plus two
 * groups that each hold a list of Annotation elements. Each class can deep-copy itself through
 * CopyTo, write its attributes and children to an XmlWriter, read itself from an XmlReaderEx in
 * the schema's child order, and report problems to a ValidationContext under an XPath-like path.
 * Property setters raise PropertyChanged only when the new value compares unequal to the stored
 * one. The annotation reader consumes its own element, while the group readers consume only a run
 * of sibling Annotation elements, so a parent calls CanDeserialize before Deserialize for each
 * child in turn.
 */
using System.Linq;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
	// xmlns:owl=http://www.w3.org/2002/07/owl#
	// C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd

	[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class AnnotationType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// Optional. [C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd#uri0/annotationAnnotations_group]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label = "owl:annotationAnnotations", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType:owl:annotationAnnotations")]
		public annotationAnnotations_group owl_annotationAnnotations { get { return this.__owl_annotationAnnotations; } set {if(value != this.__owl_annotationAnnotations) {this.__owl_annotationAnnotations = value; NotifyPropertyChanged(nameof(owl_annotationAnnotations));} } }
		/// <summary>
		/// Null means the annotation has no nested annotations; CopyTo and
		/// ValidateOwl_annotationAnnotations both skip a null value.
		/// </summary>
		private annotationAnnotations_group __owl_annotationAnnotations;

		/// <summary>
		/// Required. [C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd#uri0/owl:AnnotationProperty]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label = "owl:AnnotationProperty", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType:AnnotationProperty")]
		public  AnnotationProperty AnnotationProperty { get { return this.__AnnotationProperty; } set {if(value != this.__AnnotationProperty) {this.__AnnotationProperty = value; NotifyPropertyChanged(nameof(AnnotationProperty));} } }
		/// <summary>
		/// Required member: the constructor fills it with an empty instance, so a fresh object
		/// passes the Required check; only an explicit null assignment produces a Required
		/// violation during validation.
		/// </summary>
		private  AnnotationProperty __AnnotationProperty;

		/// <summary>
		/// Required. [C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd#uri0/AnnotationValue_group]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label = "owl:AnnotationValue", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType:owl:AnnotationValue")]
		public AnnotationValue_group owl_AnnotationValue { get { return this.__owl_AnnotationValue; } set {if(value != this.__owl_AnnotationValue) {this.__owl_AnnotationValue = value; NotifyPropertyChanged(nameof(owl_AnnotationValue));} } }
		/// <summary>
		/// Required like AnnotationProperty and also pre-filled by the constructor; setting it to
		/// null makes ValidateOwl_AnnotationValue report a Required violation.
		/// </summary>
		private AnnotationValue_group __owl_AnnotationValue;

		/// <summary>
		/// See http://www.w3.org/TR/xmlbase/ for information about this attribute.
		/// Optional. [xml:base]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType:base")]
		public  string @base { get { return this.___base; } set {if(value != this.___base) {this.___base = value; NotifyPropertyChanged(nameof(@base));} } }
		private  string ___base;

		/// <summary>
		/// In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .
		/// Optional. [xml:lang]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType:lang")]
		public  string lang { get { return this.__lang; } set {if(value != this.__lang) {this.__lang = value; NotifyPropertyChanged(nameof(lang));} } }
		private  string __lang;

		/// <summary>
		/// Optional. [xml:space]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Default = "preserve", Label = "xml:space", Enumeration = new string[] {"default","preserve"}, Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationType:space")]
		public  string space { get { return this.__space; } set {if(value != this.__space) {this.__space = value; NotifyPropertyChanged(nameof(space));} } }
		/// <summary>
		/// Starts as "preserve", the schema default, and Serialize leaves the attribute out while
		/// it still holds that value.
		/// </summary>
		private  string __space;

		/// <summary>
		/// Nested objects are deep-copied into fresh instances through their own CopyTo, and
		/// strings are assigned directly because they are immutable. A null member in the source
		/// leaves the destination's value unchanged; for example, a null AnnotationProperty leaves
		/// dest with the one its constructor created. The method returns dest so that a call can be
		/// chained.
		/// </summary>
		public AnnotationType CopyTo(AnnotationType dest) {
			if (this.owl_annotationAnnotations != null) dest.owl_annotationAnnotations = this.owl_annotationAnnotations.CopyTo(new annotationAnnotations_group());
			if (this.AnnotationProperty != null) dest.AnnotationProperty = this.AnnotationProperty.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationProperty());
			if (this.owl_AnnotationValue != null) dest.owl_AnnotationValue = this.owl_AnnotationValue.CopyTo(new AnnotationValue_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			return dest;
		}

		public override string ToString() {
			// Null strings become "" here so that the Where filter can drop them together with
			// children that render as empty.
			string[] q = new string[]{""+ this.owl_annotationAnnotations, ""+ this.AnnotationProperty, ""+ this.owl_AnnotationValue, this.@base ?? "", this.lang ?? "", this.space ?? ""};
			// For example, base null, lang "en" and space "preserve", with children that render as
			// empty strings, produce "en, preserve".
			return obvaRel.Util.LinqUtil.Join(q.Where(o => o != ""), ", ");
		}


		/// <summary>
		/// Creates the two required children and the xml:space default, so an object built in code,
		/// or read from an empty element, already holds every required member.
		/// </summary>
		public AnnotationType() {
			this.AnnotationProperty = new global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationProperty();
			this.owl_AnnotationValue = new AnnotationValue_group();
			this.space = "preserve";
		}


		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));


		/// <summary>
		/// Writes into an element the caller has already opened, so the attributes must come first,
		/// while they can still be attached to that start tag. The children follow in schema order:
		/// nested annotations, then the property, then the value. The two groups are written
		/// without a wrapper element of their own.
		/// </summary>
		public virtual void Serialize (global::System.Xml.XmlWriter xw) {
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.@base, "base", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.lang, "lang", "");
			if((this.space ?? "") != "preserve") obvaRel.Util.XmlUtil.WriteAttribute(xw, this.space, "space", "");
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_annotationAnnotations);
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.AnnotationProperty, "AnnotationProperty", "http://www.w3.org/2002/07/owl#");
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_AnnotationValue);
		}

		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			throw new global::System.Exception();
		}


		/// <summary>
		/// The first pass checks every attribute against the allowed set and ignores namespace
		/// declarations and XML Schema instance attributes. The key is namespace, colon, local
		/// name, so an unqualified base attribute gives ":base". Anything else raises
		/// UnexpectedAttributeException before any object is built.
		/// </summary>
		public static  AnnotationType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			if(xr.MoveToFirstAttribute()) {
				var allowed = new global::System.Collections.Generic.HashSet<string>(){":base",":lang",":space"};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			// Created after the attribute check, so constructor defaults such as space "preserve"
			// remain unless the matching attribute is present.
			AnnotationType o = new AnnotationType();
			if(xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
			if(xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
			if(xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();
			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Read
			// act on the element and not on its last attribute.
			xr.MoveToElement();
			// Read steps onto the first child, and each child is taken only if it is next in the
			// fixed order. A missing child keeps its constructor default. A child that is unknown
			// or out of order leaves the reader on something other than the end tag, which raises
			// UnexpectedNodeException.
			if(!xr.IsEmptyElement) {
				xr.Read();
				xr.ObjectParsingStart(o);
				if(global::Owl2.http___www_w3_org_2002_07_owl_.annotationAnnotations_group.CanDeserialize(xr, "annotationAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_annotationAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.annotationAnnotations_group.Deserialize(xr);
				if(global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) o.AnnotationProperty = global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationProperty.Deserialize(xr);
				if(global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationValue_group.CanDeserialize(xr, "AnnotationValue", "http://www.w3.org/2002/07/owl#")) o.owl_AnnotationValue = global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationValue_group.Deserialize(xr);
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) throw new global::obvaRel.Xsd.UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(o);
			xr.ObjectParsingEnd(o);
			// Moves past the end tag, or past the empty element, so the caller sits on the next
			// sibling. The group readers depend on this to loop over consecutive Annotation
			// elements.
			xr.Read();
			return o;
		}

		public static  AnnotationType Deserialize(global::System.IO.Stream sr) {
			// Whitespace and comments are skipped so they cannot sit between children and break
			// the child-order checks. No resolver is set and DTDs are ignored, so no external
			// content is fetched while reading.
			using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings(){ IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = global::System.Xml.DtdProcessing.Ignore}, null)) {
				// Skips the XML declaration and any other leading nodes so that the reader rests
				// on the root element.
				xr.MoveToContent();
				global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationType o = null;
				try {
					o = global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationType.Deserialize(xr);
				} catch (global::System.Exception ex) {
					// Wraps any failure together with the reader, so the exception that is thrown
					// can carry the reader's position.
					throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
				}
				// After the root element has been read, anything left in the stream other than end
				// of file is treated as an error.
				if(!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return o;
			}
		}

		public static  AnnotationType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and then parsed through the stream overload.
			return AnnotationType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static  AnnotationType DeserializeFromFile(string path) {
			using(var stream = global::System.IO.File.OpenRead(path)) return AnnotationType.Deserialize(stream);
		}

		/// <summary>
		/// The file is copied into memory asynchronously, but the parsing itself then runs
		/// synchronously on that buffer.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<AnnotationType> DeserializeFromFileAsync(string path) {
			using(var s = new global::System.IO.MemoryStream()) {
				using(var f = global::System.IO.File.OpenRead(path)) await f.CopyToAsync(s);
				// Rewinds the buffer; after CopyToAsync the position is at the end, and the reader
				// would see no data without this step.
				s.Position = 0;
				return global::Owl2.http___www_w3_org_2002_07_owl_.AnnotationType.Deserialize(s);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Matches the namespace, the local name and the node type. Parents use this test to
			// decide whether the current node starts this type.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// With calledFromDerived set, the before and after context hooks are skipped so that a
		/// derived class can run them once around its own checks. With anonymous set, the path
		/// gains the Annotation step; for example "Ontology" becomes "Ontology/Q{owl
		/// namespace}Annotation". Children are then validated with anonymous false, so the step is
		/// not added twice.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous) path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}Annotation";
			this.ValidateOwl_annotationAnnotations(ctx, path);
			this.ValidateAnnotationProperty(ctx, path);
			this.ValidateOwl_AnnotationValue(ctx, path);
			this.Validate_base(ctx, path);
			this.ValidateLang(ctx, path);
			this.ValidateSpace(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateOwl_annotationAnnotations(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.owl_annotationAnnotations != null) {
				this.owl_annotationAnnotations.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:annotationAnnotations", false, false, 0);
			}
		}
		public void ValidateAnnotationProperty(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.AnnotationProperty != null) {
				this.AnnotationProperty.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", false, false, 0);
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}AnnotationProperty", "Required", null, null, null));
		}
		public void ValidateOwl_AnnotationValue(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.owl_AnnotationValue != null) {
				this.owl_AnnotationValue.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:AnnotationValue", false, false, 0);
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:AnnotationValue", "Required", null, null, null));
		}
		public void Validate_base(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.@base != null) {
			}
		}
		public void ValidateLang(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.lang != null) {
			}
		}
		public void ValidateSpace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.space != null) {
				string[] allowedValues = new string[]{"default","preserve"};
				if(!allowedValues.Contains(this.space ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", this.space, this.space));
			}
		}
	}



	/// <summary>
	/// The contents of the axiomAnnotations element are annotations of the containing axiom. [C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd#uri1/axiomAnnotations_group]
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:axiomAnnotations", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class axiomAnnotations_group : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// Optional. [owl:Annotation]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label = "owl:Annotation", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:axiomAnnotations:Annotation")]
		public global::System.ComponentModel.BindingList<Annotation> Annotation { get { return this.__Annotation; } set {if(value != this.__Annotation) {this.__Annotation = value; NotifyPropertyChanged(nameof(Annotation));} } }
		/// <summary>
		/// Starts as an empty list, so a new group writes and validates nothing. The setter accepts
		/// null, which CopyTo, ToString, Serialize and ValidateAnnotation each check for.
		/// </summary>
		private global::System.ComponentModel.BindingList<Annotation> __Annotation = new global::System.ComponentModel.BindingList<Annotation>();

		public axiomAnnotations_group CopyTo(axiomAnnotations_group dest) {
			// Gives dest a new list of deep-copied annotations, so later edits to either list do
			// not affect the other.
			if (this.Annotation != null) dest.Annotation = obvaRel.Util.LinqUtil.ToBindingList(this.Annotation.Select(o => o.CopyTo(new Annotation())));
			return dest;
		}

		public override string ToString() {
			// Renders each annotation and joins them with ", "; an empty list yields "", which the
			// outer Where then drops.
			string[] q = new string[]{this.Annotation == null ? "" : obvaRel.Util.LinqUtil.Join(this.Annotation.Select(o => "" + o), ", ")};
			return obvaRel.Util.LinqUtil.Join(q.Where(o => o != ""), ", ");
		}


		public axiomAnnotations_group() {
		}


		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));


		/// <summary>
		/// Writes one Annotation element per item, in list order, directly into the caller's open
		/// element; the group has no wrapper element of its own.
		/// </summary>
		public virtual void Serialize (global::System.Xml.XmlWriter xw) {
			if (this.Annotation != null) {
				foreach (var a in this.Annotation) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, a, "Annotation", "http://www.w3.org/2002/07/owl#");
				}
			}
		}

		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			throw new global::System.Exception();
		}


		/// <summary>
		/// Reads no element of its own. Starting at the current node, it collects Annotation
		/// elements for as long as they follow one another, relying on Annotation.Deserialize to
		/// advance past each one. When nothing matches, the result holds an empty list, not null.
		/// </summary>
		public static  axiomAnnotations_group Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			axiomAnnotations_group o = new axiomAnnotations_group();
			// Makes sure the reader is not left on an attribute node before the sibling loop tests
			// node names and types.
			xr.MoveToElement();
			xr.ObjectParsingStart(o);
			{
				var c = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Annotation>();
				while(global::Owl2.http___www_w3_org_2002_07_owl_.Annotation.CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#")) {
					c.Add(global::Owl2.http___www_w3_org_2002_07_owl_.Annotation.Deserialize(xr));
				}
				o.Annotation = c;
			}
			xr.ObjectParsingEnd(o);
			return o;
		}


		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// The localName and ns arguments are not used: the group counts as present exactly
			// when the current node is an owl Annotation element, so a parent finds it by its
			// first member.
			return global::Owl2.http___www_w3_org_2002_07_owl_.Annotation.CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#");
		}

		/// <summary>
		/// Adds no path step of its own and passes the caller's path straight through to the items.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateAnnotation(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// A null or empty list produces no violations, because every member of the group is
			// optional.
			if (this.Annotation != null && this.Annotation.Count > 0) {
				int c = 0;
				foreach (var d in this.Annotation) {
					// The path index is 1-based and the index argument is 0-based; for example,
					// the second item gets "path/Q{owl namespace}Annotation[2]" and index 1.
					d.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}Annotation[" + (c + 1) + "]", false, false, c);
					c++;
				}
			}
		}
	}



	/// <summary>
	/// The contents of the ontologyAnnotations element are annotations of the containing ontology. [C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd#uri2/ontologyAnnotations_group]
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:ontologyAnnotations", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class ontologyAnnotations_group : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged {
		/// <summary>
		/// Optional. [owl:Annotation]
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label = "owl:Annotation", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ontologyAnnotations:Annotation")]
		public global::System.ComponentModel.BindingList<Annotation> Annotation { get { return this.__Annotation; } set {if(value != this.__Annotation) {this.__Annotation = value; NotifyPropertyChanged(nameof(Annotation));} } }
		/// <summary>
		/// Works like the axiom group's list: it starts empty, and a null value is tolerated by
		/// every member that reads it.
		/// </summary>
		private global::System.ComponentModel.BindingList<Annotation> __Annotation = new global::System.ComponentModel.BindingList<Annotation>();

		public ontologyAnnotations_group CopyTo(ontologyAnnotations_group dest) {
			// Builds a new list of deep copies for dest, so the two groups never share list
			// instances or items.
			if (this.Annotation != null) dest.Annotation = obvaRel.Util.LinqUtil.ToBindingList(this.Annotation.Select(o => o.CopyTo(new Annotation())));
			return dest;
		}

		public override string ToString() {
			string[] q = new string[]{this.Annotation == null ? "" : obvaRel.Util.LinqUtil.Join(this.Annotation.Select(o => "" + o), ", ")};
			return obvaRel.Util.LinqUtil.Join(q.Where(o => o != ""), ", ");
		}


		public ontologyAnnotations_group() {
		}


		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));


		/// <summary>
		/// Emits the annotations as consecutive sibling elements in list order, without any
		/// enclosing element.
		/// </summary>
		public virtual void Serialize (global::System.Xml.XmlWriter xw) {
			if (this.Annotation != null) {
				foreach (var a in this.Annotation) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, a, "Annotation", "http://www.w3.org/2002/07/owl#");
				}
			}
		}

		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			throw new global::System.Exception();
		}


		/// <summary>
		/// Same contract as the axiom group reader: it consumes only a run of sibling Annotation
		/// elements and returns an empty list when the first node is not one.
		/// </summary>
		public static  ontologyAnnotations_group Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			ontologyAnnotations_group o = new ontologyAnnotations_group();
			xr.MoveToElement();
			xr.ObjectParsingStart(o);
			{
				var c = new global::System.ComponentModel.BindingList<global::Owl2.http___www_w3_org_2002_07_owl_.Annotation>();
				while(global::Owl2.http___www_w3_org_2002_07_owl_.Annotation.CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#")) {
					c.Add(global::Owl2.http___www_w3_org_2002_07_owl_.Annotation.Deserialize(xr));
				}
				o.Annotation = c;
			}
			xr.ObjectParsingEnd(o);
			return o;
		}


		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Ignores its arguments and answers true only when the current node is an owl
			// Annotation element.
			return global::Owl2.http___www_w3_org_2002_07_owl_.Annotation.CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#");
		}

		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateAnnotation(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Validates each annotation under a 1-based positional path step, while passing the
		/// 0-based position as the index.
		/// </summary>
		public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.Annotation != null && this.Annotation.Count > 0) {
				int c = 0;
				foreach (var d in this.Annotation) {
					d.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}Annotation[" + (c + 1) + "]", false, false, c);
					c++;
				}
			}
		}
	}
}
