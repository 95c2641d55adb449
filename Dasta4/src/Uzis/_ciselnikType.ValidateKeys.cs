/*
 * Checks that codelist rows held by DataProvider.CiselnikUzis agree with the schema-bound
 * properties meant to carry their kod values. Mismatches are reported through Trace.WriteLine; the
 * method returns nothing and raises nothing of its own. For each pairing, one instance of the
 * target type is created, each row's kod is written into the one property, and that property's
 * Validate method runs against a fresh ValidationContext. Any violations become one trace line
 * naming the namespace, type, property, codelist label and the offending kod. Six properties also
 * get a reverse check: a fixed list of enumeration keys is looked up among the codelist's kod
 * values, and each missing key is traced. Sections run one after another in a fixed order, so an
 * exception in any of them ends the method and skips every later section.
 */
namespace Dasta4.Uzis
{
    using System.Diagnostics;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;

    public partial class _ciselnikType
    {
        /// <summary>
        /// Static and parameterless; its only output is trace text, so a run with no trace listener
        /// attached shows nothing. It reads DataProvider.CiselnikUzis in every section, so a null
        /// member or a null VETA collection ends the method with a NullReferenceException at the
        /// first section that touches it.
        /// </summary>
        public static void ValidateKeys()
        {
            // One nType instance is reused for every row of KLASIFIKACEZAMESTNANIJEDNOMISTNA. Each
            // iteration overwrites klas_zam with the row's kod before validating, so no row's
            // value carries into the next. An empty VETA collection makes the loop do nothing and
            // trace nothing, which reads the same as a list whose rows all pass.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType nTypeKlasZam = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType();
            foreach (var o in DataProvider.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA)
            {
                // The kod is assigned as stored, with no trimming or null check, so the validator
                // sees exactly the codelist's value.
                nTypeKlasZam.klas_zam = o.kod;
                // A new context per row keeps Violations limited to this row. If one context were
                // shared across the loop, Any() would be true for every row after the first
                // failure, and later lines would repeat earlier rows' messages.
                var vc = new ValidationContext();
                nTypeKlasZam.ValidateKlas_zam(vc, null);
                // No violations means the kod passed and nothing is written. However many rules
                // fail, a row produces at most one line.
                if (vc.Violations.Any())
                {
                    // The line has three parts: the fixed namespace:type:property prefix, all
                    // MappedStandaloneMessage texts joined by ", ", and the codelist label with
                    // the kod. For kod K with two violations whose messages are M1 and M2, the
                    // result is the prefix followed by "M1, M2
                    // (KlasifikaceZamestnaniJednomistna.kod: K)". The label is in mixed case and
                    // spelled differently from the VETA source name, so log lines are matched to
                    // sections by that label.
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:klas_zam: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (KlasifikaceZamestnaniJednomistna.kod: " + o.kod + ")");
                }
            }

            // STAV feeds two properties, rod_stav here and nrhiType.hrostav later. A STAV kod that
            // fits neither yields two lines, told apart only by their ds_ip and ds_idu prefixes,
            // since both carry the label Stav.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType nTypeRodStav = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType();
            foreach (var o in DataProvider.CiselnikUzis.STAV.VETA)
            {
                nTypeRodStav.rod_stav = o.kod;
                var vc = new ValidationContext();
                nTypeRodStav.ValidateRod_stav(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:rod_stav: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Stav.kod: " + o.kod + ")");
                }
            }

            // NARODNOST rows are validated on their own nType instance. Because every section
            // makes a new instance, values written by earlier sections (klas_zam, rod_stav) are
            // not present on the object while narodnost is checked.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType nTypeNarodnost = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType();
            foreach (var o in DataProvider.CiselnikUzis.NARODNOST.VETA)
            {
                nTypeNarodnost.narodnost = o.kod;
                var vc = new ValidationContext();
                nTypeNarodnost.ValidateNarodnost(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:narodnost: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Narodnost.kod: " + o.kod + ")");
                }
            }

