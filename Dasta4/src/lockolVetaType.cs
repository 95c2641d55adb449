/*
 * Holds the six attributes of a lockolVetaType element: klic, n32, n55 and poradi as strings, and
 * plati_od and plati_do as nullable dates. It moves them between XML, validation, change actions,
 * copies and a display tree. Deserialize reads the attributes and records unknown attributes or
 * any child content as exceptions on the reader, and Serialize writes them back. Every property
 * setter raises change notification only when the value actually differs, so deserializing,
 * copying and applying actions all notify listeners. GetActions diffs two instances into update
 * actions keyed by attribute name, and ProcessDocumentAction applies such an action by matching
 * its path to the same names.
 */
namespace Dasta4
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.Xml;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using AtomicTypes = obvaRel.Xsd.AtomicTypes;

	/// <summary>
	/// Type generated from node 'lockolVetaType'
	/// </summary>
	[DataContract(Name="lockolVetaType", Namespace="")]
	[obvaRel.Util.Field(NodeUri="lockolVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lockolVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lockolVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
	#region Constructors

		/// <summary>
		/// InitDefaults is empty here, so only an override in a derived class has any effect during
		/// construction.
		/// </summary>
		public lockolVetaType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline for
		/// comparison.
		/// </summary>
		public lockolVetaType(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Init default values, generated as C# code from <defaut> nodes.
		/// If overriding in partial class, do not forget to call base.InitDefault()
		/// </summary>
		public virtual void InitDefaults() {
		}
	#endregion
	#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions from subscribers are caught and traced so that a failing handler cannot abort
		/// the setter that raised the event.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try
			{
				if (PropertyChanged != null)
					PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				//silently do nothing
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// NotifyListener runs outside the try block even when no handler is attached, so any
			// exception it throws reaches the property setter.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
	#endregion
	#region Serialization

		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			// The element is written in the empty namespace and carries only attributes, with no
			// child content.
			xw.WriteStartElement("lockolVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static lockolVetaType Deserialize(XmlReaderEx xr) {
			if(xr.MoveToFirstAttribute()) {
				// Keys are the namespace URI, a colon and the local name, so a no-namespace
				// attribute klic becomes ":klic" and matches, while an attribute foo becomes
				// ":foo" and is reported; xmlns declarations and xsi attributes are skipped.
				var verAtt = new System.Collections.Generic.HashSet<string>{ ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !verAtt.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
							XsdLineNr = 1311});
				} while(xr.MoveToNextAttribute());
			}
			// The default constructor is used here, so InitDefaults runs before any attribute
			// value is assigned.
			var o = new lockolVetaType();
			// Each attribute is read only if present, and each read is wrapped in xr.Try together
			// with a schema location; the two dates go through Date.Parse.
			if(xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1312);
			if(xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1313);
			if(xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1314);
			if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1315);
			if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1316);
			if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1317);
			// This returns the reader from the last attribute to the element, so that
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			//Element
			if(!xr.IsEmptyElement) {
				// The start tag's depth is recorded first. The type has no content, so any node
				// after it other than the end tag is unexpected.
				var currentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != XmlNodeType.EndElement) {
					//Unexpected node
					xr.AddException(new UnexpectedNodeException(xr){
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
						XsdLineNr = 1311});
					// This skips the unexpected content until the reader is back at the recorded
					// depth, which is the matching end tag, or until input runs out.
					while(xr.Read() && xr.Depth != currentDepth){}
				}
			}
			else {
				// ObjectParsingStart is also called for an empty element, so both branches keep
				// the Start/End pairing around the object.
				xr.ObjectParsingStart(o);
			}
			// This moves past the end tag or the empty element, so the caller continues at the
			// next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// This only inspects the current node and does not move the reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	#endregion
	#region Validation

		/// <summary>
		/// Generated from node 'lockolVetaType' using tns:ValidateFunction
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived type's Validate passes calledFromDerived so these field checks run without
			// firing the before/after context hooks a second time.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Generated from node 'lockolVetaType/[@klic]' using tns:ValidateFunction
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null) {
			// klic is the only required attribute, so null gives a Required violation. Otherwise
			// its length must be 1 to 8: "" reports MinLength with 0, and a nine-character value
			// reports MaxLength with 9.
			if(klic != null) {
				if(klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1312});
				if(klic.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1312});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1312});
		}
		/// <summary>
		/// Generated from node 'lockolVetaType/[@n32]' using tns:ValidateFunction
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			// n32 is optional, so null passes; a present value must have 1 to 32 characters. n55
			// and poradi follow the same pattern with limits of 55 and 6.
			if(n32 != null) {
				if(n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1313});
				if(n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1313});
			}
		}
		/// <summary>
		/// Generated from node 'lockolVetaType/[@n55]' using tns:ValidateFunction
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if(n55 != null) {
				if(n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1314});
				if(n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1314});
			}
		}
		/// <summary>
		/// Generated from node 'lockolVetaType/[@poradi]' using tns:ValidateFunction
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if(poradi != null) {
				if(poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1315});
				if(poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1315});
			}
		}
		/// <summary>
		/// Generated from node 'lockolVetaType/[@plati_od]' using tns:ValidateFunction
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			// The date attributes have no facet checks, so neither a null nor a set value adds a
			// violation.
			if(plati_od != null) {
			}
		}
		/// <summary>
		/// Generated from node 'lockolVetaType/[@plati_do]' using tns:ValidateFunction
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if(plati_do != null) {
			}
		}
	#endregion
	#region Members

		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get {
			// The AccessControl object is created on first read, so this getter never returns
			// null; AccessControlPrev keeps its own separate instance.
			return _AccessControl ?? (_AccessControl = new AccessControl());
		} }
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get {
			return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
		} }
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path is treated as empty, matches no branch, and the action is ignored.
			var p = action.Path ?? "";
			// The path is matched character by character against the six attribute names; a near
			// miss such as "n33" or "plati_xx" changes nothing. String attributes take StringValue
			// and dates take DateValue from _choice_0.
			if(p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c') {
				this.klic = action.Value._choice_0.StringValue;
			}
			else if(p.Length >= 1 && p[0] == 'n') {
				if(p.Length == 3 && p[1] == '3' && p[2] == '2') {
					this.n32 = action.Value._choice_0.StringValue;
				}
				else if(p.Length == 3 && p[1] == '5' && p[2] == '5') {
					this.n55 = action.Value._choice_0.StringValue;
				}
			}
			else if(p.Length >= 1 && p[0] == 'p') {
				if(p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i') {
					this.poradi = action.Value._choice_0.StringValue;
				}
				else if(p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_') {
					if(p.Length == 8 && p[6] == 'o' && p[7] == 'd') {
						this.plati_od = action.Value._choice_0.DateValue;
					}
					else if(p.Length == 8 && p[6] == 'd' && p[7] == 'o') {
						this.plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}
		
		/// <summary>
		/// A non-null argument of another type fails the cast; null passes through it and reaches
		/// the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lockolVetaType) newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, lockolVetaType newVersion) {
			var ret = new List<DocumentAction>();
			var prev = this;
			// A null newVersion means this instance is reported as newly created. A create action
			// is added, then a blank instance built without defaults is diffed against this one,
			// giving an update for every attribute that is set.
			if(newVersion == null) {			
				prev = new lockolVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(ret, this);
				//call GetActions on same implementation with an empty object
				ret.AddRange(prev.GetActions(ctx, newVersion));
				return ret;
			}
		#region compare atomic values
			// Each differing attribute adds one update holding its name and its old and new
			// values. For example, klic changing from "A" to "B" gives the update ("klic", "A",
			// "B"), and unchanged attributes add nothing.
			if(prev.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(ret, "klic", prev.klic, newVersion.klic);
			if(prev.n32 != newVersion.n32)
				UtilIVersioned.AddUpdate(ret, "n32", prev.n32, newVersion.n32);
			if(prev.n55 != newVersion.n55)
				UtilIVersioned.AddUpdate(ret, "n55", prev.n55, newVersion.n55);
			if(prev.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(ret, "poradi", prev.poradi, newVersion.poradi);
			if(prev.plati_od != newVersion.plati_od)
				UtilIVersioned.AddUpdate(ret, "plati_od", prev.plati_od, newVersion.plati_od);
			if(prev.plati_do != newVersion.plati_do)
				UtilIVersioned.AddUpdate(ret, "plati_do", prev.plati_do, newVersion.plati_do);
		#endregion
			return ret;
		}

		/// <summary>
		/// Node 'lockolVetaType/[@klic]' represented as {http://www.w3.org/2001/XMLSchema}string
		/// </summary>
		[DataMember(Name="klic")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName="klic")]
		[obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="lockolVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string klic { get {return _klic;} set {
			// Assigning the current value again raises no notification. This applies to every
			// setter below as well.
			if(value != _klic) {
				_klic = value;
				NotifyPropertyChanged("klic");
			}
		}}
		protected string _klic;

		/// <summary>
		/// Node 'lockolVetaType/[@n32]' represented as {http://www.w3.org/2001/XMLSchema}string
		/// </summary>
		[DataMember(Name="n32")]
		[MaxLength(32)]
		[XmlAttribute(AttributeName="n32")]
		[obvaRel.Util.Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lockolVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string n32 { get {return _n32;} set {
			if(value != _n32) {
				_n32 = value;
				NotifyPropertyChanged("n32");
			}
		}}
		protected string _n32;

		/// <summary>
		/// Node 'lockolVetaType/[@n55]' represented as {http://www.w3.org/2001/XMLSchema}string
		/// </summary>
		[DataMember(Name="n55")]
		[MaxLength(55)]
		[XmlAttribute(AttributeName="n55")]
		[obvaRel.Util.Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lockolVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string n55 { get {return _n55;} set {
			if(value != _n55) {
				_n55 = value;
				NotifyPropertyChanged("n55");
			}
		}}
		protected string _n55;

		/// <summary>
		/// Node 'lockolVetaType/[@poradi]' represented as {http://www.w3.org/2001/XMLSchema}string
		/// </summary>
		[DataMember(Name="poradi")]
		[MaxLength(6)]
		[XmlAttribute(AttributeName="poradi")]
		[obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lockolVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string poradi { get {return _poradi;} set {
			if(value != _poradi) {
				_poradi = value;
				NotifyPropertyChanged("poradi");
			}
		}}
		protected string _poradi;

		/// <summary>
		/// Node 'lockolVetaType/[@plati_od]' represented as {http://www.w3.org/2001/XMLSchema}date
		/// </summary>
		[DataMember(Name="plati_od")]
		[obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="lockolVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public AtomicTypes.Date? plati_od { get {return _plati_od;} set {
			if(value != _plati_od) {
				_plati_od = value;
				NotifyPropertyChanged("plati_od");
			}
		}}
		protected AtomicTypes.Date? _plati_od;

		/// <summary>
		/// Node 'lockolVetaType/[@plati_do]' represented as {http://www.w3.org/2001/XMLSchema}date
		/// </summary>
		[DataMember(Name="plati_do")]
		[obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="lockolVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public AtomicTypes.Date? plati_do { get {return _plati_do;} set {
			if(value != _plati_do) {
				_plati_do = value;
				NotifyPropertyChanged("plati_do");
			}
		}}
		protected AtomicTypes.Date? _plati_do;

		/// <summary>
		/// Node with no name, type: 
		/// </summary>
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="lockolVetaType:__Parent")]
		public object __Parent { get; set; }
	#endregion
	#region Mapping
	
		/// <summary>
		/// If DestInstances already holds dest, this context has already copied into it, so it is
		/// returned unchanged and is not copied a second time.
		/// </summary>
		public lockolVetaType CopyTo(lockolVetaType dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest))
				//we already mapped this instance
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			// Each Clone uses a fresh mapping context. Only the six attributes are copied; Block,
			// __Parent and the access-control objects are not.
			return CopyTo(new lockolVetaType(), new MappingContext());
		}
	#endregion
	#region Atomization
		/// <summary>
		/// Copy all atomic (inlined) members to destination instance
		/// </summary>
		public lockolVetaType CopyToAtomic(lockolVetaType dest) {
			// The assignments go through dest's setters, so dest raises PropertyChanged for each
			// value that differs.
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}
		
		public override string ToString() {
			// Null or empty strings and null dates become "" and are then dropped before joining.
			// For example, klic "A1" and poradi "3" with all others null give "A1, 3".
			var ret = new string[]{
				((string) klic) != "" ?  klic ?? "" : "",
				((string) n32) != "" ?  n32 ?? "" : "",
				((string) n55) != "" ?  n55 ?? "" : "",
				((string) poradi) != "" ?  poradi ?? "" : "",
				plati_od + "",
				plati_do + ""
			};
			return ret.Where(o => o != "").Join(", ");
		}
	#endregion
	#region ITree

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// A fresh mapping context is used when none is supplied, so a standalone call still
			// records this instance.
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new Node{Name = "lockolVetaType"};
			Node existing;
			// If ctx has already mapped this instance, the existing node's children are reused, so
			// a repeated instance is not expanded again.
			if(ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			// klic is always added, with "" when it is null, because it is required; the optional
			// attributes are added only when set.
			_n.Add(new Node{Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
			if(n32 != null)
				_n.Add(new Node{Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
			if(n55 != null)
				_n.Add(new Node{Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
			if(poradi != null)
				_n.Add(new Node{Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
			if(plati_od != null)
				_n.Add(new Node{Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			if(plati_do != null)
				_n.Add(new Node{Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
			// The node keeps a reference back to this instance as its ValueObj.
			_n.ValueObj = this;
			return _n;
		}
	#endregion
	}
}
