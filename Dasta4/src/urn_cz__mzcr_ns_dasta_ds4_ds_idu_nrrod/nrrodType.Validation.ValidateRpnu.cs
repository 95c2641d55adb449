/*
 * Checks one nrrodType object's attributes against the facets of a schema, with one method per
 * attribute. Each method adds SchemaViolation records to the shared ValidationContext and never
 * throws or returns a result. Each method reads one field. A missing required value gets a
 * "Required" entry. A present value is checked against a digit count, an exact or bounded length,
 * a regex pattern or a fixed set of values. The methods share no state besides ctx and the fields
 * they read, so callers may run them in any order.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
    #pragma warning disable 1591    
    
    public partial class nrrodType {
        
        public void ValidateRpnu(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rpnu.HasValue)) {
                // The stripped length is computed here for the test and again on the next line for
                // the reported actual value, so both always agree.
                if ((System.Text.RegularExpressions.Regex.Replace(rpnu.ToString(), @"\D", string.Empty).Length > 1)) {
                    // The arguments are the attribute locator, the facet name, the allowed limit
                    // as text, the measured digit count and the value itself. XsdPath and
                    // XsdLineNr tie the entry to the schema rule that this check enforces.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rpnu]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(rpnu.ToString(), @"\D", string.Empty).Length, rpnu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 222});
                }
            }
            else {
                // A missing value is reported as "Required" with null limit, actual and value,
                // because there is nothing to measure. No digit check runs in this case.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rpnu]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 222});
            }
        }
        
        /// <summary>
        /// Same rule as ValidateRpnu for rsponpot1: the value must be present and have at most one
        /// digit after non-digits are removed. It is tied to a different schema line.
        /// </summary>
        public void ValidateRsponpot1(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            // HasValue separates the missing case, which is reported as Required below, from the
            // digit check.
            if ((this.rsponpot1.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rsponpot1.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rsponpot1]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(rsponpot1.ToString(), @"\D", string.Empty).Length, rsponpot1) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 227});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rsponpot1]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 227});
            }
        }
        
        /// <summary>
        /// Required rsponpot2, at most one digit. A value of 3 passes, and 10 is reported with an
        /// actual count of 2.
        /// </summary>
        public void ValidateRsponpot2(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rsponpot2.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rsponpot2.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rsponpot2]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(rsponpot2.ToString(), @"\D", string.Empty).Length, rsponpot2) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 232});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rsponpot2]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 232});
            }
        }
        
        /// <summary>
        /// Required rupt1, at most two digits. 99 gives "99", length 2, and passes. 100 gives
        /// length 3 and is reported with limit "2" and actual 3.
        /// </summary>
        public void ValidateRupt1(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rupt1.HasValue)) {
                // The limit here is 2, matching the "2" string passed as the facet value on the
                // next line. If you change one, change the other.
                if ((System.Text.RegularExpressions.Regex.Replace(rupt1.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rupt1]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rupt1.ToString(), @"\D", string.Empty).Length, rupt1) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 237});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rupt1]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 237});
            }
        }
        
        /// <summary>
        /// Required rupt2 with the same two-digit limit as rupt1. An empty field is reported as
        /// Required instead.
        /// </summary>
        public void ValidateRupt2(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rupt2.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rupt2.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rupt2]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rupt2.ToString(), @"\D", string.Empty).Length, rupt2) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 242});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rupt2]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 242});
            }
        }
        
        /// <summary>
        /// Required rmimo, at most two digits after non-digits are stripped. -42 becomes "42" and
        /// passes.
        /// </summary>
        public void ValidateRmimo(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rmimo.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rmimo.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rmimo]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rmimo.ToString(), @"\D", string.Empty).Length, rmimo) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 247});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rmimo]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 247});
            }
        }
        
        /// <summary>
        /// Required rnikotin, limited to one digit. Any value from -9 to 9 passes, because the sign
        /// is not counted.
        /// </summary>
        public void ValidateRnikotin(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rnikotin.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rnikotin.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rnikotin]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(rnikotin.ToString(), @"\D", string.Empty).Length, rnikotin) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 252});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rnikotin]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 252});
            }
        }
        
        public void ValidateRdrogy(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdrogy.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rdrogy.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdrogy]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(rdrogy.ToString(), @"\D", string.Empty).Length, rdrogy) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 258});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdrogy]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 258});
            }
        }
        
        /// <summary>
        /// Required rprvnidiag, two digits at most. A missing value and an over-long value both add
        /// exactly one violation each time the method is called.
        /// </summary>
        public void ValidateRprvnidiag(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rprvnidiag.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rprvnidiag.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rprvnidiag]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rprvnidiag.ToString(), @"\D", string.Empty).Length, rprvnidiag) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 264});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rprvnidiag]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 264});
            }
        }
        
        /// <summary>
        /// Optional rvyska. There is no else branch, so an unset value adds nothing. A set value
        /// may have up to three digits: 250 passes, and 1000 is reported with actual 4.
        /// </summary>
        public void ValidateRvyska(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            // Only the digit limit is enforced. Zero or a negative value within three digits
            // passes, because no minimum is checked here.
            if ((this.rvyska.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rvyska.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rvyska]"), "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(rvyska.ToString(), @"\D", string.Empty).Length, rvyska) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 269});
                }
            }
        }
        
        /// <summary>
        /// Optional rhmotnostz with the same three-digit limit. An unset value is accepted
        /// silently.
        /// </summary>
        public void ValidateRhmotnostz(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rhmotnostz.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rhmotnostz.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rhmotnostz]"), "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(rhmotnostz.ToString(), @"\D", string.Empty).Length, rhmotnostz) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 274});
                }
            }
        }
        
        /// <summary>
        /// Optional rhmotnostk, three digits at most when present. A missing value is not reported.
        /// </summary>
        public void ValidateRhmotnostk(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rhmotnostk.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rhmotnostk.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rhmotnostk]"), "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(rhmotnostk.ToString(), @"\D", string.Empty).Length, rhmotnostk) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 279});
                }
            }
        }
        
        /// <summary>
        /// Required string rscreen14 of exactly one character. Null is reported as Required. An
        /// empty string is present, so it is reported as a "Length" violation with actual 0. "AB"
        /// is reported with actual 2.
        /// </summary>
        public void ValidateRscreen14(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreen14 != null)) {
                // Length counts UTF-16 characters, so a single character outside the basic plane
                // counts as 2 and fails.
                if ((this.rscreen14.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreen14]"), "Length", "1", rscreen14.Length, rscreen14) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 284});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreen14]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 284});
            }
        }
        
        /// <summary>
        /// Required rscreen1822, exactly one character long. The content of the character is not
        /// checked, only its count.
        /// </summary>
        public void ValidateRscreen1822(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreen1822 != null)) {
                if ((this.rscreen1822.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreen1822]"), "Length", "1", rscreen1822.Length, rscreen1822) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 290});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreen1822]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 290});
            }
        }
        
        /// <summary>
        /// Required rscreen3032 with the same exact-length-1 rule. Null and wrong length are
        /// separate branches, so at most one violation is added per call.
        /// </summary>
        public void ValidateRscreen3032(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreen3032 != null)) {
                if ((this.rscreen3032.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreen3032]"), "Length", "1", rscreen3032.Length, rscreen3032) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 296});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreen3032]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 296});
            }
        }
        
        public void ValidateRscreenkombin(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreenkombin != null)) {
                if ((this.rscreenkombin.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreenkombin]"), "Length", "1", rscreenkombin.Length, rscreenkombin) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 302});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreenkombin]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 302});
            }
        }
        
        /// <summary>
        /// Required rscreenmorf, exactly one character. An empty string counts as present and fails
        /// on Length, not Required.
        /// </summary>
        public void ValidateRscreenmorf(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreenmorf != null)) {
                if ((this.rscreenmorf.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreenmorf]"), "Length", "1", rscreenmorf.Length, rscreenmorf) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 308});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreenmorf]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 308});
            }
        }
        
        /// <summary>
        /// Required rscreenrust, exactly one character. A single space passes, because only Length
        /// is compared.
        /// </summary>
        public void ValidateRscreenrust(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreenrust != null)) {
                if ((this.rscreenrust.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreenrust]"), "Length", "1", rscreenrust.Length, rscreenrust) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 314});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreenrust]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 314});
            }
        }
        
        /// <summary>
        /// Adds no violation in either case. The field's presence is tested, but no facet is
        /// checked and ctx and path go unused.
        /// </summary>
        public void ValidateRdatumplodvody(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdatumplodvody.HasValue)) {
            }
        }
        
        /// <summary>
        /// Like the method before it, this reports nothing for rdatumchorklku whether or not a
        /// value is set.
        /// </summary>
        public void ValidateRdatumchorklku(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdatumchorklku.HasValue)) {
            }
        }
        
        /// <summary>
        /// No check is made on rdatumkrevplod. Both the set and unset cases leave ctx unchanged.
        /// </summary>
        public void ValidateRdatumkrevplod(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdatumkrevplod.HasValue)) {
            }
        }
        
        /// <summary>
        /// Optional rscreengbs. When set it may have at most two digits, so 5 and 42 pass and 123
        /// is reported with actual 3.
        /// </summary>
        public void ValidateRscreengbs(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rscreengbs.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rscreengbs.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rscreengbs]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rscreengbs.ToString(), @"\D", string.Empty).Length, rscreengbs) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 335});
                }
            }
        }
        
        /// <summary>
        /// Optional string of 1 to 255 characters. Null is skipped. An empty string fails MinLength
        /// with actual 0. A 300-character string fails MaxLength with actual 300. Both violations
        /// carry the same schema line.
        /// </summary>
        public void ValidateRlektehjiny(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rlektehjiny != null)) {
                // The two bounds are tested separately. A length cannot be both under 1 and over
                // 255, so at most one of them fires.
                if ((this.rlektehjiny.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rlektehjiny]"), "MinLength", "1", rlektehjiny.Length, rlektehjiny) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 341});
                }
                if ((this.rlektehjiny.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rlektehjiny]"), "MaxLength", "255", rlektehjiny.Length, rlektehjiny) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 341});
                }
            }
        }
        
        /// <summary>
        /// Optional rgravid, two digits at most when present. 12 passes and 100 fails with actual
        /// 3.
        /// </summary>
        public void ValidateRgravid(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rgravid.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rgravid.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rgravid]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rgravid.ToString(), @"\D", string.Empty).Length, rgravid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 346});
                }
            }
        }
        
        /// <summary>
        /// Same 1 to 255 character rule as rlektehjiny, applied to rkompteh. Leaving the field null
        /// is allowed.
        /// </summary>
        public void ValidateRkompteh(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rkompteh != null)) {
                if ((this.rkompteh.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rkompteh]"), "MinLength", "1", rkompteh.Length, rkompteh) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 352});
                }
                // The upper bound is inclusive: exactly 255 characters passes and 256 fails.
                if ((this.rkompteh.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rkompteh]"), "MaxLength", "255", rkompteh.Length, rkompteh) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 352});
                }
            }
        }
        
        /// <summary>
        /// Required text rodtok must match the whole pattern. That is four digits, a dash, two
        /// digits, a dash, two digits, a literal T, two digits, an optional colon, and then zero to
        /// two digits. "1234-56-78T90:12", "1234-56-78T9012" and "1234-56-78T90" all match.
        /// "1234-56-78" fails because it has no T.
        /// </summary>
        public void ValidateRodtok(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rodtok != null)) {
                // The pattern checks only the shape of the digits, not their ranges, so
                // "1234-99-99T99:99" passes. The Singleline option has no effect here because the
                // pattern contains no dot.
                if ((System.Text.RegularExpressions.Regex.IsMatch(rodtok, @"^(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) {
                    // The facet value reported is the pattern written as C# verbatim-string text,
                    // with its @ and quotes. The measured value and the offending value are both
                    // the raw string.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rodtok]"), "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$\"", rodtok, rodtok) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 358});
                }
            }
            else {
                // Null rodtok is reported as Required. An empty string is not null, so it reaches
                // the pattern check and fails as Pattern.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rodtok]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 358});
            }
        }
        
        /// <summary>
        /// Required rdatdoba1 with the same anchored shape as rodtok. A trailing seconds part such
        /// as ":12:34" fails, because only zero to two digits may follow the hour.
        /// </summary>
        public void ValidateRdatdoba1(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdatdoba1 != null)) {
                // IsMatch is compared with != true, so only a failed match adds a violation. A
                // null value never reaches this line.
                if ((System.Text.RegularExpressions.Regex.IsMatch(rdatdoba1, @"^(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdatdoba1]"), "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$\"", rdatdoba1, rdatdoba1) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 363});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdatdoba1]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 363});
            }
        }
        
        public void ValidateRdatdoba2(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdatdoba2 != null)) {
                // The colon is optional and independent of the minute digits, so "1234-56-78T90:"
                // and "1234-56-78T90:1" are also accepted.
                if ((System.Text.RegularExpressions.Regex.IsMatch(rdatdoba2, @"^(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdatdoba2]"), "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$\"", rdatdoba2, rdatdoba2) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 368});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdatdoba2]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 368});
            }
        }
        
        /// <summary>
        /// Required rdatpor, using the same pattern check. A leading or trailing space fails,
        /// because the pattern is anchored at both ends and allows no whitespace.
        /// </summary>
        public void ValidateRdatpor(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdatpor != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch(rdatpor, @"^(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdatpor]"), "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$\"", rdatpor, rdatpor) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 373});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rdatpor]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 373});
            }
        }
        
        /// <summary>
        /// Optional rmisto. When it is set, its non-digit-stripped text may have at most two
        /// digits, so 7 passes and 150 fails with actual 3.
        /// </summary>
        public void ValidateRmisto(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rmisto.HasValue)) {
                if ((System.Text.RegularExpressions.Regex.Replace(rmisto.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rmisto]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rmisto.ToString(), @"\D", string.Empty).Length, rmisto) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 378});
                }
            }
        }
        
        /// <summary>
        /// Performs no check on rdelka1. A set or unset value leaves ctx unchanged.
        /// </summary>
        public void ValidateRdelka1(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdelka1.HasValue)) {
            }
        }
        
        /// <summary>
        /// Same as ValidateRdelka1 for rdelka2: the presence test has an empty body, so nothing is
        /// reported.
        /// </summary>
        public void ValidateRdelka2(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rdelka2.HasValue)) {
            }
        }
        
        /// <summary>
        /// Required rvicecetne must be exactly "0" or "1". Null is reported as Required, and any
        /// other string is reported as an Enumeration violation.
        /// </summary>
        public void ValidateRvicecetne(obvaRel.Xsd.ValidationContext ctx, string path = null) 
        {
            
            if ((this.rvicecetne != null)) {
                // The allowed set is rebuilt on each call. The reported facet text on the
                // enumeration line restates the same two values, so keep the two in step.
                string[] rvicecetneAllowed = new string[] {
                        "0",
                        "1"};
                // Enumerable.Contains uses default string equality, which is exact and ordinal.
                // "01", " 1" and an empty string are all rejected.
                if ((System.Linq.Enumerable.Contains(rvicecetneAllowed, rvicecetne) != true)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rvicecetne]"), "Enumeration", "new []{\"0\", \"1\"}", rvicecetne, rvicecetne) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                                XsdLineNr = 394});
                }
            }
            else {
                // A missing value produces only this Required entry. The enumeration check is
                // never reached for null.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rvicecetne]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",
                            XsdLineNr = 394});
            }
        }
    }
    
    #pragma warning restore 1591
}
