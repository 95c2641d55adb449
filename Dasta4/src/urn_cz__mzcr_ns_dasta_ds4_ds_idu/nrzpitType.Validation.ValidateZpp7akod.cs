/*
 * Checks single attributes of the partial nrzpitType against schema limits. Each breach is added
 * to the supplied ValidationContext rather than thrown. Three kinds of rule appear: length bounds
 * for the akod, btxt and bkod strings, a three-digit total for the apoc numbers, and a one-digit 1
 * to 6 pattern for the ajed values. Every method skips its attribute when it is null or has no
 * value, so an absent attribute is never reported here. The methods share no state except the
 * context they write to, so they can run in any order.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Numerics;




    public partial class nrzpitType: INativeSerializable, IValidatable, IVersioned<nrzpitType>, IProcessActions {
        
#region Validations
        public void ValidateZpp7akod(ValidationContext ctx, string path=null) {
            // Null means the attribute is absent, so neither bound is tested and nothing is
            // recorded.
            if(zpp7akod!=null) {
                // An empty string counts as present but too short, so "" yields a MinLength
                // violation with a measured length of 0.
                if(zpp7akod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp7akod]", "MinLength", "1", zpp7akod.Length, zpp7akod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1564});
                // The bounds are tested separately, but no length can fail both, so a call adds at
                // most one violation. "ABCDE" is reported as MaxLength with length 5. Length
                // counts UTF-16 code units, so a character outside the Basic Multilingual Plane
                // counts as two.
                if(zpp7akod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp7akod]", "MaxLength", "4", zpp7akod.Length, zpp7akod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1564});
            }
        }

        /// <summary>
        /// Same one-to-four character rule as ValidateZpp7akod, applied to zpp8akod with its own
        /// schema line.
        /// </summary>
        public void ValidateZpp8akod(ValidationContext ctx, string path=null) {
            if(zpp8akod!=null) {
                if(zpp8akod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp8akod]", "MinLength", "1", zpp8akod.Length, zpp8akod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1570});
                if(zpp8akod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp8akod]", "MaxLength", "4", zpp8akod.Length, zpp8akod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1570});
            }
        }

        /// <summary>
        /// Limits the number to three digits in total, counted from its text form rather than from
        /// its size. A missing value is skipped.
        /// </summary>
        public void ValidateZpp1apoc(ValidationContext ctx, string path=null) {
            if(zpp1apoc.HasValue) {
                // Removing every non-digit drops a minus sign and any decimal separator before
                // counting. So -999 becomes "999" and passes, while 1000 becomes "1000", counts 4
                // and is reported with 4 as the measured value. The same strip runs again to
                // supply that count to the violation.
                if(Regex.Replace(zpp1apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp1apoc]", "TotalDigits", "3", Regex.Replace(zpp1apoc.ToString(),@"\D",string.Empty).Length, zpp1apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1576});
            }
        }

        /// <summary>
        /// Same three-digit total as ValidateZpp1apoc, here for zpp2apoc.
        /// </summary>
        public void ValidateZpp2apoc(ValidationContext ctx, string path=null) {
            if(zpp2apoc.HasValue) {
                if(Regex.Replace(zpp2apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp2apoc]", "TotalDigits", "3", Regex.Replace(zpp2apoc.ToString(),@"\D",string.Empty).Length, zpp2apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1581});
            }
        }

        /// <summary>
        /// Three-digit total for zpp3apoc: 250 passes, 2500 is reported with count 4.
        /// </summary>
        public void ValidateZpp3apoc(ValidationContext ctx, string path=null) {
            if(zpp3apoc.HasValue) {
                if(Regex.Replace(zpp3apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp3apoc]", "TotalDigits", "3", Regex.Replace(zpp3apoc.ToString(),@"\D",string.Empty).Length, zpp3apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1586});
            }
        }

        /// <summary>
        /// Three-digit total for zpp4apoc, counted on digits only as in ValidateZpp1apoc.
        /// </summary>
        public void ValidateZpp4apoc(ValidationContext ctx, string path=null) {
            if(zpp4apoc.HasValue) {
                if(Regex.Replace(zpp4apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp4apoc]", "TotalDigits", "3", Regex.Replace(zpp4apoc.ToString(),@"\D",string.Empty).Length, zpp4apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1591});
            }
        }

        /// <summary>
        /// Three-digit total for zpp5apoc; a value without a value is not checked.
        /// </summary>
        public void ValidateZpp5apoc(ValidationContext ctx, string path=null) {
            if(zpp5apoc.HasValue) {
                if(Regex.Replace(zpp5apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp5apoc]", "TotalDigits", "3", Regex.Replace(zpp5apoc.ToString(),@"\D",string.Empty).Length, zpp5apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1596});
            }
        }

        public void ValidateZpp6apoc(ValidationContext ctx, string path=null) {
            if(zpp6apoc.HasValue) {
                if(Regex.Replace(zpp6apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp6apoc]", "TotalDigits", "3", Regex.Replace(zpp6apoc.ToString(),@"\D",string.Empty).Length, zpp6apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1601});
            }
        }

        /// <summary>
        /// Three-digit total for zpp7apoc, same digit-stripping count.
        /// </summary>
        public void ValidateZpp7apoc(ValidationContext ctx, string path=null) {
            if(zpp7apoc.HasValue) {
                if(Regex.Replace(zpp7apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp7apoc]", "TotalDigits", "3", Regex.Replace(zpp7apoc.ToString(),@"\D",string.Empty).Length, zpp7apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1606});
            }
        }

        /// <summary>
        /// Three-digit total for zpp8apoc, the last of the apoc checks.
        /// </summary>
        public void ValidateZpp8apoc(ValidationContext ctx, string path=null) {
            if(zpp8apoc.HasValue) {
                if(Regex.Replace(zpp8apoc.ToString(),@"\D",string.Empty).Length>3) ctx.AddViolation(new SchemaViolation(path+"[@zpp8apoc]", "TotalDigits", "3", Regex.Replace(zpp8apoc.ToString(),@"\D",string.Empty).Length, zpp8apoc){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1611});
            }
        }

        /// <summary>
        /// Requires the value, when present, to be exactly one digit from 1 to 6.
        /// </summary>
        public void ValidateZpp1ajed(ValidationContext ctx, string path=null) {
            if(zpp1ajed.HasValue) {
                // Appending "" turns the value into text so the anchored pattern can match it. 4
                // becomes "4" and passes, while 0, 7, 12 or -3 fail. The pattern has no '.', so
                // Singleline has no effect here. Unlike the other checks, the violation carries
                // the value itself as the measured item.
                if(!Regex.IsMatch(zpp1ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp1ajed]", "Pattern", "@\"^([1-6])$\"", zpp1ajed, zpp1ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1616});
            }
        }

        /// <summary>
        /// Same 1 to 6 single-digit rule for zpp2ajed.
        /// </summary>
        public void ValidateZpp2ajed(ValidationContext ctx, string path=null) {
            if(zpp2ajed.HasValue) {
                if(!Regex.IsMatch(zpp2ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp2ajed]", "Pattern", "@\"^([1-6])$\"", zpp2ajed, zpp2ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1622});
            }
        }

        /// <summary>
        /// Same 1 to 6 single-digit rule for zpp3ajed: 6 passes, 60 fails.
        /// </summary>
        public void ValidateZpp3ajed(ValidationContext ctx, string path=null) {
            if(zpp3ajed.HasValue) {
                if(!Regex.IsMatch(zpp3ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp3ajed]", "Pattern", "@\"^([1-6])$\"", zpp3ajed, zpp3ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1628});
            }
        }

        /// <summary>
        /// Same 1 to 6 single-digit rule for zpp4ajed, skipped when it has no value.
        /// </summary>
        public void ValidateZpp4ajed(ValidationContext ctx, string path=null) {
            if(zpp4ajed.HasValue) {
                if(!Regex.IsMatch(zpp4ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp4ajed]", "Pattern", "@\"^([1-6])$\"", zpp4ajed, zpp4ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1634});
            }
        }

        /// <summary>
        /// Same 1 to 6 single-digit rule for zpp5ajed.
        /// </summary>
        public void ValidateZpp5ajed(ValidationContext ctx, string path=null) {
            if(zpp5ajed.HasValue) {
                if(!Regex.IsMatch(zpp5ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp5ajed]", "Pattern", "@\"^([1-6])$\"", zpp5ajed, zpp5ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1640});
            }
        }

        public void ValidateZpp6ajed(ValidationContext ctx, string path=null) {
            if(zpp6ajed.HasValue) {
                if(!Regex.IsMatch(zpp6ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp6ajed]", "Pattern", "@\"^([1-6])$\"", zpp6ajed, zpp6ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1646});
            }
        }

        /// <summary>
        /// Same 1 to 6 single-digit rule for zpp7ajed.
        /// </summary>
        public void ValidateZpp7ajed(ValidationContext ctx, string path=null) {
            if(zpp7ajed.HasValue) {
                if(!Regex.IsMatch(zpp7ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp7ajed]", "Pattern", "@\"^([1-6])$\"", zpp7ajed, zpp7ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1652});
            }
        }

        /// <summary>
        /// Same 1 to 6 single-digit rule for zpp8ajed, the last of the ajed checks.
        /// </summary>
        public void ValidateZpp8ajed(ValidationContext ctx, string path=null) {
            if(zpp8ajed.HasValue) {
                if(!Regex.IsMatch(zpp8ajed+"",@"^([1-6])$",RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path+"[@zpp8ajed]", "Pattern", "@\"^([1-6])$\"", zpp8ajed, zpp8ajed){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1658});
            }
        }

        /// <summary>
        /// Accepts free text of one to one hundred characters. Null skips both tests.
        /// </summary>
        public void ValidateZpp1btxt(ValidationContext ctx, string path=null) {
            if(zpp1btxt!=null) {
                // An empty string is reported as too short with length 0, not treated as absent.
                if(zpp1btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp1btxt]", "MinLength", "1", zpp1btxt.Length, zpp1btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1664});
                // A 101-character text fails with measured length 101 against the limit "100";
                // exactly 100 characters passes.
                if(zpp1btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp1btxt]", "MaxLength", "100", zpp1btxt.Length, zpp1btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1664});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp2btxt.
        /// </summary>
        public void ValidateZpp2btxt(ValidationContext ctx, string path=null) {
            if(zpp2btxt!=null) {
                if(zpp2btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp2btxt]", "MinLength", "1", zpp2btxt.Length, zpp2btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1669});
                if(zpp2btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp2btxt]", "MaxLength", "100", zpp2btxt.Length, zpp2btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1669});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp3btxt.
        /// </summary>
        public void ValidateZpp3btxt(ValidationContext ctx, string path=null) {
            if(zpp3btxt!=null) {
                if(zpp3btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp3btxt]", "MinLength", "1", zpp3btxt.Length, zpp3btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1674});
                if(zpp3btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp3btxt]", "MaxLength", "100", zpp3btxt.Length, zpp3btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1674});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp4btxt; "" gives MinLength.
        /// </summary>
        public void ValidateZpp4btxt(ValidationContext ctx, string path=null) {
            if(zpp4btxt!=null) {
                if(zpp4btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp4btxt]", "MinLength", "1", zpp4btxt.Length, zpp4btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1679});
                if(zpp4btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp4btxt]", "MaxLength", "100", zpp4btxt.Length, zpp4btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1679});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp5btxt.
        /// </summary>
        public void ValidateZpp5btxt(ValidationContext ctx, string path=null) {
            if(zpp5btxt!=null) {
                if(zpp5btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp5btxt]", "MinLength", "1", zpp5btxt.Length, zpp5btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1684});
                if(zpp5btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp5btxt]", "MaxLength", "100", zpp5btxt.Length, zpp5btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1684});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp6btxt.
        /// </summary>
        public void ValidateZpp6btxt(ValidationContext ctx, string path=null) {
            if(zpp6btxt!=null) {
                if(zpp6btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp6btxt]", "MinLength", "1", zpp6btxt.Length, zpp6btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1689});
                if(zpp6btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp6btxt]", "MaxLength", "100", zpp6btxt.Length, zpp6btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1689});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp7btxt.
        /// </summary>
        public void ValidateZpp7btxt(ValidationContext ctx, string path=null) {
            if(zpp7btxt!=null) {
                if(zpp7btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp7btxt]", "MinLength", "1", zpp7btxt.Length, zpp7btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1694});
                if(zpp7btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp7btxt]", "MaxLength", "100", zpp7btxt.Length, zpp7btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1694});
            }
        }

        /// <summary>
        /// Same 1 to 100 character rule for zpp8btxt.
        /// </summary>
        public void ValidateZpp8btxt(ValidationContext ctx, string path=null) {
            if(zpp8btxt!=null) {
                if(zpp8btxt.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp8btxt]", "MinLength", "1", zpp8btxt.Length, zpp8btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1699});
                if(zpp8btxt.Length>100) ctx.AddViolation(new SchemaViolation(path+"[@zpp8btxt]", "MaxLength", "100", zpp8btxt.Length, zpp8btxt){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1699});
            }
        }

        /// <summary>
        /// A four-character code check with the same bounds as the akod attributes. "" fails
        /// MinLength, "12345" fails MaxLength and "A1" passes.
        /// </summary>
        public void ValidateZpp1bkod(ValidationContext ctx, string path=null) {
            if(zpp1bkod!=null) {
                if(zpp1bkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp1bkod]", "MinLength", "1", zpp1bkod.Length, zpp1bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1704});
                if(zpp1bkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp1bkod]", "MaxLength", "4", zpp1bkod.Length, zpp1bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1704});
            }
        }

        /// <summary>
        /// Same one-to-four character rule for zpp2bkod.
        /// </summary>
        public void ValidateZpp2bkod(ValidationContext ctx, string path=null) {
            if(zpp2bkod!=null) {
                if(zpp2bkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp2bkod]", "MinLength", "1", zpp2bkod.Length, zpp2bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1710});
                if(zpp2bkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp2bkod]", "MaxLength", "4", zpp2bkod.Length, zpp2bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1710});
            }
        }

        /// <summary>
        /// Same one-to-four character rule for zpp3bkod.
        /// </summary>
        public void ValidateZpp3bkod(ValidationContext ctx, string path=null) {
            if(zpp3bkod!=null) {
                if(zpp3bkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp3bkod]", "MinLength", "1", zpp3bkod.Length, zpp3bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1716});
                if(zpp3bkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp3bkod]", "MaxLength", "4", zpp3bkod.Length, zpp3bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1716});
            }
        }

        /// <summary>
        /// Same one-to-four character rule for zpp4bkod.
        /// </summary>
        public void ValidateZpp4bkod(ValidationContext ctx, string path=null) {
            if(zpp4bkod!=null) {
                if(zpp4bkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp4bkod]", "MinLength", "1", zpp4bkod.Length, zpp4bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1722});
                if(zpp4bkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp4bkod]", "MaxLength", "4", zpp4bkod.Length, zpp4bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1722});
            }
        }

        /// <summary>
        /// Same one-to-four character rule for zpp5bkod.
        /// </summary>
        public void ValidateZpp5bkod(ValidationContext ctx, string path=null) {
            if(zpp5bkod!=null) {
                if(zpp5bkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp5bkod]", "MinLength", "1", zpp5bkod.Length, zpp5bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1728});
                if(zpp5bkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp5bkod]", "MaxLength", "4", zpp5bkod.Length, zpp5bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1728});
            }
        }

        /// <summary>
        /// Same one-to-four character rule for zpp6bkod, the last check in this part of the class.
        /// </summary>
        public void ValidateZpp6bkod(ValidationContext ctx, string path=null) {
            if(zpp6bkod!=null) {
                if(zpp6bkod.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zpp6bkod]", "MinLength", "1", zpp6bkod.Length, zpp6bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1734});
                if(zpp6bkod.Length>4) ctx.AddViolation(new SchemaViolation(path+"[@zpp6bkod]", "MaxLength", "4", zpp6bkod.Length, zpp6bkod){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",XsdLineNr=1734});
            }
        }
#endregion

    }

}
