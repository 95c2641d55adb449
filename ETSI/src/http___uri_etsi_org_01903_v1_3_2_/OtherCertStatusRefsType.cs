/*
 * Holds a list of OtherRef entries from the ETSI 01903 v1.3.2 namespace and converts it to and
 * from XML, a validation pass and a Node tree. The OtherRef setter keeps each item's __Parent
 * pointing at this object and forwards list changes as property-change notifications. Deserialize
 * builds the list from consecutive OtherRef elements and assigns it through that setter, so
 * parents are linked while parsing. Validate, Serialize and ToNode each walk the same list in
 * order, and all treat a null list the same as an empty one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	#region OtherCertStatusRefsType

	/// <summary>
	/// Container for references to other certificate status information
	/// </summary>
	[Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:OtherCertStatusRefsType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
	public class OtherCertStatusRefsType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		protected BindingList<AnyType> _OtherRef;

		#region Constructors
		/// <summary>
		/// Starts with an empty list so items can be added at once; validation still reports it
		/// until at least one entry exists.
		/// </summary>
		public OtherCertStatusRefsType()
		{
			this.OtherRef = new BindingList<AnyType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// Leaves OtherRef null, so Serialize writes nothing and ValidateOtherRef reports a
		/// Required violation until a list is assigned.
		/// </summary>
		public OtherCertStatusRefsType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		#endregion


		#region OtherRef

		/// <summary>
		/// container for references to any other complementary information which can be useful to prove the status of the certificate at production time, and which is given in addition to one in the corresponding type of components
		/// </summary>
		[Field(Label="OtherRef", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OtherCertStatusRefsType:OtherRef", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
		
		public BindingList<AnyType> OtherRef
    	{
    		get
    		{
				return this._OtherRef;
			}
			set
			{
				// Reassigning the same list returns early, so no second ListChanged handler is
				// attached and no notification is raised.
				if (value == this._OtherRef)
					return;
					this._OtherRef = value;
				if (value != null)
				{
					foreach(AnyType i in value)
						i.__Parent = this;
					// Items added later get their parent set here, and any list change is reported
					// as an OtherRef change.
					this._OtherRef.ListChanged += delegate(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("OtherRef")); };
				}
				NotifyPropertyChanged("OtherRef");
			}
		}
		#endregion

		#region __Parent
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OtherCertStatusRefsType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		#endregion


		#region Serialize
		public virtual void Serialize(XmlWriter xw)
		{
			if (OtherRef != null)
			{
				foreach(INativeSerializable _tmp in OtherRef)
				{
					XmlUtil.WriteSerializableElement(xw, _tmp, "OtherRef", "http://uri.etsi.org/01903/v1.3.2#");
				}
			}
		}
		#endregion
			
		#region SerializeAsElement
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("OtherCertStatusRefsType", "http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
		
		#region Deserialize
		/// <summary>
		/// Expects the reader on the start element and leaves it on the node after the matching end
		/// element.
		/// </summary>
		public static OtherCertStatusRefsType Deserialize(XmlReaderEx xr)
		{
			var m__Return = new OtherCertStatusRefsType();
			if (!xr.IsEmptyElement)
			{
				int xrInitialDepth = xr.Depth;
				xr.ObjectParsingStart(m__Return);
				xr.Read();
				var n_OtherRef = new BindingList<AnyType>();
				// Stops at the first child that is not an OtherRef element in this namespace.
				while(AnyType.CanDeserialize(xr,"OtherRef", "http://uri.etsi.org/01903/v1.3.2#")) {
					n_OtherRef.Add(AnyType.Deserialize(xr));
				}
				m__Return.OtherRef = n_OtherRef;
				// Any remaining unexpected content is skipped by reading until the depth returns
				// to that of the start element.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && (xr.Depth != xrInitialDepth)) ;
				}
			}
			else
				xr.ObjectParsingStart(m__Return);
			xr.Read();
			xr.ObjectParsingEnd(m__Return);
			return m__Return;
		}
		#endregion
			

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#region Validate
		/// <summary>
		/// A derived type passes calledFromDerived so the before and after hooks on the context run
		/// only once, from the outermost call.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateOtherRef(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateOtherRef(ValidationContext ctx, string path = null)
		{
			if (OtherRef != null && OtherRef.Count() > 0)
			{
				int __index = 0;
				foreach(IValidatable _tmp in OtherRef)
				{
					_tmp.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}OtherRef[" + (__index + 1) + "]", false, false, __index);
					++__index;
				}
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/01903/v1.3.2#}OtherRef", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 419 });
		}
		#endregion

		#region PropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A handler that throws is only traced, so the NotifyListener call below still runs.
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			// An empty or null list yields "" and is then dropped by the filter, giving an empty
			// string.
			var values = new List<string>() {
				OtherRef == null ? "" : OtherRef.Select(o => o + "").Join(", "),
			};
			return values.Where(o => o != "").Join(", ");
		}
		#endregion
		#region ToNode
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "OtherCertStatusRefsType" }; 
			Node n2 = null;
			// An object already mapped in this context is not walked again; its existing node's
			// children are copied instead, which stops repeated or cyclic references from
			// recursing.
			if (ctx.TryGetNode(this, out n2)) {
				_n.AddChildrenFromTypeNode(n2);
				return _n;
			}
			// Registered before the children are visited so that a child leading back to this
			// object finds it in the map.
			ctx.AddNode(this, _n);
			#region OtherRef
			if (OtherRef != null) {
				int __id = 0;
				// Only items implementing ITree get a node, and Index counts just those items.
				foreach(ITree _t in OtherRef.OfType<ITree>()) {
					_n.Add(_t.ToNode(new Node() { Name = "OtherRef", Label = "OtherRef", ValueObj = _t, Index = __id, MinOccurs=1, MaxOccurs = int.MaxValue}, ctx));
					__id++;
				}
			}
			#endregion
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}

	#endregion
}
