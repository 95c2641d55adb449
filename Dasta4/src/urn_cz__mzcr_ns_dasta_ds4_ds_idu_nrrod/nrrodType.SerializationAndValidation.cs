/*
 * Reads one nrrodType instance from an XmlReaderEx and checks an instance against its schema
 * rules. Deserialize works in two passes over the start tag: first it reports any attribute
 * outside the allowed set, then it looks up each known attribute by name and parses it into the
 * matching property. It then reads the child elements as a fixed sequence of repeated groups, each
 * built into a BindingList. Validate runs the per-member checks in a fixed order between two
 * context hooks, and each ValidateX method either checks that a group is present or validates each
 * of its items under an indexed path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
    public partial class nrrodType : INativeSerializable, IValidatable, IVersioned<nrrodType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Expects the reader to sit on this type's start element and leaves it on the node after
        /// the element's end (or after the empty element). Problems are reported through
        /// xr.AddException or through xr.Try rather than by a return value, so the returned object
        /// may be only partly filled.
        /// </summary>
        public static nrrodType Deserialize(XmlReaderEx xr) {
            // Members whose attribute or element is absent keep whatever the constructor gives
            // them; nothing below resets them.
            var o = new nrrodType();

            #region Atributy instance

            // The check runs only if the element has at least one attribute, and it leaves the
            // reader positioned on an attribute, which is why MoveToElement is called later before
            // the children are read.
            if (xr.MoveToFirstAttribute()) {
                // Each key is the attribute's namespace URI, a colon, and its local name. Because
                // every entry has an empty namespace part, only unqualified attributes match:
                // rcispor without a prefix gives ":rcispor" and is accepted, while the same local
                // name in another namespace gives "urn:x:rcispor" and is reported.
                HashSet<string> allowedAttrNames = new HashSet<string>() {
                    ":" + "rcispor",
                    ":" + "rrcm",
                    ":" + "rdatnarm",
                    ":" + "rprij",
                    ":" + "rvzdel",
                    ":" + "rstav",
                    ":" + "robecm",
                    ":" + "rstaobc",
                    ":" + "rpobytcr",
                    ":" + "rzemepobyt",
                    ":" + "rcelpor",
                    ":" + "rvagterm",
                    ":" + "rvagpred",
                    ":" + "rscterm",
                    ":" + "rscpred",
                    ":" + "rcelteh",
                    ":" + "rmrtve",
                    ":" + "rcnu",
                    ":" + "rpnu",
                    ":" + "rsponpot1",
                    ":" + "rsponpot2",
                    ":" + "rupt1",
                    ":" + "rupt2",
                    ":" + "rmimo",
                    ":" + "rnikotin",
                    ":" + "rdrogy",
                    ":" + "rprvnidiag",
                    ":" + "rvyska",
                    ":" + "rhmotnostz",
                    ":" + "rhmotnostk",
                    ":" + "rscreen14",
                    ":" + "rscreen1822",
                    ":" + "rscreen3032",
                    ":" + "rscreenkombin",
                    ":" + "rscreenmorf",
                    ":" + "rscreenrust",
                    ":" + "rdatumplodvody",
                    ":" + "rdatumchorklku",
                    ":" + "rdatumkrevplod",
                    ":" + "rscreengbs",
                    ":" + "rlektehjiny",
                    ":" + "rgravid",
                    ":" + "rkompteh",
                    ":" + "rodtok",
                    ":" + "rdatdoba1",
                    ":" + "rdatdoba2",
                    ":" + "rdatpor",
                    ":" + "rmisto",
                    ":" + "rdelka1",
                    ":" + "rdelka2",
                    ":" + "rvicecetne",
                    ":" + "rcetnosttyp",
                    ":" + "rnitrodelumrti",
                    ":" + "rgesta",
                    ":" + "rgestadny",
                    ":" + "rindukce",
                    ":" + "rindukcejinyduvod",
                    ":" + "ranes",
                    ":" + "rsc",
                    ":" + "rkomppor",
                    ":" + "rkrevztrata",
                    ":" + "rdatuk",
                    ":" + "rduvuk",
                    ":" + "rsestkomp",
                    ":" + "jmeno",
                    ":" + "prijmeni",
                    ":" + "rinvdiag",
                };

                // A do/while is used because MoveToFirstAttribute has already positioned the
                // reader on the first attribute, and that attribute must be checked before
                // advancing.
                do {
                    // Namespace declarations and XML Schema instance attributes are skipped, so
                    // xmlns prefixes or xsi markers on the element are never reported as
                    // unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !allowedAttrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 42 });
                } while (xr.MoveToNextAttribute());
            }

            // Each attribute is looked up by local name in the empty namespace, so the order of
            // attributes in the document does not matter. The parse runs inside xr.Try, which gets
            // the action plus a schema location. For rcispor="12" the property becomes BigInteger
            // 12; for "1.5" or "" BigInteger.Parse throws before the assignment, so the property
            // keeps its earlier value.
            if (xr.MoveToAttribute("rcispor", "")) xr.Try(new Action(() => o.rcispor = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 128);

            // String-typed attributes such as this one take the raw content unchanged, with no
            // trimming or format check at this stage.
            if (xr.MoveToAttribute("rrcm", "")) xr.Try(new Action(() => o.rrcm = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 133);

            // Date attributes go through the library Date.Parse, so a value it rejects fails
            // inside xr.Try and leaves rdatnarm unassigned.
            if (xr.MoveToAttribute("rdatnarm", "")) xr.Try(new Action(() => o.rdatnarm = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 138);

            if (xr.MoveToAttribute("rprij", "")) xr.Try(new Action(() => o.rprij = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 143);

            // This is the same integer pattern as rcispor. BigInteger accepts values of any size,
            // so a very long digit string cannot overflow here; any range limits are left to
            // validation.
            if (xr.MoveToAttribute("rvzdel", "")) xr.Try(new Action(() => o.rvzdel = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 148);

            if (xr.MoveToAttribute("rstav", "")) xr.Try(new Action(() => o.rstav = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 154);

            if (xr.MoveToAttribute("robecm", "")) xr.Try(new Action(() => o.robecm = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 160);

            if (xr.MoveToAttribute("rstaobc", "")) xr.Try(new Action(() => o.rstaobc = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 166);

            if (xr.MoveToAttribute("rpobytcr", "")) xr.Try(new Action(() => o.rpobytcr = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 172);

            if (xr.MoveToAttribute("rzemepobyt", "")) xr.Try(new Action(() => o.rzemepobyt = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 177);

            if (xr.MoveToAttribute("rcelpor", "")) xr.Try(new Action(() => o.rcelpor = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 182);

            if (xr.MoveToAttribute("rvagterm", "")) xr.Try(new Action(() => o.rvagterm = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 187);

            if (xr.MoveToAttribute("rvagpred", "")) xr.Try(new Action(() => o.rvagpred = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 192);

            if (xr.MoveToAttribute("rscterm", "")) xr.Try(new Action(() => o.rscterm = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 197);

            if (xr.MoveToAttribute("rscpred", "")) xr.Try(new Action(() => o.rscpred = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 202);

            if (xr.MoveToAttribute("rcelteh", "")) xr.Try(new Action(() => o.rcelteh = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 207);

            if (xr.MoveToAttribute("rmrtve", "")) xr.Try(new Action(() => o.rmrtve = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 212);

            if (xr.MoveToAttribute("rcnu", "")) xr.Try(new Action(() => o.rcnu = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 217);

            if (xr.MoveToAttribute("rpnu", "")) xr.Try(new Action(() => o.rpnu = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 222);

            if (xr.MoveToAttribute("rsponpot1", "")) xr.Try(new Action(() => o.rsponpot1 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 227);

            if (xr.MoveToAttribute("rsponpot2", "")) xr.Try(new Action(() => o.rsponpot2 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 232);

            if (xr.MoveToAttribute("rupt1", "")) xr.Try(new Action(() => o.rupt1 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 237);

            if (xr.MoveToAttribute("rupt2", "")) xr.Try(new Action(() => o.rupt2 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 242);

            if (xr.MoveToAttribute("rmimo", "")) xr.Try(new Action(() => o.rmimo = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 247);

            if (xr.MoveToAttribute("rnikotin", "")) xr.Try(new Action(() => o.rnikotin = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 252);

            if (xr.MoveToAttribute("rdrogy", "")) xr.Try(new Action(() => o.rdrogy = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 258);

            if (xr.MoveToAttribute("rprvnidiag", "")) xr.Try(new Action(() => o.rprvnidiag = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 264);

            if (xr.MoveToAttribute("rvyska", "")) xr.Try(new Action(() => o.rvyska = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 269);

            if (xr.MoveToAttribute("rhmotnostz", "")) xr.Try(new Action(() => o.rhmotnostz = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 274);

            if (xr.MoveToAttribute("rhmotnostk", "")) xr.Try(new Action(() => o.rhmotnostk = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 279);

            // The screening attributes are read as strings, unlike rscreengbs further down, which
            // is parsed as an integer.
            if (xr.MoveToAttribute("rscreen14", "")) xr.Try(new Action(() => o.rscreen14 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 284);

            if (xr.MoveToAttribute("rscreen1822", "")) xr.Try(new Action(() => o.rscreen1822 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 290);

            if (xr.MoveToAttribute("rscreen3032", "")) xr.Try(new Action(() => o.rscreen3032 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 296);

            if (xr.MoveToAttribute("rscreenkombin", "")) xr.Try(new Action(() => o.rscreenkombin = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 302);

            if (xr.MoveToAttribute("rscreenmorf", "")) xr.Try(new Action(() => o.rscreenmorf = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 308);

            if (xr.MoveToAttribute("rscreenrust", "")) xr.Try(new Action(() => o.rscreenrust = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 314);

            // This date and the next two use the same Date.Parse path as rdatnarm.
            if (xr.MoveToAttribute("rdatumplodvody", "")) xr.Try(new Action(() => o.rdatumplodvody = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 320);

            if (xr.MoveToAttribute("rdatumchorklku", "")) xr.Try(new Action(() => o.rdatumchorklku = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 325);

            if (xr.MoveToAttribute("rdatumkrevplod", "")) xr.Try(new Action(() => o.rdatumkrevplod = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 330);

            if (xr.MoveToAttribute("rscreengbs", "")) xr.Try(new Action(() => o.rscreengbs = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 335);

            if (xr.MoveToAttribute("rlektehjiny", "")) xr.Try(new Action(() => o.rlektehjiny = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 341);

            if (xr.MoveToAttribute("rgravid", "")) xr.Try(new Action(() => o.rgravid = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 346);

            if (xr.MoveToAttribute("rkompteh", "")) xr.Try(new Action(() => o.rkompteh = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 352);

            if (xr.MoveToAttribute("rodtok", "")) xr.Try(new Action(() => o.rodtok = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 358);

            // rdatdoba1, rdatdoba2, rdatpor and rdatuk are kept as plain strings. Unlike the
            // Date.Parse attributes, no date parsing happens when they are read.
            if (xr.MoveToAttribute("rdatdoba1", "")) xr.Try(new Action(() => o.rdatdoba1 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 363);

            if (xr.MoveToAttribute("rdatdoba2", "")) xr.Try(new Action(() => o.rdatdoba2 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 368);

            if (xr.MoveToAttribute("rdatpor", "")) xr.Try(new Action(() => o.rdatpor = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 373);

            if (xr.MoveToAttribute("rmisto", "")) xr.Try(new Action(() => o.rmisto = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 378);

            if (xr.MoveToAttribute("rdelka1", "")) xr.Try(new Action(() => o.rdelka1 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 384);

            if (xr.MoveToAttribute("rdelka2", "")) xr.Try(new Action(() => o.rdelka2 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 389);

            if (xr.MoveToAttribute("rvicecetne", "")) xr.Try(new Action(() => o.rvicecetne = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 394);

            if (xr.MoveToAttribute("rcetnosttyp", "")) xr.Try(new Action(() => o.rcetnosttyp = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 399);

            if (xr.MoveToAttribute("rnitrodelumrti", "")) xr.Try(new Action(() => o.rnitrodelumrti = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 405);

            if (xr.MoveToAttribute("rgesta", "")) xr.Try(new Action(() => o.rgesta = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 411);

            if (xr.MoveToAttribute("rgestadny", "")) xr.Try(new Action(() => o.rgestadny = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 416);

            if (xr.MoveToAttribute("rindukce", "")) xr.Try(new Action(() => o.rindukce = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 421);

            if (xr.MoveToAttribute("rindukcejinyduvod", "")) xr.Try(new Action(() => o.rindukcejinyduvod = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 426);

            if (xr.MoveToAttribute("ranes", "")) xr.Try(new Action(() => o.ranes = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 431);

            if (xr.MoveToAttribute("rsc", "")) xr.Try(new Action(() => o.rsc = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 437);

            if (xr.MoveToAttribute("rkomppor", "")) xr.Try(new Action(() => o.rkomppor = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 443);

            if (xr.MoveToAttribute("rkrevztrata", "")) xr.Try(new Action(() => o.rkrevztrata = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 449);

            if (xr.MoveToAttribute("rdatuk", "")) xr.Try(new Action(() => o.rdatuk = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 455);

            if (xr.MoveToAttribute("rduvuk", "")) xr.Try(new Action(() => o.rduvuk = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 460);

            if (xr.MoveToAttribute("rsestkomp", "")) xr.Try(new Action(() => o.rsestkomp = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 466);

            // jmeno and prijmeni are ordinary unqualified string attributes and appear in the
            // allowed set like the others.
            if (xr.MoveToAttribute("jmeno", "")) xr.Try(new Action(() => o.jmeno = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 472);

            if (xr.MoveToAttribute("prijmeni", "")) xr.Try(new Action(() => o.prijmeni = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 477);

            // This is the last attribute read. Any attribute in the allowed set that has no read
            // statement here would pass the check but never be stored.
            if (xr.MoveToAttribute("rinvdiag", "")) xr.Try(new Action(() => o.rinvdiag = System.Numerics.BigInteger.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 482);

            #endregion

            #region Elementy instance
            // Returns the reader from whichever attribute it was left on to the owning element, so
            // IsEmptyElement, Depth and the following Read refer to the element itself.
            xr.MoveToElement();
            // A self-closing element has no children. In that case the list properties are never
            // assigned, and only ObjectParsingStart in the else branch runs before the common
            // Read.
            if (!xr.IsEmptyElement) {
                // Records the element's own depth. The recovery loop below uses it to find the
                // matching end tag, because a node at this depth after the children can only be
                // that end element.
                int d0 = xr.Depth;
                // ObjectParsingStart is called exactly once on either branch, always before any
                // child is read and before ObjectParsingEnd.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node, which the group loops below
                // then inspect.
                xr.Read();
                {
                    // Each block runs to completion before the next one, so groups must appear in
                    // this order. A group that is missing simply yields an empty list.
                    var items = new BindingList<polozkaCiselnikaType>();

                    // This takes consecutive matching siblings only. The loop depends on
                    // Deserialize advancing the reader past the element it consumed; otherwise
                    // CanDeserialize would keep matching the same node.
                    while (polozkaCiselnikaType.CanDeserialize(xr, "rteh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    // The property is always replaced with a new list, even an empty one, whenever
                    // the element has content.
                    o.rteh = items;
                }
                {
                    // For <nrrod><rindduvod/><rteh/></nrrod> the rteh loop finds nothing and the
                    // rindduvod loop takes the first child. The later loops also match nothing, so
                    // the reader stops on the misplaced rteh and the end-of-content check below
                    // reports it.
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rindduvod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rindduvod = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rindmet", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rindmet = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rscindikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rscindikace = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "ranalgezie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.ranalgezie = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rporod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rporod = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rlekyteh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rlekyteh = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rleky", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rleky = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rasist", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rasist = items;
                }
                {
                    // This group differs from the others by holding nrrodnType items, read with
                    // that type's own CanDeserialize and Deserialize.
                    var items = new BindingList<nrrodnType>();

                    while (nrrodnType.CanDeserialize(xr, "nrrodn", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(nrrodnType.Deserialize(xr));
                    }

                    o.nrrodn = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rporaneni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rporaneni = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rdoprovod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rdoprovod = items;
                }
                {
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rsest", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rsest = items;
                }
                {
                    // This is the last group in the sequence. After it the reader should be on
                    // this element's end tag.
                    var items = new BindingList<polozkaCiselnikaType>();

                    while (polozkaCiselnikaType.CanDeserialize(xr, "rlecsest", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                        items.Add(polozkaCiselnikaType.Deserialize(xr));
                    }

                    o.rlecsest = items;
                }

                // Any node left over after the last group, such as an element that is out of
                // order, unknown or in a foreign namespace, means the content did not follow the
                // expected sequence.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // After reporting, the reader skips forward until it is back at depth d0, that
                    // is, on this element's end tag, so the caller resumes at a consistent
                    // position. Everything skipped is lost from the object.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 42 });
                    while (xr.Read() && xr.Depth != d0) ;
                }
            }
            else xr.ObjectParsingStart(o);

            #endregion

            // Consumes either the end tag or the self-closing element, so the caller sees the
            // following sibling or parent end.
            xr.Read();

            // This pairs with ObjectParsingStart and is called only after the reader has moved
            // past the element, so both hooks see a fully built object.
            xr.ObjectParsingEnd(o);


            // The object is returned even when exceptions were recorded, so callers must check the
            // reader's collected problems to know whether the read was complete.
            return o;

        }

        /// <summary>
        /// Only start-element nodes match. A closing tag with the same name and namespace returns
        /// false, which is what ends the group loops in Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

        /// <summary>
        /// The path argument is the location of this instance and is extended for each child item.
        /// The calledFromDerived flag lets an overriding subclass run these checks inside its own
        /// hook pair without triggering a second pair.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The before-hook fires before any member check, so the context can record this object
            // and path before violations from its children arrive.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // Element groups are checked first, in document order, and the attributes follow. The
            // order in which violations are added follows this call sequence.
            ValidateRteh(ctx, path);
            ValidateRindduvod(ctx, path);
            ValidateRindmet(ctx, path);
            ValidateRscindikace(ctx, path);
            ValidateRanalgezie(ctx, path);
            ValidateRporod(ctx, path);
            ValidateRlekyteh(ctx, path);
            ValidateRleky(ctx, path);
            ValidateRasist(ctx, path);
            ValidateNrrodn(ctx, path);
            ValidateRporaneni(ctx, path);
            ValidateRdoprovod(ctx, path);
            ValidateRsest(ctx, path);
            ValidateRlecsest(ctx, path);
            // From here on each call handles one attribute. Those checks are not shown in this
            // part, so what each one enforces is not stated here.
            ValidateRcispor(ctx, path);
            ValidateRrcm(ctx, path);
            ValidateRdatnarm(ctx, path);
            ValidateRprij(ctx, path);
            ValidateRvzdel(ctx, path);
            ValidateRstav(ctx, path);
            ValidateRobecm(ctx, path);
            ValidateRstaobc(ctx, path);
            ValidateRpobytcr(ctx, path);
            ValidateRzemepobyt(ctx, path);
            ValidateRcelpor(ctx, path);
            ValidateRvagterm(ctx, path);
            ValidateRvagpred(ctx, path);
            ValidateRscterm(ctx, path);
            ValidateRscpred(ctx, path);
            ValidateRcelteh(ctx, path);
            ValidateRmrtve(ctx, path);
            ValidateRcnu(ctx, path);
            ValidateRpnu(ctx, path);
            ValidateRsponpot1(ctx, path);
            ValidateRsponpot2(ctx, path);
            ValidateRupt1(ctx, path);
            ValidateRupt2(ctx, path);
            ValidateRmimo(ctx, path);
            ValidateRnikotin(ctx, path);
            ValidateRdrogy(ctx, path);
            ValidateRprvnidiag(ctx, path);
            ValidateRvyska(ctx, path);
            ValidateRhmotnostz(ctx, path);
            ValidateRhmotnostk(ctx, path);
            ValidateRscreen14(ctx, path);
            ValidateRscreen1822(ctx, path);
            ValidateRscreen3032(ctx, path);
            ValidateRscreenkombin(ctx, path);
            ValidateRscreenmorf(ctx, path);
            ValidateRscreenrust(ctx, path);
            ValidateRdatumplodvody(ctx, path);
            ValidateRdatumchorklku(ctx, path);
            ValidateRdatumkrevplod(ctx, path);
            ValidateRscreengbs(ctx, path);
            ValidateRlektehjiny(ctx, path);
            ValidateRgravid(ctx, path);
            ValidateRkompteh(ctx, path);
            ValidateRodtok(ctx, path);
            ValidateRdatdoba1(ctx, path);
            ValidateRdatdoba2(ctx, path);
            ValidateRdatpor(ctx, path);
            ValidateRmisto(ctx, path);
            ValidateRdelka1(ctx, path);
            ValidateRdelka2(ctx, path);
            ValidateRvicecetne(ctx, path);
            ValidateRcetnosttyp(ctx, path);
            ValidateRnitrodelumrti(ctx, path);
            ValidateRgesta(ctx, path);
            ValidateRgestadny(ctx, path);
            ValidateRindukce(ctx, path);
            ValidateRindukcejinyduvod(ctx, path);
            ValidateRanes(ctx, path);
            ValidateRsc(ctx, path);
            ValidateRkomppor(ctx, path);
            ValidateRkrevztrata(ctx, path);
            ValidateRdatuk(ctx, path);
            ValidateRduvuk(ctx, path);
            ValidateRsestkomp(ctx, path);
            ValidateJmeno(ctx, path);
            ValidatePrijmeni(ctx, path);
            ValidateRinvdiag(ctx, path);

            // The final hook runs only after every member and child has been validated, and only
            // for the outermost call, matching the before-hook.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// rteh is required: a null or empty list adds exactly one Required violation, while a
        /// non-empty list adds none itself and instead validates every item.
        /// </summary>
        public void ValidateRteh(ValidationContext ctx, string path = null) {
            // Count() comes from LINQ over the list, and the null test must come first because
            // Count() on a null source would throw.
            if (rteh != null && rteh.Count() > 0) {
                // i is the zero-based item position. It is passed as the index argument, while the
                // path shows i + 1.
                int i = 0;
                foreach (IValidatable v in rteh) {
                    // The item path has a one-based XPath-style index and a namespace-qualified
                    // name. With path "a" the first item gets
                    // "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rteh[1]" and index 0; with a null
                    // path the prefix is dropped. Items are validated as non-anonymous, and
                    // calledFromDerived is false, so each item fires its own hooks.
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rteh" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rteh", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = 44 });
        }

        /// <summary>
        /// Unlike rteh, this group is optional: a null or empty list produces no violation.
        /// </summary>
        public void ValidateRindduvod(ValidationContext ctx, string path = null) {
            // Each item is cast to IValidatable in the foreach, so every element must implement
            // it. Positions are numbered the same way as in ValidateRteh.
            if (rindduvod != null && rindduvod.Count() > 0) {
                int i = 0;
                foreach (IValidatable v in rindduvod) {
                    v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rindduvod" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }
    }
}
