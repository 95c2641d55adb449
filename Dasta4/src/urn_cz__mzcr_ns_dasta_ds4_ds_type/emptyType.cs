/*
 * Models an XML element in the urn:cz-mzcr:ns:dasta:ds4:ds_type namespace that has no attributes
 * and no content. Writing emits only the start and end tags. Reading accepts the element, records
 * a stray attribute or any child node as an exception on the reader, and skips past it so parsing
 * can go on. The other members connect the type to the framework: change notification, validation
 * through a context, version diffing into document actions, copying through a mapping context, and
 * conversion to a Node tree. Defining TRACE keeps the Trace.WriteLine call in
 * NotifyPropertyChanged compiled in.
 */
#define TRACE

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using System.Xml.Serialization;
	using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
	
	/*urn:cz-mzcr:ns:dasta:ds4:ds_type:emptyType / xsd:file=ds_type-4.02.18.xsd, xsd:line=144*/
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:emptyType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Name="emptyType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
	public class emptyType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<emptyType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		public emptyType() {
			this.InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to build a blank baseline
		/// instance.
		/// </summary>
		public emptyType(bool initDefaults) {
			if (initDefaults)
			{
				this.InitDefaults();
			}
		}
		
		public virtual void InitDefaults() {
		}
		
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		
		/// <summary>
		/// Lock-free subscribe: it combines the new handler with the delegate it read, and
		/// CompareExchange installs the result only if the field still holds that delegate.
		/// Otherwise it retries with the newer value, so concurrent subscribers are not lost.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				System.ComponentModel.PropertyChangedEventHandler prevHandler;
				do {
					prevHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combinedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
					handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combinedHandler, prevHandler);
				}
				while ((handler != prevHandler));
			}
			// Lock-free unsubscribe, using the same read, compute and CompareExchange retry loop
			// as add.
			remove {
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				System.ComponentModel.PropertyChangedEventHandler prevHandler;
				do {
					prevHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler removedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
					handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removedHandler, prevHandler);
				}
				while ((handler != prevHandler));
			}
		}
		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
			// A failing handler is traced and swallowed, so the exception does not reach the
			// setter and NotifyListener still runs.
			try {
				if ((this.PropertyChangedEvent != null)) {
					this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes nothing because the type has no attributes or children. SerializeAsElement
		/// supplies the surrounding tags.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("emptyType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag. The first attribute is inspected, and
		/// namespace declarations and xsi attributes are tolerated.
		/// </summary>
		public static emptyType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			obvaRel.Xsd.UnexpectedAttributeException unexpectedAttrEx;
			if (xr.MoveToFirstAttribute()) {
				if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
							&& (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
					unexpectedAttrEx = new obvaRel.Xsd.UnexpectedAttributeException(xr);
					unexpectedAttrEx.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd";
					unexpectedAttrEx.XsdLineNr = 144;
					xr.AddException(unexpectedAttrEx);
				}
			}
			emptyType result = new emptyType();
			// Moves back from the attribute to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (xr.IsEmptyElement) {
				xr.ObjectParsingStart(result);
			}
			else {
				// Depth of the start tag. The matching end tag has the same depth, which the skip
				// loop below relies on.
				int initialDepth = xr.Depth;
				xr.ObjectParsingStart(result);
				xr.Read();
				// Any content is reported once and then skipped. Example: for
				// <emptyType><x/></emptyType> at depth 1, the reader is on x at depth 2, which is
				// reported, and the next Read reaches the end tag at depth 1 and stops.
				if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
					obvaRel.Xsd.UnexpectedNodeException unexpectedNodeEx = new obvaRel.Xsd.UnexpectedNodeException(xr);
					unexpectedNodeEx.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd";
					unexpectedNodeEx.XsdLineNr = 144;
					xr.AddException(unexpectedNodeEx);
					while (xr.Read()) {
						if ((xr.Depth == initialDepth)) {
							break;
						}
					}
				}
			}
			// Steps past the empty element or the end tag, leaving the reader on whatever follows
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(result);
			return result;
		}
		
		/// <summary>
		/// True only when the reader is on a start tag whose local name and namespace both match.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		/// <summary>
		/// When calledFromDerived is true, both context calls are skipped, leaving them to the
		/// derived type's Validate.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if ((calledFromDerived == false)) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			if ((calledFromDerived == false)) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		[XmlIgnore()]
		[NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		[XmlIgnore()]
		[NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Created on first access, so this property never returns null.
			get {
				if ((this._AccessControl == null)) {
					this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				}
				return this._AccessControl;
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		[XmlIgnore()]
		[NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				if ((this._AccessControlPrev == null)) {
					this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				}
				return this._AccessControlPrev;
			}
		}
		
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
		}
		
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, ((emptyType)(newVersion)));
		}
		
		/// <summary>
		/// A null newVersion means creation: it adds a create action, then diffs a blank instance
		/// against this one. That inner call gets a non-null version and, with no fields to
		/// compare, returns an empty list.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, emptyType newVersion) {
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			emptyType oldVersion = this;
			if ((newVersion == null)) {
				oldVersion = new emptyType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			return actions;
		}
		
		/*urn:cz-mzcr:ns:dasta:ds4:ds_type:emptyType:__Parent / xsd:file=ds_type-4.02.18.xsd, xsd:line=-*/
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:emptyType:__Parent")]
		[NotMapped()]
		[XmlIgnore()]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		public System.Object __Parent { get; set; }
		
		/// <summary>
		/// If Add returns false, dest was already handled in this context, and AfterCopy is not
		/// repeated. This stops cycles and shared objects from being copied twice.
		/// </summary>
		public emptyType CopyTo(emptyType dest, MappingContext ctx) {
			if ((ctx.DestInstances.Add(dest) == false)) {
				return dest;
			}
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Each clone uses a fresh MappingContext, so no destinations carry over between clones.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new emptyType(), new MappingContext());
		}
		
		/// <summary>
		/// There are no fields, so dest is returned unchanged.
		/// </summary>
		public emptyType CopyToAtomic(emptyType dest) {
			return dest;
		}
		
		/// <summary>
		/// Without arguments it creates a new context and a node named emptyType. If this object
		/// already has a node in ctx, that node's children are copied into _n instead of
		/// registering it again.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if ((ctx == null)) {
				ctx = new obvaRel.Util.MappingContextBase();
			}
			if ((_n == null)) {
				_n = new obvaRel.Xsd.Node() {
						Name = "emptyType"};
			}
			obvaRel.Xsd.Node definitionNode;
			if (ctx.TryGetNode(this, out definitionNode)) {
				_n.AddChildrenFromTypeNode(definitionNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			return _n;
		}
	}
}
