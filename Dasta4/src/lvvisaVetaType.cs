/*
 * Holds one record of six attributes, klic, n32, n55, poradi, plati_od and plati_do, and moves it
 * between XML, a Node tree, copies and version diffs. Deserialize reads the attributes from an
 * element that may have no child content and reports anything unexpected to the reader; Serialize
 * writes the same attributes back. Validate checks lengths between the context's before and after
 * hooks. GetActions turns the differences between two instances into update actions, and
 * ProcessDocumentAction applies such an action by path. Every property setter raises a change
 * notification only when the value actually changes, so deserializing, cloning and applying
 * actions all notify.
 */
#pragma warning disable 109

using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

using https___ezprava_net_xsd=obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	/// <summary>
	/// simple complex type: lvvisaVetaType with base 
	/// </summary>
	[DataContract(Namespace = "", Name = "lvvisaVetaType")]
	[Field(NodeUri = "lvvisaVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lvvisaVetaType : INativeSerializable, IValidatable, IVersioned<lvvisaVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{

		#region Methods
		// Member Fields
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the calling setter's property name. An exception from any
		/// PropertyChanged subscriber is caught and traced, so a failing handler cannot abort the
		/// assignment that triggered it.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "" )
		{
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch( Exception e ) { Trace.WriteLine(e.ToString()); }
			// This call sits outside the try block, so an exception from NotifyListener still
			// reaches the setter's caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Always runs InitDefaults. The bool overload lets GetActions build a blank instance that
		/// skips it.
		/// </summary>
		public lvvisaVetaType() {
			InitDefaults();
		}

		public lvvisaVetaType( bool initDefaults ) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here, but it is virtual and called from the constructors, so a derived override
		/// runs before the derived constructor body has run.
		/// </summary>
		public virtual void InitDefaults() {
		}


		#region Methods

		/// <summary>
		/// Writes only attributes, so the caller must already have opened the element;
		/// SerializeAsElement does that. The two dates are turned into text with XmlConvertAtomic
		/// first.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, n32, "n32", "");
			XmlUtil.WriteAttribute(xw, n55, "n55", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "" );
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "" );
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lvvisaVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be on the start tag. Every attribute outside the xmlns and xsi
		/// namespaces is checked against the allowed set, and an unknown one is recorded on the
		/// reader without stopping the parse.
		/// </summary>
		public static lvvisaVetaType Deserialize(XmlReaderEx xr) {
			// element: lvvisaVetaType from element's complexType : type:lvvisaVetaType in C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd (line 1593)
			if( xr.MoveToFirstAttribute() ) {
				// Keys are namespace plus ":" plus local name. An unqualified klic gives ":klic"
				// and matches, while klic in namespace "urn:x" gives "urn:x:klic" and is reported.
				var allowedAttrs = new HashSet<String>(){ ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do {
					if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName) )
						xr.AddException( new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1593} );
				} while( xr.MoveToNextAttribute() );
			}

			// Each known attribute is read inside xr.Try together with its schema line. For
			// plati_od and plati_do the text goes through Date.Parse, so a malformed date surfaces
			// inside that call.
			var o = new lvvisaVetaType();
			// attribute klic, of data type lvvisaKlicType : Simple base: string; default = "" , constraints = { minLength(1); maxLength(1) }
			if( xr.MoveToAttribute("klic", "") )
				xr.Try( () => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1594 );
			// attribute n32, of data type n32SType : string 
			if( xr.MoveToAttribute("n32", "") )
				xr.Try( () => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1595 );
			// attribute n55, of data type n55SType : string 
			if( xr.MoveToAttribute("n55", "") )
				xr.Try( () => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1596 );
			// attribute poradi, of data type poradiSType : string 
			if( xr.MoveToAttribute("poradi", "") )
				xr.Try( () => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1597 );
			// attribute plati_od, of data type Datum : Atomic Simple base: xs:date 
			if( xr.MoveToAttribute("plati_od", "") )
				xr.Try( () => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1598 );
			// attribute plati_do, of data type Datum : Atomic Simple base: xs:date 
			if( xr.MoveToAttribute("plati_do", "") )
				xr.Try( () => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1599 );

			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
			// below describe the element and not the last attribute visited.
			xr.MoveToElement();
			if( !xr.IsEmptyElement ) {
				// subelements
				int subtreeDepth = xr.Depth;
				// The object is announced to the reader before its content is read, in both
				// branches.
				xr.ObjectParsingStart(o);
				xr.Read();

				// The type allows no children, so after the first Read anything but the end tag is
				// unexpected. The loop then skips to the node back at the element's depth, its end
				// tag. For <x><a/></x> at depth d, <a/> sits at d+1 and is reported, and reading
				// stops at </x>.
				if( xr.NodeType != XmlNodeType.EndElement ) {
					xr.AddException( new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1593} );
					// skip to the end element if possible
					while( xr.Read() && xr.Depth != subtreeDepth );
				}
			} else {
				// no subelements to parse
				xr.ObjectParsingStart(o);
			}

			// Steps past the end tag, or past the empty element, so the caller resumes at the
			// following node; the parsing-end hook runs only after that.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Tests the current node without moving the reader. Namespace and local name must both
		/// match exactly, and the node must be an element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element; 
		}
		
		public virtual void Validate( ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false
			, int? index=0) {
				
			// With calledFromDerived set, the context hooks are skipped, so a derived Validate can
			// call this one without firing them twice.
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
		/// klic is the only required attribute: null gives a Required violation. Otherwise its
		/// length must be exactly 1, so "" gives MinLength and "AB" gives MaxLength with length 2.
		/// </summary>
		public void ValidateKlic( ValidationContext ctx, string path=null) {
			if (this.klic != null) {
				if (this.klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1594 });
				if (this.klic.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1594 });
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1594});
			}
		}
		/// <summary>
		/// A null n32 is accepted, but an empty string breaks MinLength. Lengths 1 to 32 pass, and
		/// 33 reports MaxLength.
		/// </summary>
		public void ValidateN32( ValidationContext ctx, string path=null) {
			if (this.n32 != null) {
				if (this.n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32 ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1595 });
				if (this.n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32 ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1595 });
			}
		}
		/// <summary>
		/// Same rule as n32, with an upper limit of 55 characters.
		/// </summary>
		public void ValidateN55( ValidationContext ctx, string path=null) {
			if (this.n55 != null) {
				if (this.n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55 ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1596 });
				if (this.n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55 ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1596 });
			}
		}
		/// <summary>
		/// Same rule with a limit of 6 characters. "1234567" reports MaxLength with length 7.
		/// </summary>
		public void ValidatePoradi( ValidationContext ctx, string path=null) {
			if (this.poradi != null) {
				if (this.poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1597 });
				if (this.poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi ) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1597 });
			}
		}
		public void ValidatePlati_od( ValidationContext ctx, string path=null) {
		}
		public void ValidatePlati_do( ValidationContext ctx, string path=null) {
		}



		/// <summary>
		/// DestInstances.Add returns false for a destination already in the set. The early return
		/// then copies into each destination only once per context, so a repeated reference does
		/// not loop. AfterCopy runs after the fields are copied.
		/// </summary>
		public lvvisaVetaType CopyTo(lvvisaVetaType dest, MappingContext ctx ) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// A fresh MappingContext makes the copy independent of any earlier mapping. The new
		/// instance raises notifications as its properties are set.
		/// </summary>
		public object Clone() {
			return this.CopyTo( new lvvisaVetaType(), new MappingContext() );
		}

		/// <summary>
		/// Assigns through the setters, so dest notifies for each changed field. Strings are
		/// immutable and Date? is a nullable value type, so dest shares no mutable state with this.
		/// </summary>
		public lvvisaVetaType CopyToAtomic(lvvisaVetaType dest) {
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}

		/// <summary>
		/// Null strings and null dates become "" and are dropped, as is any field set to "". For
		/// klic "A", n32 null and poradi "3" the result is "A, 3".
		/// </summary>
		public override string ToString() {
			var fields = new string[]{klic??"", n32??"", n55??"", poradi??"", ""+plati_od, ""+plati_do};
			return fields.Where(o => o!="").Join(", ");
		}

		/// <summary>
		/// Without a context, a new one is created, so already-mapped checks then cover this call
		/// only.
		/// </summary>
		public virtual Node ToNode( Node _n = null, INodeMap ctx = null ) {
			if( ctx == null ) ctx = new MappingContextBase();

			if( _n == null )
				_n = new Node() { Name = "lvvisaVetaType" };

			Node node;
			// An instance already mapped in this context contributes that node's children instead
			// of being walked again. Registering before the children are added keeps a second
			// visit from recursing.
			if (ctx.TryGetNode(this, out node))
			{
				// if this node has already been mapped to a node
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			else
				ctx.AddNode(this, _n);

			// serialize attributes
			_n.Add(new Node { Name = "klic", Label = "klic", Value= ""+klic, ValueObj=klic, MinOccurs = 1, MaxOccurs = 1 } );
			if (n32 != null)
				_n.Add(new Node { Name = "n32", Label = "n32", Value= ""+n32, ValueObj=n32, MinOccurs = 0, MaxOccurs = 1 } );
			if (n55 != null)
				_n.Add(new Node { Name = "n55", Label = "n55", Value= ""+n55, ValueObj=n55, MinOccurs = 0, MaxOccurs = 1 } );
			if (poradi != null)
				_n.Add(new Node { Name = "poradi", Label = "poradi", Value= ""+poradi, ValueObj=poradi, MinOccurs = 0, MaxOccurs = 1 } );
			if (plati_od != null)
				_n.Add(new Node { Name = "plati_od", Label = "plati_od", Value= ""+plati_od, ValueObj=plati_od, MinOccurs = 0, MaxOccurs = 1 } );
			if (plati_do != null)
				_n.Add(new Node { Name = "plati_do", Label = "plati_do", Value= ""+plati_do, ValueObj=plati_do, MinOccurs = 0, MaxOccurs = 1 } );

			// Lets consumers of the tree reach back to this instance.
			_n.ValueObj = this;

			return _n;
		}

		#endregion
		

		#endregion

		#region Properties

		/// <summary>
		/// Representation in xml element: lvvisaVetaType/klic (attribute: klic)
		/// Representation in database table: none
		/// </summary>
		[Field(Label = "klic", MinLength = 1, MaxLength = 1, Required=true, Optional=false, NodeUri = "lvvisaVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="klic")]
		[XmlAttribute(AttributeName="klic")]
		[MaxLength(1)]
		public string klic
		{
			get { return _klic; }
			// String != compares by value, so assigning equal text raises no notification.
			set {
				if (_klic != value) { _klic = value; NotifyPropertyChanged(); }
			}
		}   
		protected string _klic;

		/// <summary>
		/// Representation in xml element: lvvisaVetaType/n32 (attribute: n32)
		/// Representation in database table: none
		/// </summary>
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional=true, NodeUri = "lvvisaVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="n32")]
		[XmlAttribute(AttributeName="n32")]
		[MaxLength(32)]
		public string n32
		{
			get { return _n32; }
			set {
				if (_n32 != value) { _n32 = value; NotifyPropertyChanged(); }
			}
		}   
		protected string _n32;

		/// <summary>
		/// Representation in xml element: lvvisaVetaType/n55 (attribute: n55)
		/// Representation in database table: none
		/// </summary>
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional=true, NodeUri = "lvvisaVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="n55")]
		[XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]
		public string n55
		{
			get { return _n55; }
			set {
				if (_n55 != value) { _n55 = value; NotifyPropertyChanged(); }
			}
		}   
		protected string _n55;

		/// <summary>
		/// Representation in xml element: lvvisaVetaType/poradi (attribute: poradi)
		/// Representation in database table: none
		/// </summary>
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional=true, NodeUri = "lvvisaVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="poradi")]
		[XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]
		public string poradi
		{
			get { return _poradi; }
			set {
				if (_poradi != value) { _poradi = value; NotifyPropertyChanged(); }
			}
		}   
		protected string _poradi;

		/// <summary>
		/// Representation in xml element: lvvisaVetaType/plati_od (attribute: plati_od)
		/// Representation in database table: none
		/// </summary>
		[Field(Label = "plati_od", Optional=true, NodeUri = "lvvisaVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set {
				if (_plati_od != value) { _plati_od = value; NotifyPropertyChanged(); }
			}
		}   
		protected Date? _plati_od;

		/// <summary>
		/// Representation in xml element: lvvisaVetaType/plati_do (attribute: plati_do)
		/// Representation in database table: none
		/// </summary>
		[Field(Label = "plati_do", Optional=true, NodeUri = "lvvisaVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set {
				if (_plati_do != value) { _plati_do = value; NotifyPropertyChanged(); }
			}
		}   
		protected Date? _plati_do;
		/// <summary>
		/// Excluded from XML serialization and from database mapping.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.BlockType Block { get; set; }

		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControl;

		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev;

		/// <summary>
		/// A null path counts as "". Paths are tested by first character, then by exact name, and a
		/// path matching no field changes nothing. For "plati_od", 'p' is not followed by "poradi",
		/// the path starts with "plati_", so DateValue is assigned. Text fields take StringValue.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var p = action.Path ?? "";
			if (p=="klic") { this.klic = action.Value._choice_0.StringValue; }
			else if (p.Length >= 1 && p[0] == 'n') { if (p=="n32") { this.n32 = action.Value._choice_0.StringValue; } else if (p=="n55") { this.n55 = action.Value._choice_0.StringValue; } }
			else if (p.Length >= 1 && p[0] == 'p') { if (p=="poradi") { this.poradi = action.Value._choice_0.StringValue; } else if (p.StartsWith("plati_", StringComparison.Ordinal)) { if (p=="plati_od") { this.plati_od = action.Value._choice_0.DateValue; } else if (p=="plati_do") { this.plati_do = action.Value._choice_0.DateValue; } } }
		}

		/// <summary>
		/// The cast throws for an object of another type. A null passes through and takes the
		/// creation branch of the typed overload.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (lvvisaVetaType)newVersion);
		}

		/// <summary>
		/// This instance is the old version. Each differing field adds one AddUpdate, in
		/// declaration order.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lvvisaVetaType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// With no new version, this instance is treated as newly created: a create action is
			// added, then it is diffed against a blank instance built without InitDefaults. With
			// klic "A" and all else null, that yields the create action plus one update for klic.
			if(newVersion==null) { oldVersion = new lvvisaVetaType( false ); newVersion = this; UtilIVersioned.AddCreateAction(actions, this); actions.AddRange( oldVersion.GetActions(ctx, newVersion) ); return actions; }
			if(oldVersion.klic!=newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if(oldVersion.n32!=newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
			if(oldVersion.n55!=newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
			if(oldVersion.poradi!=newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			if(oldVersion.plati_od!=newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			if(oldVersion.plati_do!=newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			return actions;
		}

		/// <summary>
		/// Representation in database table: none
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri = "lvvisaVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]

		// - property: __Parent
		public object __Parent { get; set; }
		#endregion
	}

}
