/*
 * Holds two required numeric attributes, poradi and pouzity_step, as nullable BigIntegers, and
 * carries them through XML reading and writing, schema validation, change-action diffing, copying
 * and a display node tree. Deserialize checks and parses the attributes through a private
 * DeserializeState that holds the reader and the object being built, and Serialize writes the same
 * two attributes back. Validate enforces presence and digit limits. GetActions diffs two instances
 * into update actions, and ProcessDocumentAction applies one such action by its path. The property
 * setters raise change notifications only when a value actually changes.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Numerics;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Diagnostics;
	using System.Text.RegularExpressions;
	using System.Runtime.Serialization;

	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:pouzity_stepType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	[DataContract(Name="pouzity_stepType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
	public class pouzity_stepType : INativeSerializable, IValidatable, IVersioned<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType>, IVersioned, IProcessActions, ITree, global::System.ComponentModel.INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// The public constructor runs the virtual InitDefaults, so a subclass can override it to
		/// seed values on normal construction.
		/// </summary>
		public pouzity_stepType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a truly blank baseline to
		/// diff against.
		/// </summary>
		public pouzity_stepType(bool initDefaults) {
			if(initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		private PropertyChangedEventHandler propertyChanged;
		/// <summary>
		/// Handlers are combined without a lock: the CompareExchange loop retries whenever another
		/// thread swapped the delegate between the read and the write.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler current;
				PropertyChangedEventHandler previous;
				current = this.propertyChanged;
				do {
					previous = current;
					var combined = (PropertyChangedEventHandler) Delegate.Combine(previous, value);
					// CompareExchange returns the field's value before the exchange, so if it no
					// longer equals previous the combine is redone on the newer delegate.
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, previous);
				} while(current != (object) previous);
			}
			remove {
				PropertyChangedEventHandler current;
				PropertyChangedEventHandler previous;
				current = this.propertyChanged;
				do {
					previous = current;
					var removed = (PropertyChangedEventHandler) Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, removed, previous);
				} while(current != (object) previous);
			}
		}

		/// <summary>
		/// An exception thrown by a subscriber is traced instead of propagated, so the tree
		/// listener below is still notified.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (this.propertyChanged != null) this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Only the two attributes are written, so the caller must already have opened the element;
		/// SerializeAsElement does that for a standalone element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.poradi), "poradi", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.pouzity_step), "pouzity_step", "");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("pouzity_stepType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static pouzity_stepType Deserialize(XmlReaderEx xr) {
			var state = new pouzity_stepType.DeserializeState();
			state.xr = xr;
			// The first pass only reports unknown attributes and then continues. Keys are built as
			// namespace plus ":" plus local name, so an unprefixed poradi becomes ":poradi".
			// Namespace declarations and xsi attributes are skipped.
			if(state.xr.MoveToFirstAttribute()) {
				var knownAttributes = new HashSet<string>() { ":poradi", ":pouzity_step" };
				do {
					if(
						state.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && state.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(
							state.xr.NamespaceURI + ":" + state.xr.LocalName
						)
					) {
						state.xr.AddException(new UnexpectedAttributeException(state.xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=519});
					}
				} while(state.xr.MoveToNextAttribute());
			}
			state.o = new pouzity_stepType();
			// Each parse step is passed to the reader's Try together with its schema location. The
			// parse methods read whatever attribute MoveToAttribute has just positioned on.
			if(state.xr.MoveToAttribute("poradi", "")) state.xr.Try(state.ParsePoradi, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 520);
			if(state.xr.MoveToAttribute("pouzity_step", "")) state.xr.Try(state.ParsePouzityStep, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 525);
			// This returns from the attributes to the element itself, so IsEmptyElement and Depth
			// describe the element.
			state.xr.MoveToElement();
			if(!state.xr.IsEmptyElement) {
				int depth = state.xr.Depth;
				state.xr.ObjectParsingStart(state.o);
				state.xr.Read();
				// The type allows no content, so any node before the end tag is reported. The loop
				// then skips ahead to the node back at the element's depth, which is its end tag.
				if(state.xr.NodeType != XmlNodeType.EndElement) {
					state.xr.AddException(new UnexpectedNodeException(state.xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=519});
					while(state.xr.Read() && state.xr.Depth != depth) {
					}
				}
			} else state.xr.ObjectParsingStart(state.o);
			// This reads past the end tag, or the empty element, so the caller's reader sits on
			// the following node.
			state.xr.Read();
			state.xr.ObjectParsingEnd(state.o);
			return state.o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return(xr.NamespaceURI == ns && (xr.LocalName == localName && xr.NodeType == XmlNodeType.Element));
		}
		
		/// <summary>
		/// When a derived type calls this with calledFromDerived true, it runs the before and after
		/// validation hooks itself, so they are not raised twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index=0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidatePoradi(ctx, path);
			this.ValidatePouzity_step(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if(this.poradi != null) {
				// Digits are counted after stripping non-digits, so a minus sign is ignored. For
				// example, -7 counts 1 digit and passes, while 12 counts 2 digits and is a
				// TotalDigits violation. A null value becomes a Required violation.
				if(Regex.Replace(this.poradi.ToString(), @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "TotalDigits", "1", Regex.Replace(this.poradi.ToString(), @"\D", string.Empty).Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=520});
			} else ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=520});
		}
		
		public void ValidatePouzity_step(ValidationContext ctx, string path = null) {
			if(this.pouzity_step != null) {
				// Same rule with a two-digit limit: 99 and -45 pass, while 100 fails with a count
				// of 3.
				if(Regex.Replace(this.pouzity_step.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@pouzity_step]", "TotalDigits", "2", Regex.Replace(this.pouzity_step.ToString(), @"\D", string.Empty).Length, this.pouzity_step) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=525});
			} else ctx.AddViolation(new SchemaViolation(path + "[@pouzity_step]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=525});
		}
		
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// The object is created lazily on first read, so callers never see null here.
				return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
			}
		}
		
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
			}
		}
		
		/// <summary>
		/// The path is matched character by character after the shared "po" prefix: length 6 for
		/// "poradi" and length 12 for "pouzity_step". Any other path, or a null path, changes
		/// nothing.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			string actionPath = action.Path ?? "";
			if(actionPath.Length >= 2 && actionPath[0] == 'p' && actionPath[1] == 'o') {
				if((actionPath.Length == 6 && actionPath[2] == 'r' && actionPath[3] == 'a' && actionPath[4] == 'd' && actionPath[5] == 'i')) {
					this.poradi = action.Value._choice_0.IntegerValue.Value;
				} else if((actionPath.Length == 12 && actionPath[2] == 'u' && actionPath[3] == 'z' && actionPath[4] == 'i' && actionPath[5] == 't' && actionPath[6] == 'y' && actionPath[7] == '_' && actionPath[8] == 's' && actionPath[9] == 't' && actionPath[10] == 'e' && actionPath[11] == 'p')) {
					this.pouzity_step = action.Value._choice_0.IntegerValue.Value;
				}
			}
		}
		
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, (pouzity_stepType) newVersion);
		}
		
		/// <summary>
		/// A null newVersion means this object is new. A create action is emitted, then a blank
		/// instance is diffed against this one, so every non-null field also yields an update. For
		/// example, poradi 3 with pouzity_step null gives a create action plus one update for
		/// poradi.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, pouzity_stepType newVersion) {
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			if(newVersion == null) {
				oldVersion = new pouzity_stepType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// An update is emitted when the values differ: null to 5 updates, 5 to null updates,
			// and null to null does not.
			if((oldVersion.poradi != null ? !oldVersion.poradi.Equals(newVersion.poradi) : newVersion.poradi != null)) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			if((oldVersion.pouzity_step != null ? !oldVersion.pouzity_step.Equals(newVersion.pouzity_step) : newVersion.pouzity_step != null)) UtilIVersioned.AddUpdate(actions, "pouzity_step", oldVersion.pouzity_step, newVersion.pouzity_step);
			return actions;
		}
		
		protected global::System.Nullable<BigInteger> _poradi;
		
		/// <summary>Pořadí</summary>
		[DataMember(Name="poradi")]
		[Field(Label="poradi", Description="Pořadí", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:pouzity_stepType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public BigInteger? poradi {
			get {
				return this._poradi;
			}
			set {
				// The lifted nullable comparison makes re-assigning an equal value, or null over
				// null, raise no event.
				if(this._poradi != value) {
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}
		
		protected global::System.Nullable<BigInteger> _pouzity_step;
		
		/// <summary>Použitý štěp dle číselníku TypPouzityStep </summary>
		[DataMember(Name="pouzity_step")]
		[Field(Label="pouzity_step", Description="Použitý štěp dle číselníku TypPouzityStep ", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:pouzity_stepType:pouzity_step", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
		public BigInteger? pouzity_step {
			get {
				return this._pouzity_step;
			}
			set {
				if(this._pouzity_step != value) {
					this._pouzity_step = value;
					this.NotifyPropertyChanged("pouzity_step");
				}
			}
		}
		
		/// <exclude />
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:pouzity_stepType:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		
		public pouzity_stepType CopyTo(pouzity_stepType dest, MappingContext ctx) {
			// DestInstances records each destination, so a destination already recorded in this
			// context is returned untouched rather than copied again.
			if(!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			// A fresh MappingContext is used for each clone, so no earlier copy can cause the new
			// destination to be skipped.
			return this.CopyTo(new pouzity_stepType(), new MappingContext());
		}
		
		public pouzity_stepType CopyToAtomic(pouzity_stepType dest) {
			dest.poradi = this.poradi;
			dest.pouzity_step = this.pouzity_step;
			return dest;
		}
		
		/// <exclude />
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.BlockType Block { get; set; }
		
		public override string ToString() {
			// Concatenating a null value with "" yields "", which the filter then drops. For
			// example, poradi 1 with pouzity_step null gives "1", not "1, ".
			var values = new string[] {(this.poradi + ""), (this.pouzity_step + "")};
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}
		
		/// <exclude />
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			// The context tracks objects that have already been mapped. If this object already has
			// a node, its children are copied into _n instead of being rebuilt.
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new Node() {Name="pouzity_stepType"};
			Node existing;
			if(ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// The node is registered before its children are added, so a later lookup for this
			// object finds it.
			ctx.AddNode(this, _n);
			_n.Add(new Node() {Name= "poradi", Label="poradi", Description="Pořadí", Value=(this.poradi + ""), ValueObj=this.poradi, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() {Name= "pouzity_step", Label="pouzity_step", Description="Použitý štěp dle číselníku TypPouzityStep", Value=(this.pouzity_step + ""), ValueObj=this.pouzity_step, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		
		/// <summary>
		/// This holds the reader and the target object, so the parse steps can be handed to Try as
		/// parameterless delegates.
		/// </summary>
		private sealed class DeserializeState {
			public pouzity_stepType o;

			public XmlReaderEx xr;

			public void ParsePoradi() => this.o.poradi = TypeParser.ParseBigInteger(this.xr.ReadContentAsString());

			public void ParsePouzityStep() => this.o.pouzity_step = TypeParser.ParseBigInteger(this.xr.ReadContentAsString());
		}
	}
	
	
}
