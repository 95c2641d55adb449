/*
 * Holds one nclpmtv record: a required Date value, a required Time value, four string attributes
 * and a BindingList of nclpmtvVetaType rows. It converts that record to and from XML, validation
 * results, change actions and a node tree. Every static Deserialize overload ends in the
 * XmlReaderEx version, and Serialize or SerializeAsElement writes the record back. Setters notify
 * only on real changes, and the VETA setter links each row's __Parent to this object. GetActions
 * diffs two versions into actions that ProcessDocumentAction can apply, so both must agree on
 * paths and on the row key string.
 */
using System;
using System.ComponentModel;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	
	namespace Nclp
	{
		[obvaRel.Util.Field(NodeUri="_nclpmtvType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[System.Runtime.Serialization.DataContract(Name="_nclpmtvType", Namespace="")]
		public class _nclpmtvType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclpmtvType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// Backing delegate for PropertyChanged; only the compare-exchange loops below write
			/// it, and NotifyPropertyChanged reads it.
			/// </summary>
			private PropertyChangedEventHandler __PropertyChanged;
			public event PropertyChangedEventHandler PropertyChanged {
				// Lock-free subscribe: combine onto a snapshot and publish it with
				// CompareExchange. If another thread swapped the field in between, the exchange
				// returns a different delegate and the loop retries, so no concurrent subscription
				// is lost.
				add { 
					PropertyChangedEventHandler oldHandler;
					PropertyChangedEventHandler newHandler;
					do {
						oldHandler = __PropertyChanged;
						newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
					}
					while (System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref __PropertyChanged, newHandler, oldHandler) != (object)oldHandler);
				}
				// Same retry loop as add, using Delegate.Remove; removing a handler that is not
				// subscribed leaves the delegate as it was.
				remove {
					PropertyChangedEventHandler oldHandler;
					PropertyChangedEventHandler newHandler;
					do {
						oldHandler = __PropertyChanged;
						newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
					}
					while (System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref __PropertyChanged, newHandler, oldHandler) != (object)oldHandler);
				}
			}
			
			/// <summary>
			/// Raises PropertyChanged with the caller's member name, e.g. "ver_ds" when called from
			/// that setter. A handler that throws is caught and written to Trace, so NotifyListener
			/// below still runs after every change.
			/// </summary>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName="")
			{
				try {
					if (__PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception e) {
					System.Diagnostics.Trace.WriteLine(e.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// Created lazily by the AccessControl getter, so reads through the property never
			/// return null.
			/// </summary>
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
			/// <summary>
			/// Created lazily by the AccessControlPrev getter, in the same way as _AccessControl.
			/// </summary>
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			/// <summary>
			/// Rows; replace this only through the VETA setter, which sets up parent links and the
			/// ListChanged hook.
			/// </summary>
			protected System.ComponentModel.BindingList<nclpmtvVetaType> _VETA;
			
			protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
			
			protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
			
			protected string _ver_nclp;
			
			protected string _ver_ds;
			
			protected string _uzivatel;
			
			protected string _cis_klic;
			
			private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
			
			/// <summary>
			/// Value behind __Parent; nothing in this class assigns it for this object itself.
			/// </summary>
			private object ___Parent;
			
			/// <summary>
			/// Creates an empty VETA list through the setter, so ListChanged is hooked and a change
			/// notification is raised before InitDefaults runs.
			/// </summary>
			public _nclpmtvType()
			{
				this.VETA = new System.ComponentModel.BindingList<nclpmtvVetaType>();
				this.InitDefaults();
			}
			
			/// <summary>
			/// With initDefaults false nothing is set: VETA stays null and InitDefaults is skipped.
			/// GetActions builds its empty baseline this way when diffing a new object.
			/// </summary>
			public _nclpmtvType(bool initDefaults)
			{
				if (initDefaults) this.InitDefaults();
			}
			
			/// <summary>
			/// Empty hook for derived types; the parameterless constructor calls it after creating
			/// the row list.
			/// </summary>
			public virtual void InitDefaults()
			{
			}
			
			/// <summary>
			/// Writes the six attributes first, then one VETA element per row. The order matters
			/// because an XmlWriter cannot add attributes to an element once child content has been
			/// written. dat_gen and cas_gen go through XmlConvertAtomic, and a null VETA writes no
			/// rows.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), @"dat_gen", "");
				xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), @"cas_gen", "");
				xw.WriteAttribute(this.ver_nclp, @"ver_nclp", "");
				xw.WriteAttribute(this.ver_ds, @"ver_ds", "");
				xw.WriteAttribute(this.uzivatel, @"uzivatel", "");
				xw.WriteAttribute(this.cis_klic, @"cis_klic", "");
				if (this.VETA != null) {
					foreach (var x in this.VETA) {
						xw.WriteSerializableElement(x, @"VETA", "");
					}
				}
			}
			
			/// <summary>
			/// Wraps Serialize in an element named _nclpmtvType with an empty namespace; Serialize
			/// alone writes into whatever element the caller has open.
			/// </summary>
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement(@"_nclpmtvType", "");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Reads one element at the reader's current position: attributes first, then VETA
			/// child elements. It leaves the reader just past this element's end tag, or past the
			/// empty element. ObjectParsingStart is called before the children are read and
			/// ObjectParsingEnd after the element is left.
			/// </summary>
			public static _nclpmtvType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				// The parameterless constructor gives o an empty VETA list, which is what an empty
				// element keeps.
				var o = new _nclpmtvType();
				// Attributes are optional on read: a missing one leaves its property null, and for
				// a required one only Validate reports it. Each parse runs inside xr.Try, which is
				// also given a schema location.
				if (xr.MoveToAttribute(@"dat_gen", "")) {
					xr.Try(
					delegate 
					{
					    o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
				}
				if (xr.MoveToAttribute(@"cas_gen", "")) {
					xr.Try(
					delegate 
					{
					    o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
				}
				if (xr.MoveToAttribute(@"ver_nclp", "")) {
					xr.Try(
					delegate 
					{
					    o.ver_nclp = xr.ReadContentAsString();
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
				}
				if (xr.MoveToAttribute(@"ver_ds", "")) {
					xr.Try(
					delegate 
					{
					    o.ver_ds = xr.ReadContentAsString();
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
				}
				if (xr.MoveToAttribute(@"uzivatel", "")) {
					xr.Try(
					delegate 
					{
					    o.uzivatel = xr.ReadContentAsString();
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
				}
				if (xr.MoveToAttribute(@"cis_klic", "")) {
					xr.Try(
					delegate 
					{
					    o.cis_klic = xr.ReadContentAsString();
					}, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
				}
				// Return from the attribute nodes to the element, so IsEmptyElement and Depth
				// describe the element itself.
				xr.MoveToElement();
				if (xr.IsEmptyElement) {
					xr.ObjectParsingStart(o);
					} else {
					// Depth of this element's start tag; its end tag has the same depth, which the
					// skip loop below uses as its stop.
					var startDepth = xr.Depth;
					xr.ObjectParsingStart(o);
					// Step onto the first child node.
					xr.Read();
					var newItem = new System.ComponentModel.BindingList<nclpmtvVetaType>();
					// Rows are read while the current node is a VETA element in the empty
					// namespace, and each row's Deserialize must leave the reader on the next
					// sibling. The first node of any other kind ends the loop.
					while (nclpmtvVetaType.CanDeserialize(xr, @"VETA", "")) {
						newItem.Add(nclpmtvVetaType.Deserialize(xr));
					}
					// Assigned through the setter in one step, so every row gets __Parent = o and
					// the list gets its ListChanged hook.
					o.VETA = newItem;
					// If the loop stopped on something other than the end tag, such as an unknown
					// element, everything up to this element's end tag is skipped. Any VETA
					// element that comes later is skipped with it.
					if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
						while (xr.Read() && xr.Depth != startDepth) {}
					}
				}
				
				// Move past the end tag, or past the empty element, so the caller sees the next
				// sibling.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			/// <summary>
			/// Parses a whole stream. Exceptions thrown while parsing, and content left after the
			/// root element, are added to the reader. ThrowExceptionsIfAny is then called on the
			/// reader before ret is returned.
			/// </summary>
			public static _nclpmtvType Deserialize(System.IO.Stream sr, string path=null)
			{
				using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
				{
					_nclpmtvType ret = null;
					try {
						ret = _nclpmtvType.Deserialize(xr);
						// Not being at EOF means content follows the root element; it is recorded
						// as a NotFullyParsedException instead of being ignored.
						if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					} catch (Exception e) {
						xr.AddException(e);
					}
					xr.ThrowExceptionsIfAny();
					return ret;
				}
			}
			
			/// <summary>
			/// Encodes the string as UTF-8 bytes and parses them as a stream with a null path.
			/// </summary>
			public static _nclpmtvType Deserialize(string s)
			{
				_nclpmtvType ret;
				using(var sr=new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
					ret = _nclpmtvType.Deserialize(sr);
				}
				return ret;
			}
			
			/// <summary>
			/// Parses synchronously from the open file; the file stays open until parsing finishes.
			/// </summary>
			public static _nclpmtvType DeserializeFromFile(string path)
			{
				using (var sr = System.IO.File.OpenRead(path)) {
					return _nclpmtvType.Deserialize(sr);
				}
			}
			
			/// <summary>
			/// Only the file read is asynchronous. The whole file is copied into memory and then
			/// parsed synchronously, so memory use grows with file size.
			/// </summary>
			public async static System.Threading.Tasks.Task<_nclpmtvType> DeserializeFromFileAsync(string path)
			{
				using (var sr = new System.IO.MemoryStream()) {
					using (var fs = System.IO.File.OpenRead(path)) {
						await fs.CopyToAsync(sr);
					}
					// Rewind the buffer; after CopyToAsync the position is at the end, and the
					// parser would find no data.
					sr.Position=0;
					return _nclpmtvType.Deserialize(sr);
				}
			}
			
			/// <summary>
			/// True only when the reader is on an element start node with exactly this local name
			/// and namespace URI. The row loop in Deserialize uses it as its test.
			/// </summary>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
			}
			
			/// <summary>
			/// Adds violations to ctx instead of throwing. anonymous adds an "nclpmtv" step with a
			/// per-name counter: with path "root" and the counter returning 0, path becomes
			/// "root/nclpmtv[1]", and a null counter gives "root/nclpmtv". calledFromDerived skips
			/// the two ctx hooks that run around the checks.
			/// </summary>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
			{
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (anonymous) {
					index = ctx.GetCountOfElementAndIncrement(@"nclpmtv");
					path = (path == null ? "" : (path+"/")) + @"nclpmtv" + (index==null ? "" : ("[" + (index+1) + "]"));
				}
				// Rows first, then each attribute; a failed check only adds violations and never
				// stops the checks after it.
				ValidateVETA(ctx, path);
				ValidateDat_gen(ctx, path);
				ValidateCas_gen(ctx, path);
				ValidateVer_nclp(ctx, path);
				ValidateVer_ds(ctx, path);
				ValidateUzivatel(ctx, path);
				ValidateCis_klic(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Each row gets a non-anonymous, 1-based path step: the third row under
			/// "root/nclpmtv[1]" gets "root/nclpmtv[1]/VETA[3]" and index 2. A null or empty list
			/// adds nothing.
			/// </summary>
			public  void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.VETA != null && this.VETA.Count() > 0) {
					int i = 0;
					foreach (var o in this.VETA) {
						o.Validate(ctx, (path == null ? "" : (path + "/")) + @"VETA" + "[" + (i+1) + "]", false, false, i);
						++i;
					}
				}
			}
			
			public  void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.dat_gen == null) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=428 });
				}
			}
			
			public  void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.cas_gen == null) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=429 });
				}
			}
			
			/// <summary>
			/// Required string of 1 to 8 characters. Null gives only Required; "" is not null, so
			/// it gives MinLength instead; a 9-character value gives MaxLength.
			/// </summary>
			public  void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.ver_nclp == null) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=430 });
					} else {
					if (this.ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=430 });
					if (this.ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=430 });
				}
			}
			
			/// <summary>
			/// Same rules as ver_nclp: required, 1 to 8 characters.
			/// </summary>
			public  void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.ver_ds == null) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=431 });
					} else {
					if (this.ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=431 });
					if (this.ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=431 });
				}
			}
			
			/// <summary>
			/// Optional: null adds nothing, but a present value must be 1 to 50 characters, so ""
			/// gives MinLength.
			/// </summary>
			public  void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.uzivatel != null) {
					if (this.uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=432 });
					if (this.uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=432 });
				}
			}
			
			/// <summary>
			/// Same optional 1-to-50 rule as uzivatel.
			/// </summary>
			public  void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (this.cis_klic != null) {
					if (this.cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=433 });
					if (this.cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=433 });
				}
			}
			
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
				get {
					return this.__Block;
				}
				set {
					this.__Block = value;
				}
			}
			
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
			{
				get {
					return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
				}
			}
			
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
			{
				get {
					return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
				}
			}
			
			/// <summary>
			/// Applies one action by matching action.Path. "VETA" handles insert, update and delete
			/// of rows, and an attribute name replaces that attribute with the action's value. A
			/// path that matches no branch, or a VETA action of another kind, changes nothing.
			/// </summary>
			public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
			{
				// A null Path becomes "", which matches no branch.
				var actionPath = @""+(action.Path ?? "");
				if (actionPath == @"VETA") {
					if (action.ActionKind == @"insert") {
						// Rows are added through the BindingList, so ItemAdded fires and the
						// ListChanged hook sets their __Parent.
						LinqUtil.AddRange(this.VETA, action.GetValues<nclpmtvVetaType>());
					} else if (action.ActionKind == @"update") {
						// Rows are found by the key GetActions uses: klic16, klic, kod and n32o
						// joined by single spaces. klic16 "A", klic "B", kod null and n32o "C"
						// give "A B  C", since null concatenates as empty. The child blocks then
						// change that row in place.
						action.ChildBlocks.ApplyChanges<nclpmtvVetaType>(this.VETA.GetValue(action.Key, x => ""+x.klic16+" "+x.klic+" "+x.kod+" "+x.n32o));
					} else if (action.ActionKind == @"delete") {
						// Looks the row up by the same key and removes it from the list.
						var item = this.VETA.GetValue(action.Key, x => ""+x.klic16+" "+x.klic+" "+x.kod+" "+x.n32o);
						this.VETA.Remove(item);
					}
					return;
				} else if (actionPath == @"dat_gen") {
					this.dat_gen = action.Value._choice_0.DateValue.Value;
					return;
				} else if (actionPath.Length >= 1 && actionPath[0] == 'c') {
					var pathAfterC = actionPath.Substring(1);
					if (pathAfterC == @"as_gen") {
						this.cas_gen = action.Value._choice_0.TimeValue.Value;
						return;
					} else if (pathAfterC == @"is_klic") {
						this.cis_klic = action.Value._choice_0.StringValue;
						return;
					}
				} else if (actionPath.Length >= 4 && actionPath[0] == 'v' && actionPath[1] == 'e' && actionPath[2] == 'r' && actionPath[3] == '_') {
					var pathAfterVer = actionPath.Substring(4);
					if (pathAfterVer == @"nclp") {
						this.ver_nclp = action.Value._choice_0.StringValue;
						return;
					} else if (pathAfterVer == @"ds") {
						this.ver_ds = action.Value._choice_0.StringValue;
						return;
					}
				} else if (actionPath == @"uzivatel") {
					this.uzivatel = action.Value._choice_0.StringValue;
					return;
				}
			}
			
			
			/// <summary>
			/// Untyped entry point; newVersion must be an _nclpmtvType or null, otherwise the cast
			/// throws InvalidCastException.
			/// </summary>
			public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
			{
				return this.GetActions(ctx, ((_nclpmtvType)(newVersion)));
			}
			
			/// <summary>
			/// Lists the actions that turn this object into newVersion. A null newVersion means
			/// this object is new: a create action is added, then an empty instance is diffed
			/// against this one. Every non-null value therefore appears as an update from null.
			/// </summary>
			public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclpmtvType newVersion)
			{
				var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
				var tmp = this;
				if (newVersion == null) {
					// The baseline's VETA is null, so the row comparison in the recursive call
					// gets a null old list and this object's rows.
					tmp = new _nclpmtvType(false);
					newVersion = this;
					actions.AddCreateAction(this);
					actions.AddRange(tmp.GetActions(ctx, newVersion));
				} else {
					// Rows are matched between versions by the same key string that
					// ProcessDocumentAction uses. Changing that format on one side only makes
					// update and delete miss their rows.
					actions.AddObjectCollectionUpdate<nclpmtvVetaType, string>(ctx, "VETA", tmp.VETA, newVersion.VETA, x => ""+x.klic16+" "+x.klic+" "+x.kod+" "+x.n32o);
					// Nullable values differ when exactly one side is null or when both hold
					// different values; two nulls produce no action.
					if ((tmp.dat_gen != null) != (newVersion.dat_gen != null) || (tmp.dat_gen!=null && newVersion.dat_gen!=null && tmp.dat_gen.Value != newVersion.dat_gen.Value)) actions.AddUpdate("dat_gen", tmp.dat_gen, newVersion.dat_gen);
					if ((tmp.cas_gen != null) != (newVersion.cas_gen != null) || (tmp.cas_gen!=null && newVersion.cas_gen!=null && tmp.cas_gen.Value != newVersion.cas_gen.Value)) actions.AddUpdate("cas_gen", tmp.cas_gen, newVersion.cas_gen);
					// String != compares contents, so null against "" counts as a change, but two
					// equal strings do not.
					if (tmp.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", tmp.ver_nclp, newVersion.ver_nclp);
					if (tmp.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", tmp.ver_ds, newVersion.ver_ds);
					if (tmp.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", tmp.uzivatel, newVersion.uzivatel);
					if (tmp.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", tmp.cis_klic, newVersion.cis_klic);
				}
				return actions;
			}
			
			[obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_nclpmtvType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Xml.Serialization.XmlElement(ElementName=@"VETA")]
			[System.Runtime.Serialization.DataMember(Name="VETA")]
			public System.ComponentModel.BindingList<nclpmtvVetaType> VETA {
				get {
					return this._VETA;
				}
				set {
					if (value != this._VETA) {
						this._VETA = value;
						if (value != null) {
							foreach (var o in value) {
								o.__Parent = this;
							}
							this.VETA.ListChanged+=(object sender, System.ComponentModel.ListChangedEventArgs e) =>
							{
								if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) {
									// A BindingList can hold null, so null rows are skipped rather
									// than dereferenced.
									if (value[e.NewIndex] != null) {
										value[e.NewIndex].__Parent = this;
									}
								}
								// Runs for every kind of list change, not only additions;
								// PropertyChanged itself is not raised here.
								this.NotifyListener(new PropertyChangedEventArgs("VETA"));
							};
						}
						this.NotifyPropertyChanged();
					}
				}
			}
			
			
			[obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpmtvType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Runtime.Serialization.DataMember(Name="dat_gen")]
			public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
				get {
					return this._dat_gen;
				}
				set {
					// Stores and notifies only when the value differs, so assigning the current
					// value raises nothing. The other attribute setters below follow the same
					// pattern.
					if (value != this._dat_gen) {
						this._dat_gen = value;
						this.NotifyPropertyChanged();
					}
				}
			}
			
			
			[obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpmtvType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Runtime.Serialization.DataMember(Name="cas_gen")]
			public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
				get {
					return this._cas_gen;
				}
				set {
					if (value != this._cas_gen) {
						this._cas_gen = value;
						this.NotifyPropertyChanged();
					}
				}
			}
			
			
			/// <summary>
			/// The Field attribute repeats the 1-to-8 limits that ValidateVer_nclp checks;
			/// MaxLength(8) states only the upper one.
			/// </summary>
			[obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpmtvType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Xml.Serialization.XmlAttribute(AttributeName=@"ver_nclp")]
			[System.Runtime.Serialization.DataMember(Name="ver_nclp")]
			[System.ComponentModel.DataAnnotations.MaxLength(8)]
			public string ver_nclp {
				get {
					return this._ver_nclp;
				}
				set {
					if (value != this._ver_nclp) {
						this._ver_nclp = value;
						this.NotifyPropertyChanged();
					}
				}
			}
			
			[obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpmtvType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Xml.Serialization.XmlAttribute(AttributeName=@"ver_ds")]
			[System.Runtime.Serialization.DataMember(Name="ver_ds")]
			[System.ComponentModel.DataAnnotations.MaxLength(8)]
			public string ver_ds {
				get {
					return this._ver_ds;
				}
				set {
					if (value != this._ver_ds) {
						this._ver_ds = value;
						this.NotifyPropertyChanged();
					}
				}
			}
			
			[obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpmtvType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Xml.Serialization.XmlAttribute(AttributeName=@"uzivatel")]
			[System.Runtime.Serialization.DataMember(Name="uzivatel")]
			[System.ComponentModel.DataAnnotations.MaxLength(50)]
			public string uzivatel {
				get {
					return this._uzivatel;
				}
				set {
					if (value != this._uzivatel) {
						this._uzivatel = value;
						this.NotifyPropertyChanged();
					}
				}
			}
			
			[obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpmtvType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
			[System.Xml.Serialization.XmlAttribute(AttributeName=@"cis_klic")]
			[System.Runtime.Serialization.DataMember(Name="cis_klic")]
			[System.ComponentModel.DataAnnotations.MaxLength(50)]
			public string cis_klic {
				get {
					return this._cis_klic;
				}
				set {
					if (value != this._cis_klic) {
						this._cis_klic = value;
						this.NotifyPropertyChanged();
					}
				}
			}
			
			[System.Xml.Serialization.XmlElement(ElementName=@"__Parent")]
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[System.Runtime.Serialization.DataMember(Name="__Parent")]
			[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_nclpmtvType:__Parent")]
			public object __Parent {
				get {
					return ___Parent;
				}
				set {
					___Parent = value;
				}
			}
			
			/// <summary>
			/// Checks rows of DataProvider.CiselnikNclp.NCLPMTV against thirteen fields of other
			/// types: klic16 feeds six, n32o three and klic four. Each loop puts one row's value
			/// into a scratch instance and validates only that field with a fresh
			/// ValidationContext. Violations from earlier rows therefore never carry over. Any
			/// violations go to Trace with the field name and the offending value. Nothing is
			/// thrown or returned.
			/// </summary>
			public static void ValidateKeys()
			{
				// One scratch instance per checked field; each loop overwrites the one field it
				// validates before every check.
				var ctx1 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
				var ctx2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType();
				var ctx3 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType();
				var ctx4 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType();
				var ctx5 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType();
				var ctx6 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType();
				var ctx7 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType();
				var ctx8 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType();
				var ctx9 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType();
				var ctx10 = new nclppolVetaType();
				var ctx11 = new nclppolVetaType();
				var ctx12 = new nclppolVetaType();
				var ctx13 = new nclppolVetaType();
				// klic16 goes into kolize; the log line names the target field and the row's
				// klic16.
				foreach (var i1 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx1.kolize = i1.klic16;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx1.ValidateKolize(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:kolize: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic16: "+i1.klic16+")");
					}
				}
				foreach (var i2 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx2.hodnota_kod = i2.klic16;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx2.ValidateHodnota_kod(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_kod: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic16: "+i2.klic16+")");
					}
				}
				// The n32o checks use the text fields of vrfType and vrs_hType, and their log
				// lines print n32o instead of klic16.
				foreach (var i3 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx3.hodnota_text = i3.n32o;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx3.ValidateHodnota_text(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_text: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.n32o: "+i3.n32o+")");
					}
				}
				foreach (var i4 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx4.hodnota1_klic = i4.klic16;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx4.ValidateHodnota1_klic(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_klic: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic16: "+i4.klic16+")");
					}
				}
				foreach (var i5 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx5.hodnota1_text = i5.n32o;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx5.ValidateHodnota1_text(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota1_text: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.n32o: "+i5.n32o+")");
					}
				}
				foreach (var i6 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx6.hodnota2_klic = i6.klic16;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx6.ValidateHodnota2_klic(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_klic: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic16: "+i6.klic16+")");
					}
				}
				foreach (var i7 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx7.hodnota2_text = i7.n32o;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx7.ValidateHodnota2_text(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrs_hType:hodnota2_text: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.n32o: "+i7.n32o+")");
					}
				}
				foreach (var i8 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx8.mtv_klic = i8.klic16;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx8.ValidateMtv_klic(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:mtv_klic: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic16: "+i8.klic16+")");
					}
				}
				foreach (var i9 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx9.mtv_klic = i9.klic16;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx9.ValidateMtv_klic(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:mtv_klic: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic16: "+i9.klic16+")");
					}
				}
				// From here the rows' klic values are checked against the four mtv fields of
				// nclppolVetaType.
				foreach (var i10 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx10.mtv1 = i10.klic;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx10.ValidateMtv1(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("nclppolVetaType:mtv1: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic: "+i10.klic+")");
					}
				}
				foreach (var i11 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx11.mtv2 = i11.klic;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx11.ValidateMtv2(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("nclppolVetaType:mtv2: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic: "+i11.klic+")");
					}
				}
				foreach (var i12 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx12.mtv3 = i12.klic;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx12.ValidateMtv3(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("nclppolVetaType:mtv3: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic: "+i12.klic+")");
					}
				}
				foreach (var i13 in DataProvider.CiselnikNclp.NCLPMTV.VETA)
				{
					ctx13.mtv4 = i13.klic;
					var validationContext = new obvaRel.Xsd.ValidationContext();
					ctx13.ValidateMtv4(validationContext);
					if (validationContext.Violations.Any()) {
						System.Diagnostics.Trace.WriteLine("nclppolVetaType:mtv4: "+LinqUtil.Join(validationContext.Violations.Select(o=>o.MappedStandaloneMessage), ", ")+" (NCLPMTV.klic: "+i13.klic+")");
					}
				}
			}
			
			/// <summary>
			/// Joins the rows, each through its own ToString, and the six attribute values with ",
			/// ", dropping empty strings. A null dat_gen or cas_gen prints as "" through
			/// Nullable.ToString and is left out.
			/// </summary>
			public override string ToString()
			{
				var values = new []{ this.VETA == null ? "" : LinqUtil.Join(this.VETA.Select(o => "" + o), ", "), this.dat_gen.ToString(), this.cas_gen.ToString(), "" + this.ver_nclp ?? "", "" + this.ver_ds ?? "", "" + this.uzivatel ?? "", "" + this.cis_klic ?? ""};
				return LinqUtil.Join(values.Where(o => o != ""), ", ");
			}
			
			/// <summary>
			/// Builds a Node tree for this object. ctx maps objects already visited to their nodes,
			/// so an object reached twice reuses that node's children instead of being expanded
			/// again. This object is registered before its children are added, which stops
			/// recursion through a child that points back here.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
			{
				if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
				if (_n == null) _n = new obvaRel.Xsd.Node{Name="_nclpmtvType"};
				obvaRel.Xsd.Node existingNode;
				if (ctx.TryGetNode(this, out existingNode)) {
					_n.AddChildrenFromTypeNode(existingNode);
				  return _n;
				}
				ctx.AddNode(this, _n);
				// Required attributes always get a node, even when null; the optional ones below
				// only when set.
				_n.Add(new obvaRel.Xsd.Node{Name="dat_gen", Label="dat_gen", Value = "" + this.dat_gen, ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node{Name="cas_gen", Label="cas_gen", Value = "" + this.cas_gen, ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node{Name="ver_nclp", Label="ver_nclp", Value = "" + this.ver_nclp ?? "", ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node{Name="ver_ds", Label="ver_ds", Value = "" + this.ver_ds ?? "", ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
				if (this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node{Name="uzivatel", Label="uzivatel", Value = "" + this.uzivatel ?? "", ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
				if (this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node{Name="cis_klic", Label="cis_klic", Value = "" + this.cis_klic ?? "", ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
				if (this.VETA != null) {
					int i=0;
					// Only rows that implement ITree become child nodes, and i counts only those,
					// so Index is the position among mapped rows.
					foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
						_n.Add(o.ToNode(new obvaRel.Xsd.Node{Name="VETA", Label="VETA", ValueObj=o, Index=i, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx));
					++i;}
				}
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
