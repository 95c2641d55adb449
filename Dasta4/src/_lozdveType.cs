/*
 * Models one XML element type with nine attributes and a repeated VETA child list, and moves it
 * between XML, a validation pass, a list of change actions, a copy and a display tree. Deserialize
 * reads the attributes first and then the VETA children. It records problems in the XmlReaderEx
 * instead of stopping, and the Stream overload throws them together at the end. Property setters
 * raise PropertyChanged only when the value changes, and the VETA setter also sets each item's
 * __Parent and forwards list changes as tree events. GetActions diffs two instances into actions
 * that ProcessDocumentAction can replay, while CopyTo and ToNode each use a context to handle
 * objects they have already visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;
namespace Dasta4
{
    /// <summary>
    /// Each scalar property keeps its value in a protected backing field and compares before
    /// notifying. VETA is the only child collection, and its items are matched by their klic key in
    /// diffs and actions, with null keys counted as "".
    /// </summary>
    [DataContract(Name = "_lozdveType", Namespace = "")]
    [Field(NodeUri = "_lozdveType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _lozdveType : INativeSerializable, IValidatable, IVersioned<global::Dasta4._lozdveType>, IVersioned, IProcessActions, INotifyPropertyChanged, ICloneable, ITree
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it as a whole
        /// and never change it in place.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedEventHandler;

        /// <summary>
        /// Created lazily by the AccessControl property on first read, so it stays null until then.
        /// </summary>
        private AccessControl _AccessControl;

        /// <summary>
        /// Created lazily the same way by AccessControlPrev; it is a separate object from the one
        /// above.
        /// </summary>
        private AccessControl _AccessControlPrev;


        /// <summary>
        /// Gives VETA an empty list before InitDefaults runs, so Deserialize and Clone start from a
        /// non-null collection.
        /// </summary>
        public _lozdveType()
        {
            // nested value types

            this.VETA = new BindingList<lozdveVetaType>();

            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults and leaves VETA null. GetActions uses this to build a
        /// blank old version whose fields are all null.
        /// </summary>
        public _lozdveType(bool initDefaults)
        {
            // nested value types


            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Empty hook, run by the default constructor and by the bool constructor when asked; being
        /// virtual, a subclass can override it to seed values.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Subscription uses a lock-free compare-and-swap loop instead of a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler wasSubscribed, willBeSubscribed;

                // Reads the current delegate, builds the combined one, and publishes it only if no
                // other thread replaced the field in between. Otherwise the loop retries with the
                // fresh value, so no concurrent subscription is lost.
                do
                {
                    wasSubscribed = _propertyChangedEventHandler;
                    willBeSubscribed = (PropertyChangedEventHandler)Delegate.Combine(wasSubscribed, value);
                } while (Interlocked.CompareExchange(ref _propertyChangedEventHandler, willBeSubscribed, wasSubscribed) != wasSubscribed);
            }
            remove
            {
                PropertyChangedEventHandler wasSubscribed, willBeUnsubscribed;

                // Same retry loop for removal. Removing a handler that was never added leaves the
                // delegate unchanged, and the loop exits after one pass.
                do
                {
                    wasSubscribed = _propertyChangedEventHandler;
                    willBeUnsubscribed = (PropertyChangedEventHandler)Delegate.Remove(wasSubscribed, value);
                } while (Interlocked.CompareExchange(ref _propertyChangedEventHandler, willBeUnsubscribed, wasSubscribed) != wasSubscribed);
            }
        }

        /// <summary>
        /// Raises the standard event and then the tree event through NotifyListener.
        /// CallerMemberName fills in the name when a property calls this without arguments; the
        /// setters here pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A throwing subscriber is caught and traced, so the tree notification below still
            // runs.
            try
            {
                // raise native event first
                this._propertyChangedEventHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // now raise tree event
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only this element's attributes and VETA children into an element the caller has
        /// already opened. XmlWriter needs attributes before child content, so the attribute writes
        /// must stay ahead of the VETA loop.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            
            // _attribute
            {
                // Date and Time values are turned into text through XmlConvertAtomic; the string
                // attributes below are passed as they are.
                XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            }
            
            // _attribute
            {
                XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            }
            
            // _element
            if (this.VETA != null)
            {
                // Each item becomes its own VETA element, in list order; a null VETA writes no
                // children.
                foreach (var child in this.VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, child, "VETA", "");
                }
            }

        }

        /// <summary>
        /// Wraps Serialize in a start tag and end tag named _lozdveType with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            
            xw.WriteStartElement("_lozdveType", "");
            
            Serialize(xw);

            xw.WriteEndElement();

        }

        /// <summary>
        /// Expects the reader on the element. It reads attributes, then VETA children, then moves
        /// past the end tag. Problems go to xr.AddException and parsing goes on, so the returned
        /// object may be only partly filled.
        /// </summary>
        public static global::Dasta4._lozdveType Deserialize(XmlReaderEx xr)
        {
            
            // Built with the default constructor, so an absent attribute stays null and an empty
            // element keeps the empty VETA list.
            var o = new global::Dasta4._lozdveType();
            // attribute _lozdveType:dat_gen

            // attribute test
            if (xr.MoveToAttribute("dat_gen", ""))
            {
                // Each present attribute is assigned inside a lambda handed to xr.Try, together
                // with a schema file reference and position; a missing attribute leaves the
                // property untouched.
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            }

            // attribute _lozdveType:cas_gen

            // attribute test
            if (xr.MoveToAttribute("cas_gen", ""))
            {
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            }

            // attribute _lozdveType:ver_nclp

            // attribute test
            if (xr.MoveToAttribute("ver_nclp", ""))
            {
                // String attributes are taken as read, with no length check. Lengths are checked
                // only by Validate.
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            }

            // attribute _lozdveType:ver_ds

            // attribute test
            if (xr.MoveToAttribute("ver_ds", ""))
            {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            }

            // attribute _lozdveType:uzivatel

            // attribute test
            if (xr.MoveToAttribute("uzivatel", ""))
            {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            }

            // attribute _lozdveType:cis_klic

            // attribute test
            if (xr.MoveToAttribute("cis_klic", ""))
            {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            }

            // attribute _lozdveType:e_vsid

            // attribute test
            if (xr.MoveToAttribute("e_vsid", ""))
            {
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            }

            // attribute _lozdveType:e_vsname

            // attribute test
            if (xr.MoveToAttribute("e_vsname", ""))
            {
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            }

            // attribute _lozdveType:e_vsverid

            // attribute test
            if (xr.MoveToAttribute("e_vsverid", ""))
            {
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            }

            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used below to skip to its matching end tag if unexpected
                // content appears.
                var d = xr.Depth;

                // ObjectParsingStart is called on both branches before any child is read, and
                // ObjectParsingEnd after the end tag; keep the calls paired.
                xr.ObjectParsingStart(o);

                // Moves from the start tag to the first child node.
                xr.Read();

                // element _lozdveType:VETA

                {
                    // Collects consecutive VETA elements. Each child Deserialize leaves the reader
                    // after its own element, so the loop stops at the first node that is not a
                    // matching VETA element.
                    var xs = new BindingList<lozdveVetaType>();

                    while (lozdveVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        xs.Add(global::Dasta4.lozdveVetaType.Deserialize(xr));
                    }

                    // Assigning through the property sets each item's __Parent and hooks up the
                    // list events.
                    o.VETA = xs;
                }
                // Anything other than the end tag is reported once. The loop then reads forward
                // until the reader is back at the start tag's depth, which is the matching end
                // tag. Example: with the start tag at depth 2 and a stray child at depth 3,
                // reading stops on the end tag at depth 2.
                if (xr.NodeType != XmlNodeType.EndElement)
                {    
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 508 });
                    while (xr.Read() && xr.Depth != d) ;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closing tag on the empty branch, so the
            // caller sees the next node.
            xr.Read();

            xr.ObjectParsingEnd(o);
            
            return o;
        }
        
        /// <summary>
        /// Parses a whole document and then hands all collected problems to the reader. If the
        /// reader is not at EOF after the root element, a NotFullyParsedException is added.
        /// </summary>
        public static global::Dasta4._lozdveType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                global::Dasta4._lozdveType result = null;

                try
                {
                    // An exception raised during parsing is recorded rather than propagated
                    // directly, so it joins the ones the reader already collected.
                    result = global::Dasta4._lozdveType.Deserialize(xr);

                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception e)
                {					
					xr.AddException(e);
                }
                // All collected exceptions go through ThrowExceptionsIfAny before returning;
                // result is still null if Deserialize itself threw.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the Stream overload, so path
        /// is null and collected problems are handled the same way.
        /// </summary>
        public static global::Dasta4._lozdveType Deserialize(string s)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(s)))
                return Deserialize(ms);
        }
        
        /// <summary>
        /// Opens the file, parses it and disposes the stream afterwards. The path is not passed on,
        /// so the reader gets null for it.
        /// </summary>
        public static global::Dasta4._lozdveType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
                return Deserialize(sr);
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<global::Dasta4._lozdveType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);

                // CopyToAsync leaves the memory stream at its end, so it must be rewound to zero
                // or the parser would see no data.
                ms.Position = 0;

                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader sits on an element whose local name and namespace both match
        /// exactly; attributes, text and end tags return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Reports schema rule breaks to ctx instead of throwing. calledFromDerived suppresses the
        /// before and after hooks, so a subclass can call this as part of its own pass. anonymous
        /// makes this method build its own path segment and replace the index argument.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            if(anonymous)
            {
                // Example: path "root" and a counter returning 0 give "root/lozdve[1]"; if the
                // counter yields null, the path is "root/lozdve" with no brackets.
                index = ctx.GetCountOfElementAndIncrement("lozdve");
                
                path = (path == null ? "" : path + "/") + "lozdve" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // <all>

            // element _lozdveType:VETA

            // elemenet_int_infinity
            ValidateVETA(ctx, path);


            // element _lozdveType:dat_gen

            // elemenet_binding
            ValidateDat_gen(ctx, path);

            // element _lozdveType:cas_gen

            // elemenet_binding
            ValidateCas_gen(ctx, path);

            // element _lozdveType:ver_nclp

            // elemenet_binding
            ValidateVer_nclp(ctx, path);

            // element _lozdveType:ver_ds

            // elemenet_binding
            ValidateVer_ds(ctx, path);

            // element _lozdveType:uzivatel

            // elemenet_binding
            ValidateUzivatel(ctx, path);

            // element _lozdveType:cis_klic

            // elemenet_binding
            ValidateCis_klic(ctx, path);

            // element _lozdveType:e_vsid

            // elemenet_binding
            ValidateE_vsid(ctx, path);

            // element _lozdveType:e_vsname

            // elemenet_binding
            ValidateE_vsname(ctx, path);

            // element _lozdveType:e_vsverid

            // elemenet_binding
            ValidateE_vsverid(ctx, path);

            // The after hook runs once all child and attribute checks have added their violations.
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates each VETA item with anonymous set to false, its 0-based position as index and
        /// its 1-based position in the path, such as "root/lozdve[1]/VETA[2]" for the second item.
        /// A null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (this.VETA != null && this.VETA.Count() > 0)
            {
                var idx = 0;

                foreach (var child in this.VETA)
                {
                    child.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (idx + 1) + "]", false, false, idx);

                    idx++;
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (this.dat_gen == null)
            {ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });}
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen == null)
            {ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });}
        }

        /// <summary>
        /// Required string of length 1 to 8. Null gives Required, "" gives MinLength with actual
        /// length 0, and a 9-character value gives MaxLength with the value attached. ver_ds below
        /// follows the same rule.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });}
                if (this.ver_nclp.Length > (8))
                {ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });}
            }
            else
                {ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });}
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });}
                if (this.ver_ds.Length > (8))
                {ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });}
            }
            else
                {ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });}
        }

        /// <summary>
        /// Optional string: null passes silently, while a present value must have length 1 to 50.
        /// cis_klic below uses the same bounds.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });}
                if (this.uzivatel.Length > (50))
                {ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });}
            }

        }

        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });}
                if (this.cis_klic.Length > (50))
                {ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });}
            }

        }

        /// <summary>
        /// Same optional rule with bounds 1 to 80; the e_vsname and e_vsverid checks below follow
        /// it.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });}
                if (this.e_vsid.Length > (80))
                {ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });}
            }

        }

        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });}
                if (this.e_vsname.Length > (80))
                {ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });}
            }

        }

        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < (1))
                {ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });}
                if (this.e_vsverid.Length > (80))
                {ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });}
            }

        }

        /// <summary>
        /// Not written to XML and not mapped to storage; nothing in this type reads or sets it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }

        /// <summary>
        /// Řízení přístupu k elementu - permissions
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());
        /// <summary>
        /// Řízení přístupu k elementu - permissions
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());

        /// <summary>
        /// Applies one recorded action by its Path. A null path becomes "" and, like any unknown
        /// path, matches no case, so the action is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            switch(path)
            {
                // VETA items are found by klic, with null keys treated as "", the same way
                // GetActions keys them. Insert appends the action's values, update applies its
                // child blocks to the found item, and delete removes that item.
                case "VETA":

                if (action.ActionKind == "insert")
                    VETA.AddRange(action.GetValues<lozdveVetaType>());
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<lozdveVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                else if (action.ActionKind == "delete")
                {
                    var target = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(target);
                }
                break;

                // Scalar cases take the new value from the action's first choice: DateValue,
                // TimeValue or StringValue, depending on the property type.
                case "dat_gen":
                this.dat_gen = action.Value._choice_0.DateValue.Value;
                break;

                case "cas_gen":
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
                break;

                case "ver_nclp":
                // Assigning through the property raises PropertyChanged only when the value
                // differs from the current one.
                this.ver_nclp = action.Value._choice_0.StringValue;
                break;

                case "ver_ds":
                this.ver_ds = action.Value._choice_0.StringValue;
                break;

                case "uzivatel":
                this.uzivatel = action.Value._choice_0.StringValue;
                break;

                case "cis_klic":
                this.cis_klic = action.Value._choice_0.StringValue;
                break;

                case "e_vsid":
                this.e_vsid = action.Value._choice_0.StringValue;
                break;

                case "e_vsname":
                this.e_vsname = action.Value._choice_0.StringValue;
                break;

                case "e_vsverid":
                this.e_vsverid = action.Value._choice_0.StringValue;
                break;

            }
        }

        /// <summary>
        /// Untyped entry point for the version interface. A newVersion of another type throws
        /// InvalidCastException from the cast, while null passes the cast and reaches the creation
        /// branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lozdveType)newVersion);
        }

        /// <summary>
        /// Lists the changes that turn this instance into newVersion: keyed collection changes for
        /// VETA, then one update for each scalar whose old and new values differ.
        /// </summary>
        public  List<DocumentAction> GetActions(ActionsContext ctx, _lozdveType newVersion)
        {
            var diffs = new List<DocumentAction>();
            var oldVersion = this;

            // With no new version, this instance is treated as newly created. A create action is
            // added, then the diff from a blank instance, so every non-null field here is reported
            // as an update from null.
            if (newVersion == null)
            {
                // The bool constructor with false leaves every field null, VETA included.
                oldVersion = new _lozdveType(false);
                newVersion = this;
                diffs.AddCreateAction(this);
                diffs.AddRange(oldVersion.GetActions(ctx, newVersion));
                return diffs;
            }

            // Items are matched by klic, with null keys counted as ""; AddObjectCollectionUpdate
            // decides what counts as an insert, update or delete.
            diffs.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Date? and Time? are compared with the lifted != operator, and strings by value, so
            // equal text in different string objects adds no update. Example: ver_ds going from
            // "A" to "B" adds AddUpdate("ver_ds", "A", "B").
            if(oldVersion.dat_gen != newVersion.dat_gen)
                diffs.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);

            if(oldVersion.cas_gen != newVersion.cas_gen)
                diffs.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);

            if(oldVersion.ver_nclp != newVersion.ver_nclp)
                diffs.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);

            if(oldVersion.ver_ds != newVersion.ver_ds)
                diffs.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);

            if(oldVersion.uzivatel != newVersion.uzivatel)
                diffs.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);

            if(oldVersion.cis_klic != newVersion.cis_klic)
                diffs.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);

            if(oldVersion.e_vsid != newVersion.e_vsid)
                diffs.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);

            if(oldVersion.e_vsname != newVersion.e_vsname)
                diffs.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);

            if(oldVersion.e_vsverid != newVersion.e_vsverid)
                diffs.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);


            return diffs;
        }

        /// <summary>
        /// Optional repeated child list. The setter acts only when a different list instance is
        /// assigned; assigning the same instance again neither rewires parents nor notifies.
        /// </summary>
        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_lozdveType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BindingList<global::Dasta4.lozdveVetaType> VETA { 
            get { return _VETA; }
            set{
                if(value!=_VETA)
                {
                    _VETA=value;
                    
                    if (value != null)
                    {
                        // Each existing item gets this object as __Parent, so tree code can walk
                        // upward.
                        foreach (var xsdRef in value)
                        {
                            xsdRef.__Parent = this;
                        }

                        var t = this.VETA;
                        // The handler is attached to the new list. Items added later get their
                        // __Parent set, and list changes of every kind are forwarded as a VETA
                        // tree event without raising PropertyChanged.
                        t.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                            {
                                // A null item added to the list is skipped instead of
                                // dereferenced.
                                if (value[e.NewIndex] != null)
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }

                            // now raise tree event
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
        
                    // Raised also when the list is set to null.
                    NotifyPropertyChanged("VETA");
                }
            }
                    }
        /// <summary>
        /// Backing list, assigned only in the setter above; the default constructor and Deserialize
        /// both go through the property.
        /// </summary>
        protected BindingList<global::Dasta4.lozdveVetaType> _VETA;


        /// <summary>
        /// Required date; it is nullable so that ValidateDat_gen can detect a missing value. As
        /// with every scalar property below, the setter notifies only on a change.
        /// </summary>
        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lozdveType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? dat_gen { 
            get { return _dat_gen; }
            set{
                if(value!=_dat_gen)
                {
                    _dat_gen=value;
                    
                    NotifyPropertyChanged("dat_gen");
                }
            }
                    }
        protected Date? _dat_gen;


        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lozdveType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "cas_gen")]
        public Time? cas_gen { 
            get { return _cas_gen; }
            set{
                if(value!=_cas_gen)
                {
                    _cas_gen=value;
                    
                    NotifyPropertyChanged("cas_gen");
                }
            }
                    }
        protected Time? _cas_gen;


        /// <summary>
        /// The bounds 1 to 8 on its attributes match ValidateVer_nclp. Only Validate enforces them,
        /// and the setter accepts any string.
        /// </summary>
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lozdveType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "ver_nclp")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp { 
            get { return _ver_nclp; }
            set{
                if(value!=_ver_nclp)
                {
                    _ver_nclp=value;
                    
                    NotifyPropertyChanged("ver_nclp");
                }
            }
                    }
        protected string _ver_nclp;


        [MaxLength(8)]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lozdveType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds { 
            get { return _ver_ds; }
            set{
                if(value!=_ver_ds)
                {
                    _ver_ds=value;
                    
                    NotifyPropertyChanged("ver_ds");
                }
            }
                    }
        protected string _ver_ds;


        /// <summary>
        /// Optional; ToNode adds a node for it only when it is non-null, as for the other optional
        /// strings below.
        /// </summary>
        [MaxLength(50)]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lozdveType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel { 
            get { return _uzivatel; }
            set{
                if(value!=_uzivatel)
                {
                    _uzivatel=value;
                    
                    NotifyPropertyChanged("uzivatel");
                }
            }
                    }
        protected string _uzivatel;


        [MaxLength(50)]
        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lozdveType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string cis_klic { 
            get { return _cis_klic; }
            set{
                if(value!=_cis_klic)
                {
                    _cis_klic=value;
                    
                    NotifyPropertyChanged("cis_klic");
                }
            }
                    }
        protected string _cis_klic;


        [MaxLength(80)]
        [DataMember(Name = "e_vsid")]
        [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lozdveType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid { 
            get { return _e_vsid; }
            set{
                if(value!=_e_vsid)
                {
                    _e_vsid=value;
                    
                    NotifyPropertyChanged("e_vsid");
                }
            }
                    }
        protected string _e_vsid;


        [DataMember(Name = "e_vsname")]
        [MaxLength(80)]
        [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lozdveType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName = "e_vsname")]
        public string e_vsname { 
            get { return _e_vsname; }
            set{
                if(value!=_e_vsname)
                {
                    _e_vsname=value;
                    
                    NotifyPropertyChanged("e_vsname");
                }
            }
                    }
        protected string _e_vsname;


        [MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsverid")]
        [DataMember(Name = "e_vsverid")]
        [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lozdveType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsverid { 
            get { return _e_vsverid; }
            set{
                if(value!=_e_vsverid)
                {
                    _e_vsverid=value;
                    
                    NotifyPropertyChanged("e_vsverid");
                }
            }
                    }
        protected string _e_vsverid;

        /// <summary>
        /// Set to the owning object by a parent's child-list setter or list handler. CopyTo and
        /// CopyToAtomic do not copy it, and ToString ignores it.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "_lozdveType:__Parent")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }


        /// <summary>
        /// Copies into dest, using ctx to remember destinations already handled. If dest was
        /// handled before, it is returned at once, which stops endless recursion on shared or
        /// cyclic graphs.
        /// </summary>
        public global::Dasta4._lozdveType CopyTo(global::Dasta4._lozdveType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Scalars are copied first. VETA is then rebuilt as a new list, with each item copied
            // into the instance ctx.GetInstance provides for it.
            CopyToAtomic(dest);
    
            // A null or empty source list leaves dest.VETA as it was, so a fresh dest keeps the
            // empty list from its default constructor.
            if(this.VETA != null && this.VETA.Any())dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.lozdveVetaType>(o), ctx)).ToBindingList();
            
            // AfterCopy runs after all fields of dest are set.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a new instance with a fresh MappingContext, so no visit history carries over
        /// between clones.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new global::Dasta4._lozdveType(), new MappingContext());
        }

        /// <summary>
        /// Assigns the nine scalar values through dest's setters, so dest raises PropertyChanged
        /// for each one that differs; VETA and __Parent are left alone.
        /// </summary>
        public global::Dasta4._lozdveType CopyToAtomic(global::Dasta4._lozdveType dest)
        {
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

        /// <summary>
        /// Checks each klic in DataProvider.CiselnikDs.LOZDVE.VETA against losType's
        /// ValidateExt_vysled, reusing one losType object with a fresh context per key. Failing
        /// keys are only written to Trace with their violation messages; nothing is thrown or
        /// returned.
        /// </summary>
        public static void ValidateKeys()
        {
            var refObj = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
            foreach (var item in DataProvider.CiselnikDs.LOZDVE.VETA)
            {
                refObj.ext_vysled = item.klic;
                var ctx = new ValidationContext();
                refObj.ValidateExt_vysled(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:ext_vysled: " + string.Join(", ", ctx.Violations.Select(o => o.MappedStandaloneMessage)) + " (LOZDVE.klic: " +item.klic + ")");
            }
        }
        /// <summary>
        /// Joins the text of the VETA items and of each scalar with ", ", dropping empty parts.
        /// Example: with only ver_nclp "A" and ver_ds "B" set, the result is "A, B"; null values
        /// and an empty VETA contribute nothing.
        /// </summary>
        public override string ToString()
        {
            string[] parts = {
                this.VETA == null ? "" : string.Join(", ", this.VETA.Select(o => o + "")), (this.dat_gen) + "" ,(this.cas_gen) + "" ,this.ver_nclp??"" ,this.ver_ds??"" ,this.uzivatel??"" ,this.cis_klic??"" ,this.e_vsid??"" ,this.e_vsname??"" ,this.e_vsverid??"" 
            };

            return string.Join(", ", parts.Where(o => o != ""));
        }

        /// <summary>
        /// Builds a display node tree. ctx maps objects already converted to their nodes, so a
        /// second visit copies the earlier node's children into _n instead of rebuilding, which
        /// also prevents endless recursion.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "_lozdveType" };

            if (ctx.TryGetNode(this, out var n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }

            // Registered before any child is built, so a repeat visit during child conversion
            // finds this node.
            ctx.AddNode(this, _n);


            // The four required values always get a node, with MinOccurs 1 and an empty Value when
            // null. The optional ones get a node only when non-null, with MinOccurs 0.
            _n.Add(
                new Node
                {
                    Name = "dat_gen",
                    Label = "dat_gen",
                                    Value = (this.dat_gen) + "" ,
                    ValueObj = this.dat_gen,
                    MinOccurs = 1,
    MaxOccurs = 1
                }
            );



            _n.Add(
                new Node
                {
                    Name = "cas_gen",
                    Label = "cas_gen",
                                    Value = (this.cas_gen) + "" ,
                    ValueObj = this.cas_gen,
                    MinOccurs = 1,
    MaxOccurs = 1
                }
            );



            _n.Add(
                new Node
                {
                    Name = "ver_nclp",
                    Label = "ver_nclp",
                                    Value = this.ver_nclp??"",
                    ValueObj = this.ver_nclp,
                    MinOccurs = 1,
    MaxOccurs = 1
                }
            );



            _n.Add(
                new Node
                {
                    Name = "ver_ds",
                    Label = "ver_ds",
                                    Value = this.ver_ds??"",
                    ValueObj = this.ver_ds,
                    MinOccurs = 1,
    MaxOccurs = 1
                }
            );

            if(this.uzivatel != null)
            _n.Add(
                new Node
                {
                    Name = "uzivatel",
                    Label = "uzivatel",
                                    Value = this.uzivatel??"",
                    ValueObj = this.uzivatel,
                    MinOccurs = 0,
    MaxOccurs = 1
                }
            );

            if(this.cis_klic != null)
            _n.Add(
                new Node
                {
                    Name = "cis_klic",
                    Label = "cis_klic",
                                    Value = this.cis_klic??"",
                    ValueObj = this.cis_klic,
                    MinOccurs = 0,
    MaxOccurs = 1
                }
            );

            if(this.e_vsid != null)
            _n.Add(
                new Node
                {
                    Name = "e_vsid",
                    Label = "e_vsid",
                                    Value = this.e_vsid??"",
                    ValueObj = this.e_vsid,
                    MinOccurs = 0,
    MaxOccurs = 1
                }
            );

            if(this.e_vsname != null)
            _n.Add(
                new Node
                {
                    Name = "e_vsname",
                    Label = "e_vsname",
                                    Value = this.e_vsname??"",
                    ValueObj = this.e_vsname,
                    MinOccurs = 0,
    MaxOccurs = 1
                }
            );

            if(this.e_vsverid != null)
            _n.Add(
                new Node
                {
                    Name = "e_vsverid",
                    Label = "e_vsverid",
                                    Value = this.e_vsverid??"",
                    ValueObj = this.e_vsverid,
                    MinOccurs = 0,
    MaxOccurs = 1
                }
            );
            // Only VETA items implementing ITree become nodes. childIndex counts only those, so
            // Index runs 0, 1, 2 over the converted items, and each child fills a prepared VETA
            // node using the shared ctx.
            var childIndex = 0;
            if (this.VETA != null)foreach (var child in this.VETA.OfType<ITree>())
            {
                _n.Add(child.ToNode(
new Node
{
Name = "VETA",
Label = "VETA",
ValueObj = child,
Index = childIndex++,
MinOccurs = 0,
MaxOccurs = int.MaxValue
}, ctx));
            }


            // Links the node back to this instance; this is set last, after all children are
            // added.
            _n.ValueObj = this;

            return _n;
        }

    }
}
