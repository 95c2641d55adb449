using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Concurrent;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;



namespace Dasta4.Nclp{
/// <summary />
/// <remarks/>

[DataContract(Name="nclpjednVetaType", Namespace="")]
[Field(NodeUri="nclpjednVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class nclpjednVetaType 
 : INativeSerializable
 , IValidatable
 , IVersioned<nclpjednVetaType>
 , IVersioned
 , IProcessActions
 , ITree
 , INotifyPropertyChanged

 {

	// Fields
	///<summary/>
	protected string _klic;
	///<summary/>
	protected string _n20;
	///<summary/>
	protected string _poradi;
	///<summary/>
	protected string _n20l;
	///<summary/>
	protected string _an20;
	///<summary/>
	protected Date? _plati_od;
	///<summary/>
	protected Date? _plati_do;

	public nclpjednVetaType()
	{
		InitDefaults();
	}

	public nclpjednVetaType(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}

	///<summary/>
	public virtual void InitDefaults()
	{
	}

			#region INotifyPropertyChanged
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try 
				{
				  if (PropertyChanged != null)
					  PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
				  // An exception from a subscriber is written to the trace and not rethrown, so
				  // one failing handler cannot break the setter that raised it.
				  Trace.WriteLine(ex.ToString());
				}

				// The listener is told even when a PropertyChanged handler has thrown, because the
				// handler's exception is caught and only traced.
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			#endregion

	#region  methods

	///<summary>
	///Serializes this {nclpjednVetaType} instance to the specified {XmlWriter}.
	///
	///Type: nclpjednVetaType
	///Namespace: 
	///Documentation: 
	///Codegen console that generated this method: BRABEREL-CodeGen v2.6.39.0 (25.7.2017 11:13:47)
	///</summary>
	public virtual void Serialize(XmlWriter xw) {
		//serialize attr
		xw.WriteAttribute(klic, "klic");

		xw.WriteAttribute(n20, "n20");

		xw.WriteAttribute(poradi, "poradi");

		xw.WriteAttribute(n20l, "n20l");

		xw.WriteAttribute(an20, "an20");

		// Nullable dates go through XmlConvertAtomic.ToString before writing, like the other
		// attributes whose value may be missing.
		xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");

		xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
	}
	//End Method

	///<summary>
	///Implements {ISerializable}.{SerializeAsElement} for use in dynamic structures (used by {Xsd2Sql}).
	///</summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		// Wraps the attributes in an element named after the type with an empty namespace, the
		// same name ToNode uses as its default.
		xw.WriteStartElement("nclpjednVetaType","");
			this.Serialize(xw);
			xw.WriteEndElement();
	}
	//End Method

	///<summary>
	///Creates a new nclpjednVetaType instance from the specified {XmlReaderEx}. The current node
	///is expected to be a {XmlNodeType.Element} node of the correct type. The {XmlReaderEx.Try}
	///functionality is available to facilitate reporting for when it is not.
	///
	///Type: nclpjednVetaType
	///Namespace: 
	///Documentation: 
	///Codegen console that generated this method: BRABEREL-CodeGen v2.6.39.0 (25.7.2017 11:13:47)
	///</summary>
	public static nclpjednVetaType Deserialize(XmlReaderEx xr) {
		//Read attr
				nclpjednVetaType o = new nclpjednVetaType();

				if (xr.MoveToAttribute("klic", ""))
					xr.Try(() => o.klic =  xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 530);

				if (xr.MoveToAttribute("n20", ""))
					xr.Try(() => o.n20 =  xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 531);

				if (xr.MoveToAttribute("poradi", ""))
					xr.Try(() => o.poradi =  xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 532);

				if (xr.MoveToAttribute("n20l", ""))
					xr.Try(() => o.n20l =  xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 533);

				if (xr.MoveToAttribute("an20", ""))
					xr.Try(() => o.an20 =  xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 534);

				if (xr.MoveToAttribute("plati_od", ""))
					xr.Try(() => o.plati_od = (Date?) Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 535);

				if (xr.MoveToAttribute("plati_do", ""))
					xr.Try(() => o.plati_do = (Date?) Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 536);

			// The attribute reads leave the reader on the last attribute found, and IsEmptyElement
			// and Depth only describe the element once the reader is back on the element node.
			xr.MoveToElement(); //Moves the reader back to the element node.
			if (!xr.IsEmptyElement)
			{
				// Depth is taken on the element node, so the loop below stops at this element's
				// end tag and not at the end tag of a nested child.
				int xmlDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();

				// After the first Read an element with no content sits straight on its end tag, so
				// the skip loop is entered only when something lies between the start and end
				// tags.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Skips every child node and text inside the element until the reader climbs
					// back to the element's own depth, so unknown children or mixed content are
					// stepped over instead of being read as fields of this record.
					while (xr.Read() && xr.Depth != xmlDepth) //attempt to read until the end of the element
					{
						//Is the current node nested deeper within the current element? (unsupported child element, or mixed element-data).
						// Then skip over/read-acros this element node. (which includes reading across it's closing node).
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the element itself when it is self-closing, so the
			// caller's reader stands on the next sibling once this record is returned.
			xr.Read(); //read after reading all element's attribues (XmlReader.ReadStartElement(), can be used before all attributes have been read)

			xr.ObjectParsingEnd(o);

			return o;
	}
	//End Deserialize

	#endregion

	#region Validation, Equals, Tostring  Methods

	///<summary>
	///Tests whether the current reader can deserialize the current element into an instance of the type represented by this class.
	///</summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		// Name and namespace are compared exactly, so an element in any other namespace is not
		// taken as this type.
		return xr.NamespaceURI == ns
			&& xr.LocalName == localName
			&& xr.NodeType == XmlNodeType.Element
		;
	}
	//End Method

	///<summary>
	///Validates this nclpjednVetaType instance.
	///Arguments: 
	///Documentation: BRABEREL-CodeGen v2.6.39.0 (25.7.2017 11:13:47)
	///</summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// Derived types call this with calledFromDerived true, so the before-hook and the
		// whole-object check run once, from the outermost Validate.
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		//process Klic
		ValidateKlic(ctx, path);
		//process N20
		ValidateN20(ctx, path);
		//process Poradi
		ValidatePoradi(ctx, path);
		//process N20l
		ValidateN20l(ctx, path);
		//process An20
		ValidateAn20(ctx, path);
		//process Plati_od
		ValidatePlati_od(ctx, path);
		//process Plati_do
		ValidatePlati_do(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	//End Method

	public void ValidateKlic(ValidationContext ctx, string path = null) {
		// klic is the only required attribute: null adds a Required violation, while the other
		// attributes are only checked for length when present.
		if (klic != null) {
			//check Klic constraints
			if (klic.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 530  });
			// klic allows 1 to 8 characters; a 9-character key adds one MaxLength violation and
			// nothing else.
			if (klic.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  530  });
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  530  });
	}

	public void ValidateN20(ValidationContext ctx, string path = null) {
		if (n20 != null) {
			//check N20 constraints
			if (n20.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@n20]", "MinLength", "1", n20.Length, n20) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 531  });
			if (n20.Length > 20)
				ctx.AddViolation(new SchemaViolation(path + "[@n20]", "MaxLength", "20", n20.Length, n20) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  531  });

		}
	}

