/*
 * Holds one nrr record (four string attributes plus a required list of nrrod children) and moves
 * it between XML, schema validation, change tracking and a display tree. Deserialize reads the
 * attributes first and then the child elements, recording problems on the XmlReaderEx instead of
 * stopping; the Stream overload passes everything collected to ThrowExceptionsIfAny before
 * returning. Validate checks the list and each attribute and adds a SchemaViolation to the
 * ValidationContext for each rule broken. GetActions turns the differences between two versions
 * into DocumentActions, and ProcessDocumentAction applies such actions by path. The nrrod setter
 * keeps every child's __Parent pointing back at this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd; 

#pragma warning disable 108

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod
{   
	/// <summary>
	/// <summary>nrrod:nrr - národní registr rodiček</summary>
	/// </summary>
	[DataContractAttribute(Name = @"nrrType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")]
	[FieldAttribute(Label = @"*nrrod:nrr - národní registr rodiček", Description = @"", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
	public class nrrType : INativeSerializable, IValidatable, IVersioned<nrrType>, IVersioned, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
	{
		/// <summary>
		/// Starts with an empty list so that serializing, validating and an insert in
		/// ProcessDocumentAction find a list; going through the setter also attaches the
		/// ListChanged handler.
		/// </summary>
		public nrrType()
		{
			nrrod = new BindingList<nrrodType>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves nrrod null and all attributes null; GetActions uses this with false to get a
		/// blank baseline to compare against.
		/// </summary>
		public nrrType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Empty hook that both the default constructor and the constructor given true call;
		/// derived types can override it.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

	    /// <summary>
	    /// A handler that throws is traced and its exception swallowed, so the setter that raised
	    /// the event still completes; NotifyListener runs afterwards, outside the try.
	    /// </summary>
	    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
		    try {
    			if (PropertyChanged != null)
    				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
		    }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

        /// <summary>
        /// Writes into an element the caller has already opened: first the four attributes, then
        /// one nrrod element per list item.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, rico, "rico", "");
			XmlUtil.WriteAttribute(xw, rpcz, "rpcz", "");
			XmlUtil.WriteAttribute(xw, rpcpd, "rpcpd", "");
			XmlUtil.WriteAttribute(xw, rodd, "rodd", "");
			if (nrrod!=null)
				foreach(var o in nrrod)
					XmlUtil.WriteSerializableElement(xw, o, "nrrod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
		}

        /// <summary>
        /// Wraps the content in its own nrrType element for callers that have not opened one.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nrrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag; it leaves the reader on the node after
		/// the matching end tag.
		/// </summary>
		public static nrrType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name; unqualified attributes have an empty
				// namespace, so rico becomes ":rico".
				var _KnownAttributes_412 = new HashSet<string> { ":rico", ":rpcz", ":rpcpd", ":rodd", };
				do {
					if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/")
						continue;
					if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
						continue;
					if (_KnownAttributes_412.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						continue;
					// An unknown attribute is recorded, and reading continues with the next
					// attribute.
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 12 });
				} while (xr.MoveToNextAttribute());
			}
			// The default constructor is used, so an empty element still gives an empty nrrod
			// list, not null.
			var o = new nrrType();
			// Try records a failed read together with the schema line and continues; an attribute
			// that is absent stays null.
			if (xr.MoveToAttribute(@"rico", "")) xr.Try(() => o.rico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 20);
			if (xr.MoveToAttribute(@"rpcz", "")) xr.Try(() => o.rpcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 25);
			if (xr.MoveToAttribute(@"rpcpd", "")) xr.Try(() => o.rpcpd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 30);
			if (xr.MoveToAttribute(@"rodd", "")) xr.Try(() => o.rodd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 35);
			// Returns from the attributes to the element itself so that IsEmptyElement and Depth
			// refer to it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var _d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var _nrrod_211 = new BindingList<nrrodType>();
				// Reads consecutive nrrod children and stops at the first node that is not an
				// nrrod start tag.
				while (nrrodType.CanDeserialize(xr, "nrrod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
					_nrrod_211.Add(nrrodType.Deserialize(xr));
				}
				o.nrrod = _nrrod_211;
				// Anything left before the end tag is recorded once, then skipped by reading until
				// the depth returns to this element's depth, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 12 });
					while (xr.Read() && xr.Depth != _d) {}
				}
			} else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller continues at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static nrrType Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				nrrType o = null;
				try {
					o = nrrType.Deserialize(xr);
					// The root element must be the whole document; content after it becomes a
					// NotFullyParsedException.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception exc) {
					// A thrown exception joins the collected ones instead of escaping directly, so
					// all problems are reported together.
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static nrrType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before it is parsed.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static nrrType DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}

		/// <summary>
		/// Only the file copy is asynchronous; parsing runs synchronously on the in-memory copy.
		/// </summary>
		public static async Task<nrrType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream()) {
				using (var fsr = File.OpenRead(path))
					await fsr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// True only for a start tag whose local name and namespace both match exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{ return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		/// <summary>
		/// calledFromDerived skips the before and after hooks so an overriding Validate can call
		/// this one without triggering them twice. When anonymous is true, the path gets this
		/// element's counter; for example, path "/r" with a counter of 0 gives "/r/Q{…}nrr[1]", and
		/// a null counter gives no brackets.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement(@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}nrr");
				path = (path != null ? (path + @"/") : "") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}nrr" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			this.ValidateNrrod(ctx, path);
			this.ValidateRico(ctx, path);
			this.ValidateRpcz(ctx, path);
			this.ValidateRpcpd(ctx, path);
			this.ValidateRodd(ctx, path);
			// The context's own Validate runs last, after every field check has added its
			// violations.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null or empty list adds a single Required violation. Otherwise each item is validated
		/// under a 1-based path and given its 0-based index; the third item gets "…/Q{…}nrrod[3]"
		/// and index 2.
		/// </summary>
		public void ValidateNrrod(ValidationContext ctx, string path = null)
		{
			if (nrrod != null && nrrod.Count() > 0) {
				var _i = 0;
				foreach (var nrrodItem in nrrod) {
					nrrodItem.Validate(ctx, (path != null ? (path + @"/") : "") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}nrrod" + "[" + (_i + 1) + "]", anonymous: false, calledFromDerived: false, index: _i);
					++_i;
				}
			} else
				ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}nrrod", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 14 });
		}

		/// <summary>
		/// A null value gives Required; otherwise the value must be exactly eight ASCII digits.
		/// "12345678" passes, while "1234567" and "1234567a" fail with a Pattern violation.
		/// </summary>
		public void ValidateRico(ValidationContext ctx, string path = null)
		{
			if (rico != null) {
				if (!Regex.IsMatch(rico, @"^([0-9]{8})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path + "[@rico]", "Pattern", "@\"^([0-9]{8})$\"", rico, rico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 20 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@rico]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 20 });
		}

		/// <summary>
		/// Three ASCII digits, with an optional leading minus: "001" and "-012" pass, "12" and
		/// "+012" fail.
		/// </summary>
		public void ValidateRpcz(ValidationContext ctx, string path = null)
		{
			if (rpcz != null) {
				if (!Regex.IsMatch(rpcz, @"^(-?[0-9]{3})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path + "[@rpcz]", "Pattern", "@\"^(-?[0-9]{3})$\"", rpcz, rpcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 25 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@rpcz]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 25 });
		}

		/// <summary>
		/// Same three-digit rule as rpcz, reported under the rpcpd attribute.
		/// </summary>
		public void ValidateRpcpd(ValidationContext ctx, string path = null)
		{
			if (rpcpd != null) {
				if (!Regex.IsMatch(rpcpd, @"^(-?[0-9]{3})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path + "[@rpcpd]", "Pattern", "@\"^(-?[0-9]{3})$\"", rpcpd, rpcpd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 30 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@rpcpd]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 30 });
		}

		/// <summary>
		/// Only the length is checked, from 1 to 5 characters. An empty string gives MinLength, and
		/// "ABCDEF" gives MaxLength with the length 6; any characters are allowed.
		/// </summary>
		public void ValidateRodd(ValidationContext ctx, string path = null)
		{
			if (rodd != null) {
				if (rodd.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@rodd]", "MinLength", "1", rodd.Length, rodd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 35 });
				if (rodd.Length > 5)
					ctx.AddViolation(new SchemaViolation(path + "[@rodd]", "MaxLength", "5", rodd.Length, rodd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 35 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@rodd]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 35 });
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created the first time it is read, so the getter never returns null.
		/// </summary>
		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// Dispatches on action.Path character by character. "nrrod" handles insert and delete;
		/// "rico", "rpcz", "rpcpd" and "rodd" replace the attribute; any other path or action kind
		/// is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var p = action.Path ?? "";
			if (p.Length == 5 && p[0] == 'n' && p[1] == 'r' && p[2] == 'r' && p[3] == 'o' && p[4] == 'd') {
				if (action.ActionKind == "insert") {
					// Insert appends the carried values at the end of the list.
					nrrod.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType>());
				} else if (action.ActionKind == "delete") {
					var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType)action.PrevValue._choice_0.AnyValue[0];
					// The item to delete is the one for which GetActions against the previous
					// value finds no differences; Single throws if none or more than one item
					// matches.
					var o = nrrod.Single(x => x.GetActions(new ActionsContext(), val).Count == 0);
					nrrod.Remove(o);
				}
			} else if (p.Length >= 1 && p[0] == 'r') {
				if (p.Length == 4 && p[1] == 'i' && p[2] == 'c' && p[3] == 'o') {
					// Attribute updates take the new value from Value, not PrevValue.
					rico = action.Value._choice_0.StringValue;
				} else if (p.Length >= 3 && p[1] == 'p' && p[2] == 'c') {
					if (p.Length == 4 && p[3] == 'z') {
						rpcz = action.Value._choice_0.StringValue;
					} else if (p.Length == 5 && p[3] == 'p' && p[4] == 'd') {
						rpcpd = action.Value._choice_0.StringValue;
					}
				} else if (p.Length == 4 && p[1] == 'o' && p[2] == 'd' && p[3] == 'd') {
					rodd = action.Value._choice_0.StringValue;
				}
			}
		}

		/// <summary>
		/// The cast lets null through to the creation branch; an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
			{ return this.GetActions(ctx, (nrrType)newVersion); }

		/// <summary>
		/// A null newVersion means creation: a create action for this object, followed by the
		/// differences from a blank instance, so every non-null field shows up as an update from
		/// null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nrrType newVersion)
		{
			var l = new List<DocumentAction>{};
			var old = this;
			if (newVersion == null) {
				old = new nrrType(false);
				newVersion = this;
				l.AddCreateAction(this);
				l.AddRange(old.GetActions(ctx, newVersion));
				return l;
			}
			// The list is compared first, then the attributes in declaration order; strings are
			// compared by value, so only real changes produce an update.
			l.AddObjectCollectionUpdate(ctx, "nrrod", old.nrrod, newVersion.nrrod);
			if (old.rico != newVersion.rico)
				l.AddUpdate("rico", old.rico, newVersion.rico);
			if (old.rpcz != newVersion.rpcz)
				l.AddUpdate("rpcz", old.rpcz, newVersion.rpcz);
			if (old.rpcpd != newVersion.rpcpd)
				l.AddUpdate("rpcpd", old.rpcpd, newVersion.rpcpd);
			if (old.rodd != newVersion.rodd)
				l.AddUpdate("rodd", old.rodd, newVersion.rodd);
			return l;
		}

		protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType> _nrrod;
		/// <summary>(1..) *<a href="https://www.dastacr.cz/dasta/hypertext/ds_idu_nrrod_4.02.01_cs.o4.htm#nrrodType">nrrod:C+, #tp</a> Zpráva o rodičce<p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBON.htm#nrrod_pok">nrrod - pokyny</a></p></summary>
		[FieldAttribute(Label = @"Zpráva o rodičce", MinOccurs = 1, MaxOccurs = 2147483647, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#nrrod_pok"">nrrod - pokyny</a>", Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType:nrrod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
		[XmlElement(ElementName = "nrrod")]
		[DataMember(Name = "nrrod")]
		public BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType> nrrod {
			get { return _nrrod; }
			// Assigning the same list instance does nothing. A new list has each of its items
			// re-parented and a ListChanged handler attached; setting null still raises
			// PropertyChanged.
			set {
				if (value == _nrrod)
					return;
				_nrrod = value;
				if (value != null) {
					foreach(var o in value)
						o.__Parent = this;
					nrrod.ListChanged += (sender, e) => {
						// Only added items get re-parented. Every list change, including removals
						// and item edits, notifies the listener under "nrrod".
						if (e.ListChangedType == ListChangedType.ItemAdded && nrrod[e.NewIndex] != null) {
							nrrod[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("nrrod"));
					};
				}
				NotifyPropertyChanged("nrrod");
			}
		}

		protected string _rico;
		/// <summary>(2) *<span title="8"><a href="https://www.dastacr.cz/dasta/hypertext/ds_idu_nrrod_4.02.01_cs.o4.htm#ricoType">rico:B, AS</a> IČO (identifikační číslo zdravotnického zařízení)</span><p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rico_pok">rico - pokyny</a></p></summary>
		[FieldAttribute(Label = @"IČO (identifikační číslo zdravotnického zařízení)", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rico_pok"">rico - pokyny</a>", Pattern = @"^([0-9]{8})$", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType:rico", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
		[XmlAttribute(AttributeName = "rico")]
		[DataMember(Name = "rico")]
		public string rico {
			get { return _rico; }
			set {
				// An unchanged value raises no event.
				if (value == _rico)
					return;
				_rico = value;
				NotifyPropertyChanged("rico");
			}
		}

		protected string _rpcz;
		/// <summary>(3) *<span title="3"><a href="https://www.dastacr.cz/dasta/hypertext/ds_idu_nrrod_4.02.01_cs.o4.htm#rpczType">rpcz:B, </a> PČZ (pořadové číslo zdravotnického zařízení)</span><p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rpcz_pok">rpcz - pokyny</a></p></summary>
		[FieldAttribute(Label = @"PČZ (pořadové číslo zdravotnického zařízení)", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rpcz_pok"">rpcz - pokyny</a>", Pattern = @"^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType:rpcz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
		[XmlAttribute(AttributeName = "rpcz")]
		[DataMember(Name = "rpcz")]
		public string rpcz {
			get { return _rpcz; }
			set {
				if (value == _rpcz)
					return;
				_rpcz = value;
				NotifyPropertyChanged("rpcz");
			}
		}

		protected string _rpcpd;
		/// <summary>(4) *<span title="3"><a href="https://www.dastacr.cz/dasta/hypertext/ds_idu_nrrod_4.02.01_cs.o4.htm#rpcpdType">rpcpd:B, </a> PČDP (pořadové číslo detašovaného pracoviště)</span></summary>
		[FieldAttribute(Label = @"PČDP (pořadové číslo detašovaného pracoviště)", Description = "", Pattern = @"^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType:rpcpd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
		[XmlAttribute(AttributeName = "rpcpd")]
		[DataMember(Name = "rpcpd")]
		public string rpcpd {
			get { return _rpcpd; }
			set {
				if (value == _rpcpd)
					return;
				_rpcpd = value;
				NotifyPropertyChanged("rpcpd");
			}
		}

		protected string _rodd;
		/// <summary>(5) *<span title="5"><a href="https://www.dastacr.cz/dasta/hypertext/ds_idu_nrrod_4.02.01_cs.o4.htm#roddType">rodd:B, 1..5</a> 5-znakový kód oddělení<p>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rodd_pok">rodd - pokyny</a></p></span></summary>
		[FieldAttribute(Label = @"5-znakový kód oddělení", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rodd_pok"">rodd - pokyny</a>", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType:rodd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd")]
		[DataMemberAttribute(Name = "rodd")]
		[System.ComponentModel.DataAnnotations.MaxLength(5)]
		[XmlAttribute(AttributeName = "rodd")]
		public string rodd {
			get { return _rodd; }
			set {
				if (value == _rodd)
					return;
				_rodd = value;
				NotifyPropertyChanged("rodd");
			}
		}

		/// <summary>
		/// Set by the owning object, such as the list setter of a parent; it is excluded from XML
		/// by XmlIgnore.
		/// </summary>
		object _Parent;
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrType:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }

		/// <summary>
		/// If dest has already been visited in this context, it is returned unchanged. This stops
		/// shared or cyclic graphs from being copied twice.
		/// </summary>
		public nrrType CopyTo(nrrType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			// Children are mapped through ctx.GetInstance so the same source child always maps to
			// the same copy; a null or empty source list leaves dest's list as it was.
			if (this.nrrod != null && this.nrrod.Any()) dest.nrrod = nrrod.Select(o => o.CopyTo(ctx.GetInstance<nrrodType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Deep copy into a fresh instance with its own mapping context.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new nrrType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the four attributes; the list is handled by CopyTo.
		/// </summary>
		public nrrType CopyToAtomic(nrrType dest)
		{
			dest.rico = this.rico;
			dest.rpcz = this.rpcz;
			dest.rpcpd = this.rpcpd;
			dest.rodd = this.rodd;
			return dest;
		}

		/// <summary>
		/// Joins the non-empty parts with ", ". With no children, rico "12345678", rpcz "001" and
		/// the rest null, the result is "12345678, 001".
		/// </summary>
		public override string ToString()
		{
			var l = new string[]{
				nrrod == null ? "" : nrrod.Select(o => "" + o).Join(", "),
				this.rico ?? "",
				this.rpcz ?? "",
				this.rpcpd ?? "",
				this.rodd ?? "" }.Where(o => o != "");
			return l.Join(", ");
		}

		/// <summary>
		/// <summary>For GUI purposes</summary>
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A missing context or node is created here, so callers may pass neither.
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = @"nrrType" };
			Node node;
			// An object already mapped in this context gets the children of its earlier node
			// copied, not rebuilt, which ends recursion on shared or cyclic references.
			if (ctx.TryGetNode(this, out node)) {
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// Registered before the children are built, so a child that leads back here takes the
			// branch above.
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name = @"rico", Label = @"IČO (identifikační číslo zdravotnického zařízení)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBON.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rico_pok"">rico - pokyny</a>", Value = this.rico ?? "", ValueObj = rico, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = @"rpcz", Label = @"PČZ (pořadové číslo zdravotnického zařízení)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBON.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rpcz_pok"">rpcz - pokyny</a>", Value = this.rpcz ?? "", ValueObj = rpcz, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = @"rpcpd", Label = @"PČDP (pořadové číslo detašovaného pracoviště)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBON.htm", Value = this.rpcpd ?? "", ValueObj = rpcpd, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = @"rodd", Label = @"5-znakový kód oddělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBON.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#rodd_pok"">rodd - pokyny</a>", Value = this.rodd ?? "", ValueObj = rodd, MinOccurs = 1, MaxOccurs = 1 });
			if (nrrod != null) {
				var _i = 0;
				// OfType skips null items, and _i counts only the items that are emitted.
				foreach (var o in nrrod.OfType<ITree>()) {
					_n.Add(o.ToNode(
						new Node { Name = @"nrrod", Label = @"Zpráva o rodičce", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBON.htm#nrrod_pok"">nrrod - pokyny</a>", ValueObj = o, Index = _i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
					_i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
	#pragma warning restore 108

}
