namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    public partial class nrzpitType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nrzpitType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// XSD validating routine for 'zpp7dkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp7dkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null code means the attribute is absent and is not checked. An empty string is
            // treated as present and is reported through the MinLength rule below.
            if (zpp7dkod != null) {
                // Only an empty string can fail here. The message text carries the facet name, the
                // limit written as text, the actual length and the offending value. Both checks in
                // this method share one schema line because they come from a single type
                // declaration.
                if (zpp7dkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp7dkod]", "MinLength", @"1", zpp7dkod.Length, zpp7dkod) { XsdLineNr = 2092, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                // The upper bound is 4. Length counts UTF-16 code units, so a character outside
                // the basic plane counts as 2. For example, "ABCD" passes and "ABCDE" reports a
                // length of 5. The two checks are independent, but a string cannot be both shorter
                // than 1 and longer than 4, so at most one violation is added per call.
                if (zpp7dkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp7dkod]", "MaxLength", @"4", zpp7dkod.Length, zpp7dkod) { XsdLineNr = 2092, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp8dkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp8dkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This follows the same rule as the other code attributes: null means absent and is
            // skipped, and an empty string is reported.
            if (zpp8dkod != null) {
                // The limit is passed as text, not as a number, while the actual length is passed
                // as an integer. Keep that split if new facets are added in the same style.
                if (zpp8dkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp8dkod]", "MinLength", @"1", zpp8dkod.Length, zpp8dkod) { XsdLineNr = 2098, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                // Allowed lengths are 1 to 4. The schema line is shared with the MinLength check
                // above, so a change to the limit must be applied to both lines consistently.
                if (zpp8dkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp8dkod]", "MaxLength", @"4", zpp8dkod.Length, zpp8dkod) { XsdLineNr = 2098, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp1dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp1dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A missing value is skipped entirely, so an absent attribute never produces a
            // TotalDigits violation here. Only a present value is measured.
            if (zpp1dpoc.HasValue) {
                // The digit count comes from the value's text form with every non-digit removed,
                // so a sign or a decimal separator does not count toward the limit of 3. For
                // example, 999 gives "999" and 3 digits, which passes. -999 also passes with 3
                // digits. 1000 gives 4 digits and is reported. A value whose text is "12.5" counts
                // as 3 digits, because the separator is dropped. The same stripping runs twice:
                // once for the test and again for the count stored in the violation. Keep the two
                // expressions identical so the reported number always matches the one that
                // triggered the report.
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp1dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp1dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp1dpoc.ToString(), @"\D", string.Empty).Length, zpp1dpoc) { XsdLineNr = 2104, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp2dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp2dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp2dpoc.HasValue) {
                // The same digit-count rule applies as for the first count field: at most 3 digits
                // after removing every non-digit character, and absent values are skipped.
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp2dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp2dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp2dpoc.ToString(), @"\D", string.Empty).Length, zpp2dpoc) { XsdLineNr = 2109, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp3dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp3dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp3dpoc.HasValue) {
                // The limit is 3 digits, with signs and separators excluded. For example, 250
                // passes and 2500 is reported with a count of 4.
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp3dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp3dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp3dpoc.ToString(), @"\D", string.Empty).Length, zpp3dpoc) { XsdLineNr = 2114, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp4dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp4dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp4dpoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp4dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp4dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp4dpoc.ToString(), @"\D", string.Empty).Length, zpp4dpoc) { XsdLineNr = 2119, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp5dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp5dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp5dpoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp5dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp5dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp5dpoc.ToString(), @"\D", string.Empty).Length, zpp5dpoc) { XsdLineNr = 2124, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp6dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp6dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp6dpoc.HasValue) {
                // Because a decimal separator is ignored, a value with fractional digits still
                // counts those digits toward the limit. For example, "1.25" counts 3 digits and
                // passes, while "1.250" counts 4.
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp6dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp6dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp6dpoc.ToString(), @"\D", string.Empty).Length, zpp6dpoc) { XsdLineNr = 2129, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp7dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp7dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp7dpoc.HasValue) {
                // The text form comes from the value's default conversion. Any formatting that
                // adds digit characters would change the count, so the conversion and the
                // stripping must stay together.
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp7dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp7dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp7dpoc.ToString(), @"\D", string.Empty).Length, zpp7dpoc) { XsdLineNr = 2134, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp8dpoc'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp8dpoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp8dpoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(zpp8dpoc.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp8dpoc]", "TotalDigits", @"3", global::System.Text.RegularExpressions.Regex.Replace(zpp8dpoc.ToString(), @"\D", string.Empty).Length, zpp8dpoc) { XsdLineNr = 2139, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp1djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp1djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A missing value is skipped. The pattern applies only when a value is present, so an
            // absent attribute is never reported as a Pattern violation.
            if (zpp1djed.HasValue) {
                // The value's text form must be exactly one digit from 1 to 6. 0, 7, 10 and any
                // negative value produce text that fails the anchored pattern and are reported.
                // Singleline changes only how '.' behaves, and this pattern has no '.', so the
                // option does not affect the result. The stored facet text keeps the
                // verbatim-string wrapper exactly as written, so violation consumers see that
                // literal form.
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp1djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp1djed]", "Pattern", @"@""^([1-6])$""", zpp1djed, zpp1djed) { XsdLineNr = 2144, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp2djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp2djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp2djed.HasValue) {
                // The allowed values are only 1 through 6, with no leading zero or sign. The value
                // itself is passed as both the actual and the offending item in the violation.
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp2djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp2djed]", "Pattern", @"@""^([1-6])$""", zpp2djed, zpp2djed) { XsdLineNr = 2150, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp3djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp3djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp3djed.HasValue) {
                // This uses the same single-digit range rule as the other unit fields. Anything
                // outside 1 to 6 adds one Pattern violation and the method continues.
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp3djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp3djed]", "Pattern", @"@""^([1-6])$""", zpp3djed, zpp3djed) { XsdLineNr = 2156, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp4djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp4djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp4djed.HasValue) {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp4djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp4djed]", "Pattern", @"@""^([1-6])$""", zpp4djed, zpp4djed) { XsdLineNr = 2162, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp5djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp5djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp5djed.HasValue) {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp5djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp5djed]", "Pattern", @"@""^([1-6])$""", zpp5djed, zpp5djed) { XsdLineNr = 2168, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp6djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp6djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp6djed.HasValue) {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp6djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp6djed]", "Pattern", @"@""^([1-6])$""", zpp6djed, zpp6djed) { XsdLineNr = 2174, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp7djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp7djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp7djed.HasValue) {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp7djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp7djed]", "Pattern", @"@""^([1-6])$""", zpp7djed, zpp7djed) { XsdLineNr = 2180, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp8djed'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp8djed(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp8djed.HasValue) {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(zpp8djed.ToString(), @"^([1-6])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp8djed]", "Pattern", @"@""^([1-6])$""", zpp8djed, zpp8djed) { XsdLineNr = 2186, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp1vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp1vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null text is treated as absent and adds no violation. An empty string is present
            // and fails the minimum length rule.
            if (zpp1vtxt != null) {
                // If the path is null, the concatenation uses an empty string. The reported node
                // path then becomes just "[@zpp1vtxt]" with no parent prefix, and no exception is
                // thrown.
                if (zpp1vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp1vtxt]", "MinLength", @"1", zpp1vtxt.Length, zpp1vtxt) { XsdLineNr = 2192, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                // The text limit is 100 UTF-16 code units. For example, a 101-character text
                // reports 101 against the limit "100". Violations are collected in the context
                // rather than thrown, so every rule still runs after one fails.
                if (zpp1vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp1vtxt]", "MaxLength", @"100", zpp1vtxt.Length, zpp1vtxt) { XsdLineNr = 2192, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp2vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp2vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp2vtxt != null) {
                // The text must have 1 to 100 code units. A null text is not validated, so an
                // empty check cannot be reached through a missing attribute.
                if (zpp2vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp2vtxt]", "MinLength", @"1", zpp2vtxt.Length, zpp2vtxt) { XsdLineNr = 2197, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                // Each call adds at most one length violation, because the minimum and maximum
                // checks cannot both fail for the same string.
                if (zpp2vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp2vtxt]", "MaxLength", @"100", zpp2vtxt.Length, zpp2vtxt) { XsdLineNr = 2197, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp3vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp3vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp3vtxt != null) {
                if (zpp3vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp3vtxt]", "MinLength", @"1", zpp3vtxt.Length, zpp3vtxt) { XsdLineNr = 2202, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp3vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp3vtxt]", "MaxLength", @"100", zpp3vtxt.Length, zpp3vtxt) { XsdLineNr = 2202, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp4vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp4vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp4vtxt != null) {
                if (zpp4vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp4vtxt]", "MinLength", @"1", zpp4vtxt.Length, zpp4vtxt) { XsdLineNr = 2207, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp4vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp4vtxt]", "MaxLength", @"100", zpp4vtxt.Length, zpp4vtxt) { XsdLineNr = 2207, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp5vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp5vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp5vtxt != null) {
                if (zpp5vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp5vtxt]", "MinLength", @"1", zpp5vtxt.Length, zpp5vtxt) { XsdLineNr = 2212, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp5vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp5vtxt]", "MaxLength", @"100", zpp5vtxt.Length, zpp5vtxt) { XsdLineNr = 2212, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp6vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp6vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp6vtxt != null) {
                if (zpp6vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp6vtxt]", "MinLength", @"1", zpp6vtxt.Length, zpp6vtxt) { XsdLineNr = 2217, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp6vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp6vtxt]", "MaxLength", @"100", zpp6vtxt.Length, zpp6vtxt) { XsdLineNr = 2217, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp7vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp7vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp7vtxt != null) {
                if (zpp7vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp7vtxt]", "MinLength", @"1", zpp7vtxt.Length, zpp7vtxt) { XsdLineNr = 2222, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp7vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp7vtxt]", "MaxLength", @"100", zpp7vtxt.Length, zpp7vtxt) { XsdLineNr = 2222, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp8vtxt'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp8vtxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp8vtxt != null) {
                if (zpp8vtxt.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp8vtxt]", "MinLength", @"1", zpp8vtxt.Length, zpp8vtxt) { XsdLineNr = 2227, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp8vtxt.Length > 100) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp8vtxt]", "MaxLength", @"100", zpp8vtxt.Length, zpp8vtxt) { XsdLineNr = 2227, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp1vkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp1vkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null deviation code is treated as absent and produces no violation. An empty
            // string is present and fails the minimum of 1.
            if (zpp1vkod != null) {
                // Both violations carry the same schema line because a single declaration defines
                // both the minimum and the maximum.
                if (zpp1vkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp1vkod]", "MinLength", @"1", zpp1vkod.Length, zpp1vkod) { XsdLineNr = 2232, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                // The code may hold at most 4 UTF-16 code units. For example, "H" and "HHHH" pass,
                // while a five-character code reports a length of 5.
                if (zpp1vkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp1vkod]", "MaxLength", @"4", zpp1vkod.Length, zpp1vkod) { XsdLineNr = 2232, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp2vkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp2vkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp2vkod != null) {
                // This applies the same 1-to-4 length rule as the first deviation code. The path
                // prefix may be null, in which case only the attribute part appears in the report.
                if (zpp2vkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp2vkod]", "MinLength", @"1", zpp2vkod.Length, zpp2vkod) { XsdLineNr = 2238, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp2vkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp2vkod]", "MaxLength", @"4", zpp2vkod.Length, zpp2vkod) { XsdLineNr = 2238, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp3vkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp3vkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp3vkod != null) {
                // Only a present but empty code fails the minimum check. Whitespace is counted as
                // ordinary characters, so " " passes.
                if (zpp3vkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp3vkod]", "MinLength", @"1", zpp3vkod.Length, zpp3vkod) { XsdLineNr = 2244, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp3vkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp3vkod]", "MaxLength", @"4", zpp3vkod.Length, zpp3vkod) { XsdLineNr = 2244, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp4vkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp4vkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp4vkod != null) {
                // Length is measured on the string exactly as stored, with no trimming. Leading or
                // trailing spaces therefore count toward the limit of 4.
                if (zpp4vkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp4vkod]", "MinLength", @"1", zpp4vkod.Length, zpp4vkod) { XsdLineNr = 2250, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp4vkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp4vkod]", "MaxLength", @"4", zpp4vkod.Length, zpp4vkod) { XsdLineNr = 2250, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp5vkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp5vkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp5vkod != null) {
                // A null code is skipped. An empty or over-long code adds exactly one violation
                // and does not stop the other validators.
                if (zpp5vkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp5vkod]", "MinLength", @"1", zpp5vkod.Length, zpp5vkod) { XsdLineNr = 2256, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp5vkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp5vkod]", "MaxLength", @"4", zpp5vkod.Length, zpp5vkod) { XsdLineNr = 2256, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
        
        /// <summary>
        /// XSD validating routine for 'zpp6vkod'
        /// </summary>
        /// <param name="ctx">Adds potential validation violations to the collection
        ///  <see cref="ValidationContext.Violations"/></param>
        /// <param name="path">Path to the node for violation reporting. If omited a default value is used.</param>
        public void ValidateZpp6vkod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (zpp6vkod != null) {
                // This uses the same bounds as the other deviation codes. Changing the limit here
                // without also changing the facet text passed to the violation would make the
                // report disagree with the check.
                if (zpp6vkod.Length < 1) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp6vkod]", "MinLength", @"1", zpp6vkod.Length, zpp6vkod) { XsdLineNr = 2262, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
                if (zpp6vkod.Length > 4) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zpp6vkod]", "MaxLength", @"4", zpp6vkod.Length, zpp6vkod) { XsdLineNr = 2262, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd" } );
            }
        }
    }
}
