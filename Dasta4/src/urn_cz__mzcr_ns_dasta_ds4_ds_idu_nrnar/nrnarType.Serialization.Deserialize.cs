/*
 * Builds an nrnarType from an XmlReaderEx that sits on the element's start tag, reading forward in
 * one pass. It checks the attributes first against a fixed set of allowed unqualified names. Stray
 * attributes are recorded on the reader rather than thrown. Each known attribute is then looked up
 * by name and turned into a string, BigInteger, decimal, Year or Date field. After that, child
 * elements are gathered into BindingList fields, one list per element name, in a fixed order the
 * input must follow. ObjectParsingStart and ObjectParsingEnd bracket the object on both the empty
 * and non-empty paths, and the reader is left just past the element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml.Schema;

#pragma warning disable 169
#pragma warning disable 1591

    namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    public partial class nrnarType : INativeSerializable , IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Expects xr on the start tag of the element to be read. Each path creates and returns a
        /// new object. Unknown attributes and children that are out of place are added to the
        /// reader through AddException and reading goes on, so those problems give the caller a
        /// partly filled object rather than an exception from this method.
        /// </summary>
        public static nrnarType Deserialize(XmlReaderEx xr)
        {

    #pragma warning restore 169
    #pragma warning restore 1591

            // MoveToFirstAttribute returns false for an element with no attributes, so the whole
            // check is skipped and the reader stays on the element itself.
            if (xr.MoveToFirstAttribute())
            {
                // Each key is the namespace URI, a colon, then the local name. Every allowed
                // attribute is unqualified, so the reader reports no namespace for it and the key
                // starts with the colon: nzprava written without a prefix gives ":nzprava". This
                // set and the MoveToAttribute lookups below are separate lists of the same names.
                // A name read below but missing here would be reported as unexpected and still be
                // read into the object.
                HashSet<string> attrs = new HashSet<string>
                {
                    ":nzprava",":ncispor",":ndvojcata",":ncetteh",":npord",":nrcd",":nrcm",":nrnaro",":nbydlm",":nobecm",":norp",":nstaobc",":nstaobcmatka",":nporod",":nzpusob",":npoloha",":nnar",":nnarmatka",":njmenomatka",":nprijmenimatka",":nzemepobytmatka",":npobytcrmatka",":nvital",":npohl",
                    ":nhmot",":nobvod",":ndelka",":ngesta",":ngestadny",":npri",":nteplotap",":ndnyupv",":ndnyniv",":ndnyatb",":ndnyo2",":ndnyparnut",":ndgop",":nvitak",":nsurfaktant",":nsurfaktantcas",":nsurfaktantpocet",":nairleaklecba",":nvent36",":nbpdstupen",
                    ":nsluch",":nsluchmet",":nsluchvysl",":nsluchprava",":nsluchleva",":nskrinnls",":nkatarakta",":noxymetrie",":nsmascid",":nkycle",":nkoarktace",":nvv",":nuko",
                    ":nhmotp",":nhlava",":ndelkap",":nventp",":nvyziv",":nduvuk",
                    ":nicoprel",":npczprel",":nprekladduvod",
                    ":numrti",":nprenatpece",":nantenmagn",":nantenster",":nrustrest",":ndiabetes",":nhypertenze",
                    ":npredcasduvod",":nzanet",":nintervence",":nivf",":nfio",":npivhst",":nkranmorb",":nropstp",":nropstl",":nplusd",":nsepsecasnaet",":nsepsecasnaatb",":nsepsecasnatyp",":nsepsepozdniet",":nprodesbl",":nsepsepozdniatb",":nuac",":nuacdny",":nuvc",":nuvcdny",":ncvk",":ncvkdny",":ndghlavni",
                };

                // A do/while is used because MoveToFirstAttribute has already placed the reader on
                // the first attribute, so every attribute is visited exactly once.
                do
                {
                    // Namespace declarations, which the reader reports in the xmlns namespace, and
                    // xsi attributes such as xsi:type are let through without a lookup. Any other
                    // attribute is checked by key. An allowed name under a prefix, such as
                    // p:nzprava, produces "<that namespace>:nzprava", misses the set and is
                    // reported. The later MoveToAttribute calls with no namespace also ignore it.
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"
                        && !attrs.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                    {
                        // The unknown attribute is recorded on the reader and the loop moves on,
                        // so one stray attribute neither stops the others from being checked nor
                        // prevents the object from being built. The exception carries the schema
                        // path and the position of the element declaration, the same pair used for
                        // misplaced children further down.
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=38 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            // Fields are set only for attributes that are present. An absent attribute leaves its
            // field as the constructor left it.
            var o = new nrnarType();

            // MoveToAttribute with no namespace finds only the unqualified attribute and returns
            // false when it is missing, which skips the field. Each lookup is by name, so the
            // order of attributes in the input has no effect on the result. The read is passed as
            // a lambda to xr.Try together with the schema path and the position of this
            // attribute's declaration.
            if (xr.MoveToAttribute(@"nzprava", @""))
                xr.Try(() =>
                {
                    // ReadContentAsString returns the attribute value as written, with no pattern,
                    // length or range check here. An attribute that is present but blank still
                    // sets the field.
                    o.nzprava = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 136);

            if (xr.MoveToAttribute(@"ncispor", @""))
                xr.Try(() =>
                {
                    // BigInteger.Parse uses integer number styles and the current culture and has
                    // no size limit, so "123456789012345678901234" is kept in full. It accepts
                    // surrounding white space and a leading sign. Text with a decimal point such
                    // as "2.0", or a blank value, throws FormatException inside the Try. The other
                    // BigInteger fields below follow the same rules.
                    o.ncispor = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 141);

            if (xr.MoveToAttribute(@"ndvojcata", @""))
                xr.Try(() =>
                {
                    o.ndvojcata = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 146);

            if (xr.MoveToAttribute(@"ncetteh", @""))
                xr.Try(() =>
                {
                    o.ncetteh = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 152);

            if (xr.MoveToAttribute(@"npord", @""))
                xr.Try(() =>
                {
                    o.npord = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 157);

            if (xr.MoveToAttribute(@"nrcd", @""))
                xr.Try(() =>
                {
                    o.nrcd = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 162);

            if (xr.MoveToAttribute(@"nrcm", @""))
                xr.Try(() =>
                {
                    o.nrcm = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 167);

            if (xr.MoveToAttribute(@"nrnaro", @""))
                xr.Try(() =>
                {
                    // nrnaro is the only attribute read through the library's Year type; which
                    // forms it accepts is decided by Year.Parse, not here.
                    o.nrnaro = obvaRel.Xsd.AtomicTypes.Year.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 172);

            if (xr.MoveToAttribute(@"nbydlm", @""))
                xr.Try(() =>
                {
                    o.nbydlm = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 177);

            if (xr.MoveToAttribute(@"nobecm", @""))
                xr.Try(() =>
                {
                    o.nobecm = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 183);

            if (xr.MoveToAttribute(@"norp", @""))
                xr.Try(() =>
                {
                    o.norp = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 189);

            if (xr.MoveToAttribute(@"nstaobc", @""))
                xr.Try(() =>
                {
                    o.nstaobc = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 194);

            if (xr.MoveToAttribute(@"nstaobcmatka", @""))
                xr.Try(() =>
                {
                    o.nstaobcmatka = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 200);

            if (xr.MoveToAttribute(@"nporod", @""))
                xr.Try(() =>
                {
                    o.nporod = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 206);

            if (xr.MoveToAttribute(@"nzpusob", @""))
                xr.Try(() =>
                {
                    o.nzpusob = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 212);

            if (xr.MoveToAttribute(@"npoloha", @""))
                xr.Try(() =>
                {
                    o.npoloha = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 218);

            if (xr.MoveToAttribute(@"nnar", @""))
                xr.Try(() =>
                {
                    o.nnar = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 224);

            if (xr.MoveToAttribute(@"nnarmatka", @""))
                xr.Try(() =>
                {
                    // nnarmatka is the only attribute read through the library's Date type, so its
                    // accepted forms come from Date.Parse.
                    o.nnarmatka = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 229);

            if (xr.MoveToAttribute(@"njmenomatka", @""))
                xr.Try(() =>
                {
                    // njmenomatka and nprijmenimatka are the only attributes read with
                    // xr.ReadAsString instead of ReadContentAsString.
                    o.njmenomatka = xr.ReadAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 234);

            if (xr.MoveToAttribute(@"nprijmenimatka", @""))
                xr.Try(() =>
                {
                    o.nprijmenimatka = xr.ReadAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 239);

            if (xr.MoveToAttribute(@"nzemepobytmatka", @""))
                xr.Try(() =>
                {
                    o.nzemepobytmatka = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 244);

            if (xr.MoveToAttribute(@"npobytcrmatka", @""))
                xr.Try(() =>
                {
                    o.npobytcrmatka = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 249);

            if (xr.MoveToAttribute(@"nvital", @""))
                xr.Try(() =>
                {
                    o.nvital = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 254);

            if (xr.MoveToAttribute(@"npohl", @""))
                xr.Try(() =>
                {
                    o.npohl = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 260);

            if (xr.MoveToAttribute(@"nhmot", @""))
                xr.Try(() =>
                {
                    o.nhmot = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 266);

            if (xr.MoveToAttribute(@"nobvod", @""))
                xr.Try(() =>
                {
                    // XmlConvert.ToDecimal uses the invariant XML decimal form whatever the
                    // machine's culture. "36.5" parses, while a comma separator as in "36,5" or
                    // exponent notation as in "3.65E1" throws FormatException. nobvod, nteplotap,
                    // nhlava and nfio are the only decimal fields.
                    o.nobvod = XmlConvert.ToDecimal(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 271);

            if (xr.MoveToAttribute(@"ndelka", @""))
                xr.Try(() =>
                {
                    o.ndelka = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 276);

            if (xr.MoveToAttribute(@"ngesta", @""))
                xr.Try(() =>
                {
                    o.ngesta = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 281);

            if (xr.MoveToAttribute(@"ngestadny", @""))
                xr.Try(() =>
                {
                    o.ngestadny = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 286);

            if (xr.MoveToAttribute(@"npri", @""))
                xr.Try(() =>
                {
                    o.npri = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 291);

            if (xr.MoveToAttribute(@"nteplotap", @""))
                xr.Try(() =>
                {
                    o.nteplotap = XmlConvert.ToDecimal(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 296);

            if (xr.MoveToAttribute(@"ndnyupv", @""))
                xr.Try(() =>
                {
                    o.ndnyupv = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 301);

            if (xr.MoveToAttribute(@"ndnyniv", @""))
                xr.Try(() =>
                {
                    o.ndnyniv = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 306);

            if (xr.MoveToAttribute(@"ndnyatb", @""))
                xr.Try(() =>
                {
                    o.ndnyatb = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 311);

            if (xr.MoveToAttribute(@"ndnyo2", @""))
                xr.Try(() =>
                {
                    o.ndnyo2 = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 316);

            if (xr.MoveToAttribute(@"ndnyparnut", @""))
                xr.Try(() =>
                {
                    o.ndnyparnut = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 321);

            if (xr.MoveToAttribute(@"ndgop", @""))
                xr.Try(() =>
                {
                    o.ndgop = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 326);

            if (xr.MoveToAttribute(@"nvitak", @""))
                xr.Try(() =>
                {
                    o.nvitak = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 332);

            if (xr.MoveToAttribute(@"nsurfaktant", @""))
                xr.Try(() =>
                {
                    o.nsurfaktant = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 338);

            if (xr.MoveToAttribute(@"nsurfaktantcas", @""))
                xr.Try(() =>
                {
                    o.nsurfaktantcas = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 344);

            if (xr.MoveToAttribute(@"nsurfaktantpocet", @""))
                xr.Try(() =>
                {
                    o.nsurfaktantpocet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 349);

            if (xr.MoveToAttribute(@"nairleaklecba", @""))
                xr.Try(() =>
                {
                    o.nairleaklecba = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 354);

            if (xr.MoveToAttribute(@"nvent36", @""))
                xr.Try(() =>
                {
                    o.nvent36 = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 360);

            if (xr.MoveToAttribute(@"nbpdstupen", @""))
                xr.Try(() =>
                {
                    o.nbpdstupen = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 365);

            if (xr.MoveToAttribute(@"nsluch", @""))
                xr.Try(() =>
                {
                    o.nsluch = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 377);

            if (xr.MoveToAttribute(@"nsluchmet", @""))
                xr.Try(() =>
                {
                    o.nsluchmet = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 383);

            if (xr.MoveToAttribute(@"nsluchvysl", @""))
                xr.Try(() =>
                {
                    o.nsluchvysl = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 389);

            if (xr.MoveToAttribute(@"nsluchprava", @""))
                xr.Try(() =>
                {
                    o.nsluchprava = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 395);

            if (xr.MoveToAttribute(@"nsluchleva", @""))
                xr.Try(() =>
                {
                    o.nsluchleva = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 400);

            if (xr.MoveToAttribute(@"nskrinnls", @""))
                xr.Try(() =>
                {
                    o.nskrinnls = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 405);

            if (xr.MoveToAttribute(@"nkatarakta", @""))
                xr.Try(() =>
                {
                    o.nkatarakta = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 411);

            if (xr.MoveToAttribute(@"noxymetrie", @""))
                xr.Try(() =>
                {
                    o.noxymetrie = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 417);

            if (xr.MoveToAttribute(@"nsmascid", @""))
                xr.Try(() =>
                {
                    o.nsmascid = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 423);

            if (xr.MoveToAttribute(@"nkycle", @""))
                xr.Try(() =>
                {
                    o.nkycle = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 429);

            if (xr.MoveToAttribute(@"nkoarktace", @""))
                xr.Try(() =>
                {
                    o.nkoarktace = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 435);

            if (xr.MoveToAttribute(@"nvv", @""))
                xr.Try(() =>
                {
                    o.nvv = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 441);

            if (xr.MoveToAttribute(@"nuko", @""))
                xr.Try(() =>
                {
                    o.nuko = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 446);

            if (xr.MoveToAttribute(@"nhmotp", @""))
                xr.Try(() =>
                {
                    o.nhmotp = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 451);

            if (xr.MoveToAttribute(@"nhlava", @""))
                xr.Try(() =>
                {
                    o.nhlava = XmlConvert.ToDecimal(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 456);

            if (xr.MoveToAttribute(@"ndelkap", @""))
                xr.Try(() =>
                {
                    o.ndelkap = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 461);

            if (xr.MoveToAttribute(@"nventp", @""))
                xr.Try(() =>
                {
                    o.nventp = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 467);

            if (xr.MoveToAttribute(@"nvyziv", @""))
                xr.Try(() =>
                {
                    o.nvyziv = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 473);

            if (xr.MoveToAttribute(@"nduvuk", @""))
                xr.Try(() =>
                {
                    o.nduvuk = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 479);

            if (xr.MoveToAttribute(@"nicoprel", @""))
                xr.Try(() =>
                {
                    o.nicoprel = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 485);

            if (xr.MoveToAttribute(@"npczprel", @""))
                xr.Try(() =>
                {
                    o.npczprel = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 490);

            if (xr.MoveToAttribute(@"nprekladduvod", @""))
                xr.Try(() =>
                {
                    o.nprekladduvod = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 495);

            if (xr.MoveToAttribute(@"numrti", @""))
                xr.Try(() =>
                {
                    o.numrti = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 501);

            if (xr.MoveToAttribute(@"nprenatpece", @""))
                xr.Try(() =>
                {
                    o.nprenatpece = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 507);

            if (xr.MoveToAttribute(@"nantenmagn", @""))
                xr.Try(() =>
                {
                    o.nantenmagn = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 512);

            if (xr.MoveToAttribute(@"nantenster", @""))
                xr.Try(() =>
                {
                    o.nantenster = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 517);

            if (xr.MoveToAttribute(@"nrustrest", @""))
                xr.Try(() =>
                {
                    o.nrustrest = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 523);

            if (xr.MoveToAttribute(@"ndiabetes", @""))
                xr.Try(() =>
                {
                    o.ndiabetes = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 528);

            if (xr.MoveToAttribute(@"nhypertenze", @""))
                xr.Try(() =>
                {
                    o.nhypertenze = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 533);

            if (xr.MoveToAttribute(@"npredcasduvod", @""))
                xr.Try(() =>
                {
                    o.npredcasduvod = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 538);

            if (xr.MoveToAttribute(@"nzanet", @""))
                xr.Try(() =>
                {
                    o.nzanet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 544);

            if (xr.MoveToAttribute(@"nintervence", @""))
                xr.Try(() =>
                {
                    o.nintervence = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 550);

            if (xr.MoveToAttribute(@"nivf", @""))
                xr.Try(() =>
                {
                    o.nivf = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 555);

            if (xr.MoveToAttribute(@"nfio", @""))
                xr.Try(() =>
                {
                    o.nfio = XmlConvert.ToDecimal(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 560);

            if (xr.MoveToAttribute(@"npivhst", @""))
                xr.Try(() =>
                {
                    o.npivhst = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 565);

            if (xr.MoveToAttribute(@"nkranmorb", @""))
                xr.Try(() =>
                {
                    o.nkranmorb = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 570);

            if (xr.MoveToAttribute(@"nropstp", @""))
                xr.Try(() =>
                {
                    o.nropstp = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 576);

            if (xr.MoveToAttribute(@"nropstl", @""))
                xr.Try(() =>
                {
                    o.nropstl = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 581);

            if (xr.MoveToAttribute(@"nplusd", @""))
                xr.Try(() =>
                {
                    o.nplusd = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 586);

            if (xr.MoveToAttribute(@"nsepsecasnaet", @""))
                xr.Try(() =>
                {
                    o.nsepsecasnaet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 591);

            if (xr.MoveToAttribute(@"nsepsecasnaatb", @""))
                xr.Try(() =>
                {
                    o.nsepsecasnaatb = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 597);

            if (xr.MoveToAttribute(@"nsepsecasnatyp", @""))
                xr.Try(() =>
                {
                    o.nsepsecasnatyp = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 602);

            if (xr.MoveToAttribute(@"nsepsepozdniet", @""))
                xr.Try(() =>
                {
                    o.nsepsepozdniet = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 608);

            if (xr.MoveToAttribute(@"nprodesbl", @""))
                xr.Try(() =>
                {
                    o.nprodesbl = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 614);

            if (xr.MoveToAttribute(@"nsepsepozdniatb", @""))
                xr.Try(() =>
                {
                    o.nsepsepozdniatb = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 619);

            if (xr.MoveToAttribute(@"nuac", @""))
                xr.Try(() =>
                {
                    o.nuac = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 625);

            if (xr.MoveToAttribute(@"nuacdny", @""))
                xr.Try(() =>
                {
                    o.nuacdny = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 630);

            if (xr.MoveToAttribute(@"nuvc", @""))
                xr.Try(() =>
                {
                    o.nuvc = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 635);

            if (xr.MoveToAttribute(@"nuvcdny", @""))
                xr.Try(() =>
                {
                    o.nuvcdny = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 640);

            if (xr.MoveToAttribute(@"ncvk", @""))
                xr.Try(() =>
                {
                    o.ncvk = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 645);

            if (xr.MoveToAttribute(@"ncvkdny", @""))
                xr.Try(() =>
                {
                    o.ncvkdny = System.Numerics.BigInteger.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 650);

            if (xr.MoveToAttribute(@"ndghlavni", @""))
                xr.Try(() =>
                {
                    o.ndghlavni = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 655);

            // MoveToElement brings the reader back from whichever attribute the last successful
            // MoveToAttribute left it on. It must run before IsEmptyElement and Depth are read. On
            // an attribute node IsEmptyElement is false and Depth is one more than the element's,
            // so d0 would be off by one and a self-closing element would be treated as having
            // content.
            xr.MoveToElement();
            // Only the self-closing form, as in <nrnar/>, takes the else path. The form with a
            // separate end tag and nothing between the tags goes through the child loops instead.
            // It finds the end tag at once and gets every list assigned empty. The self-closing
            // path assigns no list fields at all.
            if (!xr.IsEmptyElement)
            {
                // d0 is the depth of this element's own start tag. Its end tag has the same depth
                // and every child node is deeper, which the recovery loop further down depends on.
                int d0 = xr.Depth;
                // ObjectParsingStart is called exactly once on each path, before any child is
                // read. The ObjectParsingEnd call after the final Read matches it.
                xr.ObjectParsingStart(o);

                // Read steps from the start tag to the first child node, or straight to the end
                // tag when there is no content.
                xr.Read();

                // Each child name has its own loop, and the loops run in a fixed sequence, so
                // children must come grouped by name and in this order. A loop keeps going while
                // CanDeserialize accepts the current node for the given name and namespace. It
                // ends only if each Deserialize call moves the reader past the child it read. A
                // name with no occurrences still gets an empty list.
                BindingList<polozkaCiselnikaType> vnpecesal = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"npecesal","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnpecesal.Add(polozkaCiselnikaType.Deserialize(xr));
                // The list is assigned whether or not anything was added, so after a non-empty
                // element each child-list field receives a list object, possibly with no items.
                o.npecesal = vnpecesal;

                BindingList<polozkaCiselnikaType> vnlecsal = new BindingList<polozkaCiselnikaType>();
                // Worked case for the ordering rule: say the input has nlecsal before npecesal.
                // The npecesal loop above sees nlecsal, adds nothing and stops, and this loop
                // reads the nlecsal elements. The later npecesal matches none of the remaining
                // loops, so the reader reaches the end check on a start tag and the element is
                // reported.
                while (polozkaCiselnikaType.CanDeserialize(xr,"nlecsal","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnlecsal.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nlecsal = vnlecsal;

                BindingList<nrn_apgarType> vnapgar = new BindingList<nrn_apgarType>();
                // napgar children are built by nrn_apgarType, the only list here whose items are
                // not one of the two polozkaCiselnika types.
                while (nrn_apgarType.CanDeserialize(xr,"napgar","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnapgar.Add(nrn_apgarType.Deserialize(xr));
                o.napgar = vnapgar;

                BindingList<polozkaCiselnikaType> vnlecodd = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nlecodd","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnlecodd.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nlecodd = vnlecodd;

                BindingList<polozkaCiselnikaType> vnnem = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nnem","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnnem.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nnem = vnnem;

                BindingList<polozkaCiselnikaType> vnskrin = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nskrin","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnskrin.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nskrin = vnskrin;

                BindingList<polozkaCiselnikaDgType> vndgvv = new BindingList<polozkaCiselnikaDgType>();
                // ndgvv and ndgvedlejsi are the only lists holding polozkaCiselnikaDgType. Every
                // other list except napgar holds polozkaCiselnikaType.
                while (polozkaCiselnikaDgType.CanDeserialize(xr,"ndgvv","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vndgvv.Add(polozkaCiselnikaDgType.Deserialize(xr));
                o.ndgvv = vndgvv;

                BindingList<polozkaCiselnikaDgType> vndgvedlejsi = new BindingList<polozkaCiselnikaDgType>();
                while (polozkaCiselnikaDgType.CanDeserialize(xr,"ndgvedlejsi","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vndgvedlejsi.Add(polozkaCiselnikaDgType.Deserialize(xr));
                o.ndgvedlejsi = vndgvedlejsi;

                BindingList<polozkaCiselnikaType> vnintervencejaka = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nintervencejaka","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnintervencejaka.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nintervencejaka = vnintervencejaka;

                BindingList<polozkaCiselnikaType> vnkortikobpd = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nkortikobpd","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnkortikobpd.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nkortikobpd = vnkortikobpd;

                BindingList<polozkaCiselnikaType> vnhspdater = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nhspdater","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnhspdater.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nhspdater = vnhspdater;

                BindingList<polozkaCiselnikaType> vnhypotenzeter = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nhypotenzeter","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnhypotenzeter.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nhypotenzeter = vnhypotenzeter;

                BindingList<polozkaCiselnikaType> vnkomplgit = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nkomplgit","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnkomplgit.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nkomplgit = vnkomplgit;

                BindingList<polozkaCiselnikaType> vnnropter = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nnropter","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnnropter.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nnropter = vnnropter;

                BindingList<polozkaCiselnikaType> vnsepsepozdnityp = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr,"nsepsepozdnityp","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnsepsepozdnityp.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nsepsepozdnityp = vnsepsepozdnityp;

                BindingList<polozkaCiselnikaType> vnkrevder = new BindingList<polozkaCiselnikaType>();
                // nkrevder is the last child name collected, so any content left after the
                // nkrevder group is handled by the check that follows.
                while (polozkaCiselnikaType.CanDeserialize(xr,"nkrevder","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar"))
                    vnkrevder.Add(polozkaCiselnikaType.Deserialize(xr));
                o.nkrevder = vnkrevder;

                // After the last loop the reader should be on this element's end tag. Any other
                // node means something was not consumed, such as an unknown child, a child out of
                // order or non-whitespace text.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    // Only one exception is added, however many stray nodes follow. The
                    // empty-bodied while then reads forward until a node at depth d0, which inside
                    // a well-formed element can only be its own end tag, or until Read returns
                    // false at end of input. For an element at depth 2, a stray <x><y/></x> sits
                    // at depths 3 and 4 and is passed over until the end tag at depth 2. Known
                    // children after the first stray node are skipped too and never reach the
                    // object.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr=38 });
                    while (xr.Read() && xr.Depth != d0);
                }
            }
            else
                xr.ObjectParsingStart(o);

            // This Read moves past the end tag, or past the self-closing element on the empty
            // path, leaving the reader on whatever follows the element. The CanDeserialize loops
            // above rely on the same step in each child's Deserialize. Without it, a loop
            // collecting nrnarType elements would see the same node again and never advance.
            xr.Read();

            // ObjectParsingEnd runs after the reader has left the element and pairs with the
            // single ObjectParsingStart from whichever branch was taken. It is not reached if a
            // call above throws out of this method.
            xr.ObjectParsingEnd(o);
            // Problems reported through AddException stay on the reader, not in the returned
            // object, so a caller has to check the reader to learn whether the input matched.
            return o;
        }
    }
}
