/*
 * Validates individual attributes of nrzzType against XSD facet limits. It checks digit counts on
 * nullable numbers, a single-digit 1–6 pattern on others, and 1–100 or 1–4 character lengths on
 * strings. Each method tests only one attribute and skips it when the value is null. A failed
 * check is appended to the supplied ValidationContext as a SchemaViolation. Each violation records
 * the attribute path, the facet name, the limit as text, the measured value, the raw value and the
 * schema location. The methods only read instance fields and write to ctx, so they can run in any
 * order and repeated calls add the same violations again.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using System.Numerics;
    
    
    public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        
        #region Validation
        
        /// <summary>
        /// Enforces TotalDigits 3 on zp7apoc by counting only the digit characters in the value's
        /// default text. Signs, decimal separators and group separators are stripped before
        /// counting. For example, -12.5 becomes "125" with 3 digits and passes, while 1000 becomes
        /// "1000" with 4 digits and adds a violation. Any digit the text form prints counts,
        /// including fractional zeros.
        /// </summary>
        public void ValidateZp7apoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // An absent value (HasValue false) means the attribute is not present, so nothing is
            // checked or reported.
            if ((this.zp7apoc.HasValue)) {
                // The same strip-and-count is repeated inside the violation below to report the
                // actual digit count. If the regex changes here, it must change there too, or the
                // reported count will disagree with the test.
                if ((Regex.Replace(this.zp7apoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    // When path is null, string concatenation treats it as empty, so the reported
                    // location is just "[@zp7apoc]". The limit is passed as the string "3", while
                    // the measured digit count is passed as a number, followed by the raw value.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7apoc]")), "TotalDigits", @"3", Regex.Replace(this.zp7apoc.ToString(), @"\D", string.Empty).Length, zp7apoc) {
                                // XsdPath and XsdLineNr are fixed literals naming the schema
                                // declaration this facet came from; they are not read or checked
                                // at run time.
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(647)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp8apoc, tagged with its own schema line. For example, 999
        /// passes with 3 digits, and 1234 is reported with an actual count of 4.
        /// </summary>
        public void ValidateZp8apoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Nothing is reported when zp8apoc has no value.
            if ((this.zp8apoc.HasValue)) {
                // Only the digit count matters, not the magnitude: 0.001 strips to "0001", which
                // has 4 digits and fails, even though the number is small.
                if ((Regex.Replace(this.zp8apoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp8apoc]")), "TotalDigits", @"3", Regex.Replace(this.zp8apoc.ToString(), @"\D", string.Empty).Length, zp8apoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(652)});
                }
            }
        }
        
        /// <summary>
        /// Enforces a Pattern facet on zp1ajed: the value's text must be exactly one digit from 1
        /// to 6. The ^ and $ anchors reject multi-character text, so 10 fails even though it starts
        /// with 1, and 0, 7 and -1 fail as well.
        /// </summary>
        public void ValidateZp1ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp1ajed.HasValue)) {
                // Adding "" converts the nullable value to its text, which is the underlying
                // value's ToString because HasValue was checked first. RegexOptions.Singleline
                // only changes how "." matches, and this pattern has no ".", so the option has no
                // effect.
                if ((Regex.IsMatch(((this.zp1ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    // The pattern argument is the text @"^([1-6])$" including the leading @ and
                    // the quote marks, so reports show the pattern as it appears in code. Unlike
                    // the digit and length checks, the measured value reported here is the value
                    // itself.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp1ajed]")), "Pattern", @"@""^([1-6])$""", this.zp1ajed, zp1ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(657)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 single-digit pattern for zp2ajed; a value of 6 passes and 60 is reported.
        /// </summary>
        public void ValidateZp2ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp2ajed.HasValue)) {
                // The match runs on the value's text, so only values whose text is a single
                // character from 1 to 6 pass.
                if ((Regex.IsMatch(((this.zp2ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp2ajed]")), "Pattern", @"@""^([1-6])$""", this.zp2ajed, zp2ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(663)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 pattern for zp3ajed, with its own schema line.
        /// </summary>
        public void ValidateZp3ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp3ajed.HasValue)) {
                // A value of 0 fails here, because the character range starts at 1.
                if ((Regex.IsMatch(((this.zp3ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp3ajed]")), "Pattern", @"@""^([1-6])$""", this.zp3ajed, zp3ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(669)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 pattern for zp4ajed.
        /// </summary>
        public void ValidateZp4ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp4ajed.HasValue)) {
                if ((Regex.IsMatch(((this.zp4ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp4ajed]")), "Pattern", @"@""^([1-6])$""", this.zp4ajed, zp4ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(675)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 pattern for zp5ajed; a missing value is accepted without a report.
        /// </summary>
        public void ValidateZp5ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp5ajed.HasValue)) {
                if ((Regex.IsMatch(((this.zp5ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp5ajed]")), "Pattern", @"@""^([1-6])$""", this.zp5ajed, zp5ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(681)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 pattern for zp6ajed.
        /// </summary>
        public void ValidateZp6ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp6ajed.HasValue)) {
                if ((Regex.IsMatch(((this.zp6ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp6ajed]")), "Pattern", @"@""^([1-6])$""", this.zp6ajed, zp6ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(687)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 pattern for zp7ajed.
        /// </summary>
        public void ValidateZp7ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp7ajed.HasValue)) {
                if ((Regex.IsMatch(((this.zp7ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7ajed]")), "Pattern", @"@""^([1-6])$""", this.zp7ajed, zp7ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(693)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–6 pattern for zp8ajed. This is the last pattern check in the group; the methods
        /// that follow check string lengths.
        /// </summary>
        public void ValidateZp8ajed(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp8ajed.HasValue)) {
                if ((Regex.IsMatch(((this.zp8ajed + "")), @"^([1-6])$", RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp8ajed]")), "Pattern", @"@""^([1-6])$""", this.zp8ajed, zp8ajed) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(699)});
                }
            }
        }
        
        /// <summary>
        /// Enforces a length of 1 to 100 on zp1btxt. Both the MinLength and MaxLength checks cite
        /// the same schema line because they come from one declaration. Length counts UTF-16 code
        /// units, so a character stored as a surrogate pair counts as two toward the 100 limit.
        /// </summary>
        public void ValidateZp1btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // "(x == null) == false" is a non-null test. A null string means the attribute is
            // absent, so null never triggers a MinLength report.
            if (((this.zp1btxt == null) 
                        == false)) {
                // Only the empty string reaches this branch; it is reported with an actual length
                // of 0.
                if ((this.zp1btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp1btxt]")), "MinLength", @"1", this.zp1btxt.Length, zp1btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(705)});
                }
                // A 101-character string is reported here with actual 101. The two checks are
                // independent ifs, but the bounds 1 and 100 do not overlap, so one call adds at
                // most one violation for this attribute.
                if ((this.zp1btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp1btxt]")), "MaxLength", @"100", this.zp1btxt.Length, zp1btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(705)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp2btxt.
        /// </summary>
        public void ValidateZp2btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp2btxt == null) 
                        == false)) {
                // An empty zp2btxt is reported as MinLength with actual 0; whitespace-only text
                // has a non-zero length and passes.
                if ((this.zp2btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp2btxt]")), "MinLength", @"1", this.zp2btxt.Length, zp2btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(710)});
                }
                // Text longer than 100 code units is reported with its full length as the actual
                // value.
                if ((this.zp2btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp2btxt]")), "MaxLength", @"100", this.zp2btxt.Length, zp2btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(710)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp3btxt.
        /// </summary>
        public void ValidateZp3btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp3btxt == null) 
                        == false)) {
                if ((this.zp3btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp3btxt]")), "MinLength", @"1", this.zp3btxt.Length, zp3btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(715)});
                }
                if ((this.zp3btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp3btxt]")), "MaxLength", @"100", this.zp3btxt.Length, zp3btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(715)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp4btxt.
        /// </summary>
        public void ValidateZp4btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp4btxt == null) 
                        == false)) {
                if ((this.zp4btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp4btxt]")), "MinLength", @"1", this.zp4btxt.Length, zp4btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(720)});
                }
                if ((this.zp4btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp4btxt]")), "MaxLength", @"100", this.zp4btxt.Length, zp4btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(720)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp5btxt; exactly 100 characters passes, because the test is
        /// strictly greater than 100.
        /// </summary>
        public void ValidateZp5btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp5btxt == null) 
                        == false)) {
                if ((this.zp5btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp5btxt]")), "MinLength", @"1", this.zp5btxt.Length, zp5btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(725)});
                }
                if ((this.zp5btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp5btxt]")), "MaxLength", @"100", this.zp5btxt.Length, zp5btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(725)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp6btxt.
        /// </summary>
        public void ValidateZp6btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp6btxt == null) 
                        == false)) {
                if ((this.zp6btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp6btxt]")), "MinLength", @"1", this.zp6btxt.Length, zp6btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(730)});
                }
                if ((this.zp6btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp6btxt]")), "MaxLength", @"100", this.zp6btxt.Length, zp6btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(730)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp7btxt.
        /// </summary>
        public void ValidateZp7btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp7btxt == null) 
                        == false)) {
                if ((this.zp7btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7btxt]")), "MinLength", @"1", this.zp7btxt.Length, zp7btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(735)});
                }
                if ((this.zp7btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7btxt]")), "MaxLength", @"100", this.zp7btxt.Length, zp7btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(735)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–100 length rule for zp8btxt, the last of the text-length group.
        /// </summary>
        public void ValidateZp8btxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp8btxt == null) 
                        == false)) {
                if ((this.zp8btxt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp8btxt]")), "MinLength", @"1", this.zp8btxt.Length, zp8btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(740)});
                }
                if ((this.zp8btxt.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp8btxt]")), "MaxLength", @"100", this.zp8btxt.Length, zp8btxt) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(740)});
                }
            }
        }
        
        /// <summary>
        /// Enforces a length of 1 to 4 on zp1bkod. For example, "AB12" passes with length 4,
        /// "ABCDE" is reported as MaxLength with actual 5, and "" is reported as MinLength with
        /// actual 0. Content is not checked, so any four characters pass.
        /// </summary>
        public void ValidateZp1bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null zp1bkod is treated as absent and skipped, just like the text attributes.
            if (((this.zp1bkod == null) 
                        == false)) {
                if ((this.zp1bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp1bkod]")), "MinLength", @"1", this.zp1bkod.Length, zp1bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(745)});
                }
                // The limit is passed as the string "4", while the measured length is passed as a
                // number.
                if ((this.zp1bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp1bkod]")), "MaxLength", @"4", this.zp1bkod.Length, zp1bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(745)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp2bkod.
        /// </summary>
        public void ValidateZp2bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp2bkod == null) 
                        == false)) {
                if ((this.zp2bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp2bkod]")), "MinLength", @"1", this.zp2bkod.Length, zp2bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(751)});
                }
                if ((this.zp2bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp2bkod]")), "MaxLength", @"4", this.zp2bkod.Length, zp2bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(751)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp3bkod.
        /// </summary>
        public void ValidateZp3bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp3bkod == null) 
                        == false)) {
                if ((this.zp3bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp3bkod]")), "MinLength", @"1", this.zp3bkod.Length, zp3bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(757)});
                }
                if ((this.zp3bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp3bkod]")), "MaxLength", @"4", this.zp3bkod.Length, zp3bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(757)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp4bkod.
        /// </summary>
        public void ValidateZp4bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp4bkod == null) 
                        == false)) {
                if ((this.zp4bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp4bkod]")), "MinLength", @"1", this.zp4bkod.Length, zp4bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(763)});
                }
                if ((this.zp4bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp4bkod]")), "MaxLength", @"4", this.zp4bkod.Length, zp4bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(763)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp5bkod.
        /// </summary>
        public void ValidateZp5bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp5bkod == null) 
                        == false)) {
                if ((this.zp5bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp5bkod]")), "MinLength", @"1", this.zp5bkod.Length, zp5bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(769)});
                }
                if ((this.zp5bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp5bkod]")), "MaxLength", @"4", this.zp5bkod.Length, zp5bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(769)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp6bkod.
        /// </summary>
        public void ValidateZp6bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp6bkod == null) 
                        == false)) {
                if ((this.zp6bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp6bkod]")), "MinLength", @"1", this.zp6bkod.Length, zp6bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(775)});
                }
                if ((this.zp6bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp6bkod]")), "MaxLength", @"4", this.zp6bkod.Length, zp6bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(775)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp7bkod.
        /// </summary>
        public void ValidateZp7bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp7bkod == null) 
                        == false)) {
                if ((this.zp7bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7bkod]")), "MinLength", @"1", this.zp7bkod.Length, zp7bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(781)});
                }
                if ((this.zp7bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7bkod]")), "MaxLength", @"4", this.zp7bkod.Length, zp7bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(781)});
                }
            }
        }
        
        /// <summary>
        /// Same 1–4 length rule for zp8bkod; exactly 4 characters passes, because the test is
        /// strictly greater than 4.
        /// </summary>
        public void ValidateZp8bkod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.zp8bkod == null) 
                        == false)) {
                if ((this.zp8bkod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp8bkod]")), "MinLength", @"1", this.zp8bkod.Length, zp8bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(787)});
                }
                if ((this.zp8bkod.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp8bkod]")), "MaxLength", @"4", this.zp8bkod.Length, zp8bkod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(787)});
                }
            }
        }
        
        /// <summary>
        /// TotalDigits 3 for zp1bpoc, using the same digit-stripping count as the apoc checks. For
        /// example, 250 passes and 2500 is reported with actual 4.
        /// </summary>
        public void ValidateZp1bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp1bpoc.HasValue)) {
                // Non-digit characters, such as a minus sign, are removed first, so -999 counts as
                // 3 digits and passes.
                if ((Regex.Replace(this.zp1bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp1bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp1bpoc.ToString(), @"\D", string.Empty).Length, zp1bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(793)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp2bpoc.
        /// </summary>
        public void ValidateZp2bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp2bpoc.HasValue)) {
                if ((Regex.Replace(this.zp2bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp2bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp2bpoc.ToString(), @"\D", string.Empty).Length, zp2bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(798)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp3bpoc.
        /// </summary>
        public void ValidateZp3bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp3bpoc.HasValue)) {
                if ((Regex.Replace(this.zp3bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp3bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp3bpoc.ToString(), @"\D", string.Empty).Length, zp3bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(803)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp4bpoc.
        /// </summary>
        public void ValidateZp4bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp4bpoc.HasValue)) {
                if ((Regex.Replace(this.zp4bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp4bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp4bpoc.ToString(), @"\D", string.Empty).Length, zp4bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(808)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp5bpoc.
        /// </summary>
        public void ValidateZp5bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp5bpoc.HasValue)) {
                if ((Regex.Replace(this.zp5bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp5bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp5bpoc.ToString(), @"\D", string.Empty).Length, zp5bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(813)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp6bpoc.
        /// </summary>
        public void ValidateZp6bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp6bpoc.HasValue)) {
                if ((Regex.Replace(this.zp6bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp6bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp6bpoc.ToString(), @"\D", string.Empty).Length, zp6bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(818)});
                }
            }
        }
        
        /// <summary>
        /// Same TotalDigits 3 rule for zp7bpoc. As in every method here, a violation is only added
        /// to ctx and does not stop the caller, so later checks still run.
        /// </summary>
        public void ValidateZp7bpoc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zp7bpoc.HasValue)) {
                if ((Regex.Replace(this.zp7bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + "[@zp7bpoc]")), "TotalDigits", @"3", Regex.Replace(this.zp7bpoc.ToString(), @"\D", string.Empty).Length, zp7bpoc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr = new Nullable<int>(823)});
                }
            }
        }
        #endregion
    }
}
