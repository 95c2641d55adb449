/*
 * Maps one XML element, with nine attributes and a repeated VETA child list, onto an observable
 * object, and converts it between XML, schema validation, change actions, deep copies and a
 * generic node tree. Deserialize builds the object through the parameterless constructor and the
 * property setters, so change notifications fire and each VETA entry gets its __Parent set to the
 * owning instance. Validate only adds violations to a ValidationContext and throws nothing.
 * GetActions names changes by the same paths that ProcessDocumentAction dispatches on ("VETA",
 * "dat_gen", and so on), and VETA entries are matched by the key klic + " " + nazev in both.
 * CopyTo and ToNode carry a context so that an object reached twice is processed only once.
 */
namespace Dasta4
{
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using XmlReaderEx = obvaRel.Xsd.XmlReaderEx;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    /// Each attribute is kept in a protected backing field and exposed through a property whose
    /// setter raises PropertyChanged only when the value actually changes; the VETA list setter
    /// also keeps the entries' __Parent pointing back at this instance.
    /// </summary>
    [DataContractAttribute(Name="_eprocType", Namespace="")]
    [Field(NodeUri="_eprocType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _eprocType : INativeSerializable, IValidatable, IVersioned<_eprocType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Only stored and returned by the Block property; no other member here reads it.
        /// </summary>
        private BlockType __Block;
        
        /// <summary>
        /// Stays null until the AccessControl getter is first read, which then creates it.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Left null by the bool constructor and set to an empty list by the parameterless one, so
        /// code using this field must allow for both states.
        /// </summary>
        protected BindingList<eprocVetaType> _VETA = default;
        
        /// <summary>
        /// Nullable, so an attribute missing from the input stays null, and ValidateDat_gen then
        /// reports it as Required.
        /// </summary>
        protected Date? _dat_gen = default;
        
        /// <summary>
        /// Nullable for the same reason as _dat_gen; ValidateCas_gen reports a null value as
        /// Required.
        /// </summary>
        protected Time? _cas_gen = default;
        
        protected string _ver_nclp = default;
        
        protected string _ver_ds = default;
        
        protected string _uzivatel = default;
        
        protected string _cis_klic = default;
        
        protected string _e_vsid = default;
        
        protected string _e_vsname = default;
        
        protected string _e_vsverid = default;
        
        /// <summary>
        /// Delegate behind the PropertyChanged event; the event accessors update it with
        /// compare-and-swap loops, and NotifyPropertyChanged invokes it.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// Constructs type instance representing schema type 'eprocType'.
        /// </summary>
        public _eprocType(bool initDefaults)
        {
            // With false, VETA stays null and InitDefaults is skipped, which gives GetActions a
            // completely blank baseline to diff against.
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        public _eprocType()
        {
            // Goes through the VETA setter, so the ListChanged hook is installed on the empty
            // list; Deserialize of an element with no content and Clone both keep this list.
            this.VETA = new BindingList<eprocVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Initializes default values for mandatory attributes and elements of this class. Call this after setting values of optional attributes in your code.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Lock-free subscribe and unsubscribe, so concurrent callers cannot lose each other's
        /// handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
                // Reads the current delegate, builds the combined one, and CompareExchange stores
                // it only if the field still holds what was read; if another thread changed the
                // field in between, the returned value differs and the loop retries with the newer
                // delegate.
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(handler2, value));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                }
                while ((handler != (object)handler2));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
                do
                {
                    handler2 = handler;
                    // Delegate.Remove returns the original list when value was not subscribed, and
                    // null once the last handler is removed, so the field goes back to null.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(handler2, value));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                }
                while ((handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Raises event with specified name
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            // An exception from a subscriber is traced and swallowed, so the setter that raised
            // the notification still completes; handlers after the throwing one in the invocation
            // list do not run for that change.
            try
            {
                if ((this._PropertyChanged != null))
                {
                    this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs after the handlers, including when a handler threw or when there were no
            // subscribers.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes and child elements of current _eprocType object into an XmlWriter
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes are written before any child element because XmlWriter accepts attributes
            // only before element content; the Date and Time values go through XmlConvertAtomic.
            xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            xw.WriteAttribute(ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(ver_ds, "ver_ds", "");
            xw.WriteAttribute(uzivatel, "uzivatel", "");
            xw.WriteAttribute(cis_klic, "cis_klic", "");
            xw.WriteAttribute(e_vsid, "e_vsid", "");
            xw.WriteAttribute(e_vsname, "e_vsname", "");
            xw.WriteAttribute(e_vsverid, "e_vsverid", "");
            // Each entry becomes its own VETA element, in list order; a null list writes no
            // children.
            if ((this.VETA != null))
            {
                foreach (eprocVetaType item in this.VETA)
                {
                    xw.WriteSerializableElement(item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serializes current _eprocType object as an element into an XmlWriter
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes only attributes and children into whatever element is currently
            // open, so this wrapper opens and closes one named "_eprocType" in the empty
            // namespace.
            xw.WriteStartElement("_eprocType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes XML document
        /// </summary>
        /// <param name="xr">XmlReaderEx positioned on the element to be deserialized</param>
        /// <returns>Deserialized _eprocType object</returns>
        public static _eprocType Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor gives an empty VETA list, which is kept when the
            // element has no content.
            _eprocType o = new _eprocType();
            // Each attribute may be absent from the input, in which case the property stays null;
            // each parse is wrapped in xr.Try together with the schema line of that attribute.
            if (xr.MoveToAttribute("dat_gen", ""))
            {
                xr.Try(delegate
                {
                    o.dat_gen = ((Date?)(Date.Parse(xr.ReadContentAsString())));
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", ""))
            {
                xr.Try(delegate
                {
                    o.cas_gen = ((Time?)(Time.Parse(xr.ReadContentAsString())));
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", ""))
            {
                xr.Try(delegate
                {
                    o.ver_nclp = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", ""))
            {
                xr.Try(delegate
                {
                    o.ver_ds = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", ""))
            {
                xr.Try(delegate
                {
                    o.uzivatel = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", ""))
            {
                xr.Try(delegate
                {
                    o.cis_klic = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", ""))
            {
                xr.Try(delegate
                {
                    o.e_vsid = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", ""))
            {
                xr.Try(delegate
                {
                    o.e_vsname = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", ""))
            {
                xr.Try(delegate
                {
                    o.e_vsverid = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            }
            // After reading attributes the reader sits on the last attribute it visited;
            // IsEmptyElement and Depth have to be read on the element itself.
            xr.MoveToElement();
            // A self-closing element has no children, so VETA keeps the constructor's empty list
            // and the Read below steps past the element.
            if (xr.IsEmptyElement)
            {
                xr.ObjectParsingStart(o);
            }
            else
            {
                // Depth of this element; when skipping unexpected content, reaching this depth
                // again means the reader is on the element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node, or to the end tag if there is
                // none.
                xr.Read();
                BindingList<eprocVetaType> list = new BindingList<eprocVetaType>();
                // Consumes consecutive VETA elements; eprocVetaType.Deserialize must leave the
                // reader on the node after its element, and the first node that is not a VETA
                // element ends the loop.
                while (eprocVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    list.Add(eprocVetaType.Deserialize(xr));
                }
                o.VETA = list;
                // Anything other than the end tag is unexpected. It is recorded, and the reader
                // advances until it is back at this element's depth. For example, with
                // <_eprocType><VETA/><X/></_eprocType> the loop stops at X, an exception is added,
                // and the reader moves on to the end tag.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    XmlReaderEx reader = xr;
                    reader.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 130,
                    });
                    while (xr.Read())
                    {
                        if ((xr.Depth == depth))
                        {
                            break;
                        }
                    }
                }
            }
            // Steps past the end tag, or past the self-closing element, so a parent's loop sees
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static _eprocType Deserialize(Stream sr, string path = null)
        {
            // The reader is disposed when the method returns, whether by result or by exception.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _eprocType result = null;
                try
                {
                    result = Deserialize(xr);
                    // Content remaining after the root element is recorded as not fully parsed,
                    // without discarding the result.
                    if (!(xr.EOF))
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e)
                {
                    // Parsing exceptions are added to the reader's list instead of escaping here,
                    // so they are reported together with any problems collected through xr.Try.
                    xr.AddException(e);
                }
                // Raises what was collected; result is returned only when this call returns
                // normally.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static _eprocType Deserialize(string s)
        {
            // The string is encoded as UTF-8 into a memory stream and parsed with no path.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _eprocType DeserializeFromFile(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }
        
        /// <summary>
        /// Reads the whole file asynchronously into memory, then parses synchronously from that
        /// copy, so memory use grows with the file size.
        /// </summary>
        public static async Task<_eprocType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (Stream stream = File.OpenRead(path))
                {
                    await stream.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Is current node element of type eprocType
        /// </summary>
        /// <param name="xr">XmlReaderEx to check</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Tests the current node only and does not move the reader; the namespace, local name
            // and element node type all have to match.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// path is the parent's location; anonymous makes this method add its own "eproc[n]" step;
        /// calledFromDerived lets a derived override run the before/after context hooks itself, so
        /// they run only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous)
            {
                // The context counter numbers sibling occurrences. For example, path "root" with a
                // counter of 0 gives index 0 and path "root/eproc[1]"; a null path gives
                // "eproc[1]".
                index = ctx.GetCountOfElementAndIncrement("eproc");
                path = (((path == null) 
                            ? "" : (path + "/"))
                            + ("eproc" + (index.HasValue 
                                    ? ("[" + ((index + 1) + "]")) : "")));
            }
            // VETA entries are checked first, then the attributes in declaration order; every
            // problem is added to ctx and validation continues.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateE_vsid(ctx, path);
            this.ValidateE_vsname(ctx, path);
            this.ValidateE_vsverid(ctx, path);
            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // A null or empty list produces no violations.
            if ((((this.VETA != null) 
                        && (this.VETA.Count() > 0))))
            {
                int i = 0;
                foreach (var value in this.VETA)
                {
                    // anonymous is false so the child uses this path as given, without adding its
                    // own step; the path is one-based while index stays zero-based. For example,
                    // path "eproc[1]" gives "eproc[1]/VETA[1]" for the first entry with index 0.
                    value.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                    + ("VETA" 
                                    + ("[" 
                                    + ((i + 1) 
                                    + "]")))), anonymous: false, calledFromDerived: false, index: i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// dat_gen is required; any value counts as present, and no further checks are made.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if ((this.dat_gen.HasValue))
            {
            }
            else
            {
                // With a null path, the concatenation produces just "[@dat_gen]".
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                    XsdLineNr = 869,
                });
            }
        }
        
        /// <summary>
        /// Same rule as dat_gen: only the presence of cas_gen is checked.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if ((this.cas_gen.HasValue))
            {
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                    XsdLineNr = 870,
                });
            }
        }
        
        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters long; an empty string is reported as
        /// MinLength, not Required.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if ((this.ver_nclp != null))
            {
                if ((this.ver_nclp.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 871,
                    });
                }
                // For example, a 9-character value is reported as MaxLength, with limit "8" and
                // actual length 9.
                if ((this.ver_nclp.Length > 8))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 871,
                    });
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                    XsdLineNr = 871,
                });
            }
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if ((this.ver_ds != null))
            {
                if ((this.ver_ds.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 872,
                    });
                }
                if ((this.ver_ds.Length > 8))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 872,
                    });
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                    XsdLineNr = 872,
                });
            }
        }
        
        /// <summary>
        /// uzivatel is optional: null produces no violation, and a value must be 1 to 50 characters
        /// long.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if ((this.uzivatel != null))
            {
                if ((this.uzivatel.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 873,
                    });
                }
                if ((this.uzivatel.Length > 50))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 873,
                    });
                }
            }
        }
        
        /// <summary>
        /// Optional like uzivatel, with the same length range of 1 to 50.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if ((this.cis_klic != null))
            {
                if ((this.cis_klic.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 874,
                    });
                }
                if ((this.cis_klic.Length > 50))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 874,
                    });
                }
            }
        }
        
        /// <summary>
        /// Optional; when present it must be 1 to 80 characters long.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if ((this.e_vsid != null))
            {
                if ((this.e_vsid.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 875,
                    });
                }
                if ((this.e_vsid.Length > 80))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 875,
                    });
                }
            }
        }
        
        /// <summary>
        /// Optional; when present it must be 1 to 80 characters long.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if ((this.e_vsname != null))
            {
                if ((this.e_vsname.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 876,
                    });
                }
                if ((this.e_vsname.Length > 80))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 876,
                    });
                }
            }
        }
        
        /// <summary>
        /// Optional; when present it must be 1 to 80 characters long.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if ((this.e_vsverid != null))
            {
                if ((this.e_vsverid.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 877,
                    });
                }
                if ((this.e_vsverid.Length > 80))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 877,
                    });
                }
            }
        }
        
        /// <summary>
        /// Plain get and set on __Block, excluded from XML serialization and from mapping.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block
        {
            get
            {
                return this.__Block;
            }
            set
            {
                this.__Block = value;
            }
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl
        {
            // Created on first read, so this getter never returns null; there is no setter, so
            // callers change the returned object rather than replace it.
            get
            {
                if ((this._AccessControl == null))
                {
                    this._AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev
        {
            // A separate instance from AccessControl, also created on first read and never
            // returned as null.
            get
            {
                if ((this._AccessControlPrev == null))
                {
                    this._AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null Path becomes "", which matches no branch, so the action is ignored.
            string p = (action.Path ?? "");
            // The character-by-character tests act as an exact, case-sensitive string comparison
            // against each name: the first character picks a branch and the length and remaining
            // characters pick the target.
            if (((p.Length == 4) 
                        && ((p[0] == 'V') 
                        && ((p[1] == 'E') 
                        && ((p[2] == 'T') && (p[3] == 'A'))))))
            {
                // ActionKind is compared case-sensitively; a kind other than insert, update or
                // delete is ignored.
                if ((action.ActionKind == "insert"))
                {
                    VETA.AddRange(action.GetValues<eprocVetaType>());
                }
                else
                {
                    if ((action.ActionKind == "update"))
                    {
                        // Updates are applied through the action's child blocks to the entry of
                        // VETA found by the action's key.
                        UtilIVersioned.ApplyChanges<eprocVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, (x) => (x.klic + (" " + x.nazev))));
                    }
                    else
                    {
                        if ((action.ActionKind == "delete"))
                        {
                            // The entry is found by the same "klic nazev" key that GetActions uses
                            // for VETA, then removed from the list.
                            eprocVetaType item = VETA.GetValue(action.Key, (x) => (x.klic + (" " + x.nazev)));
                            VETA.Remove(item);
                        }
                    }
                }
            }
            else if (((p.Length == 7) 
                        && ((p[0] == 'd') 
                        && ((p[1] == 'a') 
                        && ((p[2] == 't') 
                        && ((p[3] == '_') 
                        && ((p[4] == 'g') 
                        && ((p[5] == 'e') && (p[6] == 'n')))))))))
            {
                // Assigning through the property raises a notification when the value differs.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (((p.Length >= 1) && (p[0] == 'c')))
            {
                if (((p.Length == 7) 
                            && ((p[1] == 'a') 
                            && ((p[2] == 's') 
                            && ((p[3] == '_') 
                            && ((p[4] == 'g') 
                            && ((p[5] == 'e') && (p[6] == 'n'))))))))
                {
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (((p.Length == 8) 
                            && ((p[1] == 'i') 
                            && ((p[2] == 's') 
                            && ((p[3] == '_') 
                            && ((p[4] == 'k') 
                            && ((p[5] == 'l') 
                            && ((p[6] == 'i') && (p[7] == 'c')))))))))
                {
                    cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (((p.Length >= 4) 
                        && ((p[0] == 'v') 
                        && ((p[1] == 'e') 
                        && ((p[2] == 'r') && (p[3] == '_'))))))
            {
                if (((p.Length == 8) 
                            && ((p[4] == 'n') 
                            && ((p[5] == 'c') 
                            && ((p[6] == 'l') && (p[7] == 'p'))))))
                {
                    ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (((p.Length == 6) 
                            && ((p[4] == 'd') && (p[5] == 's'))))
                {
                    ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (((p.Length == 8) 
                        && ((p[0] == 'u') 
                        && ((p[1] == 'z') 
                        && ((p[2] == 'i') 
                        && ((p[3] == 'v') 
                        && ((p[4] == 'a') 
                        && ((p[5] == 't') 
                        && ((p[6] == 'e') && (p[7] == 'l'))))))))))
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if (((p.Length >= 4) 
                        && ((p[0] == 'e') 
                        && ((p[1] == '_') 
                        && ((p[2] == 'v') && (p[3] == 's'))))))
            {
                if (((p.Length == 6) 
                            && ((p[4] == 'i') && (p[5] == 'd'))))
                {
                    e_vsid = action.Value._choice_0.StringValue;
                }
                else if (((p.Length == 8) 
                            && ((p[4] == 'n') 
                            && ((p[5] == 'a') 
                            && ((p[6] == 'm') && (p[7] == 'e'))))))
                {
                    e_vsname = action.Value._choice_0.StringValue;
                }
                else if (((p.Length == 9) 
                            && ((p[4] == 'v') 
                            && ((p[5] == 'e') 
                            && ((p[6] == 'r') 
                            && ((p[7] == 'i') && (p[8] == 'd')))))))
                {
                    e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for an object of another type; a null passes
        /// through and is treated as a creation.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((_eprocType)(newVersion)));
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, _eprocType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            _eprocType old = this;
            // A null newVersion means this object is new: a create action for it comes first,
            // followed by updates from an empty object up to this one.
            if ((newVersion == null))
            {
                // The blank baseline has every field null and VETA null, so the recursive call,
                // whose newVersion is not null, emits an update for each field this object has
                // set.
                old = new _eprocType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            // Entries of the two lists are paired by the key klic + " " + nazev. For example, klic
            // "A" and nazev "B" give "A B".
            actions.AddObjectCollectionUpdate<eprocVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, (x) => (x.klic + (" " + x.nazev)));
            // Only attributes that differ produce an update, in declaration order after the VETA
            // changes; strings are compared by content.
            if ((old.dat_gen != newVersion.dat_gen))
            {
                actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            }
            if ((old.cas_gen != newVersion.cas_gen))
            {
                actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            }
            if ((old.ver_nclp != newVersion.ver_nclp))
            {
                actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            }
            if ((old.ver_ds != newVersion.ver_ds))
            {
                actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            }
            if ((old.uzivatel != newVersion.uzivatel))
            {
                actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            }
            if ((old.cis_klic != newVersion.cis_klic))
            {
                actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            }
            if ((old.e_vsid != newVersion.e_vsid))
            {
                actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);
            }
            if ((old.e_vsname != newVersion.e_vsname))
            {
                actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);
            }
            if ((old.e_vsverid != newVersion.e_vsverid))
            {
                actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);
            }
            return actions;
        }
        
        [Field(Label="VETA", Optional=true, NodeUri="_eprocType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        public BindingList<eprocVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                ListChangedEventHandler _listChanged = null;
                // Assigning the list already held does nothing, so the same handler is not added
                // twice.
                if ((value != this._VETA))
                {
                    this._VETA = value;
                    if ((value != null))
                    {
                        for (int i = 0; (i < value.Count); i++)
                        {
                            // Entries already in the new list are reparented before the
                            // ListChanged hook is attached.
                            value[i].__Parent = this;
                        }
                        // The handler captures the new list as value; added items get their
                        // __Parent set, and every change type, not only additions, is forwarded to
                        // NotifyListener as a "VETA" change.
                        this.VETA.ListChanged += _listChanged = new ListChangedEventHandler((object sender, ListChangedEventArgs e) => 
                            {
                                if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null)))
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                            });
                    }
                    // Raised for any new reference, including null.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_eprocType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="dat_gen")]
        public Date? dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Equal values return early, so a repeated assignment raises no notification.
                if ((value != this._dat_gen))
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_eprocType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="cas_gen")]
        public Time? cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                if ((value != this._cas_gen))
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_eprocType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="ver_nclp")]
        [MaxLength(8)]
        [DataMember(Name="ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                if ((value != this._ver_nclp))
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_eprocType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        [DataMember(Name="ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                if ((value != this._ver_ds))
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_eprocType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        [DataMember(Name="uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                if ((value != this._uzivatel))
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_eprocType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="cis_klic")]
        [MaxLength(50)]
        [DataMember(Name="cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                if ((value != this._cis_klic))
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eprocType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsid")]
        [MaxLength(80)]
        [DataMember(Name="e_vsid")]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }
            set
            {
                if ((value != this._e_vsid))
                {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eprocType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsname")]
        [MaxLength(80)]
        [DataMember(Name="e_vsname")]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }
            set
            {
                if ((value != this._e_vsname))
                {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_eprocType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsverid")]
        [MaxLength(80)]
        [DataMember(Name="e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }
            set
            {
                if ((value != this._e_vsverid))
                {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Holds the owning object; for example, the VETA setter sets it on each eprocVetaType
        /// entry. Serialize does not write it.
        /// </summary>
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="_eprocType:__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent
        {
            get;
            set;
        }
        
        public _eprocType CopyTo(_eprocType dest, MappingContext ctx)
        {
            // DestInstances records the destinations already filled; when dest is already there,
            // it is returned as is, which stops endless recursion on cycles and avoids copying
            // twice.
            if ((!(ctx.DestInstances.Add(dest))))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            // VETA is replaced only when the source has entries; a null or empty source list
            // leaves dest's own list unchanged.
            if (((this.VETA != null) 
                        && this.VETA.Any()))
            {
                // Each entry is copied into the instance that ctx.GetInstance supplies for it, and
                // the new list goes through the setter, so the copies get dest as __Parent.
                dest.VETA = this.VETA.Select((o) => o.CopyTo(ctx.GetInstance<eprocVetaType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Deep copy with a fresh context; the new destination already has an empty VETA list,
            // which is kept when the source has no entries.
            return this.CopyTo(new _eprocType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine attribute values, without VETA; the setters raise notifications on
        /// dest for each value that changes.
        /// </summary>
        public _eprocType CopyToAtomic(_eprocType dest)
        {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        
        public static void ValidateKeys()
        {
            // One chvType is reused for every entry, but each entry gets a fresh
            // ValidationContext, so violations do not accumulate from one entry to the next.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType chvps_klicType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType();
            foreach (eprocVetaType val_eprocVetItem in DataProvider.CiselnikDs.EPROC.VETA)
            {
                chvps_klicType.chvps_klic = val_eprocVetItem.klic;
                ValidationContext ctx = new ValidationContext();
                chvps_klicType.ValidateChvps_klic(ctx);
                var violations = ctx.Violations.ToList();
                if (violations.Any())
                {
                    // Problems are only written to Trace; nothing is thrown and nothing is
                    // returned.
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_klic: " + (violations.Select((o) => o.MappedStandaloneMessage).Join(", ") + (" (EPROC.klic: " + (val_eprocVetItem.klic + ")"))));
                }
            }
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType chvps_textType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType();
            // Second pass over the same entries, this time checking nazev with ValidateChvps_text.
            foreach (eprocVetaType val_eprocVetaItem in DataProvider.CiselnikDs.EPROC.VETA)
            {
                chvps_textType.chvps_text = val_eprocVetaItem.nazev;
                ValidationContext ctx = new ValidationContext();
                chvps_textType.ValidateChvps_text(ctx);
                var violations = ctx.Violations.ToList();
                if (violations.Any())
                {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_text: " + (violations.Select((o) => o.MappedStandaloneMessage).Join(", ") + (" (EPROC.nazev: " + (val_eprocVetaItem.nazev + ")"))));
                }
            }
        }
        
        public override string ToString()
        {
            // VETA entries are turned into text and joined with ", ", and a null nullable value
            // becomes "".
            string[] sValues = new string[] {
                    ((VETA == null) 
                                ? "" : VETA.Select((o) => (o + "")).Join(", ")),
                    (dat_gen + ""),
                    (cas_gen + ""),
                    (ver_nclp ?? ""),
                    (ver_ds ?? ""),
                    (uzivatel ?? ""),
                    (cis_klic ?? ""),
                    (e_vsid ?? ""),
                    (e_vsname ?? ""),
                    (e_vsverid ?? "")};
            // Empty parts are dropped. For example, with only ver_nclp "1" and ver_ds "2" set and
            // VETA empty, the result is "1, 2".
            return sValues.Where((o) => (o != "")).Join(", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node();
                _n.Name = "_eprocType";
            }
            Node nodeType;
            // An object already mapped in this context is not expanded again; the children of its
            // first node are copied over, which also ends recursion on cycles.
            if (ctx.TryGetNode(this, out nodeType))
            {
                _n.AddChildrenFromTypeNode(nodeType);
                return _n;
            }
            // Registered before the children are built, so a nested reference back to this object
            // finds it in the context.
            ctx.AddNode(this, _n);
            // The four required attributes are always added, even when null, with MinOccurs 1.
            _n.Add(new Node()
            {
                Name = "dat_gen",
                Label = "dat_gen",
                Value = (dat_gen + ""),
                ValueObj = this.dat_gen,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            _n.Add(new Node()
            {
                Name = "cas_gen",
                Label = "cas_gen",
                Value = (cas_gen + ""),
                ValueObj = this.cas_gen,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            _n.Add(new Node()
            {
                Name = "ver_nclp",
                Label = "ver_nclp",
                Value = (ver_nclp ?? ""),
                ValueObj = this.ver_nclp,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            _n.Add(new Node()
            {
                Name = "ver_ds",
                Label = "ver_ds",
                Value = (ver_ds ?? ""),
                ValueObj = this.ver_ds,
                MinOccurs = 1,
                MaxOccurs = 1,
            });
            // Optional attributes get a node only when set, with MinOccurs 0.
            if ((this.uzivatel != null))
            {
                _n.Add(new Node()
                {
                    Name = "uzivatel",
                    Label = "uzivatel",
                    Value = (uzivatel ?? ""),
                    ValueObj = this.uzivatel,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.cis_klic != null))
            {
                _n.Add(new Node()
                {
                    Name = "cis_klic",
                    Label = "cis_klic",
                    Value = (cis_klic ?? ""),
                    ValueObj = this.cis_klic,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.e_vsid != null))
            {
                _n.Add(new Node()
                {
                    Name = "e_vsid",
                    Label = "e_vsid",
                    Value = (e_vsid ?? ""),
                    ValueObj = this.e_vsid,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.e_vsname != null))
            {
                _n.Add(new Node()
                {
                    Name = "e_vsname",
                    Label = "e_vsname",
                    Value = (e_vsname ?? ""),
                    ValueObj = this.e_vsname,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.e_vsverid != null))
            {
                _n.Add(new Node()
                {
                    Name = "e_vsverid",
                    Label = "e_vsverid",
                    Value = (e_vsverid ?? ""),
                    ValueObj = this.e_vsverid,
                    MinOccurs = 0,
                    MaxOccurs = 1,
                });
            }
            if ((this.VETA != null))
            {
                int i2_VETA = 0;
                // Entries that do not implement ITree are skipped, and the zero-based Index counts
                // only the entries that are added.
                foreach (var itemAsTree in this.VETA.OfType<ITree>())
                {
                    _n.Add(itemAsTree.ToNode(new Node()
                    {
                        Name = "VETA",
                        Label = "VETA",
                        ValueObj = itemAsTree,
                        Index = i2_VETA,
                        MinOccurs = 0,
                        MaxOccurs = int.MaxValue,
                    }, ctx));
                    i2_VETA = (i2_VETA + 1);
                }
            }
            // The root node refers back to this object, as each child node does to its value.
            _n.ValueObj = this;
            return _n;
        }
    }
}
