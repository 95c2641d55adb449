/*
 * Wraps a single string, typ_ku, for XML reading and writing, schema checks, version diffs and
 * tree display. Deserialize consumes the wrapper element from an XmlReaderEx and fills the value;
 * Serialize emits it again as one namespaced child. Validate enforces presence and a length of 1
 * to 20 through ValidationContext. GetActions turns the difference between two instances into
 * actions, and ProcessDocumentAction replays them by path. Both paths change the value through the
 * typ_ku setter, which raises PropertyChanged and notifies a listener.
 */
namespace Dasta4
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;

	[DataContract(Name="Typ_kuWrapper2", Namespace="")]
	[Field(NodeUri="Typ_kuWrapper2")]
	public class Typ_kuWrapper2 : INativeSerializable, IValidatable, IVersioned<Typ_kuWrapper2>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Runs InitDefaults; the bool overload lets GetActions create an empty baseline without
		/// it.
		/// </summary>
		public Typ_kuWrapper2()
		{
			InitDefaults();
		}
		
		public Typ_kuWrapper2(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty here; an override runs from both constructors unless false is passed.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are traced rather than propagated, and NotifyListener runs after the
		/// handlers in every case.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Emits just the child element; SerializeAsElement or the caller supplies the surrounding
		/// wrapper.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteElement(typ_ku, "typ_ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("Typ_kuWrapper2", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static Typ_kuWrapper2 Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is inspected. xmlns declarations and XML Schema instance
			// attributes are allowed; others are recorded on the reader and parsing goes on.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}
			
			var o = new Typ_kuWrapper2();
			// Puts the reader back on the element before its emptiness and depth are read.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Wrapper depth, used to find its end tag when unexpected nodes follow the child.
				int i = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
						
				// A missing or nil child leaves typ_ku null, which Validate later reports as
				// Required.
				if (xr.IsElement("typ_ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
				{
					xr.Try(() => o.typ_ku = xr.ReadElementContentAsString(), 
						"C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2179);
				}
				
				// Anything other than the wrapper's end tag is recorded, then skipped by reading
				// until depth returns to the wrapper's.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth != i)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Steps past the end tag or the self-closing element, so the caller continues at the
			// next sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Name, namespace and node type must all match; an end tag with the same name gives
			// false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When a derived type calls this base method it passes true, so the hooks fire once,
			// from the derived type.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateTyp_ku(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateTyp_ku (ValidationContext ctx, string path = null) {
			// Null adds Required. Otherwise "" adds MinLength with length 0, a 25-character value
			// adds MaxLength with length 25, and 1 to 20 characters add nothing. The violation
			// path appends the qualified element name to the caller's path.
			if (typ_ku != null)
			{
				if (typ_ku.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_ku", "MinLength", "1", typ_ku.Length, typ_ku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2179 });
				if (typ_ku.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_ku", "MaxLength", "20", typ_ku.Length, typ_ku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2179 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_ku", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2179 });
		}
		
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// Allocated on first read, so the property never returns null and cannot be replaced.
		/// </summary>
		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		
		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// Null becomes empty and matches no case. Only the six-character path typ_ku is acted
			// on; every other path is ignored.
			var p = action.Path ?? "";
			switch (p.Length)
			{
				case 6:
					if (p == "typ_ku")
					{
						// Goes through the setter, so a real change raises notifications.
						this.typ_ku = action.Value._choice_0.StringValue;
					}
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (Typ_kuWrapper2)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, Typ_kuWrapper2 newVersion)
		{
			var r = new List<DocumentAction>();
			
			// this is the old version and newVersion the new one.
			Typ_kuWrapper2 od = this;
			// No new version means this object is new. A create action is added, then this object
			// is compared against a blank instance, so typ_ku "A" also adds an update from null to
			// "A".
			if (newVersion == null)
			{
				od = new Typ_kuWrapper2(false);
				newVersion = this;
				r.AddCreateAction(this);
				r.AddRange(od.GetActions(ctx, newVersion));
				return r;
			}
				
			// Ordinal string comparison. Equal values add nothing, so identical instances give an
			// empty list.
			if (od.typ_ku != newVersion.typ_ku) r.AddUpdate("typ_ku", od.typ_ku, newVersion.typ_ku);
			return r;
		}

		[XmlElement(ElementName="typ_ku")]
		[DataMember(Name="typ_ku")]
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		[Field(Label="výčet typů klinických událostí", MinLength = 1, MaxLength = 20, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok"">typ_ku - pokyny</a>", Required = true, Optional = false, NodeUri = "Typ_kuWrapper2:typ_ku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string typ_ku
		{
			get { return _typ_ku; }
			set { 
				// Assigning the current value raises nothing. The resolver property is notified as
				// well, because it is read from the same value.
				if (value != _typ_ku) {
					_typ_ku = value;
					NotifyPropertyChanged("typ_ku");
					NotifyPropertyChanged("typ_ku_RefResolver");
					} 
			}
		}
		protected string _typ_ku;

		[XmlIgnore]
		[XmlElement(ElementName="typ_ku_ValueSet")]
		[NotMapped]
		[DataMember(Name="typ_ku_ValueSet")]
		[Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "Typ_kuWrapper2:typ_ku_ValueSet")]
		public BindingList<typ_kuVetaType> typ_ku_ValueSet
		{
			get
			{
				// Not stored per instance; every call returns the list held by DataProvider.
				return DataProvider.CiselnikDs.TYP_KU.VETA;
			}
		}
		
		[XmlElement(ElementName="typ_ku_RefResolver")]
		[NotMapped]
		[DataMember(Name="typ_ku_RefResolver")]
		[XmlIgnore]
		[Field(Optional = true, NodeUri = "Typ_kuWrapper2:typ_ku_RefResolver")]
		public typ_kuVetaType typ_ku_RefResolver
		{
			get
			{
				return null;
			}
		}
		
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "Typ_kuWrapper2:__Parent")]
		[XmlElement(ElementName="__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// A string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString()
		{
			// typ_ku itself, or an empty string when it is null or empty.
			return new[] { typ_ku ?? "" }.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// The map holds one node per object. Meeting the same object again copies that node's
			// children instead of rebuilding them, which ends cycles and repeats.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "Typ_kuWrapper2" };
			Node tn;
			if (ctx.TryGetNode(this, out tn))
			{
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Value shows a null typ_ku as empty, while ValueObj keeps the null.
			_n.Add(new Node() { Name = "typ_ku", Label = "výčet typů klinických událostí", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok"">typ_ku - pokyny</a>", Value = typ_ku ?? "", ValueObj = typ_ku, MinOccurs = 1, MaxOccurs = 1 });
			if (typ_ku_RefResolver != null)
				_n.Add(typ_ku_RefResolver.ToNode(new Node() { Name = "typ_ku_RefResolver", Label = "typ_ku_RefResolver", ValueObj = typ_ku_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
