/*
 * Maps one XML element type, with nine attributes and a repeated VETA child list, onto a bindable
 * object and converts it to and from XML. Serialize writes the attributes and then one element per
 * VETA item. The static Deserialize overloads turn streams, strings and files into an XmlReaderEx
 * and call the reader-based parser; that parser records its errors on the reader, and they are
 * thrown together at the end. Validate checks VETA first and then each attribute, recording
 * required and length violations in a ValidationContext under a path string. GetActions compares
 * two instances and produces document actions, and ProcessDocumentAction applies one such action
 * by matching its path; both identify VETA items by klic, a space and nazev. Property setters
 * notify only on real changes and keep each VETA item's __Parent set to this object; CopyTo,
 * Clone, ToString and ToNode build copies, text and a node tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Data contract and field metadata for the element type. The class implements serialization,
    /// validation, versioning, action processing, tree mapping, change notification and cloning.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "_edosformType", Namespace = "")]
    [global::obvaRel.Util.FieldAttribute(NodeUri = "_edosformType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _edosformType :
        obvaRel.Util.INativeSerializable,
        obvaRel.Xsd.IValidatable,
        obvaRel.Xsd.IVersioned<_edosformType>,
        obvaRel.Xsd.IVersioned,
        obvaRel.Xsd.IProcessActions,
        obvaRel.Xsd.ITree,
        System.ComponentModel.INotifyPropertyChanged,
        System.ICloneable
    {
        /// <summary>
        /// The parameterless constructor is the one Deserialize and Clone use. It creates an empty
        /// VETA list before InitDefaults runs, so an instance parsed from an empty element still
        /// has a non-null, empty VETA.
        /// </summary>
        public _edosformType()
        {
            // Assigning VETA through the property setter, not the field, attaches the ListChanged
            // handler that sets __Parent on later additions.
            this.VETA = new System.ComponentModel.BindingList<edosformVetaType>();
            // InitDefaults runs last, so an override already sees the VETA list in place.
            this.InitDefaults();
        }

        /// <param name="initDefaults">Should be set to true only if this object is the root
        /// of the subtree being built, i.e. it won't be added to any other parent object. If you
        /// pass true inappropriately, it may happen that lists will be initialized multiple times
        /// causing duplicate instances.</param>
        public _edosformType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Overridable hook with an empty body here. Both constructors call it: the parameterless
        /// one always, the boolean one only when asked.
        /// </summary>
        public virtual void InitDefaults() { }

        #region INotifyPropertyChanged

        /// <summary>
        /// Raised by NotifyPropertyChanged after a setter has stored a new value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when no argument is
        /// given. The setters in this class always pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]  string propertyName = "")
        {
            // A subscriber that throws must not stop the setter. The exception is caught and
            // traced, and the object keeps the new value.
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener runs after the event whether or not a handler threw. VETA's
            // ListChanged handler also calls it directly, with "VETA" as the name.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Writes only attributes and child elements into the element that is already open;
        /// SerializeAsElement supplies the surrounding start and end tags. Attributes go first
        /// because XmlWriter rejects an attribute once child content has been written.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // dat_gen and cas_gen are nullable and are converted to text by XmlConvertAtomic; the
            // string attributes are passed as they are. Whether a null value is skipped or written
            // as empty text depends on XmlUtil.WriteAttribute.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no child elements, the same output as an empty list.
            if (VETA != null)
            {
                // Each item is written as a VETA element in the empty namespace, in list order.
                // Deserialize reads them back in the same order.
                foreach (obvaRel.Util.INativeSerializable itm in this.VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, itm, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type, in the empty namespace. Use this
        /// when the object is the root of the written document.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_edosformType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Preconditions: xr.NodeType==System.Xml.XmlNodeType.Element, xr.NamespaceURI == ns, xr.LocalName == localName
        /// Postconditions: xr.NodeType==System.Xml.XmlNodeType.Element or EndElement, xr.NamespaceURI == ns, xr.LocalName == localName
        /// </summary>
        public static _edosformType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {

            // The constructor already gives o an empty VETA list. If the element has no content,
            // that list remains, so the parsed object never has a null VETA.
            _edosformType o = new _edosformType();
            // Each attribute is optional at parse time. A missing one leaves the property null,
            // and Validate later reports dat_gen, cas_gen, ver_nclp and ver_ds when they are null.
            // Each parse runs inside xr.Try together with a location value.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);

            // The reader is returned from the attribute nodes to the element itself.
            // IsEmptyElement, Depth and Read below all refer to the element, not to the last
            // attribute visited.
            xr.MoveToElement();
            // A self-closing element such as <_edosformType dat_gen="…"/> has no end tag and no
            // content, so the content-reading branch is skipped completely.
            if (!xr.IsEmptyElement)
            {
                // The element's own depth is saved so recovery can skip unexpected content: the
                // reader is advanced until it comes back to this depth, which is this element's
                // end tag.
                int _startDepth = xr.Depth;
                // ObjectParsingStart is called in both branches before any child is read, and
                // ObjectParsingEnd is called only after the final Read. The reader therefore sees
                // the object's start and end paired around its content.
                xr.ObjectParsingStart(o);
                xr.Read(); // move to content
                {
                    // A new list is filled and then assigned in a single step, so the VETA setter
                    // runs once, sets __Parent on every item and attaches one ListChanged handler.
                    System.ComponentModel.BindingList<edosformVetaType> list = new System.ComponentModel.BindingList<edosformVetaType>();
                    // Reads consecutive VETA elements and stops at the first node that is not a
                    // VETA start element. Each child Deserialize is expected to leave the reader
                    // just past that child.
                    while (edosformVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list.Add(edosformVetaType.Deserialize(xr));
                    }
                    o.VETA = list;
                }
                // After the VETA run, only this element's end tag is valid. Any other node, such
                // as an unknown child element, is recorded as an UnexpectedNodeException and the
                // remaining content is skipped instead of aborting the parse.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 76 });
                    while (xr.Read() && xr.Depth != _startDepth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // For an empty element this moves past the self-closing tag; otherwise it moves past
            // the end tag. The postcondition in the summary describes the reader's position before
            // this step.
            xr.Read(); // move past empty element or own end element
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Creates an XmlReaderEx over the stream, with path passed to Create. All parse problems
        /// end up in one place: exceptions the reader collected, a thrown exception, and trailing
        /// content are all added to the reader and then thrown together.
        /// </summary>
        public static _edosformType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _edosformType ret = null;
                try
                {
                    ret = _edosformType.Deserialize(xr);
                    // After the root element has been consumed, anything left other than end of
                    // file is reported as NotFullyParsedException, for example a second root-level
                    // element.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // An exception that escapes the parser is added to the reader's collection
                    // rather than rethrown here, so ThrowExceptionsIfAny can report it together
                    // with the errors collected earlier.
                    xr.AddException(ex);
                }
                // If the reader has no errors this does nothing and the parsed object is returned.
                // If it has any, the method does not return normally, even when ret was built.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed from memory.
        /// </summary>
        public static _edosformType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The file stays open only while it is parsed synchronously and is closed by the using
        /// block.
        /// </summary>
        public static _edosformType DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously and the file handle is closed before
        /// parsing starts. The parse itself then runs synchronously on the memory stream from
        /// position zero.
        /// </summary>
        public async static System.Threading.Tasks.Task<_edosformType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);
                // The position must be reset after CopyToAsync, which leaves it at the end of the
                // stream. Without this reset the parser would read from the end and find no root
                // element.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader is on a start element whose namespace and local name both
        /// match exactly. An end tag or text node with the same name gives false, which ends the
        /// list loop in Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        /// <param name="ctx">Validation context holding context information about entire validation process. This
        /// method records violation messages to this context during validation.</param>
        /// <param name="path">Entire property path to this instance, like /classA/propB/subobjC.</param>
        /// <param name="anonymous">Specifies whether this class is anonymous (not named in XML) and the path should therefore be built
        /// by appending rather than replacing the last part of the path. E.g. if path is "/workitem/block" and this class
        /// is anonymous, path will be built to match the path corresponding to exceptions reported by XmlReaderEx, i.e.
        /// "/workitem/block/class" rather than merely "/workitem/class".</param>
        /// <param name="calledFromDerived">Specifies whether the Validate method has been overriden in a derived class which
        /// already reports violations, so we don't want them to be duplicated here.</param>
        /// <param name="index">Specifies index of this object in the bindinglist of the parent.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null,
            bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // OnBeforeValidate and ctx.Validate are skipped for a derived class that calls this
            // method, so the context receives each call only once.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The anonymous case builds this object's own path segment. The context supplies a
            // running counter for "edosform", and the bracket shows it plus one. For example, path
            // "/root" with counter 0 gives "/root/edosform[1]"; a null counter gives
            // "/root/edosform"; a null path gives "edosform[1]".
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("edosform");
                path = (path == null ? "" : path + "/") + "edosform" + (index == null ? "" : ("[" + (index + 1) + "]"));
            }
            // VETA children are validated before the attributes, so their violations are recorded
            // in the context first.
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
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Gives each item a one-based path such as "/x/VETA[3]" for the third item. The item is
        /// validated as not anonymous with its zero-based index, so it uses that path instead of
        /// adding its own segment.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.VETA != null && this.VETA.Count() > 0)
            {
                int _counter = 0;
                foreach (obvaRel.Xsd.IValidatable obj in this.VETA)
                {
                    obj.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (_counter + 1) + "]", false, false, _counter);
                    _counter++;
                }
            }
        }
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_gen != null)
            {
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                XsdLineNr = 869
            });
        }
        /// <summary>
        /// cas_gen follows the same rule as dat_gen: null is the only violation.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.cas_gen != null)
            {
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                XsdLineNr = 870
            });
        }
        /// <summary>
        /// ver_nclp is required and must have 1 to 8 characters. An empty string gives MinLength
        /// with actual length 0, and a nine-character string gives MaxLength with limit "8" and
        /// actual length 9.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                // Length below 1 happens only for the empty string. An empty value is present, so
                // it is not reported as "Required".
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, this.ver_nclp)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 871
                    });
                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, this.ver_nclp)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 871
                    });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                XsdLineNr = 871
            });
        }
        /// <summary>
        /// ver_ds follows the same rule as ver_nclp: required, with 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, this.ver_ds)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 872
                    });
                if (this.ver_ds.Length > 8)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, this.ver_ds)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 872
                    });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null)
            {
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                XsdLineNr = 872
            });
        }
        /// <summary>
        /// uzivatel is optional: null produces no violation. A present value must have 1 to 50
        /// characters, so 51 characters gives a MaxLength violation with limit "50".
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, this.uzivatel)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 873
                    });
                if (this.uzivatel.Length > 50)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, this.uzivatel)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 873
                    });
            }
        }
        /// <summary>
        /// cis_klic is optional with 1 to 50 characters, the same as uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, this.cis_klic)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 874
                    });
                if (this.cis_klic.Length > 50)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, this.cis_klic)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 874
                    });
            }
        }
        /// <summary>
        /// e_vsid, e_vsname and e_vsverid are optional and allow 1 to 80 characters; an
        /// 81-character value gives MaxLength with limit "80".
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, this.e_vsid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 875
                    });
                if (this.e_vsid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, this.e_vsid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 875
                    });
            }
        }
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, this.e_vsname)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 876
                    });
                if (this.e_vsname.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, this.e_vsname)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 876
                    });
            }
        }
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, this.e_vsverid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 877
                    });
                if (this.e_vsverid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, this.e_vsverid)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 877
                    });
            }
        }

        /// <summary>
        /// Not stored in a database and not serialized as XML; it is a plain property with no logic
        /// here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created the first time it is read, so the getter never returns null and every read after
        /// the first returns the same instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        } obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Created lazily like AccessControl, but it is a separate instance with its own backing
        /// field.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        } obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one document action to this object by matching action.Path exactly against
        /// property names, one character at a time. A null path counts as empty. A path or action
        /// kind that matches no branch changes nothing and raises no error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var path = action.Path ?? "";
            // A VETA path is handled as a list change. Insert appends the action's values, update
            // applies the child blocks to the item found by its key, and delete removes the item
            // found by its key. Items are looked up by klic, a space and nazev, the same key
            // GetActions uses.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                { VETA.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<edosformVetaType>(action)); }
                else if (action.ActionKind == "update")
                {
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<edosformVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic + " " + x.nazev));
                }
                else if (action.ActionKind == "delete")
                { var _obj = VETA.GetValue(action.Key, x => x.klic + " " + x.nazev); VETA.Remove(_obj); }
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // The value is taken from the action's first choice and unwrapped from its
                // nullable form.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// Untyped entry point for the versioning interface. It casts newVersion to this type; any
        /// other non-null type fails the cast.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (_edosformType)newVersion); }

        /// <summary>
        /// Lists the actions that turn this object (the old version) into newVersion. With a null
        /// newVersion, this object is treated as newly created: a create action is added, followed
        /// by the differences between a blank instance and this object.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _edosformType newVersion)
        {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _edosformType oldVersion = this;
            if (newVersion == null)
            {
                // The blank instance is built with the boolean constructor, so it has no VETA list
                // and all of its attributes are null. Every non-null attribute of this object
                // therefore appears as an update, and VETA is compared against a null old list.
                oldVersion = new _edosformType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(res, this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            // The VETA lists are compared as collections keyed by klic, a space and nazev, so
            // items are matched by key rather than by position. ProcessDocumentAction uses the
            // same key to find items for update and delete.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<edosformVetaType, string>(res, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic + " " + x.nazev);
            // Each attribute is compared with != and only differences are added as updates.
            // Unchanged properties produce no action, so two equal objects give an empty list.
            if (oldVersion.dat_gen != newVersion.dat_gen)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            if (oldVersion.cas_gen != newVersion.cas_gen)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if (oldVersion.ver_ds != newVersion.ver_ds)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if (oldVersion.uzivatel != newVersion.uzivatel)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if (oldVersion.cis_klic != newVersion.cis_klic)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            if (oldVersion.e_vsid != newVersion.e_vsid)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            }
            if (oldVersion.e_vsname != newVersion.e_vsname)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            }
            if (oldVersion.e_vsverid != newVersion.e_vsverid)
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(res, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return res;
        }

        /// <summary>
        /// Seznam vet.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_edosformType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        public System.ComponentModel.BindingList<edosformVetaType> VETA
        {
            get { return ((this._VETA)); }
            // The ItemAdded branch reads the current VETA property at e.NewIndex, not the list
            // that raised the event. A null item added to the list is skipped.
            set { if (!Object.ReferenceEquals(value, this._VETA)) { this._VETA = value; if (value != null) { foreach (var o in value) { o.__Parent = this; } value.ListChanged += (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) { if (VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA")); }; } NotifyPropertyChanged("VETA"); } }
        }

        protected System.ComponentModel.BindingList<edosformVetaType> _VETA;

        /// <summary>
        /// Datum generovani.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_edosformType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen
        {
            // Object.Equals compares the boxed nullable values, so setting an equal date does not
            // raise notification.
            get { return ((this._dat_gen)); }
            set { if (!Object.Equals(value, this._dat_gen)) { this._dat_gen = value; NotifyPropertyChanged("dat_gen"); } }
        }

        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

        /// <summary>
        /// Cas generovani.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_edosformType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen
        {
            get { return ((this._cas_gen)); }
            set { if (!Object.Equals(value, this._cas_gen)) { this._cas_gen = value; NotifyPropertyChanged("cas_gen"); } }
        }

        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

        [obvaRel.Util.FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_edosformType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
        public string ver_nclp
        {
            get { return ((this._ver_nclp)); }
            // Strings are compared by value: assigning an equal string does not raise
            // notification, while null and "" count as different.
            set { if (!Object.Equals(value, this._ver_nclp)) { this._ver_nclp = value; NotifyPropertyChanged("ver_nclp"); } }
        }

        protected string _ver_nclp;

        /// <summary>
        /// Verze DS.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_edosformType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds
        {
            get { return ((this._ver_ds)); }
            set { if (!Object.Equals(value, this._ver_ds)) { this._ver_ds = value; NotifyPropertyChanged("ver_ds"); } }
        }

        protected string _ver_ds;

        /// <summary>
        /// Jmeno uzivatele.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_edosformType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
        public string uzivatel
        {
            get { return ((this._uzivatel)); }
            set { if (!Object.Equals(value, this._uzivatel)) { this._uzivatel = value; NotifyPropertyChanged("uzivatel"); } }
        }

        protected string _uzivatel;

        [obvaRel.Util.FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_edosformType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
            get { return ((this._cis_klic)); }
            set { if (!Object.Equals(value, this._cis_klic)) { this._cis_klic = value; NotifyPropertyChanged("cis_klic"); } }
        }

        protected string _cis_klic;

        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
        [obvaRel.Util.FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_edosformType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsid
        {
            get { return ((this._e_vsid)); }
            set { if (!Object.Equals(value, this._e_vsid)) { this._e_vsid = value; NotifyPropertyChanged("e_vsid"); } }
        }

        protected string _e_vsid;

        [obvaRel.Util.FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_edosformType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
        public string e_vsname
        {
            get { return ((this._e_vsname)); }
            set { if (!Object.Equals(value, this._e_vsname)) { this._e_vsname = value; NotifyPropertyChanged("e_vsname"); } }
        }

        protected string _e_vsname;

        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_edosformType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsverid
        {
            get { return ((this._e_vsverid)); }
            set { if (!Object.Equals(value, this._e_vsverid)) { this._e_vsverid = value; NotifyPropertyChanged("e_vsverid"); } }
        }

        protected string _e_vsverid;

        [global::System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_edosformType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Deep-copies this object into dest. The context records destinations already processed,
        /// so reaching the same dest again returns it immediately; this stops repeated copying in
        /// shared or cyclic graphs.
        /// </summary>
        public _edosformType CopyTo(_edosformType dest, MappingContext ctx)
        {
            // The record is made before any copying, so a nested call that reaches the same dest
            // while its copy is still in progress returns without recursing.
            if (!ctx.DestInstances.Add(dest))
                // already processed
                return dest;

            CopyToAtomic(dest);
            // A null or empty VETA leaves dest.VETA unchanged. With a dest from the parameterless
            // constructor that means an empty list rather than null.
            if (VETA != null && VETA.Any())
            {
                // Each item is copied into the instance the context gives for that source item, so
                // a source item reached twice maps to one copy. The results are collected into a
                // new BindingList, which the setter then attaches to dest.
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<edosformVetaType>(o), ctx)).ToBindingList();
            }

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext gives each Clone an independent graph of copies.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _edosformType(), new MappingContext());
        }

        /// <summary>
        /// Copies only contained atomic values.
        /// </summary>
        public _edosformType CopyToAtomic(_edosformType dest)
        {
            // Assigns through the setters, so dest raises change notification for each value that
            // differs.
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

        /// <summary>
        /// Checks each record of the EDOSFORM table against the forma_klic and forma_text
        /// validators of the _lezType type. Each failure is written to trace output together with
        /// the offending klic or nazev; nothing is thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            {
                // One _lezType instance is reused for every record, but each check gets a new
                // ValidationContext, so violations from one record never carry over to the next.
                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType tmp = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType();
                foreach (var o in DataProvider.CiselnikDs.EDOSFORM.VETA)
                {
                    tmp.forma_klic = o.klic;
                    var ctx = new obvaRel.Xsd.ValidationContext();
                    tmp.ValidateForma_klic(ctx);
                    if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_klic: " + ctx.Violations.Select(x => x.MappedStandaloneMessage).Join(", ") + " (EDOSFORM.klic: " + o.klic + ")");
                }
            }

            {
                // The second pass repeats the check for nazev against forma_text, again with a
                // fresh context for each record.
                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType tmp = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType();
                foreach (var o in DataProvider.CiselnikDs.EDOSFORM.VETA)
                {
                    tmp.forma_text = o.nazev;
                    var ctx = new obvaRel.Xsd.ValidationContext();
                    tmp.ValidateForma_text(ctx);
                    if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:forma_text: " + ctx.Violations.Select(x => x.MappedStandaloneMessage).Join(", ") + " (EDOSFORM.nazev: " + o.nazev + ")");
                }
            }
        }

        /// <summary>
        /// Builds one text from VETA items and attribute values. Null or empty parts are dropped
        /// before joining with ", ", so an instance whose VETA is empty and whose attributes are
        /// all null gives "".
        /// </summary>
        public override string ToString()
        {
            string[] arr = new[]{
                this.VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
                "" + this.dat_gen,
                "" + this.cas_gen,
                this.ver_nclp ?? "",
                this.ver_ds ?? "",
                this.uzivatel ?? "",
                this.cis_klic ?? "",
                this.e_vsid ?? "",
                this.e_vsname ?? "",
                this.e_vsverid ?? ""
            };
            // The filter also removes VETA's part when the list is empty, because an empty join
            // gives "".
            return arr.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Maps this object to a node tree, creating a context and root node when none are given.
        /// If the context has already mapped this object, the earlier node's children are copied
        /// into _n instead of being built again, which also stops endless recursion on cycles.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_edosformType" };
            obvaRel.Xsd.Node _n2;
            if (ctx.TryGetNode(this, out _n2))
            {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            // The node is registered before the children are built, so a VETA item that refers
            // back to this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // Required attributes always get a node, even when null, with MinOccurs 1. Optional
            // attributes get a node only when they are non-null, with MinOccurs 0.
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
            if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1});
            if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1});
            if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1});
            if (VETA != null)
            {
                int _j = 0;
                // Only items that implement ITree are mapped. _j counts only those items, so Index
                // matches list position only when every item qualifies.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = _j, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    _j++;
                }
            }
            // ValueObj is set after the children, so the returned node points back to this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
