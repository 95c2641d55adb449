/*
 * Represents a data-object-format attribute from the ETSI validation report schema, with two
 * optional text fields, ContentType and MimeType. Deserialize reads the inherited Signed attribute
 * and the AttributeObject list, then ContentType and MimeType in that order. Serialize writes the
 * base content first, then both fields in the same order. Validate adds no violation of its own
 * for either field. ToNode builds a Node tree through a shared INodeMap and leaves out any field
 * that is null.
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
	[FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SADataObjectFormatType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class SADataObjectFormatType: AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the two optional strings; null means the element was absent or marked
		/// nil.
		/// </summary>
		protected string _ContentType, _MimeType;

		public SADataObjectFormatType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults, for callers that fill every member themselves right
		/// after construction.
		/// </summary>
		public SADataObjectFormatType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		public override void Serialize(XmlWriter xw)
		{
			// Base content goes first so the child order matches what Deserialize reads.
			base.Serialize(xw);
			XmlUtil.WriteElement(xw, ContentType, "ContentType", "http://uri.etsi.org/19102/v1.4.1#");
			XmlUtil.WriteElement(xw, MimeType, "MimeType", "http://uri.etsi.org/19102/v1.4.1#");
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the Serialize output in an element named after the type; Serialize alone suits
			// callers that open their own element.
			xw.WriteStartElement("SADataObjectFormatType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static SADataObjectFormatType Deserialize(XmlReaderEx xr)
		{
			var o = new SADataObjectFormatType();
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
				// does not match; the list is assigned even when empty.
				var a0 = new BindingList<VOReferenceType>();
				while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#"))
				{
					a0.Add(VOReferenceType.Deserialize(xr));
				}
				o.AttributeObject = a0;
				// Each field is read only if it is the very next element. If MimeType comes before
				// ContentType, this test fails, MimeType is read next, and the later ContentType
				// is discarded by the skip loop.
				if (xr.IsElement("ContentType", "http://uri.etsi.org/19102/v1.4.1#") && (!xr.SkipNill()))
				{
					xr.Try(() => o.ContentType = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 414);
				}
				if (xr.IsElement("MimeType", "http://uri.etsi.org/19102/v1.4.1#") && (!xr.SkipNill()))
				{
					xr.Try(() => o.MimeType = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 415);
				}
				// Skips any remaining children until the reader is back at depth d0, the end tag.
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
			// True only on a start element whose local name and namespace both match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Passes calledFromDerived as true, so the context hooks run once, at this level,
			// around all checks.
			base.Validate(ctx, path, anonymous, true, 0);
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// Both fields are optional, so these two calls add no violation whatever value the
			// fields hold.
			ValidateContentType(ctx, path);
			ValidateMimeType(ctx, path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateContentType(ValidationContext ctx, string path = null)
		{
			if (ContentType != null) {
			}
		}
		public void ValidateMimeType(ValidationContext ctx, string path = null)
		{
			if (MimeType != null) {
			}
			
		}

		[FieldAttribute(Label = "ContentType", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SADataObjectFormatType:ContentType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string ContentType
		{
			get => _ContentType;
			set
			{
				// Strings compare by value, so assigning an equal value raises no change
				// notification.
				if (value == _ContentType) return;
				_ContentType = value;
				NotifyPropertyChanged();
			}
		}

		[FieldAttribute(Label = "MimeType", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SADataObjectFormatType:MimeType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string MimeType
		{
			get => _MimeType;
			set
			{
				if (value == _MimeType) return;
				_MimeType = value;
				NotifyPropertyChanged();
			}
		}

		/// <summary>
		/// Back-reference slot for the containing object; Serialize and Deserialize never touch it.
		/// </summary>
		object __parent;
		[FieldAttribute(Optional = false, Required = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SADataObjectFormatType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get => __parent;
			set => __parent = value;
		}
		public override string ToString()
		{
			// Empty parts are dropped before joining. With ContentType "a", MimeType "b" and
			// Signed false, the result is "a, b".
			return new [] {
					AttributeObject == null ? "" : AttributeObject.Select(o => "" + o).Join(", "),
					(Signed.GetValueOrDefault() && Signed != null) ? "Signed" : "",
					ContentType ?? "",
					MimeType ?? "",
			}.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{ Name = "SADataObjectFormatType" };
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
				// Unlike the Signed node, these nodes are added only when the value is non-null,
				// so an absent field leaves no node in the tree.
				if (ContentType != null) _n.Add(new Node { Name = "ContentType", Label = "ContentType", Value = ContentType ?? "", ValueObj = ContentType, MinOccurs = 0, MaxOccurs = 1, });
				if (MimeType != null) _n.Add(new Node { Name = "MimeType", Label = "MimeType", Value = MimeType ?? "", ValueObj = MimeType, MinOccurs = 0, MaxOccurs = 1, });
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
