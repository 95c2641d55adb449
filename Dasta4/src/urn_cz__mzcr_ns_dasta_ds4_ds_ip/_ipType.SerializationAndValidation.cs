/*
 * Reads an ip element from XML into a _ipType object and checks an existing object against the
 * schema rules. Deserialize first checks the attribute names, then reads each child element in one
 * fixed order. Problems go to the reader through AddException, so parsing carries on after a bad
 * node. The Stream, string and file overloads all end in the reader-based overload and raise the
 * collected problems only at the end. Validate calls one Validate* method per field in schema
 * order, and each adds SchemaViolation entries to the shared ValidationContext. String fields are
 * checked in place, and nested objects get their own Validate with a longer path.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
/// <summary>
/// Trida ipType. <br/>Path: urn:cz-mzcr:ns:dasta:ds4:ds_ip/_ipType
/// </summary>
public partial class _ipType : INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Deserializes object of class _ipType from XmlReaderEx
        /// </summary>
        /// <param name="xr">deserialized XML</param>
        /// <returns>deserialized object</returns>
        /// <exception cref="Exception">
        /// on any deserialization error, including XML node violation
        /// </exception>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The attribute scan runs before any field is read. Each attribute that is not a
            // namespace declaration or an xsi attribute is checked against the allowed set. An
            // unknown attribute is recorded and the scan goes on with the next one.
            if (xr.MoveToFirstAttribute()) {
            // Keys have the form namespace URI, a colon, then local name. Unqualified attributes
            // have an empty namespace, so id_pac gives ":id_pac", while a prefixed id_pac would
            // give "ns:id_pac" and be reported as unexpected.
            var violationOn_anyAttribute = new System.Collections.Generic.HashSet<string>() {":id_pac",":typ_id_pac"};
                do {
                    // Attributes in the xmlns and XMLSchema-instance namespaces are never
                    // reported, so xsi:nil or xsi:type on this element pass the scan.
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && ! violationOn_anyAttribute.Contains(xr.NamespaceURI + ':' + xr.LocalName))
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                        XsdLineNr = 17});
                } while(xr.MoveToNextAttribute());
            }
            // The object is created only after the scan, so it exists even when unexpected
            // attributes were reported.
            var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType();
            // The empty namespace argument matches only the unqualified attribute. Try runs the
            // assignment and records a failure with the given schema line instead of letting it
            // end the parse.
            if (xr.MoveToAttribute("id_pac", ""))
                xr.Try(() => {
                    o.id_pac = xr.Value;
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 90);
            if (xr.MoveToAttribute("typ_id_pac", ""))
                xr.Try(() => {
                    o.typ_id_pac = xr.Value;
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 91);
            // Moves back to the element node, since IsEmptyElement and Depth must be read on the
            // element and not on its last attribute.
            xr.MoveToElement(); // in case there are no attributes
            if ( ! xr.IsEmptyElement) {
              // This depth is used by the recovery loop below to find this element's own closing
              // tag.
              var myDepth = xr.Depth;
              // ObjectParsingStart is called in both branches, so ObjectParsingEnd at the end
              // always has a matching start.
              xr.ObjectParsingStart (o);
              // Moves onto the first child node. Each test below then looks at whatever node the
              // reader is on.
              xr.Read();
              // sequence
                if (xr.IsElement("rodcis","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.rodcis = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 20);
                }
                if (xr.IsElement("rip","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.rip = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 21);
                }
                // Complex children are matched on name, namespace and element node type by
                // CanDeserialize. Their own Deserialize, like the one here, ends with a Read past
                // the element.
                if (id_cardType.CanDeserialize (xr, "id_card", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.id_card = id_cardType.Deserialize(xr);
                if (passportType.CanDeserialize (xr, "passport", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.passport = passportType.Deserialize(xr);
                if (xr.IsElement("jmeno","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.jmeno = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 24);
                }
                if (xr.IsElement("prijmeni","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.prijmeni = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 25);
                }
                if (xr.IsElement("titul_pred","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.titul_pred = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 26);
                }
                if (xr.IsElement("titul_za","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.titul_za = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 27);
                }
                // dat_dn and dat_de share dat_xxType and differ only by element name. The
                // misto_nar and stat_pris tests between them keep the schema order.
                if (dat_xxType.CanDeserialize (xr, "dat_dn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_dn = dat_xxType.Deserialize(xr);
                if (xr.IsElement("misto_nar","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.misto_nar = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 29);
                }
                if (xr.IsElement("stat_pris","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.stat_pris = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 30);
                }
                if (dat_xxType.CanDeserialize (xr, "dat_de", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_de = dat_xxType.Deserialize(xr);
                if (xr.IsElement("sex","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.sex = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 32);
                }
                if (xr.IsElement("sex_klin","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.sex_klin = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 33);
                }
                if (xr.IsElement("rod_prijm","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.rod_prijm = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 34);
                }
                if (xr.IsElement("jine_idu","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.jine_idu = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 35);
                }
                if (xr.IsElement("typ_sdel","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.typ_sdel = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 36);
                }
                if (xr.IsElement("duvernost","urn:cz-mzcr:ns:dasta:ds4:ds_ip") && ! xr.SkipNill()) {
                    xr.Try(() => o.duvernost = xr.ReadElementString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 45);
                }
                // Repeated children are read with a while loop over consecutive matches. The list
                // is assigned even when it is empty, so after deserialization jazyk holds an empty
                // BindingList rather than null when no jazyk element is present.
                var tmp_jazyk = new BindingList<jazykType>();
                while (jazykType.CanDeserialize (xr, "jazyk", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    tmp_jazyk.Add(jazykType.Deserialize(xr));
                o.jazyk = tmp_jazyk;
                if (ipiType.CanDeserialize (xr, "ipi_o", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ipi_o = ipiType.Deserialize(xr);
                if (ipiType.CanDeserialize (xr, "ipi_v", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ipi_v = ipiType.Deserialize(xr);
                // The a elements are matched in the ds_dasta namespace, unlike every other child
                // here, which uses ds_ip.
                var tmp_a = new BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
                while (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize (xr, "a", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))
                    tmp_a.Add(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr));
                o.a = tmp_a;
                var tmp_povolani = new BindingList<povolaniType>();
                while (povolaniType.CanDeserialize (xr, "povolani", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    tmp_povolani.Add(povolaniType.Deserialize(xr));
                o.povolani = tmp_povolani;
                var tmp_h = new BindingList<hType>();
                while (hType.CanDeserialize (xr, "h", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    tmp_h.Add(hType.Deserialize(xr));
                o.h = tmp_h;
                var tmp_fyznal = new BindingList<fyznalType>();
                while (fyznalType.CanDeserialize (xr, "fyznal", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    tmp_fyznal.Add(fyznalType.Deserialize(xr));
                o.fyznal = tmp_fyznal;
                if (gravType.CanDeserialize (xr, "grav", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.grav = gravType.Deserialize(xr);
                if (pv_pacType.CanDeserialize (xr, "pv_pac", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.pv_pac = pv_pacType.Deserialize(xr);
                var tmp_p = new BindingList<pType>();
                while (pType.CanDeserialize (xr, "p", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    tmp_p.Add(pType.Deserialize(xr));
                o.p = tmp_p;
                if (nType.CanDeserialize (xr, "n", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.n = nType.Deserialize(xr);
                if (uType.CanDeserialize (xr, "u", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.u = uType.Deserialize(xr);
                if (anType.CanDeserialize (xr, "an", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.an = anType.Deserialize(xr);
                if (anfType.CanDeserialize (xr, "anf", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.anf = anfType.Deserialize(xr);
                if (ocType.CanDeserialize (xr, "oc", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.oc = ocType.Deserialize(xr);
                if (dgType.CanDeserialize (xr, "dg", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dg = dgType.Deserialize(xr);
                if (leType.CanDeserialize (xr, "le", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.le = leType.Deserialize(xr);
                if (lekType.CanDeserialize (xr, "lek", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.lek = lekType.Deserialize(xr);
                var tmp_chv = new BindingList<chvType>();
                while (chvType.CanDeserialize (xr, "chv", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    tmp_chv.Add(chvType.Deserialize(xr));
                o.chv = tmp_chv;
                if (fzsType.CanDeserialize (xr, "fzs", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.fzs = fzsType.Deserialize(xr);
                if (ldType.CanDeserialize (xr, "ld", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ld = ldType.Deserialize(xr);
                if (fsType.CanDeserialize (xr, "fs", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.fs = fsType.Deserialize(xr);
                if (pnType.CanDeserialize (xr, "pn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.pn = pnType.Deserialize(xr);
                if (tsType.CanDeserialize (xr, "ts", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ts = tsType.Deserialize(xr);
                if (tpsType.CanDeserialize (xr, "tps", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.tps = tpsType.Deserialize(xr);
                if (_kuType.CanDeserialize (xr, "ku", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ku = _kuType.Deserialize(xr);
                // ipAny is the last child in the sequence. Anything after it, or any child that
                // the tests above skipped, leaves the reader somewhere other than the end tag.
                if (AnyType.CanDeserialize (xr, "ipAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ipAny = AnyType.Deserialize(xr);
                // After a valid sequence the reader sits on this element's end tag. Otherwise one
                // UnexpectedNodeException is recorded, and the loop reads forward until depth
                // returns to myDepth, which is the closing tag. Children inside the skipped part
                // are discarded.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException (xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 17});
                    while (xr.Read() && xr.Depth != myDepth);   
                }
            } else 
              xr.ObjectParsingStart (o);
            // Moves past the empty element or the end tag, leaving the reader on the next sibling.
            // The callers' CanDeserialize tests and while loops depend on this.
            xr.Read(); // fwd from elem (either start or end)
            xr.ObjectParsingEnd (o);
            // The object is returned even when problems were recorded. Raising them is left to the
            // caller, such as the Stream overload.
            return o;
        }
        /// <summary>
        /// Deserializes object of class _ipType from Stream
        /// </summary>
        /// <param name="sr">serialized XML</param>
        /// <param name="path">path to serialized XML (used for call stack in exception reporting)</param>
        /// <returns>deserialized object</returns>
        /// <exception cref="Exception">
        /// on any deserialization error, including XML node violation
        /// </exception>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType Deserialize(Stream sr, string path = null) {
            // The path is passed to the reader only for error reporting. The using disposes the
            // reader on every exit, including a throw.
            using (XmlReaderEx xr_ = XmlReaderEx.Create(sr, null, path)) {
                global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType o = null;
                try {
                    o = Deserialize(xr_);
                    // After the root element the reader should be at end of input. Trailing
                    // content is recorded as NotFullyParsedException and does not stop the parse.
                    if (! xr_.EOF) xr_.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr_));
                } catch (Exception e) {
                    // An exception thrown during parsing is added to the same collection, so it is
                    // reported together with the problems already recorded.
                    xr_.AddException(e);
                }
                // Called before returning, so all problems collected from the reader and from the
                // catch surface from this overload.
                xr_.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserializes object of class _ipType from String
        /// </summary>
        /// <param name="s">serialized XML</param>
        /// <returns>deserialized object</returns>
        /// <exception cref="Exception">
        /// on any deserialization error, including XML node violation
        /// </exception>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType Deserialize(String s) {
            // The string is encoded as UTF-8 into a memory stream and parsed without a path. The
            // stream is disposed once Deserialize returns.
            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Deserializes object of class _ipType from File
        /// </summary>
        /// <param name="path">serialized XML</param>
        /// <returns>deserialized object</returns>
        /// <exception cref="Exception">
        /// on any deserialization error, including XML node violation
        /// </exception>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType DeserializeFromFile(String path) {
            // Opens the file for reading and passes the stream without the path argument. The
            // using closes the file after parsing or after a throw.
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Asychronously deserializes object of class _ipType from File
        /// </summary>
        /// <param name="path">serialized XML</param>
        /// <returns>deserialized object</returns>
        /// <exception cref="Exception">
        /// on any deserialization error, including XML node violation
        /// </exception>
        public static async System.Threading.Tasks.Task<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType> DeserializeFromFileAsync(String path) {
            // The file is opened on the calling thread. Only the parse runs on the thread pool,
            // and the using keeps the stream open until the awaited task finishes.
            using (var fs = File.OpenRead(path)) {
                return await System.Threading.Tasks.Task.Run(() => {
                   return Deserialize(fs);
                });
            }
        }

            /// <summary>
            /// Tests if node currently opened in XmlReaderEx can be deserialized into this class.
            /// </summary>
            /// <param name="xr">Tested XML</param>
            /// <param name="localName">local name of the tested node</param>
            /// <param name="ns">namespace of the tested node</param>
            /// <returns>returns true if the currently opened node is instance of this class, false otherwise</returns>
            public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
                // All three checks must pass, so an end tag or an attribute with the same name and
                // namespace does not count as a match.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }

        /// <summary>
        /// Validates instance of class _ipType.
        /// </summary>
        /// <param name="ctx">validation context</param>
        /// <param name="anonymous">If true, current element was created by xs:any and wasn't validated agains any XSD.
        /// Therefore we have to validate it against our dasta code.
        /// </param>
        /// <param name="calledFromDerived">If true Validate was called from derived class, not from us/parent and therefore
        /// we must not report OnBefore/OnAfter validation of this element.
        /// </param>
        /// <param name="index">Index of this element (indexed from zero) if it can occur more times (e.g., N times in array).
        /// Otherwise is null.</param>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true,
                                         bool calledFromDerived = false, int? index = 0) {
            // Skipped when a derived class calls this method, so the before-validate notification
            // is raised once per object.
            if (! calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // For anonymous elements the context supplies a running count for the ip name, and the
            // path gets a one-based index. For example, path "root" with count 0 gives
            // "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ip[1]". Otherwise the path is used as passed.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ip");
                path = ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ip" + ((index != null) ? ("[" + (index + 1) + "]") : "");
            }
            // Each check adds its violations and returns, so one failing field never stops the
            // later checks. Elements are checked in sequence order, and the two attributes come
            // last.
            ValidateRodcis(ctx, path);
            ValidateRip(ctx, path);
            ValidateId_card(ctx, path);
            ValidatePassport(ctx, path);
            ValidateJmeno(ctx, path);
            ValidatePrijmeni(ctx, path);
            ValidateTitul_pred(ctx, path);
            ValidateTitul_za(ctx, path);
            ValidateDat_dn(ctx, path);
            ValidateMisto_nar(ctx, path);
            ValidateStat_pris(ctx, path);
            ValidateDat_de(ctx, path);
            ValidateSex(ctx, path);
            ValidateSex_klin(ctx, path);
            ValidateRod_prijm(ctx, path);
            ValidateJine_idu(ctx, path);
            ValidateTyp_sdel(ctx, path);
            ValidateDuvernost(ctx, path);
            ValidateJazyk(ctx, path);
            ValidateIpi_o(ctx, path);
            ValidateIpi_v(ctx, path);
            ValidateA(ctx, path);
            ValidatePovolani(ctx, path);
            ValidateH(ctx, path);
            ValidateFyznal(ctx, path);
            ValidateGrav(ctx, path);
            ValidatePv_pac(ctx, path);
            ValidateP(ctx, path);
            ValidateN(ctx, path);
            ValidateU(ctx, path);
            ValidateAn(ctx, path);
            ValidateAnf(ctx, path);
            ValidateOc(ctx, path);
            ValidateDg(ctx, path);
            ValidateLe(ctx, path);
            ValidateLek(ctx, path);
            ValidateChv(ctx, path);
            ValidateFzs(ctx, path);
            ValidateLd(ctx, path);
            ValidateFs(ctx, path);
            ValidatePn(ctx, path);
            ValidateTs(ctx, path);
            ValidateTps(ctx, path);
            ValidateKu(ctx, path);
            ValidateIpAny(ctx, path);
            ValidateId_pac(ctx, path);
            ValidateTyp_id_pac(ctx, path);
            // The context's own Validate receives the finished path after all field checks. It is
            // skipped for derived callers, as the notification above is.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null rodcis counts as absent and is not reported. Otherwise it must be 9 or 10 digits
        /// and nothing else. For example, "123456789" passes, while "12345678" (8 digits) and
        /// "12345/6789" each add one Pattern violation.
        /// </summary>
        public void ValidateRodcis(ValidationContext ctx, string path = null) {
            if (rodcis != null) {
                if ( ! Regex.IsMatch(rodcis ?? "", "^([0-9]{9,10})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rodcis", "Pattern", "@\"^([0-9]{9,10})$\"", rodcis, rodcis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 20 });
            }
        }
        /// <summary>
        /// A null rip means absent. Otherwise its length must be 1 to 10, so an empty string adds a
        /// MinLength violation and an 11-character value adds a MaxLength violation. A value can
        /// fail only one of the two checks.
        /// </summary>
        public void ValidateRip(ValidationContext ctx, string path = null) {
            if (rip != null) {
                if ( rip.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rip", "MinLength", "1", rip.Length, rip) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 21 });
                if ( rip.Length > 10 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rip", "MaxLength", "10", rip.Length, rip) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 21 });
            }
        }
        /// <summary>
        /// Delegates to the nested object with anonymous false and index 0. When path is null, the
        /// child path is just the qualified name without a leading slash. The string fields instead
        /// produce "/Q{...}name".
        /// </summary>
        public void ValidateId_card(ValidationContext ctx, string path = null) {
            if (id_card != null)  id_card.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_card", false, false, 0) ;
        }
        /// <summary>
        /// Same delegation as id_card: a null passport is skipped and the nested Validate receives
        /// the passport child path.
        /// </summary>
        public void ValidatePassport(ValidationContext ctx, string path = null) {
            if (passport != null)  passport.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}passport", false, false, 0) ;
        }
        /// <summary>
        /// A null jmeno is allowed. A present value must be 1 to 40 characters, so "" and a
        /// 41-character name are each reported once.
        /// </summary>
        public void ValidateJmeno(ValidationContext ctx, string path = null) {
            if (jmeno != null) {
                if ( jmeno.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MinLength", "1", jmeno.Length, jmeno) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 24 });
                if ( jmeno.Length > 40 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno", "MaxLength", "40", jmeno.Length, jmeno) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 24 });
            }
        }
        /// <summary>
        /// prijmeni is the only field checked here that must be present. Null adds a Required
        /// violation with null limit and value, and a present value must be 1 to 40 characters.
        /// </summary>
        public void ValidatePrijmeni(ValidationContext ctx, string path = null) {
            if (prijmeni != null) {
                if ( prijmeni.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "MinLength", "1", prijmeni.Length, prijmeni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 25 });
                if ( prijmeni.Length > 40 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "MaxLength", "40", prijmeni.Length, prijmeni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 25 });
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 25 });
        }
        /// <summary>
        /// Optional. A present titul_pred must be 1 to 35 characters, and each bound adds its own
        /// violation type.
        /// </summary>
        public void ValidateTitul_pred(ValidationContext ctx, string path = null) {
            if (titul_pred != null) {
                if ( titul_pred.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_pred", "MinLength", "1", titul_pred.Length, titul_pred) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 26 });
                if ( titul_pred.Length > 35 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_pred", "MaxLength", "35", titul_pred.Length, titul_pred) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 26 });
            }
        }
        public void ValidateTitul_za(ValidationContext ctx, string path = null) {
            if (titul_za != null) {
                if ( titul_za.Length < 1 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_za", "MinLength", "1", titul_za.Length, titul_za) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 27 });
                if ( titul_za.Length > 35 ) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_za", "MaxLength", "35", titul_za.Length, titul_za) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 27 });
            }
        }
        /// <summary>
        /// The nested date object validates itself under the dat_dn child path. Nothing is reported
        /// when it is null.
        /// </summary>
        public void ValidateDat_dn(ValidationContext ctx, string path = null) {
            if (dat_dn != null)  dat_dn.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_dn", false, false, 0) ;
        }

}

}
