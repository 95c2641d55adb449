/*
 * Holds a list of ku_z_soupis_u records, a required dat_vb child and an optional kuzlabAny child,
 * and moves this data between XML, validation, change actions, deep copies and a display tree.
 * Serialize writes the children in the same order that Deserialize reads them: list items first,
 * then dat_vb, then kuzlabAny. Every child assigned through a property gets __Parent set to this
 * instance, and the list also does this for items added to it later. GetActions compares two
 * instances and produces actions, and ProcessDocumentAction applies such actions, chosen by path
 * and ActionKind.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.ComponentModel.DataAnnotations.Schema;using System.Diagnostics;using System.Reflection;using System.Runtime.CompilerServices;using System.Runtime.Serialization;using System.Threading;using System.Xml;using System.Xml.Serialization;using obvaRel.Util;using obvaRel.Xsd;namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip{[DataContract(Name = "ku_z_soupisType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")][Field(Label = "*ku_z_soupis - soupis zpráv dle zadaných kriterií (pro DS4)", Description ="Soupis jednotlivých klinických událostí pacienta realizovaný dle kriterií zadaných v bloku ku_o_soupis.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupisType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")] public class ku_z_soupisType: INativeSerializable, IValidatable, IVersioned<ku_z_soupisType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable { public ku_z_soupisType() { ku_z_soupis_u = new BindingList<ku_z_soupis_uType>(); InitDefaults(); }
			/// <summary>
			/// The parameterless constructor creates an empty list and then calls InitDefaults,
			/// which creates a fresh dat_vb. The bool constructor never creates the list, so with
			/// false every child is null; GetActions relies on this to get an empty baseline.
			/// </summary>
			public ku_z_soupisType(bool initDefaults) { if (initDefaults) InitDefaults(); } public virtual void InitDefaults() { dat_vb = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
				} /** @name Change notification infrastructure. **/ /*@{*/ private PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Occurs when a property changes
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{ add { PropertyChangedEventHandler a = _propertyChanged; PropertyChangedEventHandler b; do { b = a; PropertyChangedEventHandler c = (PropertyChangedEventHandler)Delegate.Combine(b, value); a = Interlocked.CompareExchange(ref _propertyChanged, c, b); } while (a != b); }
			// Both accessors use a lock-free retry loop. Each reads the current delegate, builds
			// the combined or reduced delegate, and installs it with CompareExchange only if the
			// field still holds the value it read; if another thread changed it, the loop retries.
			// NotifyPropertyChanged traces an exception thrown by a subscriber instead of passing
			// it on, so NotifyListener still runs afterwards.
			remove { PropertyChangedEventHandler a = _propertyChanged; PropertyChangedEventHandler b; do { b = a; PropertyChangedEventHandler c = (PropertyChangedEventHandler)Delegate.Remove(b, value); a = Interlocked.CompareExchange(ref _propertyChanged, c, b); } while (a != b); } } /// <summary>
		/// Triggers PropertyChanged event
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{ try { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
			catch(Exception ex) { Trace.WriteLine(ex.ToString()); } this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }
		/*@}*/ /*** <summary>
		 *o Serializes current instance to XML using given XmlWriters
		 *o </summary>
		 *o <param name="xw">XmlWriter to write to</param>*/ public virtual void Serialize(XmlWriter xw) { if (ku_z_soupis_u != null) { foreach (INativeSerializable x in ku_z_soupis_u) { XmlUtil.WriteSerializableElement(xw, x, "ku_z_soupis_u", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); } }
			// These two children come after the list items, which keeps the element order that
			// Deserialize expects when it reads them back.
			XmlUtil.WriteSerializableElement(xw, dat_vb, "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); XmlUtil.WriteSerializableElement(xw, kuzlabAny, "kuzlabAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); }
		/// <summary>
		/// Wraps the child elements in an element named after the type itself, for callers that
		/// need a complete element rather than content only.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) { xw.WriteStartElement("ku_z_soupisType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); Serialize(xw); xw.WriteEndElement(); } /*** <summary>
		 *o Deserializes a new instance from XML using given XmlReader
		 *o </summary>
		 *o <param name="xr">XmlReader to read from</param>
		 *o	<returns> The deserialized instance</returns>*/ public static ku_z_soupisType Deserialize(XmlReaderEx xr) { if (xr.MoveToFirstAttribute()) { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1897 }); } }
			// The parameterless constructor already gives an empty list and a default dat_vb. An
			// empty element therefore keeps both, and a non-empty element without dat_vb still
			// keeps the default instance.
			var targetInstance = new ku_z_soupisType(); //default implementation
			// The depth is saved so that, on unexpected content, the reader can skip forward to
			// this element's own end tag without walking into its parent.
			xr.MoveToElement(); if (!xr.IsEmptyElement) { int depth = xr.Depth; xr.ObjectParsingStart(targetInstance); xr.Read();

				// Reads consecutive ku_z_soupis_u elements into a new list and stops at the first
				// node that doesn't match. Assigning the list through the property sets each
				// item's __Parent and attaches the list-change handler.
				var newitem = new BindingList<ku_z_soupis_uType>()
;				while (ku_z_soupis_uType.CanDeserialize(xr, "ku_z_soupis_u", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { var ku_z_soupis_u = ku_z_soupis_uType.Deserialize(xr); newitem.Add(ku_z_soupis_u); }
				targetInstance.ku_z_soupis_u = newitem;

				// dat_vb is read only if it is the next element after the list. If it is absent,
				// the default from the constructor remains.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { var dat_vb = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr); targetInstance.dat_vb = dat_vb; }

				// kuzlabAny is optional and is read only if it comes directly after dat_vb or the
				// list.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuzlabAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { var kuzlabAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr); targetInstance.kuzlabAny = kuzlabAny; }

				// Anything left before the end tag is recorded on the reader as an exception
				// instead of being thrown, and the loop reads until the depth is back to the saved
				// value. The following Read then moves past the end tag, or past the empty
				// element.
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1897 }); while (xr.Read() && xr.Depth != depth) {} } }
			else xr.ObjectParsingStart(targetInstance); xr.Read(); xr.ObjectParsingEnd(targetInstance); return targetInstance; } 
		/***
		 *o Checks whether XmlReader contains data of current type
		 *o </summary>
		 *o <param name="xr">XmlReader to read from</param>
		 *o <returns> True/False</returns>*/ public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		/*** <summary>
		 *o Validates current instances and all child instances based on current data
		 *o </summary>
		 *o <param name="ctx">Validation context</param>
		 *o <param name="path">Path of current instance to be appended to parent's path</param>*/ public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) { if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); ValidateKu_z_soupis_u(ctx, path); ValidateDat_vb(ctx, path); ValidateKuzlabAny(ctx, path); if (!calledFromDerived) ctx.Validate(this, path, anonymous); } /***
		 *o Validates a particular child instance based on current data
		 *o </summary>
		 *o <param name="ctx">Validation context</param>
		 *o <param name="path">Path of current instance to be appended to parent's path</param>*/ public void ValidateKu_z_soupis_u(ValidationContext ctx, String path = null) { if (ku_z_soupis_u != null && ku_z_soupis_u.Count() > 0) { int index = 0; foreach (IValidatable a in ku_z_soupis_u) { a.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_soupis_u" + "[" + (index + 1) + "]", false, false, index); index++; } } else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_soupis_u", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1899 }); } /***
		 *o Validates a particular child instance based on current data
		 *o </summary>
		 *o <param name="ctx">Validation context</param>
		 *o <param name="path">Path of current instance to be appended to parent's path</param>*/ public void ValidateDat_vb(ValidationContext ctx, String path = null) { if (dat_vb != null) { dat_vb.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vb", false, false, 0); } else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vb", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1900 }); } /***
		 *o Validates a particular child instance based on current data
		 *o </summary>
		 *o <param name="ctx">Validation context</param>
		 *o <param name="path">Path of current instance to be appended to parent's path</param>*/ public void ValidateKuzlabAny(ValidationContext ctx, String path = null) { if (kuzlabAny != null) { kuzlabAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzlabAny", false, false, 0); } } protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType> _ku_z_soupis_u;[XmlIgnore][NotMapped] public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;[NotMapped][XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } } private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;[NotMapped][XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } } public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) { var path = action.Path ?? ""; if (path.Length >= 2 && path[0] == 'k' && path[1] == 'u') { if (path.Length == 13 && path[2] == '_' && path[3] == 'z' && path[4] == '_' && path[5] == 's' && path[6] == 'o' && path[7] == 'u' && path[8] == 'p' && path[9] == 'i' && path[10] == 's' && path[11] == '_' && path[12] == 'u') { if (action.ActionKind == "insert") { ku_z_soupis_u.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType>()); } else
     if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType>(ku_z_soupis_u.GetValue(action.Key, x => x.idku ?? "")); } else if (action.ActionKind == "delete") { var value = ku_z_soupis_u.GetValue(action.Key, x => x.idku ?? ""); ku_z_soupis_u.Remove(value); } } else if (path.Length == 9 && path[2] == 'z' && path[3] == 'l' && path[4] == 'a' && path[5] == 'b' && path[6] == 'A' && path[7] == 'n' && path[8] == 'y') { if (action.ActionKind == "delete") kuzlabAny = null; else if (action.ActionKind == "set") kuzlabAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(); else
     if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(kuzlabAny); } else throw new Exception("Invalid action kind: " + action.ActionKind); } } else if (path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'v' && path[5] == 'b') { if (action.ActionKind == "delete") dat_vb = null; else if (action.ActionKind == "set") dat_vb = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(); else
     if (action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vb); } else throw new Exception("Invalid action kind: " + action.ActionKind); } }
		/// <summary>
		/// Untyped entry point for IVersioned; a newVersion of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (ku_z_soupisType)newVersion); }
		/// <summary>
		/// With a null newVersion, a create action is emitted first, followed by the diff from an
		/// all-null baseline to this instance, so every present child shows up as added. Otherwise
		/// list items are matched by idku, with null treated as "", and each single child is
		/// compared only when at least one side is non-null. The properties that follow set
		/// __Parent on assigned values and raise change notifications only when the reference
		/// actually changes.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_soupisType newVersion) {        var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();         var oldVersion = this;         if (newVersion == null) {             oldVersion = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupisType(false); oldVersion.dat_vb = null; newVersion = this;            res.AddCreateAction(this);            res.AddRange(oldVersion.GetActions(ctx, newVersion));            return res;        }         res.AddObjectCollectionUpdate(ctx, "ku_z_soupis_u", oldVersion.ku_z_soupis_u, newVersion.ku_z_soupis_u, x => x.idku ?? "");        if (oldVersion.dat_vb != null || newVersion.dat_vb != null) res.AddObjectUpdate(ctx, "dat_vb", oldVersion.dat_vb, newVersion.dat_vb);        if (oldVersion.kuzlabAny != null || newVersion.kuzlabAny != null) res.AddObjectUpdate(ctx, "kuzlabAny", oldVersion.kuzlabAny, newVersion.kuzlabAny);        return res;    }[XmlElement(ElementName = "ku_z_soupis_u")][DataMember(Name = "ku_z_soupis_u")] [Field(Label = "záznam k jedné sdělované události", MinOccurs = 1, MaxOccurs = int.MaxValue, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXX.htm#ku_z_soupis_u_pok\">ku_z_soupis_u - pokyny</a>", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupisType:ku_z_soupis_u", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")] public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType> ku_z_soupis_u { get { return _ku_z_soupis_u; } set { if (value != _ku_z_soupis_u) { _ku_z_soupis_u = value; if (value != null) { foreach (var curr in value) { curr.__Parent = this; } ku_z_soupis_u.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && ku_z_soupis_u[e.NewIndex] != null) { ku_z_soupis_u[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("ku_z_soupis_u")); }; } NotifyPropertyChanged("ku_z_soupis_u"); } } } protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vb;[Field(Label = "datum a čas vytvoření bloku", Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupisType:dat_vb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")][XmlElement(ElementName = "dat_vb")][DataMember(Name = "dat_vb")] public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vb {get {return _dat_vb;} set {if (value != _dat_vb) { _dat_vb = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_vb"); }}} protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuzlabAny;[XmlElement(ElementName = "kuzlabAny")][Field(Label = "kuzlabAny", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupisType:kuzlabAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")][DataMember(Name = "kuzlabAny")] public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuzlabAny {get {return _kuzlabAny;} set {if (value != _kuzlabAny) { _kuzlabAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("kuzlabAny"); }}}[DataMember(Name = "__Parent")][NotMapped][XmlElement(ElementName = "__Parent")][XmlIgnore][Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_soupisType:__Parent")] public object __Parent { get; set; }
        /// <summary>
        /// Deep-copies into dest using a shared MappingContext, so objects reached more than once
        /// through the graph map to one destination instance.
        /// </summary>
        public ku_z_soupisType CopyTo(ku_z_soupisType dest, MappingContext ctx) {
            // If dest is already registered in the context, it is returned as is, so an instance
            // reached twice is filled only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Each item is copied into the counterpart that the context gives for it. A null or
            // empty source list leaves dest's existing list unchanged.
            if (ku_z_soupis_u != null && ku_z_soupis_u.Any())
                dest.ku_z_soupis_u = ku_z_soupis_u.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_soupis_uType>(o), ctx)).ToBindingList();
            // Unlike the list, a null dat_vb is copied as null onto dest.
            if (dat_vb != null)
                dest.dat_vb = dat_vb.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vb), ctx);
            else
                dest.dat_vb = null;
            // Same pattern as dat_vb: a copied counterpart when present, otherwise null on dest.
            if (kuzlabAny != null)
                dest.kuzlabAny = kuzlabAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(kuzlabAny), ctx);
            else
                dest.kuzlabAny = null;
            // Lets the context run its post-copy step once all children of dest are filled.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Clone uses a fresh context, so nothing is shared with earlier copies. The new target's
        /// default dat_vb is replaced by CopyTo, but its empty list stays if the source list is
        /// empty. CopyToAtomic has no fields of its own to copy and returns dest untouched.
        /// </summary>
        public object Clone() { return CopyTo(new ku_z_soupisType(), new MappingContext()); }        public ku_z_soupisType CopyToAtomic(ku_z_soupisType dest) {            return dest;        }
		/// <summary>
		/// Converts part of current instance to string for display purposes
		/// </summary>
		public override string ToString() { var parts = new string[] { 
				 ku_z_soupis_u != null ? ku_z_soupis_u.Select(o => string.Concat(o)).Join(", ") : "" , string.Concat(dat_vb) , string.Concat(kuzlabAny) }; return parts.Where(o => o != "").Join(", "); }         public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) { if (ctx == null) ctx = new obvaRel.Util.MappingContextBase(); if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ku_z_soupisType" }; obvaRel.Xsd.Node node; if (ctx.TryGetNode(this, out node)) { _n.AddChildrenFromTypeNode(node); return _n; }  ctx.AddNode(this, _n);   if (ku_z_soupis_u != null) { int index = 0; foreach (var curr in ku_z_soupis_u.OfType<obvaRel.Xsd.ITree>()) { _n.Add(curr.ToNode(new obvaRel.Xsd.Node { Name = "ku_z_soupis_u", Label = @"záznam k jedné sdělované události", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAXX.htm#ku_z_soupis_u_pok"">ku_z_soupis_u - pokyny</a>", ValueObj = curr, Index=index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx)); index++; } }
			 // ToNode first checks the context for a node already built for this instance; if
			 // there is one, its children are attached to _n and recursion stops, which handles
			 // shared or cyclic references. Otherwise _n is registered before the children are
			 // visited, so any re-entry finds it. One child node is added per list item, with its
			 // index, followed by dat_vb with occurrence 1..1.
			 if (dat_vb != null) _n.Add(((obvaRel.Xsd.ITree)dat_vb).ToNode(new obvaRel.Xsd.Node { Name = "dat_vb", Label = @"datum a čas vytvoření bloku", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_vb, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			 // kuzlabAny is added with MinOccurs 0, matching its optional status in validation,
			 // and only when it is set.
			 if (kuzlabAny != null) _n.Add(((obvaRel.Xsd.ITree)kuzlabAny).ToNode(new obvaRel.Xsd.Node { Name = "kuzlabAny", Label = @"kuzlabAny", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", ValueObj = kuzlabAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			 // The node is linked back to this instance last, after all child nodes have been
			 // added.
			 _n.ValueObj = this; return _n; } } }
