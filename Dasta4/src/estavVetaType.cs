/*
 * Holds one record of eleven attribute values (seven strings, two optional dates, two optional big
 * integers) and moves it between XML, schema validation, change lists, a display node tree and
 * copies. Deserialize builds an instance from the attributes of the current element, and Serialize
 * or SerializeAsElement writes the same attributes back. Every property setter raises
 * PropertyChanged only when the value really changes, so parsing, CopyToAtomic and
 * ProcessDocumentAction all produce notifications. GetActions compares two instances field by
 * field to build update actions, and ProcessDocumentAction applies one action by its attribute
 * path. Validate checks the length limits and the one required attribute, and reports problems to
 * a ValidationContext instead of throwing.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    
    
#line 1 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
    /// <summary>
    /// The record type has attributes and no child elements: any element content found while
    /// parsing is reported as an error and skipped. Fields are protected so a derived type can
    /// reach them, but every public path still goes through the properties and their change
    /// notifications.
    /// </summary>
    [DataContractAttribute(Name="estavVetaType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="estavVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class estavVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<estavVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom add and remove accessors swap
        /// it atomically.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Created lazily by the AccessControlPrev getter, separate from the current AccessControl
        /// instance.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Required attribute: Validate reports a Required violation while this is null, and ToNode
        /// always emits it.
        /// </summary>
        protected string _klic;
        protected string _nazev;
        protected string _e_ccode;
        protected string _e_desc;
        protected string _e_csid;
        protected string _e_csver;
        /// <summary>
        /// Optional date values; null means the attribute is absent and nothing is written or shown
        /// for it.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        protected string _poradi;
        /// <summary>
        /// Optional integers of unbounded size, parsed with TypeParser.ParseBigInteger so large
        /// values do not overflow.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _ne_epscis;
        protected System.Nullable<System.Numerics.BigInteger> _ne_dasta;
        /// <summary>
        /// Held only for the Block property; Serialize, CopyToAtomic and GetActions do not use it.
        /// </summary>
        private https___ezprava_net_xsd.BlockType _Block;
        /// <summary>
        /// Untyped reference set through __Parent; CopyToAtomic does not copy it, so a clone starts
        /// with no parent.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults; Deserialize and Clone both
        /// create instances through it.
        /// </summary>
        public estavVetaType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, which gives GetActions a truly blank baseline to
        /// compare a new instance against.
        /// </summary>
        public estavVetaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty in this type; derived types can override it to set starting values, and the
        /// parameterless constructor then applies those values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// The accessors change the handler list without a lock, so subscribers can be added or
        /// removed from several threads at once without losing one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
                // The loop combines the delegate it last saw with the new handler, then publishes
                // the result only if the field still holds that same delegate.
                PropertyChangedEventHandler handler3;
                PropertyChangedEventHandler _PropertyChanged = this._PropertyChanged;
                PropertyChangedEventHandler handler2;
                do {
                    handler2 = _PropertyChanged;
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
                    handler3 = handler2 + value;
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
                    // CompareExchange returns the value it found. If another thread changed the
                    // field in the meantime, that value differs from handler2 and the loop retries
                    // with it. For example, if two threads add A and B together, one retry makes
                    // the final list contain both.
                    _PropertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                } while ((_PropertyChanged != handler2));
            }
            // The same compare-and-swap loop as add, but it removes the handler; removing one that
            // was never added leaves the list unchanged.
            remove {
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
                PropertyChangedEventHandler handler3;
                PropertyChangedEventHandler _PropertyChanged = this._PropertyChanged;
                PropertyChangedEventHandler handler2;
                do {
                    handler2 = _PropertyChanged;
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
                    handler3 = handler2 - value;
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
                    _PropertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                } while ((_PropertyChanged != handler2));
            }
        }
        
#line hidden
        /// <summary>
        /// The callers are the property setters, and each one passes its property name explicitly.
        /// The caller-member default only applies when the method is called without an argument
        /// from inside a property.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                // The null check skips building arguments when nobody is subscribed.
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            // Runs whether or not there were subscribers and whether or not a handler threw, so
            // the listener always sees every change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes, so the caller must already have opened the element;
        /// SerializeAsElement does that. The attribute order here sets the attribute order in the
        /// output.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(this.klic, "klic");
            xw.WriteAttribute(this.nazev, "nazev");
            xw.WriteAttribute(this.e_ccode, "e_ccode");
            xw.WriteAttribute(this.e_desc, "e_desc");
            xw.WriteAttribute(this.e_csid, "e_csid");
            xw.WriteAttribute(this.e_csver, "e_csver");
            // Dates and big integers are turned into XML text through XmlConvertAtomic, while the
            // string fields are passed through as they are.
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do");
            xw.WriteAttribute(this.poradi, "poradi");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, in no namespace, so the result can
        /// be read back through Deserialize.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("estavVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the start tag of the element. Errors are collected on the
        /// reader through AddException or Try rather than thrown, so the method still returns an
        /// instance, possibly with some fields left null. The reader ends up past the element.
        /// </summary>
        public static estavVetaType Deserialize(XmlReaderEx xr) {
            // The first pass over the attributes only looks for unknown names; values are read in
            // the second pass, attribute by attribute.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Allowed keys have the form namespace + ":" + local name. Because these
                // attributes are in no namespace, each key starts with ":" (for example ":klic").
                HashSet<string> set = new HashSet<string>(new string[] {":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"});
                do {
#line 1096 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    // Namespace declarations and xsi attributes are always let through. Anything
                    // else must match the set exactly: an unprefixed "foo" gives ":foo" and is
                    // reported, and a prefixed "p:klic" in a namespace "urn:x" gives "urn:x:klic"
                    // and is reported too.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !set.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                        // The exception records the reader position and the schema location, and
                        // is stored on the reader so parsing carries on past the unexpected
                        // attribute.
                        UnexpectedAttributeException exception = new UnexpectedAttributeException(xr);
                        ((ParsingException)(exception)).XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
                        ((ParsingException)(exception)).XsdLineNr = 1096;
                        // Only recorded, not thrown: the loop goes on with the next attribute.
                        xr.AddException(exception);
                    }
                } while ((xr.MoveToNextAttribute() == true));
            }
            // Created with InitDefaults, so the values an override sets stay in place for any
            // attribute the input leaves out.
            estavVetaType o = new estavVetaType();
#line 1097 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Each attribute is looked up by name in no namespace, and a missing one leaves its
            // property unchanged. Try runs the read and handles any failure, tagged with the
            // schema location, without stopping the other attributes.
            if ((xr.MoveToAttribute("klic", "") == true)) {
                xr.Try(delegate {
                    o.klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1097);
            }
#line 1098 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("nazev", "") == true)) {
                xr.Try(delegate {
                    o.nazev = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1098);
            }
#line 1099 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("e_ccode", "") == true)) {
                xr.Try(delegate {
                    o.e_ccode = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1099);
            }
#line 1100 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("e_desc", "") == true)) {
                xr.Try(delegate {
                    o.e_desc = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1100);
            }
#line 1101 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("e_csid", "") == true)) {
                xr.Try(delegate {
                    o.e_csid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1101);
            }
#line 1102 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("e_csver", "") == true)) {
                xr.Try(delegate {
                    o.e_csver = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1102);
            }
#line 1103 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("plati_od", "") == true)) {
                xr.Try(delegate {
                    // A date that Date.Parse rejects fails inside Try, so plati_od keeps its
                    // earlier value and the failure is reported through the reader.
                    o.plati_od = new obvaRel.Xsd.AtomicTypes.Date?(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1103);
            }
#line 1104 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("plati_do", "") == true)) {
                xr.Try(delegate {
                    o.plati_do = new obvaRel.Xsd.AtomicTypes.Date?(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1104);
            }
#line 1105 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("poradi", "") == true)) {
                xr.Try(delegate {
                    o.poradi = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1105);
            }
#line 1106 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("ne_epscis", "") == true)) {
                xr.Try(delegate {
                    // Text that is not an integer fails inside Try in the same way and leaves
                    // ne_epscis as it was.
                    o.ne_epscis = new System.Nullable<System.Numerics.BigInteger>(TypeParser.ParseBigInteger(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1106);
            }
#line 1107 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((xr.MoveToAttribute("ne_dasta", "") == true)) {
                xr.Try(delegate {
                    o.ne_dasta = new System.Nullable<System.Numerics.BigInteger>(TypeParser.ParseBigInteger(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1107);
            }
#line 1108 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Moves back from the last attribute visited to the element itself, so that
            // IsEmptyElement, Depth and Read below act on the element.
            xr.MoveToElement();
#line 1109 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // For a self-closing tag such as <estavVetaType klic="A"/> there is no end tag to look
            // for, so only the else branch runs.
            if ((xr.IsEmptyElement == false)) {
#line 1110 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // Records the depth of the start tag; the matching end tag is at the same depth,
                // and any child content is deeper.
                int depth = xr.Depth;
#line 1111 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // Announces the object to the reader before its content is consumed, the same call
                // the empty-element branch makes.
                xr.ObjectParsingStart(o);
#line 1112 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // Steps to the first node after the start tag. For valid input this is already the
                // end tag, because the type has no content.
                xr.Read();
#line 1113 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // Any node other than the end tag counts as unexpected content, whether text, a
                // comment or a child element. It is reported once and then skipped.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    UnexpectedNodeException exception = new UnexpectedNodeException(xr);
                    ((ParsingException)(exception)).XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
                    ((ParsingException)(exception)).XsdLineNr = 1096;
                    xr.AddException(exception);
#line 1116 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    // Reads until it comes back to the start depth, which is where the end tag
                    // sits. For example, in <x><y/>t</x> the reader passes over y and the text and
                    // stops on </x>. It also stops if the input runs out.
                    while (((xr.Read() == true) 
                                && (xr.Depth != depth))) {
#line 1118 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    }
                }
            }
            else {
#line 1122 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // A self-closing element has no content to check, so only the start notice is
                // sent.
                xr.ObjectParsingStart(o);
            }
#line 1124 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Moves past the end tag, or past the self-closing tag, so the caller's reader is on
            // the next sibling.
            xr.Read();
#line 1125 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Closes the bracket that ObjectParsingStart opened, after the reader has left the
            // element.
            xr.ObjectParsingEnd(o);
#line 1126 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            return o;
        }
        
        /// <summary>
        /// True only on an element node whose local name and namespace both match exactly;
        /// attributes or end tags of the same name return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
#line 1129 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// Runs the checks for each attribute in order and adds violations to ctx rather than
        /// throwing. When calledFromDerived is true, the context's before and after hooks are
        /// skipped, because the derived type's own Validate calls them around its checks. The
        /// anonymous and index arguments do not affect the checks here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
#line 1134 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Called before any field check, so the context knows which object the following
            // violations belong to.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
#line 1135 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Every violation path is the given path with "[@name]" added. With path "/rec" this
            // gives "/rec[@klic]", and with a null path it gives just "[@klic]".
            this.ValidateKlic(ctx, path);
#line 1137 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateNazev(ctx, path);
#line 1138 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateE_ccode(ctx, path);
#line 1139 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateE_desc(ctx, path);
#line 1140 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateE_csid(ctx, path);
#line 1141 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateE_csver(ctx, path);
#line 1142 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidatePlati_od(ctx, path);
#line 1143 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidatePlati_do(ctx, path);
#line 1144 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidatePoradi(ctx, path);
#line 1145 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateNe_epscis(ctx, path);
#line 1146 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            this.ValidateNe_dasta(ctx, path);
#line 1147 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            // Runs after all field checks, so the context sees the object once its field
            // violations are already recorded.
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// The only required attribute: a null klic gives a Required violation with no value
        /// details, instead of the length checks.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null) {
#line 1150 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.klic != null)) {
#line 1151 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // An empty string is not the same as a missing value: "" passes the null check but
                // fails MinLength, reporting length 0 and the value.
                if ((this.klic.Length < 1)) {
#line 1152 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MinLength", "1", this.klic.Length, this.klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1097});
                }
#line 1156 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // For example, a 33-character key gives a MaxLength violation with the limit "32",
                // the actual length 33 and the value itself.
                if ((this.klic.Length > 32)) {
#line 1157 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MaxLength", "32", this.klic.Length, this.klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1097});
                }
            }
            else {
#line 1162 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 1097});
            }
        }
        
        /// <summary>
        /// Optional: null gives no violation. A set value must be 1 to 250 characters long.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null) {
#line 1166 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.nazev != null)) {
#line 1167 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.nazev.Length < 1)) {
#line 1168 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@nazev]"), "MinLength", "1", this.nazev.Length, this.nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1098});
                }
#line 1172 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // A 251-character name gives a MaxLength violation that reports limit "250" and
                // length 251.
                if ((this.nazev.Length > 250)) {
#line 1173 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@nazev]"), "MaxLength", "250", this.nazev.Length, this.nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1098});
                }
            }
        }
        
        /// <summary>
        /// Optional, with the same 1 to 32 character range as klic but no Required check.
        /// </summary>
        public void ValidateE_ccode(ValidationContext ctx, string path = null) {
#line 1178 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.e_ccode != null)) {
#line 1179 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_ccode.Length < 1)) {
#line 1180 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_ccode]"), "MinLength", "1", this.e_ccode.Length, this.e_ccode) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1099});
                }
#line 1184 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_ccode.Length > 32)) {
#line 1185 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_ccode]"), "MaxLength", "32", this.e_ccode.Length, this.e_ccode) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1099});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 250 characters, with the same rule pattern as nazev.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path = null) {
#line 1190 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.e_desc != null)) {
#line 1191 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_desc.Length < 1)) {
#line 1192 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_desc]"), "MinLength", "1", this.e_desc.Length, this.e_desc) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1100});
                }
#line 1196 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_desc.Length > 250)) {
#line 1197 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_desc]"), "MaxLength", "250", this.e_desc.Length, this.e_desc) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1100});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters; the upper limit here is higher than for the other
        /// code-like attributes.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null) {
#line 1202 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.e_csid != null)) {
#line 1203 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_csid.Length < 1)) {
#line 1204 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csid]"), "MinLength", "1", this.e_csid.Length, this.e_csid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1101});
                }
#line 1208 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_csid.Length > 80)) {
#line 1209 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csid]"), "MaxLength", "80", this.e_csid.Length, this.e_csid) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1101});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 32 characters.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path = null) {
#line 1214 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.e_csver != null)) {
#line 1215 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_csver.Length < 1)) {
#line 1216 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csver]"), "MinLength", "1", this.e_csver.Length, this.e_csver) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1102});
                }
#line 1220 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.e_csver.Length > 32)) {
#line 1221 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csver]"), "MaxLength", "32", this.e_csver.Length, this.e_csver) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1102});
                }
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path = null) {
#line 1226 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if (this.plati_od.HasValue) {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null) {
#line 1229 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if (this.plati_do.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional, 1 to 6 characters. The value stays a string, so no numeric format is checked
        /// here.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null) {
#line 1232 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if ((this.poradi != null)) {
#line 1233 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.poradi.Length < 1)) {
#line 1234 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1105});
                }
#line 1238 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                if ((this.poradi.Length > 6)) {
#line 1239 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1105});
                }
            }
        }
        
        public void ValidateNe_epscis(ValidationContext ctx, string path = null) {
#line 1244 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if (this.ne_epscis.HasValue) {
            }
        }
        
        public void ValidateNe_dasta(ValidationContext ctx, string path = null) {
#line 1247 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
            if (this.ne_dasta.HasValue) {
            }
        }
        
#line 20 "..\..\_inc\Dasta\_TypesCommon.cs"
        /// <summary>
        /// Excluded from XML and database mapping; a plain holder that nothing else in this type
        /// reads.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.BlockType Block {
            get {
#line 23 "..\..\_inc\Dasta\_TypesCommon.cs"
                return this._Block;
            }
            set {
#line 30 "..\..\_inc\Dasta\_TypesCommon.cs"
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first read creates an empty AccessControl and later reads return
        /// that same instance. There is no setter.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Created lazily and kept apart from AccessControl, so changing one never affects the
        /// other.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies a single change by matching action.Path, one character at a time, against the
        /// eleven attribute names. A path that matches none of them does nothing. Each assignment
        /// goes through a property setter, so a real change raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "", which matches no branch, so the action is ignored.
            string path = (action.Path == null) ? "" : action.Path;
            // Only an exact match works: "klic" is accepted, while "klic2" or "Klic" fail on the
            // length or character tests and fall through to the other branches.
            if (((((path.Length == 4) 
                        && (path[0] == 'k')) 
                        && (path[1] == 'l')) 
                        && ((path[2] == 'i') 
                        && (path[3] == 'c')))) {
                this.klic = action.Value._choice_0.StringValue;
            }
            else if (((path.Length >= 1) 
                        && (path[0] == 'n'))) {
                if (((((path.Length == 5) 
                            && (path[1] == 'a')) 
                            && (path[2] == 'z')) 
                            && ((path[3] == 'e') 
                            && (path[4] == 'v')))) {
                    this.nazev = action.Value._choice_0.StringValue;
                }
                else if ((((path.Length >= 3) 
                            && (path[1] == 'e')) 
                            && (path[2] == '_'))) {
                    if (((((path.Length == 9) 
                                && (path[3] == 'e')) 
                                && (path[4] == 'p')) 
                                && (((path[5] == 's') 
                                && (path[6] == 'c')) 
                                && ((path[7] == 'i') 
                                && (path[8] == 's'))))) {
                        // The integer attributes take IntegerValue, the dates take DateValue and
                        // all other names take StringValue from the same choice object.
                        this.ne_epscis = action.Value._choice_0.IntegerValue;
                    }
                    else if (((((path.Length == 8) 
                                && (path[3] == 'd')) 
                                && (path[4] == 'a')) 
                                && (((path[5] == 's') 
                                && (path[6] == 't')) 
                                && (path[7] == 'a')))) {
                        this.ne_dasta = action.Value._choice_0.IntegerValue;
                    }
                }
            }
            else if ((((path.Length >= 2) 
                        && (path[0] == 'e')) 
                        && (path[1] == '_'))) {
                if (((path.Length >= 3) 
                            && (path[2] == 'c'))) {
                    if (((((path.Length == 7) 
                                && (path[3] == 'c')) 
                                && (path[4] == 'o')) 
                                && ((path[5] == 'd') 
                                && (path[6] == 'e')))) {
                        this.e_ccode = action.Value._choice_0.StringValue;
                    }
                    else if (((path.Length >= 4) 
                                && (path[3] == 's'))) {
                        if ((((path.Length == 6) 
                                    && (path[4] == 'i')) 
                                    && (path[5] == 'd'))) {
                            this.e_csid = action.Value._choice_0.StringValue;
                        }
                        else if (((((path.Length == 7) 
                                    && (path[4] == 'v')) 
                                    && (path[5] == 'e')) 
                                    && (path[6] == 'r'))) {
                            this.e_csver = action.Value._choice_0.StringValue;
                        }
                    }
                }
                else if (((((path.Length == 6) 
                            && (path[2] == 'd')) 
                            && (path[3] == 'e')) 
                            && ((path[4] == 's') 
                            && (path[5] == 'c')))) {
                    this.e_desc = action.Value._choice_0.StringValue;
                }
            }
            else if (((path.Length >= 1) 
                        && (path[0] == 'p'))) {
                if (((((path.Length >= 6) 
                            && (path[1] == 'l')) 
                            && (path[2] == 'a')) 
                            && ((path[3] == 't') 
                            && ((path[4] == 'i') 
                            && (path[5] == '_'))))) {
                    if ((((path.Length == 8) 
                                && (path[6] == 'o')) 
                                && (path[7] == 'd'))) {
                        this.plati_od = action.Value._choice_0.DateValue;
                    }
                    else if ((((path.Length == 8) 
                                && (path[6] == 'd')) 
                                && (path[7] == 'o'))) {
                        this.plati_do = action.Value._choice_0.DateValue;
                    }
                }
                else if (((((path.Length == 6) 
                            && (path[1] == 'o')) 
                            && (path[2] == 'r')) 
                            && ((path[3] == 'a') 
                            && ((path[4] == 'd') 
                            && (path[5] == 'i'))))) {
                    this.poradi = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Non-generic entry point for callers that hold the new version as an object. The cast
        /// turns null into a null estavVetaType, which means creation; an object of another type
        /// makes the cast throw.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((estavVetaType)(newVersion)));
        }
        
        /// <summary>
        /// Returns the actions that turn this instance into newVersion. A null newVersion means
        /// this instance is new, and the result is then a create action followed by updates for its
        /// set fields.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, estavVetaType newVersion) {
            List<https___ezprava_net_xsd.DocumentAction> result = new List<https___ezprava_net_xsd.DocumentAction>();
            estavVetaType oldVersion = this;
            // Creation case: the blank baseline has no defaults applied, so every field that is
            // set on this instance differs from it.
            if ((newVersion == null)) {
#line 1268 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                oldVersion = new estavVetaType(false);
#line 1269 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                newVersion = this;
#line 1270 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // The create action must come first, so that anyone replaying the list creates the
                // object before updating its fields.
                result.AddCreateAction(this);
#line 1271 "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
                // The recursive call has a non-null newVersion, so it always takes the comparison
                // branch and ends there. For example, if this has only klic "A" and poradi "2",
                // the result is create, then klic and then poradi updates.
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // String != compares contents, so equal text in two different string objects gives
                // no update. A change from null to "" does give one.
                if ((oldVersion.klic != newVersion.klic)) {
                    result.AddUpdate("klic", oldVersion.klic, newVersion.klic);
                }
                if ((oldVersion.nazev != newVersion.nazev)) {
                    result.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
                }
                if ((oldVersion.e_ccode != newVersion.e_ccode)) {
                    result.AddUpdate("e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
                }
                if ((oldVersion.e_desc != newVersion.e_desc)) {
                    result.AddUpdate("e_desc", oldVersion.e_desc, newVersion.e_desc);
                }
                if ((oldVersion.e_csid != newVersion.e_csid)) {
                    result.AddUpdate("e_csid", oldVersion.e_csid, newVersion.e_csid);
                }
                if ((oldVersion.e_csver != newVersion.e_csver)) {
                    result.AddUpdate("e_csver", oldVersion.e_csver, newVersion.e_csver);
                }
                // An update is added when exactly one side has a date, or when both have dates and
                // the dates differ. Two null dates give no update.
                if (((oldVersion.plati_od != newVersion.plati_od) 
                            && ((oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue) 
                            || (oldVersion.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault())))) {
                    result.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
                }
                if (((oldVersion.plati_do != newVersion.plati_do) 
                            && ((oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue) 
                            || (oldVersion.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault())))) {
                    result.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
                }
                // Updates follow the fixed field order of this method, not the order in which the
                // fields changed.
                if ((oldVersion.poradi != newVersion.poradi)) {
                    result.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
                }
                // The same null-aware comparison as the dates. For example, old 5 and new 5 give
                // no update, while old null and new 0 give one, because HasValue differs.
                if (((oldVersion.ne_epscis != newVersion.ne_epscis) 
                            && ((oldVersion.ne_epscis.HasValue != newVersion.ne_epscis.HasValue) 
                            || (oldVersion.ne_epscis.GetValueOrDefault() != newVersion.ne_epscis.GetValueOrDefault())))) {
                    result.AddUpdate("ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);
                }
                if (((oldVersion.ne_dasta != newVersion.ne_dasta) 
                            && ((oldVersion.ne_dasta.HasValue != newVersion.ne_dasta.HasValue) 
                            || (oldVersion.ne_dasta.GetValueOrDefault() != newVersion.ne_dasta.GetValueOrDefault())))) {
                    result.AddUpdate("ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The metadata repeats the rules that Validate enforces, 1 to 32 characters and required,
        /// for tools that read attributes instead of calling Validate.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="estavVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string klic {
            get {
                return this._klic;
            }
            set {
                // Setting the value it already holds does nothing and raises no event; any other
                // value, null included, is stored and reported.
                if ((value != this._klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        
        /// <summary>
        /// Optional name; the declared length range matches ValidateNazev.
        /// </summary>
        [DataMemberAttribute(Name="nazev")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [obvaRel.Util.FieldAttribute(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri="estavVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public string nazev {
            get {
                return this._nazev;
            }
            set {
                if ((value != this._nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_ccode")]
        [DataMemberAttribute(Name="e_ccode")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [obvaRel.Util.FieldAttribute(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri="estavVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_ccode {
            get {
                return this._e_ccode;
            }
            set {
                if ((value != this._e_ccode)) {
                    this._e_ccode = value;
                    this.NotifyPropertyChanged("e_ccode");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_desc")]
        [obvaRel.Util.FieldAttribute(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri="estavVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="e_desc")]
        public string e_desc {
            get {
                return this._e_desc;
            }
            set {
                if ((value != this._e_desc)) {
                    this._e_desc = value;
                    this.NotifyPropertyChanged("e_desc");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_csid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri="estavVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="e_csid")]
        public string e_csid {
            get {
                return this._e_csid;
            }
            set {
                if ((value != this._e_csid)) {
                    this._e_csid = value;
                    this.NotifyPropertyChanged("e_csid");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [DataMemberAttribute(Name="e_csver")]
        [obvaRel.Util.FieldAttribute(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri="estavVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_csver")]
        public string e_csver {
            get {
                return this._e_csver;
            }
            set {
                if ((value != this._e_csver)) {
                    this._e_csver = value;
                    this.NotifyPropertyChanged("e_csver");
                }
            }
        }
        
        /// <summary>
        /// This date has no XmlAttribute marker, unlike the string properties, yet Serialize and
        /// Deserialize still handle it through their own code.
        /// </summary>
        [DataMemberAttribute(Name="plati_od")]
        [obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="estavVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
            get {
                return this._plati_od;
            }
            set {
                // Nullable comparison: null to null is no change, null to a date is a change, and
                // two equal dates are no change.
                if ((value != this._plati_od)) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="estavVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="plati_do")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
            get {
                return this._plati_do;
            }
            set {
                if ((value != this._plati_do)) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
        [DataMemberAttribute(Name="poradi")]
        [obvaRel.Util.FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="estavVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        /// <summary>
        /// Optional big integer; Deserialize fills it only through ParseBigInteger, and
        /// ProcessDocumentAction fills it from IntegerValue.
        /// </summary>
        [DataMemberAttribute(Name="ne_epscis")]
        [obvaRel.Util.FieldAttribute(Label="ne_epscis", Optional=true, NodeUri="estavVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> ne_epscis {
            get {
                return this._ne_epscis;
            }
            set {
                // The same change test as the other properties, with the nullable comparison used
                // for the dates.
                if ((value != this._ne_epscis)) {
                    this._ne_epscis = value;
                    this.NotifyPropertyChanged("ne_epscis");
                }
            }
        }
        
        [DataMemberAttribute(Name="ne_dasta")]
        [obvaRel.Util.FieldAttribute(Label="ne_dasta", Optional=true, NodeUri="estavVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<System.Numerics.BigInteger> ne_dasta {
            get {
                return this._ne_dasta;
            }
            set {
                if ((value != this._ne_dasta)) {
                    this._ne_dasta = value;
                    this.NotifyPropertyChanged("ne_dasta");
                }
            }
        }
        
        /// <summary>
        /// The parent reference is plain storage with no change notification, and Serialize,
        /// CopyToAtomic and ToNode all leave it out.
        /// </summary>
        [XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="estavVetaType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// The context's DestInstances set guards against filling the same destination twice in one
        /// copy run. When Add reports that dest is already present, dest is returned as it is,
        /// which ends cyclic or repeated copies.
        /// </summary>
        public estavVetaType CopyTo(estavVetaType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            // Only the eleven values are copied; Block, the access controls and the parent stay as
            // they were on dest.
            this.CopyToAtomic(dest);
            // Called only after the values are in place, so the context sees a fully filled
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each Clone uses a new context, so earlier copy runs cannot cause it to skip work. The
        /// new instance runs InitDefaults first, and the copy then overwrites all eleven fields,
        /// including with null.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new estavVetaType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns each value through its setter, so dest raises PropertyChanged for each field
        /// that actually differs. The strings and nullable values are stored directly with no
        /// deeper copying.
        /// </summary>
        public estavVetaType CopyToAtomic(estavVetaType dest) {
            dest.klic = this.klic;
            dest.nazev = this.nazev;
            dest.e_ccode = this.e_ccode;
            dest.e_desc = this.e_desc;
            dest.e_csid = this.e_csid;
            dest.e_csver = this.e_csver;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            dest.poradi = this.poradi;
            dest.ne_epscis = this.ne_epscis;
            dest.ne_dasta = this.ne_dasta;
            return dest;
        }
        
        /// <summary>
        /// Builds a short summary from the eleven values in field order. Null strings become "",
        /// and string.Concat turns a null nullable into "".
        /// </summary>
        public override string ToString() {
            string[] values = new string[] {
                    this.klic ?? "",
                    this.nazev ?? "",
                    this.e_ccode ?? "",
                    this.e_desc ?? "",
                    this.e_csid ?? "",
                    this.e_csver ?? "",
                    string.Concat(this.plati_od),
                    string.Concat(this.plati_do),
                    this.poradi ?? "",
                    string.Concat(this.ne_epscis),
                    string.Concat(this.ne_dasta)};
            // Empty entries are dropped before joining. For example, klic "A1" and poradi "3" with
            // all else unset give "A1, 3"; a field set to "" is dropped the same way.
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Adds this object's values to a Node tree, creating the node and the mapping context when
        /// they are not given. The context is keyed by object, so an instance reached a second time
        /// reuses its first node instead of being built again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a supplied context, repeated references are only detected within this one
            // call.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "estavVetaType"};
            }
            Node typeNode;
            // If this object already has a node, its children are copied into _n and nothing is
            // rebuilt, which also stops endless recursion through shared or cyclic references.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before its children are added, so any later lookup of this
            // object during the same mapping finds it.
            ctx.AddNode(this, _n);
            // klic is always added with MinOccurs 1, even when null; its Value is then "" while
            // ValueObj stays null.
            _n.Add(new Node() {
                        Name = "klic",
                        Label = "klic",
                        Value = this.klic ?? "",
                        ValueObj = this.klic,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Each optional attribute is added only when it is set, with MinOccurs 0. Unset fields
            // leave no child node at all, rather than an empty one.
            if ((this.nazev != null)) {
                _n.Add(new Node() {
                            Name = "nazev",
                            Label = "nazev",
                            Value = this.nazev ?? "",
                            ValueObj = this.nazev,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.e_ccode != null)) {
                _n.Add(new Node() {
                            Name = "e_ccode",
                            Label = "e_ccode",
                            Value = this.e_ccode ?? "",
                            ValueObj = this.e_ccode,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.e_desc != null)) {
                _n.Add(new Node() {
                            Name = "e_desc",
                            Label = "e_desc",
                            Value = this.e_desc ?? "",
                            ValueObj = this.e_desc,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.e_csid != null)) {
                _n.Add(new Node() {
                            Name = "e_csid",
                            Label = "e_csid",
                            Value = this.e_csid ?? "",
                            ValueObj = this.e_csid,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.e_csver != null)) {
                _n.Add(new Node() {
                            Name = "e_csver",
                            Label = "e_csver",
                            Value = this.e_csver ?? "",
                            ValueObj = this.e_csver,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Dates and integers are shown as text through string.Concat, while ValueObj keeps the
            // nullable value itself.
            if (this.plati_od.HasValue) {
                _n.Add(new Node() {
                            Name = "plati_od",
                            Label = "plati_od",
                            Value = string.Concat(this.plati_od),
                            ValueObj = this.plati_od,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.plati_do.HasValue) {
                _n.Add(new Node() {
                            Name = "plati_do",
                            Label = "plati_do",
                            Value = string.Concat(this.plati_do),
                            ValueObj = this.plati_do,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.poradi != null)) {
                _n.Add(new Node() {
                            Name = "poradi",
                            Label = "poradi",
                            Value = this.poradi ?? "",
                            ValueObj = this.poradi,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.ne_epscis.HasValue) {
                _n.Add(new Node() {
                            Name = "ne_epscis",
                            Label = "ne_epscis",
                            Value = string.Concat(this.ne_epscis),
                            ValueObj = this.ne_epscis,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (this.ne_dasta.HasValue) {
                _n.Add(new Node() {
                            Name = "ne_dasta",
                            Label = "ne_dasta",
                            Value = string.Concat(this.ne_dasta),
                            ValueObj = this.ne_dasta,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The finished node points back to this instance, so code that walks the tree can
            // reach the source object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
