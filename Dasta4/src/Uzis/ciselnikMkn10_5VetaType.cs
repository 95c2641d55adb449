/*
 * Holds one record of 27 text fields and two optional dates, and moves it between XML attributes,
 * validation results, change actions and a display tree. Deserialize reads attributes through the
 * property setters, and Serialize writes them back in the same field order. Validate checks each
 * field against the length limits that its attributes also declare. GetActions compares two
 * instances field by field to build update actions, and ProcessDocumentAction applies one such
 * action by matching its path to a field name. Every setter raises PropertyChanged and notifies
 * the tree listener only when the value really changes, so reading, applying actions and direct
 * edits all report changes the same way.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
using XmlWriter = System.Xml.XmlWriter;
using StringBuilder = System.Text.StringBuilder;

namespace Dasta4.Uzis
{
	/// <summary>
	/// Serialized by contract with an empty namespace, the same empty namespace that Serialize,
	/// SerializeAsElement and Deserialize use for the element and its attributes.
	/// </summary>
	[DataContract(Name="ciselnikMkn10_5VetaType", Namespace="")]
	[Field(NodeUri="ciselnikMkn10_5VetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikMkn10_5VetaType: INativeSerializable, IValidatable, IVersioned<ciselnikMkn10_5VetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Single store for PropertyChanged subscribers. The event accessors replace it atomically,
		/// and NotifyPropertyChanged reads it to invoke the current list. It is null while nobody
		/// is subscribed, including after the last subscriber is removed.
		/// </summary>
		PropertyChangedEventHandler PropertyChangedEvent;
		/// <summary>
		/// Created on first access by the AccessControl getter and kept for the life of the
		/// instance. Nothing here resets it, so every caller gets the same object.
		/// </summary>
		AccessControl _AccessControl;
		/// <summary>
		/// Separate lazy instance behind AccessControlPrev. This class never copies it from
		/// AccessControl, so the two start as independent objects.
		/// </summary>
		AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing field of the only required attribute. Validation reports Required while it is
		/// null, and ToNode adds its node even when it is null.
		/// </summary>
		protected string _kod;
		protected string _m5dg;
		protected string _naz;
		protected string _znak;
		protected string _dgzakl;
		protected string _pumrti;
		protected string _pohlav;
		protected string _pohlav_t;
		protected string _vekod;
		protected string _vekdo;
		protected string _tdg;
		/// <summary>
		/// The five fields swho1 to swho5 have different maximum lengths (3, 2, 5, 2 and 3), so
		/// check each Validate method rather than assuming one shared limit.
		/// </summary>
		protected string _swho1;
		protected string _swho2;
		protected string _swho3;
		protected string _swho4;
		protected string _swho5;
		protected string _snzis;
		/// <summary>
		/// skupla1 to skupla9 all share the limit of exactly one character and are handled the same
		/// way in every method of this class.
		/// </summary>
		protected string _skupla1;
		protected string _skupla2;
		protected string _skupla3;
		protected string _skupla4;
		protected string _skupla5;
		protected string _skupla6;
		protected string _skupla7;
		protected string _skupla8;
		protected string _skupla9;
		/// <summary>
		/// prevod accepts 1 to 4 characters, the same range as dgzakl.
		/// </summary>
		protected string _prevod;
		/// <summary>
		/// Null means the date is absent. Deserialize sets it only when the plati_od attribute
		/// exists, and ToNode skips it while it has no value.
		/// </summary>
		protected Date? _plati_od;
		protected Date? _plati_do;



		/// <summary>
		/// Runs InitDefaults, which is virtual. An override in a derived type executes before that
		/// type's constructor body, so it must not rely on fields that the derived constructor
		/// sets.
		/// </summary>
		public ciselnikMkn10_5VetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults and leaves every field null. GetActions uses this to
		/// get an empty baseline for a new row.
		/// </summary>
		public ciselnikMkn10_5VetaType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Empty here, so a default-constructed instance starts with all fields null. In
		/// Deserialize, any default an override sets is replaced only by attributes that are
		/// present in the input.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
			
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				// Snapshot of the current list. Each pass builds a new combined delegate from it,
				// because delegates are immutable and combining never changes the stored list in
				// place.
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler assumed;
				// Lock-free subscribe. The loop retries the combine whenever another thread
				// swapped the handler between the read and the CompareExchange, so no concurrent
				// subscription is lost.
				do {
					assumed = handler;
					var value2 = (PropertyChangedEventHandler)Delegate.Combine (assumed, value);
					// CompareExchange stores value2 only if the field still holds assumed, and it
					// returns whatever it found there. If the result equals assumed, the store
					// happened. Any other result becomes the starting point for the next pass.
					handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler> (ref PropertyChangedEvent, value2, assumed);
				} while(assumed != handler);
			}
			remove {
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler assumed;
				// Same retry loop as add. Removing a delegate that was never added leaves the list
				// unchanged, so the loop ends after one pass.
				do {
					assumed = handler;
					// Delegate.Remove drops the last matching entry. Removing the only subscriber
					// yields null, which returns the event to its unsubscribed state.
					var value2 = (PropertyChangedEventHandler)Delegate.Remove (assumed, value);
					handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler> (ref PropertyChangedEvent, value2, assumed);
				} while(assumed != handler);
			}
		}
		/// <summary>
		/// Exceptions thrown by subscribers are traced and swallowed, so a failing handler never
		/// aborts the setter that raised the event.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				if (PropertyChangedEvent != null)
					PropertyChangedEvent (this, new PropertyChangedEventArgs (propertyName));
			} catch(Exception ex) {
				// Only the exception text goes to trace output. A multicast call stops at the
				// first handler that throws, so later subscribers in the list are not invoked for
				// this change.
				Trace.WriteLine(ex.ToString());
			}
			// The tree listener is notified outside the try block. It runs even when a
			// PropertyChanged handler threw, and its own exceptions reach the caller.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs (propertyName));
		}



		/// <summary>
		/// Writes attributes onto an element that the caller has already opened, in field
		/// declaration order. It opens no element itself, so a direct caller must have a start tag
		/// pending. SerializeAsElement provides one.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, kod, "kod", "");
			XmlUtil.WriteAttribute(xw, m5dg, "m5dg", "");
			XmlUtil.WriteAttribute(xw, naz, "naz", "");
			XmlUtil.WriteAttribute(xw, znak, "znak", "");
			XmlUtil.WriteAttribute(xw, dgzakl, "dgzakl", "");
			XmlUtil.WriteAttribute(xw, pumrti, "pumrti", "");
			XmlUtil.WriteAttribute(xw, pohlav, "pohlav", "");
			XmlUtil.WriteAttribute(xw, pohlav_t, "pohlav_t", "");
			XmlUtil.WriteAttribute(xw, vekod, "vekod", "");
			XmlUtil.WriteAttribute(xw, vekdo, "vekdo", "");
			XmlUtil.WriteAttribute(xw, tdg, "tdg", "");
			XmlUtil.WriteAttribute(xw, swho1, "swho1", "");
			XmlUtil.WriteAttribute(xw, swho2, "swho2", "");
			XmlUtil.WriteAttribute(xw, swho3, "swho3", "");
			XmlUtil.WriteAttribute(xw, swho4, "swho4", "");
			XmlUtil.WriteAttribute(xw, swho5, "swho5", "");
			XmlUtil.WriteAttribute(xw, snzis, "snzis", "");
			XmlUtil.WriteAttribute(xw, skupla1, "skupla1", "");
			XmlUtil.WriteAttribute(xw, skupla2, "skupla2", "");
			XmlUtil.WriteAttribute(xw, skupla3, "skupla3", "");
			XmlUtil.WriteAttribute(xw, skupla4, "skupla4", "");
			XmlUtil.WriteAttribute(xw, skupla5, "skupla5", "");
			XmlUtil.WriteAttribute(xw, skupla6, "skupla6", "");
			XmlUtil.WriteAttribute(xw, skupla7, "skupla7", "");
			XmlUtil.WriteAttribute(xw, skupla8, "skupla8", "");
			XmlUtil.WriteAttribute(xw, skupla9, "skupla9", "");
			XmlUtil.WriteAttribute(xw, prevod, "prevod", "");
			// The nullable dates go through XmlConvertAtomic.ToString to get their text form, and
			// are then written like the string fields.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		/// <summary>
		/// Wraps the attributes in an element named after the type, in the empty namespace. To read
		/// the output back, CanDeserialize must be given that same name and namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ciselnikMkn10_5VetaType", "");
			Serialize(xw);
			// WriteEndElement closes the element that Serialize filled. No child content is
			// written, so the writer may emit it as a self-closing empty element.
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads a row from the attributes of the current element. Attributes that are absent leave
		/// the field null, and each read goes through Try with its schema line, so failures are
		/// reported against that location. Unknown attributes are ignored.
		/// </summary>
		public static ciselnikMkn10_5VetaType Deserialize(XmlReaderEx xr)
		{
			// Built with the default constructor, so InitDefaults runs before any attribute is
			// applied, and absent attributes keep whatever it sets.
			var _ret = new ciselnikMkn10_5VetaType();
			// Each value goes through the property setter, so NotifyPropertyChanged runs once for
			// every attribute that is present. Attributes are looked up by name, so their order in
			// the input does not matter.
			if(xr.MoveToAttribute("kod", "")) xr.Try(()=>{_ret.kod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 247);
			if(xr.MoveToAttribute("m5dg", "")) xr.Try(()=>{_ret.m5dg = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 248);
			if(xr.MoveToAttribute("naz", "")) xr.Try(()=>{_ret.naz = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 253);
			if(xr.MoveToAttribute("znak", "")) xr.Try(()=>{_ret.znak = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 258);
			if(xr.MoveToAttribute("dgzakl", "")) xr.Try(()=>{_ret.dgzakl = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 263);
			if(xr.MoveToAttribute("pumrti", "")) xr.Try(()=>{_ret.pumrti = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 268);
			if(xr.MoveToAttribute("pohlav", "")) xr.Try(()=>{_ret.pohlav = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 273);
			if(xr.MoveToAttribute("pohlav_t", "")) xr.Try(()=>{_ret.pohlav_t = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 278);
			if(xr.MoveToAttribute("vekod", "")) xr.Try(()=>{_ret.vekod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 283);
			if(xr.MoveToAttribute("vekdo", "")) xr.Try(()=>{_ret.vekdo = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 288);
			if(xr.MoveToAttribute("tdg", "")) xr.Try(()=>{_ret.tdg = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 293);
			if(xr.MoveToAttribute("swho1", "")) xr.Try(()=>{_ret.swho1 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 298);
			if(xr.MoveToAttribute("swho2", "")) xr.Try(()=>{_ret.swho2 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 303);
			if(xr.MoveToAttribute("swho3", "")) xr.Try(()=>{_ret.swho3 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 308);
			if(xr.MoveToAttribute("swho4", "")) xr.Try(()=>{_ret.swho4 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 313);
			if(xr.MoveToAttribute("swho5", "")) xr.Try(()=>{_ret.swho5 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 318);
			if(xr.MoveToAttribute("snzis", "")) xr.Try(()=>{_ret.snzis = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 323);
			if(xr.MoveToAttribute("skupla1", "")) xr.Try(()=>{_ret.skupla1 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 328);
			if(xr.MoveToAttribute("skupla2", "")) xr.Try(()=>{_ret.skupla2 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 329);
			if(xr.MoveToAttribute("skupla3", "")) xr.Try(()=>{_ret.skupla3 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 330);
			if(xr.MoveToAttribute("skupla4", "")) xr.Try(()=>{_ret.skupla4 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 331);
			if(xr.MoveToAttribute("skupla5", "")) xr.Try(()=>{_ret.skupla5 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 332);
			if(xr.MoveToAttribute("skupla6", "")) xr.Try(()=>{_ret.skupla6 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 333);
			if(xr.MoveToAttribute("skupla7", "")) xr.Try(()=>{_ret.skupla7 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 334);
			if(xr.MoveToAttribute("skupla8", "")) xr.Try(()=>{_ret.skupla8 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 335);
			if(xr.MoveToAttribute("skupla9", "")) xr.Try(()=>{_ret.skupla9 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 336);
			if(xr.MoveToAttribute("prevod", "")) xr.Try(()=>{_ret.prevod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 337);
			// Date attributes are parsed here. A malformed value fails inside Try rather than in
			// the caller.
			if(xr.MoveToAttribute("plati_od", "")) xr.Try(()=>{_ret.plati_od = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 338);
			// plati_do is read like plati_od, in its own Try call with its own schema location.
			if(xr.MoveToAttribute("plati_do", "")) xr.Try(()=>{_ret.plati_do = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 339);
			// The reader is still positioned on the last attribute read. It must return to the
			// element before IsEmptyElement and Depth mean anything.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// depth0 is the element's own depth. Its end tag comes back at this depth, so the
				// loop below stops there.
				int depth0 = xr.Depth;
				// ObjectParsingStart is called in both branches before any child content is
				// consumed.
				xr.ObjectParsingStart(_ret);
				// Moves off the start tag onto the first child node, which may be text, a nested
				// element or the end tag itself.
				xr.Read();
				// Any child content is skipped, because the row carries all its data in
				// attributes. If the first Read already lands on the end tag, nothing is skipped.
				if(xr.NodeType != XmlNodeType.EndElement) {
					// Nested elements lie deeper than depth0 and are skipped whole. The loop also
					// ends when Read returns false at the end of input.
					while(xr.Read() && xr.Depth != depth0)
						;
				}
			}
			else
				xr.ObjectParsingStart(_ret);
			// Moves past the end tag, or past the empty element, so the caller continues at the
			// next sibling.
			xr.Read();
			// Called only after the reader has left the element, so listeners see the instance
			// with every attribute already applied.
			xr.ObjectParsingEnd(_ret);
			return _ret;
		}
		/// <summary>
		/// Matches only element nodes. A reader positioned on an attribute or text with the same
		/// name returns false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Compares namespace, then local name, then node type, and all three must match. For
			// output from SerializeAsElement, the expected pair is the type name and the empty
			// namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}


		/// <summary>
		/// Validation collects violations into ctx and does not throw. calledFromDerived suppresses
		/// the before and after hooks, so a derived type that calls this base method raises them
		/// only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate (this, path, anonymous);
			// Order of checks decides the order of reported violations.
			ValidateKod(ctx, path);
			// Each field check is independent and only appends to ctx, so a violation in one field
			// never stops the checks for later fields.
			ValidateM5dg(ctx, path);
			ValidateNaz(ctx, path);
			ValidateZnak(ctx, path);
			ValidateDgzakl(ctx, path);
			ValidatePumrti(ctx, path);
			ValidatePohlav(ctx, path);
			ValidatePohlav_t(ctx, path);
			ValidateVekod(ctx, path);
			ValidateVekdo(ctx, path);
			ValidateTdg(ctx, path);
			ValidateSwho1(ctx, path);
			ValidateSwho2(ctx, path);
			ValidateSwho3(ctx, path);
			ValidateSwho4(ctx, path);
			ValidateSwho5(ctx, path);
			ValidateSnzis(ctx, path);
			ValidateSkupla1(ctx, path);
			ValidateSkupla2(ctx, path);
			ValidateSkupla3(ctx, path);
			ValidateSkupla4(ctx, path);
			ValidateSkupla5(ctx, path);
			ValidateSkupla6(ctx, path);
			ValidateSkupla7(ctx, path);
			ValidateSkupla8(ctx, path);
			ValidateSkupla9(ctx, path);
			ValidatePrevod(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			// Runs only after every field check, so the context sees the complete set of
			// violations for this row.
			if(!calledFromDerived)
				ctx.Validate (this, path, anonymous);

		}
		/// <summary>
		/// kod is the only required field. A null kod yields a Required violation, and an empty
		/// string yields MinLength. A six-character value such as "ABCDEF" yields MaxLength 5.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null)
		{
			if(kod != null) {
				// The reported location is path followed by [@kod]. For path "/row" it is
				// "/row[@kod]", and with the default null path the concatenation gives just
				// "[@kod]". The limit, the actual length and the value are passed along for the
				// report.
				if(kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 247 });
				// A single value cannot trigger both checks, and lengths 1 through 5 pass. Both
				// report against the same schema location as the Required case below.
				if(kod.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "5", kod.Length, kod) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 247 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 247 });
		}
		/// <summary>
		/// Optional field. Null is accepted without any violation, while an empty string still
		/// fails MinLength 1. The other optional string checks below follow the same pattern with
		/// their own maximum.
		/// </summary>
		public void ValidateM5dg(ValidationContext ctx, string path = null)
		{
			if (m5dg != null) {
				if(m5dg.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@m5dg]", "MinLength", "1", m5dg.Length, m5dg) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 248 });
				// With a maximum of one, any longer value fails. For example, "AB" reports
				// MaxLength with actual length 2.
				if(m5dg.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@m5dg]", "MaxLength", "1", m5dg.Length, m5dg) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 248 });
			}
		}
		/// <summary>
		/// Accepts 1 to 70 characters. String.Length counts UTF-16 code units, so a character
		/// outside the basic plane counts as two toward the limit.
		/// </summary>
		public void ValidateNaz(ValidationContext ctx, string path = null)
		{
			if (naz != null) {
				if(naz.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@naz]", "MinLength", "1", naz.Length, naz) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 253 });
				// naz allows up to 70 characters, the widest limit in this row.
				if(naz.Length > 70) ctx.AddViolation(new SchemaViolation(path + "[@naz]", "MaxLength", "70", naz.Length, naz) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 253 });
			}
		}
		/// <summary>
		/// Accepts exactly one character, the same limit as m5dg, pumrti, pohlav and pohlav_t.
		/// </summary>
		public void ValidateZnak(ValidationContext ctx, string path = null)
		{
			if (znak != null) {
				if(znak.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@znak]", "MinLength", "1", znak.Length, znak) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 258 });
				if(znak.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@znak]", "MaxLength", "1", znak.Length, znak) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 258 });
			}
		}
		/// <summary>
		/// Accepts 1 to 4 characters. For example, "ABCDE" reports MaxLength with limit 4 and
		/// actual length 5.
		/// </summary>
		public void ValidateDgzakl(ValidationContext ctx, string path = null)
		{
			if (dgzakl != null) {
				if(dgzakl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@dgzakl]", "MinLength", "1", dgzakl.Length, dgzakl) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 263 });
				if(dgzakl.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@dgzakl]", "MaxLength", "4", dgzakl.Length, dgzakl) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 263 });
			}
		}
		/// <summary>
		/// Single-character field. An empty string fails MinLength, and a two-character string
		/// fails MaxLength.
		/// </summary>
		public void ValidatePumrti(ValidationContext ctx, string path = null)
		{
			if (pumrti != null) {
				if(pumrti.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pumrti]", "MinLength", "1", pumrti.Length, pumrti) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 268 });
				if(pumrti.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@pumrti]", "MaxLength", "1", pumrti.Length, pumrti) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 268 });
			}
		}
		/// <summary>
		/// Checks only the length, not which character is used, so any one-character value passes.
		/// </summary>
		public void ValidatePohlav(ValidationContext ctx, string path = null)
		{
			if (pohlav != null) {
				if(pohlav.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pohlav]", "MinLength", "1", pohlav.Length, pohlav) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 273 });
				if(pohlav.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@pohlav]", "MaxLength", "1", pohlav.Length, pohlav) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 273 });
			}
		}
		/// <summary>
		/// Same one-character rule as pohlav, checked against its own schema location.
		/// </summary>
		public void ValidatePohlav_t(ValidationContext ctx, string path = null)
		{
			if (pohlav_t != null) {
				if(pohlav_t.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pohlav_t]", "MinLength", "1", pohlav_t.Length, pohlav_t) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 278 });
				if(pohlav_t.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@pohlav_t]", "MaxLength", "1", pohlav_t.Length, pohlav_t) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 278 });
			}
		}
		/// <summary>
		/// The limit applies to string length, not to a numeric value. "99" passes, "100" fails
		/// MaxLength with length 3, and a non-digit value such as "x" also passes.
		/// </summary>
		public void ValidateVekod(ValidationContext ctx, string path = null)
		{
			if (vekod != null) {
				if(vekod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vekod]", "MinLength", "1", vekod.Length, vekod) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 283 });
				if(vekod.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vekod]", "MaxLength", "2", vekod.Length, vekod) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 283 });
			}
		}
		/// <summary>
		/// Same 1 to 2 character rule as vekod. No method in this class compares vekod and vekdo
		/// with each other.
		/// </summary>
		public void ValidateVekdo(ValidationContext ctx, string path = null)
		{
			if (vekdo != null) {
				if(vekdo.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@vekdo]", "MinLength", "1", vekdo.Length, vekdo) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 288 });
				if(vekdo.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vekdo]", "MaxLength", "2", vekdo.Length, vekdo) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 288 });
			}
		}
		/// <summary>
		/// Accepts 1 to 3 characters. For example, "ABCD" reports MaxLength with actual length 4.
		/// </summary>
		public void ValidateTdg(ValidationContext ctx, string path = null)
		{
			if (tdg != null) {
				if(tdg.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@tdg]", "MinLength", "1", tdg.Length, tdg) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 293 });
				if(tdg.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@tdg]", "MaxLength", "3", tdg.Length, tdg) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 293 });
			}
		}
		/// <summary>
		/// Accepts 1 to 3 characters. Each of swho1 to swho5 has its own maximum and its own schema
		/// location.
		/// </summary>
		public void ValidateSwho1(ValidationContext ctx, string path = null)
		{
			if (swho1 != null) {
				if(swho1.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@swho1]", "MinLength", "1", swho1.Length, swho1) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 298 });
				if(swho1.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@swho1]", "MaxLength", "3", swho1.Length, swho1) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 298 });
			}
		}
		/// <summary>
		/// The maximum here is 2, unlike swho1 and swho5, which allow 3.
		/// </summary>
		public void ValidateSwho2(ValidationContext ctx, string path = null)
		{
			if (swho2 != null) {
				if(swho2.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@swho2]", "MinLength", "1", swho2.Length, swho2) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 303 });
				if(swho2.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@swho2]", "MaxLength", "2", swho2.Length, swho2) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 303 });
			}
		}
		/// <summary>
		/// The maximum is 5, the widest among the swho fields. For example, "ABCDEF" fails with
		/// length 6.
		/// </summary>
		public void ValidateSwho3(ValidationContext ctx, string path = null)
		{
			if (swho3 != null) {
				if(swho3.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@swho3]", "MinLength", "1", swho3.Length, swho3) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 308 });
				if(swho3.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@swho3]", "MaxLength", "5", swho3.Length, swho3) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 308 });
			}
		}
		/// <summary>
		/// The maximum is 2, the same as swho2.
		/// </summary>
		public void ValidateSwho4(ValidationContext ctx, string path = null)
		{
			if (swho4 != null) {
				if(swho4.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@swho4]", "MinLength", "1", swho4.Length, swho4) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 313 });
				if(swho4.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@swho4]", "MaxLength", "2", swho4.Length, swho4) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 313 });
			}
		}
		/// <summary>
		/// The maximum is 3, the same as swho1.
		/// </summary>
		public void ValidateSwho5(ValidationContext ctx, string path = null)
		{
			if (swho5 != null) {
				if(swho5.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@swho5]", "MinLength", "1", swho5.Length, swho5) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 318 });
				if(swho5.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@swho5]", "MaxLength", "3", swho5.Length, swho5) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 318 });
			}
		}
		/// <summary>
		/// Accepts 1 to 2 characters, the same range as vekod, vekdo, swho2 and swho4.
		/// </summary>
		public void ValidateSnzis(ValidationContext ctx, string path = null)
		{
			if (snzis != null) {
				if(snzis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@snzis]", "MinLength", "1", snzis.Length, snzis) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 323 });
				if(snzis.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@snzis]", "MaxLength", "2", snzis.Length, snzis) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 323 });
			}
		}
		/// <summary>
		/// skupla1 to skupla9 share this one-character rule. Their schema locations run
		/// consecutively, one per field.
		/// </summary>
		public void ValidateSkupla1(ValidationContext ctx, string path = null)
		{
			if (skupla1 != null) {
				if(skupla1.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla1]", "MinLength", "1", skupla1.Length, skupla1) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 328 });
				if(skupla1.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla1]", "MaxLength", "1", skupla1.Length, skupla1) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 328 });
			}
		}
		public void ValidateSkupla2(ValidationContext ctx, string path = null)
		{
			if (skupla2 != null) {
				if(skupla2.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla2]", "MinLength", "1", skupla2.Length, skupla2) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 329 });
				if(skupla2.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla2]", "MaxLength", "1", skupla2.Length, skupla2) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 329 });
			}
		}
		public void ValidateSkupla3(ValidationContext ctx, string path = null)
		{
			if (skupla3 != null) {
				if(skupla3.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla3]", "MinLength", "1", skupla3.Length, skupla3) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 330 });
				if(skupla3.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla3]", "MaxLength", "1", skupla3.Length, skupla3) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 330 });
			}
		}
		public void ValidateSkupla4(ValidationContext ctx, string path = null)
		{
			if (skupla4 != null) {
				if(skupla4.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla4]", "MinLength", "1", skupla4.Length, skupla4) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 331 });
				if(skupla4.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla4]", "MaxLength", "1", skupla4.Length, skupla4) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 331 });
			}
		}
		public void ValidateSkupla5(ValidationContext ctx, string path = null)
		{
			if (skupla5 != null) {
				if(skupla5.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla5]", "MinLength", "1", skupla5.Length, skupla5) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 332 });
				if(skupla5.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla5]", "MaxLength", "1", skupla5.Length, skupla5) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 332 });
			}
		}
		public void ValidateSkupla6(ValidationContext ctx, string path = null)
		{
			if (skupla6 != null) {
				if(skupla6.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla6]", "MinLength", "1", skupla6.Length, skupla6) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 333 });
				if(skupla6.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla6]", "MaxLength", "1", skupla6.Length, skupla6) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 333 });
			}
		}
		public void ValidateSkupla7(ValidationContext ctx, string path = null)
		{
			if (skupla7 != null) {
				if(skupla7.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla7]", "MinLength", "1", skupla7.Length, skupla7) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 334 });
				if(skupla7.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla7]", "MaxLength", "1", skupla7.Length, skupla7) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 334 });
			}
		}
		public void ValidateSkupla8(ValidationContext ctx, string path = null)
		{
			if (skupla8 != null) {
				if(skupla8.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla8]", "MinLength", "1", skupla8.Length, skupla8) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 335 });
				if(skupla8.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla8]", "MaxLength", "1", skupla8.Length, skupla8) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 335 });
			}
		}
		public void ValidateSkupla9(ValidationContext ctx, string path = null)
		{
			if (skupla9 != null) {
				if(skupla9.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla9]", "MinLength", "1", skupla9.Length, skupla9) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 336 });
				if(skupla9.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@skupla9]", "MaxLength", "1", skupla9.Length, skupla9) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 336 });
			}
		}
		/// <summary>
		/// Accepts 1 to 4 characters, the same range as dgzakl, reported against its own schema
		/// location.
		/// </summary>
		public void ValidatePrevod(ValidationContext ctx, string path = null)
		{
			if (prevod != null) {
				if(prevod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@prevod]", "MinLength", "1", prevod.Length, prevod) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 337 });
				if(prevod.Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@prevod]", "MaxLength", "4", prevod.Length, prevod) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 337 });
			}
		}
		/// <summary>
		/// Date fields have no length or range checks here.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od.HasValue) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do.HasValue) {
			}
		}

		/// <summary>
		/// Excluded from XML serialization and storage mapping. Serialize, Deserialize and
		/// GetActions do not touch it, so its value does not survive a round trip and does not show
		/// up as a change.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }


		/// <summary>
		/// Created lazily on first read, so the getter never returns null.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Creates the instance on first read and caches it in _AccessControl, so later reads
			// return that same object.
			get {
				if(_AccessControl == null)
					_AccessControl = new AccessControl ();
				return _AccessControl;
			}
		}
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			// Same lazy pattern as AccessControl, backed by its own field.
			get {
				if(_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl ();
				return _AccessControlPrev;
			}
		}

		/// <summary>
		/// Applies one field-level action by matching action.Path exactly and case-sensitively,
		/// first on length and then character by character. A null path is treated as empty. A path
		/// that matches no field is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var actPath=action.Path??"";
			// Length is tested before any index, and && short-circuits. A shorter path such as
			// "ko" therefore fails on length and never reads actPath[2].
			if(actPath.Length == 3 && actPath[0] == 'k' && actPath[1] == 'o' && actPath[2] == 'd') {
				// String fields take StringValue from the action's first choice. Setting a field
				// through the property raises PropertyChanged.
				kod = action.Value._choice_0.StringValue;
				return;
			}
			// Same pattern for m5dg. The digit '5' is compared as a character, like any letter.
			if(actPath.Length == 4 && actPath[0] == 'm' && actPath[1] == '5' && actPath[2] == 'd' && actPath[3] == 'g') {
				m5dg = action.Value._choice_0.StringValue;
				return;
			}
			if(actPath.Length == 3 && actPath[0] == 'n' && actPath[1] == 'a' && actPath[2] == 'z') {
				naz = action.Value._choice_0.StringValue;
				return;
			}
			if(actPath.Length == 4 && actPath[0] == 'z' && actPath[1] == 'n' && actPath[2] == 'a' && actPath[3] == 'k') {
				znak = action.Value._choice_0.StringValue;
				return;
			}
			// dgzakl and pumrti are both six characters long. They are tested here by separate
			// ifs, before the length switch below.
			if(actPath.Length == 6 && actPath[0] == 'd' && actPath[1] == 'g' && actPath[2] == 'z' && actPath[3] == 'a' && actPath[4] == 'k' && actPath[5] == 'l') {
				dgzakl = action.Value._choice_0.StringValue;
				return;
			}
			if(actPath.Length == 6 && actPath[0] == 'p' && actPath[1] == 'u' && actPath[2] == 'm' && actPath[3] == 'r' && actPath[4] == 't' && actPath[5] == 'i') {
				pumrti = action.Value._choice_0.StringValue;
				return;
			}
			{
				// Paths of length 6 and 8 are resolved here. The separate checks for dgzakl and
				// pumrti above have already returned, so those names never reach this switch.
				switch(actPath.Length) {
				case 6:
					// pohlav and prevod share length 6 and the first letter 'p'. They differ at
					// the second character, 'o' against 'r'.
					if(actPath[0] == 'p' && actPath[1] == 'o' && actPath[2] == 'h' && actPath[3] == 'l' && actPath[4] == 'a' && actPath[5] == 'v') {
						pohlav = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 'p' && actPath[1] == 'r' && actPath[2] == 'e' && actPath[3] == 'v' && actPath[4] == 'o' && actPath[5] == 'd') {
						prevod = action.Value._choice_0.StringValue;
						return;
					}
					// Leaves the switch when no six-character name matched, so the remaining
					// checks below still run.
					break;
				case 8:
					// Three names have length 8: pohlav_t and the two dates. pohlav_t differs from
					// the dates at the second character, and plati_od and plati_do differ only in
					// their last two characters.
					if(actPath[0] == 'p' && actPath[1] == 'o' && actPath[2] == 'h' && actPath[3] == 'l' && actPath[4] == 'a' && actPath[5] == 'v' && actPath[6] == '_' && actPath[7] == 't') {
						pohlav_t = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 'p' && actPath[1] == 'l' && actPath[2] == 'a' && actPath[3] == 't' && actPath[4] == 'i' && actPath[5] == '_' && actPath[6] == 'o' && actPath[7] == 'd') {
						// Date fields take DateValue instead of StringValue.
						plati_od = action.Value._choice_0.DateValue;
						return;
					}
					if(actPath[0] == 'p' && actPath[1] == 'l' && actPath[2] == 'a' && actPath[3] == 't' && actPath[4] == 'i' && actPath[5] == '_' && actPath[6] == 'd' && actPath[7] == 'o') {
						// plati_do also takes DateValue. The comparison has to reach index 6 to
						// tell it apart from plati_od.
						plati_do = action.Value._choice_0.DateValue;
						return;
					}
					break;
				}
			}
			// vekod and vekdo are tested here, before the switch below that handles the other
			// five-character names. Each name is distinct, so the order of these groups does not
			// change which field is set.
			if(actPath.Length == 5 && actPath[0] == 'v' && actPath[1] == 'e' && actPath[2] == 'k' && actPath[3] == 'o' && actPath[4] == 'd') {
				vekod = action.Value._choice_0.StringValue;
				return;
			}
			if(actPath.Length == 5 && actPath[0] == 'v' && actPath[1] == 'e' && actPath[2] == 'k' && actPath[3] == 'd' && actPath[4] == 'o') {
				vekdo = action.Value._choice_0.StringValue;
				return;
			}
			// tdg is the last three-character name. kod and naz were handled at the top.
			if(actPath.Length == 3 && actPath[0] == 't' && actPath[1] == 'd' && actPath[2] == 'g') {
				tdg = action.Value._choice_0.StringValue;
				return;
			}
			{
				// Length 5 covers the swho fields and snzis, and length 7 covers the skupla
				// fields. These paths differ only after the shared prefix, so every character is
				// checked.
				switch(actPath.Length) {
				// Five-character paths that reach this point are compared against swho1 to swho5
				// and snzis. vekod and vekdo have already returned above.
				case 5:
					// The swho names differ only in the final digit, so each test compares all
					// five characters.
					if(actPath[0] == 's' && actPath[1] == 'w' && actPath[2] == 'h' && actPath[3] == 'o' && actPath[4] == '1') {
						swho1 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'w' && actPath[2] == 'h' && actPath[3] == 'o' && actPath[4] == '2') {
						swho2 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'w' && actPath[2] == 'h' && actPath[3] == 'o' && actPath[4] == '3') {
						swho3 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'w' && actPath[2] == 'h' && actPath[3] == 'o' && actPath[4] == '4') {
						swho4 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'w' && actPath[2] == 'h' && actPath[3] == 'o' && actPath[4] == '5') {
						swho5 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'n' && actPath[2] == 'z' && actPath[3] == 'i' && actPath[4] == 's') {
						snzis = action.Value._choice_0.StringValue;
						return;
					}
					// A five-character path that matches nothing ends here, and the method returns
					// without changing any field.
					break;
				case 7:
					// The skupla names differ only in the seventh character, a digit from 1 to 9.
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '1') {
						skupla1 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '2') {
						skupla2 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '3') {
						skupla3 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '4') {
						skupla4 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '5') {
						skupla5 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '6') {
						skupla6 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '7') {
						skupla7 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '8') {
						skupla8 = action.Value._choice_0.StringValue;
						return;
					}
					if(actPath[0] == 's' && actPath[1] == 'k' && actPath[2] == 'u' && actPath[3] == 'p' && actPath[4] == 'l' && actPath[5] == 'a' && actPath[6] == '9') {
						skupla9 = action.Value._choice_0.StringValue;
						return;
					}
					// A seven-character path that matches no skupla name leaves every field
					// unchanged.
					break;
				}
			}
		}

		/// <summary>
		/// Untyped entry point. The cast throws InvalidCastException for another type, while null
		/// passes through to the create branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ciselnikMkn10_5VetaType) newVersion);
		}

		/// <summary>
		/// Lists the actions that turn this instance into newVersion, one update per differing
		/// field, in field declaration order. String comparison is by value and nullable dates
		/// compare by value and presence.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikMkn10_5VetaType newVersion)
		{
			// A new list is created on each call. Each differing field adds one entry.
			List<DocumentAction> _actions=new List<DocumentAction>();
			// this is the old side of the comparison, and newVersion is the target state.
			ciselnikMkn10_5VetaType oldVersion = this;
			// A null newVersion means this row is new. The result is a create action followed by
			// updates from a blank instance.
			if(newVersion == null) {
				// Built with false so InitDefaults is skipped. Every non-null field therefore
				// differs from null and produces an update.
				oldVersion = new ciselnikMkn10_5VetaType(false);
				// The roles swap: the blank instance becomes the old side, and this instance
				// becomes the new side.
				newVersion = this;
				// we need to create this
				_actions.AddCreateAction (this);
				// we need to set all values
				_actions.AddRange (oldVersion.GetActions (ctx, newVersion));
				return _actions;
			}
			// String != compares contents, so two distinct string objects with the same text
			// produce no update, while null against "" does. Each update is keyed by the same
			// field name that ProcessDocumentAction matches.
			if(oldVersion.kod != newVersion.kod)
				_actions.AddUpdate ("kod", oldVersion.kod, newVersion.kod);
			if(oldVersion.m5dg != newVersion.m5dg)
				_actions.AddUpdate ("m5dg", oldVersion.m5dg, newVersion.m5dg);
			if(oldVersion.naz != newVersion.naz)
				_actions.AddUpdate ("naz", oldVersion.naz, newVersion.naz);
			if(oldVersion.znak != newVersion.znak)
				_actions.AddUpdate ("znak", oldVersion.znak, newVersion.znak);
			if(oldVersion.dgzakl != newVersion.dgzakl)
				_actions.AddUpdate ("dgzakl", oldVersion.dgzakl, newVersion.dgzakl);
			if(oldVersion.pumrti != newVersion.pumrti)
				_actions.AddUpdate ("pumrti", oldVersion.pumrti, newVersion.pumrti);
			if(oldVersion.pohlav != newVersion.pohlav)
				_actions.AddUpdate ("pohlav", oldVersion.pohlav, newVersion.pohlav);
			if(oldVersion.pohlav_t != newVersion.pohlav_t)
				_actions.AddUpdate ("pohlav_t", oldVersion.pohlav_t, newVersion.pohlav_t);
			if(oldVersion.vekod != newVersion.vekod)
				_actions.AddUpdate ("vekod", oldVersion.vekod, newVersion.vekod);
			if(oldVersion.vekdo != newVersion.vekdo)
				_actions.AddUpdate ("vekdo", oldVersion.vekdo, newVersion.vekdo);
			if(oldVersion.tdg != newVersion.tdg)
				_actions.AddUpdate ("tdg", oldVersion.tdg, newVersion.tdg);
			if(oldVersion.swho1 != newVersion.swho1)
				_actions.AddUpdate ("swho1", oldVersion.swho1, newVersion.swho1);
			if(oldVersion.swho2 != newVersion.swho2)
				_actions.AddUpdate ("swho2", oldVersion.swho2, newVersion.swho2);
			if(oldVersion.swho3 != newVersion.swho3)
				_actions.AddUpdate ("swho3", oldVersion.swho3, newVersion.swho3);
			if(oldVersion.swho4 != newVersion.swho4)
				_actions.AddUpdate ("swho4", oldVersion.swho4, newVersion.swho4);
			if(oldVersion.swho5 != newVersion.swho5)
				_actions.AddUpdate ("swho5", oldVersion.swho5, newVersion.swho5);
			if(oldVersion.snzis != newVersion.snzis)
				_actions.AddUpdate ("snzis", oldVersion.snzis, newVersion.snzis);
			if(oldVersion.skupla1 != newVersion.skupla1)
				_actions.AddUpdate ("skupla1", oldVersion.skupla1, newVersion.skupla1);
			if(oldVersion.skupla2 != newVersion.skupla2)
				_actions.AddUpdate ("skupla2", oldVersion.skupla2, newVersion.skupla2);
			if(oldVersion.skupla3 != newVersion.skupla3)
				_actions.AddUpdate ("skupla3", oldVersion.skupla3, newVersion.skupla3);
			if(oldVersion.skupla4 != newVersion.skupla4)
				_actions.AddUpdate ("skupla4", oldVersion.skupla4, newVersion.skupla4);
			if(oldVersion.skupla5 != newVersion.skupla5)
				_actions.AddUpdate ("skupla5", oldVersion.skupla5, newVersion.skupla5);
			if(oldVersion.skupla6 != newVersion.skupla6)
				_actions.AddUpdate ("skupla6", oldVersion.skupla6, newVersion.skupla6);
			if(oldVersion.skupla7 != newVersion.skupla7)
				_actions.AddUpdate ("skupla7", oldVersion.skupla7, newVersion.skupla7);
			if(oldVersion.skupla8 != newVersion.skupla8)
				_actions.AddUpdate ("skupla8", oldVersion.skupla8, newVersion.skupla8);
			if(oldVersion.skupla9 != newVersion.skupla9)
				_actions.AddUpdate ("skupla9", oldVersion.skupla9, newVersion.skupla9);
			if(oldVersion.prevod != newVersion.prevod)
				_actions.AddUpdate ("prevod", oldVersion.prevod, newVersion.prevod);
			if(oldVersion.plati_od != newVersion.plati_od)
				_actions.AddUpdate ("plati_od", oldVersion.plati_od, newVersion.plati_od);
			if(oldVersion.plati_do != newVersion.plati_do)
				_actions.AddUpdate ("plati_do", oldVersion.plati_do, newVersion.plati_do);
			// An empty list means the two instances agree on every field.
			return _actions;
		}
		/// <summary>
		/// Required=true here matches the Required violation in ValidateKod, and MaxLength(5)
		/// repeats its upper limit. A change to the limit must be made in both the attributes and
		/// the Validate method.
		/// </summary>
		[Field(Label="kod", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="ciselnikMkn10_5VetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("kod", AttributeName = "kod")]
		[MaxLength(5)]
		[DataMember(Name = "kod")]		public string kod
		{
			get	{
				return _kod;
			}

			set	{
				// Notifies only on an actual change. Assigning an equal string, compared by value,
				// raises no event.
				if (value != this._kod) {
					this._kod = value;
					NotifyPropertyChanged ();
				}
			}
		}
		/// <summary>
		/// [MaxLength(1)] and the Field metadata restate the limit that ValidateM5dg checks. ToNode
		/// repeats the Description text as a literal rather than reading it from this attribute.
		/// </summary>
		[Field(Label="m5dg", Description="CleneniNaPatemMiste", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:m5dg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("m5dg", AttributeName = "m5dg")]
		[MaxLength(1)]
		[DataMember(Name = "m5dg")]		public string m5dg
		{
			get	{
				return _m5dg;
			}

			set	{
				if (value != this._m5dg) {
					this._m5dg = value;
					NotifyPropertyChanged ();
				}
			}
		}
		/// <summary>
		/// The 70-character limit appears here in both attributes and again in ValidateNaz, and
		/// they must change together.
		/// </summary>
		[Field(Label="naz", Description="Nazev", MinLength=1, MaxLength=70, Optional=true, NodeUri="ciselnikMkn10_5VetaType:naz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("naz", AttributeName = "naz")]
		[MaxLength(70)]
		[DataMember(Name = "naz")]		public string naz
		{
			get	{
				return _naz;
			}

			set	{
				if (value != this._naz) {
					this._naz = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="znak", Description="ZnakProDruh", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:znak", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("znak", AttributeName = "znak")]
		[MaxLength(1)]
		[DataMember(Name = "znak")]		public string znak
		{
			get	{
				return _znak;
			}

			set	{
				if (value != this._znak) {
					this._znak = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="dgzakl", Description="Zakladni", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikMkn10_5VetaType:dgzakl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("dgzakl", AttributeName = "dgzakl")]
		[MaxLength(4)]
		[DataMember(Name = "dgzakl")]		public string dgzakl
		{
			get	{
				return _dgzakl;
			}

			set	{
				if (value != this._dgzakl) {
					this._dgzakl = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="pumrti", Description="UmrtiPricina", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:pumrti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("pumrti", AttributeName = "pumrti")]
		[MaxLength(1)]
		[DataMember(Name = "pumrti")]		public string pumrti
		{
			get	{
				return _pumrti;
			}

			set	{
				if (value != this._pumrti) {
					this._pumrti = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="pohlav", Description="NepripustnePohlavi", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:pohlav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("pohlav", AttributeName = "pohlav")]
		[MaxLength(1)]
		[DataMember(Name = "pohlav")]		public string pohlav
		{
			get	{
				return _pohlav;
			}

			set	{
				if (value != this._pohlav) {
					this._pohlav = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="pohlav_t", Description="?", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:pohlav_t", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("pohlav_t", AttributeName = "pohlav_t")]
		[MaxLength(1)]
		[DataMember(Name = "pohlav_t")]		public string pohlav_t
		{
			get	{
				return _pohlav_t;
			}

			set	{
				if (value != this._pohlav_t) {
					this._pohlav_t = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="vekod", Description="NepripustnyVekOd", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikMkn10_5VetaType:vekod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("vekod", AttributeName = "vekod")]
		[MaxLength(2)]
		[DataMember(Name = "vekod")]		public string vekod
		{
			get	{
				return _vekod;
			}

			set	{
				if (value != this._vekod) {
					this._vekod = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="vekdo", Description="NepripustnyVekDo", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikMkn10_5VetaType:vekdo", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("vekdo", AttributeName = "vekdo")]
		[MaxLength(2)]
		[DataMember(Name = "vekdo")]		public string vekdo
		{
			get	{
				return _vekdo;
			}

			set	{
				if (value != this._vekdo) {
					this._vekdo = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="tdg", Description="TridaDg", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikMkn10_5VetaType:tdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("tdg", AttributeName = "tdg")]
		[MaxLength(3)]
		[DataMember(Name = "tdg")]		public string tdg
		{
			get	{
				return _tdg;
			}

			set	{
				if (value != this._tdg) {
					this._tdg = value;
					NotifyPropertyChanged ();
				}
			}
		}
		/// <summary>
		/// MaxLength 3 here matches ValidateSwho1. Each swho property carries its own limit.
		/// </summary>
		[Field(Label="swho1", Description="SkupinaDgWho1", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikMkn10_5VetaType:swho1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("swho1", AttributeName = "swho1")]
		[MaxLength(3)]
		[DataMember(Name = "swho1")]		public string swho1
		{
			get	{
				return _swho1;
			}

			set	{
				if (value != this._swho1) {
					this._swho1 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="swho2", Description="SkupinaDgWho2", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikMkn10_5VetaType:swho2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("swho2", AttributeName = "swho2")]
		[MaxLength(2)]
		[DataMember(Name = "swho2")]		public string swho2
		{
			get	{
				return _swho2;
			}

			set	{
				if (value != this._swho2) {
					this._swho2 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="swho3", Description="SkupinaDgWho3", MinLength=1, MaxLength=5, Optional=true, NodeUri="ciselnikMkn10_5VetaType:swho3", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("swho3", AttributeName = "swho3")]
		[MaxLength(5)]
		[DataMember(Name = "swho3")]		public string swho3
		{
			get	{
				return _swho3;
			}

			set	{
				if (value != this._swho3) {
					this._swho3 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="swho4", Description="SkupinaDgWho4", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikMkn10_5VetaType:swho4", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("swho4", AttributeName = "swho4")]
		[MaxLength(2)]
		[DataMember(Name = "swho4")]		public string swho4
		{
			get	{
				return _swho4;
			}

			set	{
				if (value != this._swho4) {
					this._swho4 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="swho5", Description="SkupinaDgWho5", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikMkn10_5VetaType:swho5", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("swho5", AttributeName = "swho5")]
		[MaxLength(3)]
		[DataMember(Name = "swho5")]		public string swho5
		{
			get	{
				return _swho5;
			}

			set	{
				if (value != this._swho5) {
					this._swho5 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="snzis", Description="SkupinyDgProNzis", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikMkn10_5VetaType:snzis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("snzis", AttributeName = "snzis")]
		[MaxLength(2)]
		[DataMember(Name = "snzis")]		public string snzis
		{
			get	{
				return _snzis;
			}

			set	{
				if (value != this._snzis) {
					this._snzis = value;
					NotifyPropertyChanged ();
				}
			}
		}
		/// <summary>
		/// kod, skupla1 to skupla9 and prevod carry no Description, and their ToNode entries have
		/// none either.
		/// </summary>
		[XmlAttribute("skupla1", AttributeName = "skupla1")]
		[Field(Label="skupla1", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[MaxLength(1)]
		[DataMember(Name = "skupla1")]		public string skupla1
		{
			get	{
				return _skupla1;
			}

			set	{
				if (value != this._skupla1) {
					this._skupla1 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla2", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla2", AttributeName = "skupla2")]
		[MaxLength(1)]
		[DataMember(Name = "skupla2")]		public string skupla2
		{
			get	{
				return _skupla2;
			}

			set	{
				if (value != this._skupla2) {
					this._skupla2 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla3", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla3", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla3", AttributeName = "skupla3")]
		[MaxLength(1)]
		[DataMember(Name = "skupla3")]		public string skupla3
		{
			get	{
				return _skupla3;
			}

			set	{
				if (value != this._skupla3) {
					this._skupla3 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla4", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla4", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla4", AttributeName = "skupla4")]
		[MaxLength(1)]
		[DataMember(Name = "skupla4")]		public string skupla4
		{
			get	{
				return _skupla4;
			}

			set	{
				if (value != this._skupla4) {
					this._skupla4 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla5", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla5", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla5", AttributeName = "skupla5")]
		[MaxLength(1)]
		[DataMember(Name = "skupla5")]		public string skupla5
		{
			get	{
				return _skupla5;
			}

			set	{
				if (value != this._skupla5) {
					this._skupla5 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla6", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla6", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla6", AttributeName = "skupla6")]
		[MaxLength(1)]
		[DataMember(Name = "skupla6")]		public string skupla6
		{
			get	{
				return _skupla6;
			}

			set	{
				if (value != this._skupla6) {
					this._skupla6 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla7", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla7", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla7", AttributeName = "skupla7")]
		[MaxLength(1)]
		[DataMember(Name = "skupla7")]		public string skupla7
		{
			get	{
				return _skupla7;
			}

			set	{
				if (value != this._skupla7) {
					this._skupla7 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla8", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla8", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla8", AttributeName = "skupla8")]
		[MaxLength(1)]
		[DataMember(Name = "skupla8")]		public string skupla8
		{
			get	{
				return _skupla8;
			}

			set	{
				if (value != this._skupla8) {
					this._skupla8 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="skupla9", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikMkn10_5VetaType:skupla9", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("skupla9", AttributeName = "skupla9")]
		[MaxLength(1)]
		[DataMember(Name = "skupla9")]		public string skupla9
		{
			get	{
				return _skupla9;
			}

			set	{
				if (value != this._skupla9) {
					this._skupla9 = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="prevod", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikMkn10_5VetaType:prevod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute("prevod", AttributeName = "prevod")]
		[MaxLength(4)]
		[DataMember(Name = "prevod")]		public string prevod
		{
			get	{
				return _prevod;
			}

			set	{
				if (value != this._prevod) {
					this._prevod = value;
					NotifyPropertyChanged ();
				}
			}
		}
		/// <summary>
		/// Unlike the string properties, plati_od has no XmlAttribute or MaxLength. Serialize and
		/// Deserialize handle it explicitly with XmlConvertAtomic and Date.Parse.
		/// </summary>
		[Field(Label="plati_od", Optional=true, NodeUri="ciselnikMkn10_5VetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMember(Name = "plati_od")]		public Date? plati_od
		{
			get	{
				return _plati_od;
			}

			set	{
				// Nullable comparison: null to null is no change, and null to a value is a change.
				if (value != this._plati_od) {
					this._plati_od = value;
					NotifyPropertyChanged ();
				}
			}
		}
		[Field(Label="plati_do", Optional=true, NodeUri="ciselnikMkn10_5VetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMember(Name = "plati_do")]		public Date? plati_do
		{
			get	{
				return _plati_do;
			}

			set	{
				if (value != this._plati_do) {
					this._plati_do = value;
					NotifyPropertyChanged ();
				}
			}
		}



		/// <summary>
		/// Not serialized to XML or mapped to storage. It holds the owning object and is set from
		/// outside this class.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[XmlElement("__Parent")]
		[Field(Required=true, Optional=false, NodeUri="ciselnikMkn10_5VetaType:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }



		/// <summary>
		/// Joins the non-empty fields with ", " in declaration order. Null and empty strings drop
		/// out, and a null date becomes "" through concatenation. For example, kod "X1" and naz "Y"
		/// with everything else null give "X1, Y".
		/// </summary>
		public override string ToString()
		{
			string[] parts ={ kod??"", m5dg??"", naz??"", znak??"", dgzakl??"", pumrti??"", pohlav??"", pohlav_t??"", vekod??"", vekdo??"", tdg??"", swho1??"", swho2??"", swho3??"", swho4??"", swho5??"", snzis??"", skupla1??"", skupla2??"", skupla3??"", skupla4??"", skupla5??"", skupla6??"", skupla7??"", skupla8??"", skupla9??"", prevod??"", plati_od+"", plati_do+""};
			// The filter drops every empty entry, so an explicitly empty field looks the same as a
			// null one, and no doubled separators appear.
			return parts.Where(o=>o != "").Join(", ");
		}


		/// <summary>
		/// Builds a labelled display tree. ctx records objects already mapped, so a repeated or
		/// cyclic reference reuses the earlier node instead of building a new one.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// A fresh context is created per top-level call when none is passed, so repeat
			// detection covers only that call. Pass a shared ctx to reuse nodes across several
			// objects.
			if(ctx == null)
				ctx = new MappingContextBase() ;
			// When no target node is supplied, one named after the type is created. A supplied
			// node keeps its own Name.
			if(_n == null)
				_n = new Node() {
				Name = "ciselnikMkn10_5VetaType" };
			Node mappedNode;
			// Already mapped: the earlier node's children are copied into _n, and the fields are
			// not rebuilt.
			if(ctx.TryGetNode (this, out mappedNode)) {
				_n.AddChildrenFromTypeNode (mappedNode);
				return _n;
			}
			// Registered before the children are added, so a reference back to this object during
			// mapping finds the entry.
			ctx.AddNode (this, _n);
			// kod is always added because it is required, and a null kod shows as "". Optional
			// fields are added only when set.
			_n.Add(new Node() {
				Name = "kod", Label = "kod", Value = kod??"",ValueObj=kod, MinOccurs = 1 , MaxOccurs = 1});
			// The test is for null, not for emptiness: an empty m5dg still gets a node, with Value
			// "". The ?? on Value therefore never applies inside these guarded blocks.
			if(m5dg != null)
				_n.Add(new Node() {
					Name = "m5dg", Label = "m5dg", Description = "CleneniNaPatemMiste", Value = m5dg??"",ValueObj=m5dg, MinOccurs = 0 , MaxOccurs = 1});
			if(naz != null)
				_n.Add(new Node() {
					Name = "naz", Label = "naz", Description = "Nazev", Value = naz??"",ValueObj=naz, MinOccurs = 0 , MaxOccurs = 1});
			if(znak != null)
				_n.Add(new Node() {
					Name = "znak", Label = "znak", Description = "ZnakProDruh", Value = znak??"",ValueObj=znak, MinOccurs = 0 , MaxOccurs = 1});
			if(dgzakl != null)
				_n.Add(new Node() {
					Name = "dgzakl", Label = "dgzakl", Description = "Zakladni", Value = dgzakl??"",ValueObj=dgzakl, MinOccurs = 0 , MaxOccurs = 1});
			if(pumrti != null)
				_n.Add(new Node() {
					Name = "pumrti", Label = "pumrti", Description = "UmrtiPricina", Value = pumrti??"",ValueObj=pumrti, MinOccurs = 0 , MaxOccurs = 1});
			if(pohlav != null)
				_n.Add(new Node() {
					Name = "pohlav", Label = "pohlav", Description = "NepripustnePohlavi", Value = pohlav??"",ValueObj=pohlav, MinOccurs = 0 , MaxOccurs = 1});
			if(pohlav_t != null)
				_n.Add(new Node() {
					Name = "pohlav_t", Label = "pohlav_t", Description = "?", Value = pohlav_t??"",ValueObj=pohlav_t, MinOccurs = 0 , MaxOccurs = 1});
			if(vekod != null)
				_n.Add(new Node() {
					Name = "vekod", Label = "vekod", Description = "NepripustnyVekOd", Value = vekod??"",ValueObj=vekod, MinOccurs = 0 , MaxOccurs = 1});
			if(vekdo != null)
				_n.Add(new Node() {
					Name = "vekdo", Label = "vekdo", Description = "NepripustnyVekDo", Value = vekdo??"",ValueObj=vekdo, MinOccurs = 0 , MaxOccurs = 1});
			if(tdg != null)
				_n.Add(new Node() {
					Name = "tdg", Label = "tdg", Description = "TridaDg", Value = tdg??"",ValueObj=tdg, MinOccurs = 0 , MaxOccurs = 1});
			if(swho1 != null)
				_n.Add(new Node() {
					Name = "swho1", Label = "swho1", Description = "SkupinaDgWho1", Value = swho1??"",ValueObj=swho1, MinOccurs = 0 , MaxOccurs = 1});
			if(swho2 != null)
				_n.Add(new Node() {
					Name = "swho2", Label = "swho2", Description = "SkupinaDgWho2", Value = swho2??"",ValueObj=swho2, MinOccurs = 0 , MaxOccurs = 1});
			if(swho3 != null)
				_n.Add(new Node() {
					Name = "swho3", Label = "swho3", Description = "SkupinaDgWho3", Value = swho3??"",ValueObj=swho3, MinOccurs = 0 , MaxOccurs = 1});
			if(swho4 != null)
				_n.Add(new Node() {
					Name = "swho4", Label = "swho4", Description = "SkupinaDgWho4", Value = swho4??"",ValueObj=swho4, MinOccurs = 0 , MaxOccurs = 1});
			if(swho5 != null)
				_n.Add(new Node() {
					Name = "swho5", Label = "swho5", Description = "SkupinaDgWho5", Value = swho5??"",ValueObj=swho5, MinOccurs = 0 , MaxOccurs = 1});
			if(snzis != null)
				_n.Add(new Node() {
					Name = "snzis", Label = "snzis", Description = "SkupinyDgProNzis", Value = snzis??"",ValueObj=snzis, MinOccurs = 0 , MaxOccurs = 1});
			// skupla nodes carry no Description, matching their Field attributes.
			if(skupla1 != null)
				_n.Add(new Node() {
					Name = "skupla1", Label = "skupla1", Value = skupla1??"",ValueObj=skupla1, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla2 != null)
				_n.Add(new Node() {
					Name = "skupla2", Label = "skupla2", Value = skupla2??"",ValueObj=skupla2, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla3 != null)
				_n.Add(new Node() {
					Name = "skupla3", Label = "skupla3", Value = skupla3??"",ValueObj=skupla3, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla4 != null)
				_n.Add(new Node() {
					Name = "skupla4", Label = "skupla4", Value = skupla4??"",ValueObj=skupla4, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla5 != null)
				_n.Add(new Node() {
					Name = "skupla5", Label = "skupla5", Value = skupla5??"",ValueObj=skupla5, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla6 != null)
				_n.Add(new Node() {
					Name = "skupla6", Label = "skupla6", Value = skupla6??"",ValueObj=skupla6, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla7 != null)
				_n.Add(new Node() {
					Name = "skupla7", Label = "skupla7", Value = skupla7??"",ValueObj=skupla7, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla8 != null)
				_n.Add(new Node() {
					Name = "skupla8", Label = "skupla8", Value = skupla8??"",ValueObj=skupla8, MinOccurs = 0 , MaxOccurs = 1});
			if(skupla9 != null)
				_n.Add(new Node() {
					Name = "skupla9", Label = "skupla9", Value = skupla9??"",ValueObj=skupla9, MinOccurs = 0 , MaxOccurs = 1});
			if(prevod != null)
				_n.Add(new Node() {
					Name = "prevod", Label = "prevod", Value = prevod??"",ValueObj=prevod, MinOccurs = 0 , MaxOccurs = 1});
			// Dates are added only when they have a value. Value holds their text through
			// concatenation, and ValueObj keeps the nullable date itself.
			if(plati_od.HasValue)
				_n.Add(new Node() {
					Name = "plati_od", Label = "plati_od", Value = plati_od+"",ValueObj=plati_od, MinOccurs = 0 , MaxOccurs = 1});
			if(plati_do.HasValue)
				_n.Add(new Node() {
					Name = "plati_do", Label = "plati_do", Value = plati_do+"",ValueObj=plati_do, MinOccurs = 0 , MaxOccurs = 1});
			// ValueObj links the node back to this instance.
			_n.ValueObj = this;
			// Returns the node passed in, if there was one, now filled with this object's
			// children.
			return _n;
		}
	}
}
