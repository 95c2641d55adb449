/*
 * Represents one record with six optional-or-required attributes (klic, n32, n55, poradi and two
 * dates) and moves it between XML, validation, change tracking and a display tree. Deserialize
 * reads the attributes off an element and reports unknown attributes or child content to the
 * reader, while Serialize writes them back as attributes only. Validate checks the string lengths
 * and the single required attribute. GetActions diffs two instances into document actions, and
 * ProcessDocumentAction applies one such action back by path. Every property setter raises change
 * notifications, so applying actions, copying and parsing all notify subscribers.
 */
namespace Dasta4
{
	[obvaRel.Util.Field(NodeUri=@"z_barierVetaType",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataContract(Name=@"z_barierVetaType",Namespace=@"")]
	public class z_barierVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<z_barierVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and only traced, so a failing subscriber cannot abort the
		/// property setter that called this. NotifyListener sits outside the try block and runs
		/// even after a handler has thrown.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// The parameterless constructor always runs InitDefaults. The bool overload lets callers
		/// skip it, as GetActions does to get a blank baseline.
		/// </summary>
		public z_barierVetaType()
		{
			InitDefaults();
		}
		public z_barierVetaType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Empty here, but it is virtual so a derived type can seed defaults that both constructors
		/// will pick up.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Writes attribute values only, with no start or end tag, so the caller must already have
		/// opened the element. SerializeAsElement does that when no enclosing element is being
		/// written.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, @"klic", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, @"n32", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, @"n55", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, @"poradi", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), @"plati_od", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), @"plati_do", @"");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement(@"z_barierVetaType", @"");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader positioned on the element. It leaves the reader on the node after
		/// that element, whether the element was empty or not.
		/// </summary>
		public static z_barierVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Attributes are first checked against the allowed set. Each key is namespace plus ":"
			// plus local name, and unqualified attributes have an empty namespace, so klic is
			// looked up as ":klic". Namespace declarations and XML Schema instance attributes are
			// let through.
			if(xr.MoveToFirstAttribute())
			{
				var attrs = new System.Collections.Generic.HashSet<string> {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do
				{
					if(xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1773});
				}while(xr.MoveToNextAttribute());
			}
			// Each attribute read is wrapped in xr.Try with its schema line, so a failure to read
			// one value is tied to that location. Attributes that are absent simply leave the
			// property at its default of null.
			var o = new z_barierVetaType();
			if(xr.MoveToAttribute(@"klic", @"")) xr.Try(()=>{
					o.klic = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1774);
			if(xr.MoveToAttribute(@"n32", @"")) xr.Try(()=>{
					o.n32 = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1775);
			if(xr.MoveToAttribute(@"n55", @"")) xr.Try(()=>{
					o.n55 = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1776);
			if(xr.MoveToAttribute(@"poradi", @"")) xr.Try(()=>{
					o.poradi = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1777);
			if(xr.MoveToAttribute(@"plati_od", @"")) xr.Try(()=>{
					o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1778);
			if(xr.MoveToAttribute(@"plati_do", @"")) xr.Try(()=>{
					o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
				}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1779);
			xr.MoveToElement();
			// This type allows no child content. A non-empty element is opened and read once, and
			// anything other than an immediate end tag is reported. The reader then skips forward
			// until it is back at the starting depth, which is the matching end tag.
			if(!xr.IsEmptyElement)
			{
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1773});
					while(xr.Read() && xr.Depth != startDepth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// This moves past either the end tag or the empty element itself. ObjectParsingStart
			// has run in both branches by this point, and ObjectParsingEnd follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Only tests the reader's current node: it must be an element with the given local name
		/// and namespace. It consumes nothing.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// calledFromDerived suppresses the before and after hooks so that a derived type's
		/// Validate can run them once around its own checks.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// klic is the only required attribute. Null gives a Required violation, while a non-null
		/// value must have length 1 to 8. For example, an empty string yields a MinLength violation
		/// carrying length 0.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if(klic != null)
			{
				if(klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@klic]", @"MinLength", @"1", klic.Length, klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1774});
				if(klic.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@klic]", @"MaxLength", @"8", klic.Length, klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1774});
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@klic]", @"Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1774});
		}
		/// <summary>
		/// Optional attribute: null is accepted, and a non-null value must be 1 to 32 characters
		/// long.
		/// </summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if(n32 != null)
			{
				if(n32.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@n32]", @"MinLength", @"1", n32.Length, n32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1775});
				if(n32.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@n32]", @"MaxLength", @"32", n32.Length, n32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1775});
			}
		}
		/// <summary>
		/// Optional attribute: null is accepted, and a non-null value must be 1 to 55 characters
		/// long.
		/// </summary>
		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if(n55 != null)
			{
				if(n55.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@n55]", @"MinLength", @"1", n55.Length, n55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1776});
				if(n55.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@n55]", @"MaxLength", @"55", n55.Length, n55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1776});
			}
		}
		/// <summary>
		/// Optional attribute: null is accepted, and a non-null value must be 1 to 6 characters
		/// long.
		/// </summary>
		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if(poradi != null)
			{
				if(poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@poradi]", @"MinLength", @"1", poradi.Length, poradi) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1777});
				if(poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+@"[@poradi]", @"MaxLength", @"6", poradi.Length, poradi) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1777});
			}
			
		}
		/// <summary>
		/// The date attributes carry no facets to check here.
		/// </summary>
		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if(plati_od != null)
			{
			}
		}
		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path=null)
		{
			if(plati_do != null)
			{
			}
		}
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		/// <summary>
		/// Created lazily on the first get, so the getter never returns null. The object is
		/// excluded from XML and from mapping.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl = _AccessControl ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
		
		/// <summary>
		/// Follows the same lazy pattern as AccessControl but holds a separate instance.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
		
		/// <summary>
		/// Routes on the action path through nested prefix tests. A null path becomes empty, and an
		/// empty or unrecognised path changes nothing without any error. Values are taken from the
		/// action's string or date slot according to the attribute's type.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? @"";
			if(path == @"klic")
			{
				klic = (string)(action.Value._choice_0.StringValue as string); // klic = string
			}
			else if(path.StartsWith("n"))
			{
				if(path == @"n32")
				{
					n32 = (string)(action.Value._choice_0.StringValue as string); // n32 = string
				}
				else if(path == @"n55")
				{
					n55 = action.Value._choice_0.StringValue; // n55 = string
				}
			}
			else if(path.StartsWith("p"))
			{
				if(path == @"poradi")
				{
					poradi = action.Value._choice_0.StringValue; // poradi = string
				}
				else if(path.StartsWith("plati_"))
				{
					if(path == @"plati_od")
					{
						plati_od = action.Value._choice_0.DateValue; // plati_od = nullable_date
					}
					else if(path == @"plati_do")
					{
						plati_do = action.Value._choice_0.DateValue; // plati_do = nullable_date
					}
				}
			}
		}
		/// <summary>
		/// The object overload casts its argument. Null passes through to the create/delete branch,
		/// while an object of any other type throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (z_barierVetaType)newVersion); }
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, z_barierVetaType newVersion)
		{var actions=new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion=this;
			// With no new version, the diff runs from a blank instance built without defaults to
			// this one. The result is a create action followed by an update for each non-null
			// attribute. For example, if only klic is "AB", the list holds the create action plus
			// one klic update.
			if(newVersion == null) // we areCREATED or DELETED
			{
				oldVersion=new z_barierVetaType(false);
				newVersion=this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			else // we are UPDATED
			{
				// String != compares values, so identical text in different instances produces no
				// update.
				if(oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
				if(oldVersion.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
				if(oldVersion.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
				if(oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
				// A date changes when one side is null and the other is not, or when both hold
				// values that differ. Two nulls produce no action.
				if((oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue) || oldVersion.plati_od.HasValue && oldVersion.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault()) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
				if((oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue) || oldVersion.plati_do.HasValue && oldVersion.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault()) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
				return actions;
			}
		}
		
		protected string _klic;
		[obvaRel.Util.Field(Label=@"klic",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri=@"z_barierVetaType:klic",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name=@"klic")]
		[System.Xml.Serialization.XmlAttribute(AttributeName=@"klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		public string klic
		{
			get { return _klic; }
			set { if(value != _klic) { _klic = value; NotifyPropertyChanged(@"klic"); } }
		}
		
		protected string _n32;
		[obvaRel.Util.Field(Label=@"n32",MinLength=1,MaxLength=32,Optional=true,NodeUri=@"z_barierVetaType:n32",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name=@"n32")]
		[System.Xml.Serialization.XmlAttribute(AttributeName=@"n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string n32
		{
			get { return _n32; }
			set { if(value != _n32) { _n32 = value; NotifyPropertyChanged(@"n32"); } }
		}
		
		protected string _n55;
		[obvaRel.Util.Field(Label=@"n55",MinLength=1,MaxLength=55,Optional=true,NodeUri=@"z_barierVetaType:n55",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name=@"n55")]
		[System.Xml.Serialization.XmlAttribute(AttributeName=@"n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		public string n55
		{
			get { return _n55; }
			set { if(value != _n55) { _n55 = value; NotifyPropertyChanged(@"n55"); } }
		}
		
		protected string _poradi;
		[obvaRel.Util.Field(Label=@"poradi",MinLength=1,MaxLength=6,Optional=true,NodeUri=@"z_barierVetaType:poradi",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name=@"poradi")]
		[System.Xml.Serialization.XmlAttribute(AttributeName=@"poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		public string poradi
		{
			get { return _poradi; }
			set { if(value != _poradi) { _poradi = value; NotifyPropertyChanged(@"poradi"); } }
		}
		
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		[obvaRel.Util.Field(Label=@"plati_od",Optional=true,NodeUri=@"z_barierVetaType:plati_od",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name=@"plati_od")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
		{
			get { return _plati_od; }
			set { if(value != _plati_od) { _plati_od = value; NotifyPropertyChanged(@"plati_od"); } }
		}
		
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
		[obvaRel.Util.Field(Label=@"plati_do",Optional=true,NodeUri=@"z_barierVetaType:plati_do",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMember(Name=@"plati_do")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
		{
			get { return _plati_do; }
			set { if(value != _plati_do) { _plati_do = value; NotifyPropertyChanged(@"plati_do"); } }
		}
		
		/// <summary>
		/// Holds a back-reference to the containing object. It is left out of mapping and XML
		/// serialization and is never set by this class.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[obvaRel.Util.Field(Required=true,Optional=false,NodeUri=@"z_barierVetaType:__Parent")]
		[System.Runtime.Serialization.DataMember(Name=@"__Parent")]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.XmlElementAttribute(ElementName=@"__Parent")]
		public object __Parent { get; set; }
		
		/// <summary>
		/// DestInstances tracks destinations already written in this copy pass. When the same dest
		/// comes up again, it is returned unchanged without copying or calling AfterCopy.
		/// </summary>
		public z_barierVetaType CopyTo(z_barierVetaType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest; // avoid cycles when assigning to own descendants
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a fresh MappingContext, so every Clone call copies the values into a new instance
		/// independently.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new z_barierVetaType(), new MappingContext());
		}
		/// <summary>
		/// Copies only the six attribute values through the setters, which raises notifications on
		/// dest. Block, the access-control objects and __Parent are not copied.
		/// </summary>
		public z_barierVetaType CopyToAtomic(z_barierVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}
		
		/// <summary>
		/// Joins the attribute values with ", " after dropping empty ones. A null date's ToString
		/// gives an empty string, so it drops out too. An attribute holding an empty string also
		/// vanishes, so positions in the output are not fixed.
		/// </summary>
		public override string ToString()
		{
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new[]{klic ?? @"", n32 ?? @"", n55 ?? @"", poradi ?? @"", plati_od.ToString(), plati_do.ToString()}, o => o != @""), ", ");
		}
		
		/// <summary>
		/// If this object was already mapped in ctx, the earlier node's children are copied into _n
		/// instead of being rebuilt, so a shared instance appears once in full. Otherwise this
		/// object is registered before its children are added.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node { Name=@"z_barierVetaType" };
			obvaRel.Xsd.Node refNode;
			if(ctx.TryGetNode(this, out refNode))
			{
				_n.AddChildrenFromTypeNode(refNode);
				return _n;
			}
			else
				ctx.AddNode(this, _n);
			// klic always gets a node with MinOccurs 1, using an empty Value when it is null. The
			// optional attributes get nodes only when they are non-null.
			_n.Add(new obvaRel.Xsd.Node { Name = @"klic", Label = @"klic", Value = klic ?? @"", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
			if(n32 != null) _n.Add(new obvaRel.Xsd.Node { Name = @"n32", Label = @"n32", Value = n32 ?? @"", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
			if(n55 != null) _n.Add(new obvaRel.Xsd.Node { Name = @"n55", Label = @"n55", Value = n55 ?? @"", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
			if(poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = @"poradi", Label = @"poradi", Value = poradi ?? @"", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
			if(plati_od != null) _n.Add(new obvaRel.Xsd.Node { Name = @"plati_od", Label = @"plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			if(plati_do != null) _n.Add(new obvaRel.Xsd.Node { Name = @"plati_do", Label = @"plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
			_n.ValueObj = this;
			return _n;
		}
	}
}
