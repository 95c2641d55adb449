/*
 * Models one optional language-code element of a DASTA document. It reads the element from XML and
 * writes it back, checks its length, compares two versions into update actions, applies such
 * actions, copies itself and builds a display tree. The single stored value, jazyk_orig, is set to
 * "cs-CZ" by the parameterless constructor, and Serialize leaves it out when it equals that value,
 * so Deserialize gets it back from the constructor. Each change made through the property setter
 * raises notifications both for the value and for the lookup entry resolved from the EJAZYK code
 * list.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using Violation = obvaRel.Xsd.Violation;
using SchemaViolation = obvaRel.Xsd.SchemaViolation;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	[DataContract(Name = "jazyk_dokType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "*jazyk_dok - jazyk, v němž je dokument vypracován", Description = "Jazyk, v němž je vypracována objednávka či zpráva zaslaná ze zahraničí, nebo odcházející do zahraničí.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazyk_dokType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class jazyk_dokType : INativeSerializable, IValidatable, IVersioned<jazyk_dokType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Deserialize and Clone both build instances through this constructor, so they start at
		/// "cs-CZ" until the value is overwritten.
		/// </summary>
		public jazyk_dokType() {
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves jazyk_orig null; GetActions uses this to get an empty baseline when
		/// it describes a newly created instance.
		/// </summary>
		public jazyk_dokType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
			jazyk_orig = "cs-CZ";
		}
		
		
		#region INotifyPropertyChanged members
		public event PropertyChangedEventHandler PropertyChanged;
		
		
		/// <summary>
		/// Exceptions thrown by subscribers are caught and traced, so a failing handler does not
		/// abort the setter; NotifyListener runs in every case.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			try {
				if (PropertyChanged != null) {
					this.PropertyChanged(this,
					  new PropertyChangedEventArgs(propertyName));
				}
			} catch (System.Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		#region raw members (backing store without validation intercepts)
		protected string _jazyk_orig;
		#endregion
		
		
		
		/// <summary>
		/// Writes only the inner element, with no wrapper; a value equal to "cs-CZ" is skipped
		/// because the reader's constructor supplies it again.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// sequence
			// Serializing sequence's base: none
			
			
			// Serialize Group's inner elements/wrappers/etc
			// jazyk_orig
			if (this.jazyk_orig != "cs-CZ") {
				XmlUtil.WriteElement(
					xw,
					jazyk_orig,
					"jazyk_orig",
					"urn:cz-mzcr:ns:dasta:ds4:ds_ip"
				);
			}
		}
		/// <summary>
		/// Wraps Serialize in an element named after the type, in the ds_ip namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("jazyk_dokType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement(); // "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
		}
		/// <summary>
		/// Only the first attribute is checked; one that is neither an xmlns declaration nor an
		/// XMLSchema-instance attribute is recorded on the reader as an exception, and parsing goes
		/// on.
		/// </summary>
		public static jazyk_dokType Deserialize(XmlReaderEx xr) {
			if(xr.MoveToFirstAttribute()) {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 185 });
			}
			jazyk_dokType o = new jazyk_dokType();
			xr.MoveToElement();
			// An empty element has no child to read, so the object keeps its constructor default
			// "cs-CZ".
			if(!xr.IsEmptyElement) {
				// __d holds the element's depth, so the recovery loop below can skip unexpected
				// content until the reader is back at this level.
				int __d = xr.Depth;
				xr.ObjectParsingStart(o);
				// move to child
				xr.Read();
				{
					// sequence
					// non-simple-type sequence's base: none
					// Deserialize Group's inner elements/wrappers/etc
					// jazyk_orig
					if(xr.IsElement("jazyk_orig", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
						xr.Try(()=>o.jazyk_orig = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 187);
					}
				}
				// After the optional child, the reader must be on the parent's end tag; any other
				// node, such as a second jazyk_orig or an unknown element, is reported instead.
				if(xr.NodeType != XmlNodeType.EndElement) { // otherwise it would be EndElement
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 185 });
					// Advances until the depth returns to __d, which lands on the parent's end
					// tag, so the final Read moves past this element.
					while(xr.Read() && (xr.Depth != __d)) {}
				}
				
			} else xr.ObjectParsingStart(o);
				// move to continue at EndElement
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Matches element nodes only, with exact local name and namespace; an attribute or text
		/// node with the same name returns false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		
		/// <summary>
		/// calledFromDerived lets a derived type's Validate call this one without running the
		/// context's before and after hooks twice; index is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// sequence
			// Serializing sequence's base: none
			// validate Group's inner elements/wrappers/etc
			// jazyk_orig
			ValidateJazyk_orig(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// A null value passes because the element is optional. Otherwise the length must be 1 to
		/// 5: "cs-CZ" has length 5 and passes, while "" or "cs-CZ-x" each add one violation to the
		/// context rather than throwing.
		/// </summary>
		public void ValidateJazyk_orig(ValidationContext ctx, string path = null) {
			if (jazyk_orig != null) {
				if (this.jazyk_orig.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jazyk_orig", "MinLength", "1", this.jazyk_orig.Length, this.jazyk_orig) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 187 });
				if (this.jazyk_orig.Length > 5) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jazyk_orig", "MaxLength", "5", this.jazyk_orig.Length, this.jazyk_orig) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 187 });
			}
		}
		
		
		
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		
		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get {
				// Created on first read, so this getter never returns null; AccessControlPrev
				// below works the same way.
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		
		/// <summary>
		/// Only the path "jazyk_orig" is handled; a null path becomes "" and, like any other path,
		/// changes nothing. The value is read as a string from the action's _choice_0.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string pathx = action.Path ?? "";
			switch (pathx) {
				case "jazyk_orig":
					jazyk_orig = action.Value._choice_0.StringValue;
					break;
			}
		}
		
		
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (jazyk_dokType)newVersion);
		}
		/// <summary>
		/// A null newVersion means this instance is new: a create action is added, then an empty
		/// non-defaulted instance is compared with this one, so a non-null jazyk_orig also produces
		/// an update from null. Otherwise one update is produced only when the strings differ, for
		/// example old "cs-CZ" and new "en-GB".
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, jazyk_dokType newVersion) {
			var ret = new List<DocumentAction>();jazyk_dokType old = this;if (newVersion == null) { old = new jazyk_dokType(false); newVersion = this; UtilIVersioned.AddCreateAction(ret, this); ret.AddRange(old.GetActions(ctx, newVersion)); return ret; }
			// COMPARE ATOMIC: jazyk_orig
			if (old.jazyk_orig != newVersion.jazyk_orig) { UtilIVersioned.AddUpdate(ret, ("jazyk_orig"), old.jazyk_orig, newVersion.jazyk_orig); }
			return ret;
		}
		
		
		#region raw members (backing store without validation intercepts)
		#endregion
		#region members
		[Field(Label = "jazyk dokumentu (v tomto jazyce je dokument zasílán, nebo byl přijat)", Default = "cs-CZ", MinLength = 1, MaxLength = 5, Description = "pokyny: jazyk (kódem), v němž je vypracován (originál) dokumentu; implicitně = čeština = cs-CZ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazyk_dokType:jazyk_orig", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "jazyk_orig")]
		[XmlElement(ElementName = "jazyk_orig")]
		[MaxLength(5)]
		public string jazyk_orig {
			get {
				return this._jazyk_orig;
			}
			set {
				// Assigning the same value again raises no notifications. The RefResolver
				// notification is raised because that property is computed from this value.
				if(value != _jazyk_orig) {
					_jazyk_orig = value;
					NotifyPropertyChanged("jazyk_orig");
					NotifyPropertyChanged("jazyk_orig_RefResolver");
				}
			}
		}
		
		[XmlElement(ElementName = "jazyk_orig_RefResolver")]
		[NotMapped]
		[XmlIgnore]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazyk_dokType:jazyk_orig_RefResolver")]
		[DataMember(Name = "jazyk_orig_RefResolver")]
		public ejazykVetaType jazyk_orig_RefResolver {
			get {
				// Searches the EJAZYK VETA rows for one whose klic, after StringUtil.TrimOrNull,
				// matches jazyk_orig. The lookup runs again on every read; nothing is cached.
				if (jazyk_orig == null) return null;
				// valueMember: klic
				// RSXRestrictionType.klic: TrimOrNull
				return LinqUtil.GetValue(DataProvider.CiselnikDs.EJAZYK.VETA, jazyk_orig, x => StringUtil.TrimOrNull(x.klic));
			}
		}

		[XmlElement(ElementName = "jazyk_orig_ValueSet")]
		[DataMember(Name = "jazyk_orig_ValueSet")]
		[NotMapped]
		[XmlIgnore]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazyk_dokType:jazyk_orig_ValueSet")]
		public BindingList<ejazykVetaType> jazyk_orig_ValueSet {
			get {
				// Gives the list of language rows that jazyk_orig_RefResolver searches, so a
				// chooser offers exactly the keys that can resolve.
				return DataProvider.CiselnikDs.EJAZYK.VETA;
			}
		}
		
		
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazyk_dokType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }
		
		
		
		
		#endregion
		
		#region ICopyable members
		public jazyk_dokType CopyTo(jazyk_dokType dest, MappingContext ctx) {
			// If dest has already been reached in this copy, it is returned at once, which stops
			// cycles from recursing forever.
			if (!ctx.DestInstances.Add(dest)) return dest; // avoid endless loop
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Starts from a defaulted instance and then overwrites jazyk_orig, so a null source value
		/// gives a null value in the clone, not "cs-CZ".
		/// </summary>
		public object Clone() { return this.CopyTo(new jazyk_dokType(), new MappingContext()); }
		public jazyk_dokType CopyToAtomic(jazyk_dokType dest) {
			dest.jazyk_orig = this.jazyk_orig;
			#region custom
			#endregion
			return dest;
		}
		#endregion
		
		#region ToString; ToNode(); evalxpath
		public override string ToString() { 
			// A null value gives an empty string, because empty entries are filtered out before
			// joining.
			return new String[] { 
				jazyk_orig ?? "" }
			.Where(o => o != "")
			.Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "jazyk_dokType" };
		    // If the context has already mapped this instance, that node's children are attached
		    // instead of being rebuilt. Otherwise the node is registered before its children are
		    // added, so cycles end.
		    Node __t; if (ctx.TryGetNode(this, out __t)) { _n.AddChildrenFromTypeNode(__t); return _n; } else ctx.AddNode(this, _n);
		
			if(this.jazyk_orig != null) _n.Add(new Node() { Name = "jazyk_orig", Label = "jazyk dokumentu (v tomto jazyce je dokument zasílán, nebo byl přijat)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZI.htm", Description = "pokyny: jazyk (kódem), v němž je vypracován (originál) dokumentu; implicitně = čeština = cs-CZ", Value = jazyk_orig ?? "", ValueObj = jazyk_orig, MinOccurs = 0, MaxOccurs = 1 });
			// The resolver is read twice here, and each read repeats the code-list lookup.
			if(jazyk_orig_RefResolver != null) _n.Add(((ITree)jazyk_orig_RefResolver).ToNode(new Node() { Name = "jazyk_orig_RefResolver", Label = "jazyk_orig_RefResolver", ValueObj = jazyk_orig_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			_n.ValueObj = this;
			return _n;
		}
		#endregion
		#region PUBLIC static STANDARD.ELEMENTS
		
		#endregion
	}
}
