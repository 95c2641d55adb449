/*
 * Runs schema checks on a ku_zType record. Each Validate method looks at one child element or
 * attribute, and when a rule is broken it adds a SchemaViolation to the shared ValidationContext
 * instead of throwing, so one pass can collect every problem. Child elements that are objects
 * validate themselves through their own Validate call and receive a path extended by a
 * Q{namespace}name step, so nested violations carry their full location. String attributes are
 * checked here directly for presence, length, pattern or membership in a fixed value list, with
 * the path extended by an [@name] step. Each method reads only its own member and the context, so
 * the methods can run in any order; the class also carries three properties that are kept out of
 * database mapping and XML serialization.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    
    
    #pragma warning disable 1591
    
    /// <summary>
    ///Sdělování výsledků vyšetření pacienta a zpráv o pacientovi - případně oprava, či storno zprávy.
    ///</summary>
    public partial class ku_zType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Checks the length of the nazev element only when it is present, so a null nazev passes.
        /// Each broken bound is reported as its own violation, carrying the rule name, the limit as
        /// text, the actual length and the value.
        /// </summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((nazev != null)) {
                // Only an empty string can fail here, because the check runs only for non-null
                // values; for "" the violation records limit "1" and length 0.
                if ((nazev.Length < 1)) {
                    // The element step is appended with a slash even when path is null, which
                    // gives a path starting with "/Q{...}nazev". XsdPath and XsdLineNr record the
                    // schema location the rule comes from.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev"), "MinLength", "1", nazev.Length, nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1650
                            });
                }
                // An 81-character value fails with limit "80" and actual length 81; a value of
                // exactly 80 characters passes.
                if ((nazev.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev"), "MaxLength", "80", nazev.Length, nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1650
                            });
                }
            }
        }
        
        /// <summary>
        /// Hands the check to the child object's own Validate, so that type checks every constraint
        /// on jazyk_dok. A missing jazyk_dok is not reported.
        /// </summary>
        public void ValidateJazyk_dok(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.jazyk_dok != null)) {
                // A null path becomes "" before the step is added, so a top-level call yields
                // "Q{...}jazyk_dok" with no leading slash, and path "/x" yields
                // "/x/Q{...}jazyk_dok". The two false flags are the ones every non-choice child
                // call in this class passes, and 0 is the position used for members that do not
                // repeat.
                this.jazyk_dok.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jazyk_dok"), false, false, 0);
            }
        }
        
        /// <summary>
        /// dat_prov is required: a present value is validated recursively, and an absent one
        /// produces a Required violation whose limit, actual and value fields are all null.
        /// </summary>
        public void ValidateDat_prov(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.dat_prov != null)) {
                this.dat_prov.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov"), false, false, 0);
            }
            else {
                // This path is built as path + "/...", unlike the recursive branch, so a null path
                // yields "/Q{...}dat_prov" here, while a present child would see "Q{...}dat_prov".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_prov"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1652
                        });
            }
        }
        
        /// <summary>
        /// Optional element: it is validated through its own type when set and skipped without a
        /// report when null.
        /// </summary>
        public void ValidateDat_real_od(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.dat_real_od != null)) {
                this.dat_real_od.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_real_od"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Follows the same optional pattern as dat_real_od; this method does not compare
        /// dat_real_do with dat_real_od.
        /// </summary>
        public void ValidateDat_real_do(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.dat_real_do != null)) {
                this.dat_real_do.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_real_do"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Required element, handled like dat_prov: a recursive check when present and a Required
        /// violation when null.
        /// </summary>
        public void ValidateDat_vydani(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.dat_vydani != null)) {
                this.dat_vydani.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani"), false, false, 0);
            }
            else {
                // Its XsdLineNr differs from the one used for dat_prov, so each Required report
                // points to its own schema declaration.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vydani"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1655
                        });
            }
        }
        
        /// <summary>
        /// Optional element; the child validates itself under the dat_poz step.
        /// </summary>
        public void ValidateDat_poz(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.dat_poz != null)) {
                this.dat_poz.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Optional element; when it is null, nothing is added to ctx.
        /// </summary>
        public void ValidateZ_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.z_pracoviste != null)) {
                this.z_pracoviste.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste"), false, false, 0);
            }
        }
        
        public void ValidateZ_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.z_pracovnik != null)) {
                this.z_pracovnik.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracovnik"), false, false, 0);
            }
        }
        
        /// <summary>
        /// p_pracoviste is the only required member among the z_/p_ workplace and worker elements
        /// checked here; z_pracoviste, z_pracovnik and p_pracovnik may all be null.
        /// </summary>
        public void ValidateP_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.p_pracoviste != null)) {
                this.p_pracoviste.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste"), false, false, 0);
            }
            else {
                // Reports the missing element with the same slash-prefixed path form as the other
                // Required element violations.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1659
                        });
            }
        }
        
        public void ValidateP_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.p_pracovnik != null)) {
                this.p_pracovnik.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracovnik"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Validates each item of the repeated sdilejici element. A null or empty collection adds
        /// no violation, and no minimum item count is checked here.
        /// </summary>
        public void ValidateSdilejici(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // The null test comes first, so Count is never called on null. Enumerable.Count walks
            // the whole sequence and the foreach then walks it again, so the collection is
            // enumerated twice.
            if (((this.sdilejici != null) 
                        && (System.Linq.Enumerable.Count(sdilejici) > 0))) {
                int i = 0;
                // The foreach casts each item to IValidatable, so every item type must implement
                // that interface or the cast throws at run time.
                foreach (obvaRel.Xsd.IValidatable e in sdilejici) {
                    // The path step uses a 1-based position, while the last argument gets the
                    // 0-based index: the third item is validated at "...sdilejici[3]" with index
                    // 2.
                    e.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sdilejici[" 
                                    + ((i + 1) + "]"))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// Optional element, validated recursively under the zpo step.
        /// </summary>
        public void ValidateZpo(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.zpo != null)) {
                this.zpo.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zpo"), false, false, 0);
            }
        }
        
        public void ValidatePv_ku(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.pv_ku != null)) {
                this.pv_ku.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_ku"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Optional element; a null studie is accepted without a report.
        /// </summary>
        public void ValidateStudie(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.studie != null)) {
                this.studie.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}studie"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Optional element, validated recursively under the garant_dat step.
        /// </summary>
        public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.garant_dat != null)) {
                this.garant_dat.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Runs the same loop as ValidateSdilejici over the dg_poz items, with j as the 0-based
        /// counter behind the [j+1] step.
        /// </summary>
        public void ValidateDg_poz(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.dg_poz != null) 
                        && (System.Linq.Enumerable.Count(dg_poz) > 0))) {
                int j = 0;
                foreach (obvaRel.Xsd.IValidatable k in dg_poz) {
                    k.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg_poz[" 
                                    + ((j + 1) + "]"))), false, false, j);
                    j = (j + 1);
                }
            }
        }
        
        /// <summary>
        /// Optional element; its type carries its own constraints.
        /// </summary>
        public void ValidateLek_poz(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.lek_poz != null)) {
                this.lek_poz.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lek_poz"), false, false, 0);
            }
        }
        
        public void ValidateUrg_poz(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.urg_poz != null)) {
                this.urg_poz.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urg_poz"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Optional element; a null leg_vyk adds nothing to ctx.
        /// </summary>
        public void ValidateLeg_vyk(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.leg_vyk != null)) {
                this.leg_vyk.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}leg_vyk"), false, false, 0);
            }
        }
        
        /// <summary>
        /// text is required: when it is absent, a Required violation is added in place of the
        /// recursive check.
        /// </summary>
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.text != null)) {
                this.text.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text"), false, false, 0);
            }
            else {
                // As with the other required elements, a null path yields a location starting with
                // "/".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1670
                        });
            }
        }
        
        /// <summary>
        /// Optional element, validated recursively when set.
        /// </summary>
        public void ValidateText_zaver(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.text_zaver != null)) {
                this.text_zaver.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_zaver"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Optional element, validated recursively under the text_pp step.
        /// </summary>
        public void ValidateText_pp(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.text_pp != null)) {
                this.text_pp.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_pp"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Repeated element validated item by item like dg_poz; the second item is reported at
        /// "...dg_vys[2]" with index 1.
        /// </summary>
        public void ValidateDg_vys(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.dg_vys != null) 
                        && (System.Linq.Enumerable.Count(dg_vys) > 0))) {
                int l = 0;
                foreach (obvaRel.Xsd.IValidatable m in dg_vys) {
                    m.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg_vys[" 
                                    + ((l + 1) + "]"))), false, false, l);
                    l = (l + 1);
                }
            }
        }
        
        /// <summary>
        /// Optional element; a null le_vys is not reported.
        /// </summary>
        public void ValidateLe_vys(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.le_vys != null)) {
                this.le_vys.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}le_vys"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Validates the member stored for the schema choice group.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this._choice_0 != null)) {
                // The path is passed on unchanged, with no element step, so violations from the
                // chosen alternative appear directly under this element's path. This is the only
                // child call here that passes true as the first flag.
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
        }
        
        /// <summary>
        /// Repeated element: each auzku item is validated with a 1-based step and a 0-based index,
        /// and a null or empty collection adds no report.
        /// </summary>
        public void ValidateAuzku(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.auzku != null) 
                        && (System.Linq.Enumerable.Count(auzku) > 0))) {
                int n = 0;
                foreach (obvaRel.Xsd.IValidatable o in auzku) {
                    o.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}auzku[" 
                                    + ((n + 1) + "]"))), false, false, n);
                    n = (n + 1);
                }
            }
        }
        
        /// <summary>
        /// Optional element, validated recursively under the kuzAny step.
        /// </summary>
        public void ValidateKuzAny(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.kuzAny != null)) {
                this.kuzAny.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzAny"), false, false, 0);
            }
        }
        
        /// <summary>
        /// typku is a required attribute of 1 to 20 characters: null gives Required, "" gives
        /// MinLength, and 21 characters gives MaxLength with length 21.
        /// </summary>
        public void ValidateTypku(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((typku != null)) {
                if ((typku.Length < 1)) {
                    // Attribute paths append [@typku] to path with no slash, so with path "/a/b"
                    // the location is "/a/b[@typku]", and with a null path it is just "[@typku]".
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typku]"), "MinLength", "1", typku.Length, typku) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1690
                            });
                }
                if ((typku.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typku]"), "MaxLength", "20", typku.Length, typku) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1690
                            });
                }
            }
            else {
                // Reached only for a null typku, so at most one typku violation is added per call.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typku]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1690
                        });
            }
        }
        
        /// <summary>
        /// Optional attribute of 1 to 40 characters; a null value is accepted, and an empty one
        /// reports MinLength.
        /// </summary>
        public void ValidateTypkuspeclok(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((typkuspeclok != null)) {
                if ((typkuspeclok.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typkuspeclok]"), "MinLength", "1", typkuspeclok.Length, typkuspeclok) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1691
                            });
                }
                // A 41-character value reports limit "40" with length 41.
                if ((typkuspeclok.Length > 40)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typkuspeclok]"), "MaxLength", "40", typkuspeclok.Length, typkuspeclok) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1691
                            });
                }
            }
        }
        
        /// <summary>
        /// fazespec is required and must equal one of six fixed codes exactly. List.Contains
        /// compares strings ordinally and case-sensitively, so a lower-case form of an allowed code
        /// is rejected.
        /// </summary>
        public void ValidateFazespec(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((fazespec != null)) {
                // The allowed list is rebuilt on each call. A new code has to be added both here
                // and to the text in the violation below, because that text only describes the
                // list and is not used for matching.
                global::System.Collections.Generic.List<string> p = new global::System.Collections.Generic.List<string>();
                p.Add("ZP");
                p.Add("ZF");
                p.Add("ZO");
                p.Add("ZK");
                p.Add("ZR");
                p.Add("ZS");
                // fazespec is already non-null here, so the ?? "" fallback never applies.
                if ((p.Contains((fazespec ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@fazespec]"), "Enumeration", "new []{\"ZP\", \"ZF\", \"ZO\", \"ZK\", \"ZR\", \"ZS\"}", fazespec, fazespec) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1692
                            });
                }
            }
            else {
                // A missing attribute is reported only as Required, with no Enumeration check.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@fazespec]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1692
                        });
            }
        }
        
        /// <summary>
        /// idku is optional. When it is set, it is checked against a pattern and a length range,
        /// and each failing rule adds its own violation, so one bad value can produce up to two
        /// reports.
        /// </summary>
        public void ValidateIdku(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((idku != null)) {
                // The pattern needs at least eight characters drawn from letters, digits,
                // underscore, colon, dot and hyphen, then a dot and 1 to 10 digits at the end.
                // "abcdefgh.12" matches; "abc.1" fails for too few leading characters, and
                // "abcdefgh.x" fails for lack of trailing digits. Because the leading class also
                // admits dots, "abcd.efgh.5" matches by taking the last dot as the separator.
                if ((System.Text.RegularExpressions.Regex.IsMatch((idku ?? ""), @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    // The expected value is stored as the pattern's C# source text, for reporting
                    // only.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idku]"), "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", idku, idku) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1704
                            });
                }
                // A value that matches the pattern has at least ten characters, so this check
                // fires only together with a Pattern violation, as for "", which gets both.
                if ((idku.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idku]"), "MinLength", "1", idku.Length, idku) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1704
                            });
                }
                // A 45-character value that matches the pattern gets only this MaxLength
                // violation.
                if ((idku.Length > 40)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idku]"), "MaxLength", "40", idku.Length, idku) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1704
                            });
                }
            }
        }
        
        /// <summary>
        /// idsub follows the same pattern and length rules as idku, with its own schema line.
        /// </summary>
        public void ValidateIdsub(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((idsub != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((idsub ?? ""), @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idsub]"), "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", idsub, idsub) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1705
                            });
                }
                // As with idku, only a value that also failed the pattern can reach this MinLength
                // report.
                if ((idsub.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idsub]"), "MinLength", "1", idsub.Length, idsub) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1705
                            });
                }
                if ((idsub.Length > 40)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idsub]"), "MaxLength", "40", idsub.Length, idsub) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1705
                            });
                }
            }
        }
        
        /// <summary>
        /// Length-only check on an optional attribute of 1 to 40 characters, with no pattern.
        /// </summary>
        public void ValidateIdkulok(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((idkulok != null)) {
                if ((idkulok.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idkulok]"), "MinLength", "1", idkulok.Length, idkulok) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1706
                            });
                }
                if ((idkulok.Length > 40)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idkulok]"), "MaxLength", "40", idkulok.Length, idkulok) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1706
                            });
                }
            }
        }
        
        /// <summary>
        /// Optional attribute limited to three one-letter codes. A null value is accepted, but an
        /// empty string is not in the list and is reported as an Enumeration violation.
        /// </summary>
        public void ValidateUrgentni(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((urgentni != null)) {
                global::System.Collections.Generic.List<string> q = new global::System.Collections.Generic.List<string>();
                q.Add("V");
                q.Add("S");
                q.Add("N");
                // The offending value is passed as both the actual value and the value of the
                // violation.
                if ((q.Contains((urgentni ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@urgentni]"), "Enumeration", "new []{\"V\", \"S\", \"N\"}", urgentni, urgentni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1707
                            });
                }
            }
        }
        
        /// <summary>
        /// Same enumeration check as urgentni, with six allowed codes; nothing here ties urg_info
        /// to urgentni.
        /// </summary>
        public void ValidateUrg_info(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((urg_info != null)) {
                global::System.Collections.Generic.List<string> r = new global::System.Collections.Generic.List<string>();
                r.Add("E");
                r.Add("R");
                r.Add("Z");
                r.Add("P");
                r.Add("N");
                r.Add("S");
                if ((r.Contains((urg_info ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@urg_info]"), "Enumeration", "new []{\"E\", \"R\", \"Z\", \"P\", \"N\", \"S\"}", urg_info, urg_info) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1716
                            });
                }
            }
        }
        
        /// <summary>
        /// The allowed values are digit strings compared as text, so "01" or " 1" is rejected even
        /// though it reads as 1.
        /// </summary>
        public void ValidateDuvernost(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((duvernost != null)) {
                global::System.Collections.Generic.List<string> s = new global::System.Collections.Generic.List<string>();
                s.Add("1");
                s.Add("2");
                s.Add("3");
                if ((s.Contains((duvernost ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@duvernost]"), "Enumeration", "new []{\"1\", \"2\", \"3\"}", duvernost, duvernost) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1717
                            });
                }
            }
        }
        
        /// <summary>
        /// Written as a pattern instead of a list, but the anchored alternation accepts exactly "A"
        /// or "N" and rejects longer strings such as "AN".
        /// </summary>
        public void ValidateDuverne(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((duverne != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((duverne ?? ""), "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@duverne]"), "Pattern", "@\"^(A|N)$\"", duverne, duverne) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1726
                            });
                }
            }
        }
        
        /// <summary>
        /// Block is excluded from Entity Framework mapping and XML serialization, so it is not
        /// persisted with the record. The setter only stores _block and raises no PropertyChanged
        /// event here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return _block;
            }
            set {
                _block = value;
            }
        }
        
        /// <summary>
        /// Created on first read and then kept, so it is never returned as null and repeated reads
        /// share one instance. There is no setter, so callers change its contents rather than
        /// replace it; like Block, it is ignored by Entity Framework and XML serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The null test is what makes creation happen only once per object.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// A second, independent AccessControl, created on first read on the same terms. Nothing in
        /// this class copies AccessControl into it, so the two start as separate fresh instances.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Creates its own instance instead of reusing AccessControl's, so a change to one
                // is not seen through the other.
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
    }
    #pragma warning restore 1591
}
