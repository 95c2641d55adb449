/*
 * Checks each attribute value of nrzzType against schema facets (string length bounds, one-digit
 * patterns and an inclusive numeric range) and records every failure as a SchemaViolation in the
 * ValidationContext passed in, instead of throwing. Each method reads a single field and skips it
 * when the field is null or has no value. Otherwise it adds at most one violation, located by the
 * caller's path plus "[@name]". The methods only read fields and write to the context, so they can
 * run in any order, and one context passed to all of them collects every violation for the object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
  
  
  public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    
    /// <summary>
    /// Validate Xsd constraint for zmumcp
    /// </summary>
    public void ValidateZmumcp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // A null zmumcp means the attribute is absent, so neither length facet is checked and
      // nothing is recorded. Only a present value is measured.
      if ((this.zmumcp != null)) {
        // An empty string has Length 0 and fails here, which is the only way a present value can
        // be too short when the minimum is 1. Length counts UTF-16 code units, so one character
        // outside the Basic Multilingual Plane counts as two.
        if ((this.zmumcp.Length < 1)) {
          // The location is the caller's path with "[@zmumcp]" appended. C# concatenation treats a
          // null path as empty, so a call with no path gives just "[@zmumcp]". The limit is passed
          // as text, followed by the measured length and the raw value, and the initializer
          // attaches the schema file and line the facet comes from.
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumcp]"), "MinLength", "1", this.zmumcp.Length, this.zmumcp) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=287});
        }
        // The upper bound is inclusive: 10 characters pass and 11 fail. Since the minimum is below
        // the maximum, at most one of the two checks can fire in a call.
        if ((this.zmumcp.Length > 10)) {
          // The actual value reported is the length, not the text. For example, a 12-character
          // value records 12 against the limit "10".
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumcp]"), "MaxLength", "10", this.zmumcp.Length, this.zmumcp) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=287});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmumokr
    /// </summary>
    public void ValidateZmumokr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Same absence rule as the other length validators: null skips both checks.
      if ((this.zmumokr != null)) {
        if ((this.zmumokr.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumokr]"), "MinLength", "1", this.zmumokr.Length, this.zmumokr) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=292});
        }
        // Limit 3 inclusive: "ABC" passes, while "ABCD" records MaxLength with actual length 4.
        if ((this.zmumokr.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumokr]"), "MaxLength", "3", this.zmumokr.Length, this.zmumokr) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=292});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmumcob
    /// </summary>
    public void ValidateZmumcob(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null means absent and is not measured.
      if ((this.zmumcob != null)) {
        if ((this.zmumcob.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumcob]"), "MinLength", "1", this.zmumcob.Length, this.zmumcob) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=297});
        }
        // Allows up to 30 characters. A 31-character value records one MaxLength violation with
        // actual 31.
        if ((this.zmumcob.Length > 30)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumcob]"), "MaxLength", "30", this.zmumcob.Length, this.zmumcob) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=297});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmumst
    /// </summary>
    public void ValidateZmumst(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips the check; an empty string still goes on to fail MinLength.
      if ((this.zmumst != null)) {
        if ((this.zmumst.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumst]"), "MinLength", "1", this.zmumst.Length, this.zmumst) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=302});
        }
        // Limit 3: a 4-character value records MaxLength with actual 4.
        if ((this.zmumst.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmumst]"), "MaxLength", "3", this.zmumst.Length, this.zmumst) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=302});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for znalez
    /// </summary>
    public void ValidateZnalez(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // znalez is tested with HasValue rather than a null comparison. An unset value skips the
      // pattern check, which is how absence is handled for this field.
      if (this.znalez.HasValue) {
        // The held value is converted to text with ToString and the whole text must be one
        // character, 1 or 2. Text "1" passes, while "0", "3" and "12" fail. Singleline only
        // changes what '.' matches and this pattern has none. In .NET, $ also matches just before
        // a final newline.
        if (!System.Text.RegularExpressions.Regex.IsMatch(this.znalez.ToString(), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          // Pattern violations pass the pattern written as a C# verbatim literal for the expected
          // text, and the value itself as both the actual and the offending value.
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znalez]"), "Pattern", "@\"^([1-2])$\"", this.znalez, this.znalez) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=308});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmnarob
    /// </summary>
    public void ValidateZmnarob(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Absent (null) values are not checked.
      if ((this.zmnarob != null)) {
        if ((this.zmnarob.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmnarob]"), "MinLength", "1", this.zmnarob.Length, this.zmnarob) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=313});
        }
        // Up to 6 characters: 6 passes, 7 records MaxLength with actual 7.
        if ((this.zmnarob.Length > 6)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmnarob]"), "MaxLength", "6", this.zmnarob.Length, this.zmnarob) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=313});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmnarokr
    /// </summary>
    public void ValidateZmnarokr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips both length checks.
      if ((this.zmnarokr != null)) {
        if ((this.zmnarokr.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmnarokr]"), "MinLength", "1", this.zmnarokr.Length, this.zmnarokr) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=318});
        }
        // Limit 3 inclusive: a length of 4 or more records one violation.
        if ((this.zmnarokr.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmnarokr]"), "MaxLength", "3", this.zmnarokr.Length, this.zmnarokr) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=318});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmnarst
    /// </summary>
    public void ValidateZmnarst(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips; "" fails the minimum below.
      if ((this.zmnarst != null)) {
        if ((this.zmnarst.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmnarst]"), "MinLength", "1", this.zmnarst.Length, this.zmnarst) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=323});
        }
        // Limit 3: "1234" records MaxLength with actual 4.
        if ((this.zmnarst.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmnarst]"), "MaxLength", "3", this.zmnarst.Length, this.zmnarst) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=323});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmbydul
    /// </summary>
    public void ValidateZmbydul(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Absent values are skipped; present ones are measured in UTF-16 code units.
      if ((this.zmbydul != null)) {
        if ((this.zmbydul.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydul]"), "MinLength", "1", this.zmbydul.Length, this.zmbydul) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=329});
        }
        // Up to 50 characters: 50 passes, 51 records MaxLength with actual 51.
        if ((this.zmbydul.Length > 50)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydul]"), "MaxLength", "50", this.zmbydul.Length, this.zmbydul) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=329});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmbydcp
    /// </summary>
    public void ValidateZmbydcp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null means absent; nothing is recorded.
      if ((this.zmbydcp != null)) {
        if ((this.zmbydcp.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydcp]"), "MinLength", "1", this.zmbydcp.Length, this.zmbydcp) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=334});
        }
        // Up to 10 characters: an 11-character value records MaxLength with actual 11.
        if ((this.zmbydcp.Length > 10)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydcp]"), "MaxLength", "10", this.zmbydcp.Length, this.zmbydcp) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=334});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmbydob
    /// </summary>
    public void ValidateZmbydob(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips the length facets.
      if ((this.zmbydob != null)) {
        if ((this.zmbydob.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydob]"), "MinLength", "1", this.zmbydob.Length, this.zmbydob) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=339});
        }
        // Up to 6 characters: a 7-character value fails.
        if ((this.zmbydob.Length > 6)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydob]"), "MaxLength", "6", this.zmbydob.Length, this.zmbydob) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=339});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmbydokr
    /// </summary>
    public void ValidateZmbydokr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips; an empty string fails MinLength.
      if ((this.zmbydokr != null)) {
        if ((this.zmbydokr.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydokr]"), "MinLength", "1", this.zmbydokr.Length, this.zmbydokr) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=344});
        }
        // Limit 3: a 4-character value records one MaxLength violation.
        if ((this.zmbydokr.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydokr]"), "MaxLength", "3", this.zmbydokr.Length, this.zmbydokr) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=344});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmbydst
    /// </summary>
    public void ValidateZmbydst(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Absent values are not measured.
      if ((this.zmbydst != null)) {
        if ((this.zmbydst.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydst]"), "MinLength", "1", this.zmbydst.Length, this.zmbydst) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=349});
        }
        // Limit 3 inclusive: 3 passes, 4 fails.
        if ((this.zmbydst.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmbydst]"), "MaxLength", "3", this.zmbydst.Length, this.zmbydst) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=349});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zvzdel
    /// </summary>
    public void ValidateZvzdel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // zvzdel is tested against null, so absence skips the pattern. A present empty string is not
      // skipped.
      if ((this.zvzdel != null)) {
        // The whole string must be one digit from 1 to 6. "4" passes, while "0", "7", "" and "12"
        // each record a Pattern violation. No trimming is done, so " 4" fails.
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.zvzdel ?? ""), "^([1-6])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          // The raw string is reported as both the actual and the offending value.
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zvzdel]"), "Pattern", "@\"^([1-6])$\"", this.zvzdel, this.zvzdel) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=355});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zrodstav
    /// </summary>
    public void ValidateZrodstav(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null means absent and is not matched.
      if ((this.zrodstav != null)) {
        // One digit from 1 to 8 must make up the whole string: "8" passes, "9" and "08" fail.
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.zrodstav ?? ""), "^([1-8])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zrodstav]"), "Pattern", "@\"^([1-8])$\"", this.zrodstav, this.zrodstav) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=361});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zjmpart
    /// </summary>
    public void ValidateZjmpart(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips both length checks.
      if ((this.zjmpart != null)) {
        if ((this.zjmpart.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zjmpart]"), "MinLength", "1", this.zjmpart.Length, this.zjmpart) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=367});
        }
        // Up to 30 characters: 31 records MaxLength with actual 31.
        if ((this.zjmpart.Length > 30)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zjmpart]"), "MaxLength", "30", this.zjmpart.Length, this.zjmpart) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=367});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for znarpart
    /// </summary>
    public void ValidateZnarpart(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.znarpart.HasValue) {
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for znahrady
    /// </summary>
    public void ValidateZnahrady(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Absent values are skipped.
      if ((this.znahrady != null)) {
        // Only "1" or "2" pass. "3", "", and "1" with a leading or trailing space each record a
        // Pattern violation, because the value is matched exactly as stored.
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.znahrady ?? ""), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znahrady]"), "Pattern", "@\"^([1-2])$\"", this.znahrady, this.znahrady) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=377});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for znahrtxt
    /// </summary>
    public void ValidateZnahrtxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips; an empty string fails the minimum.
      if ((this.znahrtxt != null)) {
        if ((this.znahrtxt.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znahrtxt]"), "MinLength", "1", this.znahrtxt.Length, this.znahrtxt) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=383});
        }
        // Up to 200 characters: a 201-character value records MaxLength with actual 201.
        if ((this.znahrtxt.Length > 200)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znahrtxt]"), "MaxLength", "200", this.znahrtxt.Length, this.znahrtxt) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=383});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for znavrh
    /// </summary>
    public void ValidateZnavrh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Absent values are not measured.
      if ((this.znavrh != null)) {
        if ((this.znavrh.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znavrh]"), "MinLength", "1", this.znavrh.Length, this.znavrh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=388});
        }
        // Limit 200 inclusive: exactly 200 passes.
        if ((this.znavrh.Length > 200)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znavrh]"), "MaxLength", "200", this.znavrh.Length, this.znavrh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=388});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for znavrhp
    /// </summary>
    public void ValidateZnavrhp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips the pattern check.
      if ((this.znavrhp != null)) {
        // The range here starts at 2: "2" through "5" pass, while "1" and "6" record a Pattern
        // violation.
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.znavrhp ?? ""), "^([2-5])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@znavrhp]"), "Pattern", "@\"^([2-5])$\"", this.znavrhp, this.znavrhp) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=393});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zumrkde
    /// </summary>
    public void ValidateZumrkde(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // One digit from 1 to 8 is required. "0" or "9" fails, and so does a present empty string.
      if ((this.zumrkde != null)) {
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.zumrkde ?? ""), "^([1-8])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zumrkde]"), "Pattern", "@\"^([1-8])$\"", this.zumrkde, this.zumrkde) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=399});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zumrktxt
    /// </summary>
    public void ValidateZumrktxt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips both length checks.
      if ((this.zumrktxt != null)) {
        if ((this.zumrktxt.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zumrktxt]"), "MinLength", "1", this.zumrktxt.Length, this.zumrktxt) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=405});
        }
        // Up to 200 characters: 201 records MaxLength with actual 201.
        if ((this.zumrktxt.Length > 200)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zumrktxt]"), "MaxLength", "200", this.zumrktxt.Length, this.zumrktxt) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=405});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zdnarmat
    /// </summary>
    public void ValidateZdnarmat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.zdnarmat.HasValue) {
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for ztehot
    /// </summary>
    public void ValidateZtehot(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Present values must be exactly "1" or "2". Null skips the check.
      if ((this.ztehot != null)) {
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.ztehot ?? ""), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ztehot]"), "Pattern", "@\"^([1-2])$\"", this.ztehot, this.ztehot) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=415});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zporod
    /// </summary>
    public void ValidateZporod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Same one-of-two rule: "2" passes, "3" records a Pattern violation.
      if ((this.zporod != null)) {
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.zporod ?? ""), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zporod]"), "Pattern", "@\"^([1-2])$\"", this.zporod, this.zporod) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=421});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zsesti
    /// </summary>
    public void ValidateZsesti(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Only "1" or "2" pass; any other present string, including "", fails.
      if ((this.zsesti != null)) {
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.zsesti ?? ""), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zsesti]"), "Pattern", "@\"^([1-2])$\"", this.zsesti, this.zsesti) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=427});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zumrmat
    /// </summary>
    public void ValidateZumrmat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips. "1" or "2" passes, anything else records one Pattern violation.
      if ((this.zumrmat != null)) {
        if (!System.Text.RegularExpressions.Regex.IsMatch((this.zumrmat ?? ""), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zumrmat]"), "Pattern", "@\"^([1-2])$\"", this.zumrmat, this.zumrmat) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=433});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zdelteh
    /// </summary>
    public void ValidateZdelteh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // zdelteh is a nullable value checked against BigInteger bounds. An unset value skips both
      // range checks.
      if (this.zdelteh.HasValue) {
        // The lower bound is inclusive: 0 passes and -1 records MinInclusive with the value as
        // both the actual and the offending value.
        if ((this.zdelteh < new System.Numerics.BigInteger(0))) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zdelteh]"), "MinInclusive", "0", this.zdelteh, this.zdelteh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=439});
        }
        // The upper bound is inclusive: 43 passes and 44 records MaxInclusive. A value cannot be
        // below 0 and above 43 at once, so a call records at most one violation.
        if ((this.zdelteh > new System.Numerics.BigInteger(43))) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zdelteh]"), "MaxInclusive", "43", this.zdelteh, this.zdelteh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=439});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zdaukteh
    /// </summary>
    public void ValidateZdaukteh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.zdaukteh.HasValue) {
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zzpukteh
    /// </summary>
    public void ValidateZzpukteh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // HasValue decides presence, as for znalez.
      if (this.zzpukteh.HasValue) {
        // The held value's ToString text must be exactly "1" or "2". Text such as "0", "3" or "21"
        // records a Pattern violation.
        if (!System.Text.RegularExpressions.Regex.IsMatch(this.zzpukteh.ToString(), "^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zzpukteh]"), "Pattern", "@\"^([1-2])$\"", this.zzpukteh, this.zzpukteh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=449});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmukteh
    /// </summary>
    public void ValidateZmukteh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips both length checks.
      if ((this.zmukteh != null)) {
        if ((this.zmukteh.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmukteh]"), "MinLength", "1", this.zmukteh.Length, this.zmukteh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=454});
        }
        // Up to 77 characters: 77 passes, 78 records MaxLength with actual 78.
        if ((this.zmukteh.Length > 77)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmukteh]"), "MaxLength", "77", this.zmukteh.Length, this.zmukteh) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=454});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmutehic
    /// </summary>
    public void ValidateZmutehic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Absent values are not measured.
      if ((this.zmutehic != null)) {
        if ((this.zmutehic.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmutehic]"), "MinLength", "1", this.zmutehic.Length, this.zmutehic) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=459});
        }
        // Up to 8 characters: a 9-character value records MaxLength with actual 9.
        if ((this.zmutehic.Length > 8)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmutehic]"), "MaxLength", "8", this.zmutehic.Length, this.zmutehic) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=459});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmutehpc
    /// </summary>
    public void ValidateZmutehpc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null skips; an empty string fails MinLength.
      if ((this.zmutehpc != null)) {
        if ((this.zmutehpc.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmutehpc]"), "MinLength", "1", this.zmutehpc.Length, this.zmutehpc) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=464});
        }
        // Limit 3: a 4-character value records one MaxLength violation.
        if ((this.zmutehpc.Length > 3)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmutehpc]"), "MaxLength", "3", this.zmutehpc.Length, this.zmutehpc) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=464});
        }
      }
    }
    
    /// <summary>
    /// Validate Xsd constraint for zmutehod
    /// </summary>
    public void ValidateZmutehod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // Null means absent and nothing is checked.
      if ((this.zmutehod != null)) {
        if ((this.zmutehod.Length < 1)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmutehod]"), "MinLength", "1", this.zmutehod.Length, this.zmutehod) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=470});
        }
        // Up to 2 characters: "12" passes, while "123" records MaxLength with actual 3.
        if ((this.zmutehod.Length > 2)) {
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zmutehod]"), "MaxLength", "2", this.zmutehod.Length, this.zmutehod) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                XsdLineNr=470});
        }
      }
    }
  }
}
