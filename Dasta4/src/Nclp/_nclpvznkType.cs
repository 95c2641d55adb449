/*
 * Models an element with six header attributes and a repeated VETA child, and handles its own XML
 * reading and writing, validation, change notification and version diffing. Deserialize reads the
 * attributes and then the VETA children through XmlReaderEx, and Serialize writes them back in the
 * same order. Validate walks the rows and then checks each attribute's presence and length,
 * reporting problems into a ValidationContext. Setters raise PropertyChanged only on a real change
 * and keep each row's __Parent pointing here. GetActions lists the field-level differences to a
 * newer version, and ProcessDocumentAction applies one such action by field path.
 */
namespace Dasta4.Nclp
{
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	
	using System;
	using System.ComponentModel;
	
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;
	
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	
	
	[DataContract(Name = @"_nclpvznkType", Namespace = @"")]
	[FieldAttribute(NodeUri = @"_nclpvznkType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class _nclpvznkType : INativeSerializable, IValidatable, IVersioned<_nclpvznkType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		/// <summary>
		/// The default constructor starts with an empty VETA list. The setter then attaches the
		/// list-change handler before InitDefaults runs.
		/// </summary>
		public _nclpvznkType() {
			VETA = new BindingList<nclpvznkVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// This constructor leaves VETA null. GetActions uses it to get a blank baseline whose
		/// every field differs from a filled object.
		/// </summary>
		public _nclpvznkType(bool initDefaults) {
						if (initDefaults) InitDefaults();
		}
		
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block {
			get; set;
		}
		
		public virtual void InitDefaults()
		{
		}
		
		/* Implementacni poznamka:
		 * Pouzivame pattern pro explicitni implementaci a event - viz. http://msdn.microsoft.com/en-us/library/8627sbea(v=vs.100).aspx
		 */
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Lock-free subscription: the handler is read, the combined delegate is built, and
		/// CompareExchange stores it only if the field still holds what was read. Otherwise the
		/// loop retries with the newer value, so a concurrent add or remove is never lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add
			{
				PropertyChangedEventHandler handler = this._propertyChanged;
				PropertyChangedEventHandler handler2;
				do
				{
					handler2 = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
					handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
				}while (handler != handler2);
			}
			remove
			{
				PropertyChangedEventHandler handler = this._propertyChanged;
				PropertyChangedEventHandler handler2;
				do
				{
					handler2 = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
					handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
				}while (handler != handler2);
			}
		}

		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) { // Nesmime propagovat, i kdyz nekdo nastrili vyjimku v handleru
				// A handler exception is only traced here. The listener call after it still runs,
				// whatever the handlers do.
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// This writes only attributes and children, not the element's own start tag, so the caller
		/// picks the element name. SerializeAsElement wraps it in an element named after the type.
		/// Attributes have to come before the VETA elements, because an XmlWriter accepts
		/// attributes only before the element's content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			if (VETA != null) {
				foreach (nclpvznkVetaType xo in VETA) {
					xw.WriteSerializableElement(xo, "VETA", "");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_nclpvznkType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}


		/* Deserializacni metody */

		public static _nclpvznkType Deserialize(XmlReaderEx xr) {
			// The public constructor gives the new object an empty VETA list, which is later
			// replaced by the list that was read.
			var o = new _nclpvznkType();
			// Each attribute is read only if it is present. A missing one stays null, and Validate
			// later reports it as Required for dat_gen, cas_gen, ver_nclp and ver_ds.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=> o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=> o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=> o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=> o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=> o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=> o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
			// Returns the reader from the attributes to the element node, so that IsEmptyElement
			// and Depth below refer to the element itself.
			xr.MoveToElement();
			// An empty element such as <nclpvznk .../> has no children and no end tag, so record
			// parsing is skipped. ObjectParsingStart is still called so the start and end calls
			// stay paired.
			if (!xr.IsEmptyElement) {
				// The element's depth is remembered so that unread content can be skipped up to
				// this element's end tag.
				int elementDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				
				xr.Read();
				
				var tmp01 = new BindingList<nclpvznkVetaType>();
				// CanDeserialize matches only a start element named VETA in the empty namespace.
				// The loop stops at the first other node, which is normally the end tag.
				while (nclpvznkVetaType.CanDeserialize(xr, "VETA", "")) {
					tmp01.Add(nclpvznkVetaType.Deserialize(xr));
				}
				// Assigning the whole list at once runs the VETA setter a single time, which sets
				// __Parent on every row that was read.
				o.VETA = tmp01;
				
				// If something other than the end tag follows the rows, such as an unknown child
				// element, nodes are skipped until the depth drops back to that of this element,
				// which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read() && xr.Depth != elementDepth) {/* nothinng */}
				}
			} else xr.ObjectParsingStart(o);
			// In both branches the reader now stands on this element's end tag or on the empty
			// element. One Read moves to the sibling node that follows.
			xr.Read(); // Move past container node
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static _nclpvznkType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, settings: null, path: path))
			{
				_nclpvznkType o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root, such as a second element, is recorded as
					// NotFullyParsedException. Errors are gathered and thrown together by
					// ThrowExceptionsIfAny, and the object is returned only when none were
					// collected.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); 
				}
				catch (Exception exc) { xr.AddException(exc); }
				xr.ThrowExceptionsIfAny();
				
