/*
 * A data object holding four optional strings and two optional nested dat_xxType blocks, read from
 * and written to XML child elements in one fixed order. Deserialize reads the children from an
 * XmlReaderEx and records problems on the reader instead of throwing, Serialize writes them back
 * in the same order, and Validate checks abk_stav_kod's length and passes nested blocks a longer
 * path. Every property setter raises PropertyChanged only when the value changes, and the block
 * setters point the new block's __Parent at this object. GetActions turns the difference between
 * two instances into DocumentAction records and ProcessDocumentAction applies one action by its
 * field path. CopyTo, Clone and ToNode walk the same fields, with a context that stops a shared
 * object from being processed twice.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
	
	/// <summary>
	/// Anamnéza - abusus - kouření
	///  
	/// </summary>
	[obvaRel.Util.FieldAttribute(Label="*anam_abk - anamnéza - abusus - kouření", Description="Anamnéza - abusus - kouření - A.2.6.4.2", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Name="anam_abkType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class anam_abkType : INativeSerializable, IValidatable, IVersioned<anam_abkType>, System.ComponentModel.INotifyPropertyChanged, ICloneable, IProcessActions, ITree
	{
		
		/// <summary>
		/// Backing delegate for PropertyChanged; the accessors below change it only through
		/// Interlocked.CompareExchange.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
		
		/// <summary>PropertyChanged event for notifying clients about property change.</summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free add: build the combined delegate from a snapshot, then swap it in only if
			// the field still holds that snapshot, otherwise retry, so a handler added or removed
			// by another thread at the same time is not lost.
			add 
			{
				System.ComponentModel.PropertyChangedEventHandler oldHandler;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do 
				{
					oldHandler = this._PropertyChanged;
					newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(oldHandler, value)));
				}
				while (System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newHandler, oldHandler) != (object)oldHandler);
			}
			// Same compare-and-swap loop as add; Delegate.Remove returns the list unchanged when
			// the handler was never added, so the exchange then succeeds without changing
			// anything.
			remove 
			{
				System.ComponentModel.PropertyChangedEventHandler oldHandler;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do 
				{
					oldHandler = _PropertyChanged;
					newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(oldHandler, value)));
				}
				while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, oldHandler) != (object)oldHandler);
			}
		}
		
		/// <summary>Notifies subscribers about property changes.</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{			
			// An exception from a subscriber is written to Trace and not rethrown, so the property
			// setter that called this still completes; handlers later in the multicast list are
			// not invoked for that one notification.
			try { if (_PropertyChanged != null) _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
			catch (System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
			
			// Runs after the subscribers, whether or not one of them threw.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			
		}
		
		/// <summary>
		/// Creates a new <see cref="anam_abkType" /> instance.
		/// </summary>
		public anam_abkType()
		{
			// InitDefaults is virtual, so an override in a derived type runs here, before that
			// derived type's own constructor body; it is empty in this type.
			InitDefaults();
		}
		
		/// <summary>
		/// Creates a new <see cref="anam_abkType" /> instance.
		/// </summary>
		/// <param name="initDefaults">if set to <c>true</c> defaults will be initialized.</param>
		public anam_abkType(bool initDefaults)
		{
			// Passing false yields a bare instance; GetActions uses one as the empty baseline to
			// diff against.
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Inits the defaults.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Serializes current anam_abkType object into an XML document
		/// </summary>
		/// <param name="xw">Writer</param>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{			
			// Writes only the child elements, not an enclosing element. The order must match the
			// order Deserialize checks them in, because Deserialize looks for each child exactly
			// once in sequence.
			obvaRel.Util.XmlUtil.WriteElement(xw, this.abk_stav_text, "abk_stav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteElement(xw, this.abk_stav_kod, "abk_stav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.abk_dat_od, "abk_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.abk_dat_do, "abk_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteElement(xw, this.abk_mnoz_text, "abk_mnoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteElement(xw, this.abk_koment, "abk_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Serializes current anam_abkType object into an XML document
		/// </summary>
		/// <param name="xw">Writer</param>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Wraps the children in an element named after the type, in the same namespace as the
			// children.
			xw.WriteStartElement("anam_abkType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag and returns with it moved past the
		/// matching end tag (or past the empty element). Problems are added to the reader with
		/// AddException rather than thrown, so parsing continues.
		/// </summary>
		public static anam_abkType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			
			// Only the first attribute is inspected. Namespace declarations and XML Schema
			// instance attributes are accepted; any other namespace is recorded as an unexpected
			// attribute.
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2652 });
				}
			}
			var o = new anam_abkType();
			// Returns from the attribute to the element itself, so IsEmptyElement and Depth below
			// describe the element and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used below to skip forward to its own end tag after an
				// unexpected node.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child, or onto the end tag when there are only whitespace
				// or no children.
				xr.Read();
				// Each child is optional: if the current node is not this element the step is
				// skipped and the reader stays put, so the next check sees the same node. xr.Try
				// attaches the schema line to any error raised while reading the content.
				if (xr.IsElement("abk_stav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) xr.Try(() => o.abk_stav_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2654);
				if (xr.IsElement("abk_stav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) xr.Try(() => o.abk_stav_kod = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2655);
				// The nested block parses itself with its own Deserialize, which also consumes its
				// end tag and leaves the reader on the next sibling.
				if (dat_xxType.CanDeserialize(xr, "abk_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.abk_dat_od = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "abk_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.abk_dat_do = dat_xxType.Deserialize(xr);
				if (xr.IsElement("abk_mnoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) xr.Try(() => o.abk_mnoz_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2658);
				if (xr.IsElement("abk_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) xr.Try(() => o.abk_koment = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2659);
				// After the last optional child the reader must be on the end tag. Example:
				// children abk_koment then abk_stav_text; the first four checks fail, abk_koment
				// is read, the reader sits on abk_stav_text, so an unexpected node is recorded and
				// the loop reads until depth returns to the start tag's depth, dropping
				// abk_stav_text.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2652 });
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else 
			{
				// An empty element has no children to read, but ObjectParsingStart is still called
				// so every ObjectParsingEnd below has a matching start.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the empty element, leaving the reader on whatever
			// follows for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// True when the reader is on an element start with the given local name and namespace;
		/// parent types use this check before calling Deserialize, as this type does for
		/// dat_xxType.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
		}
		
		/// <summary>
		/// Validates XML document and collects validation violations.
		/// </summary>
		/// <param name="ctx">A context which collects from validation. Default implementation accepts any context which inherits from <see cref="obvaRel.Xsd.ValidationContext" />.</param>
		/// <param name="path">Location path of current object. Pass <c>null</c> if this object is serialized as root element.</param>
		/// <param name="anonymous"><c>true</c> if this object is serialized as anonymous element; <c>false</c> otherwise.</param>
		/// <param name="calledFromDerived">Do not set. True if called from derived type.</param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When called from a derived type's Validate, the context hooks are skipped here so
			// the derived type can call them once for the whole object.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateAbk_stav_text(ctx, path);
			ValidateAbk_stav_kod(ctx, path);
			ValidateAbk_dat_od(ctx, path);
			ValidateAbk_dat_do(ctx, path);
			ValidateAbk_mnoz_text(ctx, path);
			ValidateAbk_koment(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateAbk_stav_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.abk_stav_text != null) { }
		}
		
		public void ValidateAbk_stav_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.abk_stav_kod != null)
			{
				// The code's length must be 1 to 32 when present; null passes, an empty string
				// fails MinLength, a 33-character code fails MaxLength. With path null the
				// reported location is "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abk_stav_kod".
				if (this.abk_stav_kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation("" + path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abk_stav_kod", "MinLength", "1", abk_stav_kod.Length, abk_stav_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2655 });
				if (this.abk_stav_kod.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation("" + path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abk_stav_kod", "MaxLength", "32", abk_stav_kod.Length, abk_stav_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2655 });
			}
		}
		
		public void ValidateAbk_dat_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.abk_dat_od != null)
			{
				// The child path gets a separating slash only when path is not null, so a root
				// object yields "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abk_dat_od"; the block is
				// validated as a named, not anonymous, element.
				this.abk_dat_od.Validate(ctx, ("" + ((path == null)?"":(path + "/"))) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abk_dat_od", false, false, 0);
			}
		}
		
		public void ValidateAbk_dat_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.abk_dat_do != null)
			{
				this.abk_dat_do.Validate(ctx, ("" + ((path == null)?"":(path + "/"))) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abk_dat_do", false, false, 0);
			}
		}
		
		public void ValidateAbk_mnoz_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.abk_mnoz_text != null) { }
		}
		
		public void ValidateAbk_koment(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.abk_koment != null) { }
		}
		
		#region Block
		
		/// <summary>
		/// Kept out of XML serialization and out of entity mapping.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		#endregion
		
		#region AccessControl
		/// <summary>Access control</summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first read and kept, so the getter never returns null; there is no
			// setter.
			get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		#endregion
		
		#region AccessControlPrev
		/// <summary>Previous version of access control</summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Same lazy creation as AccessControl, in its own separate field.
			get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		#endregion
		
		/// <summary>
		/// Matches action.Path character by character against the six field names. A null path is
		/// treated as empty and, like any unknown path, changes nothing. Example: "abk_dat_od"
		/// passes the "abk_" prefix, then "dat_" at 4 to 7, has length 10 and ends in 'o','d'.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string path = action.Path ?? "";
			if (path.Length >= 4 && path[0]=='a' && path[1]=='b' && path[2]=='k' && path[3]=='_')
			{
				if (path.Length >= 9 && path[4]=='s' && path[5]=='t' && path[6]=='a' && path[7]=='v' && path[8]=='_')
				{
					if (path.Length == 13 && path[9]=='t' && path[10]=='e' && path[11]=='x' && path[12]=='t')
					{
						// String fields take the action's _choice_0.StringValue; ActionKind is not
						// consulted for them.
						this.abk_stav_text = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 12 && path[9]=='k' && path[10]=='o' && path[11]=='d')
					{
						this.abk_stav_kod = action.Value._choice_0.StringValue;
					}
				}
				else if (path.Length >= 8 && path[4]=='d' && path[5]=='a' && path[6]=='t' && path[7]=='_')
				{
					if (path.Length == 10 && path[8]=='o' && path[9]=='d')
					{
						// For a nested block, "delete" clears it, "set" replaces it with a value
						// built from the action, and "update" applies ChildBlocks to the existing
						// block in place; any other kind throws.
						if (action.ActionKind == "delete") this.abk_dat_od = null;
						else if (action.ActionKind == "set") this.abk_dat_od = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
						else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.abk_dat_od);
						else throw new System.Exception("Invalid action kind: " + action.ActionKind);
					}
					else if (path.Length == 10 && path[8]=='d' && path[9]=='o')
					{
						if (action.ActionKind == "delete") this.abk_dat_do = null;
						else if (action.ActionKind == "set") this.abk_dat_do = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
						else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.abk_dat_do);
						else throw new System.Exception("Invalid action kind: " + action.ActionKind);
					}
				}
				else if (path.Length == 13 && path[4]=='m' && path[5]=='n' && path[6]=='o' && path[7]=='z' && path[8]=='_' && path[9]=='t' && path[10]=='e' && path[11]=='x' && path[12]=='t')
				{
					this.abk_mnoz_text = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 10 && path[4]=='k' && path[5]=='o' && path[6]=='m' && path[7]=='e' && path[8]=='n' && path[9]=='t')
				{
					this.abk_koment = action.Value._choice_0.StringValue;
				}
			}
			
		}
		
		/// <summary>
		/// Untyped entry point; an argument of another type throws InvalidCastException, while null
		/// passes through to the typed overload.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (anam_abkType)newVersion);
		}
		
		/// <summary>
		/// Compares this (the old version) with newVersion field by field and returns the actions
		/// that turn one into the other.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, anam_abkType newVersion)
		{
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is new: a create action is added, then an empty
			// instance is diffed against this, so every non-null field produces an update.
			if (newVersion == null)
			{
				oldVersion = new anam_abkType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String != compares content, so only real changes produce actions; null and "" still
			// count as different.
			if (oldVersion.abk_stav_text != newVersion.abk_stav_text) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "abk_stav_text", oldVersion.abk_stav_text, newVersion.abk_stav_text);
			if (oldVersion.abk_stav_kod != newVersion.abk_stav_kod) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "abk_stav_kod", oldVersion.abk_stav_kod, newVersion.abk_stav_kod);
			// Nested blocks go to AddObjectUpdate whenever either side is non-null, with ctx
			// passed along, and that helper decides what to emit.
			if (oldVersion.abk_dat_od != null || newVersion.abk_dat_od != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "abk_dat_od", oldVersion.abk_dat_od, newVersion.abk_dat_od);
			if (oldVersion.abk_dat_do != null || newVersion.abk_dat_do != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "abk_dat_do", oldVersion.abk_dat_do, newVersion.abk_dat_do);
			if (oldVersion.abk_mnoz_text != newVersion.abk_mnoz_text) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "abk_mnoz_text", oldVersion.abk_mnoz_text, newVersion.abk_mnoz_text);
			if (oldVersion.abk_koment != newVersion.abk_koment) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "abk_koment", oldVersion.abk_koment, newVersion.abk_koment);
			return actions;
		}
		
		#region abk_stav_text
		protected string _abk_stav_text;
		[System.Xml.Serialization.XmlElementAttribute(ElementName="abk_stav_text")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_stav_text")]
		[obvaRel.Util.FieldAttribute(Label="stav aktuální - text", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_stav_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string abk_stav_text
		{
			get { return this._abk_stav_text; }
			set 
			{  
				// String comparison by content, so assigning an equal string raises no
				// notification.
				if (value != this._abk_stav_text)
				{
					this._abk_stav_text = value;
					this.NotifyPropertyChanged("abk_stav_text");
				}
			}
		}
		#endregion
		#region abk_stav_kod
		protected string _abk_stav_kod;
		[System.Xml.Serialization.XmlElementAttribute(ElementName="abk_stav_kod")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_stav_kod")]
		[obvaRel.Util.FieldAttribute(Label="stav aktuální - kód", MinLength=1, MaxLength=32, Description="SNOMED CT: 449868002| Smokes every day 230059006 | Occasional cigarette smoker (finding) | 43381005 | Passive smoker (finding) | 8517006 | Ex-smoker (finding) | 405746006 | Current non smoker but past smoking history unknown (finding) |266919005 | Never smoked tobacco (finding) | (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_stav_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string abk_stav_kod
		{
			get { return this._abk_stav_kod; }
			set 
			{  
				if (value != this._abk_stav_kod)
				{
					this._abk_stav_kod = value;
					this.NotifyPropertyChanged("abk_stav_kod");
					// abk_stav_kod_RefResolver is computed from this code, so bindings to it are
					// told to refresh as well.
					this.NotifyPropertyChanged("abk_stav_kod_RefResolver");
				}
			}
		}
		#endregion
		#region abk_dat_od
		[System.Xml.Serialization.XmlElementAttribute(ElementName="abk_dat_od")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_dat_od")]
		[obvaRel.Util.FieldAttribute(Label="období od", Description="Datový blok dat_xx. Přesné či přibližné datum od. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_dat_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType abk_dat_od
		{
			get { return this._abk_dat_od; }
			set 
			{  
				if (value != _abk_dat_od)
				{
					this._abk_dat_od = value;
					// The new block's __Parent is pointed at this object; the block being replaced
					// keeps whatever __Parent it had.
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("abk_dat_od");
				}
			}
		}
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _abk_dat_od;
		#endregion
		#region abk_dat_do
		[System.Xml.Serialization.XmlElementAttribute(ElementName="abk_dat_do")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_dat_do")]
		[obvaRel.Util.FieldAttribute(Label="období od", Description="Datový blok dat_xx. Přesné či přibližné datum do. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_dat_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType abk_dat_do
		{
			get { return this._abk_dat_do; }
			set 
			{  
				if (value != _abk_dat_do)
				{
					this._abk_dat_do = value;
					// Same parent linking as abk_dat_od.
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("abk_dat_do");
				}
			}
		}
		
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _abk_dat_do;
		#endregion
		#region abk_mnoz_text
		protected string _abk_mnoz_text;
		[System.Xml.Serialization.XmlElementAttribute(ElementName="abk_mnoz_text")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_mnoz_text")]
		[obvaRel.Util.FieldAttribute(Label="množství - text", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_mnoz_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string abk_mnoz_text
		{
			get { return this._abk_mnoz_text; }
			set 
			{  
				if (value != this._abk_mnoz_text)
				{
					this._abk_mnoz_text = value;
					this.NotifyPropertyChanged("abk_mnoz_text");
				}
			}
		}
		#endregion
		#region abk_koment
		protected string _abk_koment;
		[System.Xml.Serialization.XmlElementAttribute(ElementName="abk_koment")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_koment")]
		[obvaRel.Util.FieldAttribute(Label="komentář", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_koment", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string abk_koment
		{
			get { return this._abk_koment; }
			set 
			{  
				if (value != this._abk_koment)
				{
					this._abk_koment = value;
					this.NotifyPropertyChanged("abk_koment");
				}
			}
		}
		#endregion
		#region abk_stav_kod_RefResolver
		[obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_stav_kod_RefResolver")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_stav_kod_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName="abk_stav_kod_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public z_abkurVetaType abk_stav_kod_RefResolver
		{
			// Recomputed on every read: null when there is no code, otherwise a lookup in the
			// Z_ABKUR.VETA list comparing this code with each entry's klic after TrimOrNull.
			get { if (this.abk_stav_kod == null) return null; else return obvaRel.Util.LinqUtil.GetValue<z_abkurVetaType, string>(DataProvider.CiselnikDs.Z_ABKUR.VETA, this.abk_stav_kod, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic)); }
		}
		#endregion
		#region abk_stav_kod_ValueSet
		[System.Runtime.Serialization.DataMemberAttribute(Name="abk_stav_kod_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_stav_kod_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName="abk_stav_kod_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BindingList<z_abkurVetaType> abk_stav_kod_ValueSet { get { return DataProvider.CiselnikDs.Z_ABKUR.VETA; } }
		#endregion
		#region __Parent
		/// <summary>Internal pointer to parent block</summary>
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent { get; set; }
		
		#endregion
		/// <summary>
		/// ctx.DestInstances guards against copying into the same destination twice, so shared or
		/// cyclic references end instead of recursing. Strings are copied first, then each nested
		/// block is copied into the instance ctx supplies for it; assigning through the setters
		/// makes dest the parent of the copies.
		/// </summary>
		public anam_abkType CopyTo(anam_abkType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (this.abk_dat_od != null) dest.abk_dat_od = this.abk_dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.abk_dat_od), ctx); else dest.abk_dat_od = null;
			if (this.abk_dat_do != null) dest.abk_dat_do = this.abk_dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.abk_dat_do), ctx); else dest.abk_dat_do = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Deep copy into a new default-initialised instance with a fresh mapping context, so
		/// nothing is shared with earlier copies.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new anam_abkType(), new obvaRel.Util.MappingContext());
		}
		
		/// <summary>
		/// Copies only the four strings, through the setters so dest raises change notifications;
		/// the nested blocks on dest are left as they were.
		/// </summary>
		public anam_abkType CopyToAtomic(anam_abkType dest)
		{
			dest.abk_stav_text = this.abk_stav_text;
			dest.abk_stav_kod = this.abk_stav_kod;
			dest.abk_mnoz_text = this.abk_mnoz_text;
			dest.abk_koment = this.abk_koment;
			return dest;
		}
		
		/// <summary>
		/// Returns string representation of anam_abkType object. By default, it is a comma-separated concatenation of its field values.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Nested blocks appear through their own ToString, and null becomes "" here. Empty
			// entries are dropped before joining: abk_stav_text "a" and abk_koment "b" with all
			// else null give "a, b".
			string[] _fields = new string[] { this.abk_stav_text ?? "",this.abk_stav_kod ?? "",this.abk_dat_od + "",this.abk_dat_do + "",this.abk_mnoz_text ?? "",this.abk_koment ?? "" };
			return obvaRel.Util.LinqUtil.Join(_fields.Where(o => "" != o), ", ");
		}
		
		/// <summary>
		/// ctx remembers the node built for each object; if this object already has one, its
		/// children are copied into _n and the method returns, so an object reached twice is not
		/// walked again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "anam_abkType" };
			Node single;
			if (ctx.TryGetNode(this, out single)) { _n.AddChildrenFromTypeNode(single); return _n; }
			else ctx.AddNode(this, _n);
			// Only non-null fields get a child node, each marked as occurring at most once.
			if (this.abk_stav_text != null) _n.Add(new Node { Name = "abk_stav_text", Label = "stav aktuální - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm", Description = "(požadované)", Value = "" + this.abk_stav_text, ValueObj = this.abk_stav_text, MinOccurs = 0, MaxOccurs = 1 });
			if (this.abk_stav_kod != null) _n.Add(new Node { Name = "abk_stav_kod", Label = "stav aktuální - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm", Description = "SNOMED CT: 449868002| Smokes every day 230059006 | Occasional cigarette smoker (finding) | 43381005 | Passive smoker (finding) | 8517006 | Ex-smoker (finding) | 405746006 | Current non smoker but past smoking history unknown (finding) |266919005 | Never smoked tobacco (finding) | (požadované)", Value = "" + this.abk_stav_kod, ValueObj = this.abk_stav_kod, MinOccurs = 0, MaxOccurs = 1 });
			// A nested block fills the node created for it by recursing with the same ctx.
			if (this.abk_dat_od != null) _n.Add(((ITree)this.abk_dat_od).ToNode(new Node { Name = "abk_dat_od", Label = "období od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné datum od. (požadované)", ValueObj = this.abk_dat_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.abk_dat_do != null) _n.Add(((ITree)this.abk_dat_do).ToNode(new Node { Name = "abk_dat_do", Label = "období od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné datum do. (požadované)", ValueObj = this.abk_dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.abk_mnoz_text != null) _n.Add(new Node { Name = "abk_mnoz_text", Label = "množství - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm", Description = "(požadované)", Value = "" + this.abk_mnoz_text, ValueObj = this.abk_mnoz_text, MinOccurs = 0, MaxOccurs = 1 });
			if (this.abk_koment != null) _n.Add(new Node { Name = "abk_koment", Label = "komentář", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm", Description = "(požadované)", Value = "" + this.abk_koment, ValueObj = this.abk_koment, MinOccurs = 0, MaxOccurs = 1 });
			// The property is evaluated twice here, so the code list is searched twice.
			if (this.abk_stav_kod_RefResolver != null) _n.Add(((ITree)this.abk_stav_kod_RefResolver).ToNode(new Node { Name = "abk_stav_kod_RefResolver", Label = "abk_stav_kod_RefResolver", ValueObj = this.abk_stav_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// The finished node refers back to this object through ValueObj.
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 1591
