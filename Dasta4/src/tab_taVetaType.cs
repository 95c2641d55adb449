/*
 * Maps one XML element of type tab_taVetaType to an object with six attributes: four strings and
 * two dates. Deserialize reads the attributes from an XmlReaderEx into a new instance and reports
 * unexpected attributes or content on the reader. Validate checks the string length rules and
 * reports violations to a ValidationContext. Serialize writes the attributes back out. GetActions
 * turns the difference between two instances into per-attribute update actions, and
 * ProcessDocumentAction applies one such action by attribute name. Property setters raise change
 * notifications only when the value actually changes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

#pragma warning disable 1573, 1591

namespace Dasta4
{
	[FieldAttribute(NodeUri="tab_taVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Name="tab_taVetaType", Namespace="")]
	public class tab_taVetaType : INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<tab_taVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
	
	
	    public event PropertyChangedEventHandler PropertyChanged;
		    /// <summary>
		    /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
		    /// handler cannot abort the setter that raised it. NotifyListener runs afterwards
		    /// whether or not a handler threw.
		    /// </summary>
		    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")         {
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) { 
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    	}
		
		
		/// <summary>
		/// Writes attributes only, with no start or end tag, so the caller must already have opened
		/// the element. Dates are converted to text with XmlConvertAtomic.ToString before writing.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n32, "n32", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		
	
		public virtual void SerializeAsElement(XmlWriter xw) {
			// The element is written with an empty namespace, matching the empty namespace that
			// Deserialize expects on each attribute.
			xw.WriteStartElement("tab_taVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}		
	
		/// <summary>
		/// Expects the reader on the element's start tag. A first pass over all attributes reports
		/// every name not in the allowed set, but parsing continues. Keys are built as namespace +
		/// ":" + local name, so a plain attribute klic becomes ":klic".
		/// </summary>
		public static tab_taVetaType Deserialize(XmlReaderEx xr) {
		
			var allowedAttrs = new HashSet<String>() { 
				":klic", 
				":n32", 
				":n55", 
				":poradi", 
				":plati_od", 
				":plati_do" 
			};
			
			if( xr.MoveToFirstAttribute() ) {
				do {
					// Namespace declarations and xsi attributes such as xsi:type are never
					// reported as unexpected.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					{
						// do not check unexpected attributes from the namespaces listed above
						if(!allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
							xr.AddException( new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1656 });
					}
				} while ( xr.MoveToNextAttribute() );
			}
									
			// The parameterless constructor runs InitDefaults before any attribute is read, so
			// values read from the XML override any defaults. An attribute that is absent leaves
			// its property null.
			var o = new tab_taVetaType();
			// Each read runs inside xr.Try together with the schema line of that attribute. A date
			// that fails Date.Parse therefore goes through Try along with its schema location.
			if(xr.MoveToAttribute("klic", "")) xr.Try( () => {
				o.klic = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1657 );
			if(xr.MoveToAttribute("n32", "")) xr.Try( () => {
				o.n32 = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1658 );
			if(xr.MoveToAttribute("n55", "")) xr.Try( () => {
				o.n55 = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1659 );
			if(xr.MoveToAttribute("poradi", "")) xr.Try( () => {
				o.poradi = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1660 );
			if(xr.MoveToAttribute("plati_od", "")) xr.Try( () => {
				o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1661 );
			if(xr.MoveToAttribute("plati_do", "")) xr.Try( () => {
				o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1662 );
	
			// Moves back from the last attribute to the element node, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
						
			// This type allows no child content. For <tab_taVetaType klic="A">x</tab_taVetaType>,
			// Read lands on the text node, which is reported as unexpected. The loop then reads
			// until the depth returns to the element's own level at its end tag.
			if( !xr.IsEmptyElement ) {
				var Depth = xr.Depth;
				xr.ObjectParsingStart( o );		
				xr.Read();
				
				if( xr.NodeType != XmlNodeType.EndElement ) 
				{
					xr.AddException( new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1656 });
	
					while( xr.Read() && xr.Depth != Depth );
				}				
			}
			else {
				// ObjectParsingStart is also called for an empty element, so every path pairs it
				// with ObjectParsingEnd.
				xr.ObjectParsingStart( o );		
			}
			
			// Steps past the end tag, or past the empty element, leaving the reader on whatever
			// follows it.
			xr.Read();			
			xr.ObjectParsingEnd(o);
			return o;
	
		}
	
	
		/// <summary>
		/// Only inspects the current node and never moves the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		
		/// <summary>
		/// When calledFromDerived is true, both context hooks are skipped, so an overriding
		/// Validate can call this one without triggering them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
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
		/// klic is required and must be exactly one character. Null gives Required, "" gives
		/// MinLength, and "AB" gives MaxLength with an actual length of 2.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null) {;
			
			if (klic != null) {
				if (klic.Length < 1){ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1657 });}
				if (klic.Length > 1){ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1657 });}
			}
			else { ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1657 }); }
						
		}
		
		/// <summary>
		/// Optional attribute: null produces no violation, while a present value must be 1 to 32
		/// characters long.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null) {
			if (n32 != null) {
				if (n32.Length < 1){ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1658 });}
				if (n32.Length > 32){ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1658 });}
			}
		}
		
		public void ValidateN55(ValidationContext ctx, string path = null) {
			if (n55 != null) {
				if (n55.Length < 1){ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1659 });}
				if (n55.Length > 55){ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1659 });}
			}
		}
		
		/// <summary>
		/// A present poradi must be 1 to 6 characters long, so "1234567" yields MaxLength with an
		/// actual length of 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null) {
			if (poradi != null) {
				if (poradi.Length < 1){ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1660 });}
				if (poradi.Length > 6){ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1660 });}
			}
		}
		
		public void ValidatePlati_od(ValidationContext ctx, string path = null) {
			if (plati_od != null) {
			}
		}
		
		public void ValidatePlati_do(ValidationContext ctx, string path = null) {
			if (plati_do != null) {
			}
		}
		
		
		/// <summary>
		/// Block and the access-control objects are excluded from XML serialization and from
		/// mapping.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
	
		/// <summary>
		/// Created lazily on first read, so this getter never returns null.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
	
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
			
		/// <summary>
		/// The path is matched character by character against the attribute names, and a null path
		/// is treated as "". A path that matches nothing is ignored. Example: "plati_do" starts
		/// with 'p', has length 8, has "lati_" at positions 1 to 5 and "do" at 6 and 7, so it takes
		/// DateValue.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		
			var path = action.Path ?? "";
			
    		if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
    			klic = action.Value._choice_0.StringValue;
    		}
    		else if(path.Length >= 1 &&  path[0] == 'n') {
    			if(path.Length == 3 && path[1] == '3' && path[2] == '2') {
    				n32 = action.Value._choice_0.StringValue;
    			}
    			else if(path.Length == 3 && path[1] == '5' && path[2] == '5') {
    				n55 = action.Value._choice_0.StringValue;
    			}
    		}
    		else if(path.Length >= 1 &&  path[0] == 'p') {
    			if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
    				poradi = action.Value._choice_0.StringValue;
    			}
    			else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
    				if(path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
    					plati_od = action.Value._choice_0.DateValue;
    				}
    				else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
    					plati_do = action.Value._choice_0.DateValue;
    				}
    			}
    		}
		}
				
			
		   /// <summary>
		   /// The cast throws InvalidCastException for any other type. A null argument stays null
		   /// and takes the create branch below.
		   /// </summary>
		   public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		   		return GetActions(ctx, (tab_taVetaType)newVersion);
		   }
		   
		   public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, tab_taVetaType newVersion)
		{
		   		var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
		   		var oldVersion = this;
		   		
		   		// A null newVersion means this instance is new. The method emits a create action,
		   		// then diffs a blank instance built without defaults against this one. Example:
		   		// with klic "A" and everything else null, the result is the create action plus one
		   		// update for klic.
		   		if(newVersion == null) {
		   			oldVersion = new tab_taVetaType(false);
		   			newVersion = this;
		   			actions.AddCreateAction(this);
		   			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
		   			return actions;
		   		}
		   				   		
		   		// Strings compare by value, and the nullable dates use lifted comparison. Actions
		   		// follow the fixed attribute order, and unchanged attributes produce none.
		   		if(oldVersion.klic != newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
		   		if(oldVersion.n32 != newVersion.n32) actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
		   		if(oldVersion.n55 != newVersion.n55) actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
		   		if(oldVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
		   		if(oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
		   		if(oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
								   		
		   		 return actions;
		}
		
		/// <summary>
		/// Called by the parameterless constructor. Because it is virtual, an override runs before
		/// the derived constructor's body.
		/// </summary>
		public virtual void InitDefaults() {  }
		
		/// <summary>
		/// Passing false skips InitDefaults, giving the all-null baseline that GetActions diffs
		/// against.
		/// </summary>
		public tab_taVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public tab_taVetaType()
		{
			InitDefaults();
		}
		
		protected string _klic;
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="tab_taVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
		public string klic
		{
			get { return this._klic; }
			// Assigning the current value again raises no notification.
			set { if(value != this._klic) { this._klic = value; NotifyPropertyChanged("klic"); } }
		}
		
		protected string _n32;
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="tab_taVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n32")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
		public string n32
		{
			get { return this._n32; }
			set { if(value != this._n32) { this._n32 = value; NotifyPropertyChanged("n32"); } }
		}
		
		protected string _n55;
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="tab_taVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n55")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
		public string n55
		{
			get { return this._n55; }
			set { if(value != this._n55) { this._n55 = value; NotifyPropertyChanged("n55"); } }
		}
		
		protected string _poradi;
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="tab_taVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
		public string poradi
		{
			get { return this._poradi; }
			set { if(value != this._poradi) { this._poradi = value; NotifyPropertyChanged("poradi"); } }
		}
		
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		[FieldAttribute(Label="plati_od", Optional=true, NodeUri="tab_taVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
		{
			get { return this._plati_od; }
			set { if(value != this._plati_od) { this._plati_od = value; NotifyPropertyChanged("plati_od"); } }
		}
		
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
		[FieldAttribute(Label="plati_do", Optional=true, NodeUri="tab_taVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
		{
			get { return this._plati_do; }
			set { if(value != this._plati_do) { this._plati_do = value; NotifyPropertyChanged("plati_do"); } }
		}
		
		/// <summary>
		/// __Parent is not written by Serialize, copied by CopyToAtomic, compared in GetActions or
		/// shown by ToNode, and its setter raises no notification.
		/// </summary>
		object _Parent;
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="tab_taVetaType:__Parent")]
		public object __Parent
		{
			get { return this._Parent; }
			set { this._Parent = value; }
		}
		/// <summary>
		/// If dest is already in DestInstances, it is returned as is without copying again.
		/// AfterCopy runs only after the values have been copied.
		/// </summary>
		public tab_taVetaType CopyTo(tab_taVetaType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest); 
			
			return dest;
		}
		
		
		/// <summary>
		/// A fresh MappingContext is used each time, so the copy always happens.
		/// </summary>
		public object Clone() {
			return CopyTo(new tab_taVetaType(), new MappingContext());
		}

		/// <summary>
		/// Assigns through the setters, so dest raises PropertyChanged for each value that differs.
		/// This method skips the DestInstances check and AfterCopy.
		/// </summary>
		public tab_taVetaType CopyToAtomic(tab_taVetaType dest)
		{
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}

		
		/// <summary>
		/// Joins the non-empty values with ", ". With klic "A" and poradi "3" set, the result is
		/// "A, 3". Null dates become "" and are dropped.
		/// </summary>
		public override string ToString() {
			return new[] {
				klic ?? "",
				n32 ?? "",
				n55 ?? "",
				poradi ?? "",
				plati_od + "",
				plati_do + "",
			}.Where( o => o != "" ).Join(", ");
		}
		
		
		
		/// <summary>
		/// If ctx already maps this instance to a node, that node's children are copied into _n
		/// instead of being rebuilt.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "tab_taVetaType" };
			
			if(ctx.TryGetNode(this, out Node exists)) {
				_n.AddChildrenFromTypeNode(exists);
				return _n;
			}
			
			// The instance is registered in ctx before its children are added.
			ctx.AddNode(this, _n);
			// klic is always emitted, as "" when null, because it has MinOccurs 1. The optional
			// attributes below appear only when they are non-null.
			_n.Add(new Node() { Name = "klic", Label= "klic", Value = (klic ?? "") + "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
			if(n32 != null) _n.Add(new Node() { Name = "n32", Label= "n32", Value = (n32 ?? "") + "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
			if(n55 != null) _n.Add(new Node() { Name = "n55", Label= "n55", Value = (n55 ?? "") + "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
			if(poradi != null) _n.Add(new Node() { Name = "poradi", Label= "poradi", Value = (poradi ?? "") + "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
			if(plati_od != null) _n.Add(new Node() { Name = "plati_od", Label= "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if(plati_do != null) _n.Add(new Node() { Name = "plati_do", Label= "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
								
			// Links the node back to this instance.
			_n.ValueObj = this;
			return _n;
		}
	
	}
}
