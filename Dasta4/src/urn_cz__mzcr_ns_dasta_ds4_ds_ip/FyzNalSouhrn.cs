/*
 * Holds two optional string values, tk_syst_avg and tk_diast_avg, and moves them between XML, a
 * change-action model, a node tree and change notifications. Deserialize reads the two elements in
 * a fixed order and records unexpected attributes or nodes on the reader instead of throwing.
 * Serialize writes them back in that same order. GetActions diffs this instance against a newer
 * one, emitting one update per changed field, and ProcessDocumentAction applies such an update by
 * its path. The property setters raise PropertyChanged only when a value actually changes.
 */
#pragma warning disable 168, 219

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.IO;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Threading;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	
	// urn:cz-mzcr:ns:dasta:ds4:ds_ip:FyzNalSouhrn
	
	
	
	[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:FyzNalSouhrn", XsdFile = "C:\\git\\ezprava\\Dasta4\\generated2\\Dasta4.xsd")]
	[DataContract(Name = "FyzNalSouhrn", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class FyzNalSouhrn : INativeSerializable, IValidatable, IVersioned<FyzNalSouhrn>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged {
		
		
		public FyzNalSouhrn() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to build a blank baseline
		/// for diffing.
		/// </summary>
		public FyzNalSouhrn(bool initDefaults) {
			if (initDefaults) {
				InitDefaults();
			}
		}
		
		/// <summary>
		/// Empty here, but virtual so a derived type can set defaults; only the parameterless
		/// constructor, or a true argument, runs it.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		private PropertyChangedEventHandler propertyChanged;
		
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe: combine into a snapshot and publish it only if the field still
			// holds that snapshot, otherwise retry with the value another thread wrote meanwhile.
			add {
				PropertyChangedEventHandler a = this.propertyChanged;
				PropertyChangedEventHandler b;
				do {
					b = a;
					PropertyChangedEventHandler d = ((PropertyChangedEventHandler)(Delegate.Combine(b, value)));
					a = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, d, b);
				} while (a != (object)b);
			}
			remove {
				PropertyChangedEventHandler a = this.propertyChanged;
				PropertyChangedEventHandler b;
				do {
					b = a;
					PropertyChangedEventHandler d = ((PropertyChangedEventHandler)(Delegate.Remove(b, value)));
					a = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, d, b);
				} while (a != (object)b);
			}
		}
		
		/// <summary>
		/// A throwing subscriber is caught and traced so the setter that called this still
		/// completes; NotifyListener runs afterwards in every case, even with no subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if(propertyChanged != null) {
					propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch(Exception __ex) {
				Trace.WriteLine(__ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the child elements, without a wrapper, in the same order Deserialize expects
		/// them.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteElement(xw, tk_syst_avg, "tk_syst_avg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteElement(xw, tk_diast_avg, "tk_diast_avg", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("FyzNalSouhrn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static FyzNalSouhrn Deserialize(XmlReaderEx xr) {
			FyzNalSouhrn o;
			
			// The first attribute is examined; one outside the xmlns and XML Schema instance
			// namespaces is recorded as an error on the reader and parsing goes on.
			if(xr.MoveToFirstAttribute()) {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\git\ezprava\Dasta4\generated2\Dasta4.xsd", XsdLineNr = 50});
				}
			}
			o = new FyzNalSouhrn();
			// Moves back from the attribute to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// Saved so that error recovery can skip forward to this element's own end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				Action arrtk_syst_avg = (() => {
					o.tk_syst_avg = xr.ReadElementContentAsString();
				});
				// The element is optional: on a name mismatch the field stays null and the reader
				// stays put for the next check.
				if(xr.IsElement(@"tk_syst_avg", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(arrtk_syst_avg);
				}
				Action arrtk_diast_avg = (() => {
					o.tk_diast_avg = xr.ReadElementContentAsString();
				});
				if(xr.IsElement(@"tk_diast_avg", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
					xr.Try(arrtk_diast_avg);
				}
				// After both optional elements only the end tag may follow; anything else is
				// recorded, and the reader skips until it is back at the starting depth.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\git\ezprava\Dasta4\generated2\Dasta4.xsd", XsdLineNr = 50});
					while(xr.Read() && xr.Depth != depth) {
					}
				}
			} else {
				// An empty element still gets ObjectParsingStart so that it pairs with the
				// ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
			}
			// Consumes the end tag or the empty element, leaving the reader just past this element
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// A derived type passes calledFromDerived true so the context hooks before and after run
		/// once, from the outermost Validate, not again here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			this.ValidateTk_syst_avg(ctx, path);
			this.ValidateTk_diast_avg(ctx, path);
			if(!calledFromDerived) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		public void ValidateTk_syst_avg(ValidationContext ctx, String path = null) {
			if(this.tk_syst_avg != null) {
			}
		}
		
		public void ValidateTk_diast_avg(ValidationContext ctx, String path = null) {
			if(this.tk_diast_avg != null) {
			}
		}
		
		private BlockType block;
		
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get {
				return this.block;
			}
			set {
				this.block = value;
			}
		}
		
		private AccessControl _AccessControl;
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get {
				// Created lazily on first read, so callers never get null.
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		
		private AccessControl _AccessControlPrev;
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		
		/// <summary>
		/// The path is matched character by character: "tk_" first, then length 11 selects
		/// tk_syst_avg and length 12 selects tk_diast_avg. Any other path is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string __path = action.Path ?? "";
			if(__path.Length >= 3 && __path[0] == 't' && __path[1] == 'k' && __path[2] == '_') {
				if(__path.Length == 11 && __path[3] == 's' && __path[4] == 'y' && __path[5] == 's' && __path[6] == 't' && __path[7] == '_' && __path[8] == 'a' && __path[9] == 'v' && __path[10] == 'g') {
					this.tk_syst_avg = action.Value._choice_0.StringValue;
				} else if(__path.Length == 12 && __path[3] == 'd' && __path[4] == 'i' && __path[5] == 'a' && __path[6] == 's' && __path[7] == 't' && __path[8] == '_' && __path[9] == 'a' && __path[10] == 'v' && __path[11] == 'g') {
					this.tk_diast_avg = action.Value._choice_0.StringValue;
				}
			}
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
			return this.GetActions(ctx, (FyzNalSouhrn)(newVersion));
		}
		
		/// <summary>
		/// With a null newVersion this object is treated as newly created: a create action, then a
		/// diff from a blank instance to this one. Example: tk_syst_avg "120" and tk_diast_avg null
		/// give the create plus one update, tk_syst_avg from null to "120".
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, FyzNalSouhrn newVersion) {
			List<DocumentAction> actions=new List<DocumentAction>();
			var self=this;
			if(newVersion == null) {
				self = new FyzNalSouhrn(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(self.GetActions(ctx, newVersion));
				return actions;
			}
			// String inequality compares by value; null and "" count as different, so such a
			// change yields an update.
			if(self.tk_syst_avg != newVersion.tk_syst_avg) {
				actions.AddUpdate(@"tk_syst_avg", self.tk_syst_avg, newVersion.tk_syst_avg);
			}
			if(self.tk_diast_avg != newVersion.tk_diast_avg) {
				actions.AddUpdate(@"tk_diast_avg", self.tk_diast_avg, newVersion.tk_diast_avg);
			}
			return actions;
		}
		#pragma warning disable 108
		
		[Field(Label = "tk_syst_avg", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:FyzNalSouhrn:tk_syst_avg")]
		[XmlElement(ElementName = "tk_syst_avg")]
		[Display(Name = "tk_syst_avg")]
		[DataMember(Name = "tk_syst_avg")]
		public string tk_syst_avg {
			get {
				return this._tk_syst_avg;
			}
			set {
				// Assigning the current value raises no event.
				if(value != this._tk_syst_avg) {
					this._tk_syst_avg = value;
					NotifyPropertyChanged("tk_syst_avg");
				}
			}
		}
		
		protected string _tk_syst_avg;
		
		[Field(Label = "tk_diast_avg", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:FyzNalSouhrn:tk_diast_avg")]
		[XmlElement(ElementName = "tk_diast_avg")]
		[Display(Name = "tk_diast_avg")]
		[DataMember(Name = "tk_diast_avg")]
		public string tk_diast_avg {
			get {
				return this._tk_diast_avg;
			}
			set {
				if(value != this._tk_diast_avg) {
					this._tk_diast_avg = value;
					NotifyPropertyChanged("tk_diast_avg");
				}
			}
		}
		
		protected string _tk_diast_avg;
		
		private object parent;
		
		/// <summary>
		/// XmlIgnore keeps this back-reference out of XmlSerializer output; nothing in this class
		/// sets it.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:FyzNalSouhrn:__Parent")]
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		public object __Parent {
			get {
				return this.parent;
			}
			set {
				this.parent = value;
			}
		}
		#pragma warning restore 108
		
		public override string ToString() {
			// Null and empty values are dropped before joining, so there is no stray separator:
			// "120" and "80" give "120, 80", and only "80" gives "80".
			return LinqUtil.Join(new string[]{(tk_syst_avg ?? ""), (tk_diast_avg ?? "")}.Where(o => o != ""), ", ");
		}
		
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			// The context remembers each object it has already turned into a node.
			if(ctx == null) {
				ctx = new MappingContextBase();
			}
			if(_n == null) {
				_n = new Node { Name = "FyzNalSouhrn" };
			}
			Node _typeNode;
			// An object the context has already seen copies the children of its earlier node
			// instead of being rebuilt, which stops repeated or cyclic references from recursing.
			if(ctx.TryGetNode(this, out _typeNode)) {
				_n.AddChildrenFromTypeNode(_typeNode);
				return _n;
			}
			// Registered before the children are added, so any later lookup of this object finds
			// this node.
			ctx.AddNode(this, _n);
			// A null field adds no child node, so a node with neither value has no children.
			if(this.tk_syst_avg != null) {
				_n.Add(new Node { Name = "tk_syst_avg", Label = "tk_syst_avg", Value = tk_syst_avg ?? "", ValueObj = tk_syst_avg, MinOccurs = 0, MaxOccurs = 1 });
			}
			if(this.tk_diast_avg != null) {
				_n.Add(new Node { Name = "tk_diast_avg", Label = "tk_diast_avg", Value = tk_diast_avg ?? "", ValueObj = tk_diast_avg, MinOccurs = 0, MaxOccurs = 1 });
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 168, 219
