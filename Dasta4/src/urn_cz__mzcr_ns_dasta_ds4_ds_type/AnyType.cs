/*
 * Represents a schema wildcard block whose content is a list of arbitrary foreign objects. It
 * moves that list between XML, validation, change actions, copies, text and a node tree.
 * Deserialize fills the list from elements accepted by DeserializerMapper, and Serialize writes
 * each item back through the same mapper. Validate and ValidateAny require at least one item.
 * CopyTo, ToString and ToNode walk the same list, and every replacement of the list goes through
 * the any setter, which raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    [System.Runtime.Serialization.DataContractAttribute(Name="AnyType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [FieldAttribute(Label="*xxAny -blok pro tvorbu firemních bloků", Description="blok pro tvorbu firemních bloků.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:AnyType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]public partial class AnyType : INativeSerializable, IValidatable, IVersioned<AnyType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        #region Constructors
        public AnyType()
        {
            // Starts with an empty list, so a parsed empty element or a fresh Clone target still
            // has a non-null list.
            this.any = new System.ComponentModel.BindingList<Object>();
            InitDefaults();
        }

        /// <summary>
        /// With this constructor any stays null, whatever initDefaults is; GetActions uses it as a
        /// bare baseline.
        /// </summary>
        public AnyType(bool initDefaults)
        {
            if (initDefaults)
            {
                InitDefaults();
            }
        }

        public virtual void InitDefaults()
        {
        }
        #endregion
        
        #region Events
        
        private PropertyChangedEventHandler propertyChanged;
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Subscribes without a lock: it combines onto a snapshot and retries if another thread
            // replaced the field in the meantime. For example, if a snapshot holds A and another
            // thread stores A+B first, CompareExchange returns A+B, the loop repeats, and it
            // stores A+B+value.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler = this.propertyChanged;;
                do
                {
                    prevHandler = newHandler;
                    System.ComponentModel.PropertyChangedEventHandler combinedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    newHandler = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, combinedHandler, prevHandler);
                }
                while (object.ReferenceEquals(newHandler, prevHandler) == false);
            }
            // Uses the same compare-and-retry loop as add, so a removal cannot overwrite a handler
            // added at the same moment.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler = this.propertyChanged;;
                do
                {
                    prevHandler = newHandler;
                    System.ComponentModel.PropertyChangedEventHandler removedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    newHandler = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, removedHandler, prevHandler);
                }
                while (object.ReferenceEquals(newHandler, prevHandler) == false);
            }
        }

        /// <summary>
        /// Handler exceptions are caught and traced so that NotifyListener below still runs after a
        /// failing subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
        {
            try
            {
                if (((this.propertyChanged != null)))
                {
                    this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex);
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
    public partial class AnyType
    {

        /// <summary>
        /// Every item must implement INativeSerializable, because the foreach casts each element
        /// and throws on any other type; null items are skipped.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            if (((this.any != null)))
            {
                foreach (INativeSerializable any in this.any)
                {
                    if (((any != null)))
                    {
                        DeserializerMapper.Serialize(any, xw);
                    }
                }
            }
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
                xw.WriteStartElement("AnyType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
                Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reports an unexpected first attribute without stopping, and reports unknown trailing
        /// content while skipping it. It always returns an object and leaves the reader past this
        /// element's end.
        /// </summary>
        public static AnyType Deserialize(XmlReaderEx xr)
        {
            if (((xr.MoveToFirstAttribute() == true)))
            {
                // Only the first attribute is checked. Namespace declarations and xsi attributes
                // are tolerated; anything else is recorded as an exception.
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")))
                {
                    xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1295});
                }
            }
            AnyType res = new AnyType();
            // Returns from the attribute to the element so the IsEmptyElement and Depth checks
            // below refer to the element itself.
            xr.MoveToElement();
            if (((xr.IsEmptyElement == false)))
            {
                // Keeps the start depth so that unexpected content can be skipped until the reader
                // climbs back to this element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(res);
                xr.Read();
                System.ComponentModel.BindingList<Object> tmpAny = new System.ComponentModel.BindingList<Object>();
                // "##other" is the XSD wildcard for elements outside the target namespace, so
                // items keep being read while the mapper accepts the current node.
                while (DeserializerMapper.CanDeserialize(xr, "##other", "urn:cz-mzcr:ns:dasta:ds4:ds_type"))
                {
                    tmpAny.Add(DeserializerMapper.Deserialize(xr));
                }
                res.any = tmpAny.ToBindingList();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr=1295});
                    // Skips nodes until the reader returns to the saved depth, which is this
                    // element's end tag.
                    while (((xr.Read() 
                                && (xr.Depth != depth))))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(res);
            }
            // Consumes the end tag, or the self-closing element, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        #region Any processing
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Returns true only on an element start whose namespace and local name both match.
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element))));
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived class passes calledFromDerived true and runs these hooks itself, so they
            // fire once per object.
            if (((calledFromDerived == false)))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateAny(ctx, path);
            if (((calledFromDerived == false)))
            {
                ctx.Validate(this, path, anonymous);
            }
        }
        #endregion

        public void ValidateAny(ValidationContext ctx, string path = null)
        {
            // A null or empty list breaks MinOccurs=1 and yields a RequiredAny violation. Only
            // items implementing IValidatable are validated; other items are passed over.
            if ((((this.any != null) 
                        && (this.any.Count() > 0))))
            {
                // The push and pop bracket the per-item validation, so the matching pop must run
                // after the loop.
                ctx.PushCountPerAnyElement();
                foreach (IValidatable obj in this.any.OfType<IValidatable>())
                {
                    obj.Validate(ctx, path, true, false, 0);
                }
                ctx.PopCountPerAnyElement();
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path, "RequiredAny", "##other", "urn:cz-mzcr:ns:dasta:ds4:ds_type", null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd" , XsdLineNr=1297});
            }
        }
        #region Extra code
                
        [System.Xml.Serialization.XmlIgnore()]
        [NotMappedAttribute()]
        public BlockType Block { get; set; }

        [XmlIgnore()]
        [NotMappedAttribute()]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first read and then reused, so the property is never null.
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }
        private AccessControl _AccessControl;

        [XmlIgnore()]
        [NotMappedAttribute()]
        public AccessControl AccessControlPrev
        {
            get
            {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        private AccessControl _AccessControlPrev;

        public void ProcessDocumentAction(DocumentActionType action)
        {
            string path = (action.Path ?? "");
            if (((path.Length == 3) 
                        && ((path[0] == 'a') 
                        && ((path[1] == 'n') 
                        && (path[2] == 'y')))))
            {
            }
        }
        #endregion

        #region IVersioned<> implementation
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((AnyType)(newVersion)));
        }

        /// <summary>
        /// A null newVersion is taken to mean this object is new. It records a create action and
        /// then diffs against an empty AnyType(false). That inner call receives a non-null version
        /// and takes the else branch, so the result is the single create action. A non-null
        /// newVersion yields an empty list.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, AnyType newVersion)
        {
            List<DocumentAction> result = new List<DocumentAction>();
            AnyType prevVersion = this;
            if ((newVersion == null))
            {
                prevVersion = new AnyType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(prevVersion.GetActions(ctx, newVersion));
                return result;
            }
            else
            {
                return result;
            }
        }
        #endregion
        
        protected BindingList<Object> _any;
        [DataMember(Name="any")]
        [XmlElement(ElementName="any")]
        [FieldAttribute(Label="any", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:AnyType:any", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]public BindingList<Object> any
        {
            get
            {
                return _any;
            }
            set
            {
                // Compares by reference, so assigning the same list raises nothing, and editing
                // the list's contents never passes through this setter.
                if ((object.ReferenceEquals(value, this._any) == false))
                {
                    this._any = value;
                    NotifyPropertyChanged("any");
                }
            }
        }

        [NotMappedAttribute()]
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:AnyType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent { get; set; }
    }

    public partial class AnyType : ICloneable
    {
        public AnyType CopyTo(AnyType dest, MappingContext ctx)
        {
            // If dest is already registered in this context, it is returned without copying again,
            // which stops repeated copies of the same target.
            if (((ctx.DestInstances.Add(dest) == false)))
            {
                return dest;
            }
            // A null or empty source list leaves dest.any as it was.
            if (((((this.any != null) 
                        && this.any.Any()))))
            {
                // Builds a new list holding the same item references, so the items themselves are
                // shared and not cloned.
                dest.any = this.any.Select(o => o).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            return this.CopyTo(new AnyType(), new MappingContext());
        }

        public AnyType CopyToAtomic(AnyType dest)
        {
            return dest;
        }
    }

    public partial class AnyType
    {
        #region ToString()
        /// <summary>
        /// Joins the items' text with ", ", and string.Concat turns null items into "". For
        /// example, items "a" and "b" give "a, b", while a null list gives "".
        /// </summary>
        public override string ToString()
        {
            string[] tmp = {
                ((this.any == null) 
                            ? "" 
                            : this.any.Select(o => string.Concat(o)).Join(", ")),
            };
            return tmp.Where(o => (o != "")).Join(", ");
        }
        #endregion
    }

    public partial class AnyType
    {
        /// <summary>
        /// Converts this object into a Node whose children are the ITree items. When ctx or root is
        /// omitted, a fresh context or a node named "AnyType" is used.
        /// </summary>
        public virtual Node ToNode(Node root = null, INodeMap ctx = null)
        {
            if (((ctx == null)))
            {
                ctx = new MappingContextBase();
            }
            if (((root == null)))
            {
                root = new Node(){Name = "AnyType"};
            }
            Node res_Type;
            // An object already mapped in this context is not walked again; its existing children
            // are copied onto root instead.
            if (ctx.TryGetNode(this, out res_Type))
            {
                root.AddChildrenFromTypeNode(res_Type);
                return root;
            }
            // Registers the node before recursing, so a child that leads back to this object finds
            // it through TryGetNode and does not loop.
            ctx.AddNode(this, root);
            if ((((this.any != null) 
                        && this.any.OfType<ITree>().Any())))
            {
                int anyCount = 0;
                // Items that do not implement ITree produce no child node.
                foreach (ITree obj in this.any.OfType<ITree>())
                {
                    root.Add(obj.ToNode(null, ctx));
                    checked
                    {
                        anyCount++;
                    }
                }
            }
            root.ValueObj = this;
            return root;
        }
    }
}
