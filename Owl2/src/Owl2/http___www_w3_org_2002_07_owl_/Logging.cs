/*
 * Maps the OWL 2 XML nodes for individuals to C# objects that can be read from XML, written back
 * and checked against schema rules. Individual carries the xml:base, xml:lang and xml:space
 * attributes, and NamedIndividualType extends it with IRI and abbreviatedIRI. Individual_group
 * wraps a choice between a NamedIndividual element and an AnonymousIndividual element. Each
 * Deserialize checks the current XmlReaderEx node, brackets the new object with ObjectParsingStart
 * and ObjectParsingEnd, and moves the reader past what it consumed. Validate walks the same tree,
 * builds path strings and reports SchemaViolation entries to a shared ValidationContext, while
 * property setters raise PropertyChanged only when a value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

#pragma warning disable 649

namespace Owl2.http___www_w3_org_2002_07_owl_ {

	/// <summary>
	/// Holds the three xml: attributes shared by individual nodes. The constructor sets space to
	/// "preserve", and Serialize leaves that value out of the output.
	/// </summary>
	[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:Individual", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class Individual : INativeSerializable, IValidatable, INotifyPropertyChanged {

		/// <summary>
		/// These backing fields are read and written only through the properties below, so every
		/// change passes the equality test and the notification.
		/// </summary>
		private string ___base;
		private string __lang;
		private string __space;

		[Field(Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:base")]
		public string @base {
			get { return ___base; }
			// String != compares by value, so assigning an equal string raises no PropertyChanged
			// event.
			set {
				if (value != ___base) {
					___base = value;
					NotifyPropertyChanged("base");
				}
			}
		}

		[Field(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:lang")]
		public string lang {
			get { return __lang; }
			set {
				if (value != __lang) {
					__lang = value;
					NotifyPropertyChanged("lang");
				}
			}
		}

		[Field(Default = "preserve", Label = "xml:space", Enumeration = new string[] { "default", "preserve" }, Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:space")]
		public string space {
			get { return __space; }
			set {
				if (value != __space) {
					__space = value;
					NotifyPropertyChanged("space");
				}
			}
		}

		/// <summary>
		/// Copies through the setters, so dest raises a change event for each value that differs,
		/// and returns dest.
		/// </summary>
		public Individual CopyTo(Individual dest) {
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			return dest;
		}

		/// <summary>
		/// Null values become empty strings and are dropped before joining. For example, base null,
		/// lang "en" and the default space give "en, preserve".
		/// </summary>
		public override string ToString() {
			string[] values = new string[] { @base ?? "", lang ?? "", space ?? "" };
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		[SuppressMessage("ReSharper", "RedundantEmptyObjectOrCollectionInitializer")]
		public Individual() {
			// This goes through the setter, but no handler can be attached during construction, so
			// the event reaches no one.
			space = "preserve";
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The delegate is copied to a local before the null test, so a handler removed between the
		/// test and the call cannot cause a null invocation.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes, with no element or child content, so it has to run while the
		/// caller's start element is still open.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, @base, "base", "");
			XmlUtil.WriteAttribute(xw, lang, "lang", "");
			// Skips space when it equals "preserve", because Deserialize gets that value back from
			// the constructor. A null space compares as "" and is still passed on.
			if ((space ?? "") != "preserve") XmlUtil.WriteAttribute(xw, space, "space", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			throw new Exception();
		}

		/// <summary>
		/// Expects the reader on the element start. It rejects unknown attributes, reads the known
		/// ones, requires the element to have no child nodes and leaves the reader on the node
		/// after the element.
		/// </summary>
		public static Individual Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// Each key is the namespace URI, a colon and the local name, so an unqualified
				// base attribute is checked as ":base". Namespace declarations and xsi attributes
				// are exempt from the test below.
				HashSet<string> allowed = new HashSet<string>() { ":base", ":lang", ":space" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			Individual d = new Individual();
			// Values are looked up only in the empty namespace. When space is absent, the
			// constructor's "preserve" stays.
			if (xr.MoveToAttribute("base", "")) d.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) d.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) d.space = xr.ReadContentAsString();
			// Returns from the attribute list to the element, so that IsEmptyElement and Read act
			// on the element itself.
			xr.MoveToElement();
			// For <x></x>, Read moves to the end tag, which must follow at once; any text or child
			// element throws UnexpectedNodeException. For <x/> there is no end tag, so
			// ObjectParsingStart runs without moving the reader.
			if (!xr.IsEmptyElement) {
				xr.Read();
				xr.ObjectParsingStart(d);
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(d);
			xr.ObjectParsingEnd(d);
			// Consumes the end tag or the empty element, so the caller sees the next sibling.
			xr.Read();
			return d;
		}

		/// <summary>
		/// Tests the current node without moving the reader. It must be an element with the given
		/// local name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate calls are skipped,
		/// so a derived Validate can run these field checks and report those hooks once itself. The
		/// index argument is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_base(ctx, path);
			ValidateLang(ctx, path);
			ValidateSpace(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void Validate_base(ValidationContext ctx, string path = null) {
		}

		public void ValidateLang(ValidationContext ctx, string path = null) {
		}

		public void ValidateSpace(ValidationContext ctx, string path = null) {
			if (space != null) {
				string[] allowed = new string[] { "default", "preserve" };
				if (!allowed.Contains(space ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
			}
		}
	}

	/// <summary>
	/// Wraps the required choice between a NamedIndividual and an AnonymousIndividual. Its
	/// Deserialize reads no element of its own and hands the current node to the choice.
	/// </summary>
	[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:Individual", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class Individual_group : INativeSerializable, IValidatable, INotifyPropertyChanged {

		private __choiceType_0 ___choice_0;

		[Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:_choice_0")]
		public __choiceType_0 _choice_0 {
			get { return ___choice_0; }
			set {
				// Compares references, so assigning a different but equal choice object still
				// raises PropertyChanged.
				if (!ReferenceEquals(value, ___choice_0)) {
					___choice_0 = value;
					NotifyPropertyChanged("_choice_0");
				}
			}
		}

		/// <summary>
		/// Deep-copies the choice into a fresh object. When the source choice is null, dest keeps
		/// the choice it already had.
		/// </summary>
		public Individual_group CopyTo(Individual_group dest) {
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(new __choiceType_0());
			return dest;
		}

		public override string ToString() {
			// A null choice, or one whose ToString returns null, concatenates to "". The filter
			// then drops it, so the result is an empty string rather than null.
			string[] values = new string[] { "" + _choice_0 };
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		public Individual_group() {
			// Starts with an empty choice, so _choice_0 is non-null until null is assigned. An
			// empty choice still fails validation with NonEmptyChoiceRequired.
			_choice_0 = new __choiceType_0();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			throw new Exception();
		}

		/// <summary>
		/// Does not check or consume a wrapping element. If the current node is a NamedIndividual
		/// or AnonymousIndividual element in the OWL namespace, the choice reads it. Otherwise the
		/// group comes back with its default empty choice and the reader is not moved.
		/// </summary>
		public static Individual_group Deserialize(XmlReaderEx xr) {
			Individual_group result = new Individual_group();
			xr.MoveToElement();
			xr.ObjectParsingStart(result);
			if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) result._choice_0 = __choiceType_0.Deserialize(xr);
			xr.ObjectParsingEnd(result);
			return result;
		}

		/// <summary>
		/// Ignores localName and ns; the answer depends only on whether the current node starts one
		/// of the two choice branches.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_choice_0(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Passes index 0, so the choice adds the suffix "[1]" to its branch path. A null choice is
		/// reported as Required.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			if (_choice_0 != null) {
				_choice_0.Validate(ctx, path, true, false, 0);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required", null, null, null));
		}

		/// <summary>
		/// Both branch properties can be set at the same time. Deserialize fills at most one of
		/// them, while ToString and Validate look at NamedIndividual first and ignore
		/// AnonymousIndividual when NamedIndividual is set.
		/// </summary>
		[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged {

			private NamedIndividual __NamedIndividual;
			private AnonymousIndividual __AnonymousIndividual;

			[Field(Label = "owl:NamedIndividual", Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:_choice_0:NamedIndividual")]
			public NamedIndividual NamedIndividual {
				get { return __NamedIndividual; }
				set {
					if (!ReferenceEquals(value, __NamedIndividual)) {
						__NamedIndividual = value;
						NotifyPropertyChanged("NamedIndividual");
					}
				}
			}

			[Field(Label = "owl:AnonymousIndividual", Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:Individual:_choice_0:AnonymousIndividual")]
			public AnonymousIndividual AnonymousIndividual {
				get { return __AnonymousIndividual; }
				set {
					if (!ReferenceEquals(value, __AnonymousIndividual)) {
						__AnonymousIndividual = value;
						NotifyPropertyChanged("AnonymousIndividual");
					}
				}
			}

			/// <summary>
			/// Copies each non-null branch into a new instance. A branch that is null in the source
			/// leaves dest's value unchanged.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest) {
				if (this.NamedIndividual != null) dest.NamedIndividual = this.NamedIndividual.CopyTo(new NamedIndividual());
				if (this.AnonymousIndividual != null) dest.AnonymousIndividual = this.AnonymousIndividual.CopyTo(new AnonymousIndividual());
				return dest;
			}

			/// <summary>
			/// Returns null when neither branch is set.
			/// </summary>
			public override string ToString() {
				if (this.NamedIndividual != null) return this.NamedIndividual.ToString();
				if (this.AnonymousIndividual != null) return this.AnonymousIndividual.ToString();
				return null;
			}

			public event PropertyChangedEventHandler PropertyChanged;

			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
				PropertyChangedEventHandler handler = PropertyChanged;
				if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Passes both branches to WriteSerializableElement, NamedIndividual first, each under
			/// its own element name in the OWL namespace.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteSerializableElement(xw, this.NamedIndividual, "NamedIndividual", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.AnonymousIndividual, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#");
			}

			public virtual void SerializeAsElement(XmlWriter xw) {
				throw new Exception();
			}

			/// <summary>
			/// The first matching branch wins and returns early, after its ObjectParsingEnd.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				__choiceType_0 result = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(result);
				if (Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.CanDeserialize(xr, "NamedIndividual", "http://www.w3.org/2002/07/owl#")) result.NamedIndividual = Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.Deserialize(xr);
				if (result.NamedIndividual != null) { xr.ObjectParsingEnd(result); return result; }
				if (Owl2.http___www_w3_org_2002_07_owl_.AnonymousIndividual.CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#")) result.AnonymousIndividual = Owl2.http___www_w3_org_2002_07_owl_.AnonymousIndividual.Deserialize(xr);
				if (result.AnonymousIndividual != null) { xr.ObjectParsingEnd(result); return result; }
				// When neither branch matches, nothing is consumed and an empty choice comes back,
				// which Validate then reports as NonEmptyChoiceRequired.
				xr.ObjectParsingEnd(result);
				return result;
			}

			/// <summary>
			/// Like the group's CanDeserialize, this ignores its localName and ns arguments.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return Owl2.http___www_w3_org_2002_07_owl_.NamedIndividual.CanDeserialize(xr, "NamedIndividual", "http://www.w3.org/2002/07/owl#") || Owl2.http___www_w3_org_2002_07_owl_.AnonymousIndividual.CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#");
			}

			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				string prefix = path == null ? "" : path + "/";
				// A null index drops the suffix. Because of checked, an index of int.MaxValue
				// throws OverflowException instead of wrapping.
				string suffix = index.HasValue ? "[" + checked(index.Value + 1) + "]" : "";
				// Only one branch is validated. If both are set, AnonymousIndividual is skipped;
				// if neither is set, one NonEmptyChoiceRequired violation is added at the
				// unchanged path.
				if (this.NamedIndividual != null) {
					this.NamedIndividual.Validate(ctx, prefix + "Q{http://www.w3.org/2002/07/owl#}NamedIndividual" + suffix, false, false, 0);
				} else if (this.AnonymousIndividual != null) {
					this.AnonymousIndividual.Validate(ctx, prefix + "Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual" + suffix, false, false, 0);
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// Validates one branch without an index suffix and does nothing when that branch is
			/// null. Validate above does not call it.
			/// </summary>
			public void ValidateNamedIndividual(ValidationContext ctx, string path = null) {
				if (this.NamedIndividual != null) {
					this.NamedIndividual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}NamedIndividual", false, false, 0);
				}
			}

			public void ValidateAnonymousIndividual(ValidationContext ctx, string path = null) {
				if (this.AnonymousIndividual != null) {
					this.AnonymousIndividual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual", false, false, 0);
				}
			}

			[SuppressMessage("ReSharper", "RedundantEmptyObjectOrCollectionInitializer")]
			public __choiceType_0() {
			}
		}
	}

	/// <summary>
	/// Adds the IRI and abbreviatedIRI attributes to Individual, along with entry points that parse
	/// a whole document from a stream, a string or a file.
	/// </summary>
	[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:NamedIndividualType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class NamedIndividualType : Individual, INativeSerializable, IValidatable, INotifyPropertyChanged {

		private string __IRI;
		private string __abbreviatedIRI;

		[Field(Label = "IRI", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:NamedIndividualType:IRI")]
		public string IRI {
			get { return __IRI; }
			set {
				if (value != __IRI) {
					__IRI = value;
					NotifyPropertyChanged("IRI");
				}
			}
		}

		[Field(Label = "abbreviatedIRI", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:NamedIndividualType:abbreviatedIRI")]
		public string abbreviatedIRI {
			get { return __abbreviatedIRI; }
			set {
				if (value != __abbreviatedIRI) {
					__abbreviatedIRI = value;
					NotifyPropertyChanged("abbreviatedIRI");
				}
			}
		}

		/// <summary>
		/// Repeats the inherited field copies instead of calling Individual.CopyTo, so any field
		/// added to Individual must be copied here as well.
		/// </summary>
		public NamedIndividualType CopyTo(NamedIndividualType dest) {
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = abbreviatedIRI;
			return dest;
		}

		public override string ToString() {
			string[] values = new string[] { @base ?? "", lang ?? "", space ?? "", this.IRI ?? "", abbreviatedIRI ?? "" };
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		[SuppressMessage("ReSharper", "RedundantEmptyObjectOrCollectionInitializer")]
		public NamedIndividualType() {
		}

		/// <summary>
		/// Writes IRI and abbreviatedIRI before the inherited attributes, which sets their order in
		/// the output.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.IRI, "IRI", "");
			XmlUtil.WriteAttribute(xw, abbreviatedIRI, "abbreviatedIRI", "");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			throw new Exception();
		}

		/// <summary>
		/// Hides Individual.Deserialize and follows the same steps with a larger allowed set. The
		/// element name itself is not checked, so any root name is accepted.
		/// </summary>
		public static new NamedIndividualType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				HashSet<string> allowed = new HashSet<string>() { ":base", ":lang", ":space", ":IRI", ":abbreviatedIRI" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			NamedIndividualType d = new NamedIndividualType();
			if (xr.MoveToAttribute("base", "")) d.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) d.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) d.space = xr.ReadContentAsString();
			if (xr.MoveToAttribute("IRI", "")) d.IRI = xr.ReadContentAsString();
			if (xr.MoveToAttribute("abbreviatedIRI", "")) d.abbreviatedIRI = xr.ReadContentAsString();
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				xr.Read();
				xr.ObjectParsingStart(d);
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			} else xr.ObjectParsingStart(d);
			xr.ObjectParsingEnd(d);
			xr.Read();
			return d;
		}

		public static NamedIndividualType Deserialize(Stream sr) {
			// With a null XmlResolver and DtdProcessing.Ignore, no external resources are resolved
			// and the DTD is skipped. MoveToContent skips the prolog to the root element, and
			// reader errors are rewrapped by ParsingException.ReThrow.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
				xr.MoveToContent();
				NamedIndividualType result = null;
				try {
					result = Deserialize(xr);
				} catch (Exception ex) {
					throw ParsingException.ReThrow(ex, xr);
				}
				// The final Read inside Deserialize moves past the root element. Any further
				// content leaves EOF false and is rejected here.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static NamedIndividualType Deserialize(string s) {
			// Encodes the string as UTF-8 bytes and parses it through the stream overload.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static NamedIndividualType DeserializeFromFile(string path) {
			using (FileStream fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory, rewound to
		/// position 0 and then parsed synchronously.
		/// </summary>
		public static async Task<NamedIndividualType> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream()) {
				using (FileStream fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
					ms.Position = 0L;
					return Deserialize(ms);
				}
			}
		}

		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Runs the inherited attribute checks first with calledFromDerived true, so the hooks fire
		/// only once, here. Those checks see the original path, while the IRI checks and
		/// ctx.Validate see the extended path.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}NamedIndividual";
			ValidateIRI(ctx, path);
			ValidateAbbreviatedIRI(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateIRI(ValidationContext ctx, string path = null) {
		}

		public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null) {
		}
	}
}
