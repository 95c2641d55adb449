/*
 * Holds an XML element with five optional children in a fixed order: nazvy, text, repeated
 * priloha, repeated int_pril, then vroAny. The class moves that element between XML, validation,
 * lists of change actions, a display node tree, and copies of itself or of the matching
 * http___tempuri_org_ds032002 types. Deserialize reads the children in the same order Serialize
 * writes them, and it records bad input on the reader instead of throwing. Property setters point
 * each child's __Parent at this instance and raise change notifications. GetActions turns the
 * difference between two versions into actions, and ProcessDocumentAction applies such actions by
 * path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    
    using xs = global::System.Xml.Schema;
    
    /// <summary>vyšetření, kde jsou uloženy příslušné obrazové informace</summary>
[System.Runtime.Serialization.DataContractAttribute(Name="vroType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[FieldAttribute(Label="*vro - vyšetření laboratorní - blok pro obrazové informace", Description="Sdělení odkazu, kde jsou uloženy příslušné obrazové informace sdělované k této labor" +
"atorní položce.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
public class vroType: INativeSerializable, IValidatable, IVersioned<vroType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Backing delegate for the PropertyChanged event. The add and remove accessors update it
		/// with a compare-and-swap loop instead of taking a lock.
		/// </summary>
		private PropertyChangedEventHandler PropertyChanged2;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
			    var original = PropertyChanged2;
			    PropertyChangedEventHandler assumed;
			    // CompareExchange returns the value it found in the field. If another thread
			    // replaced the delegate after the snapshot was taken, that value differs from the
			    // snapshot and the combine is retried on the newer delegate. The loop ends only
			    // once the combined delegate has been stored.
			    do
			    {
			    	assumed = original;
				    var combination   = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
			    	original = Interlocked.CompareExchange(ref PropertyChanged2, combination, assumed);
			    }
			    while (original != assumed);
			}
			remove {
			    var original = PropertyChanged2;
			    PropertyChangedEventHandler assumed;
			    do
			    {
			    	assumed = original;
				    var subtraction = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
			    	original = Interlocked.CompareExchange(ref PropertyChanged2, subtraction, assumed);
			    } 
			    while (original != assumed);
			}
		}
		
		/// <summary>
		/// With no argument, the caller's member name is used as the property name. An exception
		/// from any handler is written to Trace and swallowed, so NotifyListener still runs
		/// afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged2 != null) PropertyChanged2(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			// Runs whether or not any PropertyChanged handler is attached.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Creates empty lists so that Serialize, validation and insert actions in
		/// ProcessDocumentAction find lists to work on. Assigning through the setters also attaches
		/// the ListChanged hooks.
		/// </summary>
		public vroType() {
			this.priloha = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>();
			this.int_pril = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
			this.InitDefaults();
		}
		/// <summary>
		/// Leaves both lists null. GetActions uses this constructor with false to build an empty
		/// baseline to compare against.
		/// </summary>
		public vroType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		
		/// <summary>
		/// Empty here; both constructors call it when defaults are wanted, and derived types can
		/// override it.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Serializes object to XmlWriter using custom serialization. Not valid XML element is produced.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// Children are written in schema order; Deserialize only accepts them in this same
			// order.
			xw.WriteSerializableElement(this.nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// Each list item becomes its own sibling element with the same name. A null list
			// writes nothing.
			if (this.priloha != null) foreach(urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType i in priloha) {
				var o = (INativeSerializable)i;
				xw.WriteSerializableElement(o, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if (this.int_pril != null) foreach(urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType i in int_pril) {
				var o = (INativeSerializable)i;
				xw.WriteSerializableElement(o, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			xw.WriteSerializableElement(this.vroAny, "vroAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Serializes object to XmlWriter using custom serialization as root element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps the child elements written by Serialize in a vroType element in the ds_ip
			// namespace.
			xw.WriteStartElement("vroType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserializes object from XmlReaderEx.
		/// </summary>		
		public static vroType Deserialize(XmlReaderEx xr) {
			// Only the first attribute is checked. Namespace declarations and XMLSchema-instance
			// attributes are allowed; any other attribute is recorded as an
			// UnexpectedAttributeException on the reader, and parsing carries on.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1463 });
				}
			}
			// The parameterless constructor is used so both lists exist even when the element is
			// empty.
			var resultObj = new vroType();
			xr.MoveToElement();
			// An empty element has no children to read, so only the start and end parsing hooks
			// run. The Read at the end then moves past the element.
			if (xr.IsEmptyElement) {
				xr.ObjectParsingStart(resultObj);
			} else {
				// Remembered so that error recovery can skip forward to this element's closing
				// tag.
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(resultObj);
				// Moves from the start tag onto the first child node.
				xr.Read();
				// Each optional child is taken only if the current node matches its name and
				// namespace; otherwise it stays null. A child that arrives out of order is never
				// read by a later check and ends up at the end-element test.
				if (nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultObj.nazvy = nazvyType.Deserialize(xr);
				}
				if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultObj.text = textType.Deserialize(xr);
				}
				// A fresh list is always assigned, even when no items match. Going through the
				// setter parents the items and attaches the ListChanged hook.
				BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType> list_priloha = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>();
				while (urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					list_priloha.Add(urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.Deserialize(xr));
				}
				resultObj.priloha = list_priloha;
				BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> list_int_pril = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
				while (urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.CanDeserialize(xr, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					list_int_pril.Add(urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.Deserialize(xr));
				}
				resultObj.int_pril = list_int_pril;
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vroAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					resultObj.vroAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				}
				// Reached when something other than the closing tag follows the last known child.
				// For example, with <vroType><text/><nazvy/></vroType> the nazvy check fails, text
				// is read, and nazvy is then left over. The error is recorded and the reader skips
				// nodes until its depth returns to initialDepth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1463 });
					while (xr.Read() && xr.Depth != initialDepth);
				}
			}
			// Moves past the closing tag, or past the empty element, so the caller continues at
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(resultObj);
			return resultObj;
		}
		
		/// <summary>
		/// Indicates if object can be deserialized from XmlReaderEx.
		/// </summary>		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Compares local name and namespace URI, so the prefix does not matter. Only element
			// nodes match, never text or end tags.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// Excluded from both XML serialization and data mapping.
		/// </summary>
		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }
		
		[System.Xml.Serialization.XmlIgnore,System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl { 
			// Created on first read, so this property never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		AccessControl _AccessControl;
		
		[System.Xml.Serialization.XmlIgnore,System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev { 
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Context of validation.</param>
		/// <param name="path">Path from root of document.</param>
		/// <param name="anonymous">Indicates that containing element was defined as anonymous.</param>
		/// <param name="calledFromDerived">Validation was called from derived type validator.</param>
		/// <param name="index">Index in an array.</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// When a derived type's validator calls in, these context hooks are skipped so they
			// run once, for the derived object.
			if (!calledFromDerived) {
				ctx.OnBeforeValidate(this,path,anonymous);
			}
			// Children are validated in schema order. Each one receives this element's path
			// extended by its own qualified name.
			this.ValidateNazvy(ctx, path);
			this.ValidateText(ctx, path);
			this.ValidatePriloha(ctx, path);
			this.ValidateInt_pril(ctx, path);
			this.ValidateVroAny(ctx, path);
			if (!calledFromDerived) {
				ctx.Validate(this,path,anonymous);
			}
		}
		
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Context of validation.</param>
		/// <param name="path">Path from root of document.</param>
		public void ValidateNazvy(ValidationContext ctx, string path = null) {
						// The path is built as "parent/Q{namespace}name", for example
						// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy". A null parent path gives no
						// leading slash. A null child is skipped without any check.
						if (this.nazvy != null) this.nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy",false,false,0);
		}
				
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Context of validation.</param>
		/// <param name="path">Path from root of document.</param>
		public void ValidateText(ValidationContext ctx, string path = null) {
						if (this.text != null) this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text",false,false,0);
		}
				
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Context of validation.</param>
		/// <param name="path">Path from root of document.</param>
		public void ValidatePriloha(ValidationContext ctx, string path = null) {
						if (this.priloha != null) {
				if (priloha.Count() > 0) {
					int index = 0;
					foreach(IValidatable o in this.priloha) {
						// The index in the path is 1-based while the index argument is 0-based.
						// For example, the second item gets "priloha[2]" in its path and index 1.
						o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}priloha[" + (index + 1) + "]",false,false, index);
						index++;
					}
				}
			}
		}
				
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Context of validation.</param>
		/// <param name="path">Path from root of document.</param>
		public void ValidateInt_pril(ValidationContext ctx, string path = null) {
						if (this.int_pril != null) {
				if (int_pril.Count() > 0) {
					int index = 0;
					foreach(IValidatable o in this.int_pril) {
						o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}int_pril[" + (index + 1) + "]",false,false, index);
						index++;
					}
				}
			}
		}
				
		/// <summary>
		/// Validates object.
		/// </summary>
		/// <param name="ctx">Context of validation.</param>
		/// <param name="path">Path from root of document.</param>
		public void ValidateVroAny(ValidationContext ctx, string path = null) {
						if (this.vroAny != null) this.vroAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vroAny",false,false,0);
		}
		
		#region NC80.ActionsHelpers.cs
		
		public void ProcessDocumentAction(DocumentActionType action) {
		    // A null path becomes empty, which matches no branch, so that action is ignored.
		    var x = action.Path ?? "";
		    // This character-by-character test is equivalent to comparing the path with "nazvy".
		    // The same pattern selects text, priloha, int_pril and vroAny below.
		    if (x.Length==5 && x[0] == 'n' && x[1] == 'a' && x[2] == 'z' && x[3] == 'v' && x[4] == 'y') {
		    	// For a single child: delete clears it, set replaces it with the action's value,
		    	// and update applies the action's child blocks to the existing object. Any other
		    	// kind throws.
		    	if (action.ActionKind == "delete") {
		    		nazvy  = null;
		    	} else if (action.ActionKind == "set") {
		    		nazvy = action.GetValue<nazvyType>();
		    	} else if (action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<nazvyType>(nazvy);
		    	} else {
		    		throw new Exception("Invalid action kind: " + action.ActionKind);
		    	}
		    } else if (x.Length==4 && x[0] == 't' && x[1] == 'e' && x[2] == 'x' && x[3] == 't') {
		    	if (action.ActionKind == "delete") {
		    		text  = null;
		    	} else if (action.ActionKind == "set") {
		    		text = action.GetValue<textType>();
		    	} else if (action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<textType>(text);
		    	} else {
		    		throw new Exception("Invalid action kind: " + action.ActionKind);
		    	}
		    } else if (x.Length==7 && x[0] == 'p' && x[1] == 'r' && x[2] == 'i' && x[3] == 'l' && x[4] == 'o' && x[5] == 'h' && x[6] == 'a') {
		    	// The lists accept only insert and delete; any other action kind is ignored
		    	// without an error. Inserted values are appended to the end of the list.
		    	if (action.ActionKind == "insert") {
			    	priloha.AddRange(action.GetValues<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>());
		    	} else if (action.ActionKind == "delete") {
		    		// The removed item is taken as the first value stored in the action's previous
		    		// value. The list item that matches it is the one whose GetActions against it
		    		// produces no actions, meaning equal content. Single throws if no item matches
		    		// or if more than one does.
		    		var val = (urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType)action.PrevValue._choice_0.AnyValue[0];
		    		var original = priloha.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
		    		priloha.Remove(original);
		    	}
		    } else if (x.Length==8 && x[0] == 'i' && x[1] == 'n' && x[2] == 't' && x[3] == '_' && x[4] == 'p' && x[5] == 'r' && x[6] == 'i' && x[7] == 'l') {
		    	if (action.ActionKind == "insert") {
			    	int_pril.AddRange(action.GetValues<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>());
		    	} else if (action.ActionKind == "delete") {
		    		var val = (urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType)action.PrevValue._choice_0.AnyValue[0];
		    		var original = int_pril.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
		    		int_pril.Remove(original);
		    	}
		    } else if (x.Length==6 && x[0] == 'v' && x[1] == 'r' && x[2] == 'o' && x[3] == 'A' && x[4] == 'n' && x[5] == 'y') {
		    	if (action.ActionKind == "delete") {
		    		vroAny  = null;
		    	} else if (action.ActionKind == "set") {
		    		vroAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
		    	} else if (action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vroAny);
		    	} else {
		    		throw new Exception("Invalid action kind: " + action.ActionKind);
		    	}
		    } 
		}
		
		/// <summary>
		/// Casts the argument to vroType, so any other type throws InvalidCastException; null
		/// passes through as null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (vroType) newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, vroType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			
			// With no new version, the whole object is described as a creation. The result is a
			// create action followed by the diff from an empty instance, built with null lists, to
			// this object.
			if (newVersion == null) { // prepare create full object actions
				oldVersion = new vroType(false); // replace with empty destination object
				newVersion = this;  // set new version from this object
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			} else {
				// A single child is compared only when at least one side has it, whereas list
				// differences are always added.
				if (oldVersion.nazvy != null || newVersion.nazvy != null) actions.AddObjectUpdate<nazvyType>(ctx, "nazvy", oldVersion.nazvy, newVersion.nazvy);
				if (oldVersion.text != null || newVersion.text != null) actions.AddObjectUpdate<textType>(ctx, "text", oldVersion.text, newVersion.text);
				actions.AddObjectCollectionUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(ctx, "priloha", oldVersion.priloha, newVersion.priloha);
				actions.AddObjectCollectionUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(ctx, "int_pril", oldVersion.int_pril, newVersion.int_pril);
				if (oldVersion.vroAny != null || newVersion.vroAny != null) actions.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "vroAny", oldVersion.vroAny, newVersion.vroAny);
			}
			return actions;
		}
		#endregion
		/// <summary>nadpisy pro tvorbu nálezů</summary>
		[System.Xml.Serialization.XmlElement(ElementName="nazvy")]
		[DataMemberAttribute(Name="nazvy")]
		[FieldAttribute(Label="nadpisy pro tvorbu nálezů", Description="poznámky: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hy" +
"pertext/DSACE.htm#nazvy_pozn\">nazvy - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType:nazvy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public nazvyType nazvy {
			get {
				return _nazvy;
			}
			set {
				// Compares references, so assigning the same object again neither reparents it nor
				// raises a notification. The previous child's __Parent is left unchanged.
				if (value != this._nazvy) {
					_nazvy = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("nazvy");
				}
			}
		}
		protected nazvyType _nazvy;
		
		[System.Xml.Serialization.XmlElement(ElementName="text")]
		[DataMemberAttribute(Name="text")]
		[FieldAttribute(Label="popis obrazové přílohy, komentář", Description="pokyny: 1. viz element text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAC" +
"E.htm#text_pok\">text - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public textType text {
			get {
				return _text;
			}
			set {
				if (value != this._text) {
					_text = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("text");
				}
			}
		}
		protected textType _text;
		
		[System.Xml.Serialization.XmlElement(ElementName="priloha")]
		[DataMemberAttribute(Name="priloha")]
		[FieldAttribute(Label="příloha - odkaz na externí soubor", Description="pokyny: 1. v tomto externím přípojném souboru je obrazová příloha uložena 2. viz <" +
"a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#priloha_pok\">priloha - pok" +
"yny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType:priloha", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType> priloha {
			get {
				return _priloha;
			}
			set {
				// Items already in the new list get this instance as parent, and a ListChanged
				// handler is attached so items added later get it too. A notification is raised
				// only when the list reference itself changes.
				if (value != this._priloha) {
					_priloha = value;
					if (value != null) {
						foreach (var i in value) {
							i.__Parent = this;
						}
					
						value.ListChanged += new ListChangedEventHandler((sender, e) => {
							// Only ItemAdded sets the parent. Every list change, including
							// removals and item edits, goes to NotifyListener but does not raise
							// PropertyChanged.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("priloha"));
						});
					}
					NotifyPropertyChanged("priloha");
				}
			}
		}
		protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType> _priloha;
		
		[FieldAttribute(Label="interní příloha", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType:int_pril", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName="int_pril")]
		[DataMemberAttribute(Name="int_pril")]
		public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> int_pril {
			get {
				return _int_pril;
			}
			set {
				if (value != this._int_pril) {
					_int_pril = value;
					if (value != null) {
						foreach (var i in value) {
							i.__Parent = this;
						}
					
						value.ListChanged += new ListChangedEventHandler((sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("int_pril"));
						});
					}
					NotifyPropertyChanged("int_pril");
				}
			}
		}
		protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> _int_pril;
		
		/// <summary>firmou definovaný blok v popisném souboru pro struktury</summary>
		[System.Xml.Serialization.XmlElement(ElementName="vroAny")]
		[DataMemberAttribute(Name="vroAny")]
		[FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a" +
">", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType:vroAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vroAny {
			get {
				return _vroAny;
			}
			set {
				if (value != this._vroAny) {
					_vroAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("vroAny");
				}
			}
		}
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vroAny;
		
		/// <summary>
		/// The back-reference set by the owner's setters; it is excluded from XML serialization.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[NotMapped,FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vroType:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		public object __Parent { get; set; }
		
		#region MapperMethods
		/// <summary>
		/// Casts the destination to _vroType and fills it through the overload below, then returns
		/// the same object.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.vro CopyTo(Dasta4.http___tempuri_org_ds032002.vro dest, MappingContext ctx) {
			this.CopyTo((Dasta4.http___tempuri_org_ds032002._vroType) dest, ctx);
			return dest;
		}
		
		public Dasta4.http___tempuri_org_ds032002._vroType CopyTo(Dasta4.http___tempuri_org_ds032002._vroType dest, MappingContext ctx) {
			// vroAny has no counterpart and is not copied in this direction. Any exception is
			// recorded in the context, and the partly filled destination is still returned.
			try {
				if (this.nazvy != null) {
					dest.nazvy = this.nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
				}
				if (this.text != null) {
					dest.text = this.text.CopyTo(new Dasta4.http___tempuri_org_ds032002.text(), ctx);
				}
				if (this.priloha != null) {
					// A null or empty source list leaves the destination's list as it was.
					if (priloha.Any()) {dest.priloha = this.priloha.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.priloha(), ctx)).ToBindingList<Dasta4.http___tempuri_org_ds032002.priloha>();}
				}
				if (this.int_pril != null) {
					if (int_pril.Any()) {dest.int_pril = this.int_pril.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.int_pril(), ctx)).ToBindingList<Dasta4.http___tempuri_org_ds032002.int_pril>();}
				}
			} catch(Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}
		
		public @vroType CopyTo(@vroType dest, MappingContext ctx) {
			// If the destination is already in the context's set, it is returned unchanged, so a
			// destination is never filled twice.
			if (!ctx.DestInstances.Add(dest)) return dest; 
			
			// A missing single child clears the destination's child. Lists, by contrast, are left
			// untouched when the source list is null or empty.
			if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvyType>(this.nazvy), ctx); else dest.nazvy = null;
			if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx); else dest.text = null;
			if (this.priloha != null) {
				if (priloha.Any()) {dest.priloha = this.priloha.Select(o => o.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(o), ctx)).ToBindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>();}
			}
			if (this.int_pril != null) {
				if (int_pril.Any()) {dest.int_pril = this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(o), ctx)).ToBindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();}
			}
			if (this.vroAny != null) dest.vroAny = this.vroAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vroAny), ctx); else dest.vroAny = null;
			
			// Called only after every child has been copied.
			ctx.AfterCopy(this, dest);
			
			return dest;
		}
		
		public object Clone() {
			// Copies into a new instance, which starts with empty lists, using a fresh context
			// each time.
			return CopyTo(new @vroType(), new MappingContext());
		}
		
		public @vroType CopyToAtomic(@vroType dest) {
			return dest;
		}
		#endregion
		
		public override string ToString() {
			// String concatenation turns a null child into an empty string. List items are joined
			// with ", ".
			var res = new string[] {
				""+nazvy
				,""+text
				,priloha == null ? "" : priloha.Select(o => ""+o).Join(", ")
				,int_pril == null ? "" : int_pril.Select(o => ""+o).Join(", ")
				,""+vroAny
			};
			// Empty parts are dropped. For example, if text renders as "T", one priloha renders as
			// "P", and everything else is null or empty, the result is "T, P".
			return res.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// A new context is created when none is given, so a tree built without one does not
			// share nodes with other calls.
			if (ctx == null) ctx = new MappingContextBase();
			
			if (_n == null) {
				_n = new Node() {
					Name = "vroType" 
				};
			}
			Node t;
			// If this object already has a node in the context, its children are copied into _n
			// and the object is not walked again.
			if (ctx.TryGetNode(this, out t)) {
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			// Registered before the children are visited, so a child that refers back to this
			// object finds the node already there.
			ctx.AddNode(this, _n);
			if (nazvy != null) _n.Add(nazvy.ToNode(new Node()  { Name="nazvy", Label="nadpisy pro tvorbu nálezů", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm"
			, Description="poznámky: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#nazvy_pozn\">nazv" +
"y - poznámky</a>",ValueObj=nazvy, MinOccurs=0, MaxOccurs=1}, ctx));
			if (text != null) _n.Add(text.ToNode(new Node()  { Name="text", Label="popis obrazové přílohy, komentář", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm"
			, Description="pokyny: 1. viz element text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#text_pok\">text - pokyny</a>",ValueObj=text, MinOccurs=0, MaxOccurs=1}, ctx));
			if (priloha != null) {
				int _index = 0;
				// OfType skips null items and items that do not implement ITree. _index counts
				// only the items that are included.
				foreach (ITree _i in priloha.OfType<ITree>()) {
					var _ni = _i;
					_n.Add(_ni.ToNode(new Node()  { Name="priloha", Label="příloha - odkaz na externí soubor", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACV.htm"
					, Description="pokyny: 1. v tomto externím přípojném souboru je obrazová příloha uložena 2. viz <a href=\"https://www.dastacr.cz/da" +
"sta/hypertext/DSACE.htm#priloha_pok\">priloha - pokyny</a>",ValueObj=_ni,Index=_index, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx));
					_index++;
				}
			}
			if (int_pril != null) {
				int _index = 0;
				foreach (ITree _i in int_pril.OfType<ITree>()) {
					var _ni = _i;
					_n.Add(_ni.ToNode(new Node()  { Name="int_pril", Label="interní příloha", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBLI.htm"
					,ValueObj=_ni,Index=_index, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx));
					_index++;
				}
			}
			if (vroAny != null) _n.Add(vroAny.ToNode(new Node()  { Name="vroAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm"
			, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",ValueObj=vroAny, MinOccurs=0, MaxOccurs=1}, ctx));
			// The node's value is set to this object after all child nodes have been added.
			_n.ValueObj = this; return _n;
		}
	}
}
