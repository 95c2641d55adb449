/*
 * Models an XML element that holds a list of dgType children under nor_dg, and moves it between
 * XML, validation, version diffs, copies and a node tree. Deserialize reads the element with an
 * XmlReaderEx and fills nor_dg through its setter, so each child gets __Parent set. Serialize
 * writes the children back out. Validate walks the children with path strings and reports a
 * Required violation when there are none. GetActions turns the difference between two versions
 * into actions, and ProcessDocumentAction replays insert and delete actions. CopyTo and ToNode use
 * context objects so that an instance already handled is not visited again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Diagnostics;
using System.IO;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor 
{
    [FieldAttribute(Label = "*nor:nor - národní onkologický registr", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:norType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
    [System.Runtime.Serialization.DataContract(Name="norType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor")]
    public class norType : INativeSerializable, IValidatable, IVersioned<norType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Starts nor_dg empty through the setter, so the ListChanged handler is attached and items
        /// added later get __Parent.
        /// </summary>
        public norType()
        {
            nor_dg = new BindingList<dgType>();;
            InitDefaults();
        }

        /// <summary>
        /// Leaves nor_dg null, unlike the parameterless constructor; GetActions uses such an
        /// instance as the old side when reporting a creation.
        /// </summary>
        public norType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
      		}
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Logs any exception from a PropertyChanged handler through Trace instead of letting it
        /// escape, then notifies TreeExtensions listeners even if a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the child elements, one nor_dg element per item, with no enclosing element;
        /// a null list writes nothing. SerializeAsElement adds the wrapping element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
				if (nor_dg != null) {
				foreach(INativeSerializable o in nor_dg)
				{
			     XmlUtil.WriteSerializableElement(xw, o, "nor_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor");		
				}
			}
			
		}
    	public virtual void SerializeAsElement(XmlWriter xw)
    	{
			xw.WriteStartElement("norType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor");
    		Serialize(xw);
    		xw.WriteEndElement();
    	}

    	/// <summary>
    	/// Expects the reader on this element's start tag. Only the first attribute is checked: one
    	/// that is neither a namespace declaration nor an xsi attribute is recorded as an error on
    	/// the reader, and parsing goes on.
    	/// </summary>
    	public static norType Deserialize(XmlReaderEx xr)
    	{
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
				{
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd", XsdLineNr = 8});
				}
			}
    		var o = new norType();
			xr.MoveToElement();
    		if (!xr.IsEmptyElement)
    		{
    		  // Depth of the start tag, used below to skip unexpected content up to the matching
    		  // end tag.
    		  int depth = xr.Depth;
              xr.ObjectParsingStart(o);
              xr.Read();
                

    			var l_nor_dgl = new BindingList<dgType>();
    			// Reads consecutive nor_dg elements in this namespace and stops at the first node
    			// that is not one.
    			while (dgType.CanDeserialize(xr, "nor_dg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor"))
    			{
    				l_nor_dgl.Add(dgType.Deserialize(xr));
    			}
				// Assigned through the setter so every parsed child gets __Parent set to o.
				o.nor_dg = l_nor_dgl;
                
			// Any node left other than the end tag is recorded as unexpected, then skipped by
			// reading until the depth is back at the start tag's depth.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd", XsdLineNr = 8});
				while (xr.Read() && xr.Depth != depth) { }
			}
    		}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
    		return o;
    	}

    	/// <summary>
    	/// Parses a whole document. Thrown exceptions and content left after the root are added to
    	/// the reader's collected errors, and ThrowExceptionsIfAny is called before returning; ret
    	/// stays null if parsing threw.
    	/// </summary>
    	public static norType Deserialize(Stream sr, string path = null)
		{
    		using (XmlReaderEx r = XmlReaderEx.Create(sr, null, path))
    		{
    			norType ret = null;
    			try
				{
					ret = Deserialize(r);
					if (!r.EOF)
						r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
				}
				catch (Exception e)
				{
					r.AddException(e);	
				}
                r.ThrowExceptionsIfAny();

    			return ret;
    		}
		}
        
        public static norType Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes for the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static norType DeserializeFromFile(string path)
        {
            using (FileStream file = File.OpenRead(path))
                return Deserialize(file);
        }

        public static async System.Threading.Tasks.Task<norType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
                using (FileStream file = File.OpenRead(path))
                {
                    // Only the file read is asynchronous; the buffered copy is then parsed
                    // synchronously.
                    await file.CopyToAsync(ms);
                    // Rewinds after the copy; otherwise the reader would start at the end of the
                    // stream.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
        }

    	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
        /// <summary>
        /// With anonymous true, the caller's index is replaced by a running count of nor elements
        /// kept in the context, and the path gains a one-based step: a count of n gives "nor[n+1]".
        /// OnBeforeValidate and ctx.Validate are skipped when called from a derived type.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor}nor");
                path = (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor}nor" + (index != null ? "[" + (index + 1) + "]" : "");
            }
			ValidateNor_dg(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateNor_dg(ValidationContext ctx, string path = null)
        {
			 // nor_dg needs at least one item, so a null or empty list adds a Required violation
			 // instead of validating children.
			 if (nor_dg != null && nor_dg.Count() > 0)
			 {
				int _fakeIndex = 0;
				foreach (IValidatable o in nor_dg)
				{
					// Children get one-based positions in the path and a zero-based index, with
					// anonymous false so they keep this path; the third item gets nor_dg[3] and
					// index 2.
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor}nor_dg[" + (_fakeIndex+1) + "]", false, false, _fakeIndex);
					_fakeIndex++;
				}
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor}nor_dg", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd", XsdLineNr = 10});
        }

        /// <summary>
        /// Created on first read, so the getter never returns null.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
        }

		/// <summary>
		/// Created on first read like AccessControl, but kept as a separate instance.
		/// </summary>
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
        }
        

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }


        /// <summary>
        /// Only a path of exactly "nor_dg" is handled; other paths do nothing. Insert appends the
        /// action's values. Delete removes the one item whose diff against the previous value
        /// yields no actions; Single throws if no item or more than one item matches.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string n = action.Path ?? "";
			if (n.Length == 6 && n[0] == 'n' && n[1] == 'o' && n[2] == 'r' && n[3] == '_' && n[4] == 'd' && n[5] == 'g'  )
			{
				if (action.ActionKind == "insert")
				{
					nor_dg.AddRange(action.GetValues<dgType>());
				}
				else if (action.ActionKind == "delete")
				{
					dgType v = (dgType) action.PrevValue._choice_0.AnyValue[0];
					var row = nor_dg.Single(o => o.GetActions(new ActionsContext(), v).Count == 0);
					nor_dg.Remove(row);
				}
			}
        }

		/// <summary>
		/// Entry point for the untyped interface; the cast throws if newVersion is another type.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
			return GetActions(ctx, (norType)newVersion);
		}

    	public List<DocumentAction> GetActions(ActionsContext ctx, norType newVersion)
        {
    		List<DocumentAction> ret = new List<DocumentAction>();
    		norType o = this;
			
    		// A null newVersion means creation: a create action for this object, followed by the
    		// diff from a fresh instance with a null list to this one.
    		if (newVersion == null)
    		{
    			o = new norType(false);
    			newVersion = this;
    			ret.AddCreateAction(this);

    			ret.AddRange(o.GetActions(ctx, newVersion));
    			return ret;
    		}
    		    		// Otherwise nor_dg is the only member compared, as a collection, between
    		    		// this and newVersion.
    		    		ret.AddObjectCollectionUpdate(ctx, "nor_dg", o.nor_dg, newVersion.nor_dg);
                    	return ret;
		}
        protected BindingList<dgType> _nor_dg;
		[System.Runtime.Serialization.DataMember(Name="nor_dg")]
		[System.Xml.Serialization.XmlElement(ElementName = "nor_dg")]
		[FieldAttribute(Label = "Diagnóza NOR", MinOccurs = 1, MaxOccurs = 2147483647, Description = "", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:norType:nor_dg", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nor-4.01.13.xsd")]
        public BindingList<dgType> nor_dg
        {
            get
            {
                return this._nor_dg;
            }
            set
            {
				// Reassigning the same list instance does nothing, so its handler is not attached
				// twice; assigning null still raises the change notification.
				if (value != _nor_dg)
				{
	                this._nor_dg = value;
	                if (value != null)
	                {
	                	foreach (dgType rec in value)
	                	{
	                		rec.__Parent = this;
	                	}
	                	// The handler sets __Parent on items added later and forwards each list
	                	// change to tree listeners.
	                	nor_dg.ListChanged += (sender, e) => 
	                	{
	                		if (e.ListChangedType == ListChangedType.ItemAdded && nor_dg[e.NewIndex] != null)
	                				nor_dg[e.NewIndex].__Parent = this; 
	                		TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(nameof(nor_dg)));
	                	 };
	                }
					NotifyPropertyChanged("nor_dg");
				}

            }
        }
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:norType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Runtime.Serialization.DataMember(Name="__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Returns dest at once if the context already holds it, which stops repeat copies and
        /// cycles. Each child is copied into the instance ctx.GetInstance gives for it. A null or
        /// empty source list leaves dest.nor_dg as it was.
        /// </summary>
        public norType CopyTo(norType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
			if (nor_dg != null && nor_dg.Any() == true)
            	dest.nor_dg = nor_dg.Select(o => o.CopyTo(ctx.GetInstance<dgType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy through CopyTo with a fresh context.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new norType(), new MappingContext());
        }

        /// <summary>
        /// Copies nothing, as the only member is the nor_dg list; dest is returned unchanged.
        /// </summary>
        public norType CopyToAtomic(norType dest)
        {
            return dest;
        }

        public override string ToString()
        {
			// Joins the children's strings with commas; a null list gives an empty string.
			return new string[] {nor_dg == null ? "" : nor_dg.Select(o => o + "").Join(", ")}.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// An object already mapped in ctx has its cached node's children added to _n instead of
        /// being walked again. Otherwise it is registered before its children are visited, so a
        /// cycle back to it hits the cache.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = nameof(norType) };

			Node cached;
			if (ctx.TryGetNode(this, out cached))
			{
				_n.AddChildrenFromTypeNode(cached);
				return _n;
			}
			
			ctx.AddNode(this, _n);
			
			if (nor_dg != null)
			{
				int index = 0;
				foreach (ITree o in nor_dg.OfType<ITree>())
				{
					// Each child node carries its zero-based position; items that are not ITree
					// are skipped and do not advance index.
					_n.Add(o.ToNode(new Node() { Name = "nor_dg", Label = "Diagnóza NOR", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBSX.htm", ValueObj = o, Index = index, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
