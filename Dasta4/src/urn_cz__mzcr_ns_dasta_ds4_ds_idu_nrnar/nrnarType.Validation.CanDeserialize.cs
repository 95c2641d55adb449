/*
 * Checks whether an XML reader sits on a matching element, and validates nrnarType instances
 * against their schema constraints. CanDeserialize compares the reader's current node with an
 * expected local name and namespace. Validate is the entry point. It runs a fixed sequence of
 * per-member checks between the context's OnBeforeValidate and Validate calls. Each check reports
 * problems by adding SchemaViolation objects to the shared ValidationContext. Repeated members are
 * walked item by item under indexed paths, while single members are checked for presence, regex
 * pattern, inclusive range, digit count or string length.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using System;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization.Formatters.Binary;
    
    /// <summary>
    /// Complex type {urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nrnarType
    /// </summary>
    /// <remarks>
    /// Definice strukturovaného výstupu nrn
    /// </remarks>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar", Name="nrnarType")]
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType")]
    public partial class nrnarType : INativeSerializable {
        
        #region Xml constructors
        
        /// <summary>
        /// Determines if an element can be deserialized
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three conditions must hold, tested left to right with short-circuiting. The
            // NodeType test rejects an end tag of the same element, even though its name and
            // namespace match. The name comparisons are ordinal string equality, so they are
            // case-sensitive.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Attribute properties
        #endregion
        #region Element properties
        #endregion
        #region Xml serialization
        #endregion
        #region Validation
        /// <summary>
        /// Validates the instance
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        /// <param name="anonymous">Is used anonymously?</param> 
        /// <param name="calledFromDerived">Is the method called from a derived type validator?</param> 
        /// <param name="index">Index in parent array</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Int32? index = 0) {
            // When calledFromDerived is true, this opening hook and the closing ctx.Validate call
            // are both skipped, leaving them to the derived type's own call.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // No check returns early, so the member validation continues past any violation. The
            // order of these calls is the order in which their violations are added to ctx.
            this.ValidateNpecesal(ctx, path);
            this.ValidateNlecsal(ctx, path);
            this.ValidateNapgar(ctx, path);
            // ValidateNlecodd, ValidateNnem and ValidateNskrin are the collection checks that add
            // a Required violation for a null or empty sequence. The other collection checks in
            // this group accept an absent sequence silently.
            this.ValidateNlecodd(ctx, path);
            this.ValidateNnem(ctx, path);
            this.ValidateNskrin(ctx, path);
            // ndgvv and ndgvedlejsi hold polozkaCiselnikaDgType items, a different child type from
            // the neighbouring code-list sequences.
            this.ValidateNdgvv(ctx, path);
            this.ValidateNdgvedlejsi(ctx, path);
            this.ValidateNintervencejaka(ctx, path);
            this.ValidateNkortikobpd(ctx, path);
            this.ValidateNhspdater(ctx, path);
            this.ValidateNhypotenzeter(ctx, path);
            this.ValidateNkomplgit(ctx, path);
            this.ValidateNnropter(ctx, path);
            this.ValidateNsepsepozdnityp(ctx, path);
            this.ValidateNkrevder(ctx, path);
            // From here the calls move on to single-valued members, which are checked by regex
            // pattern, inclusive range, digit count or string length.
            this.ValidateNzprava(ctx, path);
            this.ValidateNcispor(ctx, path);
            this.ValidateNdvojcata(ctx, path);
            this.ValidateNcetteh(ctx, path);
            this.ValidateNpord(ctx, path);
            this.ValidateNrcd(ctx, path);
            this.ValidateNrcm(ctx, path);
            this.ValidateNrnaro(ctx, path);
            this.ValidateNbydlm(ctx, path);
            this.ValidateNobecm(ctx, path);
            this.ValidateNorp(ctx, path);
            this.ValidateNstaobc(ctx, path);
            this.ValidateNstaobcmatka(ctx, path);
            this.ValidateNporod(ctx, path);
            this.ValidateNzpusob(ctx, path);
            this.ValidateNpoloha(ctx, path);
            this.ValidateNnar(ctx, path);
            this.ValidateNnarmatka(ctx, path);
            this.ValidateNjmenomatka(ctx, path);
            this.ValidateNprijmenimatka(ctx, path);
            this.ValidateNzemepobytmatka(ctx, path);
            this.ValidateNpobytcrmatka(ctx, path);
            this.ValidateNvital(ctx, path);
            this.ValidateNpohl(ctx, path);
            this.ValidateNhmot(ctx, path);
            this.ValidateNobvod(ctx, path);
            this.ValidateNdelka(ctx, path);
            this.ValidateNgesta(ctx, path);
            this.ValidateNgestadny(ctx, path);
            this.ValidateNpri(ctx, path);
            this.ValidateNteplotap(ctx, path);
            this.ValidateNdnyupv(ctx, path);
            this.ValidateNdnyniv(ctx, path);
            this.ValidateNdnyatb(ctx, path);
            this.ValidateNdnyo2(ctx, path);
            this.ValidateNdnyparnut(ctx, path);
            this.ValidateNdgop(ctx, path);
            this.ValidateNvitak(ctx, path);
            this.ValidateNsurfaktant(ctx, path);
            this.ValidateNsurfaktantcas(ctx, path);
            this.ValidateNsurfaktantpocet(ctx, path);
            this.ValidateNairleaklecba(ctx, path);
            this.ValidateNvent36(ctx, path);
            this.ValidateNbpdstupen(ctx, path);
            this.ValidateNsluch(ctx, path);
            this.ValidateNsluchmet(ctx, path);
            this.ValidateNsluchvysl(ctx, path);
            this.ValidateNsluchprava(ctx, path);
            this.ValidateNsluchleva(ctx, path);
            this.ValidateNskrinnls(ctx, path);
            this.ValidateNkatarakta(ctx, path);
            this.ValidateNoxymetrie(ctx, path);
            this.ValidateNsmascid(ctx, path);
            this.ValidateNkycle(ctx, path);
            this.ValidateNkoarktace(ctx, path);
            this.ValidateNvv(ctx, path);
            this.ValidateNuko(ctx, path);
            this.ValidateNhmotp(ctx, path);
            this.ValidateNhlava(ctx, path);
            this.ValidateNdelkap(ctx, path);
            this.ValidateNventp(ctx, path);
            this.ValidateNvyziv(ctx, path);
            this.ValidateNduvuk(ctx, path);
            this.ValidateNicoprel(ctx, path);
            this.ValidateNpczprel(ctx, path);
            this.ValidateNprekladduvod(ctx, path);
            this.ValidateNumrti(ctx, path);
            this.ValidateNprenatpece(ctx, path);
            this.ValidateNantenmagn(ctx, path);
            this.ValidateNantenster(ctx, path);
            this.ValidateNrustrest(ctx, path);
            this.ValidateNdiabetes(ctx, path);
            this.ValidateNhypertenze(ctx, path);
            this.ValidateNpredcasduvod(ctx, path);
            this.ValidateNzanet(ctx, path);
            this.ValidateNintervence(ctx, path);
            this.ValidateNivf(ctx, path);
            this.ValidateNfio(ctx, path);
            this.ValidateNpivhst(ctx, path);
            this.ValidateNkranmorb(ctx, path);
            this.ValidateNropstp(ctx, path);
            this.ValidateNropstl(ctx, path);
            this.ValidateNplusd(ctx, path);
            this.ValidateNsepsecasnaet(ctx, path);
            this.ValidateNsepsecasnaatb(ctx, path);
            this.ValidateNsepsecasnatyp(ctx, path);
            this.ValidateNsepsepozdniet(ctx, path);
            this.ValidateNprodesbl(ctx, path);
            this.ValidateNsepsepozdniatb(ctx, path);
            this.ValidateNuac(ctx, path);
            this.ValidateNuacdny(ctx, path);
            this.ValidateNuvc(ctx, path);
            this.ValidateNuvcdny(ctx, path);
            this.ValidateNcvk(ctx, path);
            this.ValidateNcvkdny(ctx, path);
            this.ValidateNdghlavni(ctx, path);
            // This runs after every member check, so the context is handed this object only once
            // all its members have been visited. Like the opening hook, it is skipped when a
            // derived validator calls in.
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates the npecesal
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNpecesal(ValidationContext ctx, string path = null) {
            // A null sequence and an empty one are treated alike. Nothing is validated, and
            // because this member is optional, no violation is added. Count() from System.Linq may
            // enumerate the whole sequence just to test for items, and the foreach then enumerates
            // it again.
            if(this.npecesal != null && this.npecesal.Count() > 0) {
                // This is the zero-based position of the current item. The child receives it as
                // its index, while the path shows it one-based.
                int npecesalIndex = 0;
                foreach(polozkaCiselnikaType npecesalIter in this.npecesal) {
                    // The child path is path plus a slash (omitted when path is null), then the
                    // namespace-qualified element name and a one-based position. With path "r",
                    // the first item is checked under
                    // "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}npecesal[1]" with index 0.
                    // anonymous and calledFromDerived are both passed as false.
                    npecesalIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}npecesal[" + (npecesalIndex + 1) + "]", false, false, npecesalIndex);
                    // checked makes the counter throw OverflowException rather than wrap to a
                    // negative number once it passes int.MaxValue.
                    npecesalIndex = checked(npecesalIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the nlecsal
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNlecsal(ValidationContext ctx, string path = null) {
            // This is the same walk as ValidateNpecesal over polozkaCiselnikaType items. It is
            // optional, so a null or empty nlecsal adds nothing.
            if(this.nlecsal != null && this.nlecsal.Count() > 0) {
                int nlecsalIndex = 0;
                foreach(polozkaCiselnikaType nlecsalIter in this.nlecsal) {
                    nlecsalIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nlecsal[" + (nlecsalIndex + 1) + "]", false, false, nlecsalIndex);
                    nlecsalIndex = checked(nlecsalIndex + 1);
                }
            }
        }

        /// <summary>
        /// Validates the napgar
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNapgar(ValidationContext ctx, string path = null) {
            // Items here are nrn_apgarType, each validated by its own Validate method. A missing
            // or empty napgar is accepted.
            if(this.napgar != null && this.napgar.Count() > 0) {
                int napgarIndex = 0;
                foreach(nrn_apgarType napgarIter in this.napgar) {
                    // With path "x", the third item is checked under
                    // "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}napgar[3]" and receives index 2.
                    napgarIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}napgar[" + (napgarIndex + 1) + "]", false, false, napgarIndex);
                    napgarIndex = checked(napgarIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the nlecodd
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNlecodd(ValidationContext ctx, string path = null) {
            // Unlike the optional walks above, an absent or empty nlecodd falls through to the
            // else branch and is reported as Required. Items that are present are walked exactly
            // as in ValidateNpecesal.
            if(this.nlecodd != null && this.nlecodd.Count() > 0) {
                int nlecoddIndex = 0;
                foreach(polozkaCiselnikaType nlecoddIter in this.nlecodd) {
                    // Item n (one-based) is validated under path +
                    // "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nlecodd[n]", so several items each
                    // report under their own position.
                    nlecoddIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nlecodd[" + (nlecoddIndex + 1) + "]", false, false, nlecoddIndex);
                    nlecoddIndex = checked(nlecoddIndex + 1);
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nlecodd", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 57 });
        }
        
        /// <summary>
        /// Validates the nnem
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNnem(ValidationContext ctx, string path = null) {
            // This is a required member, so null or zero items yield exactly one Required
            // violation. That violation's path names the element without any position index.
            if(this.nnem != null && this.nnem.Count() > 0) {
                int nnemIndex = 0;
                foreach(polozkaCiselnikaType nnemIter in this.nnem) {
                    nnemIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nnem[" + (nnemIndex + 1) + "]", false, false, nnemIndex);
                    nnemIndex = checked(nnemIndex + 1);
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nnem", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 63 });
        }
        
        /// <summary>
        /// Validates the nskrin
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNskrin(ValidationContext ctx, string path = null) {
            // nskrin follows the same rule as nlecodd and nnem. The Required violation carries the
            // schema file path and a line number alongside its kind, so it can be traced to the
            // declaring schema.
            if(this.nskrin != null && this.nskrin.Count() > 0) {
                int nskrinIndex = 0;
                foreach(polozkaCiselnikaType nskrinIter in this.nskrin) {
                    nskrinIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nskrin[" + (nskrinIndex + 1) + "]", false, false, nskrinIndex);
                    nskrinIndex = checked(nskrinIndex + 1);
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nskrin", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 69 });
        }

        /// <summary>
        /// Validates the ndgvv
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNdgvv(ValidationContext ctx, string path = null) {
            // Items are polozkaCiselnikaDgType rather than polozkaCiselnikaType. The member is
            // optional, so an absent sequence is not reported.
            if(this.ndgvv != null && this.ndgvv.Count() > 0) {
                int ndgvvIndex = 0;
                foreach(polozkaCiselnikaDgType ndgvvIter in this.ndgvv) {
                    ndgvvIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}ndgvv[" + (ndgvvIndex + 1) + "]", false, false, ndgvvIndex);
                    ndgvvIndex = checked(ndgvvIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the ndgvedlejsi
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNdgvedlejsi(ValidationContext ctx, string path = null) {
            // This is an optional polozkaCiselnikaDgType sequence walked like ndgvv. Each item's
            // violations go to the same ctx under its own indexed path.
            if(this.ndgvedlejsi != null && this.ndgvedlejsi.Count() > 0) {
                int ndgvedlejsiIndex = 0;
                foreach(polozkaCiselnikaDgType ndgvedlejsiIter in this.ndgvedlejsi) {
                    ndgvedlejsiIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}ndgvedlejsi[" + (ndgvedlejsiIndex + 1) + "]", false, false, ndgvedlejsiIndex);
                    ndgvedlejsiIndex = checked(ndgvedlejsiIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the nintervencejaka
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNintervencejaka(ValidationContext ctx, string path = null) {
            // This is an optional code-list sequence: null or empty skips the loop, and otherwise
            // every item is validated in enumeration order.
            if(this.nintervencejaka != null && this.nintervencejaka.Count() > 0) {
                int nintervencejakaIndex = 0;
                foreach(polozkaCiselnikaType nintervencejakaIter in this.nintervencejaka) {
                    nintervencejakaIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nintervencejaka[" + (nintervencejakaIndex + 1) + "]", false, false, nintervencejakaIndex);
                    nintervencejakaIndex = checked(nintervencejakaIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the nkortikobpd
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNkortikobpd(ValidationContext ctx, string path = null) {
            // The same optional walk applies here. The one-based path position follows enumeration
            // order, so reordering the sequence changes the paths in reported violations.
            if(this.nkortikobpd != null && this.nkortikobpd.Count() > 0) {
                int nkortikobpdIndex = 0;
                foreach(polozkaCiselnikaType nkortikobpdIter in this.nkortikobpd) {
                    nkortikobpdIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nkortikobpd[" + (nkortikobpdIndex + 1) + "]", false, false, nkortikobpdIndex);
                    nkortikobpdIndex = checked(nkortikobpdIndex + 1);
                }
            }
        }

        /// <summary>
        /// Validates the nhspdater
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNhspdater(ValidationContext ctx, string path = null) {
            // This is an optional polozkaCiselnikaType sequence. No Required violation is
            // possible, only whatever the items' own Validate calls add.
            if(this.nhspdater != null && this.nhspdater.Count() > 0) {
                int nhspdaterIndex = 0;
                foreach(polozkaCiselnikaType nhspdaterIter in this.nhspdater) {
                    nhspdaterIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nhspdater[" + (nhspdaterIndex + 1) + "]", false, false, nhspdaterIndex);
                    nhspdaterIndex = checked(nhspdaterIndex + 1);
                }
            }
        }

        /// <summary>
        /// Validates the nhypotenzeter
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNhypotenzeter(ValidationContext ctx, string path = null) {
            // This is the same optional indexed walk. The item index is passed both in the path
            // text and as the last argument.
            if(this.nhypotenzeter != null && this.nhypotenzeter.Count() > 0) {
                int nhypotenzeterIndex = 0;
                foreach(polozkaCiselnikaType nhypotenzeterIter in this.nhypotenzeter) {
                    nhypotenzeterIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nhypotenzeter[" + (nhypotenzeterIndex + 1) + "]", false, false, nhypotenzeterIndex);
                    nhypotenzeterIndex = checked(nhypotenzeterIndex + 1);
                }
            }
        }

        /// <summary>
        /// Validates the nkomplgit
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNkomplgit(ValidationContext ctx, string path = null) {
            // This is an optional sequence. A single-item sequence is validated under position [1]
            // with index 0.
            if(this.nkomplgit != null && this.nkomplgit.Count() > 0) {
                int nkomplgitIndex = 0;
                foreach(polozkaCiselnikaType nkomplgitIter in this.nkomplgit) {
                    nkomplgitIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nkomplgit[" + (nkomplgitIndex + 1) + "]", false, false, nkomplgitIndex);
                    nkomplgitIndex = checked(nkomplgitIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the nnropter
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNnropter(ValidationContext ctx, string path = null) {
            // This is an optional polozkaCiselnikaType walk, identical in structure to
            // ValidateNkomplgit.
            if(this.nnropter != null && this.nnropter.Count() > 0) {
                int nnropterIndex = 0;
                foreach(polozkaCiselnikaType nnropterIter in this.nnropter) {
                    nnropterIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nnropter[" + (nnropterIndex + 1) + "]", false, false, nnropterIndex);
                    nnropterIndex = checked(nnropterIndex + 1);
                }
            }
        }

        /// <summary>
        /// Validates the nsepsepozdnityp
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNsepsepozdnityp(ValidationContext ctx, string path = null) {
            // This is an optional sequence, so null and empty are both accepted without a
            // violation.
            if(this.nsepsepozdnityp != null && this.nsepsepozdnityp.Count() > 0) {
                int nsepsepozdnitypIndex = 0;
                foreach(polozkaCiselnikaType nsepsepozdnitypIter in this.nsepsepozdnityp) {
                    nsepsepozdnitypIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nsepsepozdnityp[" + (nsepsepozdnitypIndex + 1) + "]", false, false, nsepsepozdnitypIndex);
                    nsepsepozdnitypIndex = checked(nsepsepozdnitypIndex + 1);
                }
            }
        }
        
        /// <summary>
        /// Validates the nkrevder
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNkrevder(ValidationContext ctx, string path = null) {
            // This is the last sequence check in the validation order. It is optional, and its
            // items are polozkaCiselnikaType.
            if(this.nkrevder != null && this.nkrevder.Count() > 0) {
                int nkrevderIndex = 0;
                foreach(polozkaCiselnikaType nkrevderIter in this.nkrevder) {
                    nkrevderIter.Validate(ctx, ((path == null) ? "" : (path + "/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar}nkrevder[" + (nkrevderIndex + 1) + "]", false, false, nkrevderIndex);
                    nkrevderIndex = checked(nkrevderIndex + 1);
                }
            }
        }

        /// <summary>
        /// Validates the nzprava
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNzprava(ValidationContext ctx, string path = null) {
            // nzprava is a required string. Null adds a Required violation under path +
            // "[@nzprava]", and any non-null value must match the pattern.
            if(this.nzprava != null) {
                // The pattern accepts exactly one character from 1 to 9. "5" passes, while "0",
                // "10", "" and " 5" fail and add a Pattern violation carrying the pattern text and
                // the value.
                if(!Regex.IsMatch((this.nzprava ?? ""), @"^([1-9])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@nzprava]", "Pattern",  @"@""^([1-9])$""",  this.nzprava,  this.nzprava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 136 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@nzprava]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 136 });
        }

        /// <summary>
        /// Validates the ncispor
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNcispor(ValidationContext ctx, string path = null) {
            // This is a required numeric member compared against System.Numerics.BigInteger
            // bounds. A null value adds Required instead of a range violation.
            if(this.ncispor != null) {
                // Both bounds are inclusive and tested independently. 0 and 9999 pass, -1 adds
                // MinInclusive, and 10000 adds MaxInclusive. No value can trigger both checks.
                if(this.ncispor < (new System.Numerics.BigInteger(0)))
                    ctx.AddViolation(new SchemaViolation(path + "[@ncispor]", "MinInclusive",  "0",  this.ncispor,  this.ncispor) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 141 });
                if(this.ncispor > (new System.Numerics.BigInteger(9999)))
                    ctx.AddViolation(new SchemaViolation(path + "[@ncispor]", "MaxInclusive",  "9999",  this.ncispor,  this.ncispor) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 141 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ncispor]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 141 });
        }
        
        /// <summary>
        /// Validates the ndvojcata
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNdvojcata(ValidationContext ctx, string path = null) {
            // ndvojcata exposes HasValue, so it is a nullable value, and when it has no value, no
            // violation is added.
            if (this.ndvojcata.HasValue) {
                // The digit count is found by stripping every non-digit from ToString() and
                // counting what remains, so a minus sign is not counted. 12 and -12 pass with 2
                // digits, while 123 adds TotalDigits with 3. The count is computed again for the
                // violation's reported value.
                if (Regex.Replace(this.ndvojcata.ToString() , @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@ndvojcata]", "TotalDigits",  "2",  Regex.Replace(this.ndvojcata.ToString() , @"\D", string.Empty).Length,  this.ndvojcata) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 146 });
            }
        }

        /// <summary>
        /// Validates the ncetteh
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNcetteh(ValidationContext ctx, string path = null) {
            // This uses the same single-digit 1-to-9 pattern and Required rule as nzprava. "9"
            // passes, and "09" fails because it is two characters.
            if(this.ncetteh != null) {
                if(!Regex.IsMatch((this.ncetteh ?? ""), @"^([1-9])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@ncetteh]", "Pattern",  @"@""^([1-9])$""",  this.ncetteh,  this.ncetteh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 152 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ncetteh]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 152 });
        }

        /// <summary>
        /// Validates the npord
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNpord(ValidationContext ctx, string path = null) {
            // This is required, unlike ndvojcata: a missing value adds a Required violation rather
            // than being skipped.
            if (this.npord.HasValue) {
                // At most one digit is allowed: 7 and -7 pass, while 10 counts 2 digits and adds
                // TotalDigits.
                if (Regex.Replace(this.npord.ToString() , @"\D", string.Empty).Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@npord]", "TotalDigits",  "1",  Regex.Replace(this.npord.ToString() , @"\D", string.Empty).Length,  this.npord) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 157 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@npord]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 157 });
        }

        /// <summary>
        /// Validates the nrcd
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNrcd(ValidationContext ctx, string path = null) {
            // This is an optional string. Only a non-null nrcd is checked, so null adds nothing.
            if(this.nrcd != null) {
                // The pattern requires 9 or 10 characters in the range 0 to 9 and nothing else.
                // "123456789" passes, while "12345678" (eight digits) and "1234567890 " (trailing
                // space) fail.
                if(!Regex.IsMatch((this.nrcd ?? ""), @"^([0-9]{9,10})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@nrcd]", "Pattern",  @"@""^([0-9]{9,10})$""",  this.nrcd,  this.nrcd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 162 });
            }
        }

        /// <summary>
        /// Validates the nrcm
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNrcm(ValidationContext ctx, string path = null) {
            // This uses the same 9-to-10-digit pattern as nrcd, but here a null value is reported
            // as Required.
            if(this.nrcm != null) {
                if(!Regex.IsMatch((this.nrcm ?? ""), @"^([0-9]{9,10})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@nrcm]", "Pattern",  @"@""^([0-9]{9,10})$""",  this.nrcm,  this.nrcm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 167 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@nrcm]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 167 });
        }
        
        /// <summary>
        /// Validates the nrnaro
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNrnaro(ValidationContext ctx, string path = null) {
            if(this.nrnaro != null) {
            }
        }
        
        /// <summary>
        /// Validates the nbydlm
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNbydlm(ValidationContext ctx, string path = null) {
            // This is an optional string length check; null skips both tests.
            if(this.nbydlm != null) {
                // An empty string is non-null, so it reaches this test and adds MinLength with an
                // actual length of 0.
                if (this.nbydlm.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@nbydlm]", "MinLength",  "1",  this.nbydlm.Length,  this.nbydlm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 177 });
                // Length counts UTF-16 chars. "1234567" has 7 and adds MaxLength. The two tests
                // are independent, but no string can fail both.
                if (this.nbydlm.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@nbydlm]", "MaxLength",  "6",  this.nbydlm.Length,  this.nbydlm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 177 });
            }
        }
        
        /// <summary>
        /// Validates the nobecm
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNobecm(ValidationContext ctx, string path = null) {
            // This is a required nullable number, and a missing value adds Required.
            if (this.nobecm.HasValue) {
                // Up to six digits are allowed, with the sign ignored. 123456 passes, and 1234567
                // counts 7 and adds TotalDigits.
                if (Regex.Replace(this.nobecm.ToString() , @"\D", string.Empty).Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@nobecm]", "TotalDigits",  "6",  Regex.Replace(this.nobecm.ToString() , @"\D", string.Empty).Length,  this.nobecm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 183 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@nobecm]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 183 });
        }

        /// <summary>
        /// Validates the norp
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNorp(ValidationContext ctx, string path = null) {
            // This is optional: a null norp is not checked at all.
            if(this.norp != null) {
                // The pattern is an optional leading minus followed by exactly four digits. "0123"
                // and "-0123" pass, while "123", "+0123" and "12345" fail.
                if(!Regex.IsMatch((this.norp ?? ""), @"^(-?[0-9]{4})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@norp]", "Pattern",  @"@""^(-?[0-9]{4})$""",  this.norp,  this.norp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 189 });
            }
        }
        
        /// <summary>
        /// Validates the nstaobc
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path in instance document</param>
        public void ValidateNstaobc(ValidationContext ctx, string path = null) {
            // This is a required string limited to one or two characters. Null adds Required, and
            // a non-null value gets both length tests.
            if(this.nstaobc != null) {
                // A non-null empty string fails here with MinLength and a length of 0.
                if (this.nstaobc.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@nstaobc]", "MinLength",  "1",  this.nstaobc.Length,  this.nstaobc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 194 });
                // A three-character value such as "abc" adds MaxLength with length 3.
                if (this.nstaobc.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@nstaobc]", "MaxLength",  "2",  this.nstaobc.Length,  this.nstaobc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 194 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@nstaobc]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd" , XsdLineNr = 194 });
        }
        #endregion
    }
}
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using obvaRel.Xsd;
    
    
    public partial class nrnarType : IValidatable {
        #region Validation
        #endregion
    }
}
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    public partial class nrnarType : obvaRel.Xsd.IVersioned<nrnarType> {
    }
    
    public partial class nrnarType : obvaRel.Xsd.IVersioned {
    }
}
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
    public partial class nrnarType
    {
    }
}
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
    using System.ComponentModel;
    using obvaRel.Xsd;
    
    
    public partial class nrnarType : IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable {
    }
}
