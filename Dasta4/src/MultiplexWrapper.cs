/*
 * MultiplexWrapper holds one required text field, multiplex, and moves it between XML, validation,
 * change actions and a display tree. Deserialize reads a single child element and recovers from
 * unexpected content, while Serialize writes it back under the ds_ip namespace. Validate checks
 * that the value is present and its length is between 1 and 255. GetActions compares two instances
 * into update actions, and ProcessDocumentAction applies such an action back to the field. Every
 * change made through the property setter raises PropertyChanged and also informs the tree
 * listener.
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

	[DataContract(Name = "MultiplexWrapper", Namespace = "")]
	[obvaRel.Util.FieldAttribute(NodeUri="MultiplexWrapper")]
	public class MultiplexWrapper : INativeSerializable, IValidatable, IVersioned<MultiplexWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		public MultiplexWrapper()
		{
			InitDefaults();
		}

		public MultiplexWrapper(bool initDefaults)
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
				// An exception thrown by a subscriber is only traced, so the tree listener below
				// is still notified and the setter that called this does not fail.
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
			// This writes only the child element, so a caller supplies the enclosing element, as
			// SerializeAsElement does.
			XmlUtil.WriteElement(xw, this.multiplex, "multiplex", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("MultiplexWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static MultiplexWrapper Deserialize(XmlReaderEx xr)
		{
			// Namespace declarations and xsi attributes are tolerated here. Any other attribute is
			// recorded on the reader and parsing continues.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}

			MultiplexWrapper o = new MultiplexWrapper();

			// The reader must be back on the element before IsEmptyElement and Depth are read,
			// because the attribute check may have moved it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's own depth marks where the recovery loop below stops, which is at
				// this element's end tag.
				int nodeDepth = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();
				// The child is read only if it is the expected element and is not marked nil. A
				// failed read is handed to Try with its schema location, so it is reported rather
				// than thrown here.
				if (xr.IsElement("multiplex", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.multiplex = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1395);
	

				// parse error corection: read until end of element
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Any leftover or unexpected node is reported, and the rest of the element is
					// skipped so the caller's position stays consistent.
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth != nodeDepth) {}
				}
			}
			else
				xr.ObjectParsingStart(o);

			// This advances past the end tag, or past the empty element, so the caller resumes at
			// the next sibling.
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
			// A derived class passes calledFromDerived as true so that the context hooks run once,
			// around the derived validation only.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			ValidateMultiplex(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateMultiplex(ValidationContext ctx, string path = null)
		{

			// A null value gives Required. For example, an empty string gives MinLength with
			// length 0, and a 256-character string gives MaxLength.
			if (multiplex != null) {
				if (multiplex.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}multiplex", "MinLength", "1", multiplex.Length, multiplex) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1395 });
				if (multiplex.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}multiplex", "MaxLength", "255", multiplex.Length, multiplex) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1395 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}multiplex", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1395 });
		}


		#endregion
		#region Block

		[NotMapped, XmlIgnore]
		public BlockType Block { get; set; }

		[XmlIgnore, NotMapped]
		public AccessControl AccessControl {
			get {
				// The instance is created on first access and reused afterwards, so this getter
				// never returns null.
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
			// A null path becomes empty, which matches nothing. Only the exact path "multiplex"
			// sets the field, and any other path is ignored.
			string aPath = action.Path ?? "";

			if (aPath.Length == 9 && aPath[0] == 'm' && aPath[1] == 'u' && aPath[2] == 'l' && aPath[3] == 't' && aPath[4] == 'i' && aPath[5] == 'p' && aPath[6] == 'l' && aPath[7] == 'e' && aPath[8] == 'x') {
				multiplex = action.Value._choice_0.StringValue;
			}
		}

		#endregion
		#region Versioning

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A null argument passes the cast and takes the creation branch. An argument of
			// another type throws InvalidCastException.
			return GetActions(ctx, (MultiplexWrapper)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, MultiplexWrapper newVersion)
		{
			var r = new List<DocumentAction>();
			var oldVer = this;

			// If no new version is given, it means the object and all its children are new
			if (newVersion == null)
			{
				// The blank comparison instance is made without defaults. For example, if this
				// holds "A", diffing blank against this adds one update from null to "A" after the
				// create action.
				oldVer = new MultiplexWrapper(false);
				newVersion = this;

				r.AddCreateAction(this);
				r.AddRange(oldVer.GetActions(ctx, newVersion));
				// Important! When block is created, the rest of actions (children actions) must return actions, not block operations
				return r;
			}

			// The string comparison is by value, so equal text produces no action.
			if (oldVer.multiplex != newVersion.multiplex) r.AddUpdate("multiplex", oldVer.multiplex, newVersion.multiplex);

			return r;
		}

		#endregion

		[obvaRel.Util.FieldAttribute(Label = "multiplex použitý k vyšetření", MinLength = 1, MaxLength = 255, Description = "", Required = true, Optional = false, NodeUri = "MultiplexWrapper:multiplex", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "multiplex")]
		[System.ComponentModel.DataAnnotations.MaxLength(255)]
		[DataMember(Name = "multiplex")]
		public string multiplex { 
			get
			{
				return this._multiplex;
			}
			set
			{
				// Assigning the same value does nothing, so listeners hear only real changes.
				if (value != this._multiplex)
				{
					this._multiplex = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _multiplex;

        [NotMapped]
        [XmlIgnore]
	    [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "MultiplexWrapper:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }


		public override string ToString()
		{
			// A null or empty value yields an empty string.
			return string.Join(", ", new[] { multiplex ?? "" }.Where(o => o != ""));
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node() { Name = "MultiplexWrapper" };

			// If this object is already in the map, its existing node's children are copied and
			// nothing is rebuilt. This stops repeated or cyclic references from being expanded
			// again.
			if (ctx.TryGetNode(this, out Node typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The node is registered before its children are added, so a reference met again
			// during this mapping finds it.
			ctx.AddNode(this, _n);

			_n.Add(new Node() { Name = "multiplex", Label = "multiplex použitý k vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Value = multiplex ?? "", ValueObj = multiplex, MinOccurs = 1, MaxOccurs = 1 });

			_n.ValueObj = this;

			return _n;
		}
	}
}
