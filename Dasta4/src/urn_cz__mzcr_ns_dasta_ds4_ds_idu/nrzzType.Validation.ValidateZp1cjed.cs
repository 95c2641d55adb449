namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    
    
    public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        #region xsd facets validation
        /// <summary>
        /// Validátor pro atribut @zp1cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp1cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Optional attribute: when no value is set, nothing is checked and no violation is
            // added, so an absent code is valid and only a present one must match.
            if (this.zp1cjed.HasValue)
            {
                // Singleline changes only how "." treats newlines, and the pattern has no "."; the
                // option does not widen or narrow what counts as a match here.
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // The value is turned into text before matching, so the check is on its printed
                // digits. "3" passes; "0", "7" or any two-character text such as "12" fails,
                // because the anchors admit exactly one character from 1 to 6.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp1cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1cjed]"), "Pattern", @"@""^([1-6])$""", this.zp1cjed, this.zp1cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1009});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp2cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp2cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent value means no check, the same as the other coded attributes; only a set
            // value is held to the single-digit rule.
            if (this.zp2cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // Same rule as @zp1cjed: one digit 1–6 and nothing else. Only the reported
                // attribute name and schema line differ, so edit these in step with the schema.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp2cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp2cjed]"), "Pattern", @"@""^([1-6])$""", this.zp2cjed, this.zp2cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1015});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp3cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp3cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when unset, so a missing value never produces a violation.
            if (this.zp3cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // A value of 10 prints as "10" and fails the pattern even though it starts with an
                // allowed digit; the anchors reject anything longer than one character.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp3cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp3cjed]"), "Pattern", @"@""^([1-6])$""", this.zp3cjed, this.zp3cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1021});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp4cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp4cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only a present value is validated.
            if (this.zp4cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // The violation records the pattern text and the offending value twice, as the
                // reported value and as the source value, so the report can show what was read.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp4cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp4cjed]"), "Pattern", @"@""^([1-6])$""", this.zp4cjed, this.zp4cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1027});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp5cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp5cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // No value, no check.
            if (this.zp5cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // Pattern match on the printed value; a negative number prints with a sign and
                // fails.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp5cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp5cjed]"), "Pattern", @"@""^([1-6])$""", this.zp5cjed, this.zp5cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1033});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp6cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp6cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent attribute passes without a report.
            if (this.zp6cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // One digit 1–6 only. The schema line number is the only thing that tells this
                // breach apart from its siblings in a report, apart from the path.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp6cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp6cjed]"), "Pattern", @"@""^([1-6])$""", this.zp6cjed, this.zp6cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1039});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp7cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp7cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Unset value is not validated.
            if (this.zp7cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // Same single-digit rule; if the allowed range changes in the schema, all coded
                // validators here and @zp1djed must change with it.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp7cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp7cjed]"), "Pattern", @"@""^([1-6])$""", this.zp7cjed, this.zp7cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1045});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp8cjed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp8cjed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when unset.
            if (this.zp8cjed.HasValue)
            {
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // Last of the eight coded attributes; its schema line follows the others in steps
                // of six.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp8cjed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp8cjed]"), "Pattern", @"@""^([1-6])$""", this.zp8cjed, this.zp8cjed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1051});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp1dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp1dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null means the attribute is absent and is not checked; an empty string is present
            // and is checked.
            if ((null != this.zp1dtxt))
            {
                // An empty string is the only way to fail here; it is reported as a MinLength
                // breach, not treated as absent.
                if ((this.zp1dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1dtxt]"), "MinLength", "1", this.zp1dtxt.Length, this.zp1dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1057});
                // Length counts UTF-16 code units, so a text of 100 visible characters with
                // characters outside the basic plane can still exceed 100. Both bounds are tested
                // separately, so one value can never raise both.
                if ((this.zp1dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1dtxt]"), "MaxLength", "100", this.zp1dtxt.Length, this.zp1dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1057});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp2dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp2dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null skips all checks; only a set text must be 1–100 long.
            if ((null != this.zp2dtxt))
            {
                // Empty text is a breach here, because the attribute is present.
                if ((this.zp2dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp2dtxt]"), "MinLength", "1", this.zp2dtxt.Length, this.zp2dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1062});
                // Upper bound is inclusive: 100 characters pass, 101 fail. Both length breaches
                // point at the same schema line.
                if ((this.zp2dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp2dtxt]"), "MaxLength", "100", this.zp2dtxt.Length, this.zp2dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1062});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp3dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp3dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent text is valid.
            if ((null != this.zp3dtxt))
            {
                // Reports the actual length, here 0, together with the text itself.
                if ((this.zp3dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp3dtxt]"), "MinLength", "1", this.zp3dtxt.Length, this.zp3dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1067});
                // Over 100 code units is reported with the measured length, so the report shows by
                // how much the limit was exceeded.
                if ((this.zp3dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp3dtxt]"), "MaxLength", "100", this.zp3dtxt.Length, this.zp3dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1067});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp4dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp4dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null text is skipped.
            if ((null != this.zp4dtxt))
            {
                // Minimum of one character for a present value.
                if ((this.zp4dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp4dtxt]"), "MinLength", "1", this.zp4dtxt.Length, this.zp4dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1072});
                // Maximum of 100; no trimming is done, so leading or trailing spaces count.
                if ((this.zp4dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp4dtxt]"), "MaxLength", "100", this.zp4dtxt.Length, this.zp4dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1072});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp5dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp5dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only a non-null text is measured.
            if ((null != this.zp5dtxt))
            {
                // Empty is rejected.
                if ((this.zp5dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp5dtxt]"), "MinLength", "1", this.zp5dtxt.Length, this.zp5dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1077});
                // More than 100 is rejected.
                if ((this.zp5dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp5dtxt]"), "MaxLength", "100", this.zp5dtxt.Length, this.zp5dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1077});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp6dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp6dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when null.
            if ((null != this.zp6dtxt))
            {
                // A present but empty text fails the minimum.
                if ((this.zp6dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp6dtxt]"), "MinLength", "1", this.zp6dtxt.Length, this.zp6dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1082});
                // Inclusive limit of 100 characters.
                if ((this.zp6dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp6dtxt]"), "MaxLength", "100", this.zp6dtxt.Length, this.zp6dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1082});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp7dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp7dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent text passes.
            if ((null != this.zp7dtxt))
            {
                // Zero length is reported as MinLength.
                if ((this.zp7dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp7dtxt]"), "MinLength", "1", this.zp7dtxt.Length, this.zp7dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1087});
                // Length above 100 is reported as MaxLength on the same schema line.
                if ((this.zp7dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp7dtxt]"), "MaxLength", "100", this.zp7dtxt.Length, this.zp7dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1087});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp8dtxt.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp8dtxt(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null means no check.
            if ((null != this.zp8dtxt))
            {
                // Empty text fails.
                if ((this.zp8dtxt.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp8dtxt]"), "MinLength", "1", this.zp8dtxt.Length, this.zp8dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1092});
                // Last free-text attribute; its schema line continues the step of five used by the
                // other texts.
                if ((this.zp8dtxt.Length > 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp8dtxt]"), "MaxLength", "100", this.zp8dtxt.Length, this.zp8dtxt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1092});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp1dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp1dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null code is absent and passes; an empty code is present and fails.
            if ((null != this.zp1dkod))
            {
                // A code needs at least one character.
                if ((this.zp1dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1dkod]"), "MinLength", "1", this.zp1dkod.Length, this.zp1dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1097});
                // Codes may be 1–4 characters: "A12" passes, "A1234" fails. No check is made on
                // which characters are used.
                if ((this.zp1dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1dkod]"), "MaxLength", "4", this.zp1dkod.Length, this.zp1dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1097});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp2dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp2dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only a set code is measured.
            if ((null != this.zp2dkod))
            {
                // Empty code fails the minimum.
                if ((this.zp2dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp2dkod]"), "MinLength", "1", this.zp2dkod.Length, this.zp2dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1103});
                // More than four characters fails; spaces count toward the length.
                if ((this.zp2dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp2dkod]"), "MaxLength", "4", this.zp2dkod.Length, this.zp2dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1103});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp3dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp3dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent code is valid.
            if ((null != this.zp3dkod))
            {
                // Zero length is reported with the value itself.
                if ((this.zp3dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp3dkod]"), "MinLength", "1", this.zp3dkod.Length, this.zp3dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1109});
                // Upper bound is inclusive: four characters pass.
                if ((this.zp3dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp3dkod]"), "MaxLength", "4", this.zp3dkod.Length, this.zp3dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1109});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp4dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp4dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when null.
            if ((null != this.zp4dkod))
            {
                // Empty code is a breach.
                if ((this.zp4dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp4dkod]"), "MinLength", "1", this.zp4dkod.Length, this.zp4dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1115});
                // Five or more characters is a breach.
                if ((this.zp4dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp4dkod]"), "MaxLength", "4", this.zp4dkod.Length, this.zp4dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1115});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp5dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp5dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Null skips both checks.
            if ((null != this.zp5dkod))
            {
                // Minimum one character.
                if ((this.zp5dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp5dkod]"), "MinLength", "1", this.zp5dkod.Length, this.zp5dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1121});
                // Maximum four characters.
                if ((this.zp5dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp5dkod]"), "MaxLength", "4", this.zp5dkod.Length, this.zp5dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1121});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp6dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp6dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only present codes are validated.
            if ((null != this.zp6dkod))
            {
                // Empty code fails.
                if ((this.zp6dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp6dkod]"), "MinLength", "1", this.zp6dkod.Length, this.zp6dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1127});
                // Length above four fails.
                if ((this.zp6dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp6dkod]"), "MaxLength", "4", this.zp6dkod.Length, this.zp6dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1127});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp7dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp7dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent code passes.
            if ((null != this.zp7dkod))
            {
                // Empty code is reported as MinLength.
                if ((this.zp7dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp7dkod]"), "MinLength", "1", this.zp7dkod.Length, this.zp7dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1133});
                // Longer than four is reported as MaxLength.
                if ((this.zp7dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp7dkod]"), "MaxLength", "4", this.zp7dkod.Length, this.zp7dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1133});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp8dkod.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp8dkod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when null.
            if ((null != this.zp8dkod))
            {
                // Empty code fails.
                if ((this.zp8dkod.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp8dkod]"), "MinLength", "1", this.zp8dkod.Length, this.zp8dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1139});
                // Last code attribute; its schema line follows the others in steps of six.
                if ((this.zp8dkod.Length > 4))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp8dkod]"), "MaxLength", "4", this.zp8dkod.Length, this.zp8dkod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1139});
                
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp1dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp1dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Unset count is not checked.
            if (this.zp1dpoc.HasValue)
            {
                // Every non-digit is stripped from the printed value, so a sign or separator is
                // not counted: -123 becomes "123" and passes, 1234 becomes "1234" and fails. Only
                // the number of digits is limited, not the range of the value.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp1dpoc.ToString(), @"\D", string.Empty);
                // More than three digits is a TotalDigits breach; the digit count, not the value,
                // is what gets reported.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1dpoc]"), "TotalDigits", "3", _output.Length, this.zp1dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1145});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp2dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp2dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // No value, no check.
            if (this.zp2dpoc.HasValue)
            {
                // Digits only are counted; a leading minus sign does not add to the count.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp2dpoc.ToString(), @"\D", string.Empty);
                // 999 is the largest magnitude that passes; 1000 has four digits and fails.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp2dpoc]"), "TotalDigits", "3", _output.Length, this.zp2dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1150});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp3dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp3dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when unset.
            if (this.zp3dpoc.HasValue)
            {
                // The printed value is reduced to its digits before counting.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp3dpoc.ToString(), @"\D", string.Empty);
                // Reports the digit count against the limit of three.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp3dpoc]"), "TotalDigits", "3", _output.Length, this.zp3dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1155});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp4dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp4dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent count passes.
            if (this.zp4dpoc.HasValue)
            {
                // Non-digits are removed so that only digits are counted.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp4dpoc.ToString(), @"\D", string.Empty);
                // Four or more digits is a breach.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp4dpoc]"), "TotalDigits", "3", _output.Length, this.zp4dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1160});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp5dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp5dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only a set value is checked.
            if (this.zp5dpoc.HasValue)
            {
                // A negative value is counted without its sign, so -999 passes like 999.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp5dpoc.ToString(), @"\D", string.Empty);
                // Limit of three digits, reported on this attribute's own schema line.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp5dpoc]"), "TotalDigits", "3", _output.Length, this.zp5dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1165});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp6dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp6dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when unset.
            if (this.zp6dpoc.HasValue)
            {
                // Digits are counted after stripping everything else.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp6dpoc.ToString(), @"\D", string.Empty);
                // More than three digits fails.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp6dpoc]"), "TotalDigits", "3", _output.Length, this.zp6dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1170});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp7dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp7dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Absent count is valid.
            if (this.zp7dpoc.HasValue)
            {
                // Only digits of the printed value count.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp7dpoc.ToString(), @"\D", string.Empty);
                // Same three-digit limit as the other counts.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp7dpoc]"), "TotalDigits", "3", _output.Length, this.zp7dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1175});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp8dpoc.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp8dpoc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Skipped when unset.
            if (this.zp8dpoc.HasValue)
            {
                // Sign and any other non-digit are not counted.
                string _output = System.Text.RegularExpressions.Regex.Replace(this.zp8dpoc.ToString(), @"\D", string.Empty);
                // Last count attribute; its schema line continues the step of five.
                if ((_output.Length > 3))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp8dpoc]"), "TotalDigits", "3", _output.Length, this.zp8dpoc){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1180});
            }
        }
        /// <summary>
        /// Validátor pro atribut @zp1djed.
        /// </summary>
        /// <param name="ctx">Kontext validace.</param>
        /// <param name="path">Výčet jmen jednotlivých rodičovských elementů s indexy, odděleny lomítkem.</param>
        public void ValidateZp1djed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only a present value is checked; unset passes.
            if (this.zp1djed.HasValue)
            {
                // The option has no effect on this pattern, which uses no ".".
                System.Text.RegularExpressions.RegexOptions options = (System.Text.RegularExpressions.RegexOptions.Singleline);
                // This one follows the coded rule, not the count rule: a single digit 1–6, so 0, 7
                // and any two-digit value fail.
                if (!System.Text.RegularExpressions.Regex.IsMatch(string.Concat(this.zp1djed), @"^([1-6])$", options))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zp1djed]"), "Pattern", @"@""^([1-6])$""", this.zp1djed, this.zp1djed){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 1185});
                
            }
        }
        #endregion
    }
}
