/*
 * Checks a pdType against its schema rules and reports each failure to a ValidationContext as a
 * SchemaViolation, so one run lists every failure instead of stopping at the first. Validate calls
 * the per-field checks in a fixed order and recurses into each child element with a path extended
 * by a namespace-qualified step such as Q{ns}chyba_pd[1]. The context hooks OnBeforeValidate and
 * Validate run around the checks only when calledFromDerived is false, so a derived type that
 * validates itself and then calls this base method can wrap the whole run in one pair of hooks.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using System;
    using System.Linq;
    using System.Xml.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    public partial class pdType {
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // anonymous is only passed on to the two context hooks; the field checks do not use
            // it.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateChyba_pd(ctx, path);
            this.Validate_as(ctx, path);
            this.ValidateDat_os(ctx, path);
            this.ValidateDat_ps(ctx, path);
            this.ValidateId_soubor(ctx, path);
            this.ValidateStav(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        public void ValidateChyba_pd(ValidationContext ctx, string path = null) {
            // A null list and an empty list both pass without a violation, since chyba_pd is
            // optional.
            if (((this.chyba_pd != null) 
                        && (this.chyba_pd.Count() > 0))) {
                        int i = 0;
                        foreach (var o in this.chyba_pd) {
                            // The path step is 1-based while the index passed to the child is the
                            // 0-based i; e.g. the first entry gets step chyba_pd[1] and index 0,
                            // and with path null the step is used on its own.
                            o.Validate(ctx, ((path == null) 
                                            ? "" 
                                            : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}chyba_pd[" + ((i + 1) + "]"), false, false, i);
                            i++;
                        }
            }
        }
        public void Validate_as(ValidationContext ctx, string path = null) {
            if ((this.@as != null)) {
                this.@as.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as", false, false, 0);
            }
            else {
                // A missing as element is reported as Required at the path where the element
                // should have been.
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as", "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                XsdLineNr = 217,});
            }
        }
        public void ValidateDat_os(ValidationContext ctx, string path = null) {
            // dat_os is optional, so when it is absent nothing is reported.
            if ((this.dat_os != null)) {
                this.dat_os.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dat_os", false, false, 0);
            }
        }
        public void ValidateDat_ps(ValidationContext ctx, string path = null) {
            if ((this.dat_ps != null)) {
                this.dat_ps.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dat_ps", false, false, 0);
            }
            else {
                // Unlike dat_os, dat_ps is required, so a null value is reported.
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dat_ps", "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                XsdLineNr = 219,});
            }
        }
        public void ValidateId_soubor(ValidationContext ctx, string path = null) {
            // Length must be within 1..40: an empty string gives MinLength with actual length 0, a
            // 41-character value gives MaxLength, and both report the bound, the actual length and
            // the value.
            if ((this.id_soubor != null)) {
                if ((this.id_soubor.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@id_soubor]", "MinLength", "1", this.id_soubor.Length, this.id_soubor) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                    XsdLineNr = 221,});
                }
                if ((this.id_soubor.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@id_soubor]", "MaxLength", "40", this.id_soubor.Length, this.id_soubor) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                    XsdLineNr = 221,});
                }
            }
            else {
                // Attribute problems use the form path[@name] rather than an element step.
                ctx.AddViolation(new SchemaViolation(path + "[@id_soubor]", "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                XsdLineNr = 221,});
            }
        }
        public void ValidateStav(ValidationContext ctx, string path = null) {
            if ((this.stav != null)) {
                // stav must be exactly A, N or O, compared case-sensitively; e.g. "a" gives an
                // Enumeration violation that lists the allowed set.
                if ((new string[] {
                            "A",
                            "N",
                            "O"}.Contains(((this.stav ?? ""))) == false)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Enumeration", "new []{\"A\", \"N\", \"O\"}", this.stav, this.stav) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                    XsdLineNr = 222,});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
                                XsdLineNr = 222,});
            }
        }
    }
}
