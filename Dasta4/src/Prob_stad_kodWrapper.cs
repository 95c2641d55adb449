/*
 * Holds one required code string, prob_stad_kod, that must be 1 to 32 characters long, and carries
 * it between XML, schema validation, versioning and a display tree. Deserialize reads the wrapper
 * element from an XmlReaderEx into a new instance, and Serialize writes the child element back.
 * ValidateProb_stad_kod reports a missing value or a length outside the limits to the
 * ValidationContext. GetActions turns the difference from a newer version into update actions that
 * ProcessDocumentAction can apply. Property changes go through a setter that notifies subscribers
 * and the listener.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FieldAttribute = obvaRel.Util.FieldAttribute;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4
{
///<summary>
/// stadium onemocneni - kod
///</summary>
[Field(NodeUri="Prob_stad_kodWrapper")]
[DataContract(Namespace="",Name="Prob_stad_kodWrapper")]
public class Prob_stad_kodWrapper : INativeSerializable,IValidatable,IVersioned<Prob_stad_kodWrapper>,IVersioned,IProcessActions,ITree, INotifyPropertyChanged {
        /// <summary>
        /// Subscriber list for PropertyChanged, changed only through the lock-free accessors below.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler localPropertyChanged;
                PropertyChangedEventHandler addedPropertyChanged;
                // Retries the combine until CompareExchange confirms that no other thread swapped
                // the delegate in the meantime; the remove accessor uses the same pattern with
                // Delegate.Remove.
                do {
                    localPropertyChanged = PropertyChanged_;
                    addedPropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(localPropertyChanged, value);
#pragma warning disable 420
                } while (Interlocked.CompareExchange(ref PropertyChanged_, addedPropertyChanged, localPropertyChanged) != localPropertyChanged);
#pragma warning restore 420
            }
            remove {
                PropertyChangedEventHandler localPropertyChanged;
                PropertyChangedEventHandler removedPropertyChanged;
                do {
                    localPropertyChanged = PropertyChanged_;
                    removedPropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(localPropertyChanged, value);
#pragma warning disable 420
                } while (Interlocked.CompareExchange(ref PropertyChanged_, removedPropertyChanged, localPropertyChanged) != localPropertyChanged);
#pragma warning restore 420
            }
        }

        /// <summary>
        /// A throwing subscriber is logged to Trace and swallowed, so NotifyListener always runs
        /// afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            try {
                if (PropertyChanged_ != null) {
                    PropertyChanged_(this, new PropertyChangedEventArgs(propertyName));
                }
            } catch(Exception exc){ System.Diagnostics.Trace.WriteLine(exc.ToString());}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

	public Prob_stad_kodWrapper()
	{
		InitDefaults();
	}

	/// <summary>
	/// The false path leaves every field at its type default; GetActions builds its empty
	/// comparison baseline this way.
	/// </summary>
	public Prob_stad_kodWrapper(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}

	/// <summary>
	/// Overridable default initialiser; nothing is assigned in this class, so prob_stad_kod starts
	/// out null.
	/// </summary>
	public virtual void InitDefaults()
	{
		#pragma warning disable 162
		#pragma warning restore 162
	}


	public virtual void Serialize(XmlWriter xw)
	{
            xw.WriteElement(this.prob_stad_kod, "prob_stad_kod","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
}

	/// <summary>
	/// Serialize writes only the prob_stad_kod element; this method surrounds it with a
	/// Prob_stad_kodWrapper element in the empty namespace.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("Prob_stad_kodWrapper", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Called with the reader on the wrapper's start tag; it returns with the reader just past the
	/// wrapper's end tag, or past the element if it is empty. Parsing problems are collected on the
	/// reader rather than thrown.
	/// </summary>
	public static Prob_stad_kodWrapper Deserialize(XmlReaderEx xr)
	{
		#pragma warning disable 168
		#pragma warning restore 168

		// Looks only at the first attribute: namespace declarations and XML Schema instance
		// attributes are allowed, and anything else is logged as an unexpected attribute.
		if (xr.MoveToFirstAttribute()) {
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
				xr.AddException(new UnexpectedAttributeException(xr));
			}
		}
		var o_ = new Prob_stad_kodWrapper();
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// The wrapper's depth, used to find its level again when skipping unexpected content.
			var currentDepth = xr.Depth;
               xr.ObjectParsingStart(o_);
			
			xr.Read(); // skipt with start tag
			// The element is read only when it comes first; when it is absent, the value stays
			// null and Validate later flags it as Required. The read is wrapped in Try together
			// with its schema location.
			if (xr.IsElement("prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
				 if (!xr.SkipNill()) { xr.Try(() => o_.prob_stad_kod = xr.ReadElementContentAsString(),"C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd",2660); }
			}

			// Unexpected content is reported, then skipped until the reader returns to the
			// wrapper's depth, which is normally its end tag, so the final Read moves past it.
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr));
				while (xr.Read() && xr.Depth != currentDepth) { }
			}
		}
		else {
			xr.ObjectParsingStart(o_);
		}
		xr.Read(); // skipt with end tag
 xr.ObjectParsingEnd(o_);
			return o_;
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
	}

	/// <summary>
	/// When calledFromDerived is true the OnBeforeValidate and Validate hooks are left to the
	/// derived caller, so they run once per object.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
            ValidateProb_stad_kod(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

        /// <summary>
        /// Null gives a single Required violation; otherwise the length is checked against both
        /// limits. Each violation path is path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod",
        /// and a null path contributes nothing.
        /// </summary>
        public void ValidateProb_stad_kod(ValidationContext ctx, string path = null)
        {
            if(null != prob_stad_kod) {
                // An empty string fails here: for "", the violation carries the limit "1", the
                // actual length 0 and the value.
                if(prob_stad_kod.Length < 1)
                    ctx.AddViolation(new SchemaViolation ( path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod", "MinLength", "1", prob_stad_kod.Length, prob_stad_kod) {
                        XsdPath="C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd"
                        , XsdLineNr=2660
                    });
                // A 33-character code fails here with limit "32" and actual length 33; lengths 1
                // through 32 pass both checks.
                if(prob_stad_kod.Length > 32)
                    ctx.AddViolation(new SchemaViolation ( path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod", "MaxLength", "32", prob_stad_kod.Length, prob_stad_kod) {
                        XsdPath="C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd"
                        , XsdLineNr=2660
                    });
            } else {
                ctx.AddViolation(new SchemaViolation ( path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod", "Required", null, null, null) {
                    XsdPath="C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd"
                    , XsdLineNr=2660
                });
            }
        }

      
        
        #region Columns mapping
        
        #region block
        private BlockType block;
        [NotMapped()]
        [XmlIgnore]
        public BlockType Block {
            get {
                return block;
            }
            set {
                block = value;
            }
        }
        #endregion
        #region accessControl
        private AccessControl _AccessControl;
        [NotMapped()]
        [XmlIgnore]
        public AccessControl AccessControl {
            // Lazily created on first access, so callers never receive null.
            get {
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        #endregion
        #region accessControlPrev
        private AccessControl _AccessControlPrev;
        [NotMapped()]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        
        #endregion
        /// <summary>
        /// The index-by-index comparison matches only the exact 13-character path "prob_stad_kod";
        /// a null Path becomes "" and other paths are ignored. The new value is assigned through
        /// the setter, so notifications fire.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string pathPart_ = (action.Path ?? "");
            if(pathPart_.Length == 13 && pathPart_[0] == 'p' && pathPart_[1] == 'r' && pathPart_[2] == 'o' && pathPart_[3] == 'b' && pathPart_[4] == '_' && pathPart_[5] == 's' && pathPart_[6] == 't' && pathPart_[7] == 'a' && pathPart_[8] == 'd' && pathPart_[9] == '_' && pathPart_[10] == 'k' && pathPart_[11] == 'o' && pathPart_[12] == 'd' ){ // prob_stad_kod
                prob_stad_kod = action.Value._choice_0.StringValue;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException for a non-null object of another type; a null
            // argument reaches the creation branch.
            return GetActions(ctx, (Prob_stad_kodWrapper) newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, Prob_stad_kodWrapper newVersion)
        {
            var actions = new List<DocumentAction>();
            var prevVersion = this;
            // A null newVersion means this object is new: a create action is emitted, and then a
            // blank instance is compared against this one. For example, prob_stad_kod = "A1"
            // produces the create action plus an update from null to "A1".
            if (newVersion == null)
            {
                prevVersion = new Prob_stad_kodWrapper(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(prevVersion.GetActions(ctx,newVersion));
                return actions;
            }
            
            // Value comparison of the two strings; equal codes produce no action.
            if(prevVersion.prob_stad_kod != newVersion.prob_stad_kod){
                UtilIVersioned.AddUpdate(actions, "prob_stad_kod", prevVersion.prob_stad_kod, newVersion.prob_stad_kod);
            }
            return actions;
        }
        #endregion

        #region prob_stad_kod
        protected  string _prob_stad_kod;
        /// <summary>
        /// Required=true matches the Required violation for null in ValidateProb_stad_kod, and
        /// MinLength and MaxLength repeat the limits checked there.
        /// </summary>
        [Field(
Label="stádium onemocnění - kód", 
MinLength=1, MaxLength=32, Description="(volitelné)",
Required=true,Optional=false,
NodeUri="Prob_stad_kodWrapper:prob_stad_kod",
            XsdFile="C:\\hg\\dasta4\\ds042501\\xsd\\ds_ip-4.13.01.xsd"
)]
        [DataMember(Name="prob_stad_kod")]
        [XmlElement(ElementName="prob_stad_kod")]
        [MaxLength(32)]
        public  string prob_stad_kod {
            get {
                return _prob_stad_kod;
            }
            set {
                // Writing the current value returns early, so no PropertyChanged event is raised
                // for it.
                if (value == _prob_stad_kod)
                    return;

                _prob_stad_kod = value;
                NotifyPropertyChanged();
            }
        }
        #endregion
        #region __Parent
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped()]
        [Field(Required=true,Optional=false,
NodeUri="Prob_stad_kodWrapper:__Parent")]
        public  object __Parent {
            get;
            set;
        }
        #endregion

        // ToString
        public override string ToString()
        {
            // Yields the code itself, or "" when it is null or empty.
            return (new string[] {(prob_stad_kod ?? "")}).Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node{Name="Prob_stad_kodWrapper"};
            
            Node x;
            // If ctx already holds a node for this object, its children are copied rather than
            // built again; otherwise this object is registered first and then given its single
            // child node.
            if (ctx.TryGetNode(this, out x)) {
                _n.AddChildrenFromTypeNode(x);
            } else {
                ctx.AddNode(this, _n);
                _n.Add(new Node
                {
                    Name = "prob_stad_kod", 
                    Label = "stádium onemocnění - kód", 
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", 
                    Description = "(volitelné)",
                    Value = prob_stad_kod ?? "",
                    ValueObj = prob_stad_kod,
                    MinOccurs = 1,
                    MaxOccurs = 1

                });
                _n.ValueObj = this;
            }
            return _n;
        }
    }
}
