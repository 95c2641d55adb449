/*
 * NahradyWrapper wraps the single required string nahrady and gives it XML reading and writing,
 * schema-style length checks, versioned diffing and a node tree view. Deserialize expects at most
 * one nahrady child in the ds_ip namespace, records unexpected attributes or nodes on the reader,
 * and leaves it after the wrapper's end. GetActions produces create and update actions that
 * ProcessDocumentAction can later apply by path. Setting the property raises change notifications
 * to both event subscribers and the tree listener.
 */
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Xml.Schema;
	using System.Runtime.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;

	[DataContract(Name = "NahradyWrapper", Namespace = "")]
	[obvaRel.Util.FieldAttribute(NodeUri="NahradyWrapper")]
	public class NahradyWrapper : INativeSerializable, IValidatable, IVersioned<NahradyWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		public NahradyWrapper()
		{
			InitDefaults();
		}

		public NahradyWrapper(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}


		#region INotifyPropertyChanged

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged = null;

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try {
				// The try block keeps a faulty subscriber from stopping the setter. Its exception
				// is traced, and the tree listener is still called.
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
		#region Serialization
		public virtual void Serialize(XmlWriter xw)
		{
			// Only the nahrady child is written here, and the wrapper element comes from
			// SerializeAsElement.
			XmlUtil.WriteElement(xw, this.nahrady, "nahrady", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("NahradyWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static NahradyWrapper Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute()) {
				// An attribute outside the xmlns and xsi namespaces is recorded as unexpected
				// instead of stopping the parse.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}

			NahradyWrapper o = new NahradyWrapper();

			// This returns from the attribute to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int nodeDepth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();
				// A nil-marked or absent child leaves nahrady null, which Validate later reports
				// as Required.
				if (xr.IsElement("nahrady", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.nahrady = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2011);
	

				// parse error corection: read until end of element
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr));
					// This skips every node until the reader is back at the wrapper's depth, which
					// is its end tag.
					while (xr.Read() && xr.Depth != nodeDepth) {}
				}
			}
			else
				xr.ObjectParsingStart(o);

			// This consumes the end tag, or the empty element, in both branches.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}

		// BEGIN Deserialization fastcheck
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		// END Deserialization fastcheck

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The hooks run only for a top-level call, so a subclass that reuses this check does
			// not trigger them twice.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			ValidateNahrady(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateNahrady(ValidationContext ctx, string path = null)
		{

			// A null value is reported as Required. Otherwise a length of 0 is below MinLength,
			// and a length over 255 is above MaxLength, such as 300.
			if (nahrady != null) {
				if (nahrady.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nahrady", "MinLength", "1", nahrady.Length, nahrady) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2011 });
				if (nahrady.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nahrady", "MaxLength", "255", nahrady.Length, nahrady) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2011 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nahrady", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2011 });
		}


		#endregion
		#region Block

		[NotMapped, XmlIgnore]
		public BlockType Block { get; set; }

		[XmlIgnore, NotMapped]
		public AccessControl AccessControl {
			get {
				// AccessControl is created lazily, once per instance.
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		private AccessControl _AccessControl = null;

		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		private AccessControl _AccessControlPrev = null;

	
		#endregion
		#region Executing actions

		public void ProcessDocumentAction(DocumentActionType action)
		{
			string aPath = action.Path ?? "";

			// The characters are matched against "nahrady". Only that exact path with length 7 is
			// applied.
			if (aPath.Length == 7 && aPath[0] == 'n' && aPath[1] == 'a' && aPath[2] == 'h' && aPath[3] == 'r' && aPath[4] == 'a' && aPath[5] == 'd' && aPath[6] == 'y') {
				nahrady = action.Value._choice_0.StringValue;
			}
		}

		#endregion
		#region Versioning

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// This non-generic overload casts the object and then follows the typed path below.
			return GetActions(ctx, (NahradyWrapper)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, NahradyWrapper newVersion)
		{
			var r = new List<DocumentAction>();
			var oldVer = this;

			// If no new version is given, it means the object and all its children are new
			if (newVersion == null)
			{
				// A brand-new object is diffed against an empty instance, so its set field becomes
				// an update after the create action.
				oldVer = new NahradyWrapper(false);
				newVersion = this;

				r.AddCreateAction(this);
				r.AddRange(oldVer.GetActions(ctx, newVersion));
				// Important! When block is created, the rest of actions (children actions) must return actions, not block operations
				return r;
			}

			// An update is added only when the two values differ, recording the old and new
			// values.
			if (oldVer.nahrady != newVersion.nahrady) r.AddUpdate("nahrady", oldVer.nahrady, newVersion.nahrady);

			return r;
		}

		#endregion

		[obvaRel.Util.FieldAttribute(Label = "náhrady", MinLength = 1, MaxLength = 255, Description = "pokyny: pokyny k vyplnění dle ÚZIS", Required = true, Optional = false, NodeUri = "NahradyWrapper:nahrady", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "nahrady")]
		[System.ComponentModel.DataAnnotations.MaxLength(255)]
		[DataMember(Name = "nahrady")]
		public string nahrady { 
			get
			{
				return this._nahrady;
			}
			set
			{
				// The event fires only when the stored value actually changes.
				if (value != this._nahrady)
				{
					this._nahrady = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _nahrady;

        [NotMapped]
        [XmlIgnore]
	    [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "NahradyWrapper:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }


		public override string ToString()
		{
			// Empty text is filtered out, so an unset field prints as an empty string.
			return string.Join(", ", new[] { nahrady ?? "" }.Where(o => o != ""));
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node() { Name = "NahradyWrapper" };

			// A node that is already mapped is reused through its children, which avoids
			// rebuilding shared or cyclic objects.
			if (ctx.TryGetNode(this, out Node typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);

			// A null value is shown as an empty Value, while ValueObj keeps the null.
			_n.Add(new Node() { Name = "nahrady", Label = "náhrady", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVD.htm", Description = "pokyny: pokyny k vyplnění dle ÚZIS", Value = nahrady ?? "", ValueObj = nahrady, MinOccurs = 1, MaxOccurs = 1 });

			_n.ValueObj = this;

			return _n;
		}
	}
}
