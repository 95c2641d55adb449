#define TRACE
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Xml;
namespace Dasta4.http___tempuri_org_ds032002
{
	using global::obvaRel.Util;
	using global::obvaRel.Xsd;

	/// <summary>
	/// The Field attribute ties the class to its schema type by node URI, and each property below
	/// carries a matching attribute whose NodeUri extends this one with the property name.
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:_lp_zpType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _lp_zpType : INativeSerializable, IValidatable, ITree, global::System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Deserialize and Clone both create instances through this parameterless constructor, so
		/// InitDefaults runs before any attribute or copied value is assigned.
		/// </summary>
		public _lp_zpType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults, which leaves every field at the null it is declared
		/// with; here that gives the same result as the other constructor, because this class's
		/// InitDefaults sets nothing.
		/// </summary>
		public _lp_zpType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		/// <summary>
		/// Virtual hook for default values, called from the base constructors, so an override runs
		/// before the body of a derived constructor and cannot rely on anything that body assigns.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged = null;
		/// <summary>
		/// CallerMemberName would fill in the calling member's name, but the setters pass their
		/// names explicitly, so the reported names always equal the XML attribute names.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// A handler that throws is caught and its exception written through Trace, which is
			// compiled in because TRACE is defined at the top of the file; handlers after the
			// throwing one in the multicast delegate do not run for this change.
			try { PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
			catch(Exception exc) { global::System.Diagnostics.Trace.WriteLine(exc.ToString()); }
			// Runs after the event whether or not a handler threw, so this second notification
			// path is reached on every changed value.
			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes attributes only, with no element tag, so the caller must already have written a
		/// start element, as SerializeAsElement does; every call passes an empty namespace, which
		/// matches the unqualified names Deserialize looks for.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// The two required attributes come first; what happens to a null value is left to
			// XmlUtil.WriteAttribute, so a missing required value is reported by Validate, not
			// here.
			XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp", "");
			XmlUtil.WriteAttribute(xw, nclpnazlpk, "nclpnazlpk", "");
			XmlUtil.WriteAttribute(xw, lclpnazevlp1, "lclpnazevlp1", "");
			XmlUtil.WriteAttribute(xw, lclpnazevlp2, "lclpnazevlp2", "");
			XmlUtil.WriteAttribute(xw, nclpsyst32, "nclpsyst32", "");
			XmlUtil.WriteAttribute(xw, nclpkomp32, "nclpkomp32", "");
			XmlUtil.WriteAttribute(xw, nclpdrvl32, "nclpdrvl32", "");
			XmlUtil.WriteAttribute(xw, nclpjedn, "nclpjedn", "");
			XmlUtil.WriteAttribute(xw, lclpjednl, "lclpjednl", "");
			XmlUtil.WriteAttribute(xw, lclpprepfak, "lclpprepfak", "");
			XmlUtil.WriteAttribute(xw, nclpproc32, "nclpproc32", "");
			XmlUtil.WriteAttribute(xw, lclpmat32l, "lclpmat32l", "");
			XmlUtil.WriteAttribute(xw, lclpodb_do32l, "lclpodb_do32l", "");
			XmlUtil.WriteAttribute(xw, lclpodb_mnj, "lclpodb_mnj", "");
			XmlUtil.WriteAttribute(xw, lclpanal_mnj, "lclpanal_mnj", "");
			XmlUtil.WriteAttribute(xw, lclpodbpozn, "lclpodbpozn", "");
			XmlUtil.WriteAttribute(xw, lclpklin_info, "lclpklin_info", "");
			XmlUtil.WriteAttribute(xw, lclptransport, "lclptransport", "");
			XmlUtil.WriteAttribute(xw, lclpintozjt, "lclpintozjt", "");
			XmlUtil.WriteAttribute(xw, lclppaupozn, "lclppaupozn", "");
			XmlUtil.WriteAttribute(xw, lclpstbpozn, "lclpstbpozn", "");
			XmlUtil.WriteAttribute(xw, lclpdosr, "lclpdosr", "");
			XmlUtil.WriteAttribute(xw, lclpdoss, "lclpdoss", "");
			XmlUtil.WriteAttribute(xw, lclpdosodezpozn, "lclpdosodezpozn", "");
			XmlUtil.WriteAttribute(xw, lclpodezr, "lclpodezr", "");
			XmlUtil.WriteAttribute(xw, lclpodezs, "lclpodezs", "");
			XmlUtil.WriteAttribute(xw, lclptextlp, "lclptextlp", "");
			XmlUtil.WriteAttribute(xw, lclpmez_stand, "lclpmez_stand", "");
			XmlUtil.WriteAttribute(xw, lclpmez_stanh, "lclpmez_stanh", "");
			XmlUtil.WriteAttribute(xw, lclppokpac1, "lclppokpac1", "");
			XmlUtil.WriteAttribute(xw, lclppokpac2, "lclppokpac2", "");
			XmlUtil.WriteAttribute(xw, lclppokpac3, "lclppokpac3", "");
			XmlUtil.WriteAttribute(xw, lclppokodd1, "lclppokodd1", "");
			XmlUtil.WriteAttribute(xw, lclppokodd2, "lclppokodd2", "");
			XmlUtil.WriteAttribute(xw, lclppokodd3, "lclppokodd3", "");
		}

