/*
 * Holds one schema-required string code, kod_vykonu, and carries it between XML, validation,
 * change actions, copies and a display tree. Deserialize reads the code from an attribute, records
 * any unknown attribute or child content on the reader, and builds the object, while Serialize
 * writes the code back as an attribute. Validate requires the code and limits it to two
 * characters. GetActions diffs two versions into an update action, and ProcessDocumentAction
 * applies such an action back. Each change to the code raises PropertyChanged both for the code
 * and for kod_vykonu_RefResolver, which looks the code up in the TYPJINYVYKON code list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4;
using Dasta4.Uzis;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    [DataContract(Name = "nrkiJinyVykonType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[FieldAttribute(Label="*nrki:nrkiJinyVykon - typ jiného výkonu - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiJinyVykonType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public class nrkiJinyVykonType: INativeSerializable, IValidatable, IVersioned<nrkiJinyVykonType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscriber exceptions are caught and traced so that a throwing handler does not stop the
		/// NotifyListener call below from running.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		public nrkiJinyVykonType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, and GetActions uses this to build an empty baseline to
		/// diff against.
		/// </summary>
		public nrkiJinyVykonType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// Only an attribute is written, with no child content, so a caller must open the
			// element first, as SerializeAsElement does.
			XmlUtil.WriteAttribute(xw, kod_vykonu, "kod_vykonu", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nrkiJinyVykonType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static nrkiJinyVykonType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				// Keys have the form namespace, colon, local name, so the unqualified kod_vykonu
				// with its empty namespace becomes ":kod_vykonu". Namespace declarations and xsi
				// attributes are skipped, and any other attribute is recorded while parsing
				// continues.
				var allowedAttrs = new HashSet<string>{":kod_vykonu"};
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=411});
					}
				}
				while(xr.MoveToNextAttribute());
			}
			nrkiJinyVykonType o = new nrkiJinyVykonType();
			if(xr.MoveToAttribute("kod_vykonu", "")) xr.Try(() => o.kod_vykonu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 412);
			// Returns from the attributes to the element node so that IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// This depth belongs to the start tag, so the skip loop keeps reading until it
				// lands back on the matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type has no child content, so anything other than an immediate end tag is
				// recorded and then skipped.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=411});
					while(xr.Read() && xr.Depth != depth);
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag or empty element, leaving the reader on the next node for the
			// caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only inspects the reader's current node and does not move the reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When calledFromDerived is true, the context hooks are skipped so that a derived
			// type's Validate can run them once around its own checks.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKod_vykonu(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKod_vykonu(ValidationContext ctx, string path = null)
		{
			if(kod_vykonu != null)
			{
				// For example, "123" has length 3 > 2 and gives a MaxLength violation, and null
				// gives Required. An empty string passes both checks.
				if(kod_vykonu.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@kod_vykonu]", "MaxLength", "2", kod_vykonu.Length, kod_vykonu) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=412});
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@kod_vykonu]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=412});
		}


		[NotMapped, XmlIgnore]
		public BlockType Block { get; set; }
		[NotMapped, XmlIgnore]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControl;
		[NotMapped, XmlIgnore]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev;
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string path = action.Path ?? "";
			// The path is compared character by character against "kod_vykonu", and any other path
			// is ignored. A null path becomes "" and matches nothing.
			if(path.Length == 10 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == '_' && path[4] == 'v' && path[5] == 'y' && path[6] == 'k' && path[7] == 'o' && path[8] == 'n' && path[9] == 'u')
			{
				kod_vykonu = action.Value._choice_0.StringValue;
			}
		}

		[DataMember(Name="kod_vykonu")]
		[XmlAttribute(AttributeName="kod_vykonu")]
		[MaxLength(2), Field(Label="Kód jiného výkonu dle číselníku TypJinyVykon", Description="", MaxLength=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiJinyVykonType:kod_vykonu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string kod_vykonu 
        { 
			get { return _kod_vykonu; }
			set
			{
				// Setting the same value raises nothing. The resolver is notified as well because
				// its result is derived from the code.
				if(value != _kod_vykonu)
				{
					_kod_vykonu = value;
					NotifyPropertyChanged("kod_vykonu");
					NotifyPropertyChanged("kod_vykonu_RefResolver");
				}
			}
		}
		protected string _kod_vykonu;
		/// <summary>
		/// The untyped overload casts, so passing a newVersion of another type throws
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (nrkiJinyVykonType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, nrkiJinyVykonType newVersion)
		{
			List<DocumentAction> actions = new List<DocumentAction>();
			nrkiJinyVykonType prev = this;
			// A null newVersion means this object is new. The result is a create action followed
			// by the diff against an empty baseline, so a code of "01" yields create, then an
			// update from null to "01".
			if(newVersion == null)
			{
				prev = new nrkiJinyVykonType(false);
				newVersion = this;
				actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}
			if(prev.kod_vykonu != newVersion.kod_vykonu) actions.AddUpdate("kod_vykonu", prev.kod_vykonu, newVersion.kod_vykonu);
			return actions;
		}

		[DataMember(Name="kod_vykonu_RefResolver")]
		[NotMapped, XmlElement(ElementName="kod_vykonu_RefResolver"), XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiJinyVykonType:kod_vykonu_RefResolver")]
		public ciselnikVetaType kod_vykonu_RefResolver { get { return kod_vykonu == null ? null : DataProvider.CiselnikUzis.TYPJINYVYKON.VETA.GetValue(kod_vykonu, (ciselnikVetaType x) => x.kod.TrimOrNull()); } }
		[DataMember(Name="kod_vykonu_ValueSet")]
		[NotMapped, XmlElement(ElementName="kod_vykonu_ValueSet"), XmlIgnore]
		[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiJinyVykonType:kod_vykonu_ValueSet")]
		public BindingList<ciselnikVetaType> kod_vykonu_ValueSet { get { return DataProvider.CiselnikUzis.TYPJINYVYKON.VETA; } }
		[DataMember(Name="__Parent")]
		[NotMapped, XmlElement(ElementName="__Parent"), XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiJinyVykonType:__Parent")]
        public object __Parent { get => _Parent; set => _Parent=value; }
		object _Parent;
		public nrkiJinyVykonType CopyTo(nrkiJinyVykonType dest, MappingContext ctx)
		{
			// DestInstances records every destination already filled, so a destination reached a
			// second time is returned as is and copying stops.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new nrkiJinyVykonType(), new MappingContext());
		}

		public nrkiJinyVykonType CopyToAtomic(nrkiJinyVykonType dest)
		{
			dest.kod_vykonu = kod_vykonu;
			return dest;
		}

		public override string ToString()
		{
			// A null or empty code yields an empty string.
			return new string[] {
				kod_vykonu ?? ""
			}.Where(o => o != "").Join(", ");
		}


		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name="nrkiJinyVykonType" };
			Node n;
			// An object already mapped in ctx reuses that node's children instead of rebuilding
			// them. Registering before the children are added keeps repeated references from
			// recursing without end.
			if(ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name="kod_vykonu", Label="Kód jiného výkonu dle číselníku TypJinyVykon", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYM.htm", Value = kod_vykonu ?? "", ValueObj=kod_vykonu, MinOccurs=1, MaxOccurs=1 });
			// The resolved code-list row is added as a child only when the code matches a row.
			if(kod_vykonu_RefResolver != null) _n.Add(((ITree)kod_vykonu_RefResolver).ToNode(new Node { Name="kod_vykonu_RefResolver", Label="kod_vykonu_RefResolver", ValueObj=kod_vykonu_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
