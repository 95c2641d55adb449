/*
 * Builds an nrzzType from the element the reader is on, in three passes over that element. The
 * first pass walks all attributes and reports any that is not a namespace declaration, not an XML
 * Schema instance attribute and not a name in the allowed set. The object is then created, and
 * each known unprefixed attribute is looked up by name and converted to a string, an Xsd date or a
 * BigInteger. Last, the reader moves back to the element, reads at most one nrzpit child through
 * nrzpitType.Deserialize, reports and skips any other content, and steps past the end. Problems
 * are handed to the reader through AddException and xr.Try instead of being thrown from here, and
 * the reader's ObjectParsingStart and ObjectParsingEnd calls bracket the child reading.
 */
using System;
using System.Collections.Generic;
using Xsd = obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    public partial class nrzzType : obvaRel.Util.INativeSerializable, Xsd.IValidatable, Xsd.IVersioned<nrzzType>, Xsd.IVersioned, Xsd.IProcessActions, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Precondition: the reader is on the start tag of the element to read. Attributes are
        /// taken from the current node, and Depth and IsEmptyElement are taken from it after
        /// MoveToElement. On return the reader has moved one node past the element: past its end
        /// tag, or past the self-closing tag when the element is empty. A caller looping over
        /// siblings can therefore test the next node straight away. A new object is returned on
        /// every call, never null, and no static state is touched here.
        /// </summary>
        public static nrzzType Deserialize(Xsd.XmlReaderEx xr) {
                // When the element has no attributes, MoveToFirstAttribute returns false and
                // leaves the reader on the element, so the whole check is skipped. Otherwise the
                // reader ends the loop on the last attribute. That is harmless, because each later
                // MoveToAttribute finds its attribute by name among the element's attributes, and
                // MoveToElement further down returns to the element itself.
                if(xr.MoveToFirstAttribute()) {
                    // Keys are built as the namespace URI, a colon and the local name. Every entry
                    // here has an empty namespace, which is why each one starts with a colon. Keep
                    // this set in step with the MoveToAttribute reads below. A name that is read
                    // below but missing here is still copied into the object, but it is also
                    // reported as unexpected. A name added here but not read below is accepted
                    // silently and its value is dropped. The set is built fresh on each call and
                    // is used only by this check.
                    var attributesAllowed = new HashSet<string>() { ":vyznam_totoznost", ":vyznam_prohlidka", ":vyznam_pitva", ":jbi", ":zzdrpoj", ":zcispoj", ":zmrtvnar", ":ztotoz", ":zjmeno", ":zprijm", ":zrodprjm", ":zdanar", ":zstari", ":zrodcis", ":zpohlav", ":zobcan", ":zjineobc", ":zdaum", ":zcasum", ":zodhad", ":zmumob", ":zmumcp", ":zmumokr", ":zmumcob", ":zmumst", ":znalez", ":zmnarob", ":zmnarokr", ":zmnarst", ":zmbydul", ":zmbydcp", ":zmbydob", ":zmbydokr", ":zmbydst", ":zvzdel", ":zrodstav", ":zjmpart", ":znarpart", ":znahrady", ":znahrtxt", ":znavrh", ":znavrhp", ":zumrkde", ":zumrktxt", ":zdnarmat", ":ztehot", ":zporod", ":zsesti", ":zumrmat", ":zdelteh", ":zdaukteh", ":zzpukteh", ":zmukteh", ":zmutehic", ":zmutehpc", ":zmutehod", ":zprohnaz", ":zprohjm", ":zprohpr", ":zprohtel", ":zprohic", ":zprohpc", ":zprohod", ":zmisproh", ":zdatproh", ":zcasproh", ":zp1atxt", ":zp2atxt", ":zp3atxt", ":zp4atxt", ":zp5atxt", ":zp6atxt", ":zp7atxt", ":zp8atxt", ":zp1akod", ":zp2akod", ":zp3akod", ":zp4akod", ":zp5akod", ":zp6akod", ":zp7akod", ":zp8akod", ":zp1apoc", ":zp2apoc", ":zp3apoc", ":zp4apoc", ":zp5apoc", ":zp6apoc", ":zp7apoc", ":zp8apoc", ":zp1ajed", ":zp2ajed", ":zp3ajed", ":zp4ajed", ":zp5ajed", ":zp6ajed", ":zp7ajed", ":zp8ajed", ":zp1btxt", ":zp2btxt", ":zp3btxt", ":zp4btxt", ":zp5btxt", ":zp6btxt", ":zp7btxt", ":zp8btxt", ":zp1bkod", ":zp2bkod", ":zp3bkod", ":zp4bkod", ":zp5bkod", ":zp6bkod", ":zp7bkod", ":zp8bkod", ":zp1bpoc", ":zp2bpoc", ":zp3bpoc", ":zp4bpoc", ":zp5bpoc", ":zp6bpoc", ":zp7bpoc", ":zp8bpoc", ":zp1bjed", ":zp2bjed", ":zp3bjed", ":zp4bjed", ":zp5bjed", ":zp6bjed", ":zp7bjed", ":zp8bjed", ":zp1ctxt", ":zp2ctxt", ":zp3ctxt", ":zp4ctxt", ":zp5ctxt", ":zp6ctxt", ":zp7ctxt", ":zp8ctxt", ":zp1ckod", ":zp2ckod", ":zp3ckod", ":zp4ckod", ":zp5ckod", ":zp6ckod", ":zp7ckod", ":zp8ckod", ":zp1cpoc", ":zp2cpoc", ":zp3cpoc", ":zp4cpoc", ":zp5cpoc", ":zp6cpoc", ":zp7cpoc", ":zp8cpoc", ":zp1cjed", ":zp2cjed", ":zp3cjed", ":zp4cjed", ":zp5cjed", ":zp6cjed", ":zp7cjed", ":zp8cjed", ":zp1dtxt", ":zp2dtxt", ":zp3dtxt", ":zp4dtxt", ":zp5dtxt", ":zp6dtxt", ":zp7dtxt", ":zp8dtxt", ":zp1dkod", ":zp2dkod", ":zp3dkod", ":zp4dkod", ":zp5dkod", ":zp6dkod", ":zp7dkod", ":zp8dkod", ":zp1dpoc", ":zp2dpoc", ":zp3dpoc", ":zp4dpoc", ":zp5dpoc", ":zp6dpoc", ":zp7dpoc", ":zp8dpoc", ":zp1djed", ":zp2djed", ":zp3djed", ":zp4djed", ":zp5djed", ":zp6djed", ":zp7djed", ":zp8djed", ":zp1vtxt", ":zp2vtxt", ":zp3vtxt", ":zp4vtxt", ":zp5vtxt", ":zp6vtxt", ":zp7vtxt", ":zp8vtxt", ":zp1vkod", ":zp2vkod", ":zp3vkod", ":zp4vkod", ":zp5vkod", ":zp6vkod", ":zp7vkod", ":zp8vkod", ":zp1vpoc", ":zp2vpoc", ":zp3vpoc", ":zp4vpoc", ":zp5vpoc", ":zp6vpoc", ":zp7vpoc", ":zp8vpoc", ":zp1vjed", ":zp2vjed", ":zp3vjed", ":zp4vjed", ":zp5vjed", ":zp6vjed", ":zp7vjed", ":zp8vjed", ":zdrogy", ":ztypumr", ":zvptxt", ":zvpakt", ":zvpmist", ":zvpdat", ":zvpdg" };
                    // A do-while is needed because MoveToFirstAttribute has already put the reader
                    // on the first attribute, so that attribute must be checked before
                    // MoveToNextAttribute runs. MoveToNextAttribute returns false after the last
                    // attribute, which ends the loop.
                    do {
                        // Worked example: unprefixed jbi has an empty NamespaceURI, giving ":jbi",
                        // which is in the set and passes. A prefixed jbi bound to some namespace N
                        // gives "N:jbi" and is reported even though its local name matches. An
                        // unprefixed abc gives ":abc" and is reported. Namespace declarations such
                        // as xmlns or xmlns:p, and XML Schema instance attributes such as xsi:type
                        // or xsi:nil, pass without any set lookup. Each report carries the schema
                        // path and the element's schema line given here.
                        if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != System.Xml.Schema.XmlSchema.InstanceNamespace && !attributesAllowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 173 });
                    } while(xr.MoveToNextAttribute());
                }
                // The object is created only after the scan, so unexpected attributes never reach
                // it. Only the named lookups below copy values into o, and anything the scan
                // reported is simply left out.
                nrzzType o = new nrzzType();
                // MoveToAttribute with an empty namespace matches only unprefixed attributes. Each
                // attribute is looked up by name, so the order of attributes in the document does
                // not matter. When the attribute is absent, the field keeps its default. xr.Try
                // runs the parse, and on failure records it with the schema path and line. The
                // field is then left as it was and the next attribute is still read.
                if(xr.MoveToAttribute("vyznam_totoznost", "")) xr.Try(() => o.vyznam_totoznost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 177);

                // String attributes like this one are copied exactly as the reader returns them,
                // after the XML parser's attribute-value normalization. No trimming, length check
                // or pattern check happens here. Writing vyznam_prohlidka="" sets the field to an
                // empty string. That differs from leaving the attribute out, where the field keeps
                // whatever default the object was created with.
                if(xr.MoveToAttribute("vyznam_prohlidka", "")) xr.Try(() => o.vyznam_prohlidka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 182);

                if(xr.MoveToAttribute("vyznam_pitva", "")) xr.Try(() => o.vyznam_pitva = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 187);

                // MoveToAttribute with an empty namespace does not match a prefixed jbi from
                // another namespace. Such an attribute was already reported by the scan above, its
                // value is not copied, and o.jbi keeps its default.
                if(xr.MoveToAttribute("jbi", "")) xr.Try(() => o.jbi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 192);

                if(xr.MoveToAttribute("zzdrpoj", "")) xr.Try(() => o.zzdrpoj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 197);

                // zcispoj is kept as text even though zzdrpoj before it is text too. Neither value
                // is checked against the other or against any code list here, so any string is
                // stored as given.
                if(xr.MoveToAttribute("zcispoj", "")) xr.Try(() => o.zcispoj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 203);

                if(xr.MoveToAttribute("zmrtvnar", "")) xr.Try(() => o.zmrtvnar = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 208);

                if(xr.MoveToAttribute("ztotoz", "")) xr.Try(() => o.ztotoz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 214);

                if(xr.MoveToAttribute("zjmeno", "")) xr.Try(() => o.zjmeno = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 220);

                if(xr.MoveToAttribute("zprijm", "")) xr.Try(() => o.zprijm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 225);

                if(xr.MoveToAttribute("zrodprjm", "")) xr.Try(() => o.zrodprjm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 230);

                // zdanar goes through Xsd.AtomicTypes.Date.Parse, so its text becomes that date
                // type rather than staying a string. Whatever that parser rejects is caught by
                // xr.Try and recorded with this attribute's schema line, and zdanar is left
                // unchanged. The other date attributes below, zdaum, znarpart, zdnarmat, zdaukteh,
                // zdatproh and zvpdat, take the same path.
                if(xr.MoveToAttribute("zdanar", "")) xr.Try(() => o.zdanar = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 235);

                // BigInteger.Parse uses integer number styles and the current culture. So "42"
                // gives 42, and " +7 " gives 7 because leading and trailing white space and a
                // leading sign are allowed. "4.5", "4e2" and an empty value throw FormatException,
                // which xr.Try records, leaving zstari unchanged. There is no range check here, so
                // a negative or very large value is stored exactly as parsed.
                if(xr.MoveToAttribute("zstari", "")) xr.Try(() => o.zstari = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 240);

                if(xr.MoveToAttribute("zrodcis", "")) xr.Try(() => o.zrodcis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 245);

                if(xr.MoveToAttribute("zpohlav", "")) xr.Try(() => o.zpohlav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 250);

                // zobcan is parsed as a number, while zjineobc right after it stays a string. The
                // two are read independently, and nothing here makes one depend on the other or
                // checks that only one is present.
                if(xr.MoveToAttribute("zobcan", "")) xr.Try(() => o.zobcan = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 255);

                if(xr.MoveToAttribute("zjineobc", "")) xr.Try(() => o.zjineobc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 260);

                if(xr.MoveToAttribute("zdaum", "")) xr.Try(() => o.zdaum = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 266);

                // zcasum is kept as a string and is not parsed as a time, so any text is accepted
                // here. Only zdaum just before it goes through the date parser.
                if(xr.MoveToAttribute("zcasum", "")) xr.Try(() => o.zcasum = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 271);

                if(xr.MoveToAttribute("zodhad", "")) xr.Try(() => o.zodhad = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 276);

                if(xr.MoveToAttribute("zmumob", "")) xr.Try(() => o.zmumob = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 282);

                if(xr.MoveToAttribute("zmumcp", "")) xr.Try(() => o.zmumcp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 287);

                if(xr.MoveToAttribute("zmumokr", "")) xr.Try(() => o.zmumokr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 292);

                if(xr.MoveToAttribute("zmumcob", "")) xr.Try(() => o.zmumcob = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 297);

                if(xr.MoveToAttribute("zmumst", "")) xr.Try(() => o.zmumst = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 302);

                // znalez is parsed with BigInteger.Parse like zstari, so the same rules apply: an
                // optional sign, surrounding white space allowed, and no decimal point or
                // exponent.
                if(xr.MoveToAttribute("znalez", "")) xr.Try(() => o.znalez = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 308);

                if(xr.MoveToAttribute("zmnarob", "")) xr.Try(() => o.zmnarob = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 313);

                if(xr.MoveToAttribute("zmnarokr", "")) xr.Try(() => o.zmnarokr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 318);

                if(xr.MoveToAttribute("zmnarst", "")) xr.Try(() => o.zmnarst = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 323);

                // The zmbyd attributes from here, like the zmum and zmnar ones above, are all
                // plain strings with no parsing. An empty value therefore succeeds and stores an
                // empty string rather than being recorded as a failure.
                if(xr.MoveToAttribute("zmbydul", "")) xr.Try(() => o.zmbydul = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 329);

                if(xr.MoveToAttribute("zmbydcp", "")) xr.Try(() => o.zmbydcp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 334);

                if(xr.MoveToAttribute("zmbydob", "")) xr.Try(() => o.zmbydob = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 339);

                if(xr.MoveToAttribute("zmbydokr", "")) xr.Try(() => o.zmbydokr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 344);

                if(xr.MoveToAttribute("zmbydst", "")) xr.Try(() => o.zmbydst = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 349);

                if(xr.MoveToAttribute("zvzdel", "")) xr.Try(() => o.zvzdel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 355);

                if(xr.MoveToAttribute("zrodstav", "")) xr.Try(() => o.zrodstav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 361);

                if(xr.MoveToAttribute("zjmpart", "")) xr.Try(() => o.zjmpart = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 367);

                // znarpart is parsed as a date, while zjmpart just before it is kept as text. A
                // malformed znarpart is recorded without affecting zjmpart.
                if(xr.MoveToAttribute("znarpart", "")) xr.Try(() => o.znarpart = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 372);

                if(xr.MoveToAttribute("znahrady", "")) xr.Try(() => o.znahrady = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 377);

                if(xr.MoveToAttribute("znahrtxt", "")) xr.Try(() => o.znahrtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 383);

                if(xr.MoveToAttribute("znavrh", "")) xr.Try(() => o.znavrh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 388);

                if(xr.MoveToAttribute("znavrhp", "")) xr.Try(() => o.znavrhp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 393);

                if(xr.MoveToAttribute("zumrkde", "")) xr.Try(() => o.zumrkde = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 399);

                if(xr.MoveToAttribute("zumrktxt", "")) xr.Try(() => o.zumrktxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 405);

                // zdnarmat is the next date attribute and follows the same date parse as zdanar.
                // The string attributes around it stay text.
                if(xr.MoveToAttribute("zdnarmat", "")) xr.Try(() => o.zdnarmat = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 410);

                if(xr.MoveToAttribute("ztehot", "")) xr.Try(() => o.ztehot = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 415);

                if(xr.MoveToAttribute("zporod", "")) xr.Try(() => o.zporod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 421);

                if(xr.MoveToAttribute("zsesti", "")) xr.Try(() => o.zsesti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 427);

                if(xr.MoveToAttribute("zumrmat", "")) xr.Try(() => o.zumrmat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 433);

                // Three parsers run in a row here: zdelteh and zzpukteh are numbers and zdaukteh
                // between them is a date. Each is wrapped separately in xr.Try, so each has its
                // own recorded schema line if it fails.
                if(xr.MoveToAttribute("zdelteh", "")) xr.Try(() => o.zdelteh = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 439);

                if(xr.MoveToAttribute("zdaukteh", "")) xr.Try(() => o.zdaukteh = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 444);

                if(xr.MoveToAttribute("zzpukteh", "")) xr.Try(() => o.zzpukteh = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 449);

                if(xr.MoveToAttribute("zmukteh", "")) xr.Try(() => o.zmukteh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 454);

                if(xr.MoveToAttribute("zmutehic", "")) xr.Try(() => o.zmutehic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 459);

                if(xr.MoveToAttribute("zmutehpc", "")) xr.Try(() => o.zmutehpc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 464);

                if(xr.MoveToAttribute("zmutehod", "")) xr.Try(() => o.zmutehod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 470);

                if(xr.MoveToAttribute("zprohnaz", "")) xr.Try(() => o.zprohnaz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 476);

                if(xr.MoveToAttribute("zprohjm", "")) xr.Try(() => o.zprohjm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 481);

                if(xr.MoveToAttribute("zprohpr", "")) xr.Try(() => o.zprohpr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 486);

                if(xr.MoveToAttribute("zprohtel", "")) xr.Try(() => o.zprohtel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 491);

                if(xr.MoveToAttribute("zprohic", "")) xr.Try(() => o.zprohic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 496);

                if(xr.MoveToAttribute("zprohpc", "")) xr.Try(() => o.zprohpc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 501);

                if(xr.MoveToAttribute("zprohod", "")) xr.Try(() => o.zprohod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 507);

                if(xr.MoveToAttribute("zmisproh", "")) xr.Try(() => o.zmisproh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 513);

                // zdatproh is parsed as a date but zcasproh after it stays a string, the same
                // split as zdaum and zcasum above.
                if(xr.MoveToAttribute("zdatproh", "")) xr.Try(() => o.zdatproh = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 519);

                if(xr.MoveToAttribute("zcasproh", "")) xr.Try(() => o.zcasproh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 524);

                // The zp attributes form a grid. For each of the letters a, b, c, d and v there
                // are eight numbers, 1 to 8, and for each letter four suffixes: txt, kod, poc and
                // jed. The txt and kod values stay strings, and the poc and jed values go through
                // BigInteger.Parse. Within each letter the reads run through all txt, then all
                // kod, then all poc, then all jed. That matches the order in the allowed set
                // above, which makes it easy to compare the two lists when one changes.
                if(xr.MoveToAttribute("zp1atxt", "")) xr.Try(() => o.zp1atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 529);

                if(xr.MoveToAttribute("zp2atxt", "")) xr.Try(() => o.zp2atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 534);

                if(xr.MoveToAttribute("zp3atxt", "")) xr.Try(() => o.zp3atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 539);

                if(xr.MoveToAttribute("zp4atxt", "")) xr.Try(() => o.zp4atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 544);

                if(xr.MoveToAttribute("zp5atxt", "")) xr.Try(() => o.zp5atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 549);

                if(xr.MoveToAttribute("zp6atxt", "")) xr.Try(() => o.zp6atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 554);

                if(xr.MoveToAttribute("zp7atxt", "")) xr.Try(() => o.zp7atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 559);

                if(xr.MoveToAttribute("zp8atxt", "")) xr.Try(() => o.zp8atxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 564);

                // kod values are kept as strings, so a value like "007" keeps its leading zeros,
                // which a numeric parse would drop.
                if(xr.MoveToAttribute("zp1akod", "")) xr.Try(() => o.zp1akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 569);

                if(xr.MoveToAttribute("zp2akod", "")) xr.Try(() => o.zp2akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 575);

                if(xr.MoveToAttribute("zp3akod", "")) xr.Try(() => o.zp3akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 581);

                if(xr.MoveToAttribute("zp4akod", "")) xr.Try(() => o.zp4akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 587);

                if(xr.MoveToAttribute("zp5akod", "")) xr.Try(() => o.zp5akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 593);

                if(xr.MoveToAttribute("zp6akod", "")) xr.Try(() => o.zp6akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 599);

                if(xr.MoveToAttribute("zp7akod", "")) xr.Try(() => o.zp7akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 605);

                if(xr.MoveToAttribute("zp8akod", "")) xr.Try(() => o.zp8akod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 611);

                // From here the poc values are numbers. zp1apoc="3" gives 3, and "3 " also gives 3
                // because trailing white space is allowed. "three" is recorded as a failure, and
                // zp1apoc is left unchanged.
                if(xr.MoveToAttribute("zp1apoc", "")) xr.Try(() => o.zp1apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 617);

                if(xr.MoveToAttribute("zp2apoc", "")) xr.Try(() => o.zp2apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 622);

                if(xr.MoveToAttribute("zp3apoc", "")) xr.Try(() => o.zp3apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 627);

                if(xr.MoveToAttribute("zp4apoc", "")) xr.Try(() => o.zp4apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 632);

                if(xr.MoveToAttribute("zp5apoc", "")) xr.Try(() => o.zp5apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 637);

                if(xr.MoveToAttribute("zp6apoc", "")) xr.Try(() => o.zp6apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 642);

                if(xr.MoveToAttribute("zp7apoc", "")) xr.Try(() => o.zp7apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 647);

                if(xr.MoveToAttribute("zp8apoc", "")) xr.Try(() => o.zp8apoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 652);

                // jed values are parsed the same way as poc values, so leading zeros are lost:
                // "07" becomes 7.
                if(xr.MoveToAttribute("zp1ajed", "")) xr.Try(() => o.zp1ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 657);

                if(xr.MoveToAttribute("zp2ajed", "")) xr.Try(() => o.zp2ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 663);

                if(xr.MoveToAttribute("zp3ajed", "")) xr.Try(() => o.zp3ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 669);

                if(xr.MoveToAttribute("zp4ajed", "")) xr.Try(() => o.zp4ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 675);

                if(xr.MoveToAttribute("zp5ajed", "")) xr.Try(() => o.zp5ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 681);

                if(xr.MoveToAttribute("zp6ajed", "")) xr.Try(() => o.zp6ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 687);

                if(xr.MoveToAttribute("zp7ajed", "")) xr.Try(() => o.zp7ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 693);

                if(xr.MoveToAttribute("zp8ajed", "")) xr.Try(() => o.zp8ajed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 699);

                // The b group repeats the a pattern exactly: txt and kod as strings, poc and jed
                // through BigInteger.Parse. When adding or removing a zp attribute, change the
                // matching entry in the allowed set too. Otherwise the scan above either reports
                // it or lets it through unread.
                if(xr.MoveToAttribute("zp1btxt", "")) xr.Try(() => o.zp1btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 705);

                if(xr.MoveToAttribute("zp2btxt", "")) xr.Try(() => o.zp2btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 710);

                if(xr.MoveToAttribute("zp3btxt", "")) xr.Try(() => o.zp3btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 715);

                if(xr.MoveToAttribute("zp4btxt", "")) xr.Try(() => o.zp4btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 720);

                if(xr.MoveToAttribute("zp5btxt", "")) xr.Try(() => o.zp5btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 725);

                if(xr.MoveToAttribute("zp6btxt", "")) xr.Try(() => o.zp6btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 730);

                if(xr.MoveToAttribute("zp7btxt", "")) xr.Try(() => o.zp7btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 735);

                if(xr.MoveToAttribute("zp8btxt", "")) xr.Try(() => o.zp8btxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 740);

                if(xr.MoveToAttribute("zp1bkod", "")) xr.Try(() => o.zp1bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 745);

                if(xr.MoveToAttribute("zp2bkod", "")) xr.Try(() => o.zp2bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 751);

                if(xr.MoveToAttribute("zp3bkod", "")) xr.Try(() => o.zp3bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 757);

                if(xr.MoveToAttribute("zp4bkod", "")) xr.Try(() => o.zp4bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 763);

                if(xr.MoveToAttribute("zp5bkod", "")) xr.Try(() => o.zp5bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 769);

                if(xr.MoveToAttribute("zp6bkod", "")) xr.Try(() => o.zp6bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 775);

                if(xr.MoveToAttribute("zp7bkod", "")) xr.Try(() => o.zp7bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 781);

                if(xr.MoveToAttribute("zp8bkod", "")) xr.Try(() => o.zp8bkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 787);

                // Same numeric parse as the a group's poc values, with the same white space and
                // sign rules.
                if(xr.MoveToAttribute("zp1bpoc", "")) xr.Try(() => o.zp1bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 793);

                if(xr.MoveToAttribute("zp2bpoc", "")) xr.Try(() => o.zp2bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 798);

                if(xr.MoveToAttribute("zp3bpoc", "")) xr.Try(() => o.zp3bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 803);

                if(xr.MoveToAttribute("zp4bpoc", "")) xr.Try(() => o.zp4bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 808);

                if(xr.MoveToAttribute("zp5bpoc", "")) xr.Try(() => o.zp5bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 813);

                if(xr.MoveToAttribute("zp6bpoc", "")) xr.Try(() => o.zp6bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 818);

                if(xr.MoveToAttribute("zp7bpoc", "")) xr.Try(() => o.zp7bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 823);

                if(xr.MoveToAttribute("zp8bpoc", "")) xr.Try(() => o.zp8bpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 828);

                if(xr.MoveToAttribute("zp1bjed", "")) xr.Try(() => o.zp1bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 833);

                if(xr.MoveToAttribute("zp2bjed", "")) xr.Try(() => o.zp2bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 839);

                if(xr.MoveToAttribute("zp3bjed", "")) xr.Try(() => o.zp3bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 845);

                if(xr.MoveToAttribute("zp4bjed", "")) xr.Try(() => o.zp4bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 851);

                if(xr.MoveToAttribute("zp5bjed", "")) xr.Try(() => o.zp5bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 857);

                if(xr.MoveToAttribute("zp6bjed", "")) xr.Try(() => o.zp6bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 863);

                if(xr.MoveToAttribute("zp7bjed", "")) xr.Try(() => o.zp7bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 869);

                if(xr.MoveToAttribute("zp8bjed", "")) xr.Try(() => o.zp8bjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 875);

                // The c group starts here and again follows the txt, kod, poc, jed order for
                // numbers 1 to 8.
                if(xr.MoveToAttribute("zp1ctxt", "")) xr.Try(() => o.zp1ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 881);

                if(xr.MoveToAttribute("zp2ctxt", "")) xr.Try(() => o.zp2ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 886);

                if(xr.MoveToAttribute("zp3ctxt", "")) xr.Try(() => o.zp3ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 891);

                if(xr.MoveToAttribute("zp4ctxt", "")) xr.Try(() => o.zp4ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 896);

                if(xr.MoveToAttribute("zp5ctxt", "")) xr.Try(() => o.zp5ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 901);

                if(xr.MoveToAttribute("zp6ctxt", "")) xr.Try(() => o.zp6ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 906);

                if(xr.MoveToAttribute("zp7ctxt", "")) xr.Try(() => o.zp7ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 911);

                if(xr.MoveToAttribute("zp8ctxt", "")) xr.Try(() => o.zp8ctxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 916);

                if(xr.MoveToAttribute("zp1ckod", "")) xr.Try(() => o.zp1ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 921);

                if(xr.MoveToAttribute("zp2ckod", "")) xr.Try(() => o.zp2ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 927);

                if(xr.MoveToAttribute("zp3ckod", "")) xr.Try(() => o.zp3ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 933);

                if(xr.MoveToAttribute("zp4ckod", "")) xr.Try(() => o.zp4ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 939);

                if(xr.MoveToAttribute("zp5ckod", "")) xr.Try(() => o.zp5ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 945);

                if(xr.MoveToAttribute("zp6ckod", "")) xr.Try(() => o.zp6ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 951);

                if(xr.MoveToAttribute("zp7ckod", "")) xr.Try(() => o.zp7ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 957);

                if(xr.MoveToAttribute("zp8ckod", "")) xr.Try(() => o.zp8ckod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 963);

                // c group poc and, below, jed values are numbers. A failure in one of them leaves
                // only that field at its previous value.
                if(xr.MoveToAttribute("zp1cpoc", "")) xr.Try(() => o.zp1cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 969);

                if(xr.MoveToAttribute("zp2cpoc", "")) xr.Try(() => o.zp2cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 974);

                if(xr.MoveToAttribute("zp3cpoc", "")) xr.Try(() => o.zp3cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 979);

                if(xr.MoveToAttribute("zp4cpoc", "")) xr.Try(() => o.zp4cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 984);

                if(xr.MoveToAttribute("zp5cpoc", "")) xr.Try(() => o.zp5cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 989);

                if(xr.MoveToAttribute("zp6cpoc", "")) xr.Try(() => o.zp6cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 994);

                if(xr.MoveToAttribute("zp7cpoc", "")) xr.Try(() => o.zp7cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 999);

                if(xr.MoveToAttribute("zp8cpoc", "")) xr.Try(() => o.zp8cpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1004);

                if(xr.MoveToAttribute("zp1cjed", "")) xr.Try(() => o.zp1cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1009);

                if(xr.MoveToAttribute("zp2cjed", "")) xr.Try(() => o.zp2cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1015);

                if(xr.MoveToAttribute("zp3cjed", "")) xr.Try(() => o.zp3cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1021);

                if(xr.MoveToAttribute("zp4cjed", "")) xr.Try(() => o.zp4cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1027);

                if(xr.MoveToAttribute("zp5cjed", "")) xr.Try(() => o.zp5cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1033);

                if(xr.MoveToAttribute("zp6cjed", "")) xr.Try(() => o.zp6cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1039);

                if(xr.MoveToAttribute("zp7cjed", "")) xr.Try(() => o.zp7cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1045);

                if(xr.MoveToAttribute("zp8cjed", "")) xr.Try(() => o.zp8cjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1051);

                // The d group starts here with the same layout and the same string and number
                // split as a, b and c.
                if(xr.MoveToAttribute("zp1dtxt", "")) xr.Try(() => o.zp1dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1057);

                if(xr.MoveToAttribute("zp2dtxt", "")) xr.Try(() => o.zp2dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1062);

                if(xr.MoveToAttribute("zp3dtxt", "")) xr.Try(() => o.zp3dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1067);

                if(xr.MoveToAttribute("zp4dtxt", "")) xr.Try(() => o.zp4dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1072);

                if(xr.MoveToAttribute("zp5dtxt", "")) xr.Try(() => o.zp5dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1077);

                if(xr.MoveToAttribute("zp6dtxt", "")) xr.Try(() => o.zp6dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1082);

                if(xr.MoveToAttribute("zp7dtxt", "")) xr.Try(() => o.zp7dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1087);

                if(xr.MoveToAttribute("zp8dtxt", "")) xr.Try(() => o.zp8dtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1092);

                if(xr.MoveToAttribute("zp1dkod", "")) xr.Try(() => o.zp1dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1097);

                if(xr.MoveToAttribute("zp2dkod", "")) xr.Try(() => o.zp2dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1103);

                if(xr.MoveToAttribute("zp3dkod", "")) xr.Try(() => o.zp3dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1109);

                if(xr.MoveToAttribute("zp4dkod", "")) xr.Try(() => o.zp4dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1115);

                if(xr.MoveToAttribute("zp5dkod", "")) xr.Try(() => o.zp5dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1121);

                if(xr.MoveToAttribute("zp6dkod", "")) xr.Try(() => o.zp6dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1127);

                if(xr.MoveToAttribute("zp7dkod", "")) xr.Try(() => o.zp7dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1133);

                if(xr.MoveToAttribute("zp8dkod", "")) xr.Try(() => o.zp8dkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1139);

                if(xr.MoveToAttribute("zp1dpoc", "")) xr.Try(() => o.zp1dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1145);

                if(xr.MoveToAttribute("zp2dpoc", "")) xr.Try(() => o.zp2dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1150);

                if(xr.MoveToAttribute("zp3dpoc", "")) xr.Try(() => o.zp3dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1155);

                if(xr.MoveToAttribute("zp4dpoc", "")) xr.Try(() => o.zp4dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1160);

                if(xr.MoveToAttribute("zp5dpoc", "")) xr.Try(() => o.zp5dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1165);

                if(xr.MoveToAttribute("zp6dpoc", "")) xr.Try(() => o.zp6dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1170);

                if(xr.MoveToAttribute("zp7dpoc", "")) xr.Try(() => o.zp7dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1175);

                if(xr.MoveToAttribute("zp8dpoc", "")) xr.Try(() => o.zp8dpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1180);

                if(xr.MoveToAttribute("zp1djed", "")) xr.Try(() => o.zp1djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1185);

                if(xr.MoveToAttribute("zp2djed", "")) xr.Try(() => o.zp2djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1191);

                if(xr.MoveToAttribute("zp3djed", "")) xr.Try(() => o.zp3djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1197);

                if(xr.MoveToAttribute("zp4djed", "")) xr.Try(() => o.zp4djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1203);

                if(xr.MoveToAttribute("zp5djed", "")) xr.Try(() => o.zp5djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1209);

                if(xr.MoveToAttribute("zp6djed", "")) xr.Try(() => o.zp6djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1215);

                if(xr.MoveToAttribute("zp7djed", "")) xr.Try(() => o.zp7djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1221);

                if(xr.MoveToAttribute("zp8djed", "")) xr.Try(() => o.zp8djed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1227);

                // The v group is the last block of the grid. It is read in the same order and with
                // the same conversions as the others.
                if(xr.MoveToAttribute("zp1vtxt", "")) xr.Try(() => o.zp1vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1233);

                if(xr.MoveToAttribute("zp2vtxt", "")) xr.Try(() => o.zp2vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1238);

                if(xr.MoveToAttribute("zp3vtxt", "")) xr.Try(() => o.zp3vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1243);

                if(xr.MoveToAttribute("zp4vtxt", "")) xr.Try(() => o.zp4vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1248);

                if(xr.MoveToAttribute("zp5vtxt", "")) xr.Try(() => o.zp5vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1253);

                if(xr.MoveToAttribute("zp6vtxt", "")) xr.Try(() => o.zp6vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1258);

                if(xr.MoveToAttribute("zp7vtxt", "")) xr.Try(() => o.zp7vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1263);

                if(xr.MoveToAttribute("zp8vtxt", "")) xr.Try(() => o.zp8vtxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1268);

                if(xr.MoveToAttribute("zp1vkod", "")) xr.Try(() => o.zp1vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1273);

                if(xr.MoveToAttribute("zp2vkod", "")) xr.Try(() => o.zp2vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1279);

                if(xr.MoveToAttribute("zp3vkod", "")) xr.Try(() => o.zp3vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1285);

                if(xr.MoveToAttribute("zp4vkod", "")) xr.Try(() => o.zp4vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1291);

                if(xr.MoveToAttribute("zp5vkod", "")) xr.Try(() => o.zp5vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1297);

                if(xr.MoveToAttribute("zp6vkod", "")) xr.Try(() => o.zp6vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1303);

                if(xr.MoveToAttribute("zp7vkod", "")) xr.Try(() => o.zp7vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1309);

                if(xr.MoveToAttribute("zp8vkod", "")) xr.Try(() => o.zp8vkod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1315);

                // v group poc and jed values go through BigInteger.Parse, so empty or decimal text
                // is recorded as a failure rather than stored.
                if(xr.MoveToAttribute("zp1vpoc", "")) xr.Try(() => o.zp1vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1321);

                if(xr.MoveToAttribute("zp2vpoc", "")) xr.Try(() => o.zp2vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1326);

                if(xr.MoveToAttribute("zp3vpoc", "")) xr.Try(() => o.zp3vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1331);

                if(xr.MoveToAttribute("zp4vpoc", "")) xr.Try(() => o.zp4vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1336);

                if(xr.MoveToAttribute("zp5vpoc", "")) xr.Try(() => o.zp5vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1341);

                if(xr.MoveToAttribute("zp6vpoc", "")) xr.Try(() => o.zp6vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1346);

                if(xr.MoveToAttribute("zp7vpoc", "")) xr.Try(() => o.zp7vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1351);

                if(xr.MoveToAttribute("zp8vpoc", "")) xr.Try(() => o.zp8vpoc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1356);

                if(xr.MoveToAttribute("zp1vjed", "")) xr.Try(() => o.zp1vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1361);

                if(xr.MoveToAttribute("zp2vjed", "")) xr.Try(() => o.zp2vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1367);

                if(xr.MoveToAttribute("zp3vjed", "")) xr.Try(() => o.zp3vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1373);

                if(xr.MoveToAttribute("zp4vjed", "")) xr.Try(() => o.zp4vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1379);

                if(xr.MoveToAttribute("zp5vjed", "")) xr.Try(() => o.zp5vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1385);

                if(xr.MoveToAttribute("zp6vjed", "")) xr.Try(() => o.zp6vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1391);

                if(xr.MoveToAttribute("zp7vjed", "")) xr.Try(() => o.zp7vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1397);

                if(xr.MoveToAttribute("zp8vjed", "")) xr.Try(() => o.zp8vjed = System.Numerics.BigInteger.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1403);

                // After the zp grid come the remaining attributes. They are all strings except
                // zvpdat, which is a date.
                if(xr.MoveToAttribute("zdrogy", "")) xr.Try(() => o.zdrogy = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1409);

                if(xr.MoveToAttribute("ztypumr", "")) xr.Try(() => o.ztypumr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1415);

                if(xr.MoveToAttribute("zvptxt", "")) xr.Try(() => o.zvptxt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1421);

                if(xr.MoveToAttribute("zvpakt", "")) xr.Try(() => o.zvpakt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1426);

                if(xr.MoveToAttribute("zvpmist", "")) xr.Try(() => o.zvpmist = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1432);

                // zvpdat is the last date attribute, parsed with Xsd.AtomicTypes.Date.Parse like
                // the others.
                if(xr.MoveToAttribute("zvpdat", "")) xr.Try(() => o.zvpdat = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1438);

                // This is the last attribute read. After it the reader sits on whichever attribute
                // it last moved to, or still on the element if no lookup matched. That is why the
                // next step moves back explicitly.
                if(xr.MoveToAttribute("zvpdg", "")) xr.Try(() => o.zvpdg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 1443);

                // MoveToElement returns from the attribute to the element node. Without it,
                // IsEmptyElement would be read on an attribute, where it is false, and Depth would
                // be one more than the element's. An empty element would then be treated as having
                // content, and the skip loop below would stop at the wrong level.
                xr.MoveToElement();
                // An element written as a self-closing tag has no children and no end tag, so the
                // child handling is skipped. An element written with an explicit start tag and end
                // tag is not empty by this test. It takes the child path, where the first Read
                // lands directly on its end tag.
                if(!xr.IsEmptyElement) {
                    // depth holds the level of this element's start tag. Its end tag is at the
                    // same level, and its children are one level deeper. Example: an element at
                    // depth 2 has child nodes at depth 3, and the skip loop stops on its end tag
                    // at depth 2.
                    int depth = xr.Depth;
                    // ObjectParsingStart is told about o after all attributes are set and before
                    // any child is read. The empty branch makes the same call, so on every path it
                    // is paired with the ObjectParsingEnd after the final Read.
                    xr.ObjectParsingStart(o);
                    // This Read moves off the start tag onto the first node inside the element,
                    // which is where the nrzpit check looks.
                    xr.Read();
                    // At most one nrzpit child is taken, and only when it is the first node inside
                    // the element. If it comes after any other node, it is not read into o but is
                    // skipped with the rest. nrzpitType.Deserialize must leave the reader just
                    // past the child, as this method does for its own element, so that the end-tag
                    // check below sees what follows the child.
                    if(nrzpitType.CanDeserialize(xr, "nrzpit", "urn:cz-mzcr:ns:dasta:ds4:ds_idu"))
                        o.nrzpit = nrzpitType.Deserialize(xr);

                    // After the optional child, the only node allowed is this element's end tag. A
                    // second nrzpit, any other element, or text all land here. The problem is
                    // reported once, then the loop reads and discards nodes, including any nested
                    // ones, until it is back at depth, which is this element's end tag. If the
                    // input ends first, Read returns false and the loop stops.
                    if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                        // The same schema line as the attribute report is used, so both kinds of
                        // unexpected content point to this element's declaration rather than to a
                        // child.
                        xr.AddException(new Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 173 });
                        while(xr.Read() && xr.Depth != depth) ;
                    }
                } else {
                    // An empty element still gets ObjectParsingStart, so the ObjectParsingEnd
                    // below always has a matching start.
                    xr.ObjectParsingStart(o);
                }
                // This single Read serves both paths. On the content path it moves past the end
                // tag, and on the empty path past the self-closing tag. Without it the caller
                // would find the reader still on this element.
                xr.Read();
                // ObjectParsingEnd runs after the reader has left the element, when all attributes
                // and the optional child are already in o.
                xr.ObjectParsingEnd(o);
                // o is returned even when attributes failed to parse or unexpected content was
                // found. Those problems exist only on the reader, through AddException and xr.Try,
                // so a caller that needs to know about them must look there.
                return o;
        }
    }
}
