/*
 * Checks each member of vrkpaType against its length, enumeration and pattern limits, and supports
 * versioning by diffing two instances and replaying the resulting edits. Each ValidateX method
 * records problems as SchemaViolation entries on the shared ValidationContext instead of throwing,
 * so one pass can collect every failure. GetActions compares an old and a new instance member by
 * member and emits DocumentAction entries keyed by path strings such as "agens_kod" or "vrav".
 * ProcessDocumentAction takes one such action and applies it to an instance by the same path
 * strings. Block, AccessControl and AccessControlPrev are kept out of XML and database mapping,
 * and multiplex raises property-change notification when its list is replaced.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    
    public partial class vrkpaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrkpaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// vrmzhl is optional, so a null value adds no violation. A non-null value must be 1 to 255
        /// characters long. An empty string adds one MinLength violation, and a 256-character
        /// string adds one MaxLength violation.
        /// </summary>
        public void ValidateVrmzhl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((vrmzhl != null)) {
                if ((vrmzhl.Length < 1)) {
                    // The element path is the caller's path with "/Q{namespace}vrmzhl" appended.
                    // C# concatenation treats a null path as empty, so a null path yields a path
                    // that starts with the slash.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmzhl"), "MinLength", "1", vrmzhl.Length, vrmzhl) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1425});
                }
                if ((vrmzhl.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmzhl"), "MaxLength", "255", vrmzhl.Length, vrmzhl) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1425});
                }
            }
        }
        /// <summary>
        /// A null or empty autor collection is skipped. Otherwise each item is validated through
        /// its own IValidatable.Validate, which adds its violations to the same context. This
        /// method adds no violation itself.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Enumerable.Count walks the whole sequence only to see whether it holds at least one
            // item.
            if (((autor != null) 
                        && (System.Linq.Enumerable.Count(autor) > 0))) {
                int autorNr = 0;
                foreach (obvaRel.Xsd.IValidatable autorItem in autor) {
                    // The XPath-style index is 1-based, while the last argument passes the 0-based
                    // position. For path "/r", the second item is validated at "/r/Q{...}autor[2]"
                    // with position 1. A null path drops the leading "/" here, unlike in
                    // ValidateVrmzhl.
                    autorItem.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor[" 
                                    + ((autorNr + 1) + "]")))
                        , false, false, autorNr);
                    autorNr = (autorNr + 1);
                }
            }
        }
        /// <summary>
        /// vrkpaAny is validated recursively under its own element path, always at position 0. A
        /// null value is skipped.
        /// </summary>
        public void ValidateVrkpaAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((vrkpaAny != null)) {
                vrkpaAny.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrkpaAny"), false, false, 0);
            }
        }
        /// <summary>
        /// agens_kod is a required attribute. A null value adds a Required violation, and a
        /// non-null value must be 1 to 8 characters long.
        /// </summary>
        public void ValidateAgens_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((agens_kod != null)) {
                if ((agens_kod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_kod]"), "MinLength", "1", agens_kod.Length, agens_kod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1429});
                }
                // For example, "ABCDEFGHI" has length 9, so it adds a MaxLength violation with
                // limit "8" and actual length 9.
                if ((agens_kod.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_kod]"), "MaxLength", "8", agens_kod.Length, agens_kod) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1429});
                }
            }
            else {
                // A Required violation carries null for the limit, the actual length and the
                // value, because there is nothing to measure.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_kod]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1429});
            }
        }
        /// <summary>
        /// agens_text is required and must be 1 to 55 characters long. A null value adds Required,
        /// "" adds MinLength, and a 56-character string adds MaxLength.
        /// </summary>
        public void ValidateAgens_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((agens_text != null)) {
                if ((agens_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_text]"), "MinLength", "1", agens_text.Length, agens_text) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1430});
                }
                if ((agens_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_text]"), "MaxLength", "55", agens_text.Length, agens_text) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1430});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_text]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1430});
            }
        }
        /// <summary>
        /// agens_snmd_k is optional. It is checked only when non-null, and then must be 1 to 20
        /// characters long.
        /// </summary>
        public void ValidateAgens_snmd_k(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((agens_snmd_k != null)) {
                if ((agens_snmd_k.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_snmd_k]"), "MinLength", "1", agens_snmd_k.Length, agens_snmd_k) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1431});
                }
                if ((agens_snmd_k.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@agens_snmd_k]"), "MaxLength", "20", agens_snmd_k.Length, agens_snmd_k) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1431});
                }
            }
        }
        /// <summary>
        /// dalsi_vys is required and must equal one of N, A, R or D exactly. A null value adds
        /// Required, and any other string adds an Enumeration violation.
        /// </summary>
        public void ValidateDalsi_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((dalsi_vys != null)) {
                string[] dalsi_vysAllowed = new string[] {
                        "N",
                        "A",
                        "R",
                        "D"};
                // Enumerable.Contains on a string array uses ordinal, case-sensitive equality. So
                // "n" or "N " (with a space) fails the check, and only the four exact single
                // letters pass.
                if ((System.Linq.Enumerable.Contains(dalsi_vysAllowed, (dalsi_vys ?? "")) == false)) {
                    // The allowed set is passed to the violation as display text, not as the
                    // array.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dalsi_vys]"), "Enumeration", "new []{\"N\", \"A\", \"R\", \"D\"}", dalsi_vys, dalsi_vys) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1432});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dalsi_vys]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1432});
            }
        }
        /// <summary>
        /// pritomnost follows the same required-enumeration rule as dalsi_vys, with the allowed
        /// letters M, P, O and N. Any case or spacing difference adds an Enumeration violation.
        /// </summary>
        public void ValidatePritomnost(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((pritomnost != null)) {
                string[] pritomnostAllowed = new string[] {
                        "M",
                        "P",
                        "O",
                        "N"};
                if ((System.Linq.Enumerable.Contains(pritomnostAllowed, (pritomnost ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pritomnost]"), "Enumeration", "new []{\"M\", \"P\", \"O\", \"N\"}", pritomnost, pritomnost) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1433});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pritomnost]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1433});
            }
        }
        /// <summary>
        /// v_mikro is optional. When it is present, it must match the pattern for a single A or N.
        /// </summary>
        public void ValidateV_mikro(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((v_mikro != null)) {
                // In .NET, "$" also matches just before one final newline, so "A\n" passes this
                // check as well as "A". "AN", "a" and "" all fail.
                if ((System.Text.RegularExpressions.Regex.IsMatch((v_mikro ?? ""), "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@v_mikro]"), "Pattern", "@\"^(A|N)$\"", v_mikro, v_mikro) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1434});
                }
            }
        }
        public void ValidateV_kultiv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((v_kultiv != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((v_kultiv ?? ""), "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@v_kultiv]"), "Pattern", "@\"^(A|N)$\"", v_kultiv, v_kultiv) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1435});
                }
            }
        }
        public void ValidateV_pcr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((v_pcr != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((v_pcr ?? ""), "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@v_pcr]"), "Pattern", "@\"^(A|N)$\"", v_pcr, v_pcr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1436});
                }
            }
        }
        /// <summary>
        /// Same A/N pattern check as the other v_ attributes. This violation sets no schema file or
        /// line number.
        /// </summary>
        public void ValidateV_seq(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((v_seq != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((v_seq ?? ""), "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@v_seq]"), "Pattern", "@\"^(A|N)$\"", v_seq, v_seq));
                }
            }
        }
        public void ValidateV_antig(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((v_antig != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((v_antig ?? ""), "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@v_antig]"), "Pattern", "@\"^(A|N)$\"", v_antig, v_antig) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1437});
                }
            }
        }
        /// <summary>
        /// druh_veliciny is optional, and when present must be 1 to 32 characters long.
        /// </summary>
        public void ValidateDruh_veliciny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((druh_veliciny != null)) {
                if ((druh_veliciny.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@druh_veliciny]"), "MinLength", "1", druh_veliciny.Length, druh_veliciny) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1438});
                }
                if ((druh_veliciny.Length > 32)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@druh_veliciny]"), "MaxLength", "32", druh_veliciny.Length, druh_veliciny) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1438});
                }
            }
        }
        /// <summary>
        /// jednotka is optional, and when present must be 1 to 20 characters long, the same bounds
        /// as agens_snmd_k.
        /// </summary>
        public void ValidateJednotka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((jednotka != null)) {
                if ((jednotka.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@jednotka]"), "MinLength", "1", jednotka.Length, jednotka) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1439});
                }
                if ((jednotka.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@jednotka]"), "MaxLength", "20", jednotka.Length, jednotka) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1439});
                }
            }
        }
        /// <summary>
        /// sez is optional; no facet of the later schema version that has it is known here.
        /// </summary>
        public void ValidateSez(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        /// <summary>
        /// Backing store for Block. It is not lazily created, so Block returns null until something
        /// assigns it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// Block is kept out of XML serialization and out of database mapping and reads and writes
        /// the _block field directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        /// <summary>
        /// The getter creates an empty AccessControl on first read and returns that same instance
        /// afterwards. Callers therefore never see null. With no setter, it can only be changed
        /// through the returned object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((_AccessControl == null)) {
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControl;
            }
        }
        /// <summary>
        /// Works like AccessControl but holds its own separate instance, so changes to one are not
        /// seen through the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((_AccessControlPrev == null)) {
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControlPrev;
            }
        }
        /// <summary>
        /// Applies one DocumentAction to this instance by matching action.Path against member names
        /// with case-sensitive string equality. Single-value string members ignore ActionKind and
        /// take Value._choice_0.StringValue. Object members such as kvantita and vrkpaAny accept
        /// delete, set or update. Collections accept insert or delete, and any other kind for a
        /// collection does nothing. A path that matches nothing returns with the instance
        /// unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path is treated as an empty string. That way it falls through every
            // comparison to the final return instead of failing.
            string actionPath = (action.Path ?? "");
            // Actions for multiplex and antigen are accepted but change nothing.
            if ((actionPath == "multiplex")) {
                return;
            }
            else {
                if ((actionPath == "antigen")) {
                    return;
                }
                else {
                    // For autor, insert appends every value the action carries. Delete removes the
                    // item identified by the action's previous value.
                    if ((actionPath == "autor")) {
                        if ((action.ActionKind == "insert")) {
                            obvaRel.Util.LinqUtil.AddRange(this.autor, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action));
                        }
                        else {
                            if ((action.ActionKind == "delete")) {
                                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType itemToDel;
                                // The item to delete is found by reference identity with the first
                                // element of PrevValue's AnyValue, not by content equality.
                                // Enumerable.Single throws InvalidOperationException if no element
                                // is that exact object, for example when the action came from a
                                // different copy of the list.
                                itemToDel = System.Linq.Enumerable.Single(this.autor, delegate(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _item) {
                                            return System.Object.ReferenceEquals(_item, ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)(action.PrevValue._choice_0.AnyValue[0])));
                                        });
                                this.autor.Remove(itemToDel);
                            }
                        }
                        return;
                    }
                    else {
                        // Each inner chain ends without a return when nothing matches. Control
                        // then falls out to the next top-level group of checks, so every path is
                        // tried against each group in turn.
                        if ((actionPath == "agens_kod")) {
                            this.agens_kod = action.Value._choice_0.StringValue;
                            return;
                        }
                        else {
                            if ((actionPath == "agens_text")) {
                                this.agens_text = action.Value._choice_0.StringValue;
                                return;
                            }
                            else {
                                if ((actionPath == "agens_snmd_k")) {
                                    this.agens_snmd_k = action.Value._choice_0.StringValue;
                                    return;
                                }
                            }
                        }
                    }
                }
                // kvantita: delete sets it to null, set replaces it with the value decoded from
                // the action, and update is handled below. Any other kind throws, unlike the
                // collection paths, which ignore unknown kinds.
                if ((actionPath == "kvantita")) {
                    if ((action.ActionKind == "delete")) {
                        this.kvantita = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.kvantita = obvaRel.Xsd.UtilIVersioned.GetValue<kvantitaType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // An update edits the existing kvantita object through the action's
                                // child blocks and does not assign this.kvantita.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<kvantitaType>(action.ChildBlocks, this.kvantita);
                            }
                            else {
                                // Reached for kvantita when ActionKind is not delete, set or
                                // update, such as "insert". The message includes the rejected
                                // kind.
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                    return;
                }
                else {
                    // vrav and vrac below follow the same insert/delete rules as autor, including
                    // the reference-identity lookup for deletes.
                    if ((actionPath == "vrav")) {
                        if ((action.ActionKind == "insert")) {
                            obvaRel.Util.LinqUtil.AddRange(this.vrav, obvaRel.Xsd.UtilIVersioned.GetValues<vrkpaType._vravType>(action));
                        }
                        else {
                            if ((action.ActionKind == "delete")) {
                                vrkpaType._vravType itemToDel;
                                itemToDel = System.Linq.Enumerable.Single(this.vrav, delegate(vrkpaType._vravType _item) {
                                            return System.Object.ReferenceEquals(_item, ((vrkpaType._vravType)(action.PrevValue._choice_0.AnyValue[0])));
                                        });
                                this.vrav.Remove(itemToDel);
                            }
                        }
                        return;
                    }
                    else {
                        if ((actionPath == "vrac")) {
                            if ((action.ActionKind == "insert")) {
                                obvaRel.Util.LinqUtil.AddRange(this.vrac, obvaRel.Xsd.UtilIVersioned.GetValues<vrkpaType._vracType>(action));
                            }
                            else {
                                if ((action.ActionKind == "delete")) {
                                    vrkpaType._vracType itemToDel;
                                    itemToDel = System.Linq.Enumerable.Single(this.vrac, delegate(vrkpaType._vracType _item) {
                                                return System.Object.ReferenceEquals(_item, ((vrkpaType._vracType)(action.PrevValue._choice_0.AnyValue[0])));
                                            });
                                    this.vrac.Remove(itemToDel);
                                }
                            }
                            return;
                        }
                        else {
                            if ((actionPath == "vrmahn")) {
                                this.vrmahn = action.Value._choice_0.StringValue;
                                return;
                            }
                            else {
                                if ((actionPath == "vrmlpn")) {
                                    this.vrmlpn = action.Value._choice_0.StringValue;
                                    return;
                                }
                                else {
                                    if ((actionPath == "vrmzhl")) {
                                        this.vrmzhl = action.Value._choice_0.StringValue;
                                        return;
                                    }
                                    else {
                                        // vrkpaAny uses the same delete/set/update rules as
                                        // kvantita. An update edits the existing object in place
                                        // through the child blocks.
                                        if ((actionPath == "vrkpaAny")) {
                                            if ((action.ActionKind == "delete")) {
                                                this.vrkpaAny = null;
                                            }
                                            else {
                                                if ((action.ActionKind == "set")) {
                                                    this.vrkpaAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                                                }
                                                else {
                                                    if ((action.ActionKind == "update")) {
                                                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.vrkpaAny);
                                                    }
                                                    else {
                                                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                    }
                                                }
                                            }
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // A group for the single-letter v_ attributes, assigned directly from the action's
                // string value without validation. A value other than A or N is only reported by a
                // later Validate call.
                if ((actionPath == "v_mikro")) {
                    this.v_mikro = action.Value._choice_0.StringValue;
                    return;
                }
                else {
                    if ((actionPath == "v_kultiv")) {
                        this.v_kultiv = action.Value._choice_0.StringValue;
                        return;
                    }
                    else {
                        if ((actionPath == "v_pcr")) {
                            this.v_pcr = action.Value._choice_0.StringValue;
                            return;
                        }
                        else {
                            if ((actionPath == "v_antig")) {
                                this.v_antig = action.Value._choice_0.StringValue;
                                return;
                            }
                        }
                    }
                }
                if ((actionPath == "dourceni")) {
                    this.dourceni = action.Value._choice_0.StringValue;
                    return;
                }
                else {
                    if ((actionPath == "dalsi_vys")) {
                        this.dalsi_vys = action.Value._choice_0.StringValue;
                        return;
                    }
                    else {
                        if ((actionPath == "druh_veliciny")) {
                            this.druh_veliciny = action.Value._choice_0.StringValue;
                            return;
                        }
                    }
                }
                if ((actionPath == "pritomnost")) {
                    this.pritomnost = action.Value._choice_0.StringValue;
                    return;
                }
                else {
                    if ((actionPath == "jednotka")) {
                        this.jednotka = action.Value._choice_0.StringValue;
                        return;
                    }
                    else {
                        // Final fallback: a path not matched by any group leaves the instance
                        // unchanged and raises no error.
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Untyped entry point for the versioning interface. The cast throws InvalidCastException
        /// for an object that is not a vrkpaType, while null passes through and selects the
        /// creation path.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((vrkpaType)(newVersion)));
        }
        /// <summary>
        /// Builds the edits that turn this instance into newVersion. Object members are diffed
        /// through AddObjectUpdate, collections through AddObjectCollectionUpdate, and plain
        /// members through AddUpdate with old and new values. Every path string emitted here is one
        /// that ProcessDocumentAction handles. For example, old agens_kod "ABC" and new "ABD"
        /// produce one agens_kod update carrying both values.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, vrkpaType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            vrkpaType oldVersion = this;
            // With no new version, this instance itself is treated as the new one. It is described
            // as a create action followed by the diff from a fresh instance built with the false
            // constructor argument.
            if ((newVersion == null)) {
                oldVersion = new vrkpaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // This recursive call passes a non-null newVersion, so it takes the comparison
                // branch below and does not recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            else {
                // An object update is added only when at least one side is non-null. Two null
                // kvantita values therefore produce no call.
                if (((oldVersion.kvantita != null) 
                            || (newVersion.kvantita != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "kvantita", oldVersion.kvantita, newVersion.kvantita);
                }
                // Collections are always handed to AddObjectCollectionUpdate, even when both are
                // empty. Deciding whether anything changed is left to that helper.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "vrav", oldVersion.vrav, newVersion.vrav);
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "vrac", oldVersion.vrac, newVersion.vrac);
                // For string members, != compares by value. So two separately built strings with
                // the same text produce no action, while null against "" does produce one.
                if ((oldVersion.dourceni != newVersion.dourceni)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dourceni", oldVersion.dourceni, newVersion.dourceni);
                }
                if ((oldVersion.vrmahn != newVersion.vrmahn)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vrmahn", oldVersion.vrmahn, newVersion.vrmahn);
                }
                if ((oldVersion.vrmlpn != newVersion.vrmlpn)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vrmlpn", oldVersion.vrmlpn, newVersion.vrmlpn);
                }
                if ((oldVersion.vrmzhl != newVersion.vrmzhl)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vrmzhl", oldVersion.vrmzhl, newVersion.vrmzhl);
                }
                // Actions are appended in a fixed member order: kvantita, vrav, vrac, dourceni,
                // vrmahn, vrmlpn, vrmzhl, autor, vrkpaAny, then the attributes. Anything replaying
                // the list sees them in that order.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "autor", oldVersion.autor, newVersion.autor);
                if (((oldVersion.vrkpaAny != null) 
                            || (newVersion.vrkpaAny != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrkpaAny", oldVersion.vrkpaAny, newVersion.vrkpaAny);
                }
                if ((oldVersion.agens_kod != newVersion.agens_kod)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "agens_kod", oldVersion.agens_kod, newVersion.agens_kod);
                }
                if ((oldVersion.agens_text != newVersion.agens_text)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "agens_text", oldVersion.agens_text, newVersion.agens_text);
                }
                if ((oldVersion.agens_snmd_k != newVersion.agens_snmd_k)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "agens_snmd_k", oldVersion.agens_snmd_k, newVersion.agens_snmd_k);
                }
                if ((oldVersion.dalsi_vys != newVersion.dalsi_vys)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dalsi_vys", oldVersion.dalsi_vys, newVersion.dalsi_vys);
                }
                if ((oldVersion.pritomnost != newVersion.pritomnost)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "pritomnost", oldVersion.pritomnost, newVersion.pritomnost);
                }
                if ((oldVersion.v_mikro != newVersion.v_mikro)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "v_mikro", oldVersion.v_mikro, newVersion.v_mikro);
                }
                if ((oldVersion.v_kultiv != newVersion.v_kultiv)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "v_kultiv", oldVersion.v_kultiv, newVersion.v_kultiv);
                }
                if ((oldVersion.v_pcr != newVersion.v_pcr)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "v_pcr", oldVersion.v_pcr, newVersion.v_pcr);
                }
                if ((oldVersion.v_antig != newVersion.v_antig)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "v_antig", oldVersion.v_antig, newVersion.v_antig);
                }
                if ((oldVersion.druh_veliciny != newVersion.druh_veliciny)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "druh_veliciny", oldVersion.druh_veliciny, newVersion.druh_veliciny);
                }
                if ((oldVersion.jednotka != newVersion.jednotka)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "jednotka", oldVersion.jednotka, newVersion.jednotka);
                }
                return actions;
            }
        }
        /// <summary>
        /// multiplex is serialized as repeated multiplex elements. The field metadata marks it
        /// optional, with each entry 1 to 255 characters long.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute("multiplex", ElementName="multiplex")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="multiplex")]
        [obvaRel.Util.FieldAttribute(Label="multiplex použitý k vyšetření", MinLength=1, MaxLength=255, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:multiplex", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.ComponentModel.BindingList<string> multiplex {
            get {
                return this._multiplex;
            }
            set {
                // Notification is raised only when a different list object is assigned. Assigning
                // the same list again does nothing, and adding to or removing from the current
                // list does not pass through this setter.
                if ((object.ReferenceEquals(this._multiplex, value) != true)) {
                    this._multiplex = value;
                    this.NotifyPropertyChanged("multiplex");
                }
            }
        }
    }
}
