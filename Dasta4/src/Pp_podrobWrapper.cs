/*
 * Holds one required string element, pp_podrob, and moves it between XML, validation, change
 * tracking and a display tree. Deserialize builds an instance from an XmlReaderEx positioned on
 * the wrapper element, and Serialize or SerializeAsElement write it back. Validate reports a
 * Required violation when the value is null. GetActions compares this instance with a newer one to
 * produce update actions, and ProcessDocumentAction applies such an action back onto the field. A
 * change made through the pp_podrob setter raises PropertyChanged and then calls NotifyListener.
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
/// dalsi podrobnosti planu A.2.9.1.5
///</summary>
[Field(NodeUri="Pp_podrobWrapper")]
[DataContract(Namespace="",Name="Pp_podrobWrapper")]
public class Pp_podrobWrapper : INativeSerializable,IValidatable,IVersioned<Pp_podrobWrapper>,IVersioned,IProcessActions,ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors below update it
        /// without taking a lock.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler localPropertyChanged;
                PropertyChangedEventHandler addedPropertyChanged;
                // Compare-and-swap loop: if another thread replaced PropertyChanged_ between the
                // read and the exchange, CompareExchange returns a different delegate and the
                // combine is retried on the fresh value, so no concurrent subscription is lost.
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
        /// Handler exceptions are caught and written to Trace, so NotifyListener is still reached
        /// after a failing subscriber; CallerMemberName supplies the calling property's name.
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

	public Pp_podrobWrapper()
	{
		InitDefaults();
	}

	/// <summary>
	/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline for
	/// comparison.
	/// </summary>
	public Pp_podrobWrapper(bool initDefaults)
	{
		if (initDefaults)
			InitDefaults();
	}

	/// <summary>
	/// Virtual hook for default values; it sets nothing in this class, so a new instance starts
	/// with pp_podrob null.
	/// </summary>
	public virtual void InitDefaults()
	{
		#pragma warning disable 162
		#pragma warning restore 162
	}


	public virtual void Serialize(XmlWriter xw)
	{
            xw.WriteElement(this.pp_podrob, "pp_podrob","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
}

	/// <summary>
	/// Wraps the output of Serialize in a Pp_podrobWrapper element with an empty namespace;
	/// Serialize alone writes only the pp_podrob child in its own namespace.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("Pp_podrobWrapper", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on the wrapper's start tag and leaves it just past the matching end tag,
	/// or past the empty element, with ObjectParsingStart and ObjectParsingEnd called around the
	/// object in both branches.
	/// </summary>
	public static Pp_podrobWrapper Deserialize(XmlReaderEx xr)
	{
		#pragma warning disable 168
		#pragma warning restore 168

		// Only the first attribute is inspected: anything other than a namespace declaration or an
		// XML Schema instance attribute is recorded on the reader as an error rather than thrown.
		if (xr.MoveToFirstAttribute()) {
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
				xr.AddException(new UnexpectedAttributeException(xr));
			}
		}
		var o_ = new Pp_podrobWrapper();
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// Depth of the wrapper element, used below to skip unexpected content back to its own
			// level.
			var currentDepth = xr.Depth;
               xr.ObjectParsingStart(o_);
			
			xr.Read(); // skipt with start tag
			// If the child element is missing, pp_podrob stays null and the problem only surfaces
			// later as a Required violation from Validate.
			if (xr.IsElement("pp_podrob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
				 if (!xr.SkipNill()) { xr.Try(() => o_.pp_podrob = xr.ReadElementContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",2838); }
			}

			// Any node left other than the closing tag is reported, then the reader advances until
			// it is back at the wrapper's depth, normally on its end tag, so the final Read can
			// step past it.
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
	/// calledFromDerived suppresses the context's before and after hooks so that a subclass calling
	/// in can run them once itself.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
            ValidatePp_podrob(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

        /// <summary>
        /// Only presence is checked, so an empty string passes. A null path still gives
        /// "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pp_podrob", because string concatenation treats null
        /// as empty.
        /// </summary>
        public void ValidatePp_podrob(ValidationContext ctx, string path = null)
        {
            if(null != pp_podrob) {
            } else {
                ctx.AddViolation(new SchemaViolation ( path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pp_podrob", "Required", null, null, null) {
                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                    , XsdLineNr=2838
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
            get {
                // Created on first read, so this getter never returns null.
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
        /// The character-by-character test is equivalent to Path == "pp_podrob"; a null Path is
        /// treated as empty, and any other path is ignored. The value is assigned through the
        /// setter, so a real change raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string pathPart_ = (action.Path ?? "");
            if(pathPart_.Length == 9 && pathPart_[0] == 'p' && pathPart_[1] == 'p' && pathPart_[2] == '_' && pathPart_[3] == 'p' && pathPart_[4] == 'o' && pathPart_[5] == 'd' && pathPart_[6] == 'r' && pathPart_[7] == 'o' && pathPart_[8] == 'b' ){ // pp_podrob
                pp_podrob = action.Value._choice_0.StringValue;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A non-null argument of another type makes the cast throw InvalidCastException; null
            // passes through and takes the creation branch.
            return GetActions(ctx, (Pp_podrobWrapper) newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, Pp_podrobWrapper newVersion)
        {
            var actions = new List<DocumentAction>();
            var prevVersion = this;
            // With no newer version, this object is treated as newly created: a create action is
            // added, then a blank instance is diffed against this one. For example, pp_podrob =
            // "x" yields the create action followed by an update from null to "x".
            if (newVersion == null)
            {
                prevVersion = new Pp_podrobWrapper(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(prevVersion.GetActions(ctx,newVersion));
                return actions;
            }
            
            // String == compares by value, so an update is recorded only when the text differs,
            // including null versus empty.
            if(prevVersion.pp_podrob != newVersion.pp_podrob){
                UtilIVersioned.AddUpdate(actions, "pp_podrob", prevVersion.pp_podrob, newVersion.pp_podrob);
            }
            return actions;
        }
        #endregion

        #region pp_podrob
        protected  string _pp_podrob;
        [Field(
Label="další podrobnosti plánu A.2.9.1.5", 
Description="Zadá lékař, nebo vybere z definovaných šablon. (požadované)",
Required=true,Optional=false,
NodeUri="Pp_podrobWrapper:pp_podrob",
            XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
)]
        [DataMember(Name="pp_podrob")]
        [XmlElement(ElementName="pp_podrob")]
        public  string pp_podrob {
            get {
                return _pp_podrob;
            }
            set {
                // Assigning the current value returns early, so listeners get no event for a write
                // that changes nothing.
                if (value == _pp_podrob)
                    return;

                _pp_podrob = value;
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
NodeUri="Pp_podrobWrapper:__Parent")]
        public  object __Parent {
            get;
            set;
        }
        #endregion

        // ToString
        public override string ToString()
        {
            // Returns pp_podrob, or "" when it is null or empty.
            return (new string[] {(pp_podrob ?? "")}).Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node{Name="Pp_podrobWrapper"};
            
            Node x;
            // An object already registered in ctx is not expanded again; the children of its
            // existing node are copied instead. Registration happens before the child is added, so
            // later lookups for this object find _n.
            if (ctx.TryGetNode(this, out x)) {
                _n.AddChildrenFromTypeNode(x);
            } else {
                ctx.AddNode(this, _n);
                _n.Add(new Node
                {
                    Name = "pp_podrob", 
                    Label = "další podrobnosti plánu A.2.9.1.5", 
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEX.htm", 
                    Description = "Zadá lékař, nebo vybere z definovaných šablon. (požadované)",
                    Value = pp_podrob ?? "",
                    ValueObj = pp_podrob,
                    MinOccurs = 1,
                    MaxOccurs = 1

                });
                _n.ValueObj = this;
            }
            return _n;
        }
    }
}