            // VZDELANI is the source for ds_ip vzdelani only. The ds_idu property nrzzType.zvzdel
            // is checked against VZDELANILPZ instead, so a kod accepted here says nothing about
            // zvzdel.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType nTypeVzdelani = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType();
            foreach (var o in DataProvider.CiselnikUzis.VZDELANI.VETA)
            {
                nTypeVzdelani.vzdelani = o.kod;
                var vc = new ValidationContext();
                nTypeVzdelani.ValidateVzdelani(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:vzdelani: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Vzdelani.kod: " + o.kod + ")");
                }
            }

            // MKNO3MORFOLOGIE is checked twice: here against ku_z_pat_nType.morfo and later
            // against the ds_idu_nor dgType.morfo. The property segment is the same in both
            // prefixes, so only the namespace and type segments show which check rejected a kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType ku_z_pat_nTypeMorfo = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();
            foreach (var o in DataProvider.CiselnikUzis.MKNO3MORFOLOGIE.VETA)
            {
                ku_z_pat_nTypeMorfo.morfo = o.kod;
                var vc = new ValidationContext();
                ku_z_pat_nTypeMorfo.ValidateMorfo(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:morfo: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (MKNO3Morfologie.kod: " + o.kod + ")");
                }
            }

            // TNM_R rows go into ku_z_pat_nType.rn. The trace label TNM_R.kod keeps the source
            // name's upper case and underscore, as P16.kod does later; most other labels are
            // respelled.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType ku_z_pat_nTypeRn = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType();
            foreach (var o in DataProvider.CiselnikUzis.TNM_R.VETA)
            {
                ku_z_pat_nTypeRn.rn = o.kod;
                var vc = new ValidationContext();
                ku_z_pat_nTypeRn.ValidateRn(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_pat_nType:rn: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TNM_R.kod: " + o.kod + ")");
                }
            }

            // PRIJETIPACIENTAKHOSPITALIZACI is read three times in this method. It is used here
            // for urg_prij, then for nrhiType.hprij in both the enumeration-key check and the row
            // check.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType ku_z_propz_hospTypeUrg_prij = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType();
            foreach (var o in DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA)
            {
                ku_z_propz_hospTypeUrg_prij.urg_prij = o.kod;
                var vc = new ValidationContext();
                ku_z_propz_hospTypeUrg_prij.ValidateUrg_prij(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:urg_prij: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PrijetiPacientaKHospitalizaci.kod: " + o.kod + ")");
                }
            }

            // DOPORUCENIHOSPITALIZACE supplies zdroj_prij here and nrhiType.hdophosp further down.
            // A kod that breaks both rules appears twice, with the label
            // DoporuceniHospitalizace.kod each time.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType ku_z_propz_hospTypeZdroj_prij = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_hospType();
            foreach (var o in DataProvider.CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA)
            {
                ku_z_propz_hospTypeZdroj_prij.zdroj_prij = o.kod;
                var vc = new ValidationContext();
                ku_z_propz_hospTypeZdroj_prij.ValidateZdroj_prij(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_hospType:zdroj_prij: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (DoporuceniHospitalizace.kod: " + o.kod + ")");
                }
            }

            // The ds_idu sections start here with nrhiType. PRISLUSNOSTKEU rows fill hprisleu, and
            // as before each property gets its own fresh instance.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHprisleu = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.PRISLUSNOSTKEU.VETA)
            {
                nrhiTypeHprisleu.hprisleu = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHprisleu.ValidateHprisleu(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprisleu: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PrislusnostKEU.kod: " + o.kod + ")");
                }
            }

            // Second pass over STAV, now against nrhiType.hrostav. The earlier rod_stav pass used
            // a different object and context, so its results have no bearing on this one.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHrostav = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.STAV.VETA)
            {
                nrhiTypeHrostav.hrostav = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHrostav.ValidateHrostav(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hrostav: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Stav.kod: " + o.kod + ")");
                }
            }

            // Second pass over KLASIFIKACEZAMESTNANIJEDNOMISTNA, this time for hkzam. Lines from
            // this section and from the klas_zam section share the label and differ only in the
            // prefix.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHkzam = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.KLASIFIKACEZAMESTNANIJEDNOMISTNA.VETA)
            {
                nrhiTypeHkzam.hkzam = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHkzam.ValidateHkzam(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hkzam: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (KlasifikaceZamestnaniJednomistna.kod: " + o.kod + ")");
                }
            }

            // Same codelist and label as the zdroj_prij section. Here the target is
            // nrhiType.hdophosp, so failures land under the ds_idu prefix.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHdophosp = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.DOPORUCENIHOSPITALIZACE.VETA)
            {
                nrhiTypeHdophosp.hdophosp = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHdophosp.ValidateHdophosp(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdophosp: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (DoporuceniHospitalizace.kod: " + o.kod + ")");
                }
            }

            // DUVODPRIJETIKHOSPITALIZACI is read only in this section, for hduprij.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHduprij = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.DUVODPRIJETIKHOSPITALIZACI.VETA)
            {
                nrhiTypeHduprij.hduprij = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHduprij.ValidateHduprij(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hduprij: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (DuvodPrijetiKHospitalizaci.kod: " + o.kod + ")");
                }
            }

            // Reverse direction for hprij: each key in this fixed list must occur as a kod
            // somewhere in PRIJETIPACIENTAKHOSPITALIZACI, and each missing key gives its own line.
            // The row check that follows covers the other direction, so both kinds of mismatch are
            // reported. If VETA is empty, all three keys are traced.
            foreach (var s in new[] { "1", "2", "3" })
            {
                // The row's kod is projected by the lambda and compared with the key. The message
                // wording "key ... from enumeration not found" differs from the row-check lines,
                // so the two kinds of output can be told apart in the trace.
                if (!DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA.ContainsValue(s, o => o.kod))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprij: key '" + s + "' from enumeration not found in PrijetiPacientaKHospitalizaci.kod");
            }

            // Row check for hprij after its key check. The two share no object or context, so
            // their order only decides where their lines appear in the output.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHprij = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.PRIJETIPACIENTAKHOSPITALIZACI.VETA)
            {
                nrhiTypeHprij.hprij = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHprij.ValidateHprij(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hprij: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PrijetiPacientaKHospitalizaci.kod: " + o.kod + ")");
                }
            }

            // PROZAKLADNIDGHOSPITALIZOVANPOPRVE rows fill hhosprv, on an instance separate from
            // the hprij sections.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHhosprv = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.PROZAKLADNIDGHOSPITALIZOVANPOPRVE.VETA)
            {
                nrhiTypeHhosprv.hhosprv = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHhosprv.ValidateHhosprv(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hhosprv: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (ProZakladniDgHospitalizovanPoprve.kod: " + o.kod + ")");
                }
            }

            // NEMOCNICNINAKAZA is validated against hnemnak; it is used by no other section.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHnemnak = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.NEMOCNICNINAKAZA.VETA)
            {
                nrhiTypeHnemnak.hnemnak = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHnemnak.ValidateHnemnak(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hnemnak: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (NemocnicniNakaza.kod: " + o.kod + ")");
                }
            }

            // DRUHOPERACE feeds hdroper; its failures carry the label DruhOperace.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHdroper = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.DRUHOPERACE.VETA)
            {
                nrhiTypeHdroper.hdroper = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHdroper.ValidateHdroper(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hdroper: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (DruhOperace.kod: " + o.kod + ")");
                }
            }

            // REOPERACE feeds hreoper. Like the other nrhiType sections, it makes a new nrhiType,
            // so the hdroper value from the last loop is not on this object.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHreoper = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.REOPERACE.VETA)
            {
                nrhiTypeHreoper.hreoper = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHreoper.ValidateHreoper(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hreoper: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Reoperace.kod: " + o.kod + ")");
                }
            }

            // POOPERACNIKOMPLIKACE is walked four times, once for each of hpoopko1 to hpoopko4,
            // each pass with its own instance and its own Validate call. A kod rejected by all
            // four yields four lines that differ only in the property segment.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHpoopko1 = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA)
            {
                nrhiTypeHpoopko1.hpoopko1 = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHpoopko1.ValidateHpoopko1(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko1: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PooperacniKomplikace.kod: " + o.kod + ")");
                }
            }

            // Second of the four passes. This pass uses a fresh instance, so hpoopko1 is at its
            // default here rather than holding the last row of the previous pass.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHpoopko2 = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA)
            {
                nrhiTypeHpoopko2.hpoopko2 = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHpoopko2.ValidateHpoopko2(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko2: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PooperacniKomplikace.kod: " + o.kod + ")");
                }
            }

            // Third pass over the same rows, for hpoopko3.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHpoopko3 = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA)
            {
                nrhiTypeHpoopko3.hpoopko3 = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHpoopko3.ValidateHpoopko3(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko3: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PooperacniKomplikace.kod: " + o.kod + ")");
                }
            }

            // Fourth and last pass over POOPERACNIKOMPLIKACE, for hpoopko4.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHpoopko4 = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.POOPERACNIKOMPLIKACE.VETA)
            {
                nrhiTypeHpoopko4.hpoopko4 = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHpoopko4.ValidateHpoopko4(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpoopko4: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PooperacniKomplikace.kod: " + o.kod + ")");
                }
            }

            // UKONCENINEBOPOKRACOVANIHOSPITALIZACE feeds hukhosp; the label is
            // UkonceniNeboPokracovaniHospitalizace.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHukhosp = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.UKONCENINEBOPOKRACOVANIHOSPITALIZACE.VETA)
            {
                nrhiTypeHukhosp.hukhosp = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHukhosp.ValidateHukhosp(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hukhosp: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (UkonceniNeboPokracovaniHospitalizace.kod: " + o.kod + ")");
                }
            }

            // POTREBAZDRAVOTPECEPOPROPUSTENI rows fill hpodape.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHpodape = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.POTREBAZDRAVOTPECEPOPROPUSTENI.VETA)
            {
                nrhiTypeHpodape.hpodape = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHpodape.ValidateHpodape(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpodape: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (PotrebaZdravotPecePoPropusteni.kod: " + o.kod + ")");
                }
            }

            // NAHRADYZAZDRAVOTNIPECI feeds nrhiType.huhrady only. The similarly named
            // nrzzType.znahrady below is checked against ANONE instead.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHuhrady = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.NAHRADYZAZDRAVOTNIPECI.VETA)
            {
                nrhiTypeHuhrady.huhrady = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHuhrady.ValidateHuhrady(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:huhrady: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (NahradyZaZdravotniPeci.kod: " + o.kod + ")");
                }
            }

            // POHLAVI feeds hpohl, the last nrhiType property checked.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeHpohl = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (var o in DataProvider.CiselnikUzis.POHLAVI.VETA)
            {
                nrhiTypeHpohl.hpohl = o.kod;
                var vc = new ValidationContext();
                nrhiTypeHpohl.ValidateHpohl(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hpohl: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Pohlavi.kod: " + o.kod + ")");
                }
            }

            // The nrzzType sections begin here. ANONE is the most reused list: it feeds zmrtvnar
            // here plus twelve more properties, eight in nrzzType and four in nrzpitType. A single
            // ANONE kod rejected by all of them therefore produces thirteen lines, all labelled
            // AnoNe.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZmrtvnar = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZmrtvnar.zmrtvnar = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZmrtvnar.ValidateZmrtvnar(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmrtvnar: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE again, for ztotoz, on a new nrzzType so zmrtvnar from the previous pass is
            // unset.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZtotoz = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZtotoz.ztotoz = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZtotoz.ValidateZtotoz(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztotoz: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zodhad.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZodhad = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZodhad.zodhad = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZodhad.ValidateZodhad(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zodhad: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // VZDELANILPZ, not VZDELANI, is the source for zvzdel, and its label is
            // VzdelaniLpz.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZvzdel = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.VZDELANILPZ.VETA)
            {
                nrzzTypeZvzdel.zvzdel = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZvzdel.ValidateZvzdel(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvzdel: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (VzdelaniLpz.kod: " + o.kod + ")");
                }
            }

            // RODINNYSTAVLPZ feeds zrodstav. The rod_stav and hrostav properties use STAV, so a
            // kod valid for one family of properties is not checked against the other.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZrodstav = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.RODINNYSTAVLPZ.VETA)
            {
                nrzzTypeZrodstav.zrodstav = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZrodstav.ValidateZrodstav(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zrodstav: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (RodinnyStavLpz.kod: " + o.kod + ")");
                }
            }

            // ANONE for znahrady.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZnahrady = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZnahrady.znahrady = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZnahrady.ValidateZnahrady(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znahrady: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // KDENASTALOUMRTI feeds zumrkde, and it is read nowhere else in the method.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZumrkde = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.KDENASTALOUMRTI.VETA)
            {
                nrzzTypeZumrkde.zumrkde = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZumrkde.ValidateZumrkde(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrkde: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (KdeNastaloUmrti.kod: " + o.kod + ")");
                }
            }

            // ANONE for ztehot.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZtehot = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZtehot.ztehot = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZtehot.ValidateZtehot(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztehot: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zporod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZporod = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZporod.zporod = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZporod.ValidateZporod(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zporod: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zsesti.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZsesti = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZsesti.zsesti = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZsesti.ValidateZsesti(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zsesti: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zumrmat.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZumrmat = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZumrmat.zumrmat = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZumrmat.ValidateZumrmat(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrmat: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zdrogy; nrzpitType.zpdrogy later reads the same rows.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZdrogy = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzzTypeZdrogy.zdrogy = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZdrogy.ValidateZdrogy(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdrogy: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // TYPUMRTI feeds ztypumr here and nrzpitType.zptypumr later, both labelled
            // TypUmrti.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZtypumr = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.TYPUMRTI.VETA)
            {
                nrzzTypeZtypumr.ztypumr = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZtypumr.ValidateZtypumr(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztypumr: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypUmrti.kod: " + o.kod + ")");
                }
            }

            // CISELNIK9PRO5MISTODG feeds zvpakt here and nrzpitType.zpvprakt later; both use the
            // label Ciselnik9Pro5MistoDg.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZvpakt = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.CISELNIK9PRO5MISTODG.VETA)
            {
                nrzzTypeZvpakt.zvpakt = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZvpakt.ValidateZvpakt(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpakt: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Ciselnik9Pro5MistoDg.kod: " + o.kod + ")");
                }
            }

            // MISTOUDALOSTI feeds zvpmist here and nrzpitType.zpvprmis later.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeZvpmist = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var o in DataProvider.CiselnikUzis.MISTOUDALOSTI.VETA)
            {
                nrzzTypeZvpmist.zvpmist = o.kod;
                var vc = new ValidationContext();
                nrzzTypeZvpmist.ValidateZvpmist(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpmist: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (MistoUdalosti.kod: " + o.kod + ")");
                }
            }

            // The nrzpitType sections start here. They read the same lists as several nrzzType
            // sections (ANONE, TYPUMRTI, CISELNIK9PRO5MISTODG, MISTOUDALOSTI), so a bad kod in
            // those lists is reported once per type.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZpitva = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzpitTypeZpitva.zpitva = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZpitva.ValidateZpitva(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitva: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zpnahrad.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZpnahrad = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzpitTypeZpnahrad.zpnahrad = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZpnahrad.ValidateZpnahrad(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpnahrad: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zpitodhad.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZpitodhad = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzpitTypeZpitodhad.zpitodhad = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZpitodhad.ValidateZpitodhad(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitodhad: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // ANONE for zpdrogy, the last ANONE section.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZpdrogy = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.ANONE.VETA)
            {
                nrzpitTypeZpdrogy.zpdrogy = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZpdrogy.ValidateZpdrogy(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpdrogy: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (AnoNe.kod: " + o.kod + ")");
                }
            }

            // Second TYPUMRTI pass, for zptypumr.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZptypumr = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.TYPUMRTI.VETA)
            {
                nrzpitTypeZptypumr.zptypumr = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZptypumr.ValidateZptypumr(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zptypumr: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypUmrti.kod: " + o.kod + ")");
                }
            }

            // Second CISELNIK9PRO5MISTODG pass, for zpvprakt.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZpvprakt = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.CISELNIK9PRO5MISTODG.VETA)
            {
                nrzpitTypeZpvprakt.zpvprakt = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZpvprakt.ValidateZpvprakt(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprakt: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Ciselnik9Pro5MistoDg.kod: " + o.kod + ")");
                }
            }

            // Second MISTOUDALOSTI pass, for zpvprmis, which ends the ds_idu namespace.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType nrzpitTypeZpvprmis = new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var o in DataProvider.CiselnikUzis.MISTOUDALOSTI.VETA)
            {
                nrzpitTypeZpvprmis.zpvprmis = o.kod;
                var vc = new ValidationContext();
                nrzpitTypeZpvprmis.ValidateZpvprmis(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprmis: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (MistoUdalosti.kod: " + o.kod + ")");
                }
            }

            // ds_idu_nor dgType sections begin; TYPPECE rows fill htyp.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeHtyp = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.TYPPECE.VETA)
            {
                dgTypeHtyp.htyp = o.kod;
                var vc = new ValidationContext();
                dgTypeHtyp.ValidateHtyp(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:htyp: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypPece.kod: " + o.kod + ")");
                }
            }

            // Reverse check for lateralita over five keys. For example, if LATERALITA has no row
            // whose kod is "9", exactly one line naming key '9' is traced, and the remaining keys
            // are still checked.
            foreach (var s in new[] { "1", "2", "3", "4", "9" })
            {
                // Each key is tested on its own, so the number of lines equals the number of keys
                // missing from the list.
                if (!DataProvider.CiselnikUzis.LATERALITA.VETA.ContainsValue(s, o => o.kod))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lateralita: key '" + s + "' from enumeration not found in Lateralita.kod");
            }

            // Row check for lateralita, run after its key check as with hprij.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeLateralita = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.LATERALITA.VETA)
            {
                dgTypeLateralita.lateralita = o.kod;
                var vc = new ValidationContext();
                dgTypeLateralita.ValidateLateralita(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lateralita: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Lateralita.kod: " + o.kod + ")");
                }
            }

            // Second MKNO3MORFOLOGIE pass, now for dgType.morfo under the ds_idu_nor prefix.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeMorfo = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.MKNO3MORFOLOGIE.VETA)
            {
                dgTypeMorfo.morfo = o.kod;
                var vc = new ValidationContext();
                dgTypeMorfo.ValidateMorfo(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:morfo: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (MKNO3Morfologie.kod: " + o.kod + ")");
                }
            }

            // GRADING feeds grade; its label is Grading.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeGrade = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.GRADING.VETA)
            {
                dgTypeGrade.grade = o.kod;
                var vc = new ValidationContext();
                dgTypeGrade.ValidateGrade(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:grade: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Grading.kod: " + o.kod + ")");
                }
            }

            // Key check for psu. The keys are strings, so the letter key and the digit keys are
            // matched against kod in the same way.
            foreach (var s in new[] { "X", "0", "1" })
            {
                if (!DataProvider.CiselnikUzis.SENTINELOVAMIZNIUZLINA.VETA.ContainsValue(s, o => o.kod))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:psu: key '" + s + "' from enumeration not found in SentinelovaMizniUzlina.kod");
            }

            // Row check for psu against SENTINELOVAMIZNIUZLINA.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypePsu = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.SENTINELOVAMIZNIUZLINA.VETA)
            {
                dgTypePsu.psu = o.kod;
                var vc = new ValidationContext();
                dgTypePsu.ValidatePsu(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:psu: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (SentinelovaMizniUzlina.kod: " + o.kod + ")");
                }
            }

            // LOKALIZACEMETASTAZ feeds metastaze; this section has no key check.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeMetastaze = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.LOKALIZACEMETASTAZ.VETA)
            {
                dgTypeMetastaze.metastaze = o.kod;
                var vc = new ValidationContext();
                dgTypeMetastaze.ValidateMetastaze(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:metastaze: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (LokalizaceMetastaz.kod: " + o.kod + ")");
                }
            }

            // Key check for trofoblast against RIZIKOVAKATEGORIE; all three keys are letters.
            foreach (var s in new[] { "X", "N", "V" })
            {
                if (!DataProvider.CiselnikUzis.RIZIKOVAKATEGORIE.VETA.ContainsValue(s, o => o.kod))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:trofoblast: key '" + s + "' from enumeration not found in RizikovaKategorie.kod");
            }

            // Row check for trofoblast over the same list.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeTrofoblast = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.RIZIKOVAKATEGORIE.VETA)
            {
                dgTypeTrofoblast.trofoblast = o.kod;
                var vc = new ValidationContext();
                dgTypeTrofoblast.ValidateTrofoblast(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:trofoblast: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (RizikovaKategorie.kod: " + o.kod + ")");
                }
            }

            // Key check for serove_markery over five keys; an empty SEROVYNADOROVYMARKER would
            // produce five lines.
            foreach (var s in new[] { "X", "0", "1", "2", "3" })
            {
                if (!DataProvider.CiselnikUzis.SEROVYNADOROVYMARKER.VETA.ContainsValue(s, o => o.kod))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:serove_markery: key '" + s + "' from enumeration not found in SerovyNadorovyMarker.kod");
            }

            // Row check for serove_markery.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeSerove_markery = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.SEROVYNADOROVYMARKER.VETA)
            {
                dgTypeSerove_markery.serove_markery = o.kod;
                var vc = new ValidationContext();
                dgTypeSerove_markery.ValidateSerove_markery(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:serove_markery: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (SerovyNadorovyMarker.kod: " + o.kod + ")");
                }
            }

            // P16 feeds p16, with label P16.kod.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeP16 = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.P16.VETA)
            {
                dgTypeP16.p16 = o.kod;
                var vc = new ValidationContext();
                dgTypeP16.ValidateP16(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:p16: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (P16.kod: " + o.kod + ")");
                }
            }

            // KLINICKESTADIUMONEMOCNENI feeds stadium.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeStadium = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.KLINICKESTADIUMONEMOCNENI.VETA)
            {
                dgTypeStadium.stadium = o.kod;
                var vc = new ValidationContext();
                dgTypeStadium.ValidateStadium(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:stadium: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (KlinickeStadiumOnemocneni.kod: " + o.kod + ")");
                }
            }

            // Key check for rozsah against ONEMOCNENI, the last of the six reverse checks.
            foreach (var s in new[] { "1", "2", "9" })
            {
                if (!DataProvider.CiselnikUzis.ONEMOCNENI.VETA.ContainsValue(s, o => o.kod))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:rozsah: key '" + s + "' from enumeration not found in Onemocneni.kod");
            }

            // Row check for rozsah.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeRozsah = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.ONEMOCNENI.VETA)
            {
                dgTypeRozsah.rozsah = o.kod;
                var vc = new ValidationContext();
                dgTypeRozsah.ValidateRozsah(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:rozsah: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (Onemocneni.kod: " + o.kod + ")");
                }
            }

            // LECBAODPOVED feeds odpoved, the last dgType property.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeOdpoved = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var o in DataProvider.CiselnikUzis.LECBAODPOVED.VETA)
            {
                dgTypeOdpoved.odpoved = o.kod;
                var vc = new ValidationContext();
                dgTypeOdpoved.ValidateOdpoved(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:odpoved: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (LecbaOdpoved.kod: " + o.kod + ")");
                }
            }

            // ds_idu_nrki pacientType sections begin. Each of the four indikace properties reads
            // its own list, so no list is shared among them.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientTypeTavi_indikace = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach (var o in DataProvider.CiselnikUzis.TAVIINDIKACEKVYKONU.VETA)
            {
                pacientTypeTavi_indikace.tavi_indikace = o.kod;
                var vc = new ValidationContext();
                pacientTypeTavi_indikace.ValidateTavi_indikace(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tavi_indikace: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TaviIndikaceKVykonu.kod: " + o.kod + ")");
                }
            }

            // TMVRINDIKACEKVYKONU feeds tmvr_indikace.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientTypeTmvr_indikace = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach (var o in DataProvider.CiselnikUzis.TMVRINDIKACEKVYKONU.VETA)
            {
                pacientTypeTmvr_indikace.tmvr_indikace = o.kod;
                var vc = new ValidationContext();
                pacientTypeTmvr_indikace.ValidateTmvr_indikace(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:tmvr_indikace: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TmvrIndikaceKVykonu.kod: " + o.kod + ")");
                }
            }

            // TTVIINDIKACEKVYKONU feeds ttvi_indikace.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientTypeTtvi_indikace = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach (var o in DataProvider.CiselnikUzis.TTVIINDIKACEKVYKONU.VETA)
            {
                pacientTypeTtvi_indikace.ttvi_indikace = o.kod;
                var vc = new ValidationContext();
                pacientTypeTtvi_indikace.ValidateTtvi_indikace(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:ttvi_indikace: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TtviIndikaceKVykonu.kod: " + o.kod + ")");
                }
            }

            // TYPVYKONUABLACE feeds vykon_indikace; the label TypVykonuAblace.kod does not follow
            // the property name.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientTypeVykon_indikace = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach (var o in DataProvider.CiselnikUzis.TYPVYKONUABLACE.VETA)
            {
                pacientTypeVykon_indikace.vykon_indikace = o.kod;
                var vc = new ValidationContext();
                pacientTypeVykon_indikace.ValidateVykon_indikace(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:vykon_indikace: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypVykonuAblace.kod: " + o.kod + ")");
                }
            }

            // nrkipintType gets six sections, each reading a different list; this one is
            // TYPINDIKACE for typ_indikace.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType nrkipintTypeTyp_indikace = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            foreach (var o in DataProvider.CiselnikUzis.TYPINDIKACE.VETA)
            {
                nrkipintTypeTyp_indikace.typ_indikace = o.kod;
                var vc = new ValidationContext();
                nrkipintTypeTyp_indikace.ValidateTyp_indikace(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_indikace: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypIndikace.kod: " + o.kod + ")");
                }
            }

            // TYPAKSSTEMILOKALIZACE feeds stemi_lokal.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType nrkipintTypeStemi_lokal = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            foreach (var o in DataProvider.CiselnikUzis.TYPAKSSTEMILOKALIZACE.VETA)
            {
                nrkipintTypeStemi_lokal.stemi_lokal = o.kod;
                var vc = new ValidationContext();
                nrkipintTypeStemi_lokal.ValidateStemi_lokal(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_lokal: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypAksStemiLokalizace.kod: " + o.kod + ")");
                }
            }

            // TYPAKSSTEMIKILLIPTRIDA feeds stemi_killip.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType nrkipintTypeStemi_killip = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            foreach (var o in DataProvider.CiselnikUzis.TYPAKSSTEMIKILLIPTRIDA.VETA)
            {
                nrkipintTypeStemi_killip.stemi_killip = o.kod;
                var vc = new ValidationContext();
                nrkipintTypeStemi_killip.ValidateStemi_killip(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_killip: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypAksStemiKillipTrida.kod: " + o.kod + ")");
                }
            }

            // TYPROZSAHUPOSTIZENI feeds typ_rozpostiz.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType nrkipintTypeTyp_rozpostiz = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            foreach (var o in DataProvider.CiselnikUzis.TYPROZSAHUPOSTIZENI.VETA)
            {
                nrkipintTypeTyp_rozpostiz.typ_rozpostiz = o.kod;
                var vc = new ValidationContext();
                nrkipintTypeTyp_rozpostiz.ValidateTyp_rozpostiz(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_rozpostiz: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypRozsahuPostizeni.kod: " + o.kod + ")");
                }
            }

            // TYPANGIOGRAFIEEFLK feeds typ_ang_eflk; its label keeps the upper-case EFLK.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType nrkipintTypeTyp_ang_eflk = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            foreach (var o in DataProvider.CiselnikUzis.TYPANGIOGRAFIEEFLK.VETA)
            {
                nrkipintTypeTyp_ang_eflk.typ_ang_eflk = o.kod;
                var vc = new ValidationContext();
                nrkipintTypeTyp_ang_eflk.ValidateTyp_ang_eflk(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_ang_eflk: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypAngiografieEFLK.kod: " + o.kod + ")");
                }
            }

            // TYPPRISTUPOVECESTY feeds typ_prist_cesty, the last nrkipintType property.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType nrkipintTypeTyp_prist_cesty = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            foreach (var o in DataProvider.CiselnikUzis.TYPPRISTUPOVECESTY.VETA)
            {
                nrkipintTypeTyp_prist_cesty.typ_prist_cesty = o.kod;
                var vc = new ValidationContext();
                nrkipintTypeTyp_prist_cesty.ValidateTyp_prist_cesty(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_prist_cesty: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypPristupoveCesty.kod: " + o.kod + ")");
                }
            }

            // pciType has two sections; TYPSEGMENTU feeds segment.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType pciTypeSegment = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType();
            foreach (var o in DataProvider.CiselnikUzis.TYPSEGMENTU.VETA)
            {
                pciTypeSegment.segment = o.kod;
                var vc = new ValidationContext();
                pciTypeSegment.ValidateSegment(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:segment: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypSegmentu.kod: " + o.kod + ")");
                }
            }

            // TYPSTENT feeds typ_stent.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType pciTypeTyp_stent = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pciType();
            foreach (var o in DataProvider.CiselnikUzis.TYPSTENT.VETA)
            {
                pciTypeTyp_stent.typ_stent = o.kod;
                var vc = new ValidationContext();
                pciTypeTyp_stent.ValidateTyp_stent(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:typ_stent: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypStent.kod: " + o.kod + ")");
                }
            }

            // TYPJINYVYKON feeds kod_vykonu on nrkiJinyVykonType.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiJinyVykonType nrkiJinyVykonTypeKod_vykonu = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiJinyVykonType();
            foreach (var o in DataProvider.CiselnikUzis.TYPJINYVYKON.VETA)
            {
                nrkiJinyVykonTypeKod_vykonu.kod_vykonu = o.kod;
                var vc = new ValidationContext();
                nrkiJinyVykonTypeKod_vykonu.ValidateKod_vykonu(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiJinyVykonType:kod_vykonu: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypJinyVykon.kod: " + o.kod + ")");
                }
            }

            // The property name typ also appears on nrkiKomplikaceType in the last section. Only
            // the type segment of the prefix separates lines from TYPNEKORONARNIINTERVENCE and
            // from TYPKOMPLIKACEVYKONU.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType nrkinekiTypeTyp = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkinekiType();
            foreach (var o in DataProvider.CiselnikUzis.TYPNEKORONARNIINTERVENCE.VETA)
            {
                nrkinekiTypeTyp.typ = o.kod;
                var vc = new ValidationContext();
                nrkinekiTypeTyp.ValidateTyp(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkinekiType:typ: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypNekoronarniIntervence.kod: " + o.kod + ")");
                }
            }

            // SKIASKOPIEJEDNOTKA feeds skia_jednotka.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.skiaskopieType skiaskopieTypeSkia_jednotka = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.skiaskopieType();
            foreach (var o in DataProvider.CiselnikUzis.SKIASKOPIEJEDNOTKA.VETA)
            {
                skiaskopieTypeSkia_jednotka.skia_jednotka = o.kod;
                var vc = new ValidationContext();
                skiaskopieTypeSkia_jednotka.ValidateSkia_jednotka(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:skiaskopieType:skia_jednotka: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (SkiaskopieJednotka.kod: " + o.kod + ")");
                }
            }

            // TYPELEKTROANATOMICKEHOMAPOVANI feeds map_elanatom_system.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType amapovaniTypeMap_elanatom_system = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType();
            foreach (var o in DataProvider.CiselnikUzis.TYPELEKTROANATOMICKEHOMAPOVANI.VETA)
            {
                amapovaniTypeMap_elanatom_system.map_elanatom_system = o.kod;
                var vc = new ValidationContext();
                amapovaniTypeMap_elanatom_system.ValidateMap_elanatom_system(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:amapovaniType:map_elanatom_system: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypElektroanatomickehoMapovani.kod: " + o.kod + ")");
                }
            }

            // TYPMULTIPOLARNIHOKATETRU feeds katetr_multipolar.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aprostredkyType aprostredkyTypeKatetr_multipolar = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aprostredkyType();
            foreach (var o in DataProvider.CiselnikUzis.TYPMULTIPOLARNIHOKATETRU.VETA)
            {
                aprostredkyTypeKatetr_multipolar.katetr_multipolar = o.kod;
                var vc = new ValidationContext();
                aprostredkyTypeKatetr_multipolar.ValidateKatetr_multipolar(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:katetr_multipolar: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypMultipolarnihoKatetru.kod: " + o.kod + ")");
                }
            }

            // Final section. TYPKOMPLIKACEVYKONU feeds nrkiKomplikaceType.typ, and the method
            // returns after this loop with no summary or count.
            urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType nrkiKomplikaceTypeTyp = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiKomplikaceType();
            foreach (var o in DataProvider.CiselnikUzis.TYPKOMPLIKACEVYKONU.VETA)
            {
                nrkiKomplikaceTypeTyp.typ = o.kod;
                var vc = new ValidationContext();
                nrkiKomplikaceTypeTyp.ValidateTyp(vc, null);
                if (vc.Violations.Any())
                {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiKomplikaceType:typ: " + vc.Violations.Select(vo => vo.MappedStandaloneMessage).Join(", ") + " (TypKomplikaceVykonu.kod: " + o.kod + ")");
                }
            }
        }
    }
}