				return o;
			}
		}
		
		public static _nclpvznkType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes, and the reader then parses them like a file
			// stream.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}		
		
		public static _nclpvznkType DeserializeFromFile(string path) {
			using(var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}

		public static async Task<_nclpvznkType> DeserializeFromFileAsync(string path) {
			// The file is copied into memory asynchronously, and parsing then runs synchronously
			// on that memory copy, so only the disk read is awaited.
			using(var ms = new MemoryStream()) {
				using(var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}
		

		/// <summary>
		/// With anonymous set, the path gets an index counted per context. For example, the second
		/// nclpvznk validated under "root" gets the path "root/nclpvznk[2]". The index argument
		/// passed in is then replaced.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived class that calls this with calledFromDerived true must make the
			// OnBeforeValidate and ctx.Validate calls itself, so that they happen once per object.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("nclpvznk");
				path = (path == null ? "" : path + "/") + "nclpvznk" + (index.HasValue ? "[" + (index + 1) +"]" : "");
			}
			// The rows are validated before the attributes, so their violations come first in the
			// context.
			ValidateVETA(ctx, path);
			ValidateDat_gen(ctx, path);
			ValidateCas_gen(ctx, path);
			ValidateVer_nclp(ctx, path);
			ValidateVer_ds(ctx, path);
			ValidateUzivatel(ctx, path);
			ValidateCis_klic(ctx, path);
			// Runs after all field checks, with the final path that was computed for this element.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateVETA(ValidationContext ctx, string path = null) {
			if (VETA != null && VETA.Count() > 0) {
				var ii = 0;
				foreach (IValidatable x in VETA) {
					// Each row gets a 1-based path segment from its place in the list, with
					// anonymous false, so the context counter is not used. For example, the third
					// row under root/nclpvznk[1] becomes root/nclpvznk[1]/VETA[3], and it receives
					// ii equal to 2.
					x.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (ii + 1) + "]", false, false, ii);
					ii++;
				}
			}
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (!dat_gen.HasValue) {
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
			}
		}
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (!cas_gen.HasValue) {
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
			}
		}
		
		/// <summary>
		/// The length must be from 1 to 8: an empty string gives MinLength and a 9-character value
		/// gives MaxLength. A null value gives Required instead.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
			}
		}
		
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
			}
		}
		
		/// <summary>
		/// uzivatel is optional, so null gives no violation; a value must have 1 to 50 characters.
		/// cis_klic below follows the same rule.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
			}
		}
		
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
			}
		}
		


		private https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created on first read and kept afterwards, so callers never get null.
				// AccessControlPrev works the same way.
				return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
			}
		}
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
			}
		}
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			// The action path is the property name. An unknown path falls through every branch and
			// changes nothing.
			if (path == "VETA") {
				if (action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<nclpvznkVetaType>());
				} else if (action.ActionKind == "delete") { 
					// A delete carries the removed row in PrevValue. The row to drop is the one
					// for which GetActions against that value yields no actions, which means it is
					// equal in content. Single requires exactly one such row.
					var val = (nclpvznkVetaType)action.PrevValue._choice_0.AnyValue[0];
					var subobj = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count() == 0);
					VETA.Remove(subobj);
				}
			}
			else if (path == "dat_gen") {dat_gen = action.Value._choice_0.DateValue.Value;}
			else if (path == "cas_gen") {cas_gen = action.Value._choice_0.TimeValue.Value;}
			else if (path == "ver_nclp") {ver_nclp = action.Value._choice_0.StringValue;}
			else if (path == "ver_ds") {ver_ds = action.Value._choice_0.StringValue;}
			else if (path == "uzivatel") {uzivatel = action.Value._choice_0.StringValue;}
			else if (path == "cis_klic") {cis_klic = action.Value._choice_0.StringValue;}
		}
		
		
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_nclpvznkType)newVersion); }
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _nclpvznkType newVersion) {
			List<https___ezprava_net_xsd.DocumentAction> res = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldDoc = this;
			// With no newer version, this object counts as newly created. The result is a create
			// action followed by the diff from a blank instance, which has a null VETA and null
			// fields, to this object, so every set field becomes an update.
			if (newVersion == null) { 
				oldDoc = new _nclpvznkType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(oldDoc.GetActions(ctx, newVersion));
				return res;
			}
			
			// Row changes are listed before the attribute updates. Nullable Date and Time fields
			// and strings are compared by value.
			res.AddObjectCollectionUpdate(ctx, "VETA", oldDoc.VETA, newVersion.VETA);
			
			
			if (oldDoc.dat_gen != newVersion.dat_gen) res.AddUpdate("dat_gen", oldDoc.dat_gen, newVersion.dat_gen);

			if (oldDoc.cas_gen != newVersion.cas_gen) res.AddUpdate("cas_gen", oldDoc.cas_gen, newVersion.cas_gen);

			if (oldDoc.ver_nclp != newVersion.ver_nclp) res.AddUpdate("ver_nclp", oldDoc.ver_nclp, newVersion.ver_nclp);

			if (oldDoc.ver_ds != newVersion.ver_ds) res.AddUpdate("ver_ds", oldDoc.ver_ds, newVersion.ver_ds);

			if (oldDoc.uzivatel != newVersion.uzivatel) res.AddUpdate("uzivatel", oldDoc.uzivatel, newVersion.uzivatel);

			if (oldDoc.cis_klic != newVersion.cis_klic) res.AddUpdate("cis_klic", oldDoc.cis_klic, newVersion.cis_klic);

			return res;
			
		}
		
		[XmlElement(ElementName = "VETA")]
		[DataMember(Name="VETA")]
		[FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_nclpvznkType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public BindingList<nclpvznkVetaType> VETA {
			get {
				return _VETA;
			}
			set { 
				// Assigning the same list again does nothing and raises no notification. A
				// different list, or null, replaces the field and notifies.
				if (ReferenceEquals(value, _VETA)) return;
				_VETA = value;
				if (value != null) {
					
					foreach (nclpvznkVetaType o in value) {
						o.__Parent = this;
					}
					// The handler is attached to the new list. Added rows get their parent set,
					// and every list change, including item changes, is forwarded to the listener
					// as a VETA change.
					VETA.ListChanged += (sender, e) => {
						
						if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { // ItemChange nas nezajima
							VETA[e.NewIndex].__Parent = this;
						}
		
						
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
				}
				
				this.NotifyPropertyChanged("VETA");
			}
		}
		protected BindingList<nclpvznkVetaType> _VETA;
		
		[DataMember(Name="dat_gen")]
		[FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpvznkType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public Date? dat_gen {
			get {
				return _dat_gen;
			}
			set {
				// The equality check means that setting an unchanged value raises no
				// PropertyChanged. The string setters below use Object.Equals for the same
				// purpose.
				if (value != _dat_gen) {
					_dat_gen = value;					
					this.NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected Date? _dat_gen;
		
		[DataMember(Name="cas_gen")]
		[FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpvznkType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public Time? cas_gen {
			get {
				return _cas_gen;
			}
			set {
				if (value != _cas_gen) {
					_cas_gen = value;					
					this.NotifyPropertyChanged("cas_gen");
				}
			}
		}
		protected Time? _cas_gen;
		
		[XmlAttribute(AttributeName = "ver_nclp")]
		[DataMember(Name="ver_nclp")]
		[MaxLength(8)]
		[FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpvznkType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string ver_nclp {
			get {
				return _ver_nclp;
			}
			set { 
				if (! Object.Equals(value, _ver_nclp)) {
					_ver_nclp = value;
					
					this.NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		protected string _ver_nclp;
		
		[XmlAttribute(AttributeName = "ver_ds")]
		[DataMember(Name="ver_ds")]
		[MaxLength(8)]
		[FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpvznkType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string ver_ds {
			get {
				return _ver_ds;
			}
			set { 
				if (! Object.Equals(value, _ver_ds)) {
					_ver_ds = value;
					
					this.NotifyPropertyChanged("ver_ds");
				}
			}
		}
		protected string _ver_ds;
		
		[XmlAttribute(AttributeName = "uzivatel")]
		[DataMember(Name="uzivatel")]
		[MaxLength(50)]
		[FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpvznkType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string uzivatel {
			get {
				return _uzivatel;
			}
			set { 
				if (! Object.Equals(value, _uzivatel)) {
					_uzivatel = value;
					
					this.NotifyPropertyChanged("uzivatel");
				}
			}
		}
		protected string _uzivatel;
		
		[XmlAttribute(AttributeName = "cis_klic")]
		[DataMember(Name="cis_klic")]
		[MaxLength(50)]
		[FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpvznkType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string cis_klic {
			get {
				return _cis_klic;
			}
			set { 
				if (! Object.Equals(value, _cis_klic)) {
					_cis_klic = value;
					
					this.NotifyPropertyChanged("cis_klic");
				}
			}
		}
		protected string _cis_klic;
		
		[XmlIgnore] // to avoid infinite recursion
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name="__Parent")]
		[NotMapped] // to avoid Entity Framework trying to map this to DB
		[FieldAttribute(Required = true, Optional = false, NodeUri = "_nclpvznkType:__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}
			set { 
				if (value != _Parent) {
					_Parent = value;
				}
			}
		}
		private object _Parent;
		
		

		/// <summary>
		/// Each key (klic) of the loaded NCLPVZNK rows is checked by the validator of the field that
		/// refers to this codebook. Failures are only traced, never thrown.
		/// </summary>
		public static void ValidateKeys() {
			// One referrer object is reused, and only vznik changes for each key. Each key gets a
			// fresh context, so a violation is reported only against the key that caused it.
			var referrer = new nclppolVetaType();
			foreach (var item in DataProvider.CiselnikNclp.NCLPVZNK.VETA) {
				referrer.vznik = item.klic;
				var ctx = new ValidationContext();
				referrer.ValidateVznik(ctx);
				if (ctx.Violations.Any())
					Trace.WriteLine("nclppolVetaType:vznik: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage)).Join(", ") + " (NCLPVZNK.klic: " + item.klic + ")");
			}
		}
		public override string ToString() {
			var ss = new string[] { 
				VETA == null ? "" : (VETA.Select(o => "" + o)).Join(separator: ", "), 
				"" + dat_gen, 
				"" + cas_gen, 
				"" + ver_nclp, 
				"" + ver_ds, 
				"" + uzivatel, 
				"" + cis_klic
			};
			// Empty parts are dropped before joining, so unset fields leave no stray separators.
			return ss.Where(o => o != "").Join(separator: ", ");
		}
		

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			
			// The context maps each object to its node. An object that is already mapped gets the
			// children of the existing node copied into it, and the method returns at once. This
			// keeps a shared or cyclic object from being expanded again.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_nclpvznkType" }; // korenovy VersionedType
			Node origNode;
			if (ctx.TryGetNode(this, out origNode)) { _n.AddChildrenFromTypeNode(origNode); return _n; }
			ctx.AddNode(this, _n);
			
			// The required attributes are always added, even when null. uzivatel and cis_klic
			// appear only when they are set, which matches their MinOccurs of 0.
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = @"" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = @"" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = @"" + ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = @"" + ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null)
				_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = @"" + uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null)
				_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = @"" + cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			
			if (VETA != null)
			{
				int childCnt = 0;
				foreach (ITree child in VETA.OfType<ITree>())
				{
					// Only rows that implement ITree are added. Index counts those rows from 0,
					// and each row fills its own VETA node through the shared context.
					_n.Add(child.ToNode(new Node(){ Name = "VETA", Label = "VETA", ValueObj = child, Index = childCnt, MinOccurs = 0 , MaxOccurs = int.MaxValue}, ctx));
					childCnt++;
				}
			}
			_n.ValueObj = this; 
			return _n;
		}
		
	}
}
