/*
 * Copies, renders and formats the nested _vravType, and handles XML reading, XML writing and
 * schema validation for the nested _vracType, both inside vrkpaType. For _vravType, CopyTo
 * deep-copies through a shared MappingContext, and ToNode builds a display tree whose context
 * stops repeated walks of objects already visited. For _vracType, Serialize writes attributes and
 * then child elements in a fixed order. Deserialize reads them back in that same order and records
 * problems on the reader instead of throwing. Validate checks required parts, string lengths and
 * allowed codes and reports violations to a ValidationContext.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


#pragma warning disable 436 // hide conflict with following shared contract types

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip { 
    public partial class vrkpaType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrkpaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {

        public partial class _vravType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_vravType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
            /// <summary>
            /// Adding dest to ctx.DestInstances first makes a second visit to the same destination
            /// return at once, so shared or cyclic references are copied only once. If autor is
            /// null or empty, dest.autor is left unchanged, but a null vravAny does clear
            /// dest.vravAny.
            /// </summary>
            public _vravType CopyTo(_vravType dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                this.CopyToAtomic(dest);
                // Each author is copied into the instance that ctx.GetInstance supplies for that
                // source item, and the results are collected into a new BindingList.
                if (autor != null && autor.Any()) dest.autor = autor.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(o), ctx)).ToBindingList();
                if (vravAny != null) dest.vravAny = vravAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vravAny), ctx); else dest.vravAny = null;
                // Runs after all fields are filled, so the context's after-copy step sees a
                // complete destination.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            #region Copying
            /// <summary>
            /// A fresh MappingContext per call means each clone is an independent graph that shares
            /// no instance tracking with other copies.
            /// </summary>
            public object Clone() { return CopyTo(new _vravType(), new MappingContext()); }
            /// <summary>
            /// Copies only the four string fields, by reference, which is enough because strings
            /// are immutable; autor and vravAny are left to CopyTo.
            /// </summary>
            public _vravType CopyToAtomic(_vravType dest) {
                dest.vl_kod = this.vl_kod;
                dest.vl_text = this.vl_text;
                dest.pritomnost = this.pritomnost;
                dest.dodatek = this.dodatek;
                return dest;
            }
            #endregion
            /// <summary>
            /// The node is registered in ctx before any children are built. A cycle that leads back
            /// to this object therefore hits the TryGetNode branch, which copies the already built
            /// node's children instead of recursing again. vl_kod and pritomnost nodes are always
            /// added, with Value "" when null, while the optional vl_text and dodatek appear only
            /// when set.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null)  _n = new obvaRel.Xsd.Node { Name = "_vravType" };
                if (ctx.TryGetNode(this, out obvaRel.Xsd.Node existing)) {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                } else ctx.AddNode(this, _n);
                // Elements
                // Element : vl_kod
                { _n.Add(new obvaRel.Xsd.Node {
                    Name = "vl_kod",
                    Label = "testovaná vlastnost - kód",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACA.htm",
                    Value = this.vl_kod ?? "",
                    ValueObj = this.vl_kod,MinOccurs = 1,MaxOccurs = 1
                    }); }
                // Element : vl_text
                if (vl_text != null) { _n.Add(new obvaRel.Xsd.Node {
                    Name = "vl_text",
                    Label = "testovaná vlastnost - text",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACA.htm",
                    Description = "pokyny: text je svázaný s kódem ”vl_kod” poznámky: fakultativní", 
                    Value = this.vl_text ?? "",
                    ValueObj = this.vl_text,MinOccurs = 0,MaxOccurs = 1
                    }); }
                // Element : pritomnost
                { _n.Add(new obvaRel.Xsd.Node {
                    Name = "pritomnost",
                    Label = "hodnocení přítomnosti uvedené vlastnosti",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACA.htm",
                    Value = this.pritomnost ?? "",
                    ValueObj = this.pritomnost,MinOccurs = 1,MaxOccurs = 1
                    }); }
                // Element : dodatek
                if (dodatek != null) { _n.Add(new obvaRel.Xsd.Node {
                    Name = "dodatek",
                    Label = "dodatkový text",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACA.htm",
                    Description = "pokyny: další informace k vlastnosti volným textem", 
                    Value = this.dodatek ?? "",
                    ValueObj = this.dodatek,MinOccurs = 0,MaxOccurs = 1
                    }); }
                // Element : autor
                if (autor != null) { 
                    // Index counts only items that implement ITree, starting at 0, so skipped
                    // items do not use up an index.
                    int _idx = 0; foreach (obvaRel.Xsd.ITree  child in autor.OfType<obvaRel.Xsd.ITree>()) {
                    // The child fills in the prepared "autor" node itself and shares ctx, so
                    // repeated authors are detected across the whole tree.
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node {
                    Name = "autor",
                    Label = "autor",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm",
                    ValueObj = child,
                    Index = _idx,MinOccurs = 0,MaxOccurs = Int32.MaxValue
                    }, ctx)); _idx++; }
                    }
                // Element : vravAny
                if (vravAny != null) {
                    // Unlike autor, vravAny is cast straight to ITree rather than filtered with
                    // OfType.
                    _n.Add(((obvaRel.Xsd.ITree)vravAny).ToNode(new obvaRel.Xsd.Node {
                    Name = "vravAny",
                    Label = "firemní blok",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
                    ValueObj = vravAny,MinOccurs = 0,MaxOccurs = 1
                    }, ctx));
                }
                // Pseudo elements
                if (vl_kod_RefResolver != null) { _n.Add((vl_kod_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node { Name = "vl_kod_RefResolver", Label = "vl_kod_RefResolver", ValueObj = vl_kod_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx)); }
                // Resolver pseudo-nodes are appended after all real elements and only when the
                // resolver object exists.
                if (pritomnost_RefResolver != null) { _n.Add((pritomnost_RefResolver as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node { Name = "pritomnost_RefResolver", Label = "pritomnost_RefResolver", ValueObj = pritomnost_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx)); }
                // Set last so the returned node points at this object even when the caller passed
                // in a node with another ValueObj.
                _n.ValueObj = this;
                return _n;
            }
            /// <summary>
            /// Joins non-empty parts with ", " in the order authors, vravAny, vl_kod, vl_text,
            /// pritomnost, dodatek. For example, vl_kod "X1" and pritomnost "P" with everything
            /// else null gives "X1, P", because a null vravAny interpolates to "".
            /// </summary>
            public override string ToString() {
                var tokens = new[] {
                    autor == null ? "" : autor.Select(o=>$"{o}").Join(", "),
                    $"{vravAny}",
                    vl_kod ?? "",
                    vl_text ?? "",
                    pritomnost ?? "",
                    dodatek ?? "",
                };
                // Empty tokens are dropped, so missing fields leave no stray separators.
                return tokens.Where(o => o != "").Join(", ");
            }
        }

        [obvaRel.Util.Field(Label = "*vrac - sdělení citlivosti agens na antimikrobiální látku", Description = "Sdělení citlivosti agens na antimikrobiální látku.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType", XsdFile  = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataContract(Name = "_vracType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public partial class _vracType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_vracType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
            /// <summary>
            /// Raised by NotifyPropertyChanged with the name of the calling member.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// An exception from a subscriber is caught and traced, so the tree listener below is
            /// still notified. That listener call sits outside the try, so its own exceptions reach
            /// the caller.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
                try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// The caller must already have opened the element. Attributes are written before any
            /// child element, as XmlWriter requires. The child order kvantita, autor, vracAny is
            /// the order Deserialize expects.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteAttribute(xw, latka_kod, "latka_kod", "");
                XmlUtil.WriteAttribute(xw, latka_text, "latka_text", "");
                XmlUtil.WriteAttribute(xw, hod_citlivosti, "hod_citlivosti", "");
                // Elements
                XmlUtil.WriteSerializableElement(xw, kvantita, "kvantita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                // Each author becomes its own "autor" element, and a null list writes none.
                if (autor != null) foreach (INativeSerializable item in autor) { XmlUtil.WriteSerializableElement(xw, item, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); }
                XmlUtil.WriteSerializableElement(xw, vracAny, "vracAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            /// <summary>
            /// Wraps Serialize in a start and end tag named after the type, for use when no
            /// enclosing element has been written yet.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_vracType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// The first pass only reports attributes, it does not read them. Namespace
            /// declarations and xsi attributes are ignored, and any other attribute not in the
            /// known set is recorded on the reader while parsing carries on.
            /// </summary>
            public static _vracType Deserialize(XmlReaderEx xr) {
                if (xr.MoveToFirstAttribute()) {
                    // Keys are namespace plus ":" plus local name. Unqualified attributes have an
                    // empty namespace, so latka_kod is matched as ":latka_kod".
                    var attrs = new HashSet<string> { ":latka_kod", ":latka_text", ":hod_citlivosti" };
                    do
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1410 });
                    while (xr.MoveToNextAttribute());
                }

                // Each attribute read is wrapped in xr.Try together with its schema line, so a bad
                // value is recorded against that line and does not abort the rest.
                var o = new _vracType();
                if (xr.MoveToAttribute("latka_kod", "")) xr.Try(() => { o.latka_kod = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1417);
                if (xr.MoveToAttribute("latka_text", "")) xr.Try(() => { o.latka_text = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1418);
                if (xr.MoveToAttribute("hod_citlivosti", "")) xr.Try(() => { o.hod_citlivosti = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1419);
                // Returns the reader from the attributes to the element itself, so IsEmptyElement
                // and Depth describe the element.
                xr.MoveToElement();
                // A self-closing element has no content and no end tag, so the child parsing is
                // skipped and only ObjectParsingStart runs.
                if (!xr.IsEmptyElement) {
                    // Remembered so that unexpected content can be skipped up to this element's
                    // own end tag.
                    int elementDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read(); // move off of the attributes onto inside of the element
                    // Elements
                    if (kvantitaType.CanDeserialize(xr, "kvantita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))  o.kvantita = kvantitaType.Deserialize(xr);
                    // The list is assigned even when no authors are found, so a parsed non-empty
                    // element always has a non-null, possibly empty autor.
                    var autor_list = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                    while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        autor_list.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr));
                    }
                    o.autor = autor_list;
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vracAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.vracAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                    // After the known children the reader should be on the closing tag. Anything
                    // else is recorded, and reading continues until the depth returns to the
                    // element's depth, which is its end tag.
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1410 });
                        // dump unexpected attributes and content
                        while (xr.Read() && xr.Depth != elementDepth) {
                        }
                    }
                } else xr.ObjectParsingStart(o);
                // Steps past the end tag, or past the self-closing element, so the caller's reader
                // sits on the following node.
                xr.Read();
                // Paired with the ObjectParsingStart call made on either branch above.
                xr.ObjectParsingEnd(o);
                return o;
            }
            /// <summary>
            /// Only inspects the current node and never advances the reader, so callers can probe
            /// one type after another.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; 
            }
            #region Validate
            /// <summary>
            /// The before and after context calls run only when calledFromDerived is false. A
            /// derived type can then call this method inside its own Validate without those hooks
            /// firing twice. Elements are checked first, then attributes.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateKvantita(ctx, path);
                ValidateAutor(ctx, path);
                ValidateVracAny(ctx, path);
                ValidateLatka_kod(ctx, path);
                ValidateLatka_text(ctx, path);
                ValidateHod_citlivosti(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            /// <summary>
            /// A null path yields a path with no leading slash, for example
            /// "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kvantita".
            /// </summary>
            public void ValidateKvantita(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Element kvantita: kvantitaType Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kvantita minOccurs=1 maxOccurs=1
                if (kvantita != null) { 
                    // Element kvantita: komplexní typ, má potomky
                    kvantita.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kvantita", anonymous: false, index: 0);
                } else { ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kvantita", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" }); // required
                }
            }
            /// <summary>
            /// The path uses a 1-based position while index is 0-based. The second author is
            /// validated at ".../autor[2]" with index 1.
            /// </summary>
            public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Element autor: autorType Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor minOccurs=0 maxOccurs=unbounded
                if (autor != null && autor.Count() > 0) { 
                    // Element autor: komplexní typ, má potomky
                    int idx = 0;
                    foreach (var item in autor) {
                        item.Validate(ctx, (path == null ? "" : path + "/") + $"Q{{urn:cz-mzcr:ns:dasta:ds4:ds_ip}}autor[{idx + 1}]", anonymous: false, index: idx);
                        idx++;
                    }
                }
            }
            public void ValidateVracAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Element vracAny: AnyType Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vracAny minOccurs=0 maxOccurs=1
                if (vracAny != null) { 
                    // Element vracAny: komplexní typ, má potomky
                    vracAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vracAny", anonymous: false, index: 0);
                }
            }
            public void ValidateLatka_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Atribut latka_kod:latkaKodType Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}latkaKodType required=true default= fixed=
                if (latka_kod != null) { 
                    if (latka_kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@latka_kod]", "MinLength", "1", latka_kod.Length, latka_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1417 });
                    if (latka_kod.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@latka_kod]", "MaxLength", "8", latka_kod.Length, latka_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1417 });
                } else { ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@latka_kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1417 }); // required
               }
            }
            /// <summary>
            /// Optional, so null passes, but a set value must be 1 to 55 characters long.
            /// </summary>
            public void ValidateLatka_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Atribut latka_text:latkaTextType Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}latkaTextType required=false default= fixed=
                if (latka_text != null) { 
                    if (latka_text.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@latka_text]", "MinLength", "1", latka_text.Length, latka_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1418 });
                    if (latka_text.Length > 55) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@latka_text]", "MaxLength", "55", latka_text.Length, latka_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1418 });
                }
            }
            /// <summary>
            /// Required, and the value must exactly match one of the six listed codes; the
            /// comparison is case-sensitive, so "c" is reported.
            /// </summary>
            public void ValidateHod_citlivosti(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // Atribut hod_citlivosti:xs:string  required=true default= fixed=
                if (hod_citlivosti != null) { 
                    string[] vocabulary = { "C", "R", "I", "N", "K", "L" };
                    if (!vocabulary.Contains(hod_citlivosti ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hod_citlivosti]", "Enumeration", "new []{\"C\", \"R\", \"I\", \"N\", \"K\", \"L\"}", hod_citlivosti, hod_citlivosti) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1419 });
                } else { ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@hod_citlivosti]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1419 }); // required
               }
            }
            #endregion
            /// <summary>
            /// Excluded from both XML serialization and database mapping.
            /// </summary>
            [XmlIgnore, NotMapped]
            public https___ezprava_net_xsd.BlockType Block { get; set; }
            /// <summary>
            /// Created on first read and has no setter, so the getter never returns null.
            /// </summary>
            [XmlIgnore, NotMapped]
            public https___ezprava_net_xsd.AccessControl AccessControl {
                get { return m_AccessControl ?? (m_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
            }
            private https___ezprava_net_xsd.AccessControl m_AccessControl;
            private https___ezprava_net_xsd.AccessControl m_AccessControlPrev;
            /// <summary>
            /// Lazily created in the same way as AccessControl, with its own separate instance.
            /// </summary>
            [NotMapped, XmlIgnore]
            public https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get { return m_AccessControlPrev ?? (m_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
            }

            /// <summary>
            /// Backing fields for the properties; the ones marked AllowNull are optional in the
            /// schema.
            /// </summary>
            protected kvantitaType _kvantita;
            protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> _autor; //[AllowNull]
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vracAny; //[AllowNull]
            protected string _latka_kod;
            protected string _latka_text; //[AllowNull]
            protected string _hod_citlivosti;

            /// <summary>
            /// Starts with an empty author list, so autor is non-null before any parsing or
            /// copying.
            /// </summary>
            public _vracType() {
                autor = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                InitDefaults();
            }
            /// <summary>
            /// Does not create the autor list, and runs InitDefaults only when asked.
            /// </summary>
            public _vracType(bool initDefaults) {
                if (initDefaults) InitDefaults();
            }
            /// <summary>
            /// Empty virtual hook called by the constructors; a derived type can override it to set
            /// starting values.
            /// </summary>
            public virtual void InitDefaults() {
            }
        }
    }

} // namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
