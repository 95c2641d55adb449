/*
 * Holds one formalized functional-limitation result with four child elements (dat_vzn_fo,
 * vys_fo_text, vys_fo_popis, vys_fo_form) and moves it between XML, validation, change actions,
 * copies and a display tree. XML is read by the static Deserialize through XmlReaderEx and written
 * back by Serialize or SerializeAsElement. Each property setter sets the child's __Parent to this
 * object and raises a change notification, so every other member goes through the properties.
 * GetActions compares two versions and yields DocumentAction items, and ProcessDocumentAction
 * applies such an action to a single named child.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Only vys_fo_popis and vys_fo_form are required by Validate and marked MinOccurs 1 in ToNode;
	/// dat_vzn_fo and vys_fo_text may stay null.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="vys_fs_formType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip"), Field(Label="*vys_fs_form_ - formalizované hodnocení funkčního omezení", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_fs_formType", Description="Formalizované hodnocení funkčního omezení - A.2.4.2.4 + A.2.8.2.4", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public  class vys_fs_formType : INativeSerializable, IValidatable, IVersioned<vys_fs_formType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Creates the object with the two required text children already present, ready for a
		/// caller to fill in.
		/// </summary>
		public vys_fs_formType()
		{
			this.InitDefaults();
		}

		/// <summary>
		/// Passing false leaves all four children null; Deserialize uses this so that only elements
		/// found in the XML get set.
		/// </summary>
		public  vys_fs_formType(bool initDefaults)
		{
			if(initDefaults) this.InitDefaults();
		}

		public  virtual void  InitDefaults()
		{
			this.vys_fo_popis = new textType();
			this.vys_fo_popis.InitDefaults();
			this.vys_fo_form = new textType();
			this.vys_fo_form.InitDefaults();
		}

		public  event System.ComponentModel.PropertyChangedEventHandler  PropertyChanged;
		
		/// <summary>
		/// CallerMemberName fills in the calling property's name when no name is passed, though the
		/// setters here pass it explicitly.
		/// </summary>
		protected  void  NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]  string propertyName="")
		{
			// An exception thrown by a subscriber is written to the trace and swallowed, so one
			// bad handler cannot stop NotifyListener from running.
			try 
			{
				if(this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(System.Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

		/// <summary>
		/// Writes only the child elements, in schema order, without a wrapping element; the caller
		/// must already have opened the parent element.
		/// </summary>
		public  virtual void  Serialize(XmlWriter xw)
		{
			XmlUtil.WriteSerializableElement(xw, this.dat_vzn_fo, "dat_vzn_fo", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw, this.vys_fo_text, "vys_fo_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw, this.vys_fo_popis, "vys_fo_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw, this.vys_fo_form, "vys_fo_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		/// <summary>
		/// Wraps the children in an element named after the type itself, for callers that have no
		/// field name to use.
		/// </summary>
		public  virtual void  SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("vys_fs_formType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
	    }

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// matching end tag, or after the tag itself when the element is empty.
		/// </summary>
		public static vys_fs_formType  Deserialize(XmlReaderEx xr)
		{
			// Only the first attribute is looked at; namespace declarations and xsi attributes are
			// allowed, and anything else is recorded as an error without stopping the parse.
			if(xr.MoveToFirstAttribute())
	        {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"){
						xr.AddException( new UnexpectedAttributeException(xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2557});
					}
	        }
		    // Built without defaults, so a required child that is missing from the XML stays null
		    // and Validate can report it.
		    vys_fs_formType valueObj = new vys_fs_formType(false);
			xr.MoveToElement();
			if(!xr.IsEmptyElement){
				// The start tag's depth marks where error recovery must stop skipping.
				int rootDepth = xr.Depth;
				xr.ObjectParsingStart(valueObj);
		        
				// Moves onto the first child, because each CanDeserialize check looks at the
				// current node.
				xr.Read();
				// Children are accepted only in this fixed order, and any of them may be missing.
				// For example, if vys_fo_form comes before vys_fo_popis, the popis check fails,
				// form is read, and the reader then sits on popis, which the next check treats as
				// unexpected.
				if(dat_xxType.CanDeserialize(xr, "dat_vzn_fo", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) valueObj.dat_vzn_fo = dat_xxType.Deserialize(xr);
				if(textType.CanDeserialize(xr, "vys_fo_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) valueObj.vys_fo_text = textType.Deserialize(xr);
				if(textType.CanDeserialize(xr, "vys_fo_popis", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) valueObj.vys_fo_popis = textType.Deserialize(xr);
				if(textType.CanDeserialize(xr, "vys_fo_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) valueObj.vys_fo_form = textType.Deserialize(xr);
				// Anything other than the closing tag at this point is recorded once. The reader
				// then skips forward until it is back at the start tag's depth, which is the
				// matching end tag.
				if(xr.NodeType!=XmlNodeType.EndElement){
						xr.AddException( new UnexpectedNodeException(xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2557});
						while(xr.Read()){
							if(xr.Depth == rootDepth) break;
						}
				}
			}else xr.ObjectParsingStart(valueObj);
			// Steps past the end tag, or past the empty element, so the caller resumes at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(valueObj);
			return valueObj;
		}

		/// <summary>
		/// The node must be an element start and match both the local name and the namespace.
		/// </summary>
		public static  bool  CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When a derived type calls this method with calledFromDerived set, both context hooks are
		/// skipped so that the derived type can call them once itself. The children are checked
		/// before ctx.Validate runs on the whole object.
		/// </summary>
		public  virtual void  Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if(calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateDat_vzn_fo(ctx, path);
			this.ValidateVys_fo_text(ctx, path);
			this.ValidateVys_fo_popis(ctx, path);
			this.ValidateVys_fo_form(ctx, path);
			if(calledFromDerived == false) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Each child's path is the parent path, a slash, and the namespace-qualified name. With
		/// path "root" this gives "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vzn_fo"; with a null
		/// path the slash is left out.
		/// </summary>
		public  void  ValidateDat_vzn_fo(ValidationContext ctx, string path=null)
		{
			if(this.dat_vzn_fo != null){
	        	this.dat_vzn_fo.Validate(ctx, (path == null ? "" : (path + "/") ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "dat_vzn_fo", false, false, 0);
	            
			}
		}

		public  void  ValidateVys_fo_text(ValidationContext ctx, string path=null)
		{
			if(this.vys_fo_text != null){
	        	this.vys_fo_text.Validate(ctx, (path == null ? "" : (path + "/") ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "vys_fo_text", false, false, 0);
	            
			}
		}

		/// <summary>
		/// Unlike the optional children, a null vys_fo_popis is reported as a Required schema
		/// violation rather than being skipped.
		/// </summary>
		public  void  ValidateVys_fo_popis(ValidationContext ctx, string path=null)
		{
			if(this.vys_fo_popis != null){
	        	this.vys_fo_popis.Validate(ctx, (path == null ? "" : (path + "/") ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "vys_fo_popis", false, false, 0);
	            
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "vys_fo_popis", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2561});
	        
		}

		/// <summary>
		/// Same Required rule as vys_fo_popis, using its own schema line number.
		/// </summary>
		public  void  ValidateVys_fo_form(ValidationContext ctx, string path=null)
		{
			if(this.vys_fo_form != null){
	        	this.vys_fo_form.Validate(ctx, (path == null ? "" : (path + "/") ) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "vys_fo_form", false, false, 0);
	            
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "vys_fo_form", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2562});
	        
		}

		/// <summary>
		/// Excluded from XML and from mapping; a plain stored value with no change notification.
		/// </summary>
		[NotMapped, XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType  Block{ 
			
			get{
				return this._block;
	        }
			
			set{
				this._block = value;
			}
            
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		/// <summary>
		/// Created lazily on first read and has no setter, so callers always get the same non-null
		/// instance.
		/// </summary>
		[NotMapped, XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl{
			
			get{
				if(this._AccessControl == null) this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return this._AccessControl;
			}
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Kept separately from AccessControl and also created lazily on first read.
		/// </summary>
		[XmlIgnore, NotMapped]
		public  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get{
				if(this._AccessControlPrev == null) this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return this._AccessControlPrev;
			}
		}
		
		
		

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vzn_fo;

		protected textType _vys_fo_text;

		protected textType _vys_fo_popis;

		protected textType _vys_fo_form;

		/// <summary>
		/// Path names a single direct child. "delete" clears it, "set" replaces it with the
		/// action's value, and "update" applies the child blocks to the existing object; any other
		/// kind throws. A path that matches none of the four names leaves the object unchanged.
		/// </summary>
		public  void  ProcessDocumentAction(DocumentActionType action)
		{
		    
		    // A null path becomes "" and so matches no branch.
		    var localName = action.Path ?? "";
		    // Names are compared character by character with a length check first; "vys_fo_text"
		    // and "vys_fo_form" share length 11 and the prefix "vys_fo_", so only characters 7 to
		    // 10 tell them apart.
		    if(localName.Length == 10 && localName[0] == 'd' && localName[1] == 'a' && localName[2] == 't' && localName[3] == '_' && localName[4] == 'v' && localName[5] == 'z' && localName[6] == 'n' && localName[7] == '_' && localName[8] == 'f' && localName[9] == 'o' ){
				if(action.ActionKind == "delete") this.dat_vzn_fo = null;
	            else if(action.ActionKind == "set") this.dat_vzn_fo =  UtilIVersioned.GetValue<dat_xxType>(action);
	            else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, this.dat_vzn_fo);
	            else throw new Exception("Invalid action kind: " + action.ActionKind);
		    }
			else if(localName.Length >= 7 && localName[0] == 'v' && localName[1] == 'y' && localName[2] == 's' && localName[3] == '_' && localName[4] == 'f' && localName[5] == 'o' && localName[6] == '_' ){
	        	if(localName.Length == 11 && localName[7] == 't' && localName[8] == 'e' && localName[9] == 'x' && localName[10] == 't' ){
	        		if(action.ActionKind == "delete") this.vys_fo_text = null;
	                else if(action.ActionKind == "set") this.vys_fo_text =  UtilIVersioned.GetValue<textType>(action);
	                else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.vys_fo_text);
	                else throw new Exception("Invalid action kind: " + action.ActionKind);
	        	}
	        	else if(localName.Length == 12 && localName[7] == 'p' && localName[8] == 'o' && localName[9] == 'p' && localName[10] == 'i' && localName[11] == 's' ){
	        		if(action.ActionKind == "delete") this.vys_fo_popis = null;
	                else if(action.ActionKind == "set") this.vys_fo_popis =  UtilIVersioned.GetValue<textType>(action);
	                else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.vys_fo_popis);
	                else throw new Exception("Invalid action kind: " + action.ActionKind);
	        	}
	        	else if(localName.Length == 11 && localName[7] == 'f' && localName[8] == 'o' && localName[9] == 'r' && localName[10] == 'm' ){
	        		if(action.ActionKind == "delete") this.vys_fo_form = null;
	                else if(action.ActionKind == "set") this.vys_fo_form =  UtilIVersioned.GetValue<textType>(action);
	                else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.vys_fo_form);
	                else throw new Exception("Invalid action kind: " + action.ActionKind);
	        	}
	        }
	    }

		/// <summary>
		/// Untyped entry point; the cast throws if newVersion is not a vys_fs_formType.
		/// </summary>
		public  List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (vys_fs_formType) newVersion);
		}

		/// <summary>
		/// Diffs this object, taken as the old version, against newVersion and returns the actions
		/// that turn the old into the new.
		/// </summary>
		public  List<DocumentAction> GetActions(ActionsContext ctx, vys_fs_formType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldImpl = this;
			// A null new version means this object is being created. A create action is emitted,
			// and then an empty object is diffed against this one, so each non-null child of this
			// object adds one object update.
			if(newVersion == null){
	            oldImpl = new vys_fs_formType(false);
				oldImpl.vys_fo_popis = null;
				oldImpl.vys_fo_form = null;
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldImpl.GetActions(ctx, newVersion));
				return actions;
			}
			// A child is compared only when at least one side has it; when both are null, no
			// action is added.
			if(oldImpl.dat_vzn_fo != null ||  newVersion.dat_vzn_fo != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_vzn_fo",  oldImpl.dat_vzn_fo, newVersion.dat_vzn_fo);
			if(oldImpl.vys_fo_text != null ||  newVersion.vys_fo_text != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "vys_fo_text",  oldImpl.vys_fo_text, newVersion.vys_fo_text);
			if(oldImpl.vys_fo_popis != null ||  newVersion.vys_fo_popis != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "vys_fo_popis",  oldImpl.vys_fo_popis, newVersion.vys_fo_popis);
			if(oldImpl.vys_fo_form != null ||  newVersion.vys_fo_form != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "vys_fo_form",  oldImpl.vys_fo_form, newVersion.vys_fo_form);
			return actions;
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="dat_vzn_fo"), XmlElement(ElementName="dat_vzn_fo"), Field(Label="datum vzniku funkčního omezení A.2.4.2.4.1 + A.2.8.2.4.1", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_fs_formType:dat_vzn_fo", Description="Datový blok dat_xx. Datum vzniku funkčního omezení. (požadované)", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType  dat_vzn_fo
		{
			get{
				return this._dat_vzn_fo;
	        }
			// Nothing happens when the same reference is assigned again, so no duplicate
			// notification is raised. The same pattern holds in every child setter.
			set{
				if(this._dat_vzn_fo != value){
		        	this._dat_vzn_fo = value;
		            // Links the new child back to this object for navigation up the tree.
		            if(value != null) value.__Parent = this;
		            this.NotifyPropertyChanged("dat_vzn_fo");
				}
			}
            
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="vys_fo_text"), XmlElement(ElementName="vys_fo_text"), Field(Label="vyšetření funkčního omezení - text A.2.4.2.4.2 + A.2.8.2.4.2", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_fs_formType:vys_fo_text", Description="Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (volitelné)", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public textType  vys_fo_text
		{
			get{
				return this._vys_fo_text;
	        }
			set{
				if(this._vys_fo_text != value){
		        	this._vys_fo_text = value;
		            if(value != null) value.__Parent = this;
		            this.NotifyPropertyChanged("vys_fo_text");
				}
			}
            
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="vys_fo_popis"), XmlElement(ElementName="vys_fo_popis"), Field(Label="vyšetření funkčního omezení - popis A.2.4.2.4.3 + A.2.8.2.4.3 Zadává lékař (formulář).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_fs_formType:vys_fo_popis", Description="Datový blok text. Popis vyšetření. Jako výchozí systém pro hodnocení funkčního stavu byl zvolen mezinárodní klasifikační systém MKF. Další typy hodnotících škál mohou být doplněny v budoucích verzích standardu na základě potřeby a konsenzu odborné veřejnosti. (požadované)", Required = true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public textType  vys_fo_popis
		{
			get{
				return this._vys_fo_popis;
	        }
			set{
				if(this._vys_fo_popis != value){
		        	this._vys_fo_popis = value;
		            if(value != null) value.__Parent = this;
		            this.NotifyPropertyChanged("vys_fo_popis");
				}
			}
            
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="vys_fo_form"), XmlElement(ElementName="vys_fo_form"), Field(Label="vyšetření funkčního omezení - formalizovaně A.2.4.2.4.4 + A.2.8.2.4.4 Zadává lékař výběrem ze sezamu.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_fs_formType:vys_fo_form", Description="Datový blok text. Výsledek hodnocení funkčního stavu v dané kategorii hodnocení. (požadované)", Required = true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public textType  vys_fo_form
		{
			get{
				return this._vys_fo_form;
	        }
			set{
				if(this._vys_fo_form != value){
		        	this._vys_fo_form = value;
		            if(value != null) value.__Parent = this;
		            this.NotifyPropertyChanged("vys_fo_form");
				}
			}
            
		}

		/// <summary>
		/// Back link to the owning object; it is skipped by XmlSerializer, and setting it raises no
		/// notification.
		/// </summary>
		[XmlElement(ElementName="__Parent"), XmlIgnore, System.Runtime.Serialization.DataMemberAttribute(Name="__Parent"), NotMapped, Field(Required = true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vys_fs_formType:__Parent")]
		public object  __Parent
		{
			get{
				return this._Parent;
	        }
			set{
				this._Parent = value;
			}
            
		}

		private object _Parent;
		/// <summary>
		/// The context records each destination it has filled. If dest was already recorded, it is
		/// returned as it is, so objects reached more than once are copied only once.
		/// </summary>
		public  vys_fs_formType CopyTo(vys_fs_formType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			// ctx.GetInstance supplies the destination object for the source child. A null source
			// child sets the destination's child to null, which replaces any defaults dest had.
			if(this.dat_vzn_fo != null) dest.dat_vzn_fo = this.dat_vzn_fo.CopyTo(ctx.GetInstance<dat_xxType>(this.dat_vzn_fo), ctx);
			else dest.dat_vzn_fo = null;
			if(this.vys_fo_text != null) dest.vys_fo_text = this.vys_fo_text.CopyTo(ctx.GetInstance<textType>(this.vys_fo_text), ctx);
			else dest.vys_fo_text = null;
			if(this.vys_fo_popis != null) dest.vys_fo_popis = this.vys_fo_popis.CopyTo(ctx.GetInstance<textType>(this.vys_fo_popis), ctx);
			else dest.vys_fo_popis = null;
			if(this.vys_fo_form != null) dest.vys_fo_form = this.vys_fo_form.CopyTo(ctx.GetInstance<textType>(this.vys_fo_form), ctx);
			else dest.vys_fo_form = null;
			// AfterCopy runs only after all four children are assigned.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// The new object's default text children are replaced by CopyTo, which assigns every
		/// child, including nulls.
		/// </summary>
		public  object  Clone()
		{
			return this.CopyTo(new vys_fs_formType(), new MappingContext());
		}

		public  vys_fs_formType CopyToAtomic(vys_fs_formType dest)
		{
			return dest;
		}

		/// <summary>
		/// Null children turn into "" through the concatenation and are filtered out. A single
		/// filled vys_fo_form gives just its own text, with no separators.
		/// </summary>
		public override string  ToString()
		{
			return new string[]{
				this.dat_vzn_fo + "", 
				this.vys_fo_text + "", 
				this.vys_fo_popis + "", 
				this.vys_fo_form + ""
			}.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Builds a display tree: one child node per non-null child, labelled from the schema and
		/// carrying MinOccurs and MaxOccurs.
		/// </summary>
		public  virtual Node  ToNode(Node _n=null, INodeMap ctx=null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node(){Name = "vys_fs_formType"};
			Node existsNode;
			// An object already mapped in this context has its existing node's children copied in
			// instead of being expanded again, which stops shared or circular references from
			// recursing.
			if(ctx.TryGetNode(this, out existsNode)){
				_n.AddChildrenFromTypeNode(existsNode);
				return _n;
			}
			// Registered before the children are mapped, so a child that leads back to this object
			// finds it already mapped.
			ctx.AddNode(this, _n);
			if(this.dat_vzn_fo != null) _n.Add(this.dat_vzn_fo.ToNode(new Node(){Name = "dat_vzn_fo", Label = "datum vzniku funkčního omezení A.2.4.2.4.1 + A.2.8.2.4.1", Description = "Datový blok dat_xx. Datum vzniku funkčního omezení. (požadované)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", MinOccurs = 0, MaxOccurs=1, ValueObj = this.dat_vzn_fo}, ctx));
			if(this.vys_fo_text != null) _n.Add(this.vys_fo_text.ToNode(new Node(){Name = "vys_fo_text", Label = "vyšetření funkčního omezení - text A.2.4.2.4.2 + A.2.8.2.4.2", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (volitelné)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", MinOccurs = 0, MaxOccurs=1, ValueObj = this.vys_fo_text}, ctx));
			// MinOccurs 1 matches the Required check made in ValidateVys_fo_popis.
			if(this.vys_fo_popis != null) _n.Add(this.vys_fo_popis.ToNode(new Node(){Name = "vys_fo_popis", Label = "vyšetření funkčního omezení - popis A.2.4.2.4.3 + A.2.8.2.4.3 Zadává lékař (formulář).", Description = "Datový blok text. Popis vyšetření. Jako výchozí systém pro hodnocení funkčního stavu byl zvolen mezinárodní klasifikační systém MKF. Další typy hodnotících škál mohou být doplněny v budoucích verzích standardu na základě potřeby a konsenzu odborné veřejnosti. (požadované)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", MinOccurs = 1, MaxOccurs=1, ValueObj = this.vys_fo_popis}, ctx));
			if(this.vys_fo_form != null) _n.Add(this.vys_fo_form.ToNode(new Node(){Name = "vys_fo_form", Label = "vyšetření funkčního omezení - formalizovaně A.2.4.2.4.4 + A.2.8.2.4.4 Zadává lékař výběrem ze sezamu.", Description = "Datový blok text. Výsledek hodnocení funkčního stavu v dané kategorii hodnocení. (požadované)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", MinOccurs = 1, MaxOccurs=1, ValueObj = this.vys_fo_form}, ctx));
			// The node keeps a reference to this object so that tree edits can reach the model.
			_n.ValueObj = this;
			return _n;
		}
	}
	
}
