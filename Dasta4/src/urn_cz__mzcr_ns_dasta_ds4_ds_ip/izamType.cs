/*
 * Models a record of two string attributes, zam_text and klas_zam, and moves it between XML,
 * schema validation, change tracking and a display tree. Deserialize reads both values from
 * attributes of the current element and reports unknown attributes and any child content to the
 * reader. Serialize writes the values back as attributes. Validate treats zam_text as optional
 * with length 1 to 40 and klas_zam as required with length exactly 1. GetActions turns the
 * differences between two instances into per-field updates, which ProcessDocumentAction can apply
 * again by field name.
 */
using Dasta4.http___tempuri_org_ds032002;
using obvaRel.Util;
using obvaRel.Xsd;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
#region + TYPES +
#region izamType : INativeSerializable
        [DataContract(Name = "izamType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(Label = "*izam – informace o zaměstnání", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:izamType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public class izamType : INativeSerializable, IValidatable, IVersioned<izamType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
        {
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Exceptions thrown by PropertyChanged handlers are traced and swallowed, so one
            /// failing subscriber cannot stop the ITree listener from being notified afterwards.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }

                ((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Runs the virtual InitDefaults hook, which is empty here, so a new instance starts
            /// with both fields null.
            /// </summary>
            public izamType()
            {
                InitDefaults();
            }

            /// <summary>
            /// Passing false skips InitDefaults and gives a blank instance; GetActions uses one as
            /// the empty baseline when building creation actions.
            /// </summary>
            public izamType(bool initDefaults)
            {
                if (initDefaults) InitDefaults();
            }

            public virtual void InitDefaults()
            {
            }

            /// <summary>
            /// Writes only the attribute values, so the caller must already have opened the
            /// element; SerializeAsElement opens and closes it around this call.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteAttribute(xw, zam_text, "zam_text", "");

                XmlUtil.WriteAttribute(xw, klas_zam, "klas_zam", "");
            }

            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("izamType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");

                Serialize(xw);

                xw.WriteEndElement();
            }

            public static izamType Deserialize(XmlReaderEx xr
            )
            {
                // Walks every attribute before any value is read, so unknown ones are reported
                // without stopping the parse.
                if (xr.MoveToFirstAttribute())
                {
                    var knownAttributes = new HashSet<string> { ":zam_text", ":klas_zam" };

                    do
                    {
                        // Keys are built as namespace plus colon plus local name, so an
                        // unqualified attribute "foo" becomes ":foo", misses the set and is
                        // recorded as unexpected; xmlns declarations and xsi attributes are
                        // exempt.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                            && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2393 });
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }

                var o = new izamType();

                // Xml parse failures inside Try are passed to the reader along with the schema
                // position, instead of aborting the whole document.
                if (xr.MoveToAttribute("zam_text", "")) xr.Try(() => o.zam_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2394);

                if (xr.MoveToAttribute("klas_zam", "")) xr.Try(() => o.klas_zam = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2395);

                // Returns from the attribute nodes to the element itself so IsEmptyElement and
                // Depth describe the element.
                xr.MoveToElement();
                if (!xr.IsEmptyElement)
                {
                    // The element's own depth marks where skipping stops: the first node back at
                    // depth d is this element's end tag.
                    var d = xr.Depth;
                    xr.ObjectParsingStart(o);

                    xr.Read();

                    // The type allows no child content, so anything other than an immediate end
                    // tag is reported once and the whole subtree is skipped.
                    if (xr.NodeType != XmlNodeType.EndElement)
                    {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2393 });
                        while (xr.Read() && xr.Depth != d) ;
                    }
                }
                else
                    xr.ObjectParsingStart(o);

                // Steps past the end tag, or past a self-closing element, leaving the reader on
                // the next sibling for the caller.
                xr.Read();

                xr.ObjectParsingEnd(o);

                return o;
            }

            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns
            )
            {
                // Only checks that the reader sits on a start element with the given name and
                // namespace; attributes and content are not inspected.
                return
                    xr.NamespaceURI == ns
                    && xr.LocalName == localName
                    && xr.NodeType == XmlNodeType.Element
                    ;
            }

            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true
                                        , bool calledFromDerived = false
                                        , int? index = 0
                                        )
            {
                // With calledFromDerived true, neither context hook runs here, so a subclass that
                // calls this method can raise the hooks once for the whole object.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                ValidateZam_text(ctx, path);

                ValidateKlas_zam(ctx, path);

                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            public void ValidateZam_text(ValidationContext ctx, string path = null)
            {
                // A null zam_text is allowed and skips both checks, but an empty string gives a
                // MinLength violation with actual length 0; a 41-character value gives a MaxLength
                // violation reporting 41.
                if (zam_text != null)
                {
                    if (zam_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zam_text]", "MinLength", "1", zam_text.Length, zam_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2394 });

                    if (zam_text.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@zam_text]", "MaxLength", "40", zam_text.Length, zam_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2394 });
                }
            }

            public void ValidateKlas_zam(ValidationContext ctx, string path = null)
            {
                // klas_zam must be present and exactly one character: null yields Required, and
                // "AB" yields a Length violation reporting 2.
                if (klas_zam != null)
                {
                    if (klas_zam.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@klas_zam]", "Length", "1", klas_zam.Length, klas_zam
                    ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2395 });
                }
                else
                    ctx.AddViolation(new SchemaViolation(path + "[@klas_zam]", "Required", null, null, null
                    ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2395 });
            }

            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [XmlIgnore]
            public https___ezprava_net_xsd.BlockType Block
            {
                get; set;
            }

            [XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get
                {
                    // Created the first time it is read, so this getter never returns null and
                    // there is no setter.
                    return _AccessControl = _AccessControl ?? new https___ezprava_net_xsd.AccessControl();
                }
            }

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [XmlIgnore]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get
                {
                    return _AccessControlPrev = _AccessControlPrev ?? new https___ezprava_net_xsd.AccessControl();
                }
            }

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
            {
                // A null path becomes empty and matches neither field name, so the action is
                // ignored; any other unknown path is ignored in the same way.
                var nodeUri = action.Path ?? "";

                // Compares the path character by character against the two field names, which are
                // the same names GetActions writes into update actions.
                if (nodeUri.Length == 8 && nodeUri[0] == 'z' && nodeUri[1] == 'a' && nodeUri[2] == 'm' && nodeUri[3] == '_' && nodeUri[4] == 't' && nodeUri[5] == 'e' && nodeUri[6] == 'x' && nodeUri[7] == 't')
                {
                    this.zam_text = action.Value._choice_0.StringValue;
                }
                else if (nodeUri.Length == 8 && nodeUri[0] == 'k' && nodeUri[1] == 'l' && nodeUri[2] == 'a' && nodeUri[3] == 's' && nodeUri[4] == '_' && nodeUri[5] == 'z' && nodeUri[6] == 'a' && nodeUri[7] == 'm')
                {
                    this.klas_zam = action.Value._choice_0.StringValue;
                }
            }

            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                // Casts without checking the type: a null argument passes through to the creation
                // branch, while an object of another type throws InvalidCastException.
                return GetActions(ctx, (izamType)newVersion);
            }

            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, izamType newVersion)
            {
                var actions = new List<https___ezprava_net_xsd.DocumentAction>();

                var oldVersion = this;

                // When there is no new version, a create action for this instance is emitted
                // first, followed by updates that fill each field from a blank instance up to this
                // instance's values.
                if (newVersion == null)
                {
                    // delete
                    oldVersion = new izamType(false);
                    newVersion = this;

                    actions.AddCreateAction(this);

                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));

                    return actions;
                }

                // Strings are compared by value, so only fields whose text really changed produce
                // an update; equal instances give an empty list.
                if (oldVersion.zam_text != newVersion.zam_text) actions.AddUpdate("zam_text", oldVersion.zam_text, newVersion.zam_text);

                if (oldVersion.klas_zam != newVersion.klas_zam) actions.AddUpdate("klas_zam", oldVersion.klas_zam, newVersion.klas_zam);

                return actions;
            }

            protected string _zam_text;

            [DataMember(Name = "zam_text")]
            [Field(Label = "zaměstnání slovně", MinLength = 1, MaxLength = 40, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:izamType:zam_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlAttribute(AttributeName = "zam_text")]
            [System.ComponentModel.DataAnnotations.MaxLength(40)]
            public string zam_text
            {
                get
                {
                    return _zam_text;
                }
                set
                {
                    // Setting the current value again raises no PropertyChanged and no listener
                    // notification.
                    if (value != _zam_text)
                    {
                        _zam_text = value;
                        NotifyPropertyChanged("zam_text");
                    }
                }
            }

            protected string _klas_zam;

            [DataMember(Name = "klas_zam")]
            [Field(Label = "klasifikace zaměstnání", Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:izamType:klas_zam", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlAttribute(AttributeName = "klas_zam")]
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            public string klas_zam
            {
                get
                {
                    return _klas_zam;
                }
                set
                {
                    if (value != _klas_zam)
                    {
                        _klas_zam = value;
                        NotifyPropertyChanged("klas_zam");
                    }
                }
            }

            [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:izamType:__Parent")]
            [XmlElement(ElementName = "__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [XmlIgnore]
            [DataMember(Name = "__Parent")]
            public object __Parent { get; set; }

            /// <summary>
            /// Casts dest to _izamType and copies both field values through the overload below.
            /// </summary>
            public http___tempuri_org_ds032002.izam CopyTo(http___tempuri_org_ds032002.izam dest, MappingContext ctx)
            {
                this.CopyTo((_izamType)dest, ctx);

                return dest;
            }

            public _izamType CopyTo(_izamType dest, MappingContext ctx)
            {
                // A failure while assigning the fields is added to the mapping context instead of
                // being thrown, and dest is still returned, possibly only partly filled.
                try
                {
                    dest.zam_text = this.zam_text;

                    dest.klas_zam = this.klas_zam;
                }
                catch (Exception ex)
                {
                    ctx.AddException(ex);
                }

                return dest;
            }

            public izamType CopyTo(izamType dest, MappingContext ctx)
            {
                // If this destination was already recorded in the context, it is returned
                // unchanged, which stops the same target from being filled twice in one mapping
                // pass.
                if (!ctx.DestInstances.Add(dest)) return dest;

                this.CopyToAtomic(dest);

                ctx.AfterCopy(this, dest);

                return dest;
            }

            public object Clone()
            {
                // Uses a fresh context, so the new instance is always filled, and AfterCopy still
                // runs for it.
                return CopyTo(new izamType(), new MappingContext());
            }

            /// <summary>
            /// Assigns through the public setters, so dest raises change notifications for every
            /// field whose value differs.
            /// </summary>
            public izamType CopyToAtomic(izamType dest)
            {
                dest.zam_text = this.zam_text;

                dest.klas_zam = this.klas_zam;

                return dest;
            }

            public override string ToString()
            {
                // Null fields become empty strings and are dropped by the filter, so only values
                // that are set appear in the joined text.
                var strings = new[] { zam_text ?? "", klas_zam ?? "" };

                return LinqUtil.Join(strings.Where(o => o != ""), ", ");
            }

            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();

                if (_n == null) _n = new Node { Name = "izamType" };

                Node oldV;
                // An object already mapped in this context is not expanded again; its existing
                // node's children are copied into _n, so shared references do not repeat or loop.
                if (ctx.TryGetNode(this, out oldV))
                {
                    _n.AddChildrenFromTypeNode(oldV);

                    return _n;
                }

                // The node is registered before its children are added, so a later lookup of this
                // instance finds it during the same conversion.
                ctx.AddNode(this, _n);

                // zam_text gets a child node only when it is set, matching MinOccurs 0, while
                // klas_zam always gets one, with an empty Value when it is null.
                if (zam_text != null) _n.Add(new Node { Name = "zam_text", Label = "zaměstnání slovně", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBED.htm", Value = (zam_text ?? ""), ValueObj = zam_text, MinOccurs = 0, MaxOccurs = 1 });

                _n.Add(new Node { Name = "klas_zam", Label = "klasifikace zaměstnání", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBED.htm", Value = (klas_zam ?? ""), ValueObj = klas_zam, MinOccurs = 1, MaxOccurs = 1 });

                _n.ValueObj = this;

                return _n;
            }
        }
#endregion
#endregion

#region + SERIALIZATION EXTENSION METHODS +
#endregion
}
