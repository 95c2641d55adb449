/*
 * Checks the schema facets of optional nrzpitType attributes and records each failed check as a
 * SchemaViolation in the shared ValidationContext. Each method reads one field and skips it when
 * it is null or has no value. Otherwise it tests the field against one kind of facet:
 * character-length bounds for the kod and txt fields, a digit count for the poc fields and an
 * anchored one-digit pattern for the jed fields. Each violation carries the caller's path with an
 * attribute selector appended, plus the schema file and position the facet comes from. The methods
 * share no state beyond the field they read and the context they add to, so they can be called in
 * any order.
 */
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    /// <summary>
    /// Validators that Validate (nrzpitType.5) calls and no piece held: rows c and d of the autopsy
    /// cause-of-death table, with the same facets as the matching column of rows a and b
    /// (txt 1-100 chars, kod 1-4 chars, poc at most 3 digits, jed one digit 1-6).
    /// </summary>
    public partial class nrzpitType
    {
        /// <summary>
        /// Enforces a length of 1 to 4 characters on zpp7ckod. A null field means the attribute is
        /// absent and is not checked, but an empty string fails MinLength. Example: "A123" passes,
        /// while "A1234" has length 5 and adds one MaxLength violation reporting 5 together with
        /// the value. The method does not return after the first check, though only one of the two
        /// bounds can fail for a given length.
        /// </summary>
        public void ValidateZpp7ckod(ValidationContext ctx, string path = null) {
            if(zpp7ckod!=null) {
                // If path is null, C# string concatenation treats it as empty, so the reported
                // location is then just the attribute selector.
                if(zpp7ckod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp7ckod]", "MinLength", "1", zpp7ckod.Length, zpp7ckod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1916});
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane uses two of the four allowed positions.
                if(zpp7ckod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp7ckod]", "MaxLength", "4", zpp7ckod.Length, zpp7ckod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1916});
            }
        }

        /// <summary>
        /// Applies the same 1-to-4 length rule to zpp8ckod. Only the field, the selector and the
        /// reported schema position differ from ValidateZpp7ckod.
        /// </summary>
        public void ValidateZpp8ckod(ValidationContext ctx, string path = null) {
            if(zpp8ckod!=null) {
                if(zpp8ckod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp8ckod]", "MinLength", "1", zpp8ckod.Length, zpp8ckod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1922});
                if(zpp8ckod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp8ckod]", "MaxLength", "4", zpp8ckod.Length, zpp8ckod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1922});
            }
        }

        /// <summary>
        /// Limits zpp1cpoc to at most 3 digits when it has a value; a null value is not checked.
        /// The count comes from the value's text with every non-digit character removed, so a sign
        /// or separator does not count. Example: 999 gives 3 and passes, 1000 gives 4 and fails,
        /// and -45 becomes "45" and counts 2.
        /// </summary>
        public void ValidateZpp1cpoc(ValidationContext ctx, string path = null) {
            if (zpp1cpoc.HasValue) {
                // The stripped text is built a second time to supply the reported actual value, so
                // the count in the violation is the same one that failed the test.
                if (System.Text.RegularExpressions.Regex.Replace(zpp1cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp1cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp1cpoc.ToString(), @"\D", string.Empty).Length, zpp1cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1928});
            }
        }

        /// <summary>
        /// Repeats the 3-digit rule for zpp2cpoc. The poc validators that follow differ only in
        /// their field, selector and schema position.
        /// </summary>
        public void ValidateZpp2cpoc(ValidationContext ctx, string path = null) {
            if (zpp2cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp2cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp2cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp2cpoc.ToString(), @"\D", string.Empty).Length, zpp2cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1933});
            }
        }

        public void ValidateZpp3cpoc(ValidationContext ctx, string path = null) {
            if (zpp3cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp3cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp3cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp3cpoc.ToString(), @"\D", string.Empty).Length, zpp3cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1938});
            }
        }

        /// <summary>
        /// For zpp4cpoc a value of 12 passes with 2 digits, and 4321 fails with an actual count of
        /// 4.
        /// </summary>
        public void ValidateZpp4cpoc(ValidationContext ctx, string path = null) {
            if (zpp4cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp4cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp4cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp4cpoc.ToString(), @"\D", string.Empty).Length, zpp4cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1943});
            }
        }

        public void ValidateZpp5cpoc(ValidationContext ctx, string path = null) {
            if (zpp5cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp5cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp5cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp5cpoc.ToString(), @"\D", string.Empty).Length, zpp5cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1948});
            }
        }

        public void ValidateZpp6cpoc(ValidationContext ctx, string path = null) {
            if (zpp6cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp6cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp6cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp6cpoc.ToString(), @"\D", string.Empty).Length, zpp6cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1953});
            }
        }

        public void ValidateZpp7cpoc(ValidationContext ctx, string path = null) {
            if (zpp7cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp7cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp7cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp7cpoc.ToString(), @"\D", string.Empty).Length, zpp7cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1958});
            }
        }

        /// <summary>
        /// This is the last poc check. Like the others, it adds at most one violation per call.
        /// </summary>
        public void ValidateZpp8cpoc(ValidationContext ctx, string path = null) {
            if (zpp8cpoc.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(zpp8cpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@zpp8cpoc]", @"TotalDigits", @"3", System.Text.RegularExpressions.Regex.Replace(zpp8cpoc.ToString(), @"\D", string.Empty).Length, zpp8cpoc) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1963});
            }
        }

        /// <summary>
        /// Accepts zpp1cjed only when its text is exactly one digit from 1 to 6; a missing value is
        /// not checked. The value is turned into text with String.Format, so 0, 7, 10 and -1 all
        /// fail. Each failure adds one Pattern violation that carries the pattern text, and the raw
        /// value as both actual and offending value.
        /// </summary>
        public void ValidateZpp1cjed(ValidationContext ctx, string path = null) {
            if (zpp1cjed.HasValue) {
                // The ^ and $ anchors make the pattern cover the whole text. A two-digit value
                // such as 16 therefore fails even though its first digit is allowed.
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp1cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp1cjed]", @"Pattern", @"@""^([1-6])$""", zpp1cjed, zpp1cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1968});
            }
        }

        /// <summary>
        /// Applies the same 1-to-6 pattern to zpp2cjed. The jed validators up to index 8 change
        /// only the field, the selector and the schema position.
        /// </summary>
        public void ValidateZpp2cjed(ValidationContext ctx, string path = null) {
            if (zpp2cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp2cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp2cjed]", @"Pattern", @"@""^([1-6])$""", zpp2cjed, zpp2cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1974});
            }
        }

        public void ValidateZpp3cjed(ValidationContext ctx, string path = null) {
            if (zpp3cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp3cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp3cjed]", @"Pattern", @"@""^([1-6])$""", zpp3cjed, zpp3cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1980});
            }
        }

        public void ValidateZpp4cjed(ValidationContext ctx, string path = null) {
            if (zpp4cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp4cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp4cjed]", @"Pattern", @"@""^([1-6])$""", zpp4cjed, zpp4cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1986});
            }
        }

        /// <summary>
        /// For zpp5cjed a value of 6 passes and 60 fails, because the pattern allows exactly one
        /// character.
        /// </summary>
        public void ValidateZpp5cjed(ValidationContext ctx, string path = null) {
            if (zpp5cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp5cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp5cjed]", @"Pattern", @"@""^([1-6])$""", zpp5cjed, zpp5cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1992});
            }
        }

        public void ValidateZpp6cjed(ValidationContext ctx, string path = null) {
            if (zpp6cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp6cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp6cjed]", @"Pattern", @"@""^([1-6])$""", zpp6cjed, zpp6cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1998});
            }
        }

        public void ValidateZpp7cjed(ValidationContext ctx, string path = null) {
            if (zpp7cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp7cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp7cjed]", @"Pattern", @"@""^([1-6])$""", zpp7cjed, zpp7cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2004});
            }
        }

        /// <summary>
        /// This is the final jed check. As in the others, the violation reports the field itself
        /// rather than its formatted text.
        /// </summary>
        public void ValidateZpp8cjed(ValidationContext ctx, string path = null) {
            if (zpp8cjed.HasValue) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(System.String.Format(@"{0}", zpp8cjed), @"^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@zpp8cjed]", @"Pattern", @"@""^([1-6])$""", zpp8cjed, zpp8cjed) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2010});
            }
        }

        /// <summary>
        /// Enforces 1 to 100 characters on zpp1dtxt. Null is skipped, an empty string fails
        /// MinLength, and a 101-character text fails MaxLength with an actual length of 101.
        /// </summary>
        public void ValidateZpp1dtxt(ValidationContext ctx, string path = null) {
            if(zpp1dtxt!=null) {
                if(zpp1dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp1dtxt]", "MinLength", "1", zpp1dtxt.Length, zpp1dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2016});
                if(zpp1dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp1dtxt]", "MaxLength", "100", zpp1dtxt.Length, zpp1dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2016});
            }
        }

        /// <summary>
        /// Applies the same 1-to-100 length rule to zpp2dtxt. The txt validators through index 8
        /// keep this form.
        /// </summary>
        public void ValidateZpp2dtxt(ValidationContext ctx, string path = null) {
            if(zpp2dtxt!=null) {
                if(zpp2dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp2dtxt]", "MinLength", "1", zpp2dtxt.Length, zpp2dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2021});
                if(zpp2dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp2dtxt]", "MaxLength", "100", zpp2dtxt.Length, zpp2dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2021});
            }
        }

        public void ValidateZpp3dtxt(ValidationContext ctx, string path = null) {
            if(zpp3dtxt!=null) {
                if(zpp3dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp3dtxt]", "MinLength", "1", zpp3dtxt.Length, zpp3dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2026});
                if(zpp3dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp3dtxt]", "MaxLength", "100", zpp3dtxt.Length, zpp3dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2026});
            }
        }

        public void ValidateZpp4dtxt(ValidationContext ctx, string path = null) {
            if(zpp4dtxt!=null) {
                if(zpp4dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp4dtxt]", "MinLength", "1", zpp4dtxt.Length, zpp4dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2031});
                if(zpp4dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp4dtxt]", "MaxLength", "100", zpp4dtxt.Length, zpp4dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2031});
            }
        }

        /// <summary>
        /// For zpp5dtxt a text of exactly 100 characters passes, because both comparisons are
        /// strict.
        /// </summary>
        public void ValidateZpp5dtxt(ValidationContext ctx, string path = null) {
            if(zpp5dtxt!=null) {
                if(zpp5dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp5dtxt]", "MinLength", "1", zpp5dtxt.Length, zpp5dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2036});
                if(zpp5dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp5dtxt]", "MaxLength", "100", zpp5dtxt.Length, zpp5dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2036});
            }
        }

        public void ValidateZpp6dtxt(ValidationContext ctx, string path = null) {
            if(zpp6dtxt!=null) {
                if(zpp6dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp6dtxt]", "MinLength", "1", zpp6dtxt.Length, zpp6dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2041});
                if(zpp6dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp6dtxt]", "MaxLength", "100", zpp6dtxt.Length, zpp6dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2041});
            }
        }

        public void ValidateZpp7dtxt(ValidationContext ctx, string path = null) {
            if(zpp7dtxt!=null) {
                if(zpp7dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp7dtxt]", "MinLength", "1", zpp7dtxt.Length, zpp7dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2046});
                if(zpp7dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp7dtxt]", "MaxLength", "100", zpp7dtxt.Length, zpp7dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2046});
            }
        }

        /// <summary>
        /// This is the last txt check. Whitespace counts toward the length like any other
        /// character, so a single space satisfies MinLength.
        /// </summary>
        public void ValidateZpp8dtxt(ValidationContext ctx, string path = null) {
            if(zpp8dtxt!=null) {
                if(zpp8dtxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp8dtxt]", "MinLength", "1", zpp8dtxt.Length, zpp8dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2051});
                if(zpp8dtxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp8dtxt]", "MaxLength", "100", zpp8dtxt.Length, zpp8dtxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2051});
            }
        }

        /// <summary>
        /// Applies the ckod rule of 1 to 4 characters to zpp1dkod. A five-character code adds a
        /// MaxLength violation reporting 5.
        /// </summary>
        public void ValidateZpp1dkod(ValidationContext ctx, string path = null) {
            if(zpp1dkod!=null) {
                if(zpp1dkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp1dkod]", "MinLength", "1", zpp1dkod.Length, zpp1dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2056});
                if(zpp1dkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp1dkod]", "MaxLength", "4", zpp1dkod.Length, zpp1dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2056});
            }
        }

        public void ValidateZpp2dkod(ValidationContext ctx, string path = null) {
            if(zpp2dkod!=null) {
                if(zpp2dkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp2dkod]", "MinLength", "1", zpp2dkod.Length, zpp2dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2062});
                if(zpp2dkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp2dkod]", "MaxLength", "4", zpp2dkod.Length, zpp2dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2062});
            }
        }

        public void ValidateZpp3dkod(ValidationContext ctx, string path = null) {
            if(zpp3dkod!=null) {
                if(zpp3dkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp3dkod]", "MinLength", "1", zpp3dkod.Length, zpp3dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2068});
                if(zpp3dkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp3dkod]", "MaxLength", "4", zpp3dkod.Length, zpp3dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2068});
            }
        }

        /// <summary>
        /// The same rule applies to zpp4dkod. An empty string adds a MinLength violation reporting
        /// 0.
        /// </summary>
        public void ValidateZpp4dkod(ValidationContext ctx, string path = null) {
            if(zpp4dkod!=null) {
                if(zpp4dkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp4dkod]", "MinLength", "1", zpp4dkod.Length, zpp4dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2074});
                if(zpp4dkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp4dkod]", "MaxLength", "4", zpp4dkod.Length, zpp4dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2074});
            }
        }

        public void ValidateZpp5dkod(ValidationContext ctx, string path = null) {
            if(zpp5dkod!=null) {
                if(zpp5dkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp5dkod]", "MinLength", "1", zpp5dkod.Length, zpp5dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2080});
                if(zpp5dkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp5dkod]", "MaxLength", "4", zpp5dkod.Length, zpp5dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2080});
            }
        }

        /// <summary>
        /// This is the last dkod check. Like every method here, it reads one field and writes only
        /// to ctx.
        /// </summary>
        public void ValidateZpp6dkod(ValidationContext ctx, string path = null) {
            if(zpp6dkod!=null) {
                if(zpp6dkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp6dkod]", "MinLength", "1", zpp6dkod.Length, zpp6dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2086});
                if(zpp6dkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp6dkod]", "MaxLength", "4", zpp6dkod.Length, zpp6dkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=2086});
            }
        }

    }
}
