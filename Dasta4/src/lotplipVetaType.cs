/*
 * Holds one XML element with six attributes and no child content, and moves it between XML, schema
 * validation, change-action lists, copies and a display tree. Deserialize reads the attributes by
 * name and reports unknown attributes or any child content through the reader instead of throwing.
 * Serialize writes the same six attributes back. Each property setter raises change notification
 * only when the value really changes, so assignments made by ProcessDocumentAction or CopyToAtomic
 * notify the same way as direct edits. Validate checks length ranges per attribute, while
 * GetActions, CopyToAtomic and ToNode each walk the same six fields in the same order.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;

// <dasta_klic|ds-4.08.01.xsd|1385|0>
namespace Dasta4 {
	/// <summary>
	/// Category: lotplipVeta_Type
	/// Namespace: (empty=effective) 
	/// </summary>
	[DataContractAttribute(Name="lotplipVetaType", Namespace="")]
	[Field(NodeUri="lotplipVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lotplipVetaType : INativeSerializable, IValidatable, IVersioned<lotplipVetaType>, INotifyPropertyChanged, ICloneable, IProcessActions, ITree {
		#region  Constructors
		/// <summary>
		/// The parameterless constructor always runs InitDefaults; GetActions uses the bool
		/// overload with false to get a blank instance for comparison.
		/// </summary>
		public lotplipVetaType() {
			InitDefaults();
		}
		public lotplipVetaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		#endregion  Constructors

		#region  PropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills propertyName when it is omitted, but every setter here passes the
		/// attribute name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			// A handler that throws is caught and traced, so the setter that called this still
			// completes and the listener below is still notified.
			try {
				PropertyChangedEventHandler handler = this.PropertyChanged;
				if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This runs outside the try block, so it happens whether or not a PropertyChanged
			// subscriber failed.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region  Reflection bypass
		/// <summary>
		/// Writes only the attributes, not the element itself, so a caller that has already opened
		/// an element under another name can reuse it; dates go through XmlConvertAtomic for their
		/// XML text form.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(this.klic,"klic","");
			xw.WriteAttribute(this.n32,"n32","");
			xw.WriteAttribute(this.n55,"n55","");
			xw.WriteAttribute(this.poradi,"poradi","");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od),"plati_od","");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do),"plati_do","");
		}
		/// <summary>
		/// Wraps the attributes in an element named lotplipVetaType in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lotplipVetaType","");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static lotplipVetaType Deserialize(XmlReaderEx xr) {
			//----- attributes -----
			if (xr.MoveToFirstAttribute()) {
				// Keys are built as namespace plus colon plus local name; the attributes here are
				// unqualified, so their namespace is empty and the key for klic is ":klic".
				HashSet<string> attrNames = new HashSet<string>() {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do {
					// Namespace declarations and schema-instance attributes such as xsi:type are
					// tolerated; any other unknown attribute, for example a prefixed one from a
					// foreign namespace, is recorded as an exception and reading continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					   !attrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) 
							{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1385});
					}
				} while(xr.MoveToNextAttribute());
			}
			// The instance is created before any attribute is read, so any attribute that is
			// missing keeps the value the constructor gave it.
			var o = new lotplipVetaType();
			// Each attribute is read inside xr.Try together with a schema line number, so the
			// reader receives the failing location; one bad value does not stop the others from
			// being read.
			if (xr.MoveToAttribute("klic","")) xr.Try(()=>o.klic=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1386);
			if (xr.MoveToAttribute("n32","")) xr.Try(()=>o.n32=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1387);
			if (xr.MoveToAttribute("n55","")) xr.Try(()=>o.n55=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1388);
			if (xr.MoveToAttribute("poradi","")) xr.Try(()=>o.poradi=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1389);
			// Date attributes are parsed from their text with Date.Parse; if the reading or
			// parsing inside xr.Try fails, the property keeps its earlier value.
			if (xr.MoveToAttribute("plati_od","")) xr.Try(()=>o.plati_od=Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1390);
			if (xr.MoveToAttribute("plati_do","")) xr.Try(()=>o.plati_do=Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1391);
			// Returns the reader from the last attribute to the element, because IsEmptyElement
			// and Depth below must be read on the element node itself.
			xr.MoveToElement();

			//----- elements -----
			if (!xr.IsEmptyElement) {
				// The element's own depth is saved so the skip loop can stop at its matching end
				// tag.
				var _d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// After one Read, a non-empty element with no content is on its own EndElement;
				// anything else, such as a child at depth _d+1 or text, is reported.
				if (xr.NodeType != XmlNodeType.EndElement) { // should be empty
					// The loop reads until the depth is back to _d, which lands on this element's
					// end tag, so the following Read moves past it just as in the empty case.
					xr.AddException(new UnexpectedNodeException(xr)
						{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1385});
					while (xr.Read() && xr.Depth != _d) ; // skip the subtree
				}
			}else xr.ObjectParsingStart(o);
			// Moves past the end tag or the self-closing element, leaving the reader on the next
			// sibling node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match; being on an end tag or a text node gives false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true, the context's before and after hooks are skipped and
		/// left to the caller, so each attribute is checked once without the hooks running twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
			ValidateKlic(ctx,path);
			ValidateN32(ctx,path);
			ValidateN55(ctx,path);
			ValidatePoradi(ctx,path);
			ValidatePlati_od(ctx,path);
			ValidatePlati_do(ctx,path);
			if (!calledFromDerived) ctx.Validate(this,path,anonymous);
		}
		/// <summary>
		/// klic is the only required attribute: null gives a Required violation, and any non-null
		/// value must be exactly one character, so "AB" adds MaxLength with length 2 and "" adds
		/// MinLength with length 0.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path=null) {
			if (this.klic != null) {
				if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]","MinLength","1",this.klic.Length,this.klic) 
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1386});
				if (this.klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]","MaxLength","1",this.klic.Length,this.klic)
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1386});
			}else ctx.AddViolation(new SchemaViolation(path + "[@klic]","Required", null, null, null)
				{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1386});
		}
		/// <summary>
		/// Optional: null is accepted, but an empty string breaks MinLength 1 and a 40-character
		/// value breaks MaxLength 32.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path=null) {
			if (this.n32 != null) {
				if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]","MinLength","1",this.n32.Length,this.n32) 
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1387});
				if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]","MaxLength","32",this.n32.Length,this.n32)
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1387});
			}
		}
		/// <summary>
		/// Same pattern as n32 with an upper bound of 55 characters; null passes without any
		/// violation.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path=null) {
			if (this.n55 != null) {
				if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]","MinLength","1",this.n55.Length,this.n55) 
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1388});
				if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]","MaxLength","55",this.n55.Length,this.n55)
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1388});
			}
		}
		/// <summary>
		/// Allowed lengths are 1 to 6, so "1234567" adds one MaxLength violation reporting length
		/// 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path=null) {
			if (this.poradi != null) {
				if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]","MinLength","1",this.poradi.Length,this.poradi) 
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1389});
				if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]","MaxLength","6",this.poradi.Length,this.poradi)
					{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1389});
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path=null) {
			if (this.plati_od.HasValue) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path=null) {
			if (this.plati_do.HasValue) {
			}
		}
		#endregion  Reflection bypass

		#region  Block & Acc
		///<summary>Extra info: <see cref="BlockType"/></summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public BlockType Block {
			// A plain stored reference with no change notification and no validation; it is not
			// written to XML.
			get { return _block; }
			set { _block = value; }
		}
		private BlockType _block=null;

		///<summary>Extra info: <see cref="AccessControl"/></summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public AccessControl AccessControl {
			// Created lazily on first read, so this getter never returns null, and there is no
			// setter.
			get {return _AccessControl ?? (_AccessControl=new AccessControl());}
		} private AccessControl _AccessControl;

		///<summary>Extra info: <see cref="AccessControl"/></summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public AccessControl AccessControlPrev {
			// Lazily created like AccessControl but held in its own field, so the two objects are
			// independent.
			get {return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl());}
		} private AccessControl _AccessControlPrev;
		#endregion  Block & Acc

		#region  Properties
		/// <summary><key/>
		///<para>type: <see cref="lotplipVeta_Type"/></para>
		///<para>path: [attribute] klic</para>
		///<para>min: /max: 1/0</para>
		///<para>nillable: False</para>
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lotplipVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public String klic {
			get {return _klic;}
			set {
				// String inequality compares contents, so assigning an equal string raises no
				// notification.
				if (value != this._klic) {
					_klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}protected String _klic=null;

		///<summary>rc zpravy um zpravy by se mel shodovat s RC v adresari (z klice, NNOOO - NN vyraz v ciselnem tvaru, OOO - je z agendy) - jen proto, ze se tohle predpoklada, a pro kontrolu pri vyhledavani<para>type: <see cref="n32_Type"/></para>
		///<para>path: [attribute] n32</para>
		///<para>min/max: 0/1</para>
		///<para>nillable: False</para>
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lotplipVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public String n32 {
			get {return _n32;}
			set {
				if (value != this._n32) {
					_n32 = value;
					this.NotifyPropertyChanged("n32");
				}
			}
		}protected String _n32=null;

		///<summary>popis adresata vypocteny z uzitelskeho: akronym + nazev<para>type: <see cref="n55_Type"/></para>
		///<para>path: [attribute] n55</para>
		///<para>min/max: 0/1</para>
		///<para>nillable: False</para>
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lotplipVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public String n55 {
			get {return _n55;}
			set {
				if (value != this._n55) {
					_n55 = value;
					this.NotifyPropertyChanged("n55");
				}
			}
		}protected String _n55=null;

		///<summary>Poradi - neni pouzito<para>type: <see cref="poradi_Type"/></para>
		///<para>path: [attribute] poradi</para>
		///<para>min/max: 0/1</para>
		///<para>nillable: False</para>
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lotplipVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public String poradi {
			get {return _poradi;}
			set {
				if (value != this._poradi) {
					_poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}protected String _poradi=null;

		///<summary>Urcuje platnost polozek v seznamech adresatu, pro lotyni a lpl
		///<para>type: <see cref="date"/></para>
		///<para>path: [attribute] plati_od</para>
		///<para>min/max: 0/1</para>
		///<para>nillable: False</para>
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
		[Field(Label="plati_od", Optional=true, NodeUri="lotplipVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Nullable<Date> plati_od {
			get {return _plati_od;}
			set {
				// The lifted comparison treats null versus a value as a change, and two nulls as
				// no change.
				if (value != this._plati_od) { // Nullable
					_plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}protected Nullable<Date> _plati_od=null;

		///<summary>Urcuje platnost polozek v seznamech adresatu, pro lotyni a lpl
		///<para>type: <see cref="date"/></para>
		///<para>path: [attribute] plati_do</para>
		///<para>min/max: 0/1</para>
		///<para>nillable: False</para>
		///</summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="lotplipVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Nullable<Date> plati_do {
			get {return _plati_do;}
			set {
				if (value != this._plati_do) { // Nullable
					_plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}protected Nullable<Date> _plati_do=null;
		///<summary>Extra info: <see cref="ITree"/></summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="lotplipVetaType:__Parent")]
		public object __Parent {
			// Not written by Serialize or read by Deserialize; whatever builds the tree must set
			// it.
			get {return _Parent;}
			set {_Parent = value;}
		} object _Parent=null;
		#endregion  Properties

		#region  ProcessActions
		///<summary>Apply <see cref="DocumentActionType"/></summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null Path is treated as empty, which matches no branch, so the action is ignored.
			string p = action.Path ?? "";
			// Paths are matched character by character; an unknown name, or a known name with
			// extra characters such as "klic2", falls through every branch and changes nothing.
			if (p.Length==4 && p[0]=='k' && p[1]=='l' && p[2]=='i' && p[3]=='c') { // klic
				this.klic = action.Value._choice_0.StringValue;
			} else if (p.Length>=1 && p[0]=='n') {
				if (p.Length==3 && p[1]=='3' && p[2]=='2') { // n32
					this.n32 = action.Value._choice_0.StringValue;
				} else if (p.Length==3 && p[1]=='5' && p[2]=='5') { // n55
					this.n55 = action.Value._choice_0.StringValue;
				}
			} else if (p.Length>=1 && p[0]=='p') {
				if (p.Length==6 && p[1]=='o' && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i') { // poradi
					this.poradi = action.Value._choice_0.StringValue;
				} else if (p.Length>=6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_') { // plati_*
					if (p.Length==8 && p[6]=='o' && p[7]=='d') { // plati_od
						// Date values are taken from DateValue, while the four string attributes
						// use StringValue.
						this.plati_od = action.Value._choice_0.DateValue;
					} else if (p.Length==8 && p[6]=='d' && p[7]=='o') { // plati_do
						this.plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}

		///<summary>Get DocumentAction list that describes current state</summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
			{return GetActions(ctx,(lotplipVetaType)newVersion);}
		/// <summary>
		/// Produces one update entry for each field that differs between this instance and
		/// newVersion, in a fixed field order.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lotplipVetaType newVersion) {
			var r = new List<DocumentAction>();
			var vOld = this;
			// With no newVersion, a create action is emitted and this instance is compared against
			// a blank one built without defaults, so each non-null field becomes an update: klic
			// "A" alone yields a create plus a single klic update.
			if (newVersion==null) {
				vOld = new lotplipVetaType(false);
				newVersion = this;
				r.AddCreateAction(this);
			}
			//--- ATOMIC ---
			if (vOld.klic != newVersion.klic) r.AddUpdate("klic",vOld.klic,newVersion.klic);
			if (vOld.n32 != newVersion.n32) r.AddUpdate("n32",vOld.n32,newVersion.n32);
			if (vOld.n55 != newVersion.n55) r.AddUpdate("n55",vOld.n55,newVersion.n55);
			if (vOld.poradi != newVersion.poradi) r.AddUpdate("poradi",vOld.poradi,newVersion.poradi);
			if (vOld.plati_od != newVersion.plati_od) r.AddUpdate("plati_od",vOld.plati_od,newVersion.plati_od);
			if (vOld.plati_do != newVersion.plati_do) r.AddUpdate("plati_do",vOld.plati_do,newVersion.plati_do);
			return r;
		}
		#endregion ProcessActions

		#region  ICloneable
		///<summary>See also <see cref="CopyTo(lotplipVetaType,MappingContext)"/></summary>
		public lotplipVetaType CopyTo(lotplipVetaType dest, MappingContext ctx) {
			// A destination that is already registered in this context is returned unchanged, so
			// within one context a destination is filled at most once.
			if (ctx.DestInstances.Add(dest) == false) return dest; // already copied
			// copy atomic data
			CopyToAtomic(dest);
			// Runs after the fields have been assigned, so the context sees the finished copy.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		///<summary>Differs from <c>CopyTo(object)</c> that it doesnt copy children's ITree __Parent. Only sets the children's __Parent on assignment.</summary>
		public object Clone() {
			// A fresh MappingContext means the destination is never already registered, so the
			// copy always runs.
			return this.CopyTo(new lotplipVetaType(), new MappingContext());
		}

		///<summary>Just copy atomic instance variables like strings and value types</summary>
		public lotplipVetaType CopyToAtomic(lotplipVetaType dest) {
			// Goes through the property setters, so the destination raises change notifications
			// for each value that differs.
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}
		#endregion  ICloneable

		#region  ToString()
		public override string ToString() {
			// Null strings become "" and a null date concatenates to "", so missing values drop
			// out of the result, as does an empty klic.
			string[] tmp_p = new string[] {this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", ""+this.plati_od, ""+this.plati_do};
			// With klic "A", n55 "X" and everything else null, the result is "A, X".
			return LinqUtil.Join(tmp_p.Where(o=>o != ""),", ");
		}
		#endregion ToString()

		#region  ToNode
		/// <summary>
		/// Without a context, a fresh one is made, so shared-instance detection only works across
		/// calls that pass the same ctx.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "lotplipVetaType" };
			Node _e;
			// An instance that is already mapped is not expanded again; the new node just takes
			// the children of the node recorded earlier.
			if (ctx.TryGetNode(this,out _e)) {
				_n.AddChildrenFromTypeNode(_e);
				return _n;
			} else {
				// The node is registered before the children are added, so the instance is already
				// known if it is reached again.
				ctx.AddNode(this,_n);
				// klic is always added, with Value "" when it is null, to match its MinOccurs of
				// 1; the optional attributes below appear only when they are set.
				_n.Add(new Node() { Name = "klic",	Label = "klic",	Value = this.klic ?? "",	ValueObj = this.klic,	MinOccurs = 1,	MaxOccurs = 1});
				if (this.n32 != null) _n.Add(new Node() { Name = "n32",	Label = "n32",	Value = this.n32 ?? "",	ValueObj = this.n32,	MinOccurs = 0,	MaxOccurs = 1});
				if (this.n55 != null) _n.Add(new Node() { Name = "n55",	Label = "n55",	Value = this.n55 ?? "",	ValueObj = this.n55,	MinOccurs = 0,	MaxOccurs = 1});
				if (this.poradi != null) _n.Add(new Node() { Name = "poradi",	Label = "poradi",	Value = this.poradi ?? "",	ValueObj = this.poradi,	MinOccurs = 0,	MaxOccurs = 1});
				if (this.plati_od.HasValue) _n.Add(new Node() { Name = "plati_od",	Label = "plati_od",	Value = ""+this.plati_od,	ValueObj = this.plati_od,	MinOccurs = 0,	MaxOccurs = 1});
				if (this.plati_do.HasValue) _n.Add(new Node() { Name = "plati_do",	Label = "plati_do",	Value = ""+this.plati_do,	ValueObj = this.plati_do,	MinOccurs = 0,	MaxOccurs = 1});
				// Points the node back to this instance so the tree can reach the object it came
				// from.
				_n.ValueObj = this;
				return _n;
			}
		}
		#endregion  ToNode
	}
}
