/*
 * Checks the attribute values of a dgType instance against schema facets and records each failure
 * as a SchemaViolation in the caller's ValidationContext instead of throwing. Each Validate method
 * handles one attribute. A missing required value yields a Required violation, while a present
 * value is tested against length limits, a regular expression, a fixed set of allowed strings or a
 * numeric range. The methods read only the instance's fields and write only to the context passed
 * in, so they can run in any order, and every method except the dg_stan one adds at most one
 * violation per call. The optional path is a prefix to which the attribute selector, such as
 * [@idzz], is appended, so each violation points at its attribute.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor {
    using Nett = System.Runtime.Serialization;
    using xs = System.Xml.Schema;
    
    
    public partial class dgType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, obvaRel.Xsd.IVersioned<dgType>, obvaRel.Xsd.IVersioned, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        public void ValidateIdzz(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'idzz' type: 'string'
            if ((this.idzz != null)) {
                if ((this.idzz.Length < 1)) {
                    // The violation receives the attribute path, the facet name, the limit as
                    // text, the current length and the value itself. XsdLineNr is the same for
                    // every violation of this attribute, so all of them point at one schema
                    // declaration.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idzz]"), "MinLength", "1", this.idzz.Length, this.idzz) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 15});
                }
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane counts as two toward the limit of 20.
                if ((this.idzz.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idzz]"), "MaxLength", "20", this.idzz.Length, this.idzz) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 15});
                }
            }
            else {
                // A missing required attribute is reported with null limit, actual and value,
                // because there is nothing to compare against.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@idzz]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 15});
            }
        }
        
        /// <summary>
        /// Required attribute whose value must be an optional minus sign followed by exactly 14
        /// digits. The pattern alone fixes the length, so no separate length facet is checked.
        /// </summary>
        public void ValidateHzz(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'hzz' type: 'string'
            if ((this.hzz != null)) {
                // The ^ and $ anchors force the whole value to match. "12345678901234" and
                // "-12345678901234" pass. Thirteen digits, fifteen digits, a leading plus sign or
                // embedded spaces all fail.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.hzz ?? ""), "^(-?[0-9]{14})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    // The limit text is the pattern written as a verbatim C# literal, and the
                    // offending string is passed in both of the last two slots.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hzz]"), "Pattern", "@\"^(-?[0-9]{14})$\"", this.hzz, this.hzz) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 20});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hzz]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 20});
            }
        }
        
        /// <summary>
        /// Required, at most 2 characters, with no minimum. An empty string passes, so only null or
        /// a value of 3 or more characters is reported.
        /// </summary>
        public void ValidateHodd(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'hodd' type: 'string'
            if ((this.hodd != null)) {
                if ((this.hodd.Length > 2)) {
                    // For "abc" this records MaxLength with limit "2" and actual length 3.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hodd]"), "MaxLength", "2", this.hodd.Length, this.hodd) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 26});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hodd]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 26});
            }
        }
        
        /// <summary>
        /// Same rule as hodd, with its own selector and schema line: required, no minimum and a
        /// maximum of 2. Only null or a value longer than 2 characters is reported.
        /// </summary>
        public void ValidateHtyp(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'htyp' type: 'string'
            if ((this.htyp != null)) {
                if ((this.htyp.Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@htyp]"), "MaxLength", "2", this.htyp.Length, this.htyp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 32});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@htyp]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 32});
            }
        }
        
        /// <summary>
        /// Only presence is checked for this nullable date. No range facet is applied, so any date
        /// passes and only a null value yields Required.
        /// </summary>
        public void ValidateHdatum(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'hdatum' type: 'date'
            if (this.hdatum.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hdatum]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 37});
            }
        }
        
        /// <summary>
        /// Required attribute whose value must consist of 9 or 10 ASCII digits only.
        /// </summary>
        public void ValidateRodcis(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'rodcis' type: 'string'
            if ((this.rodcis != null)) {
                // "123456789" and "1234567890" pass. A separator, as in "123456/7890", makes the
                // value fail, as do 8 or 11 digits and non-ASCII digit characters, since [0-9]
                // covers only the ASCII range.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.rodcis ?? ""), "^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rodcis]"), "Pattern", "@\"^([0-9]{9,10})$\"", this.rodcis, this.rodcis) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 42});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rodcis]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 42});
            }
        }
        
        /// <summary>
        /// Optional attribute: null is accepted without any violation, unlike the required
        /// attributes above. A present value must be 1 to 50 characters long, so an empty string is
        /// reported as MinLength with length 0.
        /// </summary>
        public void ValidateJmeno(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'jmeno' type: 'string'
            if ((this.jmeno != null)) {
                if ((this.jmeno.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@jmeno]"), "MinLength", "1", this.jmeno.Length, this.jmeno) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 47});
                }
                // A 51-character value fails only this check, because the minimum check above has
                // already passed.
                if ((this.jmeno.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@jmeno]"), "MaxLength", "50", this.jmeno.Length, this.jmeno) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 47});
                }
            }
        }
        
        /// <summary>
        /// Same optional 1-to-50 length rule as jmeno. Null adds nothing, an empty string gets
        /// MinLength and a 51-character value gets MaxLength.
        /// </summary>
        public void ValidatePrijmeni(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'prijmeni' type: 'string'
            if ((this.prijmeni != null)) {
                if ((this.prijmeni.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prijmeni]"), "MinLength", "1", this.prijmeni.Length, this.prijmeni) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 52});
                }
                if ((this.prijmeni.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prijmeni]"), "MaxLength", "50", this.prijmeni.Length, this.prijmeni) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 52});
                }
            }
        }
        
        /// <summary>
        /// Required attribute restricted to exactly "1" or "2". Null produces Required, and any
        /// other string produces Enumeration.
        /// </summary>
        public void ValidatePohlavi(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'pohlavi' type: 'string'
            if ((this.pohlavi != null)) {
                string[] pohlaviarr = new string[] {
                        "1",
                        "2"};
                // Enumerable.Contains on a string array uses default string equality, which is
                // ordinal and case-sensitive. As a result, "01", " 1" and "1 " are all rejected
                // even though they look like an allowed value.
                if ((System.Linq.Enumerable.Contains(pohlaviarr, (this.pohlavi ?? "")) == false)) {
                    // The limit text lists the allowed values as a C# array expression, so the
                    // report shows every accepted value.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pohlavi]"), "Enumeration", "new []{\"1\", \"2\"}", this.pohlavi, this.pohlavi) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 57});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pohlavi]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 57});
            }
        }
        
        /// <summary>
        /// Presence-only date check like hdatum: any value passes and only null yields Required.
        /// </summary>
        public void ValidateDat_nar(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'dat_nar' type: 'date'
            if (this.dat_nar.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_nar]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 63});
            }
        }
        
        /// <summary>
        /// Required, at most 6 characters, with no minimum. An empty string passes, and a
        /// 7-character value gets MaxLength with length 7.
        /// </summary>
        public void ValidateObec(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'obec' type: 'string'
            if ((this.obec != null)) {
                if ((this.obec.Length > 6)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@obec]"), "MaxLength", "6", this.obec.Length, this.obec) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 68});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@obec]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 68});
            }
        }
        
        /// <summary>
        /// Optional attribute limited to "0" or "1". Null adds nothing, while values such as "2",
        /// "true" or an empty string are reported as Enumeration.
        /// </summary>
        public void ValidateCizinec(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'cizinec' type: 'string'
            if ((this.cizinec != null)) {
                string[] cizinecarr = new string[] {
                        "0",
                        "1"};
                if ((System.Linq.Enumerable.Contains(cizinecarr, (this.cizinec ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cizinec]"), "Enumeration", "new []{\"0\", \"1\"}", this.cizinec, this.cizinec) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 74});
                }
            }
        }
        
        /// <summary>
        /// Same optional "0"/"1" rule as cizinec, reported under its own selector and schema line.
        /// </summary>
        public void ValidateBezdomovec(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'bezdomovec' type: 'string'
            if ((this.bezdomovec != null)) {
                string[] bezdomovecarr = new string[] {
                        "0",
                        "1"};
                if ((System.Linq.Enumerable.Contains(bezdomovecarr, (this.bezdomovec ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@bezdomovec]"), "Enumeration", "new []{\"0\", \"1\"}", this.bezdomovec, this.bezdomovec) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 80});
                }
            }
        }
        
        /// <summary>
        /// Required, at most 3 characters, with no minimum. "ABC" and an empty string pass, and
        /// "ABCD" gets MaxLength with length 4.
        /// </summary>
        public void ValidateZeme(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'zeme' type: 'string'
            if ((this.zeme != null)) {
                if ((this.zeme.Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zeme]"), "MaxLength", "3", this.zeme.Length, this.zeme) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 86});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zeme]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 86});
            }
        }
        
        /// <summary>
        /// Presence-only date check like hdatum and dat_nar. Any value passes and only null yields
        /// Required.
        /// </summary>
        public void ValidateDat_dg(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'dat_dg' type: 'date'
            if (this.dat_dg.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_dg]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 92});
            }
        }
        
        /// <summary>
        /// Required attribute that must be one of "1", "2", "3", "4" or "9". Values "0" and "5"
        /// through "8" are rejected as Enumeration, as is any multi-character value such as "12".
        /// </summary>
        public void ValidateLateralita(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'lateralita' type: 'string'
            if ((this.lateralita != null)) {
                string[] lateralitaarr = new string[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "9"};
                // The comparison is exact ordinal equality, so surrounding whitespace makes an
                // otherwise allowed value fail.
                if ((System.Linq.Enumerable.Contains(lateralitaarr, (this.lateralita ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@lateralita]"), "Enumeration", "new []{\"1\", \"2\", \"3\", \"4\", \"9\"}", this.lateralita, this.lateralita) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 97});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@lateralita]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 97});
            }
        }
        
        /// <summary>
        /// Required nested value of type dgstanType. When it is present, checking is delegated to
        /// that object's own Validate with this attribute's path as the prefix, so its violations
        /// land in the same context. This method can therefore add more than one violation per
        /// call. When it is absent, only Required is reported and no nested check runs.
        /// </summary>
        public void ValidateDg_stan(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'dg_stan' type: 'dgstanType'
            if ((this.dg_stan != null)) {
                // The trailing arguments true, false and 0 are passed through unchanged; their
                // effect is decided inside dgstanType's Validate.
                this.dg_stan.Validate(ctx, (path + "[@dg_stan]"), true, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dg_stan]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 103});
            }
        }
        
        /// <summary>
        /// Required text of 1 to 80 characters. Null gives Required, an empty string gives
        /// MinLength and an 81-character value gives MaxLength.
        /// </summary>
        public void ValidateDg_nov_slovne(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'dg_nov_slovne' type: 'string'
            if ((this.dg_nov_slovne != null)) {
                if ((this.dg_nov_slovne.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dg_nov_slovne]"), "MinLength", "1", this.dg_nov_slovne.Length, this.dg_nov_slovne) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 108});
                }
                if ((this.dg_nov_slovne.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dg_nov_slovne]"), "MaxLength", "80", this.dg_nov_slovne.Length, this.dg_nov_slovne) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 108});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dg_nov_slovne]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 108});
            }
        }
        
        /// <summary>
        /// Required attribute whose value must be an uppercase C or D, then two digits, then an
        /// optional third digit.
        /// </summary>
        public void ValidateDg_nov(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'dg_nov' type: 'string'
            if ((this.dg_nov != null)) {
                // Traced cases: "C50" and "D123" pass. "C5" has too few digits and "C5012" has too
                // many. "E50" has a letter outside the C-D range, and "c50" fails because no
                // RegexOptions.IgnoreCase is given, so matching is case-sensitive.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.dg_nov ?? ""), "^([C-D][0-9][0-9][0-9]?)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dg_nov]"), "Pattern", "@\"^([C-D][0-9][0-9][0-9]?)$\"", this.dg_nov, this.dg_nov) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 113});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dg_nov]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 113});
            }
        }
        
        /// <summary>
        /// Required attribute with a stricter pattern than dg_nov: only the letter C followed by
        /// exactly three digits.
        /// </summary>
        public void ValidateTopo(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'topo' type: 'string'
            if ((this.topo != null)) {
                // "C509" passes. "C50" (two digits) and "D509" (letter D) both fail here, even
                // though both would satisfy the dg_nov pattern.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.topo ?? ""), "^([C][0-9][0-9][0-9])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@topo]"), "Pattern", "@\"^([C][0-9][0-9][0-9])$\"", this.topo, this.topo) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 119});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@topo]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 119});
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 80 characters. Null adds nothing, an empty string gets MinLength
        /// and an 81-character value gets MaxLength.
        /// </summary>
        public void ValidateMorfo_slovne(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'morfo_slovne' type: 'string'
            if ((this.morfo_slovne != null)) {
                if ((this.morfo_slovne.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@morfo_slovne]"), "MinLength", "1", this.morfo_slovne.Length, this.morfo_slovne) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 125});
                }
                if ((this.morfo_slovne.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@morfo_slovne]"), "MaxLength", "80", this.morfo_slovne.Length, this.morfo_slovne) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 125});
                }
            }
        }
        
        /// <summary>
        /// Optional attribute limited to uppercase "H" or "C". Null adds nothing, and lowercase "h"
        /// fails because the comparison is ordinal and case-sensitive.
        /// </summary>
        public void ValidateMorfo_metoda(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'morfo_metoda' type: 'string'
            if ((this.morfo_metoda != null)) {
                string[] morfo_metodaarr = new string[] {
                        "H",
                        "C"};
                if ((System.Linq.Enumerable.Contains(morfo_metodaarr, (this.morfo_metoda ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@morfo_metoda]"), "Enumeration", "new []{\"H\", \"C\"}", this.morfo_metoda, this.morfo_metoda) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 130});
                }
            }
        }
        
        /// <summary>
        /// Required attribute that must be exactly five ASCII digits.
        /// </summary>
        public void ValidateMorfo(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'morfo' type: 'string'
            if ((this.morfo != null)) {
                // "12345" passes. "1234", "123456" and "1234/5" fail, and an empty string fails
                // too because the pattern needs five characters.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.morfo ?? ""), "^([0-9]{5})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@morfo]"), "Pattern", "@\"^([0-9]{5})$\"", this.morfo, this.morfo) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 135});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@morfo]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                        XsdLineNr = 135});
            }
        }
        
        /// <summary>
        /// Optional single digit from 0 to 9. Null is accepted, while "10", an empty string or a
        /// letter fails the pattern.
        /// </summary>
        public void ValidateGrade(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'grade' type: 'string'
            if ((this.grade != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.grade ?? ""), "^([0-9])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@grade]"), "Pattern", "@\"^([0-9])$\"", this.grade, this.grade) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 141});
                }
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 3 characters. An empty string gets MinLength and a 4-character
        /// value gets MaxLength.
        /// </summary>
        public void ValidateT(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 't' type: 'string'
            if ((this.t != null)) {
                if ((this.t.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@t]"), "MinLength", "1", this.t.Length, this.t) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 147});
                }
                if ((this.t.Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@t]"), "MaxLength", "3", this.t.Length, this.t) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 147});
                }
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 2 characters. An empty string gets MinLength, and "abc" gets
        /// MaxLength with length 3.
        /// </summary>
        public void ValidateN(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'n' type: 'string'
            if ((this.n != null)) {
                if ((this.n.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n]"), "MinLength", "1", this.n.Length, this.n) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 152});
                }
                if ((this.n.Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n]"), "MaxLength", "2", this.n.Length, this.n) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 152});
                }
            }
        }
        
        /// <summary>
        /// Same optional 1-to-2 length rule as n, with its own selector and schema line.
        /// </summary>
        public void ValidateM(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'm' type: 'string'
            if ((this.m != null)) {
                if ((this.m.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@m]"), "MinLength", "1", this.m.Length, this.m) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 157});
                }
                if ((this.m.Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@m]"), "MaxLength", "2", this.m.Length, this.m) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 157});
                }
            }
        }
        
        /// <summary>
        /// Optional attribute limited to "0" or "1", using the same ordinal membership test as
        /// cizinec.
        /// </summary>
        public void ValidatePtnmy(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'ptnmy' type: 'string'
            if ((this.ptnmy != null)) {
                string[] ptnmyarr = new string[] {
                        "0",
                        "1"};
                if ((System.Linq.Enumerable.Contains(ptnmyarr, (this.ptnmy ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ptnmy]"), "Enumeration", "new []{\"0\", \"1\"}", this.ptnmy, this.ptnmy) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 162});
                }
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 3 characters. Null adds nothing, an empty string gets MinLength
        /// and a 4-character value gets MaxLength.
        /// </summary>
        public void ValidatePt(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'pt' type: 'string'
            if ((this.pt != null)) {
                if ((this.pt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pt]"), "MinLength", "1", this.pt.Length, this.pt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 167});
                }
                if ((this.pt.Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pt]"), "MaxLength", "3", this.pt.Length, this.pt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 167});
                }
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 2 characters, with the same independent minimum and maximum checks
        /// as n and m.
        /// </summary>
        public void ValidatePn(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'pn' type: 'string'
            if ((this.pn != null)) {
                if ((this.pn.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pn]"), "MinLength", "1", this.pn.Length, this.pn) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 172});
                }
                if ((this.pn.Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pn]"), "MaxLength", "2", this.pn.Length, this.pn) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 172});
                }
            }
        }
        
        /// <summary>
        /// Optional nullable number that must lie in the range 0 to 99 inclusive. Null adds
        /// nothing, because both bound checks sit inside the HasValue branch.
        /// </summary>
        public void ValidatePvu(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // Attribute 'pvu' type: 'integer'
            if (this.pvu.HasValue) {
                // Inside the HasValue branch the lifted comparison works on the actual value. For
                // example, -1 fails here and gets MinInclusive only, because it also satisfies the
                // upper bound below.
                if ((this.pvu >= 0) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pvu]"), "MinInclusive", "0", this.pvu, this.pvu) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 177});
                }
                // The value 100 passes the lower bound and fails here, so it gets MaxInclusive
                // only. No value can fail both bounds, so at most one violation is added.
                if ((this.pvu <= 99) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pvu]"), "MaxInclusive", "99", this.pvu, this.pvu) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd",
                            XsdLineNr = 177});
                }
            }
        }
    }
}
