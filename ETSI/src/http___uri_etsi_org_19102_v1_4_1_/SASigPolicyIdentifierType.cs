/*
 * Represents a signature-policy-identifier attribute from the ETSI validation report schema,
 * holding a required SigPolicyId string. Deserialize reads the inherited Signed attribute and the
 * AttributeObject list, then SigPolicyId. Serialize writes the base content first and SigPolicyId
 * after it, in the same order. Validate reports a Required violation when SigPolicyId is null.
 * ToNode builds a Node tree through a shared INodeMap, so an object reached twice is mapped only
 * once.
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
	[FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASigPolicyIdentifierType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class SASigPolicyIdentifierType: AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field, null until a value is set; Validate reports that null state as missing.
		/// </summary>
		protected string _SigPolicyId;

		public SASigPolicyIdentifierType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults, for callers that fill every member themselves right
		/// after construction.
		/// </summary>
		public SASigPolicyIdentifierType(bool initDefaults)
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
			XmlUtil.WriteElement(xw, SigPolicyId, "SigPolicyId", "http://uri.etsi.org/19102/v1.4.1#");
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SASigPolicyIdentifierType", "http://uri.etsi.org/19102/v1.4.1#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static SASigPolicyIdentifierType Deserialize(XmlReaderEx xr)
		{
			var o = new SASigPolicyIdentifierType();
			// Signed is read only when present in the empty namespace; a conversion failure goes
			// through xr.Try along with the schema file location.
			if (xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
			// Returns from the attribute to the element, so that IsEmptyElement and Depth refer to
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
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
				// Read only when it is the very next element and not marked nil; otherwise
				// SigPolicyId stays null and Validate flags it.
				if (xr.IsElement("SigPolicyId", "http://uri.etsi.org/19102/v1.4.1#") && (!xr.SkipNill()))
				{
					xr.Try(() => o.SigPolicyId = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 439);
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
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Passes calledFromDerived as true, so the context hooks run once, at this level,
			// around all checks.
			base.Validate(ctx, path, anonymous, true, 0);
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			ValidateSigPolicyId(ctx, path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateSigPolicyId(ValidationContext ctx, string path = null)
		{
			if (SigPolicyId == null) {
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}SigPolicyId", "Required", null, null, null){XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 439 });
			}
			else {
			}
			
		}

		[FieldAttribute(Label = "SigPolicyId", Optional = false, Required = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASigPolicyIdentifierType:SigPolicyId", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string SigPolicyId
		{
			get => _SigPolicyId;
			set
			{
				// Strings compare by value, so assigning an equal value raises no change
				// notification.
				if (value == _SigPolicyId) return;
				_SigPolicyId = value;
				NotifyPropertyChanged();
			}
		}

		/// <summary>
		/// Back-reference slot for the containing object; Serialize and Deserialize never touch it.
		/// </summary>
		object __parent;
		[FieldAttribute(Optional = false, Required = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASigPolicyIdentifierType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get => __parent;
			set => __parent = value;
		}
		public override string ToString()
		{
			// Joins only the attribute objects and the Signed flag, leaving out empty parts; with
			// Signed true and no attribute objects, the result is "Signed".
			return new [] {
					AttributeObject == null ? "" : AttributeObject.Select(o => "" + o).Join(", "),
					(Signed.GetValueOrDefault() && Signed != null) ? "Signed" : "",
			}.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{ Name = "SASigPolicyIdentifierType" };
			// If this object is already mapped in the context, its existing children are copied
			// instead of rebuilt, so shared or cyclic references do not recurse endlessly.
			if (ctx.TryGetNode(this, out var node)) { _n.AddChildrenFromTypeNode(node); return _n; }
			else
			{
				// Registered before the children are mapped, so any recursion that reaches this
				// object again takes the branch above.
				ctx.AddNode(this, _n);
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
				// Always added, with Value "" when SigPolicyId is null, because MinOccurs is 1.
				_n.Add(new Node { Name = "SigPolicyId", Label = "SigPolicyId", Value = SigPolicyId ?? "", ValueObj = SigPolicyId, MinOccurs = 1, MaxOccurs = 1, });
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
