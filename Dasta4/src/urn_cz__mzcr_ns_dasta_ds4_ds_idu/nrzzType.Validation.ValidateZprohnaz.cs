/*
 * Checks the optional attributes of nrzzType against the length and digit-count facets of their
 * schema, and records every breach in the ValidationContext instead of throwing. Each method
 * handles one attribute and reads only that attribute's field. Most attributes are strings: a null
 * value is skipped, and any other value is tested against a minimum length of 1 and its own
 * maximum. The zpNapoc values are tested for at most three digits. A failing check builds a
 * SchemaViolation holding the attribute path, the facet name, the limit, the measured amount, the
 * offending value and the schema line it comes from. The methods share no state beyond this
 * object's fields and ctx, so they can run in any order.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    /// <summary>
    /// Definition of type: nrzzType
    /// </summary>
    public partial class nrzzType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nrzzType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Skip when null, then one lower and one upper length test, each adding its own violation.
        /// The string validators below repeat this pattern with only the field, the limit and the
        /// schema line changed. Nothing is returned or thrown, so the only output is what gets
        /// added to ctx.
        /// </summary>
        public void ValidateZprohnaz(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null field is an absent optional attribute and produces no violation; only a
            // present value is measured.
            if (this.zprohnaz != null) {
                // An empty string is present but has length 0, so it fails the minimum of 1. A
                // null path concatenates as empty text, so the reported location is just
                // "[@zprohnaz]".
                if (this.zprohnaz.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohnaz]", "MinLength", "1", this.zprohnaz.Length, this.zprohnaz) {
                            // Both facets of this attribute record the same schema file and line,
                            // so a MinLength report and a MaxLength report for zprohnaz point at
                            // one definition.
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 476,
                    });
                // Length counts UTF-16 code units, so a 78-character value reports MaxLength with
                // limit "77" and actual 78. With bounds of 1 and 77, at most one of the two checks
                // can fire for a given value.
                if (this.zprohnaz.Length > 77)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohnaz]", "MaxLength", "77", this.zprohnaz.Length, this.zprohnaz) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 476,
                    });
            }
        }
        
        /// <summary>
        /// Same shape as ValidateZprohnaz but capped at 30 characters. A 31-character value adds
        /// one MaxLength violation whose measured amount is 31, while a 30-character value passes.
        /// </summary>
        public void ValidateZprohjm(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zprohjm != null) {
                if (this.zprohjm.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohjm]", "MinLength", "1", this.zprohjm.Length, this.zprohjm) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 481,
                    });
                if (this.zprohjm.Length > 30)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohjm]", "MaxLength", "30", this.zprohjm.Length, this.zprohjm) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 481,
                    });
            }
        }
        
        /// <summary>
        /// Runs independently of ValidateZprohjm even though both cap at 30. Calling one never
        /// reports on the other's field, so a caller that needs both must call both.
        /// </summary>
        public void ValidateZprohpr(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zprohpr != null) {
                if (this.zprohpr.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohpr]", "MinLength", "1", this.zprohpr.Length, this.zprohpr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 486,
                    });
                if (this.zprohpr.Length > 30)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohpr]", "MaxLength", "30", this.zprohpr.Length, this.zprohpr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 486,
                    });
            }
        }
        
        /// <summary>
        /// Bounds zprohtel to 1 to 9 characters by length alone. The content is never inspected, so
        /// any nine characters, digits or not, pass.
        /// </summary>
        public void ValidateZprohtel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zprohtel != null) {
                if (this.zprohtel.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohtel]", "MinLength", "1", this.zprohtel.Length, this.zprohtel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 491,
                    });
                // Example: "1234567890" has length 10 and adds a MaxLength violation with actual
                // 10. Spaces count toward the length as well.
                if (this.zprohtel.Length > 9)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohtel]", "MaxLength", "9", this.zprohtel.Length, this.zprohtel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 491,
                    });
            }
        }
        
        /// <summary>
        /// Bounds zprohic to 1 to 8 characters. As in the other string validators, an unset field
        /// is skipped rather than reported as missing.
        /// </summary>
        public void ValidateZprohic(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zprohic != null) {
                if (this.zprohic.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohic]", "MinLength", "1", this.zprohic.Length, this.zprohic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 496,
                    });
                // Example: an 8-character value passes, while a 9-character value adds MaxLength
                // with actual 9 and the value itself as the offending content.
                if (this.zprohic.Length > 8)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohic]", "MaxLength", "8", this.zprohic.Length, this.zprohic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 496,
                    });
            }
        }
        
        /// <summary>
        /// Allows 1 to 3 characters for zprohpc.
        /// </summary>
        public void ValidateZprohpc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zprohpc != null) {
                if (this.zprohpc.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohpc]", "MinLength", "1", this.zprohpc.Length, this.zprohpc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 501,
                    });
                // Example: "ABCD" has length 4, so one MaxLength violation with limit "3" is
                // added. Leading and trailing spaces are not trimmed before measuring.
                if (this.zprohpc.Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohpc]", "MaxLength", "3", this.zprohpc.Length, this.zprohpc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 501,
                    });
            }
        }
        
        /// <summary>
        /// This is the tightest string bound in the file: 1 to 2 characters.
        /// </summary>
        public void ValidateZprohod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zprohod != null) {
                if (this.zprohod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohod]", "MinLength", "1", this.zprohod.Length, this.zprohod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 507,
                    });
                // A three-character value such as "abc" reports actual 3 against limit "2", while
                // a single character passes both checks.
                if (this.zprohod.Length > 2)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zprohod]", "MaxLength", "2", this.zprohod.Length, this.zprohod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 507,
                    });
            }
        }
        
        /// <summary>
        /// Caps zmisproh at 6 characters. The attribute name in the reported path is a hard-coded
        /// literal rather than derived from the field, so renaming the field leaves the reported
        /// path unchanged.
        /// </summary>
        public void ValidateZmisproh(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zmisproh != null) {
                if (this.zmisproh.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zmisproh]", "MinLength", "1", this.zmisproh.Length, this.zmisproh) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 513,
                    });
                if (this.zmisproh.Length > 6)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zmisproh]", "MaxLength", "6", this.zmisproh.Length, this.zmisproh) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 513,
                    });
            }
        }
        
        /// <summary>
        /// zdatproh is a nullable value rather than a string. This method adds no violation whether
        /// or not it has a value, so every value passes as far as this method is concerned.
        /// </summary>
        public void ValidateZdatproh(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zdatproh.HasValue) {
                // No schema level validation available for Restriction
            }
        }
        
        /// <summary>
        /// Limits zcasproh to 1 to 4 characters; a five-character value reports actual 5.
        /// </summary>
        public void ValidateZcasproh(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zcasproh != null) {
                if (this.zcasproh.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zcasproh]", "MinLength", "1", this.zcasproh.Length, this.zcasproh) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 524,
                    });
                if (this.zcasproh.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zcasproh]", "MaxLength", "4", this.zcasproh.Length, this.zcasproh) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 524,
                    });
            }
        }
        
        /// <summary>
        /// The eight zpNatxt validators share a range of 1 to 100 characters and differ only in
        /// field and schema line. Each text slot is checked on its own, so a caller must invoke all
        /// eight to cover them all.
        /// </summary>
        public void ValidateZp1atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp1atxt != null) {
                if (this.zp1atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp1atxt]", "MinLength", "1", this.zp1atxt.Length, this.zp1atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 529,
                    });
                // Example: a 100-character value passes, while 101 characters add MaxLength with
                // actual 101.
                if (this.zp1atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp1atxt]", "MaxLength", "100", this.zp1atxt.Length, this.zp1atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 529,
                    });
            }
        }
        
        /// <summary>
        /// Checks the second text slot. An empty zp2atxt is reported even when other slots are
        /// filled, because no method here compares slots.
        /// </summary>
        public void ValidateZp2atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp2atxt != null) {
                if (this.zp2atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp2atxt]", "MinLength", "1", this.zp2atxt.Length, this.zp2atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 534,
                    });
                if (this.zp2atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp2atxt]", "MaxLength", "100", this.zp2atxt.Length, this.zp2atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 534,
                    });
            }
        }
        
        /// <summary>
        /// Third text slot, with the same cap of 100 characters and the same null skip.
        /// </summary>
        public void ValidateZp3atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp3atxt != null) {
                if (this.zp3atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp3atxt]", "MinLength", "1", this.zp3atxt.Length, this.zp3atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 539,
                    });
                if (this.zp3atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp3atxt]", "MaxLength", "100", this.zp3atxt.Length, this.zp3atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 539,
                    });
            }
        }
        
        public void ValidateZp4atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp4atxt != null) {
                if (this.zp4atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp4atxt]", "MinLength", "1", this.zp4atxt.Length, this.zp4atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 544,
                    });
                if (this.zp4atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp4atxt]", "MaxLength", "100", this.zp4atxt.Length, this.zp4atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 544,
                    });
            }
        }
        
        /// <summary>
        /// Fifth text slot; an over-long value here does not stop the other slot validators from
        /// running, since each is a separate call.
        /// </summary>
        public void ValidateZp5atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp5atxt != null) {
                if (this.zp5atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp5atxt]", "MinLength", "1", this.zp5atxt.Length, this.zp5atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 549,
                    });
                if (this.zp5atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp5atxt]", "MaxLength", "100", this.zp5atxt.Length, this.zp5atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 549,
                    });
            }
        }
        
        /// <summary>
        /// Sixth text slot, bounded 1 to 100 characters like the rest.
        /// </summary>
        public void ValidateZp6atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp6atxt != null) {
                if (this.zp6atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp6atxt]", "MinLength", "1", this.zp6atxt.Length, this.zp6atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 554,
                    });
                if (this.zp6atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp6atxt]", "MaxLength", "100", this.zp6atxt.Length, this.zp6atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 554,
                    });
            }
        }
        
        /// <summary>
        /// Seventh text slot; an empty string fails MinLength with actual 0.
        /// </summary>
        public void ValidateZp7atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp7atxt != null) {
                if (this.zp7atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp7atxt]", "MinLength", "1", this.zp7atxt.Length, this.zp7atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 559,
                    });
                if (this.zp7atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp7atxt]", "MaxLength", "100", this.zp7atxt.Length, this.zp7atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 559,
                    });
            }
        }
        
        /// <summary>
        /// Eighth and last text slot, checked the same way as the seven before it.
        /// </summary>
        public void ValidateZp8atxt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp8atxt != null) {
                if (this.zp8atxt.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp8atxt]", "MinLength", "1", this.zp8atxt.Length, this.zp8atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 564,
                    });
                if (this.zp8atxt.Length > 100)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp8atxt]", "MaxLength", "100", this.zp8atxt.Length, this.zp8atxt) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 564,
                    });
            }
        }
        
        /// <summary>
        /// The eight zpNakod validators each allow 1 to 4 characters, parallel to the text slots
        /// above. A code and its matching text slot are validated independently, so a code set
        /// without its text raises nothing here.
        /// </summary>
        public void ValidateZp1akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp1akod != null) {
                if (this.zp1akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp1akod]", "MinLength", "1", this.zp1akod.Length, this.zp1akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 569,
                    });
                // Example: "12345" adds MaxLength with limit "4" and actual 5.
                if (this.zp1akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp1akod]", "MaxLength", "4", this.zp1akod.Length, this.zp1akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 569,
                    });
            }
        }
        
        /// <summary>
        /// Second code slot, with the same 1 to 4 character range.
        /// </summary>
        public void ValidateZp2akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp2akod != null) {
                if (this.zp2akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp2akod]", "MinLength", "1", this.zp2akod.Length, this.zp2akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 575,
                    });
                if (this.zp2akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp2akod]", "MaxLength", "4", this.zp2akod.Length, this.zp2akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 575,
                    });
            }
        }
        
        /// <summary>
        /// Third code slot; a null field is skipped, an empty one is reported.
        /// </summary>
        public void ValidateZp3akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp3akod != null) {
                if (this.zp3akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp3akod]", "MinLength", "1", this.zp3akod.Length, this.zp3akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 581,
                    });
                if (this.zp3akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp3akod]", "MaxLength", "4", this.zp3akod.Length, this.zp3akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 581,
                    });
            }
        }
        
        /// <summary>
        /// Fourth code slot, bounded 1 to 4 characters.
        /// </summary>
        public void ValidateZp4akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp4akod != null) {
                if (this.zp4akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp4akod]", "MinLength", "1", this.zp4akod.Length, this.zp4akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 587,
                    });
                if (this.zp4akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp4akod]", "MaxLength", "4", this.zp4akod.Length, this.zp4akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 587,
                    });
            }
        }
        
        /// <summary>
        /// Fifth code slot, checked like the others.
        /// </summary>
        public void ValidateZp5akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp5akod != null) {
                if (this.zp5akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp5akod]", "MinLength", "1", this.zp5akod.Length, this.zp5akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 593,
                    });
                if (this.zp5akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp5akod]", "MaxLength", "4", this.zp5akod.Length, this.zp5akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 593,
                    });
            }
        }
        
        /// <summary>
        /// Sixth code slot; "ABCD" passes, "ABCDE" reports actual 5.
        /// </summary>
        public void ValidateZp6akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp6akod != null) {
                if (this.zp6akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp6akod]", "MinLength", "1", this.zp6akod.Length, this.zp6akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 599,
                    });
                if (this.zp6akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp6akod]", "MaxLength", "4", this.zp6akod.Length, this.zp6akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 599,
                    });
            }
        }
        
        /// <summary>
        /// Seventh code slot, bounded 1 to 4 characters.
        /// </summary>
        public void ValidateZp7akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp7akod != null) {
                if (this.zp7akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp7akod]", "MinLength", "1", this.zp7akod.Length, this.zp7akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 605,
                    });
                if (this.zp7akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp7akod]", "MaxLength", "4", this.zp7akod.Length, this.zp7akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 605,
                    });
            }
        }
        
        /// <summary>
        /// Eighth code slot, the last of the length-checked strings in this file.
        /// </summary>
        public void ValidateZp8akod(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp8akod != null) {
                if (this.zp8akod.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp8akod]", "MinLength", "1", this.zp8akod.Length, this.zp8akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 611,
                    });
                if (this.zp8akod.Length > 4)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp8akod]", "MaxLength", "4", this.zp8akod.Length, this.zp8akod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 611,
                    });
            }
        }
        
        /// <summary>
        /// The zpNapoc fields are nullable values checked by total digit count instead of length.
        /// An unset value is skipped, and a set value may have at most three digits.
        /// </summary>
        public void ValidateZp1apoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp1apoc.HasValue) {
                // The value's text form has every non-digit character stripped before counting, so
                // a sign or a separator is ignored. -123 becomes "123" (3 digits, passes), while
                // 1000 becomes "1000" and adds TotalDigits with actual 4. The same stripping is
                // repeated inside the violation to supply that count.
                if (global::System.Text.RegularExpressions.Regex.Replace(this.zp1apoc.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp1apoc]", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(this.zp1apoc.ToString(), @"\D", string.Empty).Length, this.zp1apoc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 617,
                    });
            }
        }
        
        /// <summary>
        /// Second digit-count slot, with the same three-digit limit and the same stripping of
        /// non-digits.
        /// </summary>
        public void ValidateZp2apoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp2apoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(this.zp2apoc.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp2apoc]", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(this.zp2apoc.ToString(), @"\D", string.Empty).Length, this.zp2apoc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 622,
                    });
            }
        }
        
        /// <summary>
        /// Third slot; a value of 999 passes, while 1234 reports 4 digits.
        /// </summary>
        public void ValidateZp3apoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp3apoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(this.zp3apoc.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp3apoc]", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(this.zp3apoc.ToString(), @"\D", string.Empty).Length, this.zp3apoc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 627,
                    });
            }
        }
        
        /// <summary>
        /// Fourth slot, checked the same way, with its own schema line.
        /// </summary>
        public void ValidateZp4apoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp4apoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(this.zp4apoc.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp4apoc]", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(this.zp4apoc.ToString(), @"\D", string.Empty).Length, this.zp4apoc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 632,
                    });
            }
        }
        
        /// <summary>
        /// Fifth slot; an unset value yields no violation, since only values that are present are
        /// counted.
        /// </summary>
        public void ValidateZp5apoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp5apoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(this.zp5apoc.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp5apoc]", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(this.zp5apoc.ToString(), @"\D", string.Empty).Length, this.zp5apoc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 637,
                    });
            }
        }
        
        /// <summary>
        /// Sixth and last digit-count slot; like the others, it adds at most one TotalDigits
        /// violation per call.
        /// </summary>
        public void ValidateZp6apoc(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zp6apoc.HasValue) {
                if (global::System.Text.RegularExpressions.Regex.Replace(this.zp6apoc.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@zp6apoc]", "TotalDigits", "3", global::System.Text.RegularExpressions.Regex.Replace(this.zp6apoc.ToString(), @"\D", string.Empty).Length, this.zp6apoc) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd",
                            XsdLineNr = 642,
                    });
            }
        }
    }
}
