/*
 * Wraps one required string element, zdrav_prost, so it can be written to and read back from XML,
 * checked against its schema rule, compared between two versions to produce update actions, and
 * shown as a labelled node tree. Deserialize reads the wrapper element and records any unexpected
 * attribute or child on the reader instead of throwing. It then leaves the reader past the
 * wrapper. The property setter raises PropertyChanged only on a real change, and
 * ProcessDocumentAction assigns through that setter, so applied actions also notify. Validate
 * reports a Required violation when the string is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	#region SCHEMA

	#endregion SCHEMA

	#region TYPES



	#endregion TYPES

	#region GROUPS



	#endregion GROUPS

	#region ATTRIBUTE GROUPS



	#endregion ATTRIBUTE GROUPS

	#region ELEMENTS

	#region Zdrav_prostWrapper
	// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd:339
	[DataContract(Name = "Zdrav_prostWrapper", Namespace = "")]
	[FieldAttribute(NodeUri = "Zdrav_prostWrapper")]
	public class Zdrav_prostWrapper: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Zdrav_prostWrapper>, IVersioned, IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		#region Properties

		/// <summary>
		/// The parameterless constructor always runs InitDefaults; GetActions uses the false
		/// overload to get a bare baseline object.
		/// </summary>
		public Zdrav_prostWrapper() => InitDefaults();
		public Zdrav_prostWrapper(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults()
		{

		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and traced, so a failing subscriber cannot stop the
		/// NotifyListener call that follows, which runs even when no handler is attached.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception err) { System.Diagnostics.Trace.WriteLine(err.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion Properties

		#region Serialize/Deserialize

		public virtual void Serialize(XmlWriter xw)
		{
			// Writes only the child element; SerializeAsElement or a parent supplies the enclosing
			// tag.
			XmlUtil.WriteElement(xw, zdrav_prost, "zdrav_prost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("Zdrav_prostWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static Zdrav_prostWrapper Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is inspected: namespace declarations and xsi attributes
			// such as xsi:nil are allowed, and anything else is recorded while parsing continues.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}

			Zdrav_prostWrapper o = new Zdrav_prostWrapper();

			// Returns from the attribute to the element so IsEmptyElement and Depth describe the
			// wrapper itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The wrapper's start and end tags share this depth, so the recovery loop below
				// stops on the wrapper's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// A missing or nil child leaves zdrav_prost null, which Validate later reports as
				// Required.
				if (xr.IsElement("zdrav_prost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.zdrav_prost = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 340);
				// After a normal read the reader is on the wrapper's end tag; anything else is an
				// extra or misplaced node, which is recorded and skipped up to that end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Consumes the end tag, or the empty element itself, so the caller resumes at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Lets a parent test the current node before calling Deserialize; namespace, local name
		/// and node type must all match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#endregion Serialize/Deserialize

		#region Validators

		#region Validate

		/// <summary>
		/// With calledFromDerived true the context hooks before and after are skipped, so a derived
		/// type runs them once around its own checks; path prefixes the violation path.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateZdrav_prost(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateZdrav_prost(ValidationContext ctx, string path = null)
		{
			// Only null is a violation; an empty string passes.
			if (zdrav_prost == null)
				ctx.AddViolation(new SchemaViolation($"{path}/Q{{urn:cz-mzcr:ns:dasta:ds4:ds_ip}}zdrav_prost", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 340 });
		}

		#endregion Validate
		#endregion Validators

		#region Properties
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		/// <summary>
		/// Created on first get, so the getter never returns null and unused access control
		/// allocates nothing.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }

		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path becomes empty and matches no case, and unknown paths are ignored.
			switch (action.Path ?? "")
			{
				case "zdrav_prost": this.zdrav_prost = action.Value._choice_0.StringValue; break;
			}
		}

		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) => this.GetActions(ctx, (Zdrav_prostWrapper)newVersion);
		/// <summary>
		/// Diffs this object (old) against newVersion. With a null newVersion this object counts as
		/// new: a create action is added, then an empty wrapper is diffed against this one, so
		/// zdrav_prost "X" yields a create action followed by an update from null to "X".
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Zdrav_prostWrapper newVersion)
		{
			var a = new List<https___ezprava_net_xsd.DocumentAction>();
			var o = this;
			if (newVersion == null)
			{
				o = new Zdrav_prostWrapper(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(a, this);
				a.AddRange(o.GetActions(ctx, newVersion));
				return a;
			}
			// String inequality compares content, so null versus empty also counts as a change.
			if (o.zdrav_prost != newVersion.zdrav_prost)
				UtilIVersioned.AddUpdate(a, "zdrav_prost", o.zdrav_prost, newVersion.zdrav_prost);
			return a;
		}

		protected string _zdrav_prost;
		[DataMember(Name = "zdrav_prost")]
		[XmlElement(ElementName = "zdrav_prost")]
		[FieldAttribute(Label = "zdravotnický prostředek", Description = "pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým bylo manipulováno.", Required = true, Optional = false, NodeUri = "Zdrav_prostWrapper:zdrav_prost", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string zdrav_prost
		{
			get { return _zdrav_prost; }
			set
			{
				// Assigning the current value again raises no event.
				if (value != _zdrav_prost)
				{
					_zdrav_prost = value;
					NotifyPropertyChanged(nameof(zdrav_prost));
				}
			}
		}

		#endregion Properties

		#region Obj-Rel

		#region Parent
		object _Parent;
		/// <summary>
		/// Parent object is source of onetomany relation (inverse part of the relation).
		/// You have to defined inverse part of the relation on Child side.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "Zdrav_prostWrapper:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlIgnore()]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped()]
		public object __Parent { get => _Parent; set => _Parent = value; }
		#endregion Parent

		#endregion Obj-Rel

		#region Cust

		#region Methods
		/// <summary>
		/// Empty or null values are filtered out, so the result is zdrav_prost or an empty string.
		/// </summary>
		public override string ToString() => new[] { zdrav_prost ?? "" }.Where(x => "" != x).Join(", ");
		/// <summary>
		/// ctx remembers nodes already built per object; a repeat visit copies the earlier node's
		/// children into _n and returns, so shared or cyclic references are not expanded again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node { Name = "Zdrav_prostWrapper" };
			obvaRel.Xsd.Node ctxN;
			if (ctx.TryGetNode(this, out ctxN))
			{
				_n.AddChildrenFromTypeNode(ctxN);
				return _n;
			}
			// Registered before children are added so references back to this object during the
			// walk find it.
			ctx.AddNode(this, _n);
			// Always added, even for a null value: Value falls back to an empty string while
			// ValueObj keeps the null.
			_n.Add(new Node()
			{
				Name = "zdrav_prost",
				Label = "zdravotnický prostředek",
				DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm",
				Description = "pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým bylo manipulováno.",
				Value = zdrav_prost ?? "",
				ValueObj = zdrav_prost,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
			_n.ValueObj = this;
			return _n;
		}
		#endregion Methods

		#endregion Cust
	}
	#endregion Zdrav_prostWrapper

	#endregion ELEMENTS
}
