/*
 * Maps one XML element type to a .NET object with change notification, XML reading and writing,
 * validation, diffing, copying and tree export. It holds three optional single children
 * (garant_dat, uks, uAny) and five repeating children (ua, urf, uniz, utm, uot). Deserialize reads
 * the children in one fixed order, and Serialize writes them in that same order. Every child
 * setter and every list handler points the child's __Parent back at this object, so a loaded or
 * edited object stays a connected tree. GetActions produces change actions by comparing two
 * versions, and ProcessDocumentAction applies one such action, keyed by child name, to an existing
 * instance.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// The class takes part in several contracts at once: native XML serialization, validation,
	/// versioned diffs, tree export, property-change binding and cloning. The metadata attributes
	/// describe its schema node for tooling.
	/// </summary>
	[obvaRel.Util.Field(Label = "*u - urgentní informace o pacientovi", Description = "Urgentní informace o pacientovi.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType" , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[System.Runtime.Serialization.DataContract(Name="uType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class uType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<uType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, /*CopyTo*/System.ICloneable
	{
		/// <summary>
		/// Each of the five lists is assigned through its property setter, so each new list is
		/// already hooked for re-parenting before any item is added. The single-valued children
		/// start as null. At this point no handler is subscribed, so the notifications that the
		/// setters raise go nowhere.
		/// </summary>
		public uType()
		{
			ua = new System.ComponentModel.BindingList<uaType>();
			urf = new System.ComponentModel.BindingList<urfType>();
			uniz = new System.ComponentModel.BindingList<unizType>();
			utm = new System.ComponentModel.BindingList<utmType>();
					uot = new System.ComponentModel.BindingList<uotType>();
			InitDefaults();
		}
		/// <summary>
		/// Passing false gives an instance whose list properties are null and whose InitDefaults is
		/// not run. GetActions relies on this form as an empty baseline when it diffs against
		/// nothing. The null checks in Serialize, Validate, ToNode and ToString let such an
		/// instance pass through them.
		/// </summary>
		public uType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
		/// <summary>
		/// This is an overridable hook with an empty body here. The parameterless constructor calls
		/// it after the lists are created, so an override can rely on the lists being non-null.
		/// </summary>
		public virtual void InitDefaults()
		{
		}


		#region INotifyPropertyChanged  
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by subscribers are caught and written to Trace, so a failing handler
		/// cannot abort the setter that raised the event. NotifyListener is called outside that try
		/// block, so it runs even when a handler has failed.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try { if(PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region CustomSerializer
		/// <summary>
		/// Only the children are written, without a wrapping element, so the caller supplies the
		/// enclosing tag. The order here is the order that Deserialize consumes them in, and the
		/// two must stay aligned. A null list is skipped entirely, and an empty list writes
		/// nothing.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, garant_dat, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if(ua != null) { foreach(var ua__Item in ua) {
				var ua__Item_InlineValue_Variable = ua__Item;
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ua__Item_InlineValue_Variable, "ua", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			} }
			if(urf != null) { foreach(var urf__Item in urf) {
				var urf__Item_InlineValue_Variable = urf__Item;
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, urf__Item_InlineValue_Variable, "urf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			} }
			if(uniz != null) { foreach(var uniz__Item in uniz) {
				var uniz__Item_InlineValue_Variable = uniz__Item;
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, uniz__Item_InlineValue_Variable, "uniz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			} }
			if(utm != null) { foreach(var utm__Item in utm) {
				var utm__Item_InlineValue_Variable = utm__Item;
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, utm__Item_InlineValue_Variable, "utm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			} }
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, uks, "uks", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if(uot != null) { foreach(var uot__Item in uot) {
				var uot__Item_InlineValue_Variable = uot__Item;
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, uot__Item_InlineValue_Variable, "uot", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			} }
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, uAny, "uAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// This wraps the children in an element named uType in the same namespace. Deserialize
		/// does not check the element name, only what lies inside it.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("uType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be positioned on the element itself. When this returns, the reader has
		/// moved past the element's end tag, or past the element if it was self-closing. Schema
		/// problems are collected on the reader through AddException rather than thrown.
		/// </summary>
		public static uType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// An attribute in the xmlns or XML Schema instance namespace is accepted. Any other
			// namespace is reported as an unexpected attribute, and reading continues.
			if(xr.MoveToFirstAttribute()) { if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" ){xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" , XsdLineNr = 707});} }
			var result = new uType();
			// MoveToFirstAttribute may have left the reader on an attribute. This returns it to
			// the element node so that IsEmptyElement and Depth describe the element.
			xr.MoveToElement();
	
			if(!xr.IsEmptyElement) {
				// This depth is recorded so that unexpected content can be skipped later, up to
				// this element's own end tag.
				int Depth = xr.Depth;
				xr.ObjectParsingStart(result);
				// This steps onto the first child node. Each CanDeserialize test below inspects
				// the current node without consuming it.
				xr.Read();
				
				if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.garant_dat = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.Deserialize(xr);
	
				// Each repeating child is read with a loop that stops at the first node with a
				// different name. A list is always assigned, even when empty, so a deserialized
				// instance never has null lists. The assignment goes through the setter, so every
				// item gets __Parent set to result.
				var ua__List = new System.ComponentModel.BindingList<uaType>();
				while(uaType.CanDeserialize(xr, "ua", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				{
					ua__List.Add(uaType.Deserialize(xr));
				}
				result.ua = ua__List;
	
				var urf__List = new System.ComponentModel.BindingList<urfType>();
				while(urfType.CanDeserialize(xr, "urf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				{
					urf__List.Add(urfType.Deserialize(xr));
				}
				result.urf = urf__List;
	
				var uniz__List = new System.ComponentModel.BindingList<unizType>();
				while(unizType.CanDeserialize(xr, "uniz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				{
					uniz__List.Add(unizType.Deserialize(xr));
				}
				result.uniz = uniz__List;
	
				var utm__List = new System.ComponentModel.BindingList<utmType>();
				while(utmType.CanDeserialize(xr, "utm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				{
					utm__List.Add(utmType.Deserialize(xr));
				}
				result.utm = utm__List;
	
				// At most one uks element is taken here. A second uks would fail the uot and uAny
				// tests and then be reported as an unexpected node below.
				if(uksType.CanDeserialize(xr, "uks", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.uks = uksType.Deserialize(xr);
	
				var uot__List = new System.ComponentModel.BindingList<uotType>();
				while(uotType.CanDeserialize(xr, "uot", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				{
					uot__List.Add(uotType.Deserialize(xr));
				}
				result.uot = uot__List;
				if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "uAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.uAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
	
				// Once all known children are consumed, the reader should stand on this element's
				// end tag. Otherwise the node is reported, and reads continue until the depth
				// returns to the recorded value. For example, with the element at depth 3 and
				// stray children at depth 4, reading stops at the depth-3 end tag.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" , XsdLineNr = 707}); while(xr.Read() && xr.Depth != Depth) ; }
	
			} else { xr.ObjectParsingStart(result); }
			// This consumes either the end tag or the self-closing element, so the caller's own
			// CanDeserialize loop sees the next sibling.
			xr.Read();
	
			xr.ObjectParsingEnd(result);
			return result;	
		}
	
		/// <summary>
		/// This is a match on namespace, local name and node type only. Whitespace, comments or an
		/// end tag make it false, which ends the optional-child tests and the repeating loops in
		/// Deserialize.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI==ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		#endregion
	
		#region Validate
		/// <summary>
		/// The context is told before the children are checked and again after them. A derived
		/// class passes calledFromDerived as true, so that it issues those two context calls itself
		/// and this method does not repeat them.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateGarant_dat(ctx, path);
			ValidateUa(ctx, path);
			ValidateUrf(ctx, path);
			ValidateUniz(ctx, path);
			ValidateUtm(ctx, path);
			ValidateUks(ctx, path);
			ValidateUot(ctx, path);
			ValidateUAny(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Child paths are built by appending a namespace-qualified step to the parent path with a
		/// slash. With path null the step stands alone; with path "r" it becomes
		/// "r/Q{…}garant_dat".
		/// </summary>
		public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(garant_dat != null)
			{
				garant_dat.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat", false, false, 0);
			}
		}

		/// <summary>
		/// Path positions are 1-based, but the index passed along is 0-based. For example, the
		/// second item gets the path step "ua[2]" and the index 1. The Count check only avoids
		/// looping over an empty list.
		/// </summary>
		public void ValidateUa(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(ua != null && ua.Count()>0)
			{
				int ua__Item_Index = 0;
				foreach(var ua__Item in ua)
				{
					ua__Item.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ua[" + (ua__Item_Index+1) + "]", false, false, ua__Item_Index);
					ua__Item_Index++;
				}
			}
		}

		/// <summary>
		/// This follows the same pattern as ValidateUa: a 1-based position in the path and a
		/// 0-based index argument.
		/// </summary>
		public void ValidateUrf(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(urf != null && urf.Count()>0)
			{
				int urf__Item_Index = 0;
				foreach(var urf__Item in urf)
				{
					urf__Item.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urf[" + (urf__Item_Index+1) + "]", false, false, urf__Item_Index);
					urf__Item_Index++;
				}
			}
		}

		/// <summary>
		/// This follows the same per-item numbering as ValidateUa.
		/// </summary>
		public void ValidateUniz(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(uniz != null && uniz.Count()>0)
			{
				int uniz__Item_Index = 0;
				foreach(var uniz__Item in uniz)
				{
					uniz__Item.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uniz[" + (uniz__Item_Index+1) + "]", false, false, uniz__Item_Index);
					uniz__Item_Index++;
				}
			}
		}

		/// <summary>
		/// This follows the same per-item numbering as ValidateUa.
		/// </summary>
		public void ValidateUtm(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(utm != null && utm.Count()>0)
			{
				int utm__Item_Index = 0;
				foreach(var utm__Item in utm)
				{
					utm__Item.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}utm[" + (utm__Item_Index+1) + "]", false, false, utm__Item_Index);
					utm__Item_Index++;
				}
			}
		}

		/// <summary>
		/// A single child is validated with index 0 and has no position in its path step.
		/// </summary>
		public void ValidateUks(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(uks != null)
			{
				uks.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uks", false, false, 0);
			}
		}

		/// <summary>
		/// This follows the same per-item numbering as ValidateUa.
		/// </summary>
		public void ValidateUot(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(uot != null && uot.Count()>0)
			{
				int uot__Item_Index = 0;
				foreach(var uot__Item in uot)
				{
					uot__Item.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uot[" + (uot__Item_Index+1) + "]", false, false, uot__Item_Index);
					uot__Item_Index++;
				}
			}
		}

		/// <summary>
		/// This is the same single-child pattern as ValidateUks.
		/// </summary>
		public void ValidateUAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(uAny != null)
			{
				uAny.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uAny", false, false, 0);
			}
		}

		#endregion

		#region Documents
		
		
		#region Block
		/// <summary>
		/// NotMapped and XmlIgnore keep this property out of entity mapping and out of
		/// XmlSerializer output. Serialize does not write it either.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		#endregion

		#region AccessControl
		/// <summary>
		/// The getter creates the instance lazily on first read, so it never returns null. There is
		/// no setter, so the object is changed in place.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		/// <summary>
		/// This is a separate lazily created instance, independent of AccessControl, and it
		/// likewise never returns null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		#endregion
		
		#region IVersioned
	
		/// <summary>
		/// The action's Path is matched against top-level child names only. A null path becomes "",
		/// which, like any unmatched path, falls through the switch and changes nothing. A single
		/// child accepts delete, set or update and throws on any other kind. A list child handles
		/// insert and delete, and any other kind leaves it unchanged.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			switch(path)
			{
				case "garant_dat":
						if(action.ActionKind == "delete") this.garant_dat = null;
					else if(action.ActionKind == "set") this.garant_dat = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>();
					else if(action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(action.ChildBlocks, this.garant_dat);
					else throw new System.Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "ua":
					if(action.ActionKind == "insert") {
						// The inserted values are appended at the end of the list, after any
						// existing items.
						ua.AddRange(action.GetValues<uaType>());
					} else if(action.ActionKind == "delete") {
						// The item to remove is the first entry of the previous value. It is found
						// by diffing each list item against it, and an item counts as equal when
						// GetActions returns no actions. Single throws when no item matches, or
						// when two items are equal, for example two identical entries.
						var val = (uaType)action.PrevValue._choice_0.AnyValue[0];
						var toRemove = ua.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
						ua.Remove(toRemove);
					}
					break;
				case "urf":
					if(action.ActionKind == "insert") {
						urf.AddRange(action.GetValues<urfType>());
					} else if(action.ActionKind == "delete") {
						var val = (urfType)action.PrevValue._choice_0.AnyValue[0];
						var toRemove = urf.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
						urf.Remove(toRemove);
					}
					break;
				case "uniz":
					if(action.ActionKind == "insert") {
						uniz.AddRange(action.GetValues<unizType>());
					} else if(action.ActionKind == "delete") {
						var val = (unizType)action.PrevValue._choice_0.AnyValue[0];
						var toRemove = uniz.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
						uniz.Remove(toRemove);
					}
					break;
				case "utm":
					if(action.ActionKind == "insert") {
						utm.AddRange(action.GetValues<utmType>());
					} else if(action.ActionKind == "delete") {
						var val = (utmType)action.PrevValue._choice_0.AnyValue[0];
						var toRemove = utm.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
						utm.Remove(toRemove);
					}
					break;
				case "uks":
						if(action.ActionKind == "delete") this.uks = null;
					else if(action.ActionKind == "set") this.uks = action.GetValue<uksType>();
					else if(action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<uksType>(action.ChildBlocks, this.uks);
					else throw new System.Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "uot":
					if(action.ActionKind == "insert") {
						uot.AddRange(action.GetValues<uotType>());
					} else if(action.ActionKind == "delete") {
						var val = (uotType)action.PrevValue._choice_0.AnyValue[0];
						var toRemove = uot.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
						uot.Remove(toRemove);
					}
					break;
				case "uAny":
						if(action.ActionKind == "delete") this.uAny = null;
					else if(action.ActionKind == "set") this.uAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
					else if(action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.uAny);
					else throw new System.Exception("Invalid action kind: " + action.ActionKind);
					break;
			}
		}
	
		/// <summary>
		/// This non-generic entry point casts, so passing a different type throws
		/// InvalidCastException. A null argument passes through as null and follows the creation
		/// branch.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (uType)newVersion);
		}

		/// <summary>
		/// This is treated as the old version and the argument as the new one. A null argument
		/// means this object is being created: a create action is emitted, followed by the diff
		/// from an empty instance, built with the list-less constructor, up to this object. A
		/// single child is diffed only when either side has it, while lists are always passed to
		/// the collection diff.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, uType newVersion)
		{
			var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			if(newVersion == null) {
				oldVersion = new uType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(oldVersion.GetActions(ctx, newVersion));
				return result;
			}
			// The guard skips single children that are absent on both sides, so an unchanged
			// absent field produces no action.
			if(oldVersion.garant_dat != null || newVersion.garant_dat != null) result.AddObjectUpdate(ctx, "garant_dat", oldVersion.garant_dat, newVersion.garant_dat);
			result.AddObjectCollectionUpdate(ctx, "ua", oldVersion.ua, newVersion.ua);
			result.AddObjectCollectionUpdate(ctx, "urf", oldVersion.urf, newVersion.urf);
			result.AddObjectCollectionUpdate(ctx, "uniz", oldVersion.uniz, newVersion.uniz);
			result.AddObjectCollectionUpdate(ctx, "utm", oldVersion.utm, newVersion.utm);
			if(oldVersion.uks != null || newVersion.uks != null) result.AddObjectUpdate(ctx, "uks", oldVersion.uks, newVersion.uks);
			result.AddObjectCollectionUpdate(ctx, "uot", oldVersion.uot, newVersion.uot);
			if(oldVersion.uAny != null || newVersion.uAny != null) result.AddObjectUpdate(ctx, "uAny", oldVersion.uAny, newVersion.uAny);
			return result;
		}
		#endregion
		
		#endregion
		#region Properties

		[obvaRel.Util.Field(Label = "garant ručící za správnost dat odesílaných jinému systému", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#garant_dat_pok\">garant_dat - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:garant_dat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "garant_dat")]
		[System.Runtime.Serialization.DataMember(Name="garant_dat")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Garant data.</summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat
		{
			get { return _garant_dat; }
			// A change is applied only when the reference differs, so assigning the same object
			// raises no notification. A new non-null value gets __Parent set before the
			// notification fires, so handlers see a linked child.
			set { if(value != _garant_dat) { _garant_dat = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("garant_dat"); } }
		}	
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType _garant_dat;

		[obvaRel.Util.Field(Label = "alergie", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:ua", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "ua")]
		[System.Runtime.Serialization.DataMember(Name="ua")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Alergie - Charakteristika: v bloku se zaznamenávají a aktualizují relativně stabilní, v čase neměnná data.</summary>
		/// Jsou nezbytné pro poskytování zdravotních služeb.
		/// Jsou povinně vyžadovány normou ISO 21549-2 pro případ potíží ve výkonu zdravotnické péče
		/// přesunem informací nejen mezi pracovišti, ale i mezi lidmi, kteří se postupně na tomtéž pracovišti vyměňují.
		public System.ComponentModel.BindingList<uaType> ua
		{
			get { return _ua; }
			// Replacing the list re-parents every item it already holds and subscribes to its
			// ListChanged event. Items added later are re-parented in the handler. Any list change
			// is forwarded to NotifyListener but does not raise PropertyChanged. Assigning the
			// same list instance does nothing, so it does not subscribe twice.
			set { if(value != _ua) 
					{
						_ua = value; 
						if(value != null) 
						{ 
							foreach(var o in value) o.__Parent = this; 
							this.ua.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) 
							{ 
								// The null check on the added item allows null entries in the list
								// without a NullReferenceException.
								if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && ua[e.NewIndex] != null) 
								{ 
									ua[e.NewIndex].__Parent = this; 
								} 
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ua")); 
							}; 
						} 
						NotifyPropertyChanged("ua"); 
					}  
				}
		}	
		protected System.ComponentModel.BindingList<uaType> _ua;

		[obvaRel.Util.Field(Label = "rizikové faktory", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:urf", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "urf")]
		[System.Runtime.Serialization.DataMember(Name="urf")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Rizikový faktor - Charakteristika: v bloku se zaznamenávají a aktualizují relativně stabilní, v čase neměnná data.</summary>
		/// Jsou nezbytné pro poskytování zdravotních služeb.
		/// Jsou povinně vyžadovány normou ISO 21549-2 pro případ potíží ve výkonu zdravotnické péče
		/// přesunem informací nejen mezi pracovišti, ale i mezi lidmi, kteří se postupně na tomtéž pracovišti vyměňují.
		public System.ComponentModel.BindingList<urfType> urf
		{
			get { return _urf; }
			// This uses the same re-parenting and list-forwarding scheme as the ua setter.
			set { if(value != _urf) 
					{
						_urf = value; 
						if(value != null) 
						{ 
							foreach(var o in value) o.__Parent = this; 
							this.urf.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) 
							{ 
								if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && urf[e.NewIndex] != null) 
								{ 
									urf[e.NewIndex].__Parent = this; 
								} 
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("urf")); 
							}; 
						} 
						NotifyPropertyChanged("urf"); 
					}  
				}
		}	
		protected System.ComponentModel.BindingList<urfType> _urf;

		[obvaRel.Util.Field(Label = "náhrady, implantáty, zařízení", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:uniz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "uniz")]
		[System.Runtime.Serialization.DataMember(Name="uniz")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Náhrady, implantáty, zařízení - Charakteristika: v bloku se zaznamenávají a aktualizují relativně stabilní, v čase neměnná data.</summary>
		/// Jsou nezbytné pro poskytování zdravotních služeb.
		/// Jsou povinně vyžadovány normou ISO 21549-2 pro případ potíží ve výkonu zdravotnické péče
		/// přesunem informací nejen mezi pracovišti, ale i mezi lidmi, kteří se postupně na tomtéž pracovišti vyměňují.
		public System.ComponentModel.BindingList<unizType> uniz
		{
			get { return _uniz; }
			// This uses the same re-parenting and list-forwarding scheme as the ua setter.
			set { if(value != _uniz) 
					{
						_uniz = value; 
						if(value != null) 
						{ 
							foreach(var o in value) o.__Parent = this; 
							this.uniz.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) 
							{ 
								if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && uniz[e.NewIndex] != null) 
								{ 
									uniz[e.NewIndex].__Parent = this; 
								} 
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("uniz")); 
							}; 
						} 
						NotifyPropertyChanged("uniz"); 
					}  
				}
		}	
		protected System.ComponentModel.BindingList<unizType> _uniz;

		[obvaRel.Util.Field(Label = "trvalá medikace", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:utm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "utm")]
		[System.Runtime.Serialization.DataMember(Name="utm")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Trvalá medikace - Charakteristika: v bloku se zaznamenávají a aktualizují relativně stabilní, v čase neměnná data.</summary>
		/// Jsou nezbytné pro poskytování zdravotních služeb.
		/// Jsou povinně vyžadovány normou ISO 21549-2 pro případ potíží ve výkonu zdravotnické péče
		/// přesunem informací nejen mezi pracovišti, ale i mezi lidmi, kteří se postupně na tomtéž pracovišti vyměňují.
		public System.ComponentModel.BindingList<utmType> utm
		{
			get { return _utm; }
			// This uses the same re-parenting and list-forwarding scheme as the ua setter.
			set { if(value != _utm) 
					{
						_utm = value; 
						if(value != null) 
						{ 
							foreach(var o in value) o.__Parent = this; 
							this.utm.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) 
							{ 
								if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && utm[e.NewIndex] != null) 
								{ 
									utm[e.NewIndex].__Parent = this; 
								} 
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("utm")); 
							}; 
						} 
						NotifyPropertyChanged("utm"); 
					}  
				}
		}	
		protected System.ComponentModel.BindingList<utmType> _utm;

		[obvaRel.Util.Field(Label = "krevní skupina", Description = "pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uks_pok\">uks - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:uks", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "uks")]
		[System.Runtime.Serialization.DataMember(Name="uks")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Charakteristika: v bloku se zaznamenávají a aktualizují relativně stabilní, v čase neměnná data.</summary>
		/// Jsou nezbytné pro poskytování zdravotních služeb.
		/// Jsou povinně vyžadovány normou ISO 21549-2 pro případ potíží ve výkonu zdravotnické péče
		/// přesunem informací nejen mezi pracovišti, ale i mezi lidmi, kteří se postupně na tomtéž pracovišti vyměňují.
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType uks
		{
			get { return _uks; }
			// This uses the same reference-change, re-parent and notify sequence as the garant_dat
			// setter.
			set { if(value != _uks) { _uks = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("uks"); } }
		}	
		protected uksType _uks;

		[obvaRel.Util.Field(Label = "očkování proti tetanu", Description = "pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uot_pok\">uot - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:uot", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "uot")]
		[System.Runtime.Serialization.DataMember(Name="uot")]	
		/// <summary>Doporučení: Viz také <a href="https://dasta.mzcr.cz/dasta/hypertext/aapta.htm">Obecná pravidla pro publikaci bloků</a></summary><summary>Charakteristika: v bloku se zaznamenávají a aktualizují relativně stabilní, v čase neměnná data.</summary>
		/// Jsou nezbytné pro poskytování zdravotních služeb.
		/// Jsou povinně vyžadovány normou ISO 21549-2 pro případ potíží ve výkonu zdravotnické péče
		/// přesunem informací nejen mezi pracovišti, ale i mezi lidmi, kteří se postupně na tomtéž pracovišti vyměňují.
		public System.ComponentModel.BindingList<uotType> uot
		{
			get { return _uot; }
			// This uses the same re-parenting and list-forwarding scheme as the ua setter.
			set { if(value != _uot) 
					{
						_uot = value; 
						if(value != null) 
						{ 
							foreach(var o in value) o.__Parent = this; 
							this.uot.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) 
							{ 
								if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && uot[e.NewIndex] != null) 
								{ 
									uot[e.NewIndex].__Parent = this; 
								} 
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("uot")); 
							}; 
						} 
						NotifyPropertyChanged("uot"); 
					}  
				}
		}	
		protected System.ComponentModel.BindingList<uotType> _uot;

		[obvaRel.Util.Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:uAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "uAny")]
		[System.Runtime.Serialization.DataMember(Name="uAny")]	
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType uAny
		{
			get { return _uAny; }
			// This uses the same reference-change, re-parent and notify sequence as the garant_dat
			// setter.
			set { if(value != _uAny) { _uAny = value; if(value != null) value.__Parent = this; NotifyPropertyChanged("uAny"); } }
		}	
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _uAny;


		#region Tree

		/// <summary>
		/// This holds the owning object, untyped, and is set by the parent's setters and list
		/// handlers. XmlIgnore keeps it out of XmlSerializer output, which prevents a
		/// child-to-parent loop there. Its setter raises no notification.
		/// </summary>
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
		public object __Parent
		{
			get { return this.__Parent_Property; }
			set { this.__Parent_Property = value; }
		}
		private object __Parent_Property;
		
		
		#endregion
		#endregion
		
		#region CopyTo
		/// <summary>
		/// This delegates to the _uType overload after casting dest. It throws InvalidCastException
		/// if dest cannot be viewed as _uType, and it returns the same dest instance.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.u CopyTo(Dasta4.http___tempuri_org_ds032002.u dest, MappingContext ctx)
		{
			CopyTo((Dasta4.http___tempuri_org_ds032002._uType)dest, ctx);
			return dest;
		}
		
		/// <summary>
		/// This maps onto a type from another namespace, creating a fresh target object for each
		/// child. A null or empty source list leaves the matching dest list as it was. Any
		/// exception is recorded in ctx instead of thrown, so dest may be returned partly filled.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._uType CopyTo(Dasta4.http___tempuri_org_ds032002._uType dest, MappingContext ctx)
		{
			try
			{
				if(garant_dat != null)
				{
					dest.garant_dat = this.garant_dat.CopyTo(new Dasta4.http___tempuri_org_ds032002.garant_dat(), ctx);
				}
				if(ua != null)
				{
					if(ua.Any()) {
						dest.ua = ua.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.ua(), ctx)).ToBindingList();
					}
					
				}
				if(urf != null)
				{
					if(urf.Any()) {
						dest.urf = urf.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.urf(), ctx)).ToBindingList();
					}
					
				}
				if(utm != null)
				{
					if(utm.Any()) {
						dest.utm = utm.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.utm(), ctx)).ToBindingList();
					}
					
				}
				if(uks != null)
				{
					dest.uks = this.uks.CopyTo(new Dasta4.http___tempuri_org_ds032002.uks(), ctx);
				}
				if(uot != null)
				{
					if(uot.Any()) {
						dest.uot = uot.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.uot(), ctx)).ToBindingList();
					}
					
				}
			}
			catch(Exception e)
			{
				ctx.AddException(e);
			}
			
			return dest;
		}
		
		/// <summary>
		/// This is a deep copy into an existing instance. Children come from ctx.GetInstance, so a
		/// source object reached twice maps to one target. A null single child clears the dest
		/// field, but a null or empty source list leaves the dest list untouched. For example,
		/// copying an empty ua onto a dest with two items keeps those two items.
		/// </summary>
		public uType CopyTo(uType dest, MappingContext ctx)
		{
			// DestInstances.Add returns false when dest is already in the set.
			if(!ctx.DestInstances.Add(dest)) return dest; // pokud uz dest byl mapovan, pak skoncit, abychom osetrili komplikovane grafy instanci
			if(garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(garant_dat), ctx); else dest.garant_dat = null;
			if(ua != null)
			{
				if(ua.Any()) {
					// Each list is rebuilt as a new BindingList and assigned through the setter,
					// so the copied items get the dest as their __Parent.
					dest.ua = ua.Select(o => o.CopyTo(ctx.GetInstance<uaType>(o), ctx)).ToBindingList();
				}
				
			}
			if(urf != null)
			{
				if(urf.Any()) {
					dest.urf = urf.Select(o => o.CopyTo(ctx.GetInstance<urfType>(o), ctx)).ToBindingList();
				}
				
			}
			if(uniz != null)
			{
				if(uniz.Any()) {
					dest.uniz = uniz.Select(o => o.CopyTo(ctx.GetInstance<unizType>(o), ctx)).ToBindingList();
				}
				
			}
			if(utm != null)
			{
				if(utm.Any()) {
					dest.utm = utm.Select(o => o.CopyTo(ctx.GetInstance<utmType>(o), ctx)).ToBindingList();
				}
				
			}
			if(uks != null) dest.uks = this.uks.CopyTo(ctx.GetInstance<uksType>(uks), ctx); else dest.uks = null;
			if(uot != null)
			{
				if(uot.Any()) {
					dest.uot = uot.Select(o => o.CopyTo(ctx.GetInstance<uotType>(o), ctx)).ToBindingList();
				}
				
			}
			if(uAny != null) dest.uAny = this.uAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(uAny), ctx); else dest.uAny = null;
			// AfterCopy runs only after all fields are assigned, so any hook it calls sees a
			// complete dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// The copy starts from the parameterless constructor, so its lists are non-null even where
		/// the source lists are empty. A fresh context means no instance is shared with earlier
		/// copies.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new uType(), new MappingContext());
		}
		
		public uType CopyToAtomic(uType dest)
		{
			return dest;
		}
		
		#endregion
		
		#region ToString

		/// <summary>
		/// Each part becomes a string by concatenation, so a null single child becomes "". List
		/// items are joined with ", ", and empty parts are dropped before the final join. For
		/// example, with garant_dat null, ua holding items shown as A and B, and uks shown as X,
		/// the result is "A, B, X".
		/// </summary>
		public override string ToString()
		{
			var _items = new[] { garant_dat + "", ua == null? "": ua.Select(o => o + "").Join(", "), urf == null? "": urf.Select(o => o + "").Join(", "), uniz == null? "": uniz.Select(o => o + "").Join(", "), utm == null? "": utm.Select(o => o + "").Join(", "), uks + "", uot == null? "": uot.Select(o => o + "").Join(", "), uAny + "" };
			return _items.Where(o => o != "").Join(", ");
		}
		#endregion

		#region ToNode
		/// <summary>
		/// This builds a display node for this object and recurses into each child with its label,
		/// documentation link and occurrence limits. Without a context, a new one is created, and
		/// that same context is passed down so shared objects are detected across the whole tree.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "uType" };
			obvaRel.Xsd.Node nd;
			// If this object was already visited, the existing node's children are copied into _n
			// instead of recursing again, which stops shared or cyclic references from looping.
			// Otherwise the node is registered before the children are visited.
			if(ctx.TryGetNode(this, out nd)) { _n.AddChildrenFromTypeNode(nd); return _n; } else { ctx.AddNode(this, _n); }
			if(this.garant_dat != null) _n.Add(((obvaRel.Xsd.ITree)this.garant_dat).ToNode(new obvaRel.Xsd.Node(){Name = "garant_dat", Label = "garant ručící za správnost dat odesílaných jinému systému", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#garant_dat_pok\">garant_dat - pokyny</a>", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(this.ua != null)
			{
				int ua__index = 0;
				// OfType skips null entries and items that do not implement ITree. The index
				// counts only the included items, so it can differ from the list position.
				foreach(var ua__Item in this.ua.OfType<obvaRel.Xsd.ITree>())
				{
					obvaRel.Xsd.ITree ua_n = ua__Item;
					_n.Add(ua_n.ToNode(new obvaRel.Xsd.Node(){Name = "ua", Label = "alergie", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", ValueObj = ua_n, Index = ua__index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					ua__index++;
				}
			}
			if(this.urf != null)
			{
				int urf__index = 0;
				foreach(var urf__Item in this.urf.OfType<obvaRel.Xsd.ITree>())
				{
					obvaRel.Xsd.ITree urf_n = urf__Item;
					_n.Add(urf_n.ToNode(new obvaRel.Xsd.Node(){Name = "urf", Label = "rizikové faktory", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", ValueObj = urf_n, Index = urf__index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					urf__index++;
				}
			}
			if(this.uniz != null)
			{
				int uniz__index = 0;
				foreach(var uniz__Item in this.uniz.OfType<obvaRel.Xsd.ITree>())
				{
					obvaRel.Xsd.ITree uniz_n = uniz__Item;
					_n.Add(uniz_n.ToNode(new obvaRel.Xsd.Node(){Name = "uniz", Label = "náhrady, implantáty, zařízení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGC.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", ValueObj = uniz_n, Index = uniz__index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					uniz__index++;
				}
			}
			if(this.utm != null)
			{
				int utm__index = 0;
				foreach(var utm__Item in this.utm.OfType<obvaRel.Xsd.ITree>())
				{
					obvaRel.Xsd.ITree utm_n = utm__Item;
					_n.Add(utm_n.ToNode(new obvaRel.Xsd.Node(){Name = "utm", Label = "trvalá medikace", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAT.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>", ValueObj = utm_n, Index = utm__index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					utm__index++;
				}
			}
			if(this.uks != null) _n.Add(((obvaRel.Xsd.ITree)this.uks).ToNode(new obvaRel.Xsd.Node(){Name = "uks", Label = "krevní skupina", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Description = "pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uks_pok\">uks - pokyny</a>", ValueObj = this.uks, MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(this.uot != null)
			{
				int uot__index = 0;
				foreach(var uot__Item in this.uot.OfType<obvaRel.Xsd.ITree>())
				{
					obvaRel.Xsd.ITree uot_n = uot__Item;
					_n.Add(uot_n.ToNode(new obvaRel.Xsd.Node(){Name = "uot", Label = "očkování proti tetanu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAV.htm", Description = "pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uot_pok\">uot - pokyny</a>", ValueObj = uot_n, Index = uot__index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					uot__index++;
				}
			}
			if(this.uAny != null) _n.Add(((obvaRel.Xsd.ITree)this.uAny).ToNode(new obvaRel.Xsd.Node(){Name = "uAny", Label = "firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.uAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
			// The value is attached after all children are added. For a node that was already
			// visited, the early return above skips this line.
			_n.ValueObj = this;
			return _n;
		}	
		#endregion
	}

}
