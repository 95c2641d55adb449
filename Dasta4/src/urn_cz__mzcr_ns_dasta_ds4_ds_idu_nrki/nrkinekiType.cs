/*
 * Models an element whose only content is an optional string attribute, typ, which may hold at
 * most two characters and is looked up in a code list. Deserialize reads the attributes, reports
 * unknown attributes and any child content to the reader, and builds the object; Serialize writes
 * typ back as an attribute. Validate checks the length. GetActions compares two instances and
 * produces create or update actions, and ProcessDocumentAction applies such an action by its path.
 * Setting typ raises change notifications for both typ and typ_RefResolver, and CopyTo and ToNode
 * each use a context so that the same instance is not handled twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    [obvaRel.Util.Field(Label = "*nrki:nrkineki - nekoronární intervence - platné od 1.1.2024", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkinekiType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    [DataContract(Name = "nrkinekiType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class nrkinekiType : INativeSerializable, IValidatable, IVersioned<nrkinekiType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Runs InitDefaults. The bool overload lets GetActions build a blank baseline without
        /// defaults.
        /// </summary>
        public nrkinekiType()
        {
            InitDefaults();
        }
        public nrkinekiType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// Does nothing here; it is virtual so that derived types can set their own starting
        /// values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Add and remove use a compare-and-swap retry loop, so concurrent subscribers cannot
        /// overwrite each other's handlers. The loop repeats whenever the field changed between the
        /// read and the swap.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = _propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    var newValue = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    handler = Interlocked.CompareExchange(ref _propertyChanged, newValue, assumed);
                } while (handler != assumed);
            }
            remove
            {
                PropertyChangedEventHandler handler = _propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    var newValue = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = Interlocked.CompareExchange(ref _propertyChanged, newValue, assumed);
                } while (handler != assumed);
            }
        }
        /// <summary>
        /// Exceptions from handlers are caught and traced, so a faulty subscriber cannot abort the
        /// property setter. NotifyListener is still called afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(typ, "typ", "");
        }
        /// <summary>
        /// Wraps the attribute output in an element named after the type, in the type's namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("nrkinekiType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static nrkinekiType Deserialize(XmlReaderEx xr)
        {
            // Namespace declarations and schema-instance attributes are always accepted. Any other
            // attribute is checked by the key namespace + ":" + local name, so an unqualified typ
            // gives ":typ", which is allowed, while an attribute such as foo gives ":foo" and is
            // reported.
            if (xr.MoveToFirstAttribute())
            {
                var allowed = new HashSet<string> { ":typ" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 395 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            var o = new nrkinekiType();
            // A failure while reading typ is recorded through xr.Try against the schema line
            // instead of being thrown.
            if (xr.MoveToAttribute("typ", ""))
                xr.Try(() => { o.typ = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 396);
            // Moves back from the attributes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // This type allows no child content. Any node other than the end tag is reported,
                // then skipped until the reader is back at the element's depth, which is its end
                // tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 395 });
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element, so the caller continues at the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only inspects the current node and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// A derived type's Validate passes calledFromDerived = true, so the context's before and
        /// after hooks run once for the whole object rather than once per level.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateTyp(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateTyp(ValidationContext ctx, string path = null)
        {
            if (typ != null)
            {
                // A null typ is accepted because the attribute is optional. For example, "123" has
                // length 3, which is greater than 2, so it adds a MaxLength violation at path +
                // "[@typ]".
                if (typ.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "MaxLength", "2", typ.Length, typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 396 });
            }
        }
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created lazily on first access, so the getter never returns null.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var path = action.Path ?? "";
            // Only a path equal to exactly "typ" is acted on. It takes the value from the action's
            // first choice; any other path is ignored.
            if (path.Length == 3 && path[0] == 't' && path[1] == 'y' && path[2] == 'p') { typ = action.Value._choice_0.StringValue; return; }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nrkinekiType)newVersion); }
        /// <summary>
        /// A null newVersion means this object is new. The code adds a create action, then compares
        /// a blank instance with this one, so every non-null field becomes an update. For example,
        /// typ "01" gives a create action plus an update of typ from null to "01".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrkinekiType newVersion)
        {
            var docActions = new List<DocumentAction>();
            var current = this;
            if (newVersion == null)
            {
                current = new nrkinekiType(false); newVersion = this;
                UtilIVersioned.AddCreateAction(docActions, this);
                docActions.AddRange(current.GetActions(ctx, newVersion));
                return docActions;
            }

            // String != compares values, so equal text produces no action.
            if (current.typ != newVersion.typ) UtilIVersioned.AddUpdate(docActions, "typ", current.typ, newVersion.typ);
            return docActions;
        }
        [Field(Label = "Typ nekoronární intervence dle číselníku TypNekoronarniIntervence", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkinekiType:typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = "typ")]
        [MaxLength(2)]
        [XmlAttribute(AttributeName = "typ")]
        public string typ
        {
            get
            {
                return _typ;
            }
            set
            {
                // Assigns and notifies only when the value actually changes. The second
                // notification refreshes bindings to the resolved code-list row.
                if (value != _typ) { _typ = value; NotifyPropertyChanged(); NotifyPropertyChanged("typ_RefResolver"); }
            }
        }
        protected string _typ;
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkinekiType:typ_RefResolver")]
        [NotMapped]
        [XmlElement(ElementName = "typ_RefResolver")]
        [XmlIgnore]
        [DataMember(Name = "typ_RefResolver")]
        public Dasta4.Uzis.ciselnikVetaType typ_RefResolver
        {
            get
            {
                // Looks up the code-list row through typ_ValueSet.GetValue, keyed by each row's
                // kod after trimming. When typ is null it returns null without a lookup.
                if (typ == null) return null; else return typ_ValueSet.GetValue(typ, x => x.kod.TrimOrNull());
            }
        }
        [Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkinekiType:typ_ValueSet")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "typ_ValueSet")]
        [XmlElement(ElementName = "typ_ValueSet")]
        public BindingList<Dasta4.Uzis.ciselnikVetaType> typ_ValueSet
        {
            get
            {
                // Returns the list held by DataProvider on every call, so it is shared by all
                // instances rather than stored per object.
                return DataProvider.CiselnikUzis.TYPNEKORONARNIINTERVENCE.VETA;
            }
        }
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkinekiType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent
        {
            get;
            set;
        }

        public nrkinekiType CopyTo(nrkinekiType dest, MappingContext ctx)
        {
            // If dest is already in the context's set, it is returned as it is. This stops
            // repeated or cyclic copying.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);

            return dest;
        }
        /// <summary>
        /// Each clone uses a fresh MappingContext.
        /// </summary>
        public object Clone() { return CopyTo(new nrkinekiType(), new MappingContext()); }
        /// <summary>
        /// Copies only typ. __Parent, Block and the access-control objects are not copied.
        /// </summary>
        public nrkinekiType CopyToAtomic(nrkinekiType dest)
        {
            dest.typ = typ;
            return dest;
        }

        public override string ToString()
        {
            // A null or empty typ gives an empty string. Otherwise the non-empty values are joined
            // with ", ".
            return new string[] { typ ?? "" }.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "nrkinekiType" };
            Node typeNode;
            // If this instance was already mapped, the children of that earlier node are copied in
            // instead of being rebuilt. This prevents endless recursion on shared references.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before its children are added, so nested calls that reach
            // this object find it.
            ctx.AddNode(this, _n);
            if (typ != null) _n.Add(new Node { Name = "typ", Label = "Typ nekoronární intervence dle číselníku TypNekoronarniIntervence", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYO.htm", Value = typ ?? "", ValueObj = typ, MinOccurs = 0, MaxOccurs = 1 });
            // The resolved code-list row becomes a nested subtree built with the same context.
            if (typ_RefResolver != null) _n.Add(((ITree)typ_RefResolver).ToNode(new Node { Name = "typ_RefResolver", Label = "typ_RefResolver", ValueObj = typ_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