	        /// <summary>
	        /// Use this when the type is written on its own, since Serialize alone produces no
	        /// element around the attributes.
	        /// </summary>
	        public virtual void SerializeAsElement(XmlWriter xw) {
	            xw.WriteStartElement("_lp_zpType", "http://tempuri.org/ds032002");
	            Serialize(xw);
	            // With only attributes written, XmlWriter closes the element as a self-closing
	            // tag, which Deserialize handles in its IsEmptyElement branch.
	            xw.WriteEndElement();
	        }
		
				
		/// <summary>
		/// Reads one element into a new instance: the reader must be on that element's start tag,
		/// and on return it has moved past the element's end. Missing attributes leave their
		/// properties null; unknown attributes and any child content are handed to AddException
		/// instead of being thrown.
		/// </summary>
		public static _lp_zpType Deserialize(XmlReaderEx xr) {
#line 2796 "C:\\hg\\dasta4\\ds032002.xsd"
			// Attributes absent from the XML keep the null this constructor leaves in their
			// fields.
			var o = new _lp_zpType();
			// This first pass only checks names; the values are read afterwards by
			// MoveToAttribute, so the order of attributes in the XML does not matter.
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace URI, colon, local name; the attributes here are unqualified,
				// so their namespace is empty and every key starts with the colon. The set must
				// list exactly the names read below, or a valid attribute would be reported as
				// unexpected.
				var nms = new HashSet<string> { ":klic_nclp", ":nclpnazlpk", ":lclpnazevlp1", ":lclpnazevlp2", ":nclpsyst32", ":nclpkomp32", ":nclpdrvl32", ":nclpjedn", ":lclpjednl", ":lclpprepfak", ":nclpproc32", ":lclpmat32l", ":lclpodb_do32l", ":lclpodb_mnj", ":lclpanal_mnj", ":lclpodbpozn", ":lclpklin_info", ":lclptransport", ":lclpintozjt", ":lclppaupozn", ":lclpstbpozn", ":lclpdosr", ":lclpdoss", ":lclpdosodezpozn", ":lclpodezr", ":lclpodezs", ":lclptextlp", ":lclpmez_stand", ":lclpmez_stanh", ":lclppokpac1", ":lclppokpac2", ":lclppokpac3", ":lclppokodd1", ":lclppokodd2", ":lclppokodd3" };
				do {
					// Namespace declarations and xsi attributes such as xsi:type are always
					// accepted. Example: an unprefixed attribute named extra gives the key
					// ":extra", which is not in the set, so one UnexpectedAttributeException is
					// added and the loop goes on to the next attribute.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nms.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2796 });
				} while (xr.MoveToNextAttribute());
			}
			// MoveToAttribute with an empty namespace matches only an unqualified attribute and
			// returns false when it is absent, leaving the property null. xr.Try runs the read
			// together with a schema location for error reports, and the #line directives make
			// diagnostics and debugging point into the schema file instead of this one.
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() =>
			#line 2798 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.klic_nclp = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2798);
			// Values are taken as plain strings by ReadContentAsString, so no type conversion or
			// length check happens while reading; each assignment goes through the property
			// setter.
			if (xr.MoveToAttribute("nclpnazlpk", "")) xr.Try(() =>
			#line 2799 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.nclpnazlpk = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2799);
			if (xr.MoveToAttribute("lclpnazevlp1", "")) xr.Try(() =>
			#line 2800 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpnazevlp1 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2800);
			if (xr.MoveToAttribute("lclpnazevlp2", "")) xr.Try(() =>
			#line 2801 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpnazevlp2 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2801);
			if (xr.MoveToAttribute("nclpsyst32", "")) xr.Try(() =>
			#line 2802 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.nclpsyst32 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2802);
			if (xr.MoveToAttribute("nclpkomp32", "")) xr.Try(() =>
			#line 2803 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.nclpkomp32 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2803);
			if (xr.MoveToAttribute("nclpdrvl32", "")) xr.Try(() =>
			#line 2804 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.nclpdrvl32 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2804);
			if (xr.MoveToAttribute("nclpjedn", "")) xr.Try(() =>
			#line 2805 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.nclpjedn = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2805);
			if (xr.MoveToAttribute("lclpjednl", "")) xr.Try(() =>
			#line 2806 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpjednl = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2806);
			if (xr.MoveToAttribute("lclpprepfak", "")) xr.Try(() =>
			#line 2807 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpprepfak = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2807);
			if (xr.MoveToAttribute("nclpproc32", "")) xr.Try(() =>
			#line 2808 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.nclpproc32 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2808);
			if (xr.MoveToAttribute("lclpmat32l", "")) xr.Try(() =>
			#line 2809 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpmat32l = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2809);
			if (xr.MoveToAttribute("lclpodb_do32l", "")) xr.Try(() =>
			#line 2810 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpodb_do32l = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2810);
			if (xr.MoveToAttribute("lclpodb_mnj", "")) xr.Try(() =>
			#line 2811 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpodb_mnj = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2811);
			if (xr.MoveToAttribute("lclpanal_mnj", "")) xr.Try(() =>
			#line 2812 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpanal_mnj = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2812);
			if (xr.MoveToAttribute("lclpodbpozn", "")) xr.Try(() =>
			#line 2813 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpodbpozn = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2813);
			if (xr.MoveToAttribute("lclpklin_info", "")) xr.Try(() =>
			#line 2814 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpklin_info = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2814);
			if (xr.MoveToAttribute("lclptransport", "")) xr.Try(() =>
			#line 2815 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclptransport = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2815);
			if (xr.MoveToAttribute("lclpintozjt", "")) xr.Try(() =>
			#line 2816 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpintozjt = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2816);
			if (xr.MoveToAttribute("lclppaupozn", "")) xr.Try(() =>
			#line 2817 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppaupozn = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2817);
			if (xr.MoveToAttribute("lclpstbpozn", "")) xr.Try(() =>
			#line 2818 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpstbpozn = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2818);
			if (xr.MoveToAttribute("lclpdosr", "")) xr.Try(() =>
			#line 2819 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpdosr = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2819);
			if (xr.MoveToAttribute("lclpdoss", "")) xr.Try(() =>
			#line 2820 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpdoss = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2820);
			if (xr.MoveToAttribute("lclpdosodezpozn", "")) xr.Try(() =>
			#line 2821 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpdosodezpozn = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2821);
			if (xr.MoveToAttribute("lclpodezr", "")) xr.Try(() =>
			#line 2822 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpodezr = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2822);
			if (xr.MoveToAttribute("lclpodezs", "")) xr.Try(() =>
			#line 2823 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpodezs = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2823);
			if (xr.MoveToAttribute("lclptextlp", "")) xr.Try(() =>
			#line 2824 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclptextlp = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2824);
			if (xr.MoveToAttribute("lclpmez_stand", "")) xr.Try(() =>
			#line 2825 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpmez_stand = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2825);
			if (xr.MoveToAttribute("lclpmez_stanh", "")) xr.Try(() =>
			#line 2826 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclpmez_stanh = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2826);
			if (xr.MoveToAttribute("lclppokpac1", "")) xr.Try(() =>
			#line 2827 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppokpac1 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2827);
			if (xr.MoveToAttribute("lclppokpac2", "")) xr.Try(() =>
			#line 2828 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppokpac2 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2828);
			if (xr.MoveToAttribute("lclppokpac3", "")) xr.Try(() =>
			#line 2829 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppokpac3 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2829);
			if (xr.MoveToAttribute("lclppokodd1", "")) xr.Try(() =>
			#line 2830 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppokodd1 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2830);
			if (xr.MoveToAttribute("lclppokodd2", "")) xr.Try(() =>
			#line 2831 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppokodd2 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2831);
			if (xr.MoveToAttribute("lclppokodd3", "")) xr.Try(() =>
			#line 2832 "C:\\hg\\dasta4\\ds032002.xsd"
			
			o.lclppokodd3 = xr.ReadContentAsString()
			#line default
			, "C:\\hg\\dasta4\\ds032002.xsd", 2832);
			// Returns from the attribute nodes to the element itself, since IsEmptyElement and
			// Depth below only describe the element when the reader is on it.
			xr.MoveToElement();
			// Only a self-closing tag counts as empty; a tag pair with nothing between, such as
			// <a></a>, takes this branch and finds its end tag on the first Read.
			if (!xr.IsEmptyElement) {
				// Depth of the start tag, used below to recognise the matching end tag while
				// skipping content.
				int d = xr.Depth;
				// ObjectParsingStart is called on both branches before the reader leaves the start
				// tag, and ObjectParsingEnd only after the end is consumed.
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type allows no content, so anything but the immediate end tag is reported
				// once and then skipped by reading until the depth returns to d. Example: a start
				// tag at depth 0 holding one child <c/> puts the reader on <c/> at depth 1, one
				// UnexpectedNodeException is added, and the next Read reaches the end tag at depth
				// 0, which stops the loop.
				if(!(xr.NodeType == XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2796 });
					while (xr.Read() && !(xr.Depth == d)) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing tag, so the reader sits on whatever
			// follows the element.
			xr.Read();
			// The object is marked finished only after the reader has left its element.
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Parses a whole stream whose root element is this type, with path handed to
		/// XmlReaderEx.Create alongside the stream.
		/// </summary>
		public static _lp_zpType Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_lp_zpType o = null;
				try {
					// If Deserialize throws, the assignment never completes and o stays null.
					o = Deserialize(xr);
					// Any node still ahead of the reader after the root element has been consumed
					// means the input held more than one element of this type, and is recorded
					// rather than thrown.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception exc) { xr.AddException(exc); }
				// An exception thrown during parsing is added to the same reader as the recorded
				// problems, so all of them surface through this single call before o is returned.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static _lp_zpType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and parsed through the Stream overload with no
			// path.
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _lp_zpType DeserializeFromFile(string path) {
			// The file stream is disposed once parsing returns; the path is not passed on, so the
			// Stream overload's path stays null.
			using (var sr = System.IO.File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Reads the whole file into memory asynchronously and then parses the in-memory copy
		/// synchronously, so the file is already closed when parsing starts.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<_lp_zpType> DeserializeFromFileAsync(string path) {
			// The result holds only strings read out of this memory stream, so disposing it after
			// Deserialize returns leaves the object intact.
			using (var ms = new System.IO.MemoryStream()) {
				using (var stream = System.IO.File.OpenRead(path))
					await stream.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream positioned at its end; without rewinding,
				// the reader would find no data.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// True only when the reader is on an element node whose local name and namespace equal the
		/// given ones; an attribute or end-tag node with the same names gives false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Checks the field rules and adds violations to ctx. calledFromDerived lets an override
		/// call this base version without firing the context's before and after hooks a second
		/// time.
		/// </summary>
		public virtual void Validate(ValidationContext ctx,
							 string path = null,
							 bool anonymous = true,
							 bool calledFromDerived = false,
							 int? index = 0)
		{
			// OnBeforeValidate receives the path as passed in, before the anonymous step below is
			// appended.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// The key uses the Q{namespace}local form of XPath 3.0 qualified names, the same
				// text that goes into the path.
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lp_zp");
				path = (path == null ? "" : path + "/") +
				   "Q{http://tempuri.org/ds032002}lp_zp" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			//  klic_nclp
			ValidateKlic_nclp(ctx, path);
			//  nclpnazlpk
			ValidateNclpnazlpk(ctx, path);
			//  lclpnazevlp1
			ValidateLclpnazevlp1(ctx, path);
			//  lclpnazevlp2
			ValidateLclpnazevlp2(ctx, path);
			//  nclpsyst32
			ValidateNclpsyst32(ctx, path);
			//  nclpkomp32
			ValidateNclpkomp32(ctx, path);
			//  nclpdrvl32
			ValidateNclpdrvl32(ctx, path);
			//  nclpjedn
			ValidateNclpjedn(ctx, path);
			//  lclpjednl
			ValidateLclpjednl(ctx, path);
			//  lclpprepfak
			ValidateLclpprepfak(ctx, path);
			//  nclpproc32
			ValidateNclpproc32(ctx, path);
			//  lclpmat32l
			ValidateLclpmat32l(ctx, path);
			//  lclpodb_do32l
			ValidateLclpodb_do32l(ctx, path);
			//  lclpodb_mnj
			ValidateLclpodb_mnj(ctx, path);
			//  lclpanal_mnj
			ValidateLclpanal_mnj(ctx, path);
			//  lclpodbpozn
			ValidateLclpodbpozn(ctx, path);
			//  lclpklin_info
			ValidateLclpklin_info(ctx, path);
			//  lclptransport
			ValidateLclptransport(ctx, path);
			//  lclpintozjt
			ValidateLclpintozjt(ctx, path);
			//  lclppaupozn
			ValidateLclppaupozn(ctx, path);
			//  lclpstbpozn
			ValidateLclpstbpozn(ctx, path);
			//  lclpdosr
			ValidateLclpdosr(ctx, path);
			//  lclpdoss
			ValidateLclpdoss(ctx, path);
			//  lclpdosodezpozn
			ValidateLclpdosodezpozn(ctx, path);
			//  lclpodezr
			ValidateLclpodezr(ctx, path);
			//  lclpodezs
			ValidateLclpodezs(ctx, path);
			//  lclptextlp
			ValidateLclptextlp(ctx, path);
			//  lclpmez_stand
			ValidateLclpmez_stand(ctx, path);
			//  lclpmez_stanh
			ValidateLclpmez_stanh(ctx, path);
			//  lclppokpac1
			ValidateLclppokpac1(ctx, path);
			//  lclppokpac2
			ValidateLclppokpac2(ctx, path);
			//  lclppokpac3
			ValidateLclppokpac3(ctx, path);
			//  lclppokodd1
			ValidateLclppokodd1(ctx, path);
			//  lclppokodd2
			ValidateLclppokodd2(ctx, path);
			//  lclppokodd3
			ValidateLclppokodd3(ctx, path);
			// After all field checks, the whole object is handed to ctx.Validate, again skipped
			// when a derived override is driving the call.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic_nclp(ValidationContext ctx, string path = null)
		{
			if (klic_nclp == null) {
				ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2798 });
			}
		}
		/// <summary>
		/// Same rule as for klic_nclp; these two are the only fields whose Field attribute says
		/// Required and the only ones whose absence adds a violation.
		/// </summary>
		public void ValidateNclpnazlpk(ValidationContext ctx, string path = null)
		{
			if (nclpnazlpk == null) {
				ctx.AddViolation(new SchemaViolation(path + "[@nclpnazlpk]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2799 });
			}
		}
		public void ValidateLclpnazevlp1(ValidationContext ctx, string path = null)
		{
			if (lclpnazevlp1 != null) {
			}
		}
		public void ValidateLclpnazevlp2(ValidationContext ctx, string path = null)
		{
			if (lclpnazevlp2 != null) {
			}
		}
		public void ValidateNclpsyst32(ValidationContext ctx, string path = null)
		{
			if (nclpsyst32 != null) {
			}
		}
		public void ValidateNclpkomp32(ValidationContext ctx, string path = null)
		{
			if (nclpkomp32 != null) {
			}
		}
		public void ValidateNclpdrvl32(ValidationContext ctx, string path = null)
		{
			if (nclpdrvl32 != null) {
			}
		}
		public void ValidateNclpjedn(ValidationContext ctx, string path = null)
		{
			if (nclpjedn != null) {
			}
		}
		public void ValidateLclpjednl(ValidationContext ctx, string path = null)
		{
			if (lclpjednl != null) {
			}
		}
		public void ValidateLclpprepfak(ValidationContext ctx, string path = null)
		{
			if (lclpprepfak != null) {
			}
		}
		public void ValidateNclpproc32(ValidationContext ctx, string path = null)
		{
			if (nclpproc32 != null) {
			}
		}
		public void ValidateLclpmat32l(ValidationContext ctx, string path = null)
		{
			if (lclpmat32l != null) {
			}
		}
		public void ValidateLclpodb_do32l(ValidationContext ctx, string path = null)
		{
			if (lclpodb_do32l != null) {
			}
		}
		public void ValidateLclpodb_mnj(ValidationContext ctx, string path = null)
		{
			if (lclpodb_mnj != null) {
			}
		}
		public void ValidateLclpanal_mnj(ValidationContext ctx, string path = null)
		{
			if (lclpanal_mnj != null) {
			}
		}
		public void ValidateLclpodbpozn(ValidationContext ctx, string path = null)
		{
			if (lclpodbpozn != null) {
			}
		}
		public void ValidateLclpklin_info(ValidationContext ctx, string path = null)
		{
			if (lclpklin_info != null) {
			}
		}
		public void ValidateLclptransport(ValidationContext ctx, string path = null)
		{
			if (lclptransport != null) {
			}
		}
		public void ValidateLclpintozjt(ValidationContext ctx, string path = null)
		{
			if (lclpintozjt != null) {
			}
		}
		public void ValidateLclppaupozn(ValidationContext ctx, string path = null)
		{
			if (lclppaupozn != null) {
			}
		}
		public void ValidateLclpstbpozn(ValidationContext ctx, string path = null)
		{
			if (lclpstbpozn != null) {
			}
		}
		public void ValidateLclpdosr(ValidationContext ctx, string path = null)
		{
			if (lclpdosr != null) {
			}
		}
		public void ValidateLclpdoss(ValidationContext ctx, string path = null)
		{
			if (lclpdoss != null) {
			}
		}
		public void ValidateLclpdosodezpozn(ValidationContext ctx, string path = null)
		{
			if (lclpdosodezpozn != null) {
			}
		}
		public void ValidateLclpodezr(ValidationContext ctx, string path = null)
		{
			if (lclpodezr != null) {
			}
		}
		public void ValidateLclpodezs(ValidationContext ctx, string path = null)
		{
			if (lclpodezs != null) {
			}
		}
		public void ValidateLclptextlp(ValidationContext ctx, string path = null)
		{
			if (lclptextlp != null) {
			}
		}
		public void ValidateLclpmez_stand(ValidationContext ctx, string path = null)
		{
			if (lclpmez_stand != null) {
			}
		}
		public void ValidateLclpmez_stanh(ValidationContext ctx, string path = null)
		{
			if (lclpmez_stanh != null) {
			}
		}
		public void ValidateLclppokpac1(ValidationContext ctx, string path = null)
		{
			if (lclppokpac1 != null) {
			}
		}
		public void ValidateLclppokpac2(ValidationContext ctx, string path = null)
		{
			if (lclppokpac2 != null) {
			}
		}
		public void ValidateLclppokpac3(ValidationContext ctx, string path = null)
		{
			if (lclppokpac3 != null) {
			}
		}
		public void ValidateLclppokodd1(ValidationContext ctx, string path = null)
		{
			if (lclppokodd1 != null) {
			}
		}
		public void ValidateLclppokodd2(ValidationContext ctx, string path = null)
		{
			if (lclppokodd2 != null) {
			}
		}
		public void ValidateLclppokodd3(ValidationContext ctx, string path = null)
		{
			if (lclppokodd3 != null) {
			}
		}

		/// <summary>
		/// Backing fields are protected, so a derived class can assign them directly, and doing so
		/// bypasses the setter and its change notification.
		/// </summary>
		protected string _klic_nclp = null;
		/// <summary>
		/// Required=true matches ValidateKlic_nclp reporting a null value and ToNode always
		/// emitting this node with MinOccurs 1.
		/// </summary>
		[Field(Label="klic_nclp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lp_zpType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string klic_nclp {
			get { return _klic_nclp; }
			set {
				// String != compares contents, so assigning an equal string, or null over null,
				// raises nothing; Deserialize and CopyToAtomic both assign through this setter, so
				// the values they set are announced as well.
				if (value != _klic_nclp) {
					_klic_nclp = value;
					NotifyPropertyChanged("klic_nclp");
				}
			}

		}

		protected string _nclpnazlpk = null;
		/// <summary>
		/// The second required attribute; Serialize, Deserialize, Validate and ToNode all keep it
		/// in second place, right after klic_nclp.
		/// </summary>
		[Field(Label="nclpnazlpk", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lp_zpType:nclpnazlpk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nclpnazlpk {
			get { return _nclpnazlpk; }
			set {
				if (value != _nclpnazlpk) {
					_nclpnazlpk = value;
					NotifyPropertyChanged("nclpnazlpk");
				}
			}

		}

		protected string _lclpnazevlp1 = null;
		/// <summary>
		/// From here on every field is optional: null means the attribute is absent, and ToNode
		/// adds no child for it.
		/// </summary>
		[Field(Label="lclpnazevlp1", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpnazevlp1", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpnazevlp1 {
			get { return _lclpnazevlp1; }
			set {
				if (value != _lclpnazevlp1) {
					_lclpnazevlp1 = value;
					NotifyPropertyChanged("lclpnazevlp1");
				}
			}

		}

		protected string _lclpnazevlp2 = null;
		[Field(Label="lclpnazevlp2", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpnazevlp2", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpnazevlp2 {
			get { return _lclpnazevlp2; }
			set {
				if (value != _lclpnazevlp2) {
					_lclpnazevlp2 = value;
					NotifyPropertyChanged("lclpnazevlp2");
				}
			}

		}

		protected string _nclpsyst32 = null;
		[Field(Label="nclpsyst32", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:nclpsyst32", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nclpsyst32 {
			get { return _nclpsyst32; }
			set {
				if (value != _nclpsyst32) {
					_nclpsyst32 = value;
					NotifyPropertyChanged("nclpsyst32");
				}
			}

		}

		protected string _nclpkomp32 = null;
		[Field(Label="nclpkomp32", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:nclpkomp32", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nclpkomp32 {
			get { return _nclpkomp32; }
			set {
				if (value != _nclpkomp32) {
					_nclpkomp32 = value;
					NotifyPropertyChanged("nclpkomp32");
				}
			}

		}

		protected string _nclpdrvl32 = null;
		[Field(Label="nclpdrvl32", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:nclpdrvl32", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nclpdrvl32 {
			get { return _nclpdrvl32; }
			set {
				if (value != _nclpdrvl32) {
					_nclpdrvl32 = value;
					NotifyPropertyChanged("nclpdrvl32");
				}
			}

		}

		protected string _nclpjedn = null;
		[Field(Label="nclpjedn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:nclpjedn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nclpjedn {
			get { return _nclpjedn; }
			set {
				if (value != _nclpjedn) {
					_nclpjedn = value;
					NotifyPropertyChanged("nclpjedn");
				}
			}

		}

		protected string _lclpjednl = null;
		[Field(Label="lclpjednl", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpjednl", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpjednl {
			get { return _lclpjednl; }
			set {
				if (value != _lclpjednl) {
					_lclpjednl = value;
					NotifyPropertyChanged("lclpjednl");
				}
			}

		}

		protected string _lclpprepfak = null;
		[Field(Label="lclpprepfak", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpprepfak", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpprepfak {
			get { return _lclpprepfak; }
			set {
				if (value != _lclpprepfak) {
					_lclpprepfak = value;
					NotifyPropertyChanged("lclpprepfak");
				}
			}

		}

		protected string _nclpproc32 = null;
		[Field(Label="nclpproc32", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:nclpproc32", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nclpproc32 {
			get { return _nclpproc32; }
			set {
				if (value != _nclpproc32) {
					_nclpproc32 = value;
					NotifyPropertyChanged("nclpproc32");
				}
			}

		}

		protected string _lclpmat32l = null;
		[Field(Label="lclpmat32l", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpmat32l", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpmat32l {
			get { return _lclpmat32l; }
			set {
				if (value != _lclpmat32l) {
					_lclpmat32l = value;
					NotifyPropertyChanged("lclpmat32l");
				}
			}

		}

		protected string _lclpodb_do32l = null;
		[Field(Label="lclpodb_do32l", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpodb_do32l", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpodb_do32l {
			get { return _lclpodb_do32l; }
			set {
				if (value != _lclpodb_do32l) {
					_lclpodb_do32l = value;
					NotifyPropertyChanged("lclpodb_do32l");
				}
			}

		}

		protected string _lclpodb_mnj = null;
		[Field(Label="lclpodb_mnj", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpodb_mnj", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpodb_mnj {
			get { return _lclpodb_mnj; }
			set {
				if (value != _lclpodb_mnj) {
					_lclpodb_mnj = value;
					NotifyPropertyChanged("lclpodb_mnj");
				}
			}

		}

		protected string _lclpanal_mnj = null;
		[Field(Label="lclpanal_mnj", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpanal_mnj", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpanal_mnj {
			get { return _lclpanal_mnj; }
			set {
				if (value != _lclpanal_mnj) {
					_lclpanal_mnj = value;
					NotifyPropertyChanged("lclpanal_mnj");
				}
			}

		}

		protected string _lclpodbpozn = null;
		[Field(Label="lclpodbpozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpodbpozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpodbpozn {
			get { return _lclpodbpozn; }
			set {
				if (value != _lclpodbpozn) {
					_lclpodbpozn = value;
					NotifyPropertyChanged("lclpodbpozn");
				}
			}

		}

		protected string _lclpklin_info = null;
		[Field(Label="lclpklin_info", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpklin_info", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpklin_info {
			get { return _lclpklin_info; }
			set {
				if (value != _lclpklin_info) {
					_lclpklin_info = value;
					NotifyPropertyChanged("lclpklin_info");
				}
			}

		}

		protected string _lclptransport = null;
		[Field(Label="lclptransport", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclptransport", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclptransport {
			get { return _lclptransport; }
			set {
				if (value != _lclptransport) {
					_lclptransport = value;
					NotifyPropertyChanged("lclptransport");
				}
			}

		}

		protected string _lclpintozjt = null;
		[Field(Label="lclpintozjt", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpintozjt", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpintozjt {
			get { return _lclpintozjt; }
			set {
				if (value != _lclpintozjt) {
					_lclpintozjt = value;
					NotifyPropertyChanged("lclpintozjt");
				}
			}

		}

		protected string _lclppaupozn = null;
		[Field(Label="lclppaupozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppaupozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppaupozn {
			get { return _lclppaupozn; }
			set {
				if (value != _lclppaupozn) {
					_lclppaupozn = value;
					NotifyPropertyChanged("lclppaupozn");
				}
			}

		}

		protected string _lclpstbpozn = null;
		[Field(Label="lclpstbpozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpstbpozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpstbpozn {
			get { return _lclpstbpozn; }
			set {
				if (value != _lclpstbpozn) {
					_lclpstbpozn = value;
					NotifyPropertyChanged("lclpstbpozn");
				}
			}

		}

		protected string _lclpdosr = null;
		[Field(Label="lclpdosr", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpdosr", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpdosr {
			get { return _lclpdosr; }
			set {
				if (value != _lclpdosr) {
					_lclpdosr = value;
					NotifyPropertyChanged("lclpdosr");
				}
			}

		}

		protected string _lclpdoss = null;
		[Field(Label="lclpdoss", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpdoss", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpdoss {
			get { return _lclpdoss; }
			set {
				if (value != _lclpdoss) {
					_lclpdoss = value;
					NotifyPropertyChanged("lclpdoss");
				}
			}

		}

		protected string _lclpdosodezpozn = null;
		[Field(Label="lclpdosodezpozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpdosodezpozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpdosodezpozn {
			get { return _lclpdosodezpozn; }
			set {
				if (value != _lclpdosodezpozn) {
					_lclpdosodezpozn = value;
					NotifyPropertyChanged("lclpdosodezpozn");
				}
			}

		}

		protected string _lclpodezr = null;
		[Field(Label="lclpodezr", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpodezr", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpodezr {
			get { return _lclpodezr; }
			set {
				if (value != _lclpodezr) {
					_lclpodezr = value;
					NotifyPropertyChanged("lclpodezr");
				}
			}

		}

		protected string _lclpodezs = null;
		[Field(Label="lclpodezs", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpodezs", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpodezs {
			get { return _lclpodezs; }
			set {
				if (value != _lclpodezs) {
					_lclpodezs = value;
					NotifyPropertyChanged("lclpodezs");
				}
			}

		}

		protected string _lclptextlp = null;
		[Field(Label="lclptextlp", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclptextlp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclptextlp {
			get { return _lclptextlp; }
			set {
				if (value != _lclptextlp) {
					_lclptextlp = value;
					NotifyPropertyChanged("lclptextlp");
				}
			}

		}

		protected string _lclpmez_stand = null;
		[Field(Label="lclpmez_stand", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpmez_stand", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpmez_stand {
			get { return _lclpmez_stand; }
			set {
				if (value != _lclpmez_stand) {
					_lclpmez_stand = value;
					NotifyPropertyChanged("lclpmez_stand");
				}
			}

		}

		protected string _lclpmez_stanh = null;
		[Field(Label="lclpmez_stanh", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclpmez_stanh", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclpmez_stanh {
			get { return _lclpmez_stanh; }
			set {
				if (value != _lclpmez_stanh) {
					_lclpmez_stanh = value;
					NotifyPropertyChanged("lclpmez_stanh");
				}
			}

		}

		protected string _lclppokpac1 = null;
		[Field(Label="lclppokpac1", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppokpac1", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppokpac1 {
			get { return _lclppokpac1; }
			set {
				if (value != _lclppokpac1) {
					_lclppokpac1 = value;
					NotifyPropertyChanged("lclppokpac1");
				}
			}

		}

		protected string _lclppokpac2 = null;
		[Field(Label="lclppokpac2", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppokpac2", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppokpac2 {
			get { return _lclppokpac2; }
			set {
				if (value != _lclppokpac2) {
					_lclppokpac2 = value;
					NotifyPropertyChanged("lclppokpac2");
				}
			}

		}

		protected string _lclppokpac3 = null;
		[Field(Label="lclppokpac3", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppokpac3", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppokpac3 {
			get { return _lclppokpac3; }
			set {
				if (value != _lclppokpac3) {
					_lclppokpac3 = value;
					NotifyPropertyChanged("lclppokpac3");
				}
			}

		}

		protected string _lclppokodd1 = null;
		[Field(Label="lclppokodd1", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppokodd1", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppokodd1 {
			get { return _lclppokodd1; }
			set {
				if (value != _lclppokodd1) {
					_lclppokodd1 = value;
					NotifyPropertyChanged("lclppokodd1");
				}
			}

		}

		protected string _lclppokodd2 = null;
		[Field(Label="lclppokodd2", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppokodd2", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppokodd2 {
			get { return _lclppokodd2; }
			set {
				if (value != _lclppokodd2) {
					_lclppokodd2 = value;
					NotifyPropertyChanged("lclppokodd2");
				}
			}

		}

		protected string _lclppokodd3 = null;
		/// <summary>
		/// Last field; it closes every ordered list in the class, so a field added after it belongs
		/// at the end of each of those lists.
		/// </summary>
		[Field(Label="lclppokodd3", Optional=true, NodeUri="http://tempuri.org/ds032002:_lp_zpType:lclppokodd3", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string lclppokodd3 {
			get { return _lclppokodd3; }
			set {
				if (value != _lclppokodd3) {
					_lclppokodd3 = value;
					NotifyPropertyChanged("lclppokodd3");
				}
			}

		}

		/// <summary>
		/// Set only from outside through __Parent; Serialize, CopyToAtomic and ToNode leave it out,
		/// so a clone starts with a null parent.
		/// </summary>
		object _Parent = null;

		/// <summary>
		/// Parent element context instance. Type is not known at compile time.
		/// Can be null if the context instance is not known at parsing time
        /// (mostly in recursive element structures).
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lp_zpType:__Parent")]
		[global::System.Xml.Serialization.XmlIgnore]
		public object __Parent { 
				get { return _Parent; }
				set { _Parent = value; }
		}



		/// <summary>
		/// Copies into dest once per mapping context: when DestInstances.Add returns false because
		/// dest is already recorded, both the field copy and AfterCopy are skipped, but dest is
		/// still returned.
		/// </summary>
		public _lp_zpType CopyTo(_lp_zpType dest, MappingContext ctx) {
			if(ctx.DestInstances.Add(dest))
			{
				// AfterCopy is called only after every field has been copied into dest.
				CopyToAtomic(dest); ctx.AfterCopy(this, dest);
			}
			return dest;
		}
		
		/// <summary>
		/// Copies the 35 string references without consulting any context; strings are immutable,
		/// so sharing them between source and dest is enough. Each assignment goes through dest's
		/// setter, so dest raises a change event for every field whose value differs.
		/// </summary>
		public _lp_zpType CopyToAtomic(_lp_zpType dest) {
			dest.klic_nclp = klic_nclp;
			dest.nclpnazlpk = nclpnazlpk;
			dest.lclpnazevlp1 = lclpnazevlp1;
			dest.lclpnazevlp2 = lclpnazevlp2;
			dest.nclpsyst32 = nclpsyst32;
			dest.nclpkomp32 = nclpkomp32;
			dest.nclpdrvl32 = nclpdrvl32;
			dest.nclpjedn = nclpjedn;
			dest.lclpjednl = lclpjednl;
			dest.lclpprepfak = lclpprepfak;
			dest.nclpproc32 = nclpproc32;
			dest.lclpmat32l = lclpmat32l;
			dest.lclpodb_do32l = lclpodb_do32l;
			dest.lclpodb_mnj = lclpodb_mnj;
			dest.lclpanal_mnj = lclpanal_mnj;
			dest.lclpodbpozn = lclpodbpozn;
			dest.lclpklin_info = lclpklin_info;
			dest.lclptransport = lclptransport;
			dest.lclpintozjt = lclpintozjt;
			dest.lclppaupozn = lclppaupozn;
			dest.lclpstbpozn = lclpstbpozn;
			dest.lclpdosr = lclpdosr;
			dest.lclpdoss = lclpdoss;
			dest.lclpdosodezpozn = lclpdosodezpozn;
			dest.lclpodezr = lclpodezr;
			dest.lclpodezs = lclpodezs;
			dest.lclptextlp = lclptextlp;
			dest.lclpmez_stand = lclpmez_stand;
			dest.lclpmez_stanh = lclpmez_stanh;
			dest.lclppokpac1 = lclppokpac1;
			dest.lclppokpac2 = lclppokpac2;
			dest.lclppokpac3 = lclppokpac3;
			dest.lclppokodd1 = lclppokodd1;
			dest.lclppokodd2 = lclppokodd2;
			dest.lclppokodd3 = lclppokodd3;
			return dest;
		}

		public object Clone()
        {
            // A fresh MappingContext has no recorded destinations, so the copy always runs; the
            // new instance first goes through the parameterless constructor and its InitDefaults.
            return CopyTo(new _lp_zpType(), new MappingContext());
        }

		public override string ToString() {
			// Nulls become empty strings here so that the filter below can drop them together with
			// fields that really hold an empty string.
			var all = new string[] { klic_nclp ?? "", nclpnazlpk ?? "", lclpnazevlp1 ?? "", lclpnazevlp2 ?? "", nclpsyst32 ?? "", nclpkomp32 ?? "", nclpdrvl32 ?? "", nclpjedn ?? "", lclpjednl ?? "", lclpprepfak ?? "", nclpproc32 ?? "", lclpmat32l ?? "", lclpodb_do32l ?? "", lclpodb_mnj ?? "", lclpanal_mnj ?? "", lclpodbpozn ?? "", lclpklin_info ?? "", lclptransport ?? "", lclpintozjt ?? "", lclppaupozn ?? "", lclpstbpozn ?? "", lclpdosr ?? "", lclpdoss ?? "", lclpdosodezpozn ?? "", lclpodezr ?? "", lclpodezs ?? "", lclptextlp ?? "", lclpmez_stand ?? "", lclpmez_stanh ?? "", lclppokpac1 ?? "", lclppokpac2 ?? "", lclppokpac3 ?? "", lclppokodd1 ?? "", lclppokodd2 ?? "", lclppokodd3 ?? "" };
			// The result lists only non-empty values in declaration order and cannot show which
			// field each came from. Example: with klic_nclp "A", nclpnazlpk "B" and all else null,
			// only "A" and "B" reach LinqUtil.Join with the ", " separator.
			return LinqUtil.Join(all.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Fills a Node with one child per attribute. ctx maps instances to nodes: an object
		/// already mapped gets its earlier node's children added to _n instead of new ones, and an
		/// unmapped object is registered before any child is added.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a shared context each call starts a new map, so no node is reused across
			// separate calls.
			if (ctx == null)
				ctx = new MappingContextBase();
			// A caller may pass an existing node to fill; otherwise a new one named after the type
			// is created.
			if (_n == null)
				_n = new Node() { Name = "_lp_zpType" };
			Node copyFrom;
			// When the same instance is reached a second time with the same ctx, this branch
			// copies the recorded node's children into _n and returns before any child is built.
			if(ctx.TryGetNode(this, out copyFrom)) {
				_n.AddChildrenFromTypeNode(copyFrom);
				return _n;
			} else
				ctx.AddNode(this, _n);
			// The two required fields are always added with MinOccurs 1, even when null; then
			// Value is the empty string and ValueObj is null, so ValueObj is what tells a missing
			// value from an empty one.
			_n.Add(new Node() { Name = "klic_nclp", Label = "klic_nclp", Value = (klic_nclp ?? ""), ValueObj = klic_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() { Name = "nclpnazlpk", Label = "nclpnazlpk", Value = (nclpnazlpk ?? ""), ValueObj = nclpnazlpk, MinOccurs = 1, MaxOccurs = 1});
			// Optional fields get a child only when non-null, so an empty string still produces a
			// node while null produces none.
			if(lclpnazevlp1 != null)
				_n.Add(new Node() { Name = "lclpnazevlp1", Label = "lclpnazevlp1", Value = (lclpnazevlp1 ?? ""), ValueObj = lclpnazevlp1, MinOccurs = 0, MaxOccurs = 1});
			if(lclpnazevlp2 != null)
				_n.Add(new Node() { Name = "lclpnazevlp2", Label = "lclpnazevlp2", Value = (lclpnazevlp2 ?? ""), ValueObj = lclpnazevlp2, MinOccurs = 0, MaxOccurs = 1});
			if(nclpsyst32 != null)
				_n.Add(new Node() { Name = "nclpsyst32", Label = "nclpsyst32", Value = (nclpsyst32 ?? ""), ValueObj = nclpsyst32, MinOccurs = 0, MaxOccurs = 1});
			if(nclpkomp32 != null)
				_n.Add(new Node() { Name = "nclpkomp32", Label = "nclpkomp32", Value = (nclpkomp32 ?? ""), ValueObj = nclpkomp32, MinOccurs = 0, MaxOccurs = 1});
			if(nclpdrvl32 != null)
				_n.Add(new Node() { Name = "nclpdrvl32", Label = "nclpdrvl32", Value = (nclpdrvl32 ?? ""), ValueObj = nclpdrvl32, MinOccurs = 0, MaxOccurs = 1});
			if(nclpjedn != null)
				_n.Add(new Node() { Name = "nclpjedn", Label = "nclpjedn", Value = (nclpjedn ?? ""), ValueObj = nclpjedn, MinOccurs = 0, MaxOccurs = 1});
			if(lclpjednl != null)
				_n.Add(new Node() { Name = "lclpjednl", Label = "lclpjednl", Value = (lclpjednl ?? ""), ValueObj = lclpjednl, MinOccurs = 0, MaxOccurs = 1});
			if(lclpprepfak != null)
				_n.Add(new Node() { Name = "lclpprepfak", Label = "lclpprepfak", Value = (lclpprepfak ?? ""), ValueObj = lclpprepfak, MinOccurs = 0, MaxOccurs = 1});
			if(nclpproc32 != null)
				_n.Add(new Node() { Name = "nclpproc32", Label = "nclpproc32", Value = (nclpproc32 ?? ""), ValueObj = nclpproc32, MinOccurs = 0, MaxOccurs = 1});
			if(lclpmat32l != null)
				_n.Add(new Node() { Name = "lclpmat32l", Label = "lclpmat32l", Value = (lclpmat32l ?? ""), ValueObj = lclpmat32l, MinOccurs = 0, MaxOccurs = 1});
			if(lclpodb_do32l != null)
				_n.Add(new Node() { Name = "lclpodb_do32l", Label = "lclpodb_do32l", Value = (lclpodb_do32l ?? ""), ValueObj = lclpodb_do32l, MinOccurs = 0, MaxOccurs = 1});
			if(lclpodb_mnj != null)
				_n.Add(new Node() { Name = "lclpodb_mnj", Label = "lclpodb_mnj", Value = (lclpodb_mnj ?? ""), ValueObj = lclpodb_mnj, MinOccurs = 0, MaxOccurs = 1});
			if(lclpanal_mnj != null)
				_n.Add(new Node() { Name = "lclpanal_mnj", Label = "lclpanal_mnj", Value = (lclpanal_mnj ?? ""), ValueObj = lclpanal_mnj, MinOccurs = 0, MaxOccurs = 1});
			if(lclpodbpozn != null)
				_n.Add(new Node() { Name = "lclpodbpozn", Label = "lclpodbpozn", Value = (lclpodbpozn ?? ""), ValueObj = lclpodbpozn, MinOccurs = 0, MaxOccurs = 1});
			if(lclpklin_info != null)
				_n.Add(new Node() { Name = "lclpklin_info", Label = "lclpklin_info", Value = (lclpklin_info ?? ""), ValueObj = lclpklin_info, MinOccurs = 0, MaxOccurs = 1});
			if(lclptransport != null)
				_n.Add(new Node() { Name = "lclptransport", Label = "lclptransport", Value = (lclptransport ?? ""), ValueObj = lclptransport, MinOccurs = 0, MaxOccurs = 1});
			if(lclpintozjt != null)
				_n.Add(new Node() { Name = "lclpintozjt", Label = "lclpintozjt", Value = (lclpintozjt ?? ""), ValueObj = lclpintozjt, MinOccurs = 0, MaxOccurs = 1});
			if(lclppaupozn != null)
				_n.Add(new Node() { Name = "lclppaupozn", Label = "lclppaupozn", Value = (lclppaupozn ?? ""), ValueObj = lclppaupozn, MinOccurs = 0, MaxOccurs = 1});
			if(lclpstbpozn != null)
				_n.Add(new Node() { Name = "lclpstbpozn", Label = "lclpstbpozn", Value = (lclpstbpozn ?? ""), ValueObj = lclpstbpozn, MinOccurs = 0, MaxOccurs = 1});
			if(lclpdosr != null)
				_n.Add(new Node() { Name = "lclpdosr", Label = "lclpdosr", Value = (lclpdosr ?? ""), ValueObj = lclpdosr, MinOccurs = 0, MaxOccurs = 1});
			if(lclpdoss != null)
				_n.Add(new Node() { Name = "lclpdoss", Label = "lclpdoss", Value = (lclpdoss ?? ""), ValueObj = lclpdoss, MinOccurs = 0, MaxOccurs = 1});
			if(lclpdosodezpozn != null)
				_n.Add(new Node() { Name = "lclpdosodezpozn", Label = "lclpdosodezpozn", Value = (lclpdosodezpozn ?? ""), ValueObj = lclpdosodezpozn, MinOccurs = 0, MaxOccurs = 1});
			if(lclpodezr != null)
				_n.Add(new Node() { Name = "lclpodezr", Label = "lclpodezr", Value = (lclpodezr ?? ""), ValueObj = lclpodezr, MinOccurs = 0, MaxOccurs = 1});
			if(lclpodezs != null)
				_n.Add(new Node() { Name = "lclpodezs", Label = "lclpodezs", Value = (lclpodezs ?? ""), ValueObj = lclpodezs, MinOccurs = 0, MaxOccurs = 1});
			if(lclptextlp != null)
				_n.Add(new Node() { Name = "lclptextlp", Label = "lclptextlp", Value = (lclptextlp ?? ""), ValueObj = lclptextlp, MinOccurs = 0, MaxOccurs = 1});
			if(lclpmez_stand != null)
				_n.Add(new Node() { Name = "lclpmez_stand", Label = "lclpmez_stand", Value = (lclpmez_stand ?? ""), ValueObj = lclpmez_stand, MinOccurs = 0, MaxOccurs = 1});
			if(lclpmez_stanh != null)
				_n.Add(new Node() { Name = "lclpmez_stanh", Label = "lclpmez_stanh", Value = (lclpmez_stanh ?? ""), ValueObj = lclpmez_stanh, MinOccurs = 0, MaxOccurs = 1});
			if(lclppokpac1 != null)
				_n.Add(new Node() { Name = "lclppokpac1", Label = "lclppokpac1", Value = (lclppokpac1 ?? ""), ValueObj = lclppokpac1, MinOccurs = 0, MaxOccurs = 1});
			if(lclppokpac2 != null)
				_n.Add(new Node() { Name = "lclppokpac2", Label = "lclppokpac2", Value = (lclppokpac2 ?? ""), ValueObj = lclppokpac2, MinOccurs = 0, MaxOccurs = 1});
			if(lclppokpac3 != null)
				_n.Add(new Node() { Name = "lclppokpac3", Label = "lclppokpac3", Value = (lclppokpac3 ?? ""), ValueObj = lclppokpac3, MinOccurs = 0, MaxOccurs = 1});
			if(lclppokodd1 != null)
				_n.Add(new Node() { Name = "lclppokodd1", Label = "lclppokodd1", Value = (lclppokodd1 ?? ""), ValueObj = lclppokodd1, MinOccurs = 0, MaxOccurs = 1});
			if(lclppokodd2 != null)
				_n.Add(new Node() { Name = "lclppokodd2", Label = "lclppokodd2", Value = (lclppokodd2 ?? ""), ValueObj = lclppokodd2, MinOccurs = 0, MaxOccurs = 1});
			if(lclppokodd3 != null)
				_n.Add(new Node() { Name = "lclppokodd3", Label = "lclppokodd3", Value = (lclppokodd3 ?? ""), ValueObj = lclppokodd3, MinOccurs = 0, MaxOccurs = 1});
			// Links the node back to this instance once its children are in place.
			_n.ValueObj = this;
			return _n;
		}
	}
}
