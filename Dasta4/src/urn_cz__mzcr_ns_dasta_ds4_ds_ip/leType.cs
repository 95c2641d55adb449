/*
 * Holds one medication block: a required one-letter typ code, an optional update time dat_ab, a
 * list of lez items and an optional leAny block. Deserialize reads the attributes first, then the
 * lez items, then leAny, and records anything unexpected on the reader instead of throwing.
 * Serialize writes these parts back in the same order. The setters keep __Parent links on child
 * objects and raise change notifications. ProcessDocumentAction applies path-keyed changes, and
 * GetActions produces them by comparing two versions. The CopyTo overloads map this block to
 * another namespace's type or deep-copy it into a leType, and ToNode and ToHtml render it for
 * display.
 */
#region Imports
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
#endregion // Imports

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    #region leType
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label = "*le - podávané léky", Description = @"Informace o trvale nebo přechodně podávaných lécích včetně dávkování.")]
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "leType")]
    public partial class leType : INativeSerializable, IValidatable, IVersioned<leType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Constructor
        /// <summary>
        /// This is the only constructor that creates an empty lez list, so Clone and Deserialize
        /// start from a non-null list.
        /// </summary>
        public leType() {
            lez = new BindingList<_lezType>();
            InitDefaults();
        }
        /// <summary>
        /// Passing false leaves lez null. GetActions uses this form as an empty baseline, so every
        /// set field of the compared object counts as a change.
        /// </summary>
        public leType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        #endregion // Constructor

        #region Listeners
        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Subscriber exceptions are only traced, so NotifyListener below still runs for every
        /// change, whether or not anything is subscribed to PropertyChanged.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
		    try {
		        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    } catch (Exception ex) {
		        Trace.WriteLine(ex.ToString());
		    }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion // PropertyChanged
        #endregion // Listeners

        #region Serialization Support
        /// <summary>
        /// Serialize object in its contained format.
        /// <param name="xw">Output where object will be serialized to.</param>
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Attributes have to be written before any child element, so typ and dat_ab go first.
            // The empty namespace keeps them unqualified.
            XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            // Each item becomes its own lez element, in list order. A null list writes nothing.
            if (this.lez != null) foreach (var item in this.lez) XmlUtil.WriteSerializableElement(xw, item, "lez", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.leAny, "leAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

	    /// <summary>
        /// Serialize object into element of type leType in given namespace.
        /// <param name="xw">Output where object will be serialized to.</param>
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("leType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		    Serialize(xw);
            xw.WriteEndElement();
		}

        /// <summary>
        /// Deserialize leType from the given XmlReader and return the object.
        /// <param name="xr">Input where object will be deserialized from.</param>
        /// </summary>
        public static leType Deserialize(XmlReaderEx xr) {        
            // Each attribute is checked against keys built as namespace, colon, local name.
            // Unqualified attributes have an empty namespace, so typ is checked as ":typ".
            // Namespace declarations and schema-instance attributes are skipped. Any other
            // attribute is added to the reader as an error and parsing goes on.
            if (xr.MoveToFirstAttribute()) {
                var recognizedAttributes = new HashSet<string>(new string[]{":typ", ":dat_ab"});
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !recognizedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 876  });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The object is created after the attribute scan. Its constructor gives it an empty
            // lez list, which the list built below replaces.
            var o = new leType();
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.Value, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 953);
            // Unspecified mode applies no time zone conversion to the parsed dat_ab.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = XmlConvert.ToDateTime(xr.Value, XmlDateTimeSerializationMode.Unspecified), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 960);
            // This returns the reader from the last attribute to the element, so IsEmptyElement
            // and Depth below describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // depth1 is the element's own depth. Recovery below uses it to stop skipping at
                // the element's end tag.
                int depth1 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // Move to first child node
                {
                    // Only consecutive lez elements are collected. The loop stops at the first
                    // node that is not a lez element in this namespace, so a lez that appears
                    // after leAny is not gathered and ends in the error branch.
                    var list = new BindingList<_lezType>();
                    while (_lezType.CanDeserialize(xr, "lez", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        list.Add(_lezType.Deserialize(xr));
                    }
                    o.lez = list;
                }
                // leAny is optional, accepted at most once, and only after the lez items.
                if (AnyType.CanDeserialize(xr, "leAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.leAny = AnyType.Deserialize(xr);
                // After the expected children the reader must be on this element's end tag.
                // Otherwise the node is reported and reading continues until the depth is back to
                // depth1. For example, with the element at depth 2 and a stray child at depth 3,
                // reading stops at the depth-2 end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 876  });
                    for (; xr.Read() && xr.Depth != depth1; );
                }
            } else xr.ObjectParsingStart(o);
            // This consumes the end tag or the empty element, leaving the reader on the next
            // sibling for the caller's CanDeserialize loop.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Can the current node be deserialized into leType in given namespace.
        /// <param name="xr">Input where object will be deserialized from.</param>
        /// <param name="localName">Local name of wrapping element</param>
        /// <param name="ns">Namespace where we want to deserialize this object.</param>
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // The current node must be an element with exactly this name and namespace. Whitespace
            // or an end tag gives false, which ends the reading loops in Deserialize.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; 
        }

        #endregion // Serialization Support

        #region Validation
        /// <summary>
        /// Validate object and its subobjects.
        /// <param name="ctx">Context for validation.</param>
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The context hooks run only when calledFromDerived is false, so a derived type's call
            // triggers them once.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The children are validated before the attributes, and the object-level ctx.Validate
            // runs last.
            ValidateLez(ctx, path);
            ValidateLeAny(ctx, path);
            ValidateTyp(ctx, path);
            ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateLez(ValidationContext ctx, string path = null) {
            if (lez != null && lez.Count() > 0) {
                int itemNr3 = 0;
				foreach (var item in lez) {
                    // The path index is 1-based but the index argument is 0-based. For path "x",
                    // the second item gets "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lez[2]" and index
                    // 1. A null path drops the prefix.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lez[" + (itemNr3 + 1) + "]", false, false, itemNr3);
                    itemNr3++;
                }
            }
        }
        public void ValidateLeAny(ValidationContext ctx, string path = null) {
        	if (leAny != null) {
        		leAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}leAny", false, false);
        	}
        }
        public void ValidateTyp(ValidationContext ctx, string path = null) {
            if (typ != null) {
                // A non-null typ is checked against both rules, so "XY" produces two violations. A
                // null typ produces only the Required violation. With a null path the violation
                // path is just "[@typ]".
                if (!(new[]{"U", "N", "M", "A"}.Contains(this.typ))) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"U\", \"N\", \"M\", \"A\"}", this.typ, this.typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 953 });
                if (typ.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Length", "1", this.typ.Length, this.typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 953 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 953 });
        }
        public void ValidateDat_ab(ValidationContext ctx, string path = null) {
        	if (this.dat_ab != null) {
        	}
        }
        #endregion // Validation

        #region INodeConvertible sesions

        /// <summary>
        /// Block containing this object.
        /// </summary>
        [XmlIgnore, NotMapped]
        public BlockType Block { get; set; }

        #region AccessControl
        /// <summary>
        /// The AccessControl object is created on first read and kept afterwards. AccessControlPrev
        /// below is a separate object, filled the same way.
        /// </summary>
        AccessControl _AccessControl;
        [XmlIgnore, NotMapped]
        public AccessControl AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        AccessControl _AccessControlPrev;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        #endregion // AccessControl

        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // The path is matched character by character against "lez", "leAny", "typ" and
            // "dat_ab". Any other path starting with "le" returns unchanged, and any other path
            // falls through doing nothing.
            var path = action.Path ?? "";
            if (path.Length >= 2 && path[0] == 'l' && path[1] == 'e') {
                if (path.Length == 3 && path[2] == 'z') {
                    // Inserted values are appended at the end of lez. The ListChanged handler set
                    // up by the lez setter gives each new item its __Parent.
                    if (action.ActionKind == "insert") lez.AddRange(action.GetValues<_lezType>());
                    else if (action.ActionKind == "delete") {
                        // The item to remove is taken from the previous value and found by
                        // reference identity. Single throws unless lez holds exactly that instance
                        // once, so a copy with equal content does not match.
                        var val = (_lezType)action.PrevValue._choice_0.AnyValue[0];
                        var item = lez.Single(o => object.ReferenceEquals(o, val));
                        lez.Remove(item);
                    }
                    return;
                }
        	    if (path.Length == 5 && path[2] == 'A' && path[3] == 'n' && path[4] == 'y') {
                    // leAny accepts delete, set and update. Any other kind throws, whereas the lez
                    // branch ignores unknown kinds.
                    if (action.ActionKind == "delete") leAny = null;
                    else if (action.ActionKind == "set") leAny = action.GetValue<AnyType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(leAny);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    return;
                }
                return;
            }
        	if (path.Length == 3 && path[0] == 't' && path[1] == 'y' && path[2] == 'p') {
		        // typ and dat_ab take the value from action.Value whatever the action kind is.
		        typ = action.Value._choice_0.StringValue;
            	return;
            }
        	if (path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'a' && path[5] == 'b') {
		        dat_ab = action.Value._choice_0.DateTimeValue;
            	return;
            }
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException for an object of another type. A null passes
            // through and takes the create path.
            return GetActions(ctx, (leType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, leType newVersion) {
            var res = new List<DocumentAction>();
            #region create empty value
            var prevVersion = this;
            // With no new version the comparison is reversed. A create action is added, an empty
            // leType(false) becomes the previous version, and this object becomes the new one. For
            // example, typ "A" then yields an update from null to "A".
            if (newVersion == null) {
                prevVersion = new leType(false);
                newVersion = this;
                res.AddCreateAction(this);
            }
            #endregion // create empty value
            #region Attributes
            UtilIVersioned.AddObjectCollectionUpdate<_lezType>(res, ctx, "lez", prevVersion.lez, newVersion.lez);
            // leAny is compared only when either side has one. typ is compared by string equality
            // and dat_ab by nullable DateTime equality.
            if (prevVersion.leAny != null || newVersion.leAny != null) res.AddObjectUpdate<AnyType>(ctx, "leAny", prevVersion.leAny, newVersion.leAny);
            if (prevVersion.typ != newVersion.typ) res.AddUpdate("typ", prevVersion.typ, newVersion.typ);
            if (prevVersion.dat_ab != newVersion.dat_ab) res.AddUpdate("dat_ab", prevVersion.dat_ab, newVersion.dat_ab);
            #endregion // Attributes

            return res;
        }

        #region Properties
        private BindingList<_lezType> _lez;
        [DataMember(Name = "lez"), XmlElement(ElementName = "lez")]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:lez", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label = "podávané léky", Description = @"" , Optional = true )]
        public BindingList<_lezType> lez {
            get { return _lez;  }
            // Assigning the same list does nothing. A new list makes every existing item point its
            // __Parent here. It also gets a handler that sets __Parent on items added later and
            // forwards every list change to the listener.
            set { if (value == _lez) return;
                _lez = value;
                if (_lez != null) foreach (var item in value) item.__Parent = this;
                 if (_lez != null) _lez.ListChanged += (sender, e) => {
                    if (e.ListChangedType == ListChangedType.ItemAdded && lez[e.NewIndex] != null) {
                        ((_lezType)lez[e.NewIndex]).__Parent = this;
                    }
                    this.NotifyListener(new PropertyChangedEventArgs("lez"));
                };
                NotifyPropertyChanged();
            }
        }

        private AnyType _leAny;
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        [DataMember(Name = "leAny"), XmlElement(ElementName = "leAny")]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:leAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label = "firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true)]
        public AnyType leAny {
            get { return _leAny; }
            set {
                // The check is by reference. A new leAny gets this object as its __Parent.
                if (value == _leAny) return;
                _leAny = value;
                if (_leAny != null) _leAny.__Parent = this;
                NotifyPropertyChanged();
            }
        }

        private string _typ;
        [DataMember(Name = "typ"), XmlAttribute(AttributeName = "typ")]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label = "typ sdělované informace", Enumeration = new []{"U", "N", "M", "A"}, Length = 1, Optional = false, Required = true, Description = "")]
        [MaxLength(1)]
        public string typ {
            get { return _typ; }
            // A change to typ also notifies typ_RefResolver, because that property is computed
            // from typ.
            set { if (value != this._typ) { _typ = value; NotifyPropertyChanged(); NotifyPropertyChanged("typ_RefResolver"); } }
        }

        private DateTime? _dat_ab;
        [DataMember(Name = "dat_ab"), XmlAttribute(AttributeName = "dat_ab")]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", Label = "datum a čas aktualizace bloku", Optional = true, Description = "")]
        public DateTime? dat_ab {
            get { return _dat_ab; }
            set { if (value == _dat_ab) return; _dat_ab = value; NotifyPropertyChanged(); }
        }
        [NotMapped, XmlElement(ElementName = "typ_RefResolver"), XmlIgnore, DataMember(Name = "typ_RefResolver")]
		[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:typ_RefResolver", Optional = false, Required = true)]
		public string typ_RefResolver {
			// Each of the four allowed codes maps to a fixed text, compared case-sensitively. Any
			// other value, including null, gives null.
			get { if (_typ == "U") return "léková terapie není známá"; 
			      else if (_typ == "N") return "pacient léky neužívá (tj. zcela bez léků)"; 
			      else if (_typ == "M") return "pacient neužívá léky na předpis (užívané léky mimo předpis nejsou známé)"; 
			      else if (_typ == "A") return "pacient užívá (měl by užívat) léky uvedené v\u00A0bloku lez"; 
			      else return null; }
		}
		/// <summary>
		/// This plain field holds the owning object and raises no notification. The owner sets it
		/// through the lez and leAny setters.
		/// </summary>
		private object _parent;
		[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:__Parent", Optional = false, Required = true)]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent { get { return _parent; } set { _parent = value; } }
        #endregion // Properties
        #endregion // INodeConvertible

        #region Mapping support

        #region Mapping to fd
        public Dasta4.http___tempuri_org_ds032002.le CopyTo(Dasta4.http___tempuri_org_ds032002.le dest, MappingContext ctx) {
            // le is filled as its base type _leType, and the same dest is returned.
            CopyTo((Dasta4.http___tempuri_org_ds032002._leType)dest, ctx);
            return dest;
        }
        public Dasta4.http___tempuri_org_ds032002._leType CopyTo(Dasta4.http___tempuri_org_ds032002._leType dest, MappingContext ctx) {
            // Any failure is added to ctx, and dest is returned partly filled. dest.lez is
            // replaced only when this object has items; otherwise it keeps its previous value.
            try {
                // Each item is first reduced to a new item with only typ_med, kod_lek, nazev_lek and
                // rozpis_v, so other item fields are not carried into the older format.
                if (this.lez != null && this.lez.Any()) dest.lez = this.lez.Select(o => new _lezType() {  typ_med = o.typ_med, kod_lek = o.kod_lek, nazev_lek = o.nazev_lek, rozpis_v = o.rozpis_v }.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.lez(), ctx)).ToBindingList<global::Dasta4.http___tempuri_org_ds032002.lez>();
                // dat_ab is written as XmlConvert text. A null dat_ab leaves dest.dat_ab
                // untouched.
                if (this.dat_ab != null)
                    dest.dat_ab = XmlConvert.ToString(this.dat_ab.Value);
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        #endregion // Mapping to fd

        #region Mapping from fd :: leType

        public leType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType dest, MappingContext ctx)
        {
            // When the context already holds dest, the copy stops and returns it unchanged. This
            // keeps a shared or cyclic destination from being filled twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Each lez item is deep-copied into a new _lezType. A null or empty source leaves
            // dest.lez as it was, which is an empty list for a newly constructed dest.
            if (this.lez != null && this.lez.Any()) dest.lez = this.lez.Select(o => o.CopyTo(new _lezType(), ctx)).ToBindingList<_lezType>();
            // ctx.GetInstance picks the target keyed by the source leAny, so an AnyType shared by
            // several owners maps to one copy. A null source clears dest.leAny.
            if (this.leAny != null) dest.leAny = this.leAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.leAny), ctx);
            else dest.leAny = null;
			ctx.AfterCopy(this, dest);
            
            return dest;
        }
        #endregion // Mapping from fd :: leType


        /// <summary>
        /// Deep clone of an object.
        /// <returns>Clone of an object</returns>
        /// </summary>
        public object Clone() {
            // A fresh MappingContext means the clone shares no copied instance with other copy
            // operations.
            return CopyTo(new leType(), new MappingContext());
        }

        /// <summary>
        /// Copy raw types. Subobjects will be null.
        /// <param name="dest">Destination object.</param>
        /// <returns>Destination object.</returns>
        /// </summary>
        public leType CopyToAtomic(leType dest) {
            // Only typ and dat_ab are copied; lez and leAny on dest are left as they were.
            dest.typ = typ;
            dest.dat_ab = dat_ab;
            return dest;
        }
        #endregion // Mapping support

        #region Object support
        // Object
        public override string ToString() {
            // The parts are joined with ", " and empty parts are dropped. For typ "A", no dat_ab,
            // no items and no leAny, the result is "A".
            var list = new[] {
                lez == null ? "" : lez.Select(o => "" + o).Join(", "),
                "" + leAny,
                "" + typ,
                "" + dat_ab,
            };
            return list.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // ctx keeps one node per object. A repeat visit copies the children of the first node
            // instead of rebuilding, which keeps cyclic references from recursing without end.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "leType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before its children are added, so a cycle back to this object
            // finds it.
            ctx.AddNode(this, _n);

            // typ and dat_ab nodes are added only when set. The typ_RefResolver node below is
            // always added, with empty text when typ has no mapping.
            if (typ != null) { var it = typ; _n.Add(new Node { Name = "typ", Label = "typ sdělované informace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm", Value = it != null ? "" + it : "", ValueObj = it, MinOccurs = 1, MaxOccurs = 1 }); }
            if (dat_ab != null) _n.Add(new Node { Name = "dat_ab", Label = "datum a čas aktualizace bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm", Value = "" + dat_ab, ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            // Items that are not ITree are skipped, and i counts only the nodes actually added.
            if (lez != null) { var i = 0; foreach (var it in lez.OfType<ITree>()) { _n.Add(it.ToNode(new Node { Name = "lez", Label = "podávané léky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABE.htm", ValueObj = it, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i++; } }
            if (leAny != null) _n.Add(leAny.ToNode(new Node { Name = "leAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = leAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		    _n.Add(new Node { Name = "typ_RefResolver", Label = "typ_RefResolver", Value = "" + typ_RefResolver, ValueObj = typ_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
		    _n.ValueObj = this;
            return _n;
        }

        string GetHtmlTable(string typ) {
            // Throws when lez is null, which ToHtml catches; only items whose typ_med exactly matches
            // the code are listed, and none gives an empty string.
            var okobr = lez.Where(o => o.typ_med == typ).ToArray();
            if (okobr.Length == 0) return "";
            // Each row has six columns. The dates use default string conversion, so a null date
            // gives an empty cell.
            var t = new HtmlUtil.HtmlTable(new[] { "Název", "Kód", "Dávkování", "Od", "Do", "Pozn." });
            t.AddRows(okobr.Select(o => new[] { o.nazev_lek, o.kod_lek, o.rozpis_v, "" + o.dat_od, "" + o.dat_do, o.pozn }));
            // Any code other than "T" gets the second title; ToHtml passes only "T" and "P".
            t.Title = ((typ == "T") ? "Trvalá" : "Přechodná") + " medikace";
            return t.ToHtml();
        }
        /// <summary>
        /// The "T" table is built before the "P" table, and a code with no items adds an empty
        /// line. On an exception the HTML gathered so far is returned. With lez null, for example,
        /// only the heading div remains.
        /// </summary>
        public string ToHtml() {
            var sb = new StringBuilder();
            try {
                sb.AppendLine("<div>Tabulkové zobrazení podávaných léků:</div>");
                sb.AppendLine(GetHtmlTable("T"));
                sb.AppendLine(GetHtmlTable("P"));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            return sb.ToString();
        }
        #endregion Object support
    }
    #endregion // leType
}
