/*
 * Represents a commitment-type indication attribute from the ETSI validation report schema and
 * moves it between XML, validation results and a display tree. Deserialize reads the inherited
 * Signed attribute and the AttributeObject list, then the CommitmentTypeIdentifier child.
 * Serialize writes the base content first and the identifier after it, in the same order. Validate
 * runs the base checks and reports a Required violation when the identifier is null. ToNode builds
 * a Node tree through a shared INodeMap, so an object reached twice is mapped only once.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
	/// <summary>
	/// Defined in C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd
	/// </summary>
	[FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACommitmentTypeIndicationType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class SACommitmentTypeIndicationType: AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field, null until a value is set; Validate reports that null state as a missing
		/// required value.
		/// </summary>
		protected string _CommitmentTypeIdentifier;

		public SACommitmentTypeIndicationType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults, for callers that fill every member themselves right
		/// after construction.
		/// </summary>
		public SACommitmentTypeIndicationType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		public override void Serialize(XmlWriter xw)
		{
			// Base content goes first so the child order matches what Deserialize reads:
			// AttributeObject entries, then the identifier.
			base.Serialize(xw);
			XmlUtil.WriteElement(xw, CommitmentTypeIdentifier, "CommitmentTypeIdentifier", "http://uri.etsi.org/19102/v1.4.1#");
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SACommitmentTypeIndicationType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static SACommitmentTypeIndicationType Deserialize(XmlReaderEx xr)
		{
			var o = new SACommitmentTypeIndicationType();
			// Signed is read only when present in the empty namespace; a conversion failure goes
			// through xr.Try along with the schema file location.
			if (xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
			// Returns from the attribute to the element, so that IsEmptyElement and Depth refer to
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth, used below to recognise its end tag.
				var d0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Collects consecutive AttributeObject children and stops at the first node that
				// does not match; for a non-empty element the list is always assigned, even when
				// it is empty.
				var a0 = new BindingList<VOReferenceType>();
				while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#"))
				{
					a0.Add(VOReferenceType.Deserialize(xr));
				}
				o.AttributeObject = a0;
				// Read only when it is the very next element and not marked nil; otherwise the
				// identifier stays null and Validate flags it.
				if (xr.IsElement("CommitmentTypeIdentifier", "http://uri.etsi.org/19102/v1.4.1#") && (!xr.SkipNill()))
				{
					xr.Try(() => o.CommitmentTypeIdentifier = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 427);
				}
				// Skips any remaining or unknown children until the reader is back at depth d0,
				// the end tag; an unexpected child after the identifier is discarded.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d0) { }
			}
			else { xr.ObjectParsingStart(o); }
			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
		{
			// True only on a start element whose local name and namespace both match; containers
			// loop on it for repeated children, as this class does for AttributeObject.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Passes calledFromDerived as true, so the context hooks run once, at this level,
			// around all checks.
			base.Validate(ctx, path, anonymous, true, 0);
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateCommitmentTypeIdentifier(ctx, path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateCommitmentTypeIdentifier(ValidationContext ctx, string path = null)
		{
			if (CommitmentTypeIdentifier == null) {
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}CommitmentTypeIdentifier", "Required", null, null, null){XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 427 });
			}
			else {
			}
			
		}

		[FieldAttribute(Label = "CommitmentTypeIdentifier", Optional = false, Required = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACommitmentTypeIndicationType:CommitmentTypeIdentifier", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string CommitmentTypeIdentifier
		{
			get => _CommitmentTypeIdentifier;
			set
			{
				// Strings compare by value, so assigning an equal value raises no change
				// notification.
				if (value == _CommitmentTypeIdentifier) return;
				_CommitmentTypeIdentifier = value;
				NotifyPropertyChanged();
			}
		}

		/// <summary>
		/// Back-reference slot for the containing object; Serialize and Deserialize never touch it.
		/// </summary>
		object __parent;
		[FieldAttribute(Optional = false, Required = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACommitmentTypeIndicationType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get => __parent;
			set => __parent = value;
		}
		public override string ToString()
		{
			// Empty parts are dropped before joining. With Signed true, no attribute objects and
			// identifier "x", the result is "Signed, x".
			return new [] {
					AttributeObject == null ? "" : AttributeObject.Select(o => "" + o).Join(", "),
					(Signed.GetValueOrDefault() && Signed != null) ? "Signed" : "",
					CommitmentTypeIdentifier ?? "",
			}.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{ Name = "SACommitmentTypeIndicationType" };
			// If this object is already mapped in the context, its existing children are copied
			// instead of rebuilt, so shared or cyclic references do not recurse endlessly.
			if (ctx.TryGetNode(this, out var node)) { _n.AddChildrenFromTypeNode(node); return _n; }
			else
			{
				// Registered before the children are mapped, so any recursion that reaches this
				// object again takes the branch above.
				ctx.AddNode(this, _n);
				// A Signed value of null or false both give "Ne".
				_n.Add(new Node { Name = "Signed", Label = "Signed", Value = (Signed.GetValueOrDefault() && Signed != null) ? "Ano" : "Ne" ?? "", ValueObj = (Signed.GetValueOrDefault() && Signed != null) ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1, });
				if (AttributeObject != null)
				{
					// Entries that are not ITree are skipped, and idx counts only the entries that
					// are mapped.
					var idx = 0; foreach (var o in AttributeObject.OfType<ITree>()) {
						_n.Add(o.ToNode(new Node { Name = "AttributeObject", Label = "AttributeObject", ValueObj = o, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue, }, ctx));
						idx++;
					}
				}
				// Always added, with Value "" when the identifier is null, because MinOccurs is 1.
				_n.Add(new Node { Name = "CommitmentTypeIdentifier", Label = "CommitmentTypeIdentifier", Value = CommitmentTypeIdentifier ?? "", ValueObj = CommitmentTypeIdentifier, MinOccurs = 1, MaxOccurs = 1, });
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