	public void ValidatePoradi(ValidationContext ctx, string path = null) {
		if (poradi != null) {
			//check Poradi constraints
			if (poradi.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 532  });
			if (poradi.Length > 6)
				ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  532  });

		}
	}

	public void ValidateN20l(ValidationContext ctx, string path = null) {
		if (n20l != null) {
			//check N20l constraints
			if (n20l.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@n20l]", "MinLength", "1", n20l.Length, n20l) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 533  });
			if (n20l.Length > 20)
				ctx.AddViolation(new SchemaViolation(path + "[@n20l]", "MaxLength", "20", n20l.Length, n20l) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  533  });

		}
	}

	public void ValidateAn20(ValidationContext ctx, string path = null) {
		if (an20 != null) {
			//check An20 constraints
			if (an20.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@an20]", "MinLength", "1", an20.Length, an20) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 534  });
			if (an20.Length > 20)
				ctx.AddViolation(new SchemaViolation(path + "[@an20]", "MaxLength", "20", an20.Length, an20) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr =  534  });

		}
	}

	/// <summary>
	/// The validity dates carry no length or range rule, so their checks do nothing, and an end
	/// date before the start date is not reported.
	/// </summary>
	public void ValidatePlati_od(ValidationContext ctx, string path = null) {
		if (plati_od != null) {
		}
	}

	public void ValidatePlati_do(ValidationContext ctx, string path = null) {
		if (plati_do != null) {
		}
	}

	#endregion

	///<summary>
	///returns block name
	///</summary>
	///<returns/>
	[XmlIgnore]
	[NotMapped]
	public BlockType Block { get; set; }

	AccessControl _AccessControl;
	AccessControl _AccessControlPrev;

	[XmlIgnore]
	[NotMapped]
	public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

	[XmlIgnore]
	[NotMapped]
	public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }


	public void ProcessDocumentAction(DocumentActionType action)
	{
		//Path features: deep=False, IndexersCount=0, Length=4
		var path = action.Path ?? "";
		//route.Length: 4
		//isCarr: False
		if (path.Length == 4  
			&& path[0] == 'k' //Pattern: klic, dist: 0
			&& path[1] == 'l' //Pattern: klic, dist: 1
			&& path[2] == 'i' //Pattern: klic, dist: 2
			&& path[3] == 'c' //Pattern: klic, dist: 3
		) { //path: "klic"
			// Each branch sets the property, not the field, so applying a change raises
			// PropertyChanged only when the value really differs.
			klic = action.Value._choice_0.StringValue;
		}
		//route.Length: 3
		//isCarr: False
		else if (path.Length >= 3  
			&& path[0] == 'n' //Pattern: n20, dist: 0
			&& path[1] == '2' //Pattern: n20, dist: 1
			&& path[2] == '0' //Pattern: n20, dist: 2
		) {
			if (path.Length == 3) { //path: "n20"
				n20 = action.Value._choice_0.StringValue;
			}
			else if (
				   path.Length == 4  
				&& path[3] == 'l' //Pattern: n20, dist: 3
			) { //path: "n20l"
				n20l = action.Value._choice_0.StringValue;
			}
		}
		//route.Length: 6
		//isCarr: False
		else if (path.Length >= 1  
			&& path[0] == 'p' //Pattern: poradi, dist: 0
		) {
			if (
				   path.Length == 6  
				&& path[1] == 'o' //Pattern: poradi, dist: 1
				&& path[2] == 'r' //Pattern: poradi, dist: 2
				&& path[3] == 'a' //Pattern: poradi, dist: 3
				&& path[4] == 'd' //Pattern: poradi, dist: 4
				&& path[5] == 'i' //Pattern: poradi, dist: 5
			) { //path: "poradi"
				poradi = action.Value._choice_0.StringValue;
			}
			//route.Length: 8
			//isCarr: False
			else if (path.Length >= 6  
				&& path[1] == 'l' //Pattern: plati_od, dist: 1
				&& path[2] == 'a' //Pattern: plati_od, dist: 2
				&& path[3] == 't' //Pattern: plati_od, dist: 3
				&& path[4] == 'i' //Pattern: plati_od, dist: 4
				&& path[5] == '_' //Pattern: plati_od, dist: 5
			) {
				if (
					   path.Length == 8  
					&& path[6] == 'o' //Pattern: plati_od, dist: 6
					&& path[7] == 'd' //Pattern: plati_od, dist: 7
				) { //path: "plati_od"
					// The two validity dates are read from DateValue, the other attributes from
					// StringValue.
					plati_od = action.Value._choice_0.DateValue;
				}
				else if (
					   path.Length == 8  
					&& path[6] == 'd' //Pattern: plati_do, dist: 6
					&& path[7] == 'o' //Pattern: plati_do, dist: 7
				) { //path: "plati_do"
					plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
		//route.Length: 4
		//isCarr: False
		else if (path.Length == 4  
			&& path[0] == 'a' //Pattern: an20, dist: 0
			&& path[1] == 'n' //Pattern: an20, dist: 1
			&& path[2] == '2' //Pattern: an20, dist: 2
			&& path[3] == '0' //Pattern: an20, dist: 3
		) { //path: "an20"
			an20 = action.Value._choice_0.StringValue;
		}
	}

	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
	  return this.GetActions(ctx, (nclpjednVetaType)newVersion);
	}

	///<summary>
	///Gets list of {DocumentAction} changes representing a difference between "this" and the given version.
	///IMPORTANT: Always pass new version as an argument, because when called as ChildObject.GetActions, "this" is not the root document and the diff then computed EXCLUDING the current object!
	///</summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, nclpjednVetaType newVersion)
	{
		var actions = new List<DocumentAction>();
		var oldVersion = this;
		// A null new version is read as "this record was created": the diff is run from an empty
		// record with no defaults to this one, so every field that is set comes out as an update
		// after the create action.
		if (newVersion == null) {
		  // The false argument skips InitDefaults, so the empty baseline has all fields null and
		  // any default set later in InitDefaults still counts as a change.
		  oldVersion = new nclpjednVetaType(false);
		  newVersion = this;
		// rekurze, zaroven je to osetreni na null
		  UtilIVersioned.AddCreateAction(actions, this);
		  // The recursive call has a non-null argument, so it goes to the field comparison and
		  // cannot recurse again.
		  actions.AddRange(oldVersion.GetActions(ctx, newVersion));
		  return actions;
		}

		// String comparison here is by value, and null differs from an empty string, so changing a
		// field from null to "" records an update.
		if (oldVersion.klic != newVersion.klic)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
		if (oldVersion.n20 != newVersion.n20)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "n20", oldVersion.n20, newVersion.n20);
		if (oldVersion.poradi != newVersion.poradi)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
		if (oldVersion.n20l != newVersion.n20l)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "n20l", oldVersion.n20l, newVersion.n20l);
		if (oldVersion.an20 != newVersion.an20)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "an20", oldVersion.an20, newVersion.an20);
		// The lifted != on Date? treats null and a date as different and two nulls as equal, so
		// clearing a validity date records an update from the old date to null.
		if (oldVersion.plati_od != newVersion.plati_od)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
		if (oldVersion.plati_do != newVersion.plati_do)  //comparing primitive types
			UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);

		return actions;
	}
	//End Method

	///<summary> klic </summary>
	[FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpjednVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	[DataMember(Name="klic")]
	[XmlAttribute(AttributeName="klic")]
	public string klic
	{
	  get {
		return _klic;
	  }
	  set {
		// The setter stores and notifies only when the value changes, so assigning the same value
		// raises no event.
		if (value != _klic) {
		  _klic = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary> n20 </summary>
	[FieldAttribute(Label="n20", MinLength=1, MaxLength=20, Optional=true, NodeUri="nclpjednVetaType:n20", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(20)]
	[DataMember(Name="n20")]
	[XmlAttribute(AttributeName="n20")]
	public string n20
	{
	  get {
		return _n20;
	  }
	  set {
		if (value != _n20) {
		  _n20 = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary> poradi </summary>
	[FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpjednVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(6)]
	[DataMember(Name="poradi")]
	[XmlAttribute(AttributeName="poradi")]
	public string poradi
	{
	  get {
		return _poradi;
	  }
	  set {
		if (value != _poradi) {
		  _poradi = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary> n20l </summary>
	[FieldAttribute(Label="n20l", MinLength=1, MaxLength=20, Optional=true, NodeUri="nclpjednVetaType:n20l", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(20)]
	[DataMember(Name="n20l")]
	[XmlAttribute(AttributeName="n20l")]
	public string n20l
	{
	  get {
		return _n20l;
	  }
	  set {
		if (value != _n20l) {
		  _n20l = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary> an20 </summary>
	[FieldAttribute(Label="an20", MinLength=1, MaxLength=20, Optional=true, NodeUri="nclpjednVetaType:an20", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[MaxLength(20)]
	[DataMember(Name="an20")]
	[XmlAttribute(AttributeName="an20")]
	public string an20
	{
	  get {
		return _an20;
	  }
	  set {
		if (value != _an20) {
		  _an20 = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary> platnost od </summary>
	[FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclpjednVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="plati_od")]
	public Date? plati_od
	{
	  get {
		return _plati_od;
	  }
	  set {
		if (value != _plati_od) {
		  _plati_od = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary> platnost do </summary>
	[FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclpjednVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	[DataMember(Name="plati_do")]
	public Date? plati_do
	{
	  get {
		return _plati_do;
	  }
	  set {
		if (value != _plati_do) {
		  _plati_do = value;
		  this.NotifyPropertyChanged();
		}
	  }
	}

	///<summary/>
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	[NotMapped]
	[XmlIgnore]
	[FieldAttribute(Required=true, Optional=false, NodeUri="nclpjednVetaType:__Parent")]
	public object __Parent {
		get; set; }

	public override string ToString()
	{
		// Null text becomes empty and a null date gives an empty string via +"", and empty entries
		// are dropped, so only the set values appear joined by ", ".
		var all = new string[] { 
			klic??"", 
			n20??"", 
			poradi??"", 
			n20l??"", 
			an20??"", 
			plati_od+"", 
			plati_do+"" 
		};
		return LinqUtil.Join( all.Where(o => o != ""), ", ");
	}

	///<summary>
	///Returns a {Node}/{Property} tree representation of this object. Alternatively specify a node,
	///which will be initialized and added this object as a child. 
	///</summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		// Without a context a new one is made, so repeat detection covers only this one call.
		if (ctx == null)
			ctx = new MappingContextBase();

		if (_n == null) _n = new Node { Name="nclpjednVetaType" };

		Node existingNode;
		// A record already mapped in this context is not built again: its children are copied into
		// the given node, which keeps shared or cyclic references from being expanded twice.
		if (ctx.TryGetNode(this, out existingNode)) {
			_n.AddChildrenFromTypeNode(existingNode);
			return _n;
		}
		// The node is registered before its children are added, so a reference met again while
		// filling it finds this node.
		ctx.AddNode(this, _n);

		// klic always gets a node, with an empty Value when null, because it is required; optional
		// attributes get a node only when set.
		_n.Add(new Node { Name="klic",  Label="klic", Value=(klic??""), ValueObj=klic, MinOccurs=1, MaxOccurs=1, });
		if (n20 != null) _n.Add(new Node { Name="n20",  Label="n20", Value=(n20??""), ValueObj=n20, MinOccurs=0, MaxOccurs=1, });
		if (poradi != null) _n.Add(new Node { Name="poradi",  Label="poradi", Value=(poradi??""), ValueObj=poradi, MinOccurs=0, MaxOccurs=1, });
		if (n20l != null) _n.Add(new Node { Name="n20l",  Label="n20l", Value=(n20l??""), ValueObj=n20l, MinOccurs=0, MaxOccurs=1, });
		if (an20 != null) _n.Add(new Node { Name="an20",  Label="an20", Value=(an20??""), ValueObj=an20, MinOccurs=0, MaxOccurs=1, });
		if (plati_od != null) _n.Add(new Node { Name="plati_od",  Label="plati_od", Value=plati_od+"", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1, });
		if (plati_do != null) _n.Add(new Node { Name="plati_do",  Label="plati_do", Value=plati_do+"", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1, });
		_n.ValueObj = this;
		return _n;
	}

}


}
//End Namespace
