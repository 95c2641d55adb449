/*
 * Represents a schema type that has no attributes or child content of its own, and wires it into
 * XML reading and writing, validation, change notification, version diffing, copying and node-tree
 * mapping. Deserialize checks the first attribute and expects an empty element, reporting anything
 * else to the reader and skipping past it; Serialize writes nothing, so SerializeAsElement emits
 * an empty element. GetActions compares this object with a newer version, and CopyTo and ToNode
 * use a shared context so that objects already handled are not processed again.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections.Generic;
using SI = obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	[DataContract(Name="tps_aType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_aType", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
	public class tps_aType : INativeSerializable, IValidatable, IVersioned<tps_aType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public tps_aType() {
			this.InitDefaults();
		}
		public tps_aType(bool initDefaults) {
			if (initDefaults)
				this.InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		private PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscription: the current delegate is read and combined, and
			// CompareExchange stores the result only if the field still holds the value that was
			// read; otherwise the loop retries with the newer value.
			add   { var f2 = _PropertyChanged;
			        PropertyChangedEventHandler d;
			        do {
			          d = f2;
			          var d2 = Delegate.Combine(d, value);
			          f2 = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)d2, d);
			        } while (f2 != d);
			      }
			// Mirrors add, with Delegate.Remove in the same compare-and-swap retry loop.
			remove{ var f2 = _PropertyChanged;
			        PropertyChangedEventHandler d;
			        do {
			          d = f2;
			          var d2 = Delegate.Remove(d, value);
			          f2 = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)d2, d);
			        } while (f2 != d);
			      }
		}
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Handler exceptions are traced and swallowed, so a failing subscriber cannot stop
			// NotifyListener below from running.
			try {
				if (_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}		
		
		public virtual void Serialize(XmlWriter xw)
		{
			
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("tps_aType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static tps_aType Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is inspected: namespace declarations and xsi attributes are
			// accepted, while anything else is recorded on the reader and parsing continues.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1231});
			}
			var o = new tps_aType();
			
			// Returns to the element so that IsEmptyElement and Depth describe the element, not an
			// attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var currentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// The type has no content, so any child or text is reported, and nodes are read
				// until the depth returns to the element's own depth, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 1231});
					while (xr.Read() && xr.Depth != currentDepth)
						;
				}
			} else
				xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element, leaving the reader on the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Derived types pass calledFromDerived so that these context hooks run once per
			// object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);

		}
	
		[XmlIgnore]
		[NotMapped]
		public SI.BlockType Block {
			get;
			set;
	
		}

		[XmlIgnore]
		[NotMapped]
		public SI.AccessControl AccessControl {
			// Created lazily on first read, and there is no setter.
			get { return _AccessControl ?? (_AccessControl = new SI.AccessControl()) ; }
		}

		[XmlIgnore]
		[NotMapped]
		public SI.AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new SI.AccessControl()) ; }
		}
		private SI.AccessControl _AccessControl;
		private SI.AccessControl _AccessControlPrev;

		public void ProcessDocumentAction(SI.DocumentActionType action) {
			// A null path is treated as empty, and with no cases every action is ignored.
			var	nameLocal = action.Path ?? "";
			
			switch (nameLocal) {
				default:
					break;
			}
		}
		
		public List<SI.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A non-null argument of another type throws InvalidCastException, while null passes
			// through to the null branch.
			return GetActions(ctx, (tps_aType)newVersion);
		}
		
		public List<SI.DocumentAction> GetActions(ActionsContext ctx, tps_aType newVersion)
		{
			var actions = new List<SI.DocumentAction>();

			var oldVersion = this;
			// Without a new version, a create action is added and then a diff from a blank
			// instance built without defaults to this object is appended; that inner call has a
			// non-null version, so it takes the else branch and does not recurse further.
			if (newVersion == null) {
				
				oldVersion = new tps_aType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			} else {
				
			}
			
			return actions;
	
		}

				
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_aType:__Parent")]
		public object __Parent
		{
			get;
			set;
	
		}
		
		public tps_aType CopyTo(tps_aType dest, MappingContext ctx) {
			// If the destination is already registered, it is returned as-is, which keeps shared
			// or cyclic references from being copied twice.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			return this.CopyTo(new tps_aType(), new MappingContext());
		}
		
		/// <summary>
		/// There are no atomic fields to copy.
		/// </summary>
		public tps_aType CopyToAtomic(tps_aType dest) {
			return dest;
		}		
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node() { Name = "tps_aType" };
			
			Node _n2;
			// An object that is already mapped gets a node that only references the existing node
			// through TypeNode, so its subtree is not built twice.
			if (ctx.TryGetNode(this, out _n2)) {
				_n.TypeNode = _n2;
				return _n;
			} else {
				ctx.AddNode(this, _n);
				
				return _n;
			}
		}
	}
}
