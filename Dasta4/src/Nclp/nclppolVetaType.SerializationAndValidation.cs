/*
 * Reads one element of this record type from an XmlReaderEx into a new nclppolVetaType, and checks
 * its attribute values against schema limits, reporting each problem to a ValidationContext rather
 * than throwing. Deserialize takes each known attribute off the current element and converts its
 * text to a string, BigInteger, decimal or Date. It then steps over any child content and leaves
 * the reader past the element, with the work bracketed by ObjectParsingStart and ObjectParsingEnd.
 * CanDeserialize lets a caller test whether the reader sits on a matching element before calling
 * Deserialize. Validate runs the per-attribute checks in a fixed order between the context's
 * OnBeforeValidate and Validate hooks, and each check records a SchemaViolation that carries the
 * attribute path and the schema position.
 */
namespace Dasta4.Nclp {
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.ComponentModel;
	using System.Xml;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Security.Cryptography;

	[DataContract(Name="nclppolVetaType", Namespace="")]
	[FieldAttribute(NodeUri="nclppolVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public partial class nclppolVetaType: INativeSerializable, IValidatable, IVersioned<nclppolVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Expects the reader to be positioned on the start tag of the element. It returns with the
		/// reader on the node after that element's end tag, or after the tag itself if the element
		/// is empty, so a caller looping over siblings can continue from there.
		/// </summary>
		public static nclppolVetaType Deserialize(XmlReaderEx xr) {
			// Every property starts at its default, and only attributes actually present are
			// assigned. An absent optional attribute therefore stays null here, which is what the
			// Validate checks later treat as missing.
			var o = new nclppolVetaType();
			// MoveToAttribute with an empty namespace matches only the unqualified attribute, so a
			// prefixed attribute with the same local name is not picked up. Each assignment runs
			// as a callback through xr.Try together with the schema file and position, and
			// XmlReaderEx.Try decides what happens when a conversion throws.
			if(xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 653);
			if(xr.MoveToAttribute("kodskp", "")) xr.Try(() => o.kodskp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 654);
			if(xr.MoveToAttribute("klicsyst", "")) xr.Try(() => o.klicsyst = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 655);
			if(xr.MoveToAttribute("kodsyst", "")) xr.Try(() => o.kodsyst = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 656);
			if(xr.MoveToAttribute("nsyst", "")) xr.Try(() => o.nsyst = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 657);
			// Integer attributes go through BigInteger.Parse, so there is no size limit on the
			// value. Text that is not an integer, such as "12.5" or an empty value, makes Parse
			// throw a FormatException inside the Try callback.
			if(xr.MoveToAttribute("indsps", "")) xr.Try(() => o.indsps = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 658);
			if(xr.MoveToAttribute("klickomp", "")) xr.Try(() => o.klickomp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 659);
			if(xr.MoveToAttribute("kodkomp", "")) xr.Try(() => o.kodkomp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 660);
			if(xr.MoveToAttribute("nkomp", "")) xr.Try(() => o.nkomp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 661);
			if(xr.MoveToAttribute("klicdrvl", "")) xr.Try(() => o.klicdrvl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 662);
			if(xr.MoveToAttribute("koddrvl", "")) xr.Try(() => o.koddrvl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 663);
			if(xr.MoveToAttribute("ndrvl", "")) xr.Try(() => o.ndrvl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 664);
			if(xr.MoveToAttribute("klicproc", "")) xr.Try(() => o.klicproc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 665);
			if(xr.MoveToAttribute("kodproc", "")) xr.Try(() => o.kodproc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 666);
			if(xr.MoveToAttribute("nproc", "")) xr.Try(() => o.nproc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 667);
			if(xr.MoveToAttribute("indspp", "")) xr.Try(() => o.indspp = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 668);
			if(xr.MoveToAttribute("klicjedn", "")) xr.Try(() => o.klicjedn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 669);
			if(xr.MoveToAttribute("njedn", "")) xr.Try(() => o.njedn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 670);
			if(xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 671);
			if(xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 672);
			if(xr.MoveToAttribute("gesce", "")) xr.Try(() => o.gesce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 673);
			if(xr.MoveToAttribute("vznik", "")) xr.Try(() => o.vznik = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 674);
			if(xr.MoveToAttribute("typdial", "")) xr.Try(() => o.typdial = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 675);
			if(xr.MoveToAttribute("formrm", "")) xr.Try(() => o.formrm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 676);
			if(xr.MoveToAttribute("formh", "")) xr.Try(() => o.formh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 677);
			if(xr.MoveToAttribute("dseobj", "")) xr.Try(() => o.dseobj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 678);
			// XmlConvert.ToDecimal reads the XML number format regardless of the current culture,
			// so "1.5" parses to 1.5 and "1,5" is rejected. The same applies to min, max and mh.
			if(xr.MoveToAttribute("md", "")) xr.Try(() => o.md = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 679);
			if(xr.MoveToAttribute("min", "")) xr.Try(() => o.min = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 680);
			if(xr.MoveToAttribute("max", "")) xr.Try(() => o.max = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 681);
			if(xr.MoveToAttribute("mh", "")) xr.Try(() => o.mh = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 682);
			if(xr.MoveToAttribute("mtv1", "")) xr.Try(() => o.mtv1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 683);
			if(xr.MoveToAttribute("mtv2", "")) xr.Try(() => o.mtv2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 684);
			if(xr.MoveToAttribute("mtv3", "")) xr.Try(() => o.mtv3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 685);
			if(xr.MoveToAttribute("mtv4", "")) xr.Try(() => o.mtv4 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 686);
			if(xr.MoveToAttribute("skala", "")) xr.Try(() => o.skala = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 687);
			if(xr.MoveToAttribute("skalast", "")) xr.Try(() => o.skalast = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 688);
			if(xr.MoveToAttribute("algzpr", "")) xr.Try(() => o.algzpr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 689);
			if(xr.MoveToAttribute("katnal", "")) xr.Try(() => o.katnal = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 690);
			if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 691);
			if(xr.MoveToAttribute("klicmat", "")) xr.Try(() => o.klicmat = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 692);
			if(xr.MoveToAttribute("kliconp", "")) xr.Try(() => o.kliconp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 693);
			// Date attributes use the library's own Date.Parse rather than DateTime, and the same
			// parser handles plati_do and dat_zmen.
			if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 694);
			if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 695);
			if(xr.MoveToAttribute("dat_zmen", "")) xr.Try(() => o.dat_zmen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 696);
			if(xr.MoveToAttribute("stav", "")) xr.Try(() => o.stav = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 697);
			if(xr.MoveToAttribute("aktual", "")) xr.Try(() => o.aktual = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 698);
			if(xr.MoveToAttribute("pristup", "")) xr.Try(() => o.pristup = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 699);
			if(xr.MoveToAttribute("info", "")) xr.Try(() => o.info = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 700);
			if(xr.MoveToAttribute("resjako", "")) xr.Try(() => o.resjako = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 701);
			if(xr.MoveToAttribute("druhotna", "")) xr.Try(() => o.druhotna = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 702);
			if(xr.MoveToAttribute("neaktduv", "")) xr.Try(() => o.neaktduv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 703);
			if(xr.MoveToAttribute("skup1", "")) xr.Try(() => o.skup1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 704);
			if(xr.MoveToAttribute("skup2", "")) xr.Try(() => o.skup2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 705);
			if(xr.MoveToAttribute("skup3", "")) xr.Try(() => o.skup3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 706);
			if(xr.MoveToAttribute("skup4", "")) xr.Try(() => o.skup4 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 707);
			if(xr.MoveToAttribute("atc", "")) xr.Try(() => o.atc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 708);
			if(xr.MoveToAttribute("agens", "")) xr.Try(() => o.agens = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 709);
			if(xr.MoveToAttribute("nahr_pol", "")) xr.Try(() => o.nahr_pol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 710);
			if(xr.MoveToAttribute("nazeven", "")) xr.Try(() => o.nazeven = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 711);
			if(xr.MoveToAttribute("npuvazba", "")) xr.Try(() => o.npuvazba = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 712);
			if(xr.MoveToAttribute("npucode", "")) xr.Try(() => o.npucode = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 713);
			if(xr.MoveToAttribute("npusyst", "")) xr.Try(() => o.npusyst = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 714);
			if(xr.MoveToAttribute("npusystk", "")) xr.Try(() => o.npusystk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 715);
			if(xr.MoveToAttribute("npucomp", "")) xr.Try(() => o.npucomp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 716);
			if(xr.MoveToAttribute("npucompk", "")) xr.Try(() => o.npucompk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 717);
			if(xr.MoveToAttribute("npukop", "")) xr.Try(() => o.npukop = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 718);
			if(xr.MoveToAttribute("npukopk", "")) xr.Try(() => o.npukopk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 719);
			if(xr.MoveToAttribute("npusdef", "")) xr.Try(() => o.npusdef = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 720);
			if(xr.MoveToAttribute("npukv", "")) xr.Try(() => o.npukv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 721);
			if(xr.MoveToAttribute("npuprep", "")) xr.Try(() => o.npuprep = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 722);
			if(xr.MoveToAttribute("npuprepj", "")) xr.Try(() => o.npuprepj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 723);
			if(xr.MoveToAttribute("npuprepf", "")) xr.Try(() => o.npuprepf = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 724);
			// The attribute reads leave the reader on the last attribute found. Moving back to the
			// element is needed before IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			// A self-closing tag has no end tag to skip. Only a tag with content, even whitespace,
			// goes through the skipping loop below.
			if(!xr.IsEmptyElement) {
				// Records the element's own depth, so the loop can tell when it has come back up
				// to the matching end tag.
				var start = xr.Depth;
				// In both branches ObjectParsingStart is called once, after all attributes are
				// assigned and before the reader leaves the element. Each parse therefore produces
				// exactly one start and one end call per object.
				xr.ObjectParsingStart(o);
				// Moves into the content. For "<x></x>" this lands straight on the end tag.
				xr.Read();
				// When the content is not immediately the end tag, it is read and discarded. Child
				// elements and text are never turned into properties.
				if(xr.NodeType != XmlNodeType.EndElement) {
					// The loop stops at the first node back at the starting depth, which is the
					// element's own end tag. For example, with the element at depth 2 containing
					// "<a/>text", the loop reads past "<a/>" and the text at depth 3 and stops on
					// the end tag at depth 2. The loop also stops if Read reports the end of
					// input.
					while(xr.Read() && xr.Depth != start) {
					}
				}
			}
			else xr.ObjectParsingStart(o);
			// In every path the reader is sitting on the element's end tag or on the empty tag, so
			// one more Read moves past the element entirely.
			xr.Read();
			// The end hook runs only after the reader has left the element, so a handler sees the
			// finished object with every attribute assigned.
			xr.ObjectParsingEnd(o);
			return o;
		} // Deserialize
		
		/// <summary>
		/// The namespace and local name must match exactly, using ordinal string equality. The
		/// reader must be on an Element node, so an end tag with the same name is rejected.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		} // CanDeserialize
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// Runs before any attribute check, so the context knows which object the coming
			// violations belong to.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous: anonymous);
			// The attribute checks run in the same order as the attributes in Deserialize. A check
			// never stops the sequence, so every attribute is examined even after a violation.
			ValidateKlic(ctx, path);
			
			ValidateKodskp(ctx, path);
			
			ValidateKlicsyst(ctx, path);
			
			ValidateKodsyst(ctx, path);
			
			ValidateNsyst(ctx, path);
			
			ValidateIndsps(ctx, path);
			
			ValidateKlickomp(ctx, path);
			
			ValidateKodkomp(ctx, path);
			
			ValidateNkomp(ctx, path);
			
			ValidateKlicdrvl(ctx, path);
			
			ValidateKoddrvl(ctx, path);
			
			ValidateNdrvl(ctx, path);
			
			ValidateKlicproc(ctx, path);
			
			ValidateKodproc(ctx, path);
			
			ValidateNproc(ctx, path);
			
			ValidateIndspp(ctx, path);
			
			ValidateKlicjedn(ctx, path);
			
			ValidateNjedn(ctx, path);
			
			ValidateNazev(ctx, path);
			
			ValidateTyp(ctx, path);
			
			ValidateGesce(ctx, path);
			
			ValidateVznik(ctx, path);
			
			ValidateTypdial(ctx, path);
			
			ValidateFormrm(ctx, path);
			
			ValidateFormh(ctx, path);
			
			ValidateDseobj(ctx, path);
			
			ValidateMd(ctx, path);
			
			ValidateMin(ctx, path);
			
			ValidateMax(ctx, path);
			
			ValidateMh(ctx, path);
			
			ValidateMtv1(ctx, path);
			
			ValidateMtv2(ctx, path);
			
			ValidateMtv3(ctx, path);
			
			ValidateMtv4(ctx, path);
			
			ValidateSkala(ctx, path);
			
			ValidateSkalast(ctx, path);
			
			ValidateAlgzpr(ctx, path);
			
			ValidateKatnal(ctx, path);
			
			ValidatePoradi(ctx, path);
			
			ValidateKlicmat(ctx, path);
			
			ValidateKliconp(ctx, path);
			
			ValidatePlati_od(ctx, path);
			
			ValidatePlati_do(ctx, path);
			
			ValidateDat_zmen(ctx, path);
			
			ValidateStav(ctx, path);
			
			ValidateAktual(ctx, path);
			
			ValidatePristup(ctx, path);
			
			ValidateInfo(ctx, path);
			
			ValidateResjako(ctx, path);
			
			ValidateDruhotna(ctx, path);
			
			ValidateNeaktduv(ctx, path);
			
			ValidateSkup1(ctx, path);
			
			ValidateSkup2(ctx, path);
			
			ValidateSkup3(ctx, path);
			
			ValidateSkup4(ctx, path);
			
			ValidateAtc(ctx, path);
			
			ValidateAgens(ctx, path);
			
			ValidateNahr_pol(ctx, path);
			
			ValidateNazeven(ctx, path);
			
			ValidateNpuvazba(ctx, path);
			
			ValidateNpucode(ctx, path);
			
			ValidateNpusyst(ctx, path);
			
			ValidateNpusystk(ctx, path);
			
			ValidateNpucomp(ctx, path);
			
			ValidateNpucompk(ctx, path);
			
			ValidateNpukop(ctx, path);
			
			ValidateNpukopk(ctx, path);
			
			ValidateNpusdef(ctx, path);
			
			ValidateNpukv(ctx, path);
			
			ValidateNpuprep(ctx, path);
			
			ValidateNpuprepj(ctx, path);
			
			// The final per-attribute check must stay before ctx.Validate, or its violations would
			// be reported after the context's closing step for this object.
			ValidateNpuprepf(ctx, path);
			
		// This closing call on the context comes after every attribute check and is skipped under
		// the same calledFromDerived rule as the opening hook.
		if(!calledFromDerived) ctx.Validate(this, path, anonymous: anonymous);
		} // Validate
		
		/// <summary>
		/// klic is required. A null value records a Required violation, and a present value must be
		/// 1 to 5 characters long. For "ABCDEF", Length is 6, which records MaxLength with limit
		/// "5", actual 6 and the value itself.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null) {
		// The null test comes first because Length on a null string would throw. This is also how
		// an attribute absent from the element surfaces as Required.
		if(klic != null) {
			// An empty string passes the null test but fails here: the attribute is present with
			// no value, and it is reported as MinLength with actual 0 rather than as Required.
			if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 653 });
			// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
			// counts as two toward the limit. The two length tests cannot both fire, because the
			// limits do not overlap.
			if(klic.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "5", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 653 });
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 653 });
		} // ValidateKlic
		
		/// <summary>
		/// kodskp is optional: null records nothing, while a present value must be 1 to 26
		/// characters. Because of this the else branch carrying the Required violation is absent
		/// here.
		/// </summary>
		public void ValidateKodskp(ValidationContext ctx, string path = null) {
		if(kodskp != null) {
			if(kodskp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodskp]", "MinLength", "1", kodskp.Length, kodskp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 654 });
			// A 27-character value records MaxLength with limit "26". The path suffix "[@kodskp]"
			// is appended to the caller's path, so nested objects produce distinct paths.
			if(kodskp.Length > 26) ctx.AddViolation(new SchemaViolation(path + "[@kodskp]", "MaxLength", "26", kodskp.Length, kodskp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 654 });
		}

		} // ValidateKodskp
		
		/// <summary>
		/// klicsyst is required, with a length of 1 to 8. Null records Required, "" records
		/// MinLength, and a 9-character value records MaxLength.
		/// </summary>
		public void ValidateKlicsyst(ValidationContext ctx, string path = null) {
		if(klicsyst != null) {
			if(klicsyst.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klicsyst]", "MinLength", "1", klicsyst.Length, klicsyst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 655 });
			if(klicsyst.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klicsyst]", "MaxLength", "8", klicsyst.Length, klicsyst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 655 });
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@klicsyst]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 655 });
		} // ValidateKlicsyst
		
		/// <summary>
		/// kodsyst is optional and uses the same 1 to 8 length range as klicsyst. Leaving it unset
		/// is not an error.
		/// </summary>
		public void ValidateKodsyst(ValidationContext ctx, string path = null) {
		if(kodsyst != null) {
			if(kodsyst.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodsyst]", "MinLength", "1", kodsyst.Length, kodsyst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 656 });
			if(kodsyst.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kodsyst]", "MaxLength", "8", kodsyst.Length, kodsyst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 656 });
		}

		} // ValidateKodsyst
		
		/// <summary>
		/// nsyst is optional, with a length of 1 to 32 when present.
		/// </summary>
		public void ValidateNsyst(ValidationContext ctx, string path = null) {
		if(nsyst != null) {
			if(nsyst.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nsyst]", "MinLength", "1", nsyst.Length, nsyst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 657 });
			if(nsyst.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@nsyst]", "MaxLength", "32", nsyst.Length, nsyst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 657 });
		}

		} // ValidateNsyst
		
		public void ValidateIndsps(ValidationContext ctx, string path = null) {
		if(indsps != null) {
		}

		} // ValidateIndsps
		
		/// <summary>
		/// klickomp is required, with a length of 1 to 8. It follows the same three outcomes as
		/// klicsyst: Required for null, MinLength for empty, MaxLength above 8.
		/// </summary>
		public void ValidateKlickomp(ValidationContext ctx, string path = null) {
		if(klickomp != null) {
			if(klickomp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klickomp]", "MinLength", "1", klickomp.Length, klickomp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 659 });
			if(klickomp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klickomp]", "MaxLength", "8", klickomp.Length, klickomp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 659 });
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@klickomp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 659 });
		} // ValidateKlickomp
		
		/// <summary>
		/// kodkomp is optional, with a length of 1 to 8 when present.
		/// </summary>
		public void ValidateKodkomp(ValidationContext ctx, string path = null) {
		if(kodkomp != null) {
			if(kodkomp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodkomp]", "MinLength", "1", kodkomp.Length, kodkomp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 660 });
			if(kodkomp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kodkomp]", "MaxLength", "8", kodkomp.Length, kodkomp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 660 });
		}

		} // ValidateKodkomp
		
		/// <summary>
		/// nkomp is optional, with the widest limit among the checks here, 1 to 55 characters. A
		/// 56-character value records MaxLength with limit "55".
		/// </summary>
		public void ValidateNkomp(ValidationContext ctx, string path = null) {
		if(nkomp != null) {
			if(nkomp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nkomp]", "MinLength", "1", nkomp.Length, nkomp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 661 });
			if(nkomp.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@nkomp]", "MaxLength", "55", nkomp.Length, nkomp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 661 });
		}

		} // ValidateNkomp
		
		/// <summary>
		/// klicdrvl is required, with a length of 1 to 8. A null value records Required, and it
		/// also fails when Deserialize found no klicdrvl attribute.
		/// </summary>
		public void ValidateKlicdrvl(ValidationContext ctx, string path = null) {
		if(klicdrvl != null) {
			if(klicdrvl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klicdrvl]", "MinLength", "1", klicdrvl.Length, klicdrvl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 662 });
			if(klicdrvl.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klicdrvl]", "MaxLength", "8", klicdrvl.Length, klicdrvl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 662 });
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@klicdrvl]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 662 });
		} // ValidateKlicdrvl
		
		/// <summary>
		/// koddrvl is optional, with a length of 1 to 8. Only a present value outside that range
		/// records a violation.
		/// </summary>
		public void ValidateKoddrvl(ValidationContext ctx, string path = null) {
		if(koddrvl != null) {
			if(koddrvl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@koddrvl]", "MinLength", "1", koddrvl.Length, koddrvl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 663 });
			if(koddrvl.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@koddrvl]", "MaxLength", "8", koddrvl.Length, koddrvl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 663 });
		}

		} // ValidateKoddrvl
	} // nclppolVetaType
} // Dasta4.Nclp
