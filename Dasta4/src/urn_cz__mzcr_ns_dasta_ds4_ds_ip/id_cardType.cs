/*
 * Maps one XML element that has a required string id_number (1 to 20 characters) and an optional
 * dat_pl date object onto a class, and back again. Serialize and Deserialize read and write the
 * child elements in a fixed order: id_number first, then dat_pl. Validate records schema
 * violations in a context and does not throw. GetActions and ProcessDocumentAction compare and
 * apply changes field by field. CopyTo, Clone and ToNode walk the object graph and use a context
 * to handle instances they have already visited. Property setters raise change notifications, and
 * the dat_pl setter also links the child back to this object through __Parent.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	[global::System.Runtime.Serialization.DataContract(Name="id_cardType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[global::obvaRel.Util.Field(Label="*id_card – občanský průkaz (identity card)", Description="Údaje z občanského průkazu", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:id_cardType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class id_cardType :
		global::obvaRel.Util.INativeSerializable,
		global::obvaRel.Xsd.IValidatable,
		global::obvaRel.Xsd.IVersioned<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType>,
		global::obvaRel.Xsd.IVersioned,
		global::obvaRel.Xsd.IProcessActions,
		global::obvaRel.Xsd.ITree,
		global::System.ComponentModel.INotifyPropertyChanged,
		global::System.ICloneable
	{
		private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
		// Quick and efficient way to access all property changed listeners

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscription: if another thread replaced the delegate between the read and
			// the CompareExchange, the exchange fails and the loop retries with the fresh value,
			// so no concurrent subscription is lost.
			add {
				global::System.ComponentModel.PropertyChangedEventHandler orig;
				do {
					orig = this.propertyChanged;
					var postValue = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(orig, value);
					if (global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, postValue, orig) == orig) break;
				} while (true);
			}
			// Uses the same compare-and-retry loop as add, so an unsubscribe racing with a
			// subscribe cannot overwrite it.
			remove {
				global::System.ComponentModel.PropertyChangedEventHandler orig;
				do {
					orig = this.propertyChanged;
					var postValue = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(orig, value);
					if (global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, postValue, orig) == orig) break;
				} while (true);
			}
		}

		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions from subscribers are traced and swallowed so that the tree-level
			// NotifyListener call below still runs.
			try
			{
				if (propertyChanged != null) propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (global::System.Exception ex)
			{
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// The parameterless constructor always runs InitDefaults, so Deserialize and Clone start
		/// from defaulted instances.
		/// </summary>
		public id_cardType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false gives an instance with no defaults applied, which GetActions uses as an
		/// empty baseline for diffing.
		/// </summary>
		public id_cardType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{}
		
		/// <summary>
		/// Writes only the child elements, without a wrapper element; the order must match what
		/// Deserialize expects.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			xw.WriteElement(id_number, "id_number", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_pl, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("id_cardType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Errors are added to the reader with AddException rather than thrown, so parsing
		/// continues and returns a partial object.
		/// </summary>
		public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			// build an simple event sequence parser

			if (xr.MoveToFirstAttribute())
			{
				// Only the first attribute is inspected; namespace declarations and XML Schema
				// instance attributes (such as xsi:nil) are accepted there.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2529 });
			}
			var o = new id_cardType();// Instantiate
			xr.MoveToElement();
			// iterate elements

			if (!xr.IsEmptyElement)// Read element contents
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag to the first child; id_number is only recognised here,
				// before dat_pl.
				xr.Read();
				// Example: for a document with only an id_number child holding AB12, id_number
				// becomes AB12; after ReadElementContentAsString the reader sits on the end tag,
				// so dat_pl does not match and no exception is raised.
				if (xr.IsElement("id_number", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())// Descend
					xr.Try(() => o.id_number = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2531);
				// Finish element or descend
				
				if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_pl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_pl = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);// Descend
				// Finish element or descend
				
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
				{
					// Any leftover content is reported once, then skipped by reading until the
					// reader is back at the start element's depth.
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2529 });
					while (xr.Read() && xr.Depth != depth) // Dump, finish element or descend
					{}
				}

			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller resumes at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		// This method forms a deserialization contract when combined with
		// Deserialize(XmlReaderEx xr) method. It allows organizing variable order
		// and cardinality of the elements in the XML schemas
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Checks only the current node and does not move the reader, so callers can test
			// several candidates at the same position.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		

		/// <summary>
		/// calledFromDerived suppresses the before and after context hooks, so a derived type
		/// calling this base method does not trigger them twice.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateId_number(ctx, path);
			ValidateDat_pl(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// A null value gives a Required violation. Otherwise the length must be in the range 1 to
		/// 20: an empty string gives MinLength, and a 21-character value gives MaxLength with the
		/// actual length 21.
		/// </summary>
		public void ValidateId_number(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (id_number != null)
			{
				if (id_number.Length < 1)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "id_number", "MinLength", "1", id_number.Length, id_number) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2531 });
				if (id_number.Length > 20)
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "id_number", "MaxLength", "20", id_number.Length, id_number) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2531 });
			}
			else
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "id_number", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2531 });
		}

		/// <summary>
		/// dat_pl is optional, so null adds no violation; otherwise validation is delegated with a
		/// slash-joined path that also works when path is null.
		/// </summary>
		public void ValidateDat_pl(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (dat_pl != null)
			{
				dat_pl.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "dat_pl", false, false, 0);
			}
		}

		
    private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    {
    	get { return _Block; }
		set { _Block = value; }
    }


    #region _AccessControl

    private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
        // Created on first read, so this getter never returns null; AccessControlPrev below
        // follows the same rule.
        get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }

    #endregion

    #region _AccessControlPrev

    private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
        get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }

    #endregion

    public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
    	// A null path is treated as empty; paths other than the two field names are ignored
    	// without error.
    	string p = action.Path ?? "";
    	if (p == "id_number")
    	{
    		// The string value is assigned whatever ActionKind is, so the setter's change
    		// notification fires if the value differs.
    		id_number = action.Value._choice_0.StringValue;
    	}
    	else if (p == "dat_pl")
    	{
    		if (action.ActionKind == "delete")
    		{
    			dat_pl = null;
    		}
    		else if (action.ActionKind == "set")
    		{
    			dat_pl = global::obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
    		}
    		else if (action.ActionKind == "update")
    		{
    			// Applies the child blocks to the existing dat_pl in place instead of replacing
    			// it.
    			global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_pl);
    		}
    		else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
    	}
    }

    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
    	// A null argument passes through the cast as null and is handled as a creation; an object
    	// of another type makes the cast throw.
    	return GetActions(ctx, (id_cardType)newVersion);
    }

    public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, id_cardType newVersion)
    {
    	var l = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
    	var orig = this;
    	// A null new version means this object is new: a create action is emitted, then this
    	// object is diffed against a blank, non-defaulted instance, so every populated field
    	// becomes an update.
    	if (newVersion == null)
    	{
    		orig = new id_cardType (false);
    		newVersion = this;
    		l.AddCreateAction(this);
    		l.AddRange(orig.GetActions(ctx, newVersion));
    		return l;
    	}
    	// String inequality compares values, so equal strings in different instances produce no
    	// update.
    	if (orig.id_number != newVersion.id_number) l.AddUpdate("id_number", orig.id_number, newVersion.id_number);
    	// Skipped only when both sides are null; every other combination is left to
    	// AddObjectUpdate.
    	if (orig.dat_pl != null || newVersion.dat_pl != null)
    		l.AddObjectUpdate(ctx, "dat_pl", orig.dat_pl, newVersion.dat_pl);
    	return l;
    }
		
		protected string _id_number;
		[global::System.Runtime.Serialization.DataMember(Name = "id_number")]
		[global::System.Xml.Serialization.XmlElement("id_number")]
		

		[global::System.ComponentModel.DataAnnotations.MaxLength(20)]
		[global::obvaRel.Util.Field(Label="číslo občanského průkazu", MinLength=1, MaxLength=20, Description="pokyny: uvádí se jen u občanů ČR", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:id_cardType:id_number", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string id_number { get { return _id_number; } set { if (value != _id_number) { _id_number = value; NotifyPropertyChanged("id_number"); } } }

		protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pl;
		[global::System.Runtime.Serialization.DataMember(Name = "dat_pl")]
		[global::obvaRel.Util.Field(Label="konec platnosti občanského průkazu", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:id_cardType:dat_pl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]

		[global::System.Xml.Serialization.XmlElement("dat_pl")]
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pl { get { return _dat_pl; } set { if (value != _dat_pl) { _dat_pl = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_pl"); } } }


		#region __Parent

        /// <summary>
        /// Back-reference set by the dat_pl setter; XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [global::System.Xml.Serialization.XmlElement("__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:id_cardType:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }
    	private object _Parent;

        #endregion

		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType dest, global::obvaRel.Util.MappingContext ctx)
		{
			// If dest was already visited in this context, it is returned as is; this stops cycles
			// and repeated copies of shared instances.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// dat_pl is deep-copied into the instance the context supplies for it, and the dest
			// setter then links that copy to dest.
			if (dat_pl != null) dest.dat_pl = dat_pl.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_pl), ctx); else dest.dat_pl = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Each Clone uses a fresh context, so no instances are shared with earlier copies.
			return CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType(), new global::obvaRel.Util.MappingContext());
		}

		/// <summary>
		/// Copies only the scalar field; dat_pl is handled by CopyTo.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType dest)
		{
			dest.id_number = id_number;
			return dest;
		}

		/// <summary>
		/// Empty parts are dropped before joining: with id_number X1 and a null dat_pl, ""+null is
		/// empty, so the result is just X1.
		/// </summary>
		public override string ToString() { return global::obvaRel.Util.LinqUtil.Join(new[] {id_number ?? "", ""+dat_pl}.Where(o => o != ""), ", "); ; }

		
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
        	if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
        	if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "id_cardType" };
        	global::obvaRel.Xsd.Node _ref;
        	// An object already mapped in this context reuses the children of its existing node
        	// rather than recursing, so cyclic graphs terminate.
        	if (ctx.TryGetNode(this, out _ref))
        	{
        		_n.AddChildrenFromTypeNode(_ref);
        		return _n;
        	}
        	
        	// Registered before the children are built, so a child that refers back to this object
        	// finds it.
        	ctx.AddNode(this, _n);
        	
			// id_number is always added, with an empty Value when null, because it is required
			// (MinOccurs 1).
			_n.Add(new global::obvaRel.Xsd.Node { Name = "id_number", Label = "číslo občanského průkazu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBDC.htm", Description="pokyny: uvádí se jen u občanů ČR" , Value = id_number ?? "", ValueObj = id_number, MinOccurs=1, MaxOccurs=1 });
			// dat_pl is added only when present and is built recursively with the same context.
			if (dat_pl != null) _n.Add(((global::obvaRel.Xsd.ITree)dat_pl).ToNode(new global::obvaRel.Xsd.Node { Name = "dat_pl", Label = "konec platnosti občanského průkazu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>"  , ValueObj = dat_pl, MinOccurs=0, MaxOccurs=1 }, ctx));
			
			_n.ValueObj = this;
        	return _n;
        }
		
	}
}
