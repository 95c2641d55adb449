/*
 * Maps two XML element types that each carry one required attribute, kod: in the first it is a
 * string of 1 to 5 characters, and in the second an integer of at most two digits. Each class
 * reads itself from an XmlReaderEx, collecting schema problems on the reader instead of throwing,
 * and writes the attribute back to an XmlWriter. Validate reports constraint breaches to a
 * ValidationContext. GetActions builds create and update actions from the difference between two
 * instances, and ProcessDocumentAction applies one such action back. Setters raise PropertyChanged
 * only on a real change, and Clone, CopyTo and ToNode share a context that stops an instance from
 * being handled twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Numerics;
using XmlUtil = obvaRel.Util.XmlUtil;
using SchemaViolation = obvaRel.Xsd.SchemaViolation;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using MappingContextBase = obvaRel.Util.MappingContextBase;
using Schema = obvaRel.Xsd.https___ezprava_net_xsd;
using ActionsContext = obvaRel.Xsd.ActionsContext;
using UnexpectedNodeException = obvaRel.Xsd.UnexpectedNodeException;
using XmlReaderEx = obvaRel.Xsd.XmlReaderEx;
using UtilIVersioned = obvaRel.Xsd.UtilIVersioned;
using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
using BlockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
using DocumentActionType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
	
	
	/// <summary>
	/// Holds a single string kod, 1 to 5 characters long, which Validate checks and which the Field
	/// attribute below also records.
	/// </summary>
	[DataContract(Name="polozkaCiselnikaDgType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:polozkaCiselnikaDgType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
	public class polozkaCiselnikaDgType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<polozkaCiselnikaDgType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		#pragma warning disable
		/// <summary>
		/// Filled lazily by the AccessControl getter; nothing else in this class assigns it.
		/// </summary>
		AccessControl _AccessControl;
		
		AccessControl _AccessControlPrev;
		#pragma warning restore
		
		/// <summary>Kód diagnózy</summary>
		protected string _kod;
		
		private BlockType _Block;
		private Object _Parent;
		
		/// <summary>
		/// InitDefaults is empty here but virtual, so derived types can seed values; the bool
		/// overload lets GetActions build a bare instance without defaults.
		/// </summary>
		public polozkaCiselnikaDgType() {
			this.InitDefaults();
		}
		
		public polozkaCiselnikaDgType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		#pragma warning disable
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore
		
		/// <summary>
		/// Exceptions thrown by subscribers are caught and traced, so a failing handler cannot
		/// abort the setter; NotifyListener runs afterwards, outside the try, even when there are
		/// no subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
			try {
				if ((this.PropertyChanged != null)) {
					this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the attribute, not the element, so the caller must already have opened the
		/// element; SerializeAsElement does that wrapping.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("polozkaCiselnikaDgType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag. Each attribute outside the xmlns and xsi
		/// namespaces is looked up as namespace + ":" + localName, so an unqualified kod becomes
		/// ":kod" and passes, while any other attribute is reported as unexpected.
		/// </summary>
		public static polozkaCiselnikaDgType Deserialize(XmlReaderEx xr) {
			global::System.Collections.Generic.HashSet<string> __savedQAttribs = null;
			if (xr.MoveToFirstAttribute()) {
				__savedQAttribs = new global::System.Collections.Generic.HashSet<string>() {":kod"};
				do {
					if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
								&& ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
								&& !__savedQAttribs.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=706});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			
			polozkaCiselnikaDgType o=new polozkaCiselnikaDgType();
			
			// A missing kod leaves the property null, which Validate later reports as Required;
			// length is not checked while reading.
			if (xr.MoveToAttribute("kod","")) xr.Try(delegate {
				o.kod = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", 707);
			// Returns from the attribute to the element so that IsEmptyElement and Depth below
			// describe the element itself.
			xr.MoveToElement();

			// The type allows no content. For <x kod="A">text</x>, Read lands on the text one
			// level deeper, which is reported; the loop then reads until the depth is back at
			// startingDepth, which is the end tag.
			if (!xr.IsEmptyElement) {
				int startingDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=706}); 
					while (xr.Read() && xr.Depth != startingDepth) { }
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, leaving the reader on whatever follows
			// for the caller.
			xr.Read();
			
			xr.ObjectParsingEnd(o);

			return o;
		}
		
		/// <summary>
		/// Matches the current node against the name and namespace passed in, not against this
		/// type's own element name.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		#region validation
		/// <summary>
		/// calledFromDerived skips the context's before and after hooks, so a derived Validate that
		/// calls this one triggers them only once; path is the prefix used in violation paths.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
						ValidateKod(ctx, path);

			if (!(calledFromDerived)) ctx.Validate(this, path, anonymous);
		}
		public void ValidateKod(ValidationContext ctx, string path = null) {			if ((_kod != null)) {
				if ((_kod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@kod]"), "MinLength", "1", _kod.Length, _kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=707});
				if ((_kod.Length > 5)) ctx.AddViolation(new SchemaViolation((path + "[@kod]"), "MaxLength", "5", _kod.Length, _kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=707});
			}
			else {
				ctx.AddViolation(new SchemaViolation((path + "[@kod]"), "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=707});
			}
}
		#endregion// validation
		
		#region IVersioned
		[NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public BlockType Block {
			get {
				return this._Block;
			}
			set {
				this._Block = value;
			}
		}
		
		[XmlIgnore()]
		[NotMapped()]
		public Schema.AccessControl AccessControl {
			// Creates the object on first read, so the getter never returns null.
			get {
				return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
			}
		}
		
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControlPrev {
			get {
				return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
			}
		}
		
		/// <summary>
		/// Only an action whose path is exactly "kod" is applied, using the first choice's
		/// StringValue; any other path, or a null path treated as "", is ignored silently.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string path = (action.Path ?? "");
			if (((path.Length == 3) && ((path[0] == 'k') 
						&& ((path[1] == 'o') 
						&& (path[2] == 'd'))))) {
				this.kod = action.Value._choice_0.StringValue;
				return;
			}
		}
		
		/// <summary>
		/// Casting means a newVersion of another type throws InvalidCastException, while null
		/// passes through to the creation case.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, System.Object newVersion) {
			return this.GetActions(ctx, (polozkaCiselnikaDgType)newVersion);
		}

		/// <summary>
		/// With a newVersion, the two kod values are compared by string value, giving one update or
		/// none. With null, this counts as a newly created object: a create action is added, then a
		/// bare instance is diffed against this, so kod "A00" adds an update from null to "A00",
		/// and a null kod adds nothing more.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, polozkaCiselnikaDgType newVersion) {
			List<DocumentAction> actions = new List<DocumentAction>();
			polozkaCiselnikaDgType oldVersion = this;
			if ((newVersion == null)) {
				oldVersion = new polozkaCiselnikaDgType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if ((oldVersion.kod != newVersion.kod)) UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
			return actions;
		}
		#endregion // IVersioned
		
		#region public properties

		/// <summary>Kód diagnózy</summary>
		[obvaRel.Util.Field(Label="kod", Description="Kód diagnózy", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:polozkaCiselnikaDgType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		[MaxLength(5)]
		[DataMember(Name="kod")]
		[XmlAttribute(AttributeName="kod")] 
		public string kod {
			get {
				return this._kod;
			}
			set {
				// Assigning an equal value is silent; only an actual change notifies.
				if ((this._kod != value)) {
					this._kod = value;
					this.NotifyPropertyChanged("kod");
				}
			}
		}
		#endregion// Properties
		
		#region Parent support
		[XmlIgnore()]
		[NotMapped()]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:polozkaCiselnikaDgType:__Parent")]
		public Object __Parent {
			get {
				return this._Parent;
			}
			set {
				this._Parent = value;
			}
		}
		#endregion// Parent

		#region ICloneable
		
		/// <summary>
		/// DestInstances.Add returns false when dest was already filled within this context, so a
		/// repeated visit returns dest untouched; otherwise kod is copied and AfterCopy is told of
		/// the pair.
		/// </summary>
		public polozkaCiselnikaDgType CopyTo(polozkaCiselnikaDgType dest, MappingContext ctx) {
			if (!(ctx.DestInstances.Add(dest))) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Uses a fresh MappingContext, so each Clone call starts with no visited instances.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new polozkaCiselnikaDgType(), new MappingContext());
		}
		#endregion // ICloneable
		
		#region IKlonovani<>
		public polozkaCiselnikaDgType CopyToAtomic(polozkaCiselnikaDgType dest) {
			dest.kod = this.kod;
			return dest;
		}
		#endregion// IKlonovani(atomic)
		
		/// <summary>
		/// Returns kod, or an empty string when kod is null or empty, because the filter drops
		/// blank entries.
		/// </summary>
		public override string ToString() {
			return string.Join(", ", new string[] {this.kod}.Where(o => ((o ?? "") != "")).ToArray());
		}
		
		#region protected methods
		/// <summary>
		/// If the context already holds a node for this instance, its children are copied into _n
		/// rather than rebuilt. Otherwise _n is registered before the kod child is added, so later
		/// lookups within this context find it.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) {
				_n = new obvaRel.Xsd.Node() {Name="polozkaCiselnikaDgType"};
			}
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) { // uz jsem to kdysi vytvarel.
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Value shows "" for a null kod, while ValueObj keeps the raw value, null included.
			_n.Add(new Node() {Name="kod", Label="kod", Description="Kód diagnózy", Value=((kod ?? "").ToString()), ValueObj=kod, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		#endregion// ToNode
	}
	
	
	/// <summary>
	/// Same structure as the class above, but kod is a nullable BigInteger limited to two digits.
	/// </summary>
	[DataContract(Name="polozkaCiselnikaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")]
	[obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:polozkaCiselnikaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
	public class polozkaCiselnikaType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<polozkaCiselnikaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		#pragma warning disable
		AccessControl _AccessControl;
		
		AccessControl _AccessControlPrev;
		#pragma warning restore
		
		/// <summary>Kód číselníkové položky</summary>
		protected System.Nullable<BigInteger> _kod;
		
		private BlockType _Block;
		private Object _Parent;
		
		public polozkaCiselnikaType() {
			this.InitDefaults();
		}
		
		public polozkaCiselnikaType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		#pragma warning disable
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore
		
		protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
			try {
				if ((this.PropertyChanged != null)) {
					this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// The nullable integer is turned into attribute text by XmlConvertAtomic before it is
			// written.
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.kod), "kod", "");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("polozkaCiselnikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static polozkaCiselnikaType Deserialize(XmlReaderEx xr) {
			global::System.Collections.Generic.HashSet<string> __savedQAttribs = null;
			if (xr.MoveToFirstAttribute()) {
				__savedQAttribs = new global::System.Collections.Generic.HashSet<string>() {":kod"};
				do {
					if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
								&& ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
								&& !__savedQAttribs.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=699});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			
			polozkaCiselnikaType o=new polozkaCiselnikaType();
			
			if (xr.MoveToAttribute("kod","")) xr.Try(delegate {
				// Parsing runs inside xr.Try together with the schema location, so a bad number is
				// handled there and kod stays null.
				o.kod = TypeParser.ParseBigInteger(xr.ReadContentAsString());
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", 700);
			xr.MoveToElement();

			if (!xr.IsEmptyElement) {
				int startingDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=699}); 
					while (xr.Read() && xr.Depth != startingDepth) { }
				}
			} else xr.ObjectParsingStart(o);
			xr.Read();
			
			xr.ObjectParsingEnd(o);

			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		#region validation
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
						ValidateKod(ctx, path);

			if (!(calledFromDerived)) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Non-digit characters are stripped from the decimal text before counting, so a minus sign
		/// does not count: -42 gives "42" and passes, while 100 gives 3 digits and a TotalDigits
		/// violation with actual 3. A null kod is reported as Required.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null) {			if ((_kod != null)) {
				if ((Regex.Replace(_kod.ToString(), @"\D", string.Empty).Length > 2)) ctx.AddViolation(new SchemaViolation((path + "[@kod]"), "TotalDigits", "2", Regex.Replace(_kod.ToString(), @"\D", string.Empty).Length, _kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=700});
			}
			else {
				ctx.AddViolation(new SchemaViolation((path + "[@kod]"), "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=700});
			}
}
		#endregion// validation
		
		#region IVersioned
		[XmlIgnore()]
		[NotMapped()]
		public BlockType Block {
			get {
				return this._Block;
			}
			set {
				this._Block = value;
			}
		}
		
		#region Versioned
		[XmlIgnore()]
		[NotMapped()]
		public Schema.AccessControl AccessControl {
			get {
				return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
			}
		}
		
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControlPrev {
			get {
				return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
			}
		}
		#endregion // Versioned
		
		public void ProcessDocumentAction(DocumentActionType action) {
			string path = (action.Path ?? "");
			if (((path.Length == 3) && ((path[0] == 'k') 
						&& ((path[1] == 'o') 
						&& (path[2] == 'd'))))) {
				// Nullable .Value throws InvalidOperationException when the action carries no
				// IntegerValue.
				this.kod = action.Value._choice_0.IntegerValue.Value;
				return;
			}
		}
		
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, System.Object newVersion) {
			return this.GetActions(ctx, (polozkaCiselnikaType)newVersion);
		}

		/// <summary>
		/// Same creation and diff logic as the string variant. The lifted != treats two nulls as
		/// equal, but null and 0 as different, so either case produces an update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, polozkaCiselnikaType newVersion) {
			List<DocumentAction> actions = new List<DocumentAction>();
			polozkaCiselnikaType oldVersion = this;
			if ((newVersion == null)) {
				oldVersion = new polozkaCiselnikaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if ((oldVersion.kod != newVersion.kod)) UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
			return actions;
		}
		#endregion // IVersioned
		
		#region public properties

		/// <summary>Kód číselníkové položky</summary>
		[obvaRel.Util.Field(Label="kod", Description="Kód číselníkové položky", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:polozkaCiselnikaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd")]
		[DataMember(Name="kod")]
		public System.Nullable<BigInteger> kod {
			get {
				return this._kod;
			}
			set {
				// Lifted comparison on nullable BigInteger: changing from null to 0 notifies,
				// while setting 5 again does not.
				if ((this._kod != value)) {
					this._kod = value;
					this.NotifyPropertyChanged("kod");
				}
			}
		}
		#endregion// Properties
		
		#region Parent support
		[XmlIgnore()]
		[NotMapped()]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:polozkaCiselnikaType:__Parent")]
		public Object __Parent {
			get {
				return this._Parent;
			}
			set {
				this._Parent = value;
			}
		}
		#endregion// Parent

		#region ICloneable
		
		/// <summary>
		/// Same visited-instance guard as polozkaCiselnikaDgType.CopyTo.
		/// </summary>
		public polozkaCiselnikaType CopyTo(polozkaCiselnikaType dest, MappingContext ctx) {
			if (!(ctx.DestInstances.Add(dest))) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			return this.CopyTo(new polozkaCiselnikaType(), new MappingContext());
		}
		#endregion // ICloneable
		
		#region IKlonovani<>
		public polozkaCiselnikaType CopyToAtomic(polozkaCiselnikaType dest) {
			dest.kod = this.kod;
			return dest;
		}
		#endregion// IKlonovani(atomic)
		
		public override string ToString() {
			// A null kod becomes "", which the filter removes, so the result is an empty string;
			// otherwise it is the decimal text.
			return string.Join(", ", new string[] {((this.kod == null) ? "" : this.kod.ToString())}.Where(o => ((o ?? "") != "")).ToArray());
		}
		
		#region protected methods
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) {
				_n = new obvaRel.Xsd.Node() {Name="polozkaCiselnikaType"};
			}
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) { // uz jsem to kdysi vytvarel.
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// A null kod shows as "" in Value, while ValueObj keeps the nullable value.
			_n.Add(new Node() {Name="kod", Label="kod", Description="Kód číselníkové položky", Value=((this.kod == null) ? "" : this.kod.ToString()), ValueObj=kod, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		#endregion// ToNode
	}
}
