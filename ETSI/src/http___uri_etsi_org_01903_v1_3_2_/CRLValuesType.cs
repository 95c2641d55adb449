/*
 * Holds a list of encapsulated CRL values as an XML-bound object. Deserialize reads consecutive
 * EncapsulatedCRLValue child elements into a BindingList, and Serialize writes them back. Validate
 * reports a violation when the list is null or empty, and ToNode builds a display tree. The list
 * setter and its ListChanged handler set each item's __Parent to this object and forward changes
 * to tree listeners, so items added later get a parent too. Deserialize expects the reader on the
 * start tag and leaves it just past the matching end tag.
 */
using System;
using System.Linq;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;

using obvaRel.Xsd;
using obvaRel.Util;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	[Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CRLValuesType", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public partial class CRLValuesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscriber exceptions are only traced, so a failing handler does not stop the change
		/// from reaching TreeExtensions.NotifyListener afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
	
		
		
		
		
		
		/// <summary>
		/// Assigning through the property rather than the field attaches the ListChanged handler,
		/// so an object built this way starts with an empty, hooked list; the bool overload leaves
		/// the list null.
		/// </summary>
		public CRLValuesType() {
			EncapsulatedCRLValue = new BindingList<EncapsulatedPKIDataType>(); // Init list
			InitDefaults();
		}
		
		public CRLValuesType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		
		
		protected BindingList<EncapsulatedPKIDataType> _EncapsulatedCRLValue;
		[Field(Label="EncapsulatedCRLValue", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:CRLValuesType:EncapsulatedCRLValue", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		public BindingList<EncapsulatedPKIDataType> EncapsulatedCRLValue { 
			get {
				return _EncapsulatedCRLValue;
			}
			set {
				// Reference comparison: assigning the same list again does nothing, so no second
				// ListChanged handler is attached.
				if (value != _EncapsulatedCRLValue) {
					_EncapsulatedCRLValue = value;
					if (value != null) {
						foreach (var o in value) {
							o.__Parent = this;
						}
						// Only ItemAdded sets a parent; every other kind of list change is still
						// forwarded as an EncapsulatedCRLValue change.
						EncapsulatedCRLValue.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && EncapsulatedCRLValue[e.NewIndex] != null) {
								EncapsulatedCRLValue[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("EncapsulatedCRLValue"));
						};
					}
					NotifyPropertyChanged();
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required=true, Optional = false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:CRLValuesType:__Parent")]
		public object __Parent { get; set; }
		
		
		public virtual void Serialize(XmlWriter xw) {
			if (EncapsulatedCRLValue != null) {
				foreach(INativeSerializable o in EncapsulatedCRLValue) {
					XmlUtil.WriteSerializableElement(xw, o, "EncapsulatedCRLValue", "http://uri.etsi.org/01903/v1.3.2#");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("CRLValuesType", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static CRLValuesType Deserialize(XmlReaderEx xr) {
			var o = new CRLValuesType();
			if (!xr.IsEmptyElement) {
				// The depth of the start tag marks where skipping of trailing unknown children
				// must stop.
				int depth = xr.Depth; // Init depth for skipping unrecognized elements at end
				xr.ObjectParsingStart(o);
				xr.Read();
				{
					// Reads elements while they match name and namespace, and the first other node
					// ends the list. An empty element keeps the empty list from the constructor.
					var list = new BindingList<EncapsulatedPKIDataType>();
					while(EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedCRLValue", "http://uri.etsi.org/01903/v1.3.2#")) {
						list.Add(EncapsulatedPKIDataType.Deserialize(xr));
					} 
					o.EncapsulatedCRLValue = list;
				}
				if (xr.NodeType != XmlNodeType.EndElement) {
					while(xr.Read() && xr.Depth > depth) ; // Skip unrecognized elements
				}
			} else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element in the empty case, so the
			// caller's reader sits on the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		
		
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 /* Index when item of array */) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateEncapsulatedCRLValue(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateEncapsulatedCRLValue(ValidationContext ctx, string path=null) {
			// The schema demands at least one item, so both null and an empty list yield a
			// Required violation.
			if (EncapsulatedCRLValue != null && EncapsulatedCRLValue.Count() > 0) {
				int i = 0;
				foreach(IValidatable o in EncapsulatedCRLValue) {
					o.Validate(ctx, (path == null ? "" : path + "/")+"Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedCRLValue"+"["+(i+1)+"]", anonymous: false, index: i);
					i = i + 1;
				}
			} else
				ctx.AddViolation(new SchemaViolation(path+"/"+"Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedCRLValue", "Required", null, null, null) {XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 449});
		}
		
		public override String ToString() {
			return LinqUtil.Join(new[] {EncapsulatedCRLValue == null ? "" : LinqUtil.Join(EncapsulatedCRLValue.Select(o => o + ""), ", ")}.Where(o => o != ""), ", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null) 
				_n = new Node(){Name="CRLValuesType"};
			Node typeNode;
			// An object already mapped in ctx is not walked again; its children are copied from
			// the existing node, which keeps repeated or cyclic references from recursing.
			if(ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} else {
				ctx.AddNode(this, _n);
				if (EncapsulatedCRLValue != null) {
					var k = 0;
					foreach(ITree n in EncapsulatedCRLValue.OfType<ITree>()) {
						// k counts only items that implement ITree, so Index follows that filtered
						// sequence.
						_n.Add(n.ToNode(new Node{Name="EncapsulatedCRLValue", Label = "EncapsulatedCRLValue", ValueObj = n, Index = k, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
						k++;
					}
				}
				
				_n.ValueObj = this;
				return _n;
			}
		}
		
	}
}
