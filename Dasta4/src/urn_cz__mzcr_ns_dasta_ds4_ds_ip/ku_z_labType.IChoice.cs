/*
 * Models one XML Schema choice inside a laboratory-result record: exactly one of twelve
 * alternatives, vrn through vrc, is meant to hold a value. Serialize writes the alternatives in a
 * fixed order. Deserialize fills the first alternative whose reader check matches and yields a
 * value. Validate checks only the first non-null alternative, in the same order, and records a
 * NonEmptyChoiceRequired violation when all twelve are null. Property changes go first to
 * PropertyChanged subscribers and then to the tree listener in TreeExtensions. The AccessControl
 * and AccessControlPrev objects are created lazily and are not part of the XML content.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// Sdělované laboratorní vyšetření pacienta vázané k jedné události.
    /// </summary>
    public partial class ku_z_labType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        [System.Runtime.Serialization.DataContractAttribute(Name=@"_choice_0", Namespace=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public partial class @__choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<@__choiceType_0>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            /// <summary>
            /// One slot per alternative of the choice. The methods in this file never read these
            /// fields directly; they go through the vrn to vrc members, so any logic in those
            /// members also runs during serialization, parsing and validation.
            /// </summary>
            protected vrnType _vrn;
            protected vrfType _vrf;
            protected vrsType _vrs;
            protected vrxType _vrx;
            protected vrkType _vrk;
            protected vrbType _vrb;
            protected vrrType _vrr;
            protected vrdType _vrd;
            protected vrpType _vrp;
            protected vroType _vro;
            protected vrzType _vrz;
            protected vrcType _vrc;
            /// <summary>
            /// Raised through NotifyPropertyChanged with the name of the changed member.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// CallerMemberName fills propertyName with the name of the calling member, so a
            /// property setter can call this with no argument. With no subscribers, the
            /// null-conditional Invoke does nothing. If a handler throws, the multicast call stops,
            /// so later handlers are skipped. The exception is written to Trace and not rethrown,
            /// so a failing subscriber cannot break the setter.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                // Runs after the try/catch, so the tree listener is notified even when a
                // PropertyChanged handler has thrown.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes only the content of the choice, with no wrapper element; SerializeAsElement
            /// adds the wrapper. The write order vrn, vrf, vrs, vrx, vrk, vrb, vrr, vrd, vrp, vro,
            /// vrz, vrc is the same order used by Deserialize, CanDeserialize and Validate. Each
            /// call passes its own element name and the ds_ip namespace.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrn, "vrn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrf, "vrf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrs, "vrs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrx, "vrx", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrk, "vrk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrb, "vrb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrr, "vrr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrd, "vrd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrp, "vrp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vro, "vro", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrz, "vrz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrc, "vrc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            /// <summary>
            /// Wraps the content in a _choice_0 element in the ds_ip namespace. WriteStartElement
            /// and WriteEndElement must stay paired around Serialize, or the writer's element
            /// nesting goes out of balance.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// The do/while(false) is a block that runs once and can be left with break. It stops
            /// at the first alternative that CanDeserialize accepts and that then parses to a
            /// non-null value. For example, with the reader on a vrs element, the vrn and vrf
            /// checks fail, vrs is parsed, and the break skips the other nine checks. If no
            /// alternative matches, an empty object is returned without error, and only Validate
            /// later reports it as NonEmptyChoiceRequired.
            /// </summary>
            public static @__choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                @__choiceType_0 res = new @__choiceType_0();
                xr.MoveToElement();
                // Brackets the parse of res; ObjectParsingEnd below receives the same instance.
                xr.ObjectParsingStart(res);
                do {
                    if (vrnType.CanDeserialize(xr, "vrn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrn = vrnType.Deserialize(xr);
                    // The break tests the parsed value, not the CanDeserialize result. If an
                    // element matched but its Deserialize returned null, the loop goes on to test
                    // the next alternative.
                    if (res.vrn != null)
                        break;
                    if (vrfType.CanDeserialize(xr, "vrf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrf = vrfType.Deserialize(xr);
                    if (res.vrf != null)
                        break;
                    if (vrsType.CanDeserialize(xr, "vrs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrs = vrsType.Deserialize(xr);
                    if (res.vrs != null)
                        break;
                    if (vrxType.CanDeserialize(xr, "vrx", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrx = vrxType.Deserialize(xr);
                    if (res.vrx != null)
                        break;
                    if (vrkType.CanDeserialize(xr, "vrk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrk = vrkType.Deserialize(xr);
                    if (res.vrk != null)
                        break;
                    if (vrbType.CanDeserialize(xr, "vrb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrb = vrbType.Deserialize(xr);
                    if (res.vrb != null)
                        break;
                    if (vrrType.CanDeserialize(xr, "vrr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrr = vrrType.Deserialize(xr);
                    if (res.vrr != null)
                        break;
                    if (vrdType.CanDeserialize(xr, "vrd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrd = vrdType.Deserialize(xr);
                    if (res.vrd != null)
                        break;
                    if (vrpType.CanDeserialize(xr, "vrp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrp = vrpType.Deserialize(xr);
                    if (res.vrp != null)
                        break;
                    if (vroType.CanDeserialize(xr, "vro", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vro = vroType.Deserialize(xr);
                    if (res.vro != null)
                        break;
                    if (vrzType.CanDeserialize(xr, "vrz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrz = vrzType.Deserialize(xr);
                    if (res.vrz != null)
                        break;
                    // The last alternative needs no break, because the block ends here either way.
                    if (vrcType.CanDeserialize(xr, "vrc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                        res.vrc = vrcType.Deserialize(xr);
                } while (false);
                // Called on every path out of the block, including when nothing matched.
                xr.ObjectParsingEnd(res);
                return res;
            }
            /// <summary>
            /// The localName and ns arguments are ignored. The result is true when the current node
            /// matches any of the twelve alternatives, checked in the same order as Deserialize,
            /// and the || chain stops at the first match.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return vrnType.CanDeserialize(xr, "vrn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrfType.CanDeserialize(xr, "vrf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrsType.CanDeserialize(xr, "vrs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrxType.CanDeserialize(xr, "vrx", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrkType.CanDeserialize(xr, "vrk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrbType.CanDeserialize(xr, "vrb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrrType.CanDeserialize(xr, "vrr", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrdType.CanDeserialize(xr, "vrd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrpType.CanDeserialize(xr, "vrp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vroType.CanDeserialize(xr, "vro", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrzType.CanDeserialize(xr, "vrz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || vrcType.CanDeserialize(xr, "vrc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            /// <summary>
            /// When calledFromDerived is true, both the OnBeforeValidate and ctx.Validate calls are
            /// skipped, and only the alternatives are checked. Only the first non-null alternative
            /// in the fixed order is validated. Its path is built as path + "/" + the qualified
            /// name + "[index+1]". For example, path "r" with index 0 gives
            /// "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrn[1]". A null path drops the leading "r/", and
            /// a null index drops the bracket. The child always receives index 0 and anonymous
            /// false.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                if (this.vrn != null) {
                    this.vrn.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrn" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrf != null) {
                    this.vrf.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrf" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrs != null) {
                    this.vrs.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrs" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrx != null) {
                    this.vrx.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrx" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrk != null) {
                    this.vrk.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrk" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrb != null) {
                    this.vrb.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrb" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrr != null) {
                    this.vrr.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrr" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrd != null) {
                    this.vrd.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrd" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrp != null) {
                    this.vrp.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrp" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vro != null) {
                    this.vro.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vro" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrz != null) {
                    this.vrz.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrz" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else if (this.vrc != null) {
                    this.vrc.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrc" + ((index == null) ? "" : ("[" + (index + 1) + "]")), anonymous: false, calledFromDerived: false, index: 0);
                } else {
                    // Reached only when all twelve alternatives are null. The violation is
                    // recorded under this object's own path, and XsdPath and XsdLineNr point at
                    // the schema definition of the choice.
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1852 }
                    );
                }
                // Runs after the child has been validated, so checks at this object's level see
                // the child's violations already recorded.
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validates the vrn alternative on its own, whether or not another alternative is also
            /// set, and does nothing when it is null. Unlike Validate, the path gets no [n]
            /// position suffix, and index and calledFromDerived are left to the callee's defaults.
            /// The eleven methods below follow the same pattern, each for its own alternative.
            /// </summary>
            public void ValidateVrn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrn == null)
                    return;
                this.vrn.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrn", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrf.
            /// </summary>
            public void ValidateVrf(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrf == null)
                    return;
                this.vrf.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrf", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrs.
            /// </summary>
            public void ValidateVrs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrs == null)
                    return;
                this.vrs.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrs", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrx.
            /// </summary>
            public void ValidateVrx(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrx == null)
                    return;
                this.vrx.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrx", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrk.
            /// </summary>
            public void ValidateVrk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrk == null)
                    return;
                this.vrk.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrk", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrb.
            /// </summary>
            public void ValidateVrb(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrb == null)
                    return;
                this.vrb.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrb", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrr.
            /// </summary>
            public void ValidateVrr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrr == null)
                    return;
                this.vrr.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrr", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrd.
            /// </summary>
            public void ValidateVrd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrd == null)
                    return;
                this.vrd.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrd", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrp.
            /// </summary>
            public void ValidateVrp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrp == null)
                    return;
                this.vrp.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrp", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vro.
            /// </summary>
            public void ValidateVro(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vro == null)
                    return;
                this.vro.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vro", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrz.
            /// </summary>
            public void ValidateVrz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrz == null)
                    return;
                this.vrz.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrz", anonymous: false);
            }
            /// <summary>
            /// Same as ValidateVrn, for vrc.
            /// </summary>
            public void ValidateVrc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.vrc == null)
                    return;
                this.vrc.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrc", anonymous: false);
            }

            /// <summary>
            /// XmlIgnore keeps this out of XmlSerializer output, and NotMapped keeps it out of an
            /// Entity Framework model. Serialize in this class does not write it either, so it does
            /// not survive an XML round trip.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

            #region AccessControl

            /// <summary>
            /// Backing field for AccessControl; it stays null until the getter is first read.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            /// <summary>
            /// The getter creates the object on first read and returns the same instance
            /// afterwards, so callers never get null. There is no setter, so the instance cannot be
            /// replaced from outside.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get {
                        return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                    } }

            /// <summary>
            /// Separate lazily created instance, independent of _AccessControl. Reading one
            /// property never creates or changes the other.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            /// <summary>
            /// Built the same way as AccessControl: created on first read, never null, no setter,
            /// and kept out of serialization and mapping.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
                        return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                    } }

            #endregion

        }
    }
}
