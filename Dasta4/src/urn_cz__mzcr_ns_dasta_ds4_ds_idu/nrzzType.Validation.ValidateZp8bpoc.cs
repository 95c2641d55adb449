/*
 * Checks optional members of nrzzType against fixed XSD facet limits and records each breach in a
 * caller-supplied ValidationContext instead of throwing. Each method looks at one member. A null
 * member is skipped. Otherwise its text or length is compared with a bound, and a failure appends
 * a SchemaViolation with the path plus "[@name]", the facet name, the limit as text, the measured
 * value, the raw value and the schema line of the rule. There are three kinds of rule: at most 3
 * digits, a single digit from 1 to 6, and a length of 1 to 100 or 1 to 4. The methods share only
 * the context, so the call order only sets the order of recorded violations.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using global::System;
    using global::System.Linq;
    using global::System.Xml;
    using global::System.Xml.Schema;
    using global::System.Numerics;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Reflection;
    using global::System.Diagnostics;
    using global::System.Text.RegularExpressions;
    using global::System.Runtime.Serialization;
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    
    
    public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, ICloneable, ITree, IProcessActions, INotifyPropertyChanged {
        
        /// <summary>
        /// Counts only the digit characters of the value's string form, so signs, decimal
        /// separators and exponent letters are ignored, and more than 3 digits is a TotalDigits
        /// breach. Example: a value printing as "-12.5" leaves "125", which is 3 digits and passes.
        /// 1000 leaves "1000", which is 4 digits and is reported.
        /// </summary>
        public void ValidateZp8bpoc(ValidationContext ctx, string path=null) {
            // A null member means the value is absent. No check runs and ctx is not touched.
            if ((this.zp8bpoc != null)) {
                if ((Regex.Replace(this.zp8bpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    // The digits are stripped again here, so the reported actual value is the same
                    // count that failed the test, for example 4 for 1000.
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8bpoc]"), "TotalDigits", "3", Regex.Replace(this.zp8bpoc.ToString(), @"\D", string.Empty).Length, this.zp8bpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 828 });
                }
            }
        }
        
        /// <summary>
        /// Accepts only a string form that is exactly one digit from 1 to 6. "0", "7", "12" and an
        /// empty string all fail. The pattern is applied to ToString(), so the member's type
        /// matters only through how it prints.
        /// </summary>
        public void ValidateZp1bjed(ValidationContext ctx, string path=null) {
            if ((this.zp1bjed != null)) {
                // In .NET, $ also matches just before a final newline, so the digit 3 followed by
                // one newline still passes this test.
                if (!Regex.IsMatch(this.zp1bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    // The facet text is passed with its @"..." quoting included. The raw value is
                    // given both as the actual and as the offending value, because a pattern has
                    // no separate measure.
                    ctx.AddViolation(new SchemaViolation((path + "[@zp1bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp1bjed, this.zp1bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 833 });
                }
            }
        }
        
        public void ValidateZp2bjed(ValidationContext ctx, string path=null) {
            if ((this.zp2bjed != null)) {
                if (!Regex.IsMatch(this.zp2bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp2bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp2bjed, this.zp2bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 839 });
                }
            }
        }
        
        /// <summary>
        /// Example: the value 5 passes, and the value 9 gives one Pattern violation. No other facet
        /// is checked for this member.
        /// </summary>
        public void ValidateZp3bjed(ValidationContext ctx, string path=null) {
            if ((this.zp3bjed != null)) {
                if (!Regex.IsMatch(this.zp3bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp3bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp3bjed, this.zp3bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 845 });
                }
            }
        }
        
        /// <summary>
        /// Only this member's own value is examined. No other bjed member is compared, so repeated
        /// digits across zp1bjed to zp8bjed are not flagged here.
        /// </summary>
        public void ValidateZp4bjed(ValidationContext ctx, string path=null) {
            if ((this.zp4bjed != null)) {
                if (!Regex.IsMatch(this.zp4bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp4bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp4bjed, this.zp4bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 851 });
                }
            }
        }
        
        /// <summary>
        /// Reports at most one violation per call, because a single facet is tested.
        /// </summary>
        public void ValidateZp5bjed(ValidationContext ctx, string path=null) {
            if ((this.zp5bjed != null)) {
                if (!Regex.IsMatch(this.zp5bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp5bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp5bjed, this.zp5bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 857 });
                }
            }
        }
        
        /// <summary>
        /// ctx is used only when the pattern fails, so an absent or matching value leaves the
        /// context unchanged.
        /// </summary>
        public void ValidateZp6bjed(ValidationContext ctx, string path=null) {
            if ((this.zp6bjed != null)) {
                if (!Regex.IsMatch(this.zp6bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp6bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp6bjed, this.zp6bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 863 });
                }
            }
        }
        
        /// <summary>
        /// A leading or trailing space, as in " 4", makes the match fail, because the pattern is
        /// anchored at both ends.
        /// </summary>
        public void ValidateZp7bjed(ValidationContext ctx, string path=null) {
            if ((this.zp7bjed != null)) {
                if (!Regex.IsMatch(this.zp7bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp7bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp7bjed, this.zp7bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 869 });
                }
            }
        }
        
        /// <summary>
        /// Returns nothing, so the caller learns of a failure only by inspecting ctx after the
        /// call.
        /// </summary>
        public void ValidateZp8bjed(ValidationContext ctx, string path=null) {
            if ((this.zp8bjed != null)) {
                if (!Regex.IsMatch(this.zp8bjed.ToString(), "^([1-6])$", RegexOptions.Singleline)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8bjed]"), "Pattern", "@\"^([1-6])$\"", this.zp8bjed, this.zp8bjed) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 875 });
                }
            }
        }
        
        /// <summary>
        /// Checks the text length on both sides. Fewer than 1 character gives MinLength and more
        /// than 100 gives MaxLength. Both limits come from one schema declaration, so both
        /// violations carry the same line number. An empty string is not null, so it reaches the
        /// checks and is reported as MinLength with actual 0.
        /// </summary>
        public void ValidateZp1ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp1ctxt != null)) {
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane counts as 2 toward these limits.
                if ((this.zp1ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp1ctxt]"), "MinLength", "1", this.zp1ctxt.Length, this.zp1ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 881 });
                }
                // The two tests are separate ifs, but because 1 to 100 is a non-empty range, at
                // most one of them fires for any value.
                if ((this.zp1ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp1ctxt]"), "MaxLength", "100", this.zp1ctxt.Length, this.zp1ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 881 });
                }
            }
        }
        
        /// <summary>
        /// Example: a 101-character text gives a MaxLength violation with actual 101 and limit
        /// "100". A text of exactly 100 characters passes.
        /// </summary>
        public void ValidateZp2ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp2ctxt != null)) {
                if ((this.zp2ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp2ctxt]"), "MinLength", "1", this.zp2ctxt.Length, this.zp2ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 886 });
                }
                if ((this.zp2ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp2ctxt]"), "MaxLength", "100", this.zp2ctxt.Length, this.zp2ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 886 });
                }
            }
        }
        
        /// <summary>
        /// The recorded actual value is the length, not the text, and the text itself goes in as
        /// the last argument.
        /// </summary>
        public void ValidateZp3ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp3ctxt != null)) {
                if ((this.zp3ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp3ctxt]"), "MinLength", "1", this.zp3ctxt.Length, this.zp3ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 891 });
                }
                if ((this.zp3ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp3ctxt]"), "MaxLength", "100", this.zp3ctxt.Length, this.zp3ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 891 });
                }
            }
        }
        
        /// <summary>
        /// Nothing trims or normalises the text before the test, so leading and trailing spaces
        /// count toward both limits.
        /// </summary>
        public void ValidateZp4ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp4ctxt != null)) {
                if ((this.zp4ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp4ctxt]"), "MinLength", "1", this.zp4ctxt.Length, this.zp4ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 896 });
                }
                if ((this.zp4ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp4ctxt]"), "MaxLength", "100", this.zp4ctxt.Length, this.zp4ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 896 });
                }
            }
        }
        
        /// <summary>
        /// A whitespace-only text such as " " has length 1 and satisfies MinLength.
        /// </summary>
        public void ValidateZp5ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp5ctxt != null)) {
                if ((this.zp5ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp5ctxt]"), "MinLength", "1", this.zp5ctxt.Length, this.zp5ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 901 });
                }
                if ((this.zp5ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp5ctxt]"), "MaxLength", "100", this.zp5ctxt.Length, this.zp5ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 901 });
                }
            }
        }
        
        /// <summary>
        /// Both violations for one member share a schema line, so only the facet name tells a
        /// too-short text from a too-long one.
        /// </summary>
        public void ValidateZp6ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp6ctxt != null)) {
                if ((this.zp6ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp6ctxt]"), "MinLength", "1", this.zp6ctxt.Length, this.zp6ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 906 });
                }
                if ((this.zp6ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp6ctxt]"), "MaxLength", "100", this.zp6ctxt.Length, this.zp6ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 906 });
                }
            }
        }
        
        /// <summary>
        /// Example: a 150-character text gives one MaxLength entry with limit "100" and actual 150.
        /// </summary>
        public void ValidateZp7ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp7ctxt != null)) {
                if ((this.zp7ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp7ctxt]"), "MinLength", "1", this.zp7ctxt.Length, this.zp7ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 911 });
                }
                if ((this.zp7ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp7ctxt]"), "MaxLength", "100", this.zp7ctxt.Length, this.zp7ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 911 });
                }
            }
        }
        
        /// <summary>
        /// The bound appears twice, once in the comparison and once as the limit text handed to the
        /// violation. The two must stay equal, or reports will show a limit that was not applied.
        /// </summary>
        public void ValidateZp8ctxt(ValidationContext ctx, string path=null) {
            if ((this.zp8ctxt != null)) {
                if ((this.zp8ctxt.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8ctxt]"), "MinLength", "1", this.zp8ctxt.Length, this.zp8ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 916 });
                }
                if ((this.zp8ctxt.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8ctxt]"), "MaxLength", "100", this.zp8ctxt.Length, this.zp8ctxt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 916 });
                }
            }
        }
        
        /// <summary>
        /// Applies the same two-sided length rule with an upper limit of 4. "AB12" passes, "AB123"
        /// is reported as MaxLength with actual 5, and "" as MinLength with actual 0.
        /// </summary>
        public void ValidateZp1ckod(ValidationContext ctx, string path=null) {
            if ((this.zp1ckod != null)) {
                if ((this.zp1ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp1ckod]"), "MinLength", "1", this.zp1ckod.Length, this.zp1ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 921 });
                }
                // Whitespace counts toward the length, so " AB " is 4 characters and passes.
                if ((this.zp1ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp1ckod]"), "MaxLength", "4", this.zp1ckod.Length, this.zp1ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 921 });
                }
            }
        }
        
        /// <summary>
        /// Example: "1" passes, and "12345" fails MaxLength with actual 5.
        /// </summary>
        public void ValidateZp2ckod(ValidationContext ctx, string path=null) {
            if ((this.zp2ckod != null)) {
                if ((this.zp2ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp2ckod]"), "MinLength", "1", this.zp2ckod.Length, this.zp2ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 927 });
                }
                if ((this.zp2ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp2ckod]"), "MaxLength", "4", this.zp2ckod.Length, this.zp2ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 927 });
                }
            }
        }
        
        /// <summary>
        /// The limit is passed as the string "4", while the actual value is the integer length, as
        /// in the other length checks.
        /// </summary>
        public void ValidateZp3ckod(ValidationContext ctx, string path=null) {
            if ((this.zp3ckod != null)) {
                if ((this.zp3ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp3ckod]"), "MinLength", "1", this.zp3ckod.Length, this.zp3ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 933 });
                }
                if ((this.zp3ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp3ckod]"), "MaxLength", "4", this.zp3ckod.Length, this.zp3ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 933 });
                }
            }
        }
        
        /// <summary>
        /// Null skips all checks, whereas an empty string is present and gives MinLength with
        /// actual 0.
        /// </summary>
        public void ValidateZp4ckod(ValidationContext ctx, string path=null) {
            if ((this.zp4ckod != null)) {
                if ((this.zp4ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp4ckod]"), "MinLength", "1", this.zp4ckod.Length, this.zp4ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 939 });
                }
                if ((this.zp4ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp4ckod]"), "MaxLength", "4", this.zp4ckod.Length, this.zp4ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 939 });
                }
            }
        }
        
        /// <summary>
        /// The character set is not restricted here. Letters, digits and punctuation all pass if
        /// the length is between 1 and 4.
        /// </summary>
        public void ValidateZp5ckod(ValidationContext ctx, string path=null) {
            if ((this.zp5ckod != null)) {
                if ((this.zp5ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp5ckod]"), "MinLength", "1", this.zp5ckod.Length, this.zp5ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 945 });
                }
                if ((this.zp5ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp5ckod]"), "MaxLength", "4", this.zp5ckod.Length, this.zp5ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 945 });
                }
            }
        }
        
        public void ValidateZp6ckod(ValidationContext ctx, string path=null) {
            if ((this.zp6ckod != null)) {
                if ((this.zp6ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp6ckod]"), "MinLength", "1", this.zp6ckod.Length, this.zp6ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 951 });
                }
                if ((this.zp6ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp6ckod]"), "MaxLength", "4", this.zp6ckod.Length, this.zp6ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 951 });
                }
            }
        }
        
        /// <summary>
        /// A character outside the Basic Multilingual Plane counts as two code units, so three such
        /// characters exceed the limit of 4.
        /// </summary>
        public void ValidateZp7ckod(ValidationContext ctx, string path=null) {
            if ((this.zp7ckod != null)) {
                if ((this.zp7ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp7ckod]"), "MinLength", "1", this.zp7ckod.Length, this.zp7ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 957 });
                }
                if ((this.zp7ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp7ckod]"), "MaxLength", "4", this.zp7ckod.Length, this.zp7ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 957 });
                }
            }
        }
        
        /// <summary>
        /// A value can break only one of the two bounds, so each call adds at most one violation.
        /// </summary>
        public void ValidateZp8ckod(ValidationContext ctx, string path=null) {
            if ((this.zp8ckod != null)) {
                if ((this.zp8ckod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8ckod]"), "MinLength", "1", this.zp8ckod.Length, this.zp8ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 963 });
                }
                if ((this.zp8ckod.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8ckod]"), "MaxLength", "4", this.zp8ckod.Length, this.zp8ckod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 963 });
                }
            }
        }
        
        /// <summary>
        /// Applies the same digit-count rule as ValidateZp8bpoc. 999 passes, -999 strips to "999"
        /// and passes, and 1234 fails with actual 4.
        /// </summary>
        public void ValidateZp1cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp1cpoc != null)) {
                // Only the count of digit characters matters, not the size of the value. A value
                // printing as "0.001" strips to "0001", so its leading zeros count and it is
                // reported with 4 digits.
                if ((Regex.Replace(this.zp1cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp1cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp1cpoc.ToString(), @"\D", string.Empty).Length, this.zp1cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 969 });
                }
            }
        }
        
        /// <summary>
        /// Example: a value printing as "12" keeps 2 digits and passes, and zero prints "0", which
        /// is 1 digit.
        /// </summary>
        public void ValidateZp2cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp2cpoc != null)) {
                if ((Regex.Replace(this.zp2cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp2cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp2cpoc.ToString(), @"\D", string.Empty).Length, this.zp2cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 974 });
                }
            }
        }
        
        /// <summary>
        /// The value's size is not limited: any value with three or fewer digits passes, whatever
        /// its sign.
        /// </summary>
        public void ValidateZp3cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp3cpoc != null)) {
                if ((Regex.Replace(this.zp3cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp3cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp3cpoc.ToString(), @"\D", string.Empty).Length, this.zp3cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 979 });
                }
            }
        }
        
        /// <summary>
        /// Exponent notation is reduced to its digits as well, so a form such as "1E+2" counts as 2
        /// digits.
        /// </summary>
        public void ValidateZp4cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp4cpoc != null)) {
                if ((Regex.Replace(this.zp4cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp4cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp4cpoc.ToString(), @"\D", string.Empty).Length, this.zp4cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 984 });
                }
            }
        }
        
        /// <summary>
        /// ctx is touched only when the count exceeds 3, so absent or short values add nothing.
        /// </summary>
        public void ValidateZp5cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp5cpoc != null)) {
                if ((Regex.Replace(this.zp5cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp5cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp5cpoc.ToString(), @"\D", string.Empty).Length, this.zp5cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 989 });
                }
            }
        }
        
        public void ValidateZp6cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp6cpoc != null)) {
                if ((Regex.Replace(this.zp6cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp6cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp6cpoc.ToString(), @"\D", string.Empty).Length, this.zp6cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 994 });
                }
            }
        }
        
        /// <summary>
        /// Each cpoc method differs only in the member read, the path suffix and the schema line
        /// number it reports.
        /// </summary>
        public void ValidateZp7cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp7cpoc != null)) {
                if ((Regex.Replace(this.zp7cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp7cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp7cpoc.ToString(), @"\D", string.Empty).Length, this.zp7cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 999 });
                }
            }
        }
        
        /// <summary>
        /// The value is converted to text twice, once for the test and once for the reported count.
        /// Both conversions strip the same characters, so the count that fails the test is the
        /// count that is reported.
        /// </summary>
        public void ValidateZp8cpoc(ValidationContext ctx, string path=null) {
            if ((this.zp8cpoc != null)) {
                if ((Regex.Replace(this.zp8cpoc.ToString(), @"\D", string.Empty).Length > 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@zp8cpoc]"), "TotalDigits", "3", Regex.Replace(this.zp8cpoc.ToString(), @"\D", string.Empty).Length, this.zp8cpoc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1004 });
                }
            }
        }
    }
}
