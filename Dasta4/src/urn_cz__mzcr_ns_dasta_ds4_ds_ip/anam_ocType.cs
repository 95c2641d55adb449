/*
 * Holds a list of oczType children and one optional text value, and moves them between XML, a
 * validation context, a generic Node tree, copies and versioned change actions. Deserialize reads
 * the children in schema order from an XmlReaderEx and records unexpected attributes or nodes on
 * the reader instead of throwing; Serialize writes them back in the same order. The ocz setter
 * keeps each child's __Parent pointing at this object and forwards list changes to the listener,
 * so both replacing the list and adding items keep parent links consistent. GetActions turns the
 * difference between two versions into DocumentAction entries, and ProcessDocumentAction applies
 * such entries, both over the paths "ocz" and "oc_souhrn_text".
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    #pragma warning disable
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using System.Collections.Generic;
    using System.Numerics;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

    #pragma warning restore

    [DataContract(Name = "anam_ocType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*anam_oc - anamnéza - očkování", Description="Anamnéza - očkování - A.2.6.1.4", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_ocType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public  class anam_ocType : INativeSerializable
    ,    IValidatable
    ,    IVersioned<anam_ocType>
    , IProcessActions, ITree, INotifyPropertyChanged, ICloneable

    {
        
        
        /// <summary>
        /// Only this constructor creates an empty ocz list; the bool overload leaves ocz null, and
        /// GetActions uses that overload to get a blank baseline.
        /// </summary>
        public anam_ocType()
        {
            // Assigning through the setter attaches the ListChanged handler, so items added later
            // get their parent set.
            ocz = new BindingList<oczType>();
            
        	InitDefaults();
        	
        }
        
        public anam_ocType(bool initDefaults)
        {
        	if (initDefaults)
        		InitDefaults();
        }
        
		virtual public void InitDefaults()
        {
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Subscriber exceptions are caught and traced so that a failing handler does not stop the
        /// change from reaching NotifyListener afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
        	try
        	{
	            if (PropertyChanged != null)
	                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        	} 
        	catch (Exception ex)
        	{
        		Trace.WriteLine(ex.ToString());
        	}
          this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Writes content only, with no enclosing element; ocz elements come before oc_souhrn_text,
        /// the order Deserialize expects, so swapping them would make reading report an unexpected
        /// node.
        /// </summary>
        virtual public void Serialize(XmlWriter xw)
        {
        	if (ocz != null)
	        	foreach (var n in ocz)
	        	{
	        		xw.WriteSerializableElement(n, "ocz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        	}
        	xw.WriteElement(oc_souhrn_text, "oc_souhrn_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        virtual public void SerializeAsElement(XmlWriter xw)
        {
        	xw.WriteStartElement("anam_ocType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        	Serialize(xw);
        	xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag. Only the first attribute is checked: namespace
        /// declarations and xsi attributes pass, anything else is recorded as an
        /// UnexpectedAttributeException and parsing continues.
        /// </summary>
        public static anam_ocType Deserialize(XmlReaderEx xr)
        {
        	if (xr.MoveToFirstAttribute())
        	{
        		if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
        			&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
        		{
        			xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2686});
        		}
        	}
        
        	var o = new anam_ocType();
        	
        	// Returns from the attribute to the element so that IsEmptyElement and Depth describe
        	// the element itself.
        	xr.MoveToElement();
        	if (!xr.IsEmptyElement)
        	{
        		
        		// Depth of the start tag, used below to skip unread content up to the matching end
        		// tag.
        		int depth = xr.Depth;
        		
        		xr.ObjectParsingStart(o);
        		xr.Read();
        		
        		// A new list is built even when no ocz element follows, so o.ocz ends up empty,
        		// not null, and Validate then reports the Required violation.
        		var __coll_ocz = new BindingList<oczType>();
        		while (oczType.CanDeserialize(xr, "ocz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        		{
        			__coll_ocz.Add(oczType.Deserialize(xr));
        		}
        		o.ocz = __coll_ocz;
        		
        		// The text element is optional; it is read only when present and SkipNill returns
        		// false, and read errors go through xr.Try with the schema location.
        		if (xr.IsElement("oc_souhrn_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        			if (!xr.SkipNill())
        				xr.Try(delegate() { o.oc_souhrn_text = xr.ReadElementContentAsString(); }
        				, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2689);
        		
        		// Any element not matched above, such as an ocz after oc_souhrn_text, leaves the
        		// reader off the end tag; the loop reads on until the depth equals the start tag's
        		// depth, which lands on the end tag.
        		if (xr.NodeType != XmlNodeType.EndElement)
        		{
        			// nedostali jsme se na konec elementu
        			// nebyly vyčteny všechny položky elementu
        			xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2686});
        		
        			// přečteme zbytek
        			while (xr.Read() && xr.Depth != depth)
        			{
        			}
        		}
        	}
        	else
        		xr.ObjectParsingStart(o);

        	// Moves past the end tag, or past the empty element, so the caller is on the next
        	// sibling.
        	xr.Read();
        	xr.ObjectParsingEnd(o);

        	return o;
        }

        /// <summary>
        /// Namespace, local name and node type must all match; a parent's read loop uses this as
        /// its stop condition.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// With calledFromDerived true, the before and final context calls are skipped so a derived
        /// type can call this and wrap it once itself.
        /// </summary>
        virtual public void Validate(ValidationContext ctx, string @path=null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
        	ValidateOcz(ctx, path);
        	ValidateOc_souhrn_text(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each item gets a 1-based path while the index passed on is 0-based: with path "/x" the
        /// second item gets "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ocz[2]" and index 1. A null or
        /// empty list adds a single Required violation instead.
        /// </summary>
        public void ValidateOcz(ValidationContext ctx, string @path=null)
        {
		    if (ocz != null && ocz.Count() > 0)
		    {
		    	int index = 0;
                foreach (var item in ocz)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ocz[" + (index + 1) + "]", anonymous: false, calledFromDerived: false, index: index);
		    		index++;
                }
		    }
		    else
		    	ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ocz", "Required", null, null,  null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2688} );
        }

        public void ValidateOc_souhrn_text(ValidationContext ctx, string @path=null)
        {
        	if (oc_souhrn_text != null)
        	{
        	}
        }

        [XmlIgnore]
        [NotMapped]
        public BlockType Block
        {
            get;
            set;
        }

        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
		public AccessControl AccessControl
        {
            // Created on first access, so this getter never returns null.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
		public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        public void ProcessDocumentAction(DocumentActionType action)
        {
        	// A null Path becomes an empty string, which matches no case, so the action is
        	// ignored.
        	switch (action.Path ?? "")
        	{
        		case "ocz":
        			if (action.ActionKind == "insert")
        			{
        				ocz.AddRange(UtilIVersioned.GetValues<oczType>(action));
        			}
        			else if (action.ActionKind == "delete")
        			{
        				// The item to remove is the one whose diff against the removed value
        				// yields no actions; Single throws when none or more than one matches, for
        				// example with two equal items.
        				var val=(oczType)action.PrevValue._choice_0.AnyValue[0];
        				var o=ocz.Single(item => item.GetActions(new ActionsContext(), val).Count == 0);
        				ocz.Remove(o);
        			}
        			break;
        		case "oc_souhrn_text":
        			// Any action on this path overwrites the text with the action's string value.
        			oc_souhrn_text = action.Value._choice_0.StringValue;
        			break;
        	}
        }

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (anam_ocType)newVersion);
		}
		
        /// <summary>
        /// The branch marked delete records a create action for this object, then appends the diff
        /// from a blank instance to this one, so every present value appears as an action.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, anam_ocType newVersion)
        {
        	var actions = new List<DocumentAction>();
			var curVersion = this;
            if (newVersion == null)	// delete
            {
            	curVersion = new anam_ocType(initDefaults:false); newVersion = this;
            	UtilIVersioned.AddCreateAction(actions, this);
            	actions.AddRange(curVersion.GetActions(ctx, newVersion));
            	return actions;	
            }            
            
        	UtilIVersioned.AddObjectCollectionUpdate<oczType>(actions, ctx, "ocz", curVersion.ocz, newVersion.ocz);
        	// Strings are compared by value, so equal texts produce no update.
        	if (curVersion.oc_souhrn_text != newVersion.oc_souhrn_text) UtilIVersioned.AddUpdate(actions, "oc_souhrn_text", curVersion.oc_souhrn_text, newVersion.oc_souhrn_text);

            return actions;
        }

        protected BindingList<oczType> _ocz;
        [Field(Label="očkování", MinOccurs=1, MaxOccurs=Int32.MaxValue, Description="Podrobný popis mapování na položky bloku ocz - viz TAB 1.", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_ocType:ocz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "ocz")]
        [XmlElement(ElementName = "ocz")]
        public BindingList<oczType> ocz
        {
        	get { return _ocz; }
        	set
        	{
        		// The list is compared by reference; assigning the same instance again does
        		// nothing, so no second ListChanged handler is attached.
        		if (value != _ocz)
        		{
        			_ocz = value;
        			
        			if (value != null)
        			{
				        foreach (var o in value)
				        {
				            o.__Parent = this;
				        }
        			
					// On ItemAdded the new item's parent is set, and every list change notifies
					// the listener with "ocz".
					ocz.ListChanged += (sender, e) =>
					{
						if (e.ListChangedType == ListChangedType.ItemAdded && ocz[e.NewIndex] != null)
						{
							ocz[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("ocz"));
					};
        			}
					
					// Raised also when the list is set to null.
					NotifyPropertyChanged("ocz");
        		}
        	}
        }		
        
        protected string _oc_souhrn_text;
        [Field(Label="očkování - souhrnný text", Description="fakultativní textové sdělení", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_ocType:oc_souhrn_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "oc_souhrn_text")]
        [XmlElement(ElementName = "oc_souhrn_text")]
        public string oc_souhrn_text
        {
        	get { return _oc_souhrn_text; }
        	set
        	{
        		// Setting equal text raises no notification.
        		if (value != _oc_souhrn_text)
        		{
        			_oc_souhrn_text = value;
					
					NotifyPropertyChanged("oc_souhrn_text");
        		}
        	}
        }		
        
        /// <summary>
        /// Set by the ocz setter and its list handler, and left out of XML serialization.
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_ocType:__Parent")]
        [XmlIgnore]		// nebude serializován
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Lze použít pro vytvoření typově nezávislé kopie objektu pomocí .NET Reflection.
        /// </summary>
        public anam_ocType CopyTo(anam_ocType dest, MappingContext ctx)
        {
        	// DestInstances tracks destinations already handled; if dest is already there it is
        	// returned uncopied, which stops cycles and repeated copying in shared graphs.
        	if (!ctx.DestInstances.Add(dest)) return dest;
        
        	CopyToAtomic(dest);
        	
        	// ctx.GetInstance maps a child reached twice to one destination; a null or empty
        	// source list leaves dest.ocz as it was.
        	if (ocz != null && ocz.Any()) dest.ocz = ocz.Select(o => o.CopyTo(ctx.GetInstance<oczType>(o), ctx)).ToBindingList();
        	
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Vytvoří novou, nezávislou kopii objektu.
        /// </summary>
        public object Clone()
        {
        	// A fresh MappingContext per call, so separate clones share no instances.
        	return CopyTo(new anam_ocType(), new MappingContext());
        }
        
        /// <summary>
        /// Lze použít pro vytvoření typově nezávislé kopie objektu pomocí .NET Reflection.
        /// </summary>
        public anam_ocType CopyToAtomic(anam_ocType dest)
        {
        	// Copies only the text; the list is handled by CopyTo.
        	dest.oc_souhrn_text = oc_souhrn_text;

            return dest;
        }
        
        public override string ToString()
        {
            // Non-empty parts are joined: children "A" and "B" with text "t" give "A, B, t", while
            // an empty list and null text give "".
            var val = new [] {ocz == null ? "" : ocz.Select(o=>""+o).Join(", "), oc_souhrn_text ?? ""};
            return val.Where(o=>o!="").Join(", ");
        }
        
		/// <summary>
		/// Vrátí element jako datovou strukturu.
		/// </summary>
		/// <param name="_n">Ukazatel na existující instanci datové struktury.</param>
		/// <param name="ctx">Interní parametr.</param>
		/// <returns>Datová struktura objektu.</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// If this object was already mapped in ctx, the earlier node's children are added
			// instead of rebuilding them.
			if (ctx==null) ctx = new MappingContextBase();
			if (_n==null) _n = new Node(){Name="anam_ocType"};
			
			Node t;
			if (ctx.TryGetNode(this, out t))
			{
				_n.AddChildrenFromTypeNode(t); return _n;
			}
			// Registered before the children are visited, so a child that leads back here takes
			// the TryGetNode branch instead of recursing without end.
			ctx.AddNode(this, _n);
			if (ocz != null)
			{
				int index;
				index = 0;
				// Only items implementing ITree are added, and index counts only those.
				foreach (var o in ocz.OfType<ITree>())
				{
					_n.Add(o.ToNode(new Node() {Name = "ocz",Label = "očkování", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "Podrobný popis mapování na položky bloku ocz - viz TAB 1.", ValueObj = o, Index = index, MinOccurs=1, MaxOccurs=Int32.MaxValue}, ctx));
					index++;
				}
			}
			// A node for the text is added only when it is not null.
			if (oc_souhrn_text != null) _n.Add(new Node() {Name = "oc_souhrn_text",Label = "očkování - souhrnný text", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFK.htm", Description = "fakultativní textové sdělení", Value = (oc_souhrn_text??""), ValueObj = oc_souhrn_text, MinOccurs=0, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
				
    }
}
