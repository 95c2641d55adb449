/*
 * Represents one record with two required date and time attributes, two required and five optional
 * string attributes, and a VETA list of duprpVetaType children. It writes and reads itself as XML
 * through XmlWriter and XmlReaderEx, and it records schema presence and length rules in a
 * ValidationContext. It can compute change actions between two versions and apply such actions
 * back onto an instance. Property setters raise PropertyChanged and call NotifyListener, and the
 * VETA setter ties each child's __Parent to this object. CopyTo and Clone make deep copies through
 * a MappingContext, and ToNode builds a Node tree in which shared references are converted only
 * once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    /// <summary>
    /// The DataContract has an empty namespace, matching the empty namespace that Serialize and
    /// Deserialize use for attributes and VETA elements.
    /// </summary>
    [DataContract(Name = "_duprpType", Namespace="")]
    [FieldAttribute(NodeUri = "_duprpType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _duprpType : INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<_duprpType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// VETA is assigned through its setter, so the ListChanged handler is attached and
        /// PropertyChanged fires for "VETA" before InitDefaults runs.
        /// </summary>
        public _duprpType()
        {
            VETA = new BindingList<duprpVetaType>();
            InitDefaults();
        }
        // Method for default values, because constructor always inits to all defaults
        public _duprpType(bool initDefaults)
        {
            // When initDefaults is false, VETA stays null; GetActions relies on this bare form as
            // the empty baseline when it diffs a newly created object.
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty here; because it is virtual, a derived type can supply defaults, and both
        /// constructors call it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName only when a caller omits it; every setter in this
        /// class passes the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged(
                    [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // An exception from any subscriber is written to Trace instead of propagating, so one
            // failing handler does not abort the property set in progress.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception err)
            {
                Trace.WriteLine(err.ToString());
            }

            // Runs whether or not anything subscribed to PropertyChanged, and it sits outside the
            // try, so an exception thrown here does reach the setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region INativeSerializable Members

        /// <summary>
        /// Writes only attributes and VETA child elements into the element that is already open;
        /// the caller owns the start and end tags, as SerializeAsElement shows. All attributes come
        /// before the children because XML writers accept attributes only before child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Date and time values are converted with XmlConvertAtomic.ToString; string attributes
            // are passed as they are.
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.e_vsid, "e_vsid", "");
            xw.WriteAttribute(this.e_vsname, "e_vsname", "");
            xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
            // The foreach is the single statement under this if, so a null VETA writes no child
            // elements.
            if (this.VETA != null)
            foreach (INativeSerializable el in this.VETA)
            {
                xw.WriteSerializableElement(el, "VETA", "");
            }
        }

        /// <summary>
        /// Wraps the attribute and child output in a start and end tag named "_duprpType".
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_duprpType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on the element's start tag. Each known attribute is read only
        /// if present, and each parse is passed to xr.Try together with a schema location;
        /// attributes that are absent keep their null defaults.
        /// </summary>
        public static _duprpType Deserialize(XmlReaderEx xr)
        {
            // The default constructor is used, so o.VETA starts as an empty list; it is replaced
            // once the children have been read.
            _duprpType o = new _duprpType();
            
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // IsEmptyElement and Depth below describe the element only while the reader sits on it
            // and not on one of its attributes.
            xr.MoveToElement(); //Moves the reader back to the element node.
            // A self-closing element has no children and no end tag, so VETA keeps the empty list
            // that the constructor created.
            if (!xr.IsEmptyElement)
            {
                // outerDepth is the element's own depth; the recovery loop below reads forward
                // until it returns to this depth, which is the matching end tag.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps off the start tag onto the first child node.
                xr.Read();
                var VETA__array = new BindingList<duprpVetaType>();
                // Consumes consecutive VETA elements in the empty namespace; each
                // duprpVetaType.Deserialize call must leave the reader on the node after its
                // element. The loop stops at the first node that is not a VETA element.
                while (duprpVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA__array.Add(duprpVetaType.Deserialize(xr));
                }
                // Assigning through the setter sets __Parent on every parsed child and attaches
                // the ListChanged handler.
                o.VETA = VETA__array;

                // Any node other than the end tag is reported as UnexpectedNodeException, and the
                // rest of the content is skipped. For example, if the element is at depth 2 and a
                // stray child sits at depth 3, the loop reads on until Depth is 2 again, which is
                // the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 40 });
                    while (xr.Read() && xr.Depth != outerDepth) {}
                }
            }
            else
            {
                // ObjectParsingStart is called on both branches, so every parsed object gets a
                // matching ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // On a self-closing element this moves past its only tag; otherwise it moves past the
            // end tag that the loop or the recovery stopped on.
            xr.Read();//Moves the reader from element node to next node. (Always, even in CanRead == true.)
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// The optional path is passed to XmlReaderEx.Create. Errors from parsing and the
        /// end-of-input check are collected in the reader and handed to ThrowExceptionsIfAny only
        /// after parsing stops, so a caught exception is not lost.
        /// </summary>
        public static _duprpType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
            // If Deserialize throws, o stays null and that exception is added to the reader
            // instead of propagating from here.
            _duprpType o = null;
            try
            {
                o = Deserialize(xr);
                
                // After the root element has been read, the reader must be at end of input; any
                // trailing content adds a NotFullyParsedException.
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex) { xr.AddException(ex); }
            xr.ThrowExceptionsIfAny();

            return o;
            }
        }

        public static _duprpType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before it is parsed through the stream
            // overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _duprpType DeserializeFromFile(string path)
        {
            // The file is opened read-only and closed by the using block once parsing returns or
            // throws.
            using (FileStream fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, and parsing
        /// then runs synchronously on that buffer.
        /// </summary>
        public async static Task<_duprpType> DeserializeFromFileAsync(string path)
        {
            using (var fs = new MemoryStream())
            {
                using (FileStream fs0 = File.OpenRead(path))
                    await fs0.CopyToAsync(fs);

                // CopyToAsync leaves the position at the end of the buffer; without this rewind
                // the parser would see no input.
                fs.Position = 0;
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// A non-moving test of the current node's namespace, local name and node type, used to
        /// decide whether the current node starts an element of this type.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region IValidatable Members

        /// <summary>
        /// calledFromDerived suppresses the OnBeforeValidate and ctx.Validate hooks, so an override
        /// in a derived type that calls this base method does not run them twice. With anonymous
        /// true, the path gets a "duprp[n]" segment whose n comes from a counter in the context.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("duprp");
                // The counter is zero-based and the path is one-based: with path "root" and a
                // counter value of 0, path becomes "root/duprp[1]". A null path yields "duprp[1]"
                // with no leading slash.
                path = (path == null ? "" : path + "/") + "duprp" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }

            // The children are checked first and the attributes follow in declaration order, which
            // fixes the order in which violations are added to ctx.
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
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Each child is validated with anonymous false and an explicit path, so the child does not
        /// add its own counted segment. For example, path "duprp[1]" gives the third element
        /// "duprp[1]/VETA[3]" with index 2. A null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                var curCount = 0;
                foreach (var el in VETA)
                {
                    el.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (curCount+1) + "]", false, false, curCount);
                    curCount++;
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (dat_gen == null )
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", message: "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
                        }
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen == null )
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", message: "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
                        }
        /// <summary>
        /// For required strings, null gives "Required"; otherwise the length must be 1 to 8
        /// inclusive. "" gives MinLength with actual value 0, and a nine-character value gives
        /// MaxLength with actual value 9; both cannot fire for one value.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
            if (ver_nclp.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", message: "MinLength", expectedValue: "1", actualValue: ver_nclp.Length, fieldValue: ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            if (ver_nclp.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", message: "MaxLength", expectedValue: "8", actualValue: ver_nclp.Length, fieldValue: ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", message: "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
            if (ver_ds.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", message: "MinLength", expectedValue: "1", actualValue: ver_ds.Length, fieldValue: ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            if (ver_ds.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", message: "MaxLength", expectedValue: "8", actualValue: ver_ds.Length, fieldValue: ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", message: "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        /// <summary>
        /// Optional attribute: null adds nothing, and a present value must be 1 to 50 characters
        /// long, the same bounds as cis_klic.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
            if (uzivatel.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", message: "MinLength", expectedValue: "1", actualValue: uzivatel.Length, fieldValue: uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            if (uzivatel.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", message: "MaxLength", expectedValue: "50", actualValue: uzivatel.Length, fieldValue: uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
            if (cis_klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", message: "MinLength", expectedValue: "1", actualValue: cis_klic.Length, fieldValue: cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            if (cis_klic.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", message: "MaxLength", expectedValue: "50", actualValue: cis_klic.Length, fieldValue: cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }
        /// <summary>
        /// Optional, like the other e_vs attributes: a present value must be 1 to 80 characters
        /// long.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if (e_vsid != null)
            {
            if (e_vsid.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", message: "MinLength", expectedValue: "1", actualValue: e_vsid.Length, fieldValue: e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            if (e_vsid.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", message: "MaxLength", expectedValue: "80", actualValue: e_vsid.Length, fieldValue: e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (e_vsname != null)
            {
            if (e_vsname.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", message: "MinLength", expectedValue: "1", actualValue: e_vsname.Length, fieldValue: e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            if (e_vsname.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", message: "MaxLength", expectedValue: "80", actualValue: e_vsname.Length, fieldValue: e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (e_vsverid != null)
            {
            if (e_vsverid.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", message: "MinLength", expectedValue: "1", actualValue: e_vsverid.Length, fieldValue: e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            if (e_vsverid.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", message: "MaxLength", expectedValue: "80", actualValue: e_vsverid.Length, fieldValue: e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }

        #endregion

        #region Local fields

        /// <summary>
        /// Holds a reference with no logic attached; XmlIgnore and NotMapped keep it out of XML
        /// serialization and EF mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        [XmlIgnore, DataAnnotations::Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { 
           get { return _block;}
           set { _block = value;} 
            }
        #endregion

#region Properties
        /// <summary>
        /// Created lazily on first read and exposed without a setter, so the getter does not return
        /// null.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore, DataAnnotations::Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// A separate lazily created instance, independent of AccessControl.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [XmlIgnore, DataAnnotations::Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        #endregion

#region IProcessActions members
        /// <summary>
        /// Dispatches one action to a member by comparing action.Path character by character with
        /// the member names, grouped by shared prefix; a null Path counts as "". A path that
        /// matches no member is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            // For VETA, insert appends the action's values, update applies child blocks to the
            // element whose klic matches action.Key, and delete removes that element; a null klic
            // is matched as "". Any other ActionKind leaves the list unchanged.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    VETA.AddRange(action.GetValues<duprpVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    action.ChildBlocks.ApplyChanges<duprpVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));//ApplyChanges
                }
                else if (action.ActionKind == "delete")
                {
                            duprpVetaType item = VETA.GetValue(action.Key, x => x.klic ?? "");
                            // Removing raises ListChanged on the BindingList, and the handler
                            // attached in the VETA setter calls NotifyListener for every change
                            // type.
                            VETA.Remove(item);
                }
                return;
            }            if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // Date and time actions read DateValue.Value or TimeValue.Value, so the action
                // must carry that value; Nullable.Value throws InvalidOperationException when it
                // is empty. The assignment goes through the setter, so change notifications fire.
                dat_gen = action.Value._choice_0.DateValue.Value ;
                return;
            }
            // Paths starting with 'c' split by length: 7 characters is tested as cas_gen and 8 as
            // cis_klic, and the remaining letters are then compared.
            if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    cas_gen = action.Value._choice_0.TimeValue.Value ;
                    return;
                }
                if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    cis_klic = action.Value._choice_0.StringValue;
                    return;
                }
            }
            // After the "ver_" prefix, length 8 selects ver_nclp and length 6 selects ver_ds; for
            // example, "ver_ds" passes the prefix test and then the length 6 test.
            if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    ver_nclp = action.Value._choice_0.StringValue;
                    return;
                }
                if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                {
                    ver_ds = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
                uzivatel = action.Value._choice_0.StringValue;
                return;
            }
            // After the "e_vs" prefix, length 6 selects e_vsid, length 8 selects e_vsname and
            // length 9 selects e_vsverid.
            if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                {
                    e_vsid = action.Value._choice_0.StringValue;
                    return;
                }
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                {
                    e_vsname = action.Value._choice_0.StringValue;
                    return;
                }
                if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                {
                    e_vsverid = action.Value._choice_0.StringValue;
                    return;
                }
            }}

        /// <summary>
        /// A cast on the object argument: a null passes through and leads to the creation branch,
        /// and any other type throws InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_duprpType)newVersion);
        }
        /// <summary>
        /// Treats this object as the old version and lists the changes to newVersion in a fixed
        /// order: the VETA collection first, then each attribute whose value differs.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _duprpType newVersion)
        {
            var l = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _duprpType oldVersion = this;
            // A null newVersion means this object is new: a create action is added, then this
            // object is diffed against a bare baseline whose attributes and VETA are null. For
            // example, a set dat_gen then yields AddUpdate("dat_gen", null, value).
            if (newVersion == null)
            {
                oldVersion = new _duprpType(false); //Initial XML, be address attributes, arrays etc.
                newVersion = this;
                l.AddCreateAction(this);
                l.AddRange(oldVersion.GetActions(ctx, newVersion));
                return l;
            }

            // VETA elements are matched between the versions by klic, with a null klic treated as
            // "".
            l.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            if (oldVersion.dat_gen != newVersion.dat_gen)
                l.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)
                l.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            // For strings, != compares values, so two distinct string instances with the same text
            // produce no action.
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                l.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds)
                l.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel)
                l.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic)
                l.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid)
                l.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname)
                l.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid)
                l.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

            return l;
        }
#endregion

#region Atomic/list data members
        /// <summary>
        /// The setter acts only when the reference changes. It sets __Parent on each element of the
        /// new list and subscribes a handler that sets __Parent on newly added items and calls
        /// NotifyListener on every list change. Assigning null stores null and still raises the
        /// notification.
        /// </summary>
        protected BindingList<duprpVetaType> _VETA;
        [FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_duprpType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        public BindingList<duprpVetaType> VETA { get { return _VETA; } set { if (value != _VETA)
        {
            _VETA = value;
	        if (value != null) {
	        foreach (var el in value)
	            el.__Parent = this;
	        VETA.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                // For ItemAdded, NewIndex is the position of the added item; a null item is
                // skipped, so it gets no parent.
                if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            VETA[e.NewIndex].__Parent = this;
                this.NotifyListener(new PropertyChangedEventArgs("VETA")); 
            };
	        }
	  NotifyPropertyChanged("VETA"); } } }
        /// <summary>
        /// This setter, like each scalar setter below, notifies only when the new value differs
        /// from the stored one.
        /// </summary>
        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        /// <summary>
        /// Required = true corresponds to the "Required" check in ValidateDat_gen.
        /// </summary>
        [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_duprpType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen { get { return _dat_gen; } set { if (value != _dat_gen) { _dat_gen = value; NotifyPropertyChanged("dat_gen"); } } }
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_duprpType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen { get { return _cas_gen; } set { if (value != _cas_gen) { _cas_gen = value; NotifyPropertyChanged("cas_gen"); } } }
        /// <summary>
        /// The MinLength and MaxLength values in FieldAttribute and DataAnnotations repeat the 1 to
        /// 8 bounds that ValidateVer_nclp checks.
        /// </summary>
        protected string _ver_nclp;
        [XmlAttribute(AttributeName="ver_nclp")]
        [DataMember(Name="ver_nclp")]
        [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_duprpType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(8)]
        public string ver_nclp { get { return _ver_nclp; } set { if (value != _ver_nclp) { _ver_nclp = value; NotifyPropertyChanged("ver_nclp"); } } }
        protected string _ver_ds;
        [XmlAttribute(AttributeName="ver_ds")]
        [DataMember(Name="ver_ds")]
        [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_duprpType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(8)]
        public string ver_ds { get { return _ver_ds; } set { if (value != _ver_ds) { _ver_ds = value; NotifyPropertyChanged("ver_ds"); } } }
        protected string _uzivatel;
        [XmlAttribute(AttributeName="uzivatel")]
        [DataMember(Name="uzivatel")]
        [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_duprpType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(50)]
        public string uzivatel { get { return _uzivatel; } set { if (value != _uzivatel) { _uzivatel = value; NotifyPropertyChanged("uzivatel"); } } }
        protected string _cis_klic;
        [XmlAttribute(AttributeName="cis_klic")]
        [DataMember(Name="cis_klic")]
        [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_duprpType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(50)]
        public string cis_klic { get { return _cis_klic; } set { if (value != _cis_klic) { _cis_klic = value; NotifyPropertyChanged("cis_klic"); } } }
        protected string _e_vsid;
        [XmlAttribute(AttributeName="e_vsid")]
        [DataMember(Name="e_vsid")]
        [FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_duprpType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(80)]
        public string e_vsid { get { return _e_vsid; } set { if (value != _e_vsid) { _e_vsid = value; NotifyPropertyChanged("e_vsid"); } } }
        protected string _e_vsname;
        [XmlAttribute(AttributeName="e_vsname")]
        [DataMember(Name="e_vsname")]
        [FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_duprpType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(80)]
        public string e_vsname { get { return _e_vsname; } set { if (value != _e_vsname) { _e_vsname = value; NotifyPropertyChanged("e_vsname"); } } }
        protected string _e_vsverid;
        [XmlAttribute(AttributeName="e_vsverid")]
        [DataMember(Name="e_vsverid")]
        [FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_duprpType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataAnnotations::MaxLength(80)]
        public string e_vsverid { get { return _e_vsverid; } set { if (value != _e_vsverid) { _e_vsverid = value; NotifyPropertyChanged("e_vsverid"); } } }
#endregion

#region Class members
        /// <summary>
        /// The VETA setter in this class assigns this object to each child's __Parent; the setter
        /// here stores the value without raising any notification.
        /// </summary>
        object _Parent;
        [FieldAttribute(Required = true, Optional = false,NodeUri = "_duprpType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name = "__Parent")]
        [DataAnnotations::Schema.NotMapped, XmlIgnore] //Not mapped by EF
        public object __Parent { get { return _Parent; } set { _Parent = value; } }

        /// <summary>
        /// A deep copy: if ctx.DestInstances already contains dest, it returns at once, so an
        /// object reached twice or through a cycle is not copied again. When the source VETA is
        /// null or empty, dest.VETA keeps whatever it already held.
        /// </summary>
        public _duprpType CopyTo(_duprpType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);

            if (VETA != null && VETA.Any())
            dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<duprpVetaType>(o), ctx)).ToBindingList();

            // Called after all fields and children have been copied into dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a new instance with a new MappingContext, so no visited objects carry over
        /// from an earlier copy; the result is returned as object.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _duprpType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns each scalar through the destination's setters, so dest raises change
        /// notifications for every value that differs. VETA is not touched here.
        /// </summary>
        public _duprpType CopyToAtomic(_duprpType dest)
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

        #endregion

        #region Miscellaneous
        /// <summary>
        /// For each record in DataProvider.CiselnikDs.DUPRP.VETA, puts its klic into uk_duvod on a
        /// single hpnType instance and runs ValidateUk_duvod. Any violations are written to Trace
        /// together with the key; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            var oh = new hpnType();
            foreach (var o in DataProvider.CiselnikDs.DUPRP.VETA)
            {
                oh.uk_duvod = o.klic;
                // A new context for each key keeps one key's violations out of the next key's
                // report.
                var ctx = new obvaRel.Xsd.ValidationContext();
                oh.ValidateUk_duvod(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:hpnType:uk_duvod: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (DUPRP.klic: " + o.klic + ")");
            }            
        }

        public override string ToString()
        {
          // Collects the VETA elements' strings and then each attribute, drops empty strings and
          // joins the rest with ", ". For example, an empty VETA, ver_nclp "4", ver_ds "1" and all
          // other values null give "4, 1".
          var l = new[] { VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), "" + dat_gen, "" + cas_gen, "" + ver_nclp, "" + ver_ds, "" + uzivatel, "" + cis_klic, "" + e_vsid, "" + e_vsname, "" + e_vsverid }.Where(o => o != "").Join(", ");
            return l;
        }

        /// <summary>
        /// Builds a Node for this object, reusing _n and ctx when the caller supplies them. If ctx
        /// already holds a node for this object, that node's children are copied into _n instead of
        /// being built again, which stops repeated or cyclic references from recursing.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "_duprpType" };
        
            Node _type;
            if (ctx.TryGetNode(this, out _type))
            {
                _n.AddChildrenFromTypeNode(_type);
                return _n;
            }
            // This object is registered before its children are converted, so a child that refers
            // back to it hits TryGetNode rather than recursing.
            ctx.AddNode(this, _n);
            
        // Required attributes are always added with MinOccurs 1, even when null, in which case
        // Value is ""; the optional attributes below are added only when non-null.
        _n.Add(new Node() {
            Name="dat_gen",
             Label="dat_gen",
             Value=""+this.dat_gen, ValueObj=dat_gen,
             MinOccurs = 1,
             MaxOccurs = 1,
            });
        _n.Add(new Node() {
            Name="cas_gen",
             Label="cas_gen",
             Value=""+this.cas_gen, ValueObj=cas_gen,
             MinOccurs = 1,
             MaxOccurs = 1,
            });
        _n.Add(new Node() {
            Name="ver_nclp",
             Label="ver_nclp",
             Value=""+this.ver_nclp, ValueObj=ver_nclp,
             MinOccurs = 1,
             MaxOccurs = 1,
            });
        _n.Add(new Node() {
            Name="ver_ds",
             Label="ver_ds",
             Value=""+this.ver_ds, ValueObj=ver_ds,
             MinOccurs = 1,
             MaxOccurs = 1,
            });
        if (uzivatel != null) _n.Add(new Node() {
            Name="uzivatel",
             Label="uzivatel",
             Value=""+this.uzivatel, ValueObj=uzivatel,
             MinOccurs = 0,
             MaxOccurs = 1,
            });
        if (cis_klic != null) _n.Add(new Node() {
            Name="cis_klic",
             Label="cis_klic",
             Value=""+this.cis_klic, ValueObj=cis_klic,
             MinOccurs = 0,
             MaxOccurs = 1,
            });
        if (e_vsid != null) _n.Add(new Node() {
            Name="e_vsid",
             Label="e_vsid",
             Value=""+this.e_vsid, ValueObj=e_vsid,
             MinOccurs = 0,
             MaxOccurs = 1,
            });
        if (e_vsname != null) _n.Add(new Node() {
            Name="e_vsname",
             Label="e_vsname",
             Value=""+this.e_vsname, ValueObj=e_vsname,
             MinOccurs = 0,
             MaxOccurs = 1,
            });
        if (e_vsverid != null) _n.Add(new Node() {
            Name="e_vsverid",
             Label="e_vsverid",
             Value=""+this.e_vsverid, ValueObj=e_vsverid,
             MinOccurs = 0,
             MaxOccurs = 1,
            });
    
        // Each child node gets a zero-based Index and unbounded MaxOccurs, and it is filled by the
        // child's own ToNode with the same ctx.
        if (VETA != null) {
            int i2 = 0;
            // OfType skips null entries and any element that does not implement ITree, so i2
            // counts only the nodes actually added.
            foreach (var o in VETA.OfType<ITree>()) {
                _n.Add(o.ToNode(new Node() {
                    Name = "VETA",
                    Label = "VETA",
                     ValueObj=o,
                    Index = i2,
                    MinOccurs = 0,
                    MaxOccurs = Int32.MaxValue,
                }, ctx));
                i2++;
            }
        }
            // ValueObj is set after the children have been added, and it refers to this object for
            // both a new and a caller-supplied node.
            _n.ValueObj = this;
            return _n;
        }

        #endregion
    }
}
