/*
 * Holds one header record with nine attributes (a required date, a required time, two required
 * strings of 1 to 8 characters and five optional strings) plus a list of VETA child records, and
 * carries it between XML, schema validation, deep copies, change-action lists and a display node
 * tree. Deserialize reads the attributes first, then consecutive VETA elements, gathering every
 * parse error in the reader and throwing them together only after the whole input is read.
 * Validate checks children before the attributes and reports problems to the context instead of
 * throwing. Property setters raise change notifications, and the VETA setter keeps each child's
 * __Parent set to this instance. GetActions builds a diff against another version, and
 * ProcessDocumentAction applies one such action by its path.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using System.Runtime;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Dasta4
{
    /// <summary>
    /// Hlavička ŘK
    /// </summary>
    [Field(NodeUri = "_lotplipType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Name = "_lotplipType", Namespace = "")]
    public class _lotplipType : INativeSerializable, IValidatable, IVersioned<_lotplipType>, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
    {

        #region Event Members
        #region PropertyChanged
        /// <summary>
        /// Backing delegate for PropertyChanged; add and remove update it with compare-and-swap
        /// instead of a lock.
        /// </summary>
        PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Fires when some property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: take a snapshot, combine the handler into it, and publish only
            // if the field still holds the snapshot; otherwise retry with the value another thread
            // stored.
            add
            {
                var _v = _PropertyChanged;
                PropertyChangedEventHandler _r;
                do
                {
                    _r = _v;
                    var _t = (PropertyChangedEventHandler)Delegate.Combine(_r, value);
                    // CompareExchange returns the value that was in the field; if it differs from
                    // _r, another thread won the race, and the loop repeats with that newer
                    // delegate so neither change is lost.
                    _v = Interlocked.CompareExchange(ref _PropertyChanged, _t, _r);
                }
                while (_v != _r);
            }

            // Mirror of add: the handler is removed from a snapshot, and the result is published
            // only if no concurrent change happened in between.
            remove
            {
                var _v = _PropertyChanged;
                PropertyChangedEventHandler _r;
                do
                {
                    _r = _v;
                    var _t = (PropertyChangedEventHandler)Delegate.Remove(_r, value);
                    _v = Interlocked.CompareExchange(ref _PropertyChanged, _t, _r);
                }
                while (_v != _r);

            }
        }

        /// <summary>Notifies about a property change.</summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // An exception thrown by any subscriber is caught and only traced, so one failing
            // handler cannot break the property setter that raised the event; NotifyListener below
            // still runs.
            try { _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            // Runs after the event, whether or not a subscriber failed, and gets its own
            // event-args instance with the same property name.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    #endregion

        /// <summary>Writes the attributes and child elements of this instance to <paramref name="xw"/>.</summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // XML requires attributes before child content, so all nine attributes are written
            // before any VETA element; the date and time are turned into text through the
            // atomic-type converter.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            // A null list writes no VETA elements; each item is written as its own VETA element,
            // in list order.
            if (VETA != null)
                foreach (var i in VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, i, "VETA", "");
                }
        }

        /// <summary>Retrieves XML serialization of this instance sourounded by &lt;_lotplipType&gt;&lt;/_lotplipType&gt; element.</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps Serialize in a root element, so the output can be read back by
            // Deserialize(XmlReaderEx), which expects the reader on that element.
            xw.WriteStartElement(@"_lotplipType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Initializes a new instance of _lotplipType from XML sourounded by &lt;_lotplipType&gt;&lt;/_lotplipType&gt; element found on current position of <paramref name="xr"/>.</summary>
        /// <param name="xr">Reader positioned on &lt;_lotplipType&gt; element.</param>
        public static _lotplipType Deserialize(XmlReaderEx xr)
        {
            _lotplipType o;
            // The default constructor already gives VETA an empty list; that list is replaced
            // further down when the element has content.
            o = new _lotplipType();
            // Each attribute is optional at parse time: a missing one leaves the property null,
            // and Validate reports it later if it is required. Parse failures go through xr.Try,
            // which tags them with the schema location.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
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
            // Moves the reader back from the last attribute to the element itself; without it
            // IsEmptyElement and Depth would describe an attribute node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so that, on unexpected content, the reader can
                // skip forward to this element's own end tag.
                var Depth = xr.Depth;
                // ObjectParsingStart is called in both branches (here and under else) before the
                // reader moves past the start tag, so the object is registered before any child is
                // parsed.
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads only a consecutive run of VETA elements; the first node that is not a VETA
                // element in the empty namespace ends the loop.
                var VETA1 = new BindingList<lotplipVetaType>();
                while (lotplipVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA1.Add(lotplipVetaType.Deserialize(xr));
                }
                o.VETA = VETA1;
                // After the VETA run the reader should be at this element's end tag. Anything else
                // is recorded as an unexpected node, and reading continues until the depth returns
                // to the start depth, which is the matching end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 409 });
                    while (xr.Read() && xr.Depth != Depth) ;
                } // of if (xr.NodeType != XmlNodeType.EndElement)
            } // of if (!xr.IsEmptyElement) 
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Initializes a new instance of _lotplipType from XML serialization sourounded by &lt;_lotplipType&gt;&lt;/_lotplipType&gt; read from <paramref name="sr"/>.</summary>
        /// <param name="path">Local path of the XML file being deserialized.</param>
        public static _lotplipType Deserialize(Stream sr, string path = null)
        {
            // The path is handed to the reader, presumably so recorded errors can refer to the
            // file.
            using (var xr = XmlReaderEx.Create(sr, path: path))
            {
                _lotplipType o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root element is read the reader must be at end of input; trailing
                    // content is recorded as a NotFullyParsedException rather than ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Even an exception that escapes parsing is added to the reader's list instead
                    // of propagating at once, so the caller gets it together with every other
                    // recorded error.
                    xr.AddException(ex);
                }
                // Throws if any errors were recorded; otherwise the parsed object is returned.
                // With errors, the partly built object is not returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>Initializes a new instance of _lotplipType from XML serialization sourounded by &lt;_lotplipType&gt;&lt;/_lotplipType&gt; read from <paramref name="s"/>.</summary>
        public static _lotplipType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, and the reader then parses those bytes.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }


        /// <summary>Initializes a new instance of _lotplipType from XML serialization sourounded by &lt;_lotplipType&gt;&lt;/_lotplipType&gt; read from file <paramref name="path"/>.</summary>
        /// <param name="path">Local path of the XML file being deserialized.</param>
        public static _lotplipType DeserializeFromFile(string path)
        {
            // The file stream is disposed once parsing finishes, whether it succeeds or throws.
            using (var sr = File.OpenRead(path))
            {
                _lotplipType o = Deserialize(sr);
                return o;
            }
        }

        /// <summary>Initializes a new instance of _lotplipType from XML serialization sourounded by &lt;_lotplipType&gt;&lt;/_lotplipType&gt; read from file <paramref name="path"/> - asynchronously.</summary>
        /// <param name="path">Local path of the XML file being deserialized.</param>
        public static async Task<_lotplipType> DeserializeFromFileAsync(string path)
        {
            _lotplipType o;
            // Only the file read is asynchronous: the whole file is copied into memory first, then
            // parsed synchronously from the buffer.
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // Rewinds the buffer, which CopyToAsync leaves positioned at the end; parsing
                // without this would start at end of stream.
                ms.Position = 0;
                o = Deserialize(ms);
            }
            return o;
        }

        /// <summary>
        /// True only when the reader is on an element start whose local name and namespace both
        /// match exactly; text, comments and end tags return false. Deserialize loops use it to
        /// tell when a run of child elements ends.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>Validates integrity of this instance and its children against violations of constraints specified in the document schema.</summary>
        /// <param name="path">Location of this instance in the document.</param>
        /// <param name="anonymous">Whether or not this instance is anonymous.</param>
        /// <param name="ctx">Validation context (aggregation of data required for the validation).</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived type calls this base method, it sets calledFromDerived and handles
            // the before and after hooks itself, so they run only once per object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // An anonymous instance takes its position from a per-name counter in the context.
                // Example: with path "doc" and a counter returning 0, the path becomes
                // "doc/lotplip[1]"; with a null path it becomes "lotplip[1]"; a null index adds no
                // brackets.
                index = ctx.GetCountOfElementAndIncrement(@"lotplip");
                path = (path == null ? "" : path + "/") + @"lotplip" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // Children are validated before this instance's own attributes, so their violations
            // are reported first.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
            // Final hook, reached only after every child and attribute check has added its
            // violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // A null or empty list needs no check here; any bound on how many VETA items there may
            // be is not enforced in this method.
            if (VETA != null && VETA.Count() > 0)
            {
                var i = 0;
                foreach (IValidatable c in VETA)
                {
                    // Children get positional, 1-based paths and are marked non-anonymous so they
                    // do not also draw a counter index. Example: with path "x" the children become
                    // "x/VETA[1]", "x/VETA[2]", and with a null path "VETA[1]".
                    c.Validate(ctx, path: (path == null ? "" : path + "/") + @"VETA[" + (i + 1) + "]", anonymous: false, index: i);
                    i++;
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // dat_gen is required: a null value adds a "Required" violation addressed as the path
            // plus "[@dat_gen]"; any present value passes.
            if (dat_gen != null) { }
            else ctx.AddViolation(new SchemaViolation(path + @"[@dat_gen]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            // Same rule as dat_gen: only the absence of cas_gen is a violation.
            if (cas_gen != null) { }
            else ctx.AddViolation(new SchemaViolation(path + @"[@cas_gen]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
        }

        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // Required string of 1 to 8 characters. Null gives "Required", "" gives "MinLength",
            // and a 9-character value gives "MaxLength", with the actual length and value
            // attached.
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", @"MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", @"MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
            else ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            // Same rules as ver_nclp: required and 1 to 8 characters long.
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", @"MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", @"MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
            else ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
        }

        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // Optional: null adds no violation, but an empty string fails MinLength, and over 50
            // characters fails MaxLength.
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", @"MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", @"MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }

        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 50 characters when present, checked just like uzivatel.
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", @"MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", @"MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }

        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present; null is accepted without a violation.
            if (e_vsid != null)
            {
                if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsid]", @"MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsid]", @"MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }

        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present.
            if (e_vsname != null)
            {
                if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsname]", @"MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsname]", @"MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }

        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present.
            if (e_vsverid != null)
            {
                if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsverid]", @"MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_vsverid]", @"MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }


        /// <summary>
        /// Storage for Block; the property is excluded from XML serialization and from database
        /// mapping.
        /// </summary>
        private BlockType _Block;
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block
        {
            get { return _Block; }
            set { _Block = value; }
        }


        /// <summary>
        /// Set by the VETA setter and its ListChanged handler on each child, not by this instance
        /// on itself.
        /// </summary>
        private object _Parent;
        /// <summary>
        /// For every instanciated node stores its parent node instance.
        /// 
        /// This member is required to support XPath search on multiple parents
        /// when one node serves as a child of another parent.
        /// 
        /// It's better to not serialize this member.
        /// </summary>
        [XmlElement("__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "_lotplipType:__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>Copies content of this instance to <paramref name="dest"/>.</summary>
        /// <param name="dest">Target instance of the copy.</param>
        public _lotplipType CopyTo(_lotplipType dest, MappingContext ctx)
        {
            // The context records every destination already filled; a repeat visit returns the
            // destination at once, so a shared or cyclic object graph is copied once and cannot
            // recurse forever.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.VETA unchanged. Otherwise each item is
            // copied into the instance the context supplies for that source item, and the copies
            // form a new BindingList that is assigned through the setter, which sets their
            // parents.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lotplipVetaType>(o), ctx)).ToBindingList();
            // Called after both the attributes and the children are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>Creates a new instance of _lotplipType and initializes its content as a deep copy of this instance.</summary>
        public object Clone()
        {
            // A fresh MappingContext per clone means no instance is shared with earlier copies.
            return CopyTo(new _lotplipType(), new MappingContext());
        }

        /// <summary>Copies simple typed properties of this instance to <paramref name="dest"/>.</summary>
        /// <param name="dest">Target instance of the copy.</param>
        public _lotplipType CopyToAtomic(_lotplipType dest)
        {
            // Plain assignment is enough: dat_gen and cas_gen are nullable value types, so their
            // values are copied, and strings are immutable, so sharing them is harmless. VETA is
            // left to CopyTo.
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }

        /// <summary>Returns String that represents this instance.</summary>
        public override string ToString()
        {
            // The first entry is all VETA items joined with ", ", followed by each attribute, with
            // null turned into "" by concatenation.
            var ss = new[] { VETA == null ? "" : LinqUtil.Join(VETA.Select(o => o + ""), ", "), dat_gen + "", cas_gen + "", ver_nclp + "", ver_ds + "", uzivatel + "", cis_klic + "", e_vsid + "", e_vsname + "", e_vsverid + "" };
            // Empty entries are dropped before joining, so unset attributes leave no stray
            // separators in the result.
            return LinqUtil.Join(ss.Where(o => o != ""), ", ");
        }
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as "", which matches no branch, so the action has no effect;
            // an unknown path is ignored in the same way.
            var p = action.Path ?? "";
            if (p == @"VETA") // array
            {
                if (action.ActionKind == "insert")
                {
                    // An insert action appends its values to the end of the list; it does not
                    // place them at a position.
                    VETA.AddRange(action.GetValues<lotplipVetaType>());
                }
                else
                if (action.ActionKind == "delete")
                {
                    // The deleted item is found by content rather than reference: the previous
                    // value carried by the action is compared with each item.
                    var val = (lotplipVetaType)action.PrevValue._choice_0.AnyValue[0];
                    // An item matches when GetActions against the previous value yields no
                    // differences; Single throws if no item matches or if more than one does.
                    var itemToRemove = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    VETA.Remove(itemToRemove);
                }
            }
            else
            if (p == @"dat_gen")
            {
                // Scalar paths simply overwrite the property through its setter, which raises a
                // change notification when the value differs.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else
            if (p == @"cas_gen")
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else
            if (p == @"ver_nclp")
            {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else
            if (p == @"ver_ds")
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
            else
            if (p == @"uzivatel")
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else
            if (p == @"cis_klic")
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
            else
            if (p == @"e_vsid")
            {
                e_vsid = action.Value._choice_0.StringValue;
            }
            else
            if (p == @"e_vsname")
            {
                e_vsname = action.Value._choice_0.StringValue;
            }
            else
            if (p == @"e_vsverid")
            {
                e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Untyped entry point used through the version interface; it casts to this type, so an
        /// argument of another type throws InvalidCastException, while null passes through as null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_lotplipType)newVersion); }

        /// <summary>
        /// Lists the actions that turn this instance into newVersion: the VETA collection change
        /// comes first, then one update per changed attribute, in schema order.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _lotplipType newVersion)
        {
            var ret = new List<DocumentAction>();
            _lotplipType old = this;
            // With no new version, the result describes creating this object: a create action,
            // followed by the diff from a blank instance to this one.
            if (newVersion == null)
            {
                // The constructor taking false skips InitDefaults and also leaves VETA null, so
                // the blank instance starts with no list at all.
                old = new _lotplipType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(old.GetActions(ctx, newVersion));
                return ret;
            }
            // VETA changes come from a collection diff helper rather than a single update.
            ret.AddObjectCollectionUpdate(ctx, @"VETA", old.VETA, newVersion.VETA);
            // Date and time are compared as nullable values, so going from null to a value, or
            // back, counts as a change.
            if (old.dat_gen != newVersion.dat_gen)
                ret.AddUpdate(@"dat_gen", old.dat_gen, newVersion.dat_gen);
            if (old.cas_gen != newVersion.cas_gen)
                ret.AddUpdate(@"cas_gen", old.cas_gen, newVersion.cas_gen);
            if (ver_nclp != newVersion.ver_nclp)
                ret.AddUpdate(@"ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            if (ver_ds != newVersion.ver_ds)
                ret.AddUpdate(@"ver_ds", old.ver_ds, newVersion.ver_ds);
            if (uzivatel != newVersion.uzivatel)
                ret.AddUpdate(@"uzivatel", old.uzivatel, newVersion.uzivatel);
            if (cis_klic != newVersion.cis_klic)
                ret.AddUpdate(@"cis_klic", old.cis_klic, newVersion.cis_klic);
            if (e_vsid != newVersion.e_vsid)
                ret.AddUpdate(@"e_vsid", old.e_vsid, newVersion.e_vsid);
            if (e_vsname != newVersion.e_vsname)
                ret.AddUpdate(@"e_vsname", old.e_vsname, newVersion.e_vsname);
            if (e_vsverid != newVersion.e_vsverid)
                ret.AddUpdate(@"e_vsverid", old.e_vsverid, newVersion.e_vsverid);
            return ret;
        }

        /// <summary>Returns node representing this instance.</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional: a missing context is created new, and a missing node
            // gets the type's name.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = @"_lotplipType" };
            // When this instance is already mapped, its children are copied from the node built
            // earlier, which stops shared or cyclic objects from being expanded again.
            if (ctx.TryGetNode(this, out Node nt))
            {
                _n.AddChildrenFromTypeNode(nt);
                return _n;
            }
            // The node is registered before children are added, so a child that refers back to
            // this instance finds it in the context.
            ctx.AddNode(this, _n);
            // The four required attributes always get a node with MinOccurs 1, even when null, in
            // which case Value is "" and ValueObj is null.
            _n.Add(new Node() { Name = @"dat_gen", Label = @"dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = @"cas_gen", Label = @"cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = @"ver_nclp", Label = @"ver_nclp", Value = ver_nclp + "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = @"ver_ds", Label = @"ver_ds", Value = ver_ds + "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes appear only when set, with MinOccurs 0.
            if (uzivatel != null)
                _n.Add(new Node() { Name = @"uzivatel", Label = @"uzivatel", Value = uzivatel + "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null)
                _n.Add(new Node() { Name = @"cis_klic", Label = @"cis_klic", Value = cis_klic + "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null)
                _n.Add(new Node() { Name = @"e_vsid", Label = @"e_vsid", Value = e_vsid + "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null)
                _n.Add(new Node() { Name = @"e_vsname", Label = @"e_vsname", Value = e_vsname + "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null)
                _n.Add(new Node() { Name = @"e_vsverid", Label = @"e_vsverid", Value = e_vsverid + "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null)
            {
                var j = 0;
                // Only items that implement ITree are added, and j counts only those, so Index is
                // the position among the items actually shown.
                foreach (var v in VETA.OfType<ITree>())
                {
                    _n.Add(v.ToNode(new Node() { Name = @"VETA", Label = @"VETA", ValueObj = v, Index = j, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    j++;
                }
            }
            // Set at the end, so the returned node refers to this instance regardless of how it
            // was created.
            _n.ValueObj = this;
            return _n;
        }
        /// <summary>
        /// Backing list for VETA; the setter attaches a change handler to each list assigned here.
        /// </summary>
        protected BindingList<lotplipVetaType> _VETA;


        /// <summary>Vět ŘK</summary>
        [XmlElement(ElementName = @"VETA")]
        [Field(Label = @"VETA", Optional = true, NodeUri = "_lotplipType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "VETA")]
        public BindingList<lotplipVetaType> VETA
        {
            get { return _VETA; }
            set
            {
                // Reassigning the same list returns early, so it does not gain a second
                // ListChanged handler or raise a notification.
                if (value == _VETA) return;
                _VETA = value;
                if (value != null)
                {
                    // Items already in the new list get this instance as their parent before the
                    // handler is attached.
                    foreach (lotplipVetaType p in value) p.__Parent = this;
                    // Later additions get their parent set too, and every kind of list change is
                    // reported to the listener under the name "VETA".
                    VETA.ListChanged += (sender, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                        {
                            VETA[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs(@"VETA"));
                    };
                }
                // Raised for null as well, and named "VETA" through CallerMemberName.
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable date; null means the required dat_gen is not set, which Validate reports.
        /// </summary>
        protected Date? _dat_gen;


        /// <summary>dat_gen</summary>
        [DataMember(Name = "dat_gen")]
        [Field(Label = @"dat_gen", Required = true, Optional = false, NodeUri = "_lotplipType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? dat_gen
        {
            get { return _dat_gen; }
            // Nullable.Equals makes an unchanged value, including null to null, skip the
            // notification.
            set { if (!Nullable.Equals(value, _dat_gen)) { _dat_gen = value; NotifyPropertyChanged(); } }
        }

        protected Time? _cas_gen;


        /// <summary>cas_gen</summary>
        [DataMember(Name = "cas_gen")]
        [Field(Label = @"cas_gen", Required = true, Optional = false, NodeUri = "_lotplipType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Time? cas_gen
        {
            get { return _cas_gen; }
            // Same guard as dat_gen: a notification is raised only on a real change.
            set { if (!Nullable.Equals(value, _cas_gen)) { _cas_gen = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for ver_nclp, which must be 1 to 8 characters and present.
        /// </summary>
        protected string _ver_nclp;


        /// <summary>ver_nclp</summary>
        [XmlAttribute(AttributeName = "ver_nclp")]
        [Field(Label = @"ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lotplipType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            // String inequality compares by value, so assigning equal text does not raise a
            // notification.
            set { if (value != _ver_nclp) { _ver_nclp = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for ver_ds, required and 1 to 8 characters long.
        /// </summary>
        protected string _ver_ds;


        /// <summary>ver_ds</summary>
        [XmlAttribute(AttributeName = "ver_ds")]
        [Field(Label = @"ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lotplipType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds
        {
            get { return _ver_ds; }
            set { if (value != _ver_ds) { _ver_ds = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for uzivatel, optional and 1 to 50 characters long when set.
        /// </summary>
        protected string _uzivatel;


        /// <summary>uzivatel</summary>
        [XmlAttribute(AttributeName = "uzivatel")]
        [Field(Label = @"uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lotplipType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string uzivatel
        {
            get { return _uzivatel; }
            set { if (value != _uzivatel) { _uzivatel = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for cis_klic, optional and 1 to 50 characters long when set.
        /// </summary>
        protected string _cis_klic;


        /// <summary>cis_klic</summary>
        [XmlAttribute(AttributeName = "cis_klic")]
        [Field(Label = @"cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lotplipType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic
        {
            get { return _cis_klic; }
            set { if (value != _cis_klic) { _cis_klic = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for e_vsid, optional and 1 to 80 characters long when set.
        /// </summary>
        protected string _e_vsid;


        /// <summary>e_vsid</summary>
        [XmlAttribute(AttributeName = "e_vsid")]
        [Field(Label = @"e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lotplipType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "e_vsid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsid
        {
            get { return _e_vsid; }
            set { if (value != _e_vsid) { _e_vsid = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for e_vsname, optional and 1 to 80 characters long when set.
        /// </summary>
        protected string _e_vsname;


        /// <summary>e_vsname</summary>
        [XmlAttribute(AttributeName = "e_vsname")]
        [Field(Label = @"e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lotplipType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsname
        {
            get { return _e_vsname; }
            set { if (value != _e_vsname) { _e_vsname = value; NotifyPropertyChanged(); } }
        }

        /// <summary>
        /// Backing field for e_vsverid, optional and 1 to 80 characters long when set.
        /// </summary>
        protected string _e_vsverid;


        /// <summary>e_vsverid</summary>
        [XmlAttribute(AttributeName = "e_vsverid")]
        [Field(Label = @"e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lotplipType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_vsverid
        {
            get { return _e_vsverid; }
            set { if (value != _e_vsverid) { _e_vsverid = value; NotifyPropertyChanged(); } }
        }



        #region Attributes
        /// <summary>
        /// Created on first read of AccessControl, so the getter never returns null.
        /// </summary>
        private AccessControl _AccessControl;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            // Lazy creation: the first read allocates an AccessControl, and later reads return
            // that same one.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        /// <summary>
        /// Kept apart from AccessControl and created lazily in the same way.
        /// </summary>
        private AccessControl _AccessControlPrev;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            // Never null for callers; it is allocated on first access and then reused.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        #endregion



        /// <summary>Hlavička ŘK</summary>
        public _lotplipType() { VETA = new BindingList<lotplipVetaType>(); InitDefaults(); }
        /// <summary>Hlavička ŘK</summary>
        public _lotplipType(bool initDefaults) { if (initDefaults) InitDefaults(); }


        /// <summary>Initializes default property values.</summary>
        public virtual void InitDefaults() { }
    }
}
