/*
 * Holds one record made of a required key string, three optional strings and two optional dates,
 * all carried as XML attributes. Deserialize reads them from an XmlReaderEx and reports unknown
 * attributes or any child content on the reader instead of throwing; Serialize writes the same six
 * attributes back. Validate checks each string's length against schema limits and records
 * violations in a ValidationContext. GetActions turns the difference between two instances into
 * update actions, and ProcessDocumentAction applies such actions by attribute name. Property
 * setters raise change notifications only when the new value differs from the stored one.
 */
namespace Dasta4 {
	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.Diagnostics;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Threading;
	using System.Net.Mime;
	using System.Xml.Linq;
	using System.IO;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using xs = obvaRel.Xsd;
	using AtomicTypes = obvaRel.Xsd.AtomicTypes;
	using ValidationContext = obvaRel.Xsd.ValidationContext;




		[Field(NodeUri="z_abdrgVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataContract(Namespace="", Name="z_abdrgVetaType")]
		public class z_abdrgVetaType : INativeSerializable, IValidatable, IVersioned<z_abdrgVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {



			/// <summary>
			/// Delegate list behind the PropertyChanged event, changed only through the lock-free
			/// add and remove accessors.
			/// </summary>
			private PropertyChangedEventHandler _propertyChanged;
			/// <summary>
			/// Created lazily by the AccessControl getter, so it stays null until first read.
			/// </summary>
			private https___ezprava_net_xsd.AccessControl _AccessControl;
			private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			/// <summary>
			/// Backing field of the required klic attribute; ValidateKlic reports null here as a
			/// Required violation.
			/// </summary>
			protected string _klic;
			protected string _n32;
			// optional
			protected string _n55;
			// optional
			protected string _poradi;
			// optional
			protected AtomicTypes.Date? _plati_od;
			// optional
			protected AtomicTypes.Date? _plati_do;
			// optional
			private https___ezprava_net_xsd.BlockType _Block;

			/// <summary>
			/// Parent reference, excluded from XML and not copied by CopyToAtomic or Clone.
			/// </summary>
			private object ___Parent;






		/// <summary>
		/// InitDefaults does nothing in this class but is virtual, so a derived class can set
		/// defaults on construction.
		/// </summary>
		public z_abdrgVetaType() {
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build an untouched blank
		/// instance as a baseline.
		/// </summary>
		public z_abdrgVetaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults() {
		}

		/// <summary>
		/// Each accessor reads the current list, builds a combined list and swaps it in only if the
		/// field still holds what was read, retrying otherwise, so a handler added concurrently by
		/// another thread is not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler2;
				PropertyChangedEventHandler handler = _propertyChanged;
				do {
					handler2 = handler;
					PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
					handler = Interlocked.CompareExchange(ref _propertyChanged, handler3, handler2);
				} while (handler != handler2);
			}
			remove {
				PropertyChangedEventHandler handler2;
				PropertyChangedEventHandler handler = _propertyChanged;
				do {
					handler2 = handler;
					PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
					handler = Interlocked.CompareExchange(ref _propertyChanged, handler3, handler2);
				} while (handler != handler2);
			}
		}

		/// <summary>
		/// An exception thrown by a subscriber is written to Trace and swallowed, so a failing
		/// handler cannot break a property setter, and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
			try {
				if (_propertyChanged != null) {
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only the six data attributes; Block, AccessControl and __Parent are not written.
		/// The caller must already have opened the element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n32, "n32", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		/// <summary>
		/// Wraps the attributes in an element named z_abdrgVetaType in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("z_abdrgVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element start. A first pass over the attributes reports
		/// unknown ones, a second pass reads the known ones, each inside xr.Try together with its
		/// schema line.
		/// </summary>
		public static z_abdrgVetaType Deserialize(XmlReaderEx xr) {
			HashSet<string> knownAttributes;
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus colon plus local name; an unqualified attribute has an
				// empty namespace, so klic is looked up as ":klic".
				knownAttributes = new HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do {
					// Namespace declarations and schema-instance attributes such as xsi:type are
					// not reported as unexpected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1746});
					}
				} while (xr.MoveToNextAttribute());
			}
			var result = new z_abdrgVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(() =>result.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1747);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() =>result.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1748);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() =>result.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1749);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() =>result.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1750);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() =>result.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1751);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() =>result.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1752);
			// The attribute moves leave the reader on an attribute, and IsEmptyElement and Depth
			// below must refer to the element itself.
			xr.MoveToElement(); //Moves the reader back to the element node.
			// This type has no child elements, so any node after the start tag other than its end
			// tag is reported as unexpected.
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;
				xr.ObjectParsingStart(result);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1746});
					// Reads until the depth returns to the element's own, which is its end tag;
					// for an element at depth 3 with children at depth 4, the loop stops on the
					// end tag at depth 3.
					while (xr.Read() && xr.Depth != depth) {
						// discard unknown content
					}
				}
			} else {
				xr.ObjectParsingStart(result);
			}
			// Steps past the end tag or the empty element, leaving the caller on the following
			// node.
			xr.Read();

			xr.ObjectParsingEnd(result);
			return result;
		}

		/// <summary>
		/// Matches element nodes only, with both the local name and the namespace equal.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}



		/// <summary>
		/// With calledFromDerived set, the before and after hooks on the context are skipped, so a
		/// derived class can run these attribute checks without the hooks firing twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx,string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}



		/// <summary>
		/// klic is the only required attribute: null gives a Required violation, and otherwise its
		/// length must be 1 to 8, so "" gives MinLength and a 9-character value gives MaxLength.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path=null) {
			if (this.klic != null) {
				if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1747});
				if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1747});
			} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1747});
		}
		/// <summary>
		/// Optional attributes give no violation when null; when set, n32 must be 1 to 32
		/// characters long.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path=null) {
			if (this.n32 != null) {
				if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1748});
				if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1748});
			}
		}
		public void ValidateN55(ValidationContext ctx, string path=null) {
			if (this.n55 != null) {
				if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1749});
				if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1749});
			}
		}
		/// <summary>
		/// poradi, when set, must be 1 to 6 characters long.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path=null) {
			if (this.poradi != null) {
				if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1750});
				if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1750});
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path=null) {
			if (this.plati_od != null) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path=null) {
			if (this.plati_do != null) {
			}
		}






		/// <summary>
		/// Excluded from XML and persistence mapping, and not copied by CopyToAtomic.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {    get { return this._Block;    }
  		    set {                  this._Block = value;    }

		}





		/// <summary>
		/// Getter creates the instance on first read, so it never returns null and there is no
		/// setter.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Chooses the attribute by comparing the path character by character, and a path that
		/// matches none of the six is ignored. For "plati_od": length 8, first letter 'p', then
		/// "lati_", then "od", so the date value is assigned.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path is treated as empty and so matches nothing.
			var path = action.Path ?? "";
			if (path.Length==4&&path[0]=='k'&&path[1]=='l'&&path[2]=='i'&&path[3]=='c') {
				{
					// String attributes take the value's StringValue, and the two dates take its
					// DateValue.
					this.klic = action.Value._choice_0.StringValue;
				}
			} else if (path.Length>=1&&path[0]=='n') {
				if (path.Length==3&&path[1]=='3'&&path[2]=='2') {
					{
						this.n32 = action.Value._choice_0.StringValue;
					}
				} else if (path.Length==3&&path[1]=='5'&&path[2]=='5') {
					{
						this.n55 = action.Value._choice_0.StringValue;
					}
				}
			} else if (path.Length>=1&&path[0]=='p') {
				if (path.Length==6&&path[1]=='o'&&path[2]=='r'&&path[3]=='a'&&path[4]=='d'&&path[5]=='i') {
					{
						this.poradi = action.Value._choice_0.StringValue;
					}
				} else if (path.Length>=6&&path[1]=='l'&&path[2]=='a'&&path[3]=='t'&&path[4]=='i'&&path[5]=='_') {
					if (path.Length==8&&path[6]=='o'&&path[7]=='d') {
						{
							this.plati_od = action.Value._choice_0.DateValue;
						}
					} else if (path.Length==8&&path[6]=='d'&&path[7]=='o') {
						{
							this.plati_do = action.Value._choice_0.DateValue;
						}
					}
				}
			}
		}

		/// <summary>
		/// Casts the argument; a null stays null and takes the new-object branch below.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (z_abdrgVetaType)newVersion);
		}
		/// <summary>
		/// A null newVersion means this object is new: a create action is added, then a blank
		/// instance built without defaults is compared with this one, so each attribute that is set
		/// becomes an update from null. With only klic set to "A1", the result is the create action
		/// plus one update of klic from null to "A1".
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, z_abdrgVetaType newVersion) {
			var result = new List<https___ezprava_net_xsd.DocumentAction>();
			var old = this;
			if (newVersion == null) {
				old = new z_abdrgVetaType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(old.GetActions(ctx, newVersion));
			} else {
				// String != compares values, so equal text held in distinct strings gives no
				// update.
				if (old.klic != newVersion.klic) result.AddUpdate("klic", old.klic, newVersion.klic);
				if (old.n32 != newVersion.n32) result.AddUpdate("n32", old.n32, newVersion.n32);
				if (old.n55 != newVersion.n55) result.AddUpdate("n55", old.n55, newVersion.n55);
				if (old.poradi != newVersion.poradi) result.AddUpdate("poradi", old.poradi, newVersion.poradi);
				if (old.plati_od != newVersion.plati_od) result.AddUpdate("plati_od", old.plati_od, newVersion.plati_od);
				if (old.plati_do != newVersion.plati_do) result.AddUpdate("plati_do", old.plati_do, newVersion.plati_do);

			}
			return result;



		}



		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
		[MaxLength(8)]
		[Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="z_abdrgVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string klic {    get { return this._klic;    }
  // Assigning the value already stored does nothing and raises no notification.
  set {                  if (value != this._klic) {                    this._klic = value;                    this.NotifyPropertyChanged("klic");                  }}
		}


		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
		[MaxLength(32)]
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="z_abdrgVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string n32 {    get { return this._n32;    }
  set {                  if (value != this._n32) {                    this._n32 = value;                    this.NotifyPropertyChanged("n32");                  }}
		}



		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
		[MaxLength(55)]
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="z_abdrgVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string n55 {    get { return this._n55;    }
  set {                  if (value != this._n55) {                    this._n55 = value;                    this.NotifyPropertyChanged("n55");                  }}
		}



		[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
		[MaxLength(6)]
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="z_abdrgVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string poradi {    get { return this._poradi;    }
  set {                  if (value != this._poradi) {                    this._poradi = value;                    this.NotifyPropertyChanged("poradi");                  }}
		}






		/// <summary>
		/// Unlike the string properties this has no XmlAttribute mapping; Serialize and Deserialize
		/// handle it through XmlConvertAtomic and Date.Parse.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
		[Field(Label="plati_od", Optional=true, NodeUri="z_abdrgVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]

		public AtomicTypes.Date? plati_od {
			get { return this._plati_od; }
			set {
				if (value != _plati_od) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
				}
		}




		[System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="z_abdrgVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]

		public AtomicTypes.Date? plati_do {
			get { return this._plati_do; }
			set {
				if (value != _plati_do) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
				}
		}


		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="z_abdrgVetaType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		public object __Parent {
			get { return this.___Parent; }
			set { this.___Parent = value; }
		}




		/// <summary>
		/// DestInstances.Add returns false when this destination was already visited in the same
		/// context, so a shared destination is copied once and returned as is.
		/// </summary>
		public z_abdrgVetaType CopyTo(z_abdrgVetaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}




		// Interface – ICloneable{

		public object Clone() {
			// Uses a fresh context, so only the six data attributes end up on the clone; parent,
			// Block and AccessControl are not carried over.
			return CopyTo(new z_abdrgVetaType(), new MappingContext());
		}

		// }
		public z_abdrgVetaType CopyToAtomic(z_abdrgVetaType dest) {
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}

		public override string ToString() {
			// Null strings become "", and a null date concatenates to "", so both are dropped by
			// the filter; with klic "A1" and everything else null the result is "A1".
			var strs = new[]{this.klic ?? "",this.n32 ?? "",this.n55 ?? "",this.poradi ?? "",""+this.plati_od+"",""+this.plati_do+""};
			return strs.Where((o)=>o != "").Join(", ");
		}
		/// <summary>
		/// Creates a context and a named node when none are given.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node {Name = "z_abdrgVetaType"};
			Node existing;
			// If this instance already has a node in the context, its children are copied into the
			// new node instead of being rebuilt, which keeps repeated references from being
			// expanded again.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registers the node before adding children, so a later lookup for this instance finds
			// it.
			ctx.AddNode(this, _n);
			// klic is added even when null, with Value "", because it is required; the other
			// attributes are added only when set.
			_n.Add(new Node { Name = "klic", Label="klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs=1, MaxOccurs=1 });
			if (this.n32 != null) _n.Add(new Node { Name = "n32", Label="n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs=0, MaxOccurs=1 });
			if (this.n55 != null) _n.Add(new Node { Name = "n55", Label="n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs=0, MaxOccurs=1 });
			if (this.poradi != null) _n.Add(new Node { Name = "poradi", Label="poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs=0, MaxOccurs=1 });
			if (this.plati_od != null) _n.Add(new Node { Name = "plati_od", Label="plati_od", Value = ""+this.plati_od+"", ValueObj = this.plati_od, MinOccurs=0, MaxOccurs=1 });
			if (this.plati_do != null) _n.Add(new Node { Name = "plati_do", Label="plati_do", Value = ""+this.plati_do+"", ValueObj = this.plati_do, MinOccurs=0, MaxOccurs=1 });
			// Links the node back to this instance.
			_n.ValueObj = this;
			return _n;
		}

		}
}
