/*
 * Holds, reads, writes, checks, diffs and copies an XML element that carries a required attribute
 * vvv, limited to "0" or "1", and one of two child elements, nrvp or nrvd, kept in the nested
 * __choiceType_0. Deserialize walks an XmlReaderEx over the element and adds schema problems to
 * the reader rather than throwing, while Serialize writes the attribute before the choice content.
 * Validate reports missing or out-of-range values to a ValidationContext under paths built from
 * Q{namespace} segments. GetActions turns the difference between two versions into DocumentAction
 * entries, and ProcessDocumentAction applies such actions by path. Property setters link children
 * to their owner through __Parent and raise change notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv {
/// <summary>
/// The default constructor starts with an empty choice object, so a fresh instance fails validation
/// through the choice's NonEmptyChoiceRequired check rather than the Required check on _choice_0,
/// plus the Required check on vvv.
/// </summary>
[DataContract(Name="nrvvType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
[global::obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
public class nrvvType : INativeSerializable, IValidatable, IVersioned<nrvvType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
AccessControl _AccessControl;
AccessControl _AccessControlPrev;
/// <summary>
/// Backing field of _choice_0; it is null when the object was built with nrvvType(false) and
/// nothing has been assigned yet.
/// </summary>
protected __choiceType_0 __choice_0;
protected string _vvv;
/// <summary>
/// Backing field of __Parent; this type reads and writes it only through that property and never
/// sets it itself.
/// </summary>
object _Parent;

#region Constructors and initializers
public nrvvType()
{
InitDefaults();
}

/// <summary>
/// Passing false leaves _choice_0 null; GetActions uses this to build an empty baseline version.
/// </summary>
public nrvvType(bool initDefaults)
{
if(initDefaults) InitDefaults();
}

public virtual void InitDefaults() {
	this._choice_0 = new __choiceType_0();
}
#endregion Constructors and initializers

#region INotifyPropertyChanged implementation
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Exceptions from handlers are caught and traced, so a failing subscriber cannot stop
/// NotifyListener from receiving the same change.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
	try {
		if(PropertyChanged != null)
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	} catch(Exception e) {
		Trace.WriteLine(e.ToString());
	}
	this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}
#endregion INotifyPropertyChanged implementation

#region INativeSerializable implementation

/// <summary>
/// Writes the element's content, not its start tag. The attribute has to come before the child
/// elements because an XmlWriter accepts attributes only while the start tag is still open.
/// </summary>
public virtual void Serialize( XmlWriter xw) {
	xw.WriteAttribute( this.vvv, nameof(this.vvv), "");
	// Deserialize reads nrvp or nrvd as direct children of this element, with no _choice_0 element
	// around them.
	xw.WriteOpaqueSerializableElement( this._choice_0);
}

/// <summary>
/// Wraps Serialize in an element named nrvvType in the ds_idu_nrvv namespace.
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw) {
	xw.WriteStartElement("nrvvType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
	Serialize(xw);
	xw.WriteEndElement();
}

/// <summary>
/// Expects the reader on this element's start tag and leaves it on the node after the end tag, or
/// after the element if it is empty. Problems are added with AddException instead of being thrown,
/// so parsing goes on and returns a partly filled object.
/// </summary>
public static nrvvType Deserialize(XmlReaderEx xr) {
	if(xr.MoveToFirstAttribute()) {
		// Keys are the namespace, a colon and the local name. vvv has no namespace, so its key is
		// ":vvv". Namespace declarations and xsi attributes are always accepted.
		var knownAttrs = new HashSet<String>{":vvv",};
		do {
			if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI !=  "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr=34});
			}
		} while (xr.MoveToNextAttribute());
	}
	// Created with defaults, so _choice_0 is an empty choice even if no nrvp or nrvd child
	// follows.
	var o = new nrvvType();

	//attributes
	if(xr.MoveToAttribute("vvv","")) xr.Try(()=>o.vvv = xr.ReadContentAsString() , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 47);
	// Returns from the attribute nodes to the element, so that IsEmptyElement and Depth refer to
	// the element itself.
	xr.MoveToElement();

	//elements
	if(!xr.IsEmptyElement) {
		// Depth of this start tag. The matching end tag has the same depth, which the skip loop
		// below uses as its stop point.
		var depth = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();

		// Passes null for the name and namespace because the choice's CanDeserialize ignores them
		// and looks for nrvp or nrvd itself.
		if(__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);

		//read unknown/unparsed elements
		if(xr.NodeType != XmlNodeType.EndElement){
			// Anything left before the end tag is reported once and then skipped by reading until
			// the reader is back at this element's depth, that is, on its end tag. For example, an
			// unknown element after nrvp is reported and its whole subtree consumed.
			xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr=34});
			while (xr.Read() && xr.Depth != depth);
		} // if

	} else xr.ObjectParsingStart(o); // if(!xr.IsEmptyElement)

	//done
	xr.Read();
	// Runs after the final Read, so the reader is already past this element when ObjectParsingEnd
	// is called.
	xr.ObjectParsingEnd(o);
	return o;
} // Deserialize(XmlReaderEx xr)

/// <summary>
/// True only when the current node is an element start whose local name and namespace both equal
/// the arguments exactly.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
} // CanDeserialize(XmlReaderEx xr, localName, ns)

#endregion INativeSerializable implementation

#region IValidatable implementation
/// <summary>
/// Checks the choice first and the attribute second. OnBeforeValidate and ctx.Validate run only on
/// top-level calls, so a derived type that passes calledFromDerived=true does not trigger them
/// twice.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path = default, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
	//all validator test should be called only from top-level calls
	if(!calledFromDerived)
		ctx.OnBeforeValidate(this, path, anonymous);

	//children
	Validate_choice_0(ctx, path);

	//own properties
	ValidateVvv(ctx, path);


	//all validator test should be called only from top-level calls
	if(!calledFromDerived)
		ctx.Validate(this, path, anonymous);
} // Validate(ctx, path, anonymous, calledFromDerived, index)

/// <summary>
/// The choice is validated under the same path as this element because its alternatives are direct
/// children in the XML; only the Required violation adds a _choice_0 segment.
/// </summary>
public void Validate_choice_0(ValidationContext ctx, string path = default) {
	if (_choice_0 != null) {
		this._choice_0.Validate(ctx, path);
	} // if
	else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}_choice_0", "Required")
	{ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr=35});
} // Validate__choice_0(ctx, path)

public void ValidateVvv(ValidationContext ctx, string path = default ) {
	//is Required or Optional
	if( this.vvv != null ) {
		string[] enums = new[] { "0", "1" };
		if(!enums.Contains(this.vvv ?? "")) 
			ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path  + "[@vvv]" , "Enumeration", "new []{\"0\", \"1\"}", this.vvv, this.vvv) { 
				XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr=47});
		// enumeration
	} // if is required or optional
	else
		ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path  + "[@vvv]" , "Required")
			{ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr=47});
} // ValidateVvv(ctx, path)

#endregion IValidatable implementation

#region IProcessActions Members
[NotMapped][XmlIgnore]
public BlockType Block { get {return this._block;} set { this._block = value; } } // ignoring versions

BlockType _block;

/// <summary>
/// Created on first read and kept afterwards, so callers never get null.
/// </summary>
[NotMapped]
[XmlIgnore]
public AccessControl AccessControl { 
	get { if(this._AccessControl == null) this._AccessControl = new AccessControl(); return this._AccessControl; } 
} // ignoring versions

/// <summary>
/// Uses the same lazy creation as AccessControl, but on a separate object.
/// </summary>
[XmlIgnore]
[NotMapped]
public AccessControl AccessControlPrev { 
	get { if(this._AccessControlPrev == null) this._AccessControlPrev = new AccessControl(); return this._AccessControlPrev; } 
} // property ignoring versions

/// <summary>
/// Applies one change by its path. _choice_0 accepts delete, set and update and throws on any other
/// kind. vvv takes its value from action.Value whatever the kind is. Any other path, including a
/// null one, is ignored.
/// </summary>
public void ProcessDocumentAction(DocumentActionType action) {
	switch(action.Path ?? "") {
		case "_choice_0": 
			// update changes the existing choice in place through ApplyChanges, while set replaces
			// it; through the property setter, the replacement also gets __Parent set.
			if(action.ActionKind == "delete") this._choice_0 = null;
			else if(action.ActionKind == "set") this._choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action);
			else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0);
			else throw new Exception("Invalid action kind: " + action.ActionKind);
			break;
		case "vvv": 
			this.vvv = action.Value._choice_0.StringValue;
			break;
		default: break;
	} // switch action path
} // ProcessDocumentAction()

/// <summary>
/// The cast throws InvalidCastException for a version of another type; null passes through as null.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nrvvType)newVersion); }
/// <summary>
/// Returns the actions that turn this version into newVersion. A null newVersion means this object
/// is new: a create action is added, and then the diff from an empty nrvvType(false) to this
/// supplies the content actions.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, nrvvType newVersion) {
	
	var result = new List<DocumentAction>();

	var oldVersion  = this;
	if(newVersion == null) {
		// Built without defaults and with the choice cleared, so every non-null member of this
		// shows up as a change.
		oldVersion = new nrvvType(false);
		oldVersion._choice_0 = null;
		newVersion = this;
		UtilIVersioned.AddCreateAction(result, this);
		result.AddRange(oldVersion.GetActions(ctx, newVersion));
		return result;
	} // if newVersion == null

	// Runs when either side has a choice, so adding, removing and changing the choice all reach
	// AddObjectUpdate.
	if(oldVersion._choice_0!= null || newVersion._choice_0!= null) UtilIVersioned.AddObjectUpdate(result, ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
	// Strings are compared by value: "1" against "1" adds nothing, while null against "0" adds an
	// update.
	if(oldVersion.vvv != newVersion.vvv) UtilIVersioned.AddUpdate(result, "vvv", oldVersion.vvv, newVersion.vvv);

	return result;
} // GetActions()


#endregion IProcessActions Members

	#region Properties
	[obvaRel.Util.Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
	[DataMember(Name="_choice_0")]
	[XmlElement(ElementName="_choice_0")]
	public __choiceType_0 _choice_0 {
	 	get { return this.__choice_0;}
	 	set {
	 		// Compares references, so assigning the same instance raises no event, while an equal
	 		// copy does. The new value gets this as its __Parent; the replaced value keeps its old
	 		// one.
	 		if(value != this.__choice_0 ) {
				this.__choice_0 = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();
			}
		}
	} // property _choice_0

	/// <summary>
	/// The metadata marks vvv as required with the values "0" and "1", the same rule that
	/// ValidateVvv enforces.
	/// </summary>
	[obvaRel.Util.Field(Label = "vvv", Description = "Vrozená vada nebo GPO (nrvv = 1 značí, že jde o vrozenou vadu a ne GPO; nrvv = 0 značí, že nejde o vrozenou vadu a tedy jde o GPO)", Enumeration = new[] { "0", "1" }, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:vvv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
	[DataMember(Name="vvv")]
	[XmlAttribute(AttributeName="vvv")]
	public string vvv {
	 	get { return this._vvv;}
	 	set {
	 		// Compares string values, so assigning equal text raises no PropertyChanged.
	 		if(value != this._vvv ) {
				this._vvv = value;
				NotifyPropertyChanged();
			}
		}
	} // property vvv

	/// <summary>
	/// XmlIgnore keeps this property out of XmlSerializer output and NotMapped keeps it out of
	/// Entity Framework mapping; DataMember still names it for data-contract serialization.
	/// </summary>
	[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:__Parent")]
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	[NotMapped][XmlIgnore]
	public Object __Parent {
	 	get { return this._Parent;}
	 	set { this._Parent = value; }
	} // property __Parent


	/// <summary>
	/// Holds the two exclusive alternatives, nrvp and nrvd, that appear directly as children of the
	/// owning element. Nothing here stops both from being set, but reading, validation, GetValue,
	/// ToString and ToNode all prefer nrvp.
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
	[DataContract(Name="_choice_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
	public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
		AccessControl _AccessControl;
		AccessControl _AccessControlPrev;
		protected nrvpType _nrvp;
		protected nrvdType _nrvd;
		object _Parent;

		#region Constructors and initializers
		#endregion Constructors and initializers

		#region INotifyPropertyChanged implementation
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception e) {
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged implementation

		#region INativeSerializable implementation

		public virtual void Serialize( XmlWriter xw) {
			// Writes the alternatives as sibling elements with no _choice_0 wrapper, matching the
			// way Deserialize reads them.
			xw.WriteSerializableElement(this._nrvp, "nrvp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
			xw.WriteSerializableElement(this._nrvd, "nrvd", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads no element of its own: the reader sits on the parent's first child, and at most
		/// one alternative is consumed. If neither matches, the returned choice is empty and the
		/// reader stays where it was.
		/// </summary>
		public static __choiceType_0 Deserialize(XmlReaderEx xr) {
			var o = new __choiceType_0();

			//elements
			xr.MoveToElement();
			xr.ObjectParsingStart(o);

			if(nrvpType.CanDeserialize(xr, "nrvp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) o.nrvp = nrvpType.Deserialize(xr);
			if(o.nrvp == null) {
				// nrvd is tried only when nrvp was not read, so an nrvd that follows an nrvp is
				// left for the parent, which reports leftover nodes as unexpected.
				if(nrvdType.CanDeserialize(xr, "nrvd", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) o.nrvd = nrvdType.Deserialize(xr);
			} // end if inner choice block

			//done
			xr.ObjectParsingEnd(o);
			return o;
		} // Deserialize(XmlReaderEx xr)

		/// <summary>
		/// Ignores localName and ns and reports whether the current node starts either alternative.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return  nrvpType.CanDeserialize(xr, "nrvp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv") || nrvdType.CanDeserialize(xr, "nrvd", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
		} // CanDeserialize(XmlReaderEx xr, localName, ns)

		#endregion INativeSerializable implementation

		#region IValidatable implementation
		/// <summary>
		/// Validates only the first non-null alternative and reports NonEmptyChoiceRequired at the
		/// parent's path when both are null. The child path adds a Q{namespace} segment and a
		/// one-based position: path "/r" with the default index 0 gives
		/// "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvp[1]". A null path starts from the segment
		/// alone, and a null index drops the brackets.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = default, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			//all validator test should be called only from top-level calls
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			//children
			if (nrvp != null) {
				nrvp.Validate(ctx, (path == default ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvp" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous:false);
			}
			else if (nrvd != null) {
				nrvd.Validate(ctx, (path == default ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvd" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous:false);
			} // if
			else
				ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired")
		{ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr=41});

			//all validator test should be called only from top-level calls
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		} // Validate(ctx, path, anonymous, calledFromDerived, index)

		/// <summary>
		/// Unlike Validate, builds the child path without a position suffix and adds no violation
		/// when nrvp is null.
		/// </summary>
		public void ValidateNrvp(ValidationContext ctx, string path = default) {
			if (nrvp != null) {
				this.nrvp.Validate(ctx, (path == default ? "" : path + "/") +
					"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvp"
					, anonymous:false);
			} // if
		} // ValidateNrvp(ctx, path)

		public void ValidateNrvd(ValidationContext ctx, string path = default) {
			if (nrvd != null) {
				this.nrvd.Validate(ctx, (path == default ? "" : path + "/") +
					"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvd"
					, anonymous:false);
			} // if
		} // ValidateNrvd(ctx, path)

		#endregion IValidatable implementation

		#region IProcessActions Members
		[NotMapped][XmlIgnore]
		public BlockType Block { get {return this._block;} set { this._block = value; } } // ignoring versions

		BlockType _block;

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl { 
			get { if(this._AccessControl == null) this._AccessControl = new AccessControl(); return this._AccessControl; } 
		} // ignoring versions

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { 
			get { if(this._AccessControlPrev == null) this._AccessControlPrev = new AccessControl(); return this._AccessControlPrev; } 
		} // property ignoring versions

		/// <summary>
		/// Follows the same rules as the owner: delete, set and update per alternative, an
		/// exception for other kinds, and nothing for unknown paths. Setting one alternative does
		/// not clear the other.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch(action.Path ?? "") {
				case "nrvp": 
					if(action.ActionKind == "delete") this.nrvp = null;
					else if(action.ActionKind == "set") this.nrvp = UtilIVersioned.GetValue<nrvpType>(action);
					else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<nrvpType>(action.ChildBlocks, this.nrvp);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "nrvd": 
					if(action.ActionKind == "delete") this.nrvd = null;
					else if(action.ActionKind == "set") this.nrvd = UtilIVersioned.GetValue<nrvdType>(action);
					else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<nrvdType>(action.ChildBlocks, this.nrvd);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				default: break;
			} // switch action path
		} // ProcessDocumentAction()

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (__choiceType_0)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion) {
			
			var result = new List<DocumentAction>();

			var oldVersion  = this;
			// A null newVersion is treated as creation, so diffing from an empty choice emits
			// updates for whichever alternatives this one holds.
			if(newVersion == null) {
				oldVersion = new __choiceType_0();
				oldVersion.nrvp = null;
				oldVersion.nrvd = null;
				newVersion = this;
				UtilIVersioned.AddCreateAction(result, this);
				result.AddRange(oldVersion.GetActions(ctx, newVersion));
				return result;
			} // if newVersion == null

			if(oldVersion.nrvp!= null || newVersion.nrvp!= null) UtilIVersioned.AddObjectUpdate(result, ctx, "nrvp", oldVersion.nrvp, newVersion.nrvp);
			if(oldVersion.nrvd!= null || newVersion.nrvd!= null) UtilIVersioned.AddObjectUpdate(result, ctx, "nrvd", oldVersion.nrvd, newVersion.nrvd);

			return result;
		} // GetActions()

		#endregion IProcessActions Members

		#region Properties
		[obvaRel.Util.Field(Label = "nrvp", Description = "Vrozená vada plodu", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:_choice_0:nrvp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
		[DataMember(Name="nrvp")]
		[XmlElement(ElementName="nrvp")]
		public nrvpType nrvp {
		 	get { return this._nrvp;}
		 	set {
		 		// Checks identity: reassigning the same instance does nothing, and a new child is
		 		// linked back through __Parent.
		 		if(!ReferenceEquals(value, this._nrvp) ) {
					this._nrvp = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		} // property nrvp

		[obvaRel.Util.Field(Label = "nrvd", Description = "Vrozená vada dítěte nebo dospělého", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:_choice_0:nrvd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
		[DataMember(Name="nrvd")]
		[XmlElement(ElementName="nrvd")]
		public nrvdType nrvd {
		 	get { return this._nrvd;}
		 	set {
		 		if(!ReferenceEquals(value, this._nrvd) ) {
					this._nrvd = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		} // property nrvd

		[obvaRel.Util.Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvType:_choice_0:__Parent")]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped][XmlIgnore]
		public Object __Parent {
		 	get { return this._Parent;}
		 	set { this._Parent = value; }
		} // property __Parent


		#endregion Properties

		#region ICloneable Members
		/// <summary>
		/// Skips the copy when dest is already recorded in ctx.DestInstances, so an object reached
		/// twice is filled once and cycles end. Each child is copied into the instance that
		/// ctx.GetInstance returns for it; a null child clears the destination's.
		/// </summary>
		public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			if(this.nrvp != null) dest.nrvp = this.nrvp.CopyTo(ctx.GetInstance<nrvpType>(this.nrvp), ctx);
			else dest.nrvp = null;
			if(this.nrvd != null) dest.nrvd = this.nrvd.CopyTo(ctx.GetInstance<nrvdType>(this.nrvd), ctx);
			else dest.nrvd = null;
			ctx.AfterCopy(this, dest);
			return dest;
		} // CopyTo(__choiceType_0 dest)

		/// <summary>
		/// A new MappingContext for each Clone call keeps separate clones from sharing mapped
		/// instances.
		/// </summary>
		public Object Clone() { return CopyTo(new __choiceType_0(), new MappingContext()); }
		/// <summary>Copies this to dest, only atomic properties are copied</summary>
		public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
			// The choice has no atomic members, so nothing is copied.
			return dest;
		} // CopyToAtomic(__choiceType_0 dest)

		#endregion ICloneable Members

		#region IChoice implementation
		public object GetValue() {
			if (nrvp != null) {
				return nrvp;
			} // if
			if (nrvd != null) {
				return nrvd;
			} // if
			return null; 
		} // GetValue()

		#endregion IChoice implementation

		#region Other
		public override string ToString() {
			if (nrvp != null) return nrvp.ToString();
			if (nrvd != null) return nrvd.ToString();
			return null;
		} // ToString()

		/// <summary>
		/// Returns the node built for the chosen alternative rather than _n, so the caller's tree
		/// shows nrvp or nrvd in place of a _choice_0 node. _n is still registered in ctx and is
		/// returned when both alternatives are null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "_choice_0" };
			Node existing;
			// An object already mapped in ctx is not expanded again; instead the existing node's
			// children are added to _n, which keeps shared or cyclic references finite.
			if(ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.ValueObj = this;
			if (nrvp != null)
				return ((ITree)nrvp).ToNode(new Node { Name = "nrvp", Label = "nrvp", Description = "Vrozená vada plodu", ValueObj = nrvp, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			if (nrvd != null)
				return ((ITree)nrvd).ToNode(new Node { Name = "nrvd", Label = "nrvd", Description = "Vrozená vada dítěte nebo dospělého", ValueObj = nrvd, MinOccurs = 1, MaxOccurs = 1 }, ctx);
			return _n;
		} // ToNode()

		#endregion Other
	}

	#endregion Properties

	#region ICloneable Members
	/// <summary>
	/// Uses the same guard and child mapping as the choice's CopyTo, but first copies the atomic
	/// vvv through CopyToAtomic.
	/// </summary>
	public nrvvType CopyTo(nrvvType dest, MappingContext ctx) {
		if(!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		#pragma warning disable 0168
		if(this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0),  ctx);
		else dest._choice_0 = null;
		#pragma warning restore 0168
		ctx.AfterCopy(this, dest);
		return dest;
	} // CopyTo(nrvvType dest)

	/// <summary>
	/// new nrvvType() starts with an empty choice, which CopyTo then overwrites with a copy or with
	/// null.
	/// </summary>
	public Object Clone() { return CopyTo(new nrvvType(), new MappingContext()); }
	/// <summary>Copies this to dest, only atomic properties are copied</summary>
	public nrvvType CopyToAtomic(nrvvType dest) {
		dest.vvv= this.vvv;
		return dest;
	} // CopyToAtomic(nrvvType dest)

	#endregion ICloneable Members

	#region Other
	public override string ToString() {
		// A null choice, or one whose ToString is null, concatenates to "", and empty parts are
		// dropped. Choice text "X" with vvv "1" gives "X, 1"; no choice with vvv "0" gives "0".
		return new []{(this._choice_0+""), (this.vvv ?? "")}.Where(o => o != "").Join(", ");
	} // ToString()

	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null) _n = new Node { Name = "nrvvType" };
		Node existing;
		if(ctx.TryGetNode(this, out existing)) {
			_n.AddChildrenFromTypeNode(existing);
			return _n;
		}
		ctx.AddNode(this, _n);
		// vvv always gets a node, with Value "" and ValueObj null when it is unset, while the
		// choice node is added only when the choice exists.
		_n.Add(new Node { Name = "vvv", Label = "vvv", Description = "Vrozená vada nebo GPO (nrvv = 1 značí, že jde o vrozenou vadu a ne GPO; nrvv = 0 značí, že nejde o vrozenou vadu a tedy jde o GPO)", Value = this.vvv ?? "", ValueObj = this.vvv, MinOccurs = 1, MaxOccurs = 1 });
		if(this._choice_0 != null) _n.Add(((ITree)this._choice_0).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		_n.ValueObj = this;
		return _n;
	} // ToNode()

	#endregion Other
} // class nrvvType
} // namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv
